/*
 * Each test first shapes the unit (Zentrale.Funk slots, learning, Frequenzgruppe), then opens a
 * window on the radio node and acts on its tiles or group buttons. Most tests then close and
 * reopen the window, so the assertions read back what the unit stored rather than what the page
 * still shows. Waits allow 25 s, more than two poll periods.
 */
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using ControlUnit;
using FENRELIX.Gui.TabPages;
using VelriNex.Gui;
using VelriNex.Konfig;
using Xunit;

namespace VelriNex.Tests
{
    /// <summary>
    /// Funk-RWA-Seite mit der Ersatz-Zentrale. Die Seite fragt die Zentrale alle 10 s ab; der
    /// Dialog und die Meldungen danach werden über Timer bedient (Antworten, Melden), während
    /// ShowDialog bzw. MessageBox.Show laufen.
    /// </summary>
    public class FunkRwaTests
    {
        /// <summary>
        /// Compared as ARGB values, since Color equality also looks at the colour's name and not
        /// only its channels.
        /// </summary>
        private static readonly int BLAU = Color.FromArgb(7, 105, 179).ToArgb();

        /// <summary>
        /// Neues Hauptfenster zur Ersatz-Zentrale in ihrem jetzigen Zustand, Funk-RWA-Knoten gewählt.
        /// </summary>
        private static ControlModulFunkRWA Oeffnen(out MainGui gui)
        {
            // Unlike Verbinden, this drops only the port and keeps the unit's state, so a reopened
            // window sees what an earlier window wrote.
            UsbHidPort.KillPortInstance();
            gui = new MainGui();
            gui.Show();
            // The fourth child of the unit node; the offline tree has only three children, so this
            // needs a connected unit.
            Oberflaeche.Baum(gui).SelectedNode = Oberflaeche.Baum(gui).Nodes[0].Nodes[3];
            return Oberflaeche.Finden<ControlModulFunkRWA>(gui, "ControlModulFunkRWA");
        }

        private static TasterControl Kachel(ControlModulFunkRWA seite)
        {
            Assert.True(Oberflaeche.Warten(() => seite.Controls.OfType<TasterControl>().Any(), 25));
            // Single fails when more than one tile exists, so callers that expect several tiles
            // filter the list themselves.
            return seite.Controls.OfType<TasterControl>().Single();
        }

        /// <summary>
        /// Verbindet mit einer Ersatz-Zentrale, die einen angelernten Taster hat, in einem Platz
        /// hinter den ersten acht.
        /// </summary>
        private static void EinTaster()
        {
            Oberflaeche.Verbinden(true);
            // With no name set, the tile shows the Id as hyphenated hex bytes: 0x7310A001 gives
            // 73-10-A0-01.
            Zentrale.Funk[9] = new FunkTaster { Id = 0x7310A001 };
        }

        [Fact]
        public void LearningAddsATile()
        {
            Oberflaeche.Verbinden(true);
            ControlModulFunkRWA seite = Oeffnen(out MainGui gui);
            PictureBox hinzu = Oberflaeche.Finden<PictureBox>(seite, "mAddButton");
            Oberflaeche.Klicken(hinzu);
            Assert.Equal("73-10-A0-01", Kachel(seite).mName.Text);
            // The first click started learning; this second one ends it, which the unit reports
            // through Zentrale.Lernen.
            Oberflaeche.Klicken(hinzu);
            Assert.False(Zentrale.Lernen);
            gui.Close();
        }

        [Fact]
        public void SavedNameColourAndDriveLinesComeBackFromTheUnit()
        {
            EinTaster();
            ControlModulFunkRWA seite = Oeffnen(out MainGui gui);
            // Armed before the tile click that opens the dialog; Melden then dismisses the message
            // shown after saving.
            Oberflaeche.Antworten<DialogFunkRWAModify>(d =>
            {
                Oberflaeche.Finden<TextBox>(d, "mNameValue").Text = "Eingang Nord";
                Oberflaeche.Finden<Button>(d, "mButtonBlue").PerformClick();
                // Leaving only the ML2 box unchecked is read back from the unit as drive mode ONE.
                Oberflaeche.Finden<CheckBox>(d, "mCheckBoxML2").Checked = false;
                Oberflaeche.Finden<Button>(d, "mButtonSave").PerformClick();
            });
            Oberflaeche.Melden(DialogResult.OK);
            Oberflaeche.Klicken(Kachel(seite).mBG);
            gui.Close();

            TasterControl gelesen = Kachel(Oeffnen(out gui));
            Assert.Equal("Eingang Nord", gelesen.mName.Text);
            Assert.Equal(HSE_COLOR.BLUE, gelesen.mHseTaster.mColor);
            Assert.Equal(HSE_DRIVE_MODE.ONE, gelesen.mHseTaster.mDriveMode);
            gui.Close();
        }

