/*
 * Tests the print input dialog and the print preview through the Oberflaeche helpers, which as
 * used here supply an action for a dialog of a given type before the call that shows it. The first
 * test checks that contact data reaches the save file on OK but not on Cancel. The second checks
 * that page count and quality parse under a German culture. The theory checks that pages per sheet
 * set the preview's sheet count and that printing leaves a scrolled page as it was.
 */
using System.Drawing;
using System.Drawing.Printing;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Threading;
using System.Windows.Forms;
using FENRELIX.Gui;
using VelriNex.Gui;
using Xunit;

namespace VelriNex.Tests
{
    public class DruckenTests
    {
        /// <summary>
        /// The test compares this file byte for byte to detect any write.
        /// </summary>
        private static readonly string SPEICHER = FENRELIX.Helper.Path.GetMyAppDataFolder() + "/VelriNex/PrintSave.bin";

        private static void Eintragen(string name, string knopf)
        {
            Oberflaeche.Antworten<PrintInput>(d =>
            {
                Oberflaeche.Finden<TextBox>(d, "UserName").Text = name;
                Oberflaeche.Finden<Button>(d, knopf).PerformClick();
            });
        }

        [Fact]
        public void ContactDataIsSavedOnOkOnly()
        {
            Oberflaeche.Verbinden(false);
            Eintragen("Muster GmbH", "b_Ok");
            Assert.Equal(DialogResult.OK, new PrintInput(true).ShowDialog());
            byte[] gespeichert = File.ReadAllBytes(SPEICHER);
            // A fresh dialog that shows the name proves it is loaded back from the save file.
            Assert.Equal("Muster GmbH", Oberflaeche.Finden<TextBox>(new PrintInput(true), "UserName").Text);

            Eintragen("Andere AG", "b_Can");
            Assert.Equal(DialogResult.Cancel, new PrintInput(true).ShowDialog());
            // Cancel must leave the file's bytes exactly as they were after OK.
            Assert.Equal(gespeichert, File.ReadAllBytes(SPEICHER));
        }

        [Fact]
        public void PageCountAndQualityAreReadIndependentOfCulture()
        {
            CultureInfo kultur = Thread.CurrentThread.CurrentCulture;
            // de-DE uses a comma as decimal separator, so "0.50" yields 0.5 only if the parsing
            // does not follow the thread culture.
            Thread.CurrentThread.CurrentCulture = new CultureInfo("de-DE");
            try
            {
                PrintInput eingabe = new PrintInput(true);
                Assert.Equal(1, eingabe.GetSelectedPagecount());
                Assert.Equal(1.0f, eingabe.GetSelectedQuality());
                Oberflaeche.Finden<ComboBox>(eingabe, "comboBox1").SelectedItem = "4";
                Oberflaeche.Finden<ComboBox>(eingabe, "comboBox2").SelectedItem = "0.50";
                Assert.Equal(4, eingabe.GetSelectedPagecount());
                Assert.Equal(0.5f, eingabe.GetSelectedQuality());
            }
            finally
            {
                // Restores the thread culture so later tests run under the culture they started
                // with.
                Thread.CurrentThread.CurrentCulture = kultur;
            }
        }

        /// <summary>
        /// Datei > Drucken mit 1 oder 4 Seiten je Blatt; gezählt werden die Blätter der Vorschau.
        /// Eine nach unten gerollte Seite steht danach wie vorher.
        /// </summary>
        [Theory]
        [InlineData("1", 4)]
        [InlineData("4", 1)]
        public void PreviewHoldsThePropertyPagesPerSheet(string proBlatt, int blaetter)
        {
            MainGui gui = Oberflaeche.Starten(false);
            gui.Show();
            Oberflaeche.Baum(gui).SelectedNode = Oberflaeche.Baum(gui).Nodes[0].Nodes[0].Nodes[1];
            TabPage halter = Oberflaeche.Seiten(gui).TabPages[0];
            // AutoScrollPosition reads back negated, so rollen becomes (0, -200). The NotEqual
            // check makes sure the page really scrolled, so the final comparison means something.
            halter.AutoScrollPosition = new Point(0, 200);
            Point lage = halter.Controls[0].Location;
            Point rollen = halter.AutoScrollPosition;
            Assert.NotEqual(Point.Empty, rollen);
            Oberflaeche.Antworten<PrintInput>(d =>
            {
                Oberflaeche.Finden<ComboBox>(d, "comboBox1").SelectedItem = proBlatt;
                Oberflaeche.Finden<Button>(d, "b_Ok").PerformClick();
            });
            int gezaehlt = 0;
            Oberflaeche.Antworten<PrintPreviewDialog>(d =>
            {
                // Printing into a PreviewPrintController yields one preview page info per printed
                // sheet, counted without showing anything.
                PreviewPrintController vorschau = new PreviewPrintController();
                d.Document.PrintController = vorschau;
                d.Document.Print();
                gezaehlt = vorschau.GetPreviewPageInfo().Length;
                d.Close();
            });
            // Starts printing, and the two actions above handle the dialogs that appear during it.
            Oberflaeche.Menue(gui, 0, 0).PerformClick();
            Assert.Equal(blaetter, gezaehlt);
            // The control's location and the scroll offset must match the values taken before
            // printing.
            Assert.Equal(lage, halter.Controls[0].Location);
            Assert.Equal(rollen, halter.AutoScrollPosition);
        }
    }
}
