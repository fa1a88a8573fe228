/*
 * Exercises the firmware-update page against the Zentrale unit: each test opens a window through
 * Oberflaeche and finds the page under the first sensor-line node. It answers the password dialog
 * by timer and clicks bStart, then checks the version label, the unit's words and flash, or the
 * files written.
 */
using System;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using System.Xml.Serialization;
using ControlUnit;
using FENRELIX.Gui;
using VelriNex.Gui;
using Xunit;

namespace VelriNex.Tests
{
    public class FirmwareTests
    {
        /// <summary>
        /// Takes the last child of Basis-Eigenschaften, which is Firmware-Update only while expert
        /// mode is on, as it is at start.
        /// </summary>
        private static Control Seite(MainGui gui)
        {
            return ((TN_FirmwareUpdate)Oberflaeche.Baum(gui).Nodes[0].Nodes[0].Nodes.Cast<TreeNode>().Last()).GetFirmwareUpdate();
        }

        private static string Version(MainGui gui)
        {
            return Oberflaeche.Finden<Label>(gui.getKompaktZentrale().GetControlModulStatus(), "lappVersionVal").Text;
        }

        /// <summary>
        /// Startet das Update mit dem Passwort der Ersatz-Zentrale.
        /// </summary>
        private static void Starten(Control seite)
        {
            // Armed before the click, because bStart opens CheckPw modally and only returns once
            // that dialog is closed.
            Oberflaeche.Antworten<CheckPw>(d => { Oberflaeche.Finden<TextBox>(d, "tb_Pw").Text = "1234"; d.AcceptButton.PerformClick(); });
            Oberflaeche.Finden<Button>(seite, "bStart").PerformClick();
        }

        [Fact]
        public void BundledImageIsFlashedWithWordsKeptAndABackup()
        {
            MainGui gui = Oberflaeche.Starten(true);
            ushort[] vorher = (ushort[])Zentrale.Worte.Clone();
            // One second back, so a backup stamped within the same second still passes the time
            // check below.
            DateTime beginn = DateTime.Now.AddSeconds(-1);
            Control seite = Seite(gui);
            Assert.StartsWith("VALDEVIK_7310  -  1.3.0", (string)Oberflaeche.Finden<ComboBox>(seite, "comboBox1").SelectedItem);

            Starten(seite);
            Assert.Equal("1.3.0", Version(gui));
            Assert.Equal(vorher, Zentrale.Worte);
            // Earlier runs can leave older backups in this folder, so the newest one is taken and
            // its write time checked.
            FileInfo sicherung = new DirectoryInfo(FENRELIX.Helper.Path.GetMyDocumentsAppFolder()).GetFiles("Backup_*.xml").OrderBy(f => f.LastWriteTime).Last();
            Assert.True(sicherung.LastWriteTime >= beginn);
            using (FileStream fs = sicherung.OpenRead())
            {
                Assert.Equal(vorher, (ushort[])new XmlSerializer(typeof(ushort[])).Deserialize(fs));
            }
        }

        [Fact]
        public void ChosenFileIsFlashedAndAForeignFileChangesNothing()
        {
            // The current directory is process-wide, so it is restored in finally; the image path
            // uses BaseDirectory, which the change does not move.
            string ordner = Environment.CurrentDirectory;
            string image = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "VALDEVIK_7310.elf");
            Environment.CurrentDirectory = Path.GetTempPath();
            try
            {
                MainGui gui = Oberflaeche.Starten(true);
                string fremd = Path.Combine(Path.GetTempPath(), "fremd.elf");
                // 600 bytes of the letter w are no firmware image, so flashing them must leave the
                // version at 1.2.3.
                File.WriteAllBytes(fremd, Enumerable.Repeat((byte)'w', 600).ToArray());
                Oberflaeche.Finden<TextBox>(Seite(gui), "textBox6").Text = fremd;
                Starten(Seite(gui));
                Assert.Equal("1.2.3", Version(gui));

                Oberflaeche.Finden<TextBox>(Seite(gui), "textBox6").Text = image;
                Starten(Seite(gui));
                Assert.Equal("1.3.0", Version(gui));
            }
            finally
            {
                Environment.CurrentDirectory = ordner;
            }
        }

        [Fact]
        public void OlderImageIsFlashedOnlyAfterConfirmation()
        {
            MainGui gui = Oberflaeche.Starten(true);
            // With this byte of the version record changed, the update asks before flashing; No
            // must leave it at 0x20, Yes flashes 1.3.0.
            Zentrale.Flash[Zentrale.VERSIONSSATZ + 1] = 0x20;
            Oberflaeche.Melden(DialogResult.No);
            Starten(Seite(gui));
            Assert.Equal(0x20, Zentrale.Flash[Zentrale.VERSIONSSATZ + 1]);

            Oberflaeche.Melden(DialogResult.Yes);
            Starten(Seite(gui));
            Assert.Equal("1.3.0", Version(gui));
        }

        [Fact]
        public void FlashDumpHoldsTheFlash()
        {
            Oberflaeche.Verbinden(true);
            // Set after Verbinden, whose reset would clear it, and before the new window connects
            // to the unit.
            Zentrale.BootLoader = true;
            MainGui gui = new MainGui();
            string datei = Path.Combine(Path.GetTempPath(), Guid.NewGuid() + ".bin");
            Oberflaeche.Antworten<Form>(d =>
            {
                d.Controls.OfType<ComboBox>().First(c => c.DropDownStyle == ComboBoxStyle.DropDown).Text = datei;
                d.Controls.OfType<Button>().Single(b => b.Text == "Save").PerformClick();
            });
            Oberflaeche.Finden<Button>(Seite(gui), "button1").PerformClick();
            // The dump holds the flash from offset 0x2000 on, without the bytes before that
            // offset.
            Assert.Equal(Zentrale.Flash.Skip(0x2000), File.ReadAllBytes(datei));
            File.Delete(datei);
        }
    }
}