        [Fact]
        public void DeleteRemovesTheTileAndThePairingAndKeepsTheOthers()
        {
            EinTaster();
            Zentrale.Funk[2] = new FunkTaster { Id = 0x7310A002, Name = "Bleibt" };
            ControlModulFunkRWA seite = Oeffnen(out MainGui gui);
            Assert.True(Oberflaeche.Warten(() => seite.Controls.OfType<TasterControl>().Count() == 2, 25));
            Oberflaeche.Antworten<DialogFunkRWAModify>(d => Oberflaeche.Klicken(Oberflaeche.Finden<PictureBox>(d, "mButtonDelete")));
            // Yes for the delete question, then OK for the notice that follows, answered in that
            // order.
            Oberflaeche.Melden(DialogResult.Yes, DialogResult.OK);
            Oberflaeche.Klicken(seite.Controls.OfType<TasterControl>().Single(k => k.mName.Text == "73-10-A0-01").mBG);
            Assert.Equal("Bleibt", Kachel(seite).mName.Text);
            gui.Close();

            seite = Oeffnen(out gui);
            // After reset the unit's group is A; waiting for that button gives the reopened page
            // time to read the unit before the tile is checked.
            Assert.True(Oberflaeche.Warten(() => Oberflaeche.Finden<Button>(seite, "mFrequencyGroupAButton").BackColor.ToArgb() == BLAU, 25));
            Assert.Equal("Bleibt", Kachel(seite).mName.Text);
            gui.Close();
        }

        [Fact]
        public void AddButtonWrapsToTheNextRowAfterAFullRow()
        {
            Oberflaeche.Verbinden(true);
            ControlModulFunkRWA seite = Oeffnen(out MainGui gui);
            // Tiles are taken as 230 px wide, so a 700 px page gives 3 columns and the loop below
            // fills exactly one row.
            int spalten = seite.Width / 230;
            Assert.True(spalten > 1);
            for (int i = 0; i < spalten; i++)
            {
                Zentrale.Funk[i] = new FunkTaster { Id = 0x7310B000 + (uint)i };
            }
            gui.Close();

            seite = Oeffnen(out gui);
            Assert.True(Oberflaeche.Warten(() => seite.Controls.OfType<TasterControl>().Count() == spalten, 25));
            TasterControl erste = seite.Controls.OfType<TasterControl>().OrderBy(k => k.Top).First();
            PictureBox hinzu = Oberflaeche.Finden<PictureBox>(seite, "mAddButton");
            // The add button must start the next row: 20 px right of the first tile's left edge
            // and 270 px below its top.
            Assert.Equal(new Point(erste.Left + 20, erste.Top + 270), hinzu.Location);
            gui.Close();
        }

        [Fact]
        public void FrequencyGroupOfTheUnitIsShownAndChosen()
        {
            Oberflaeche.Verbinden(true);
            // Group 2 is shown by the C button; clicking B must be stored in the unit, as the
            // reopened page proves.
            Zentrale.Frequenzgruppe = 2;
            ControlModulFunkRWA seite = Oeffnen(out MainGui gui);
            Assert.True(Oberflaeche.Warten(() => Oberflaeche.Finden<Button>(seite, "mFrequencyGroupCButton").BackColor.ToArgb() == BLAU, 25));
            Oberflaeche.Finden<Button>(seite, "mFrequencyGroupBButton").PerformClick();
            gui.Close();

            seite = Oeffnen(out gui);
            Assert.True(Oberflaeche.Warten(() => Oberflaeche.Finden<Button>(seite, "mFrequencyGroupBButton").BackColor.ToArgb() == BLAU, 25));
            Assert.NotEqual(BLAU, Oberflaeche.Finden<Button>(seite, "mFrequencyGroupCButton").BackColor.ToArgb());
            gui.Close();
        }
    }
}
