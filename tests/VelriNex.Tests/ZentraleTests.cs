/*
 * xUnit tests that run the program against a connected substitute control unit, whose state lives
 * in the static Zentrale.Worte and Zentrale.BootLoader. Oberflaeche.Verbinden or
 * Oberflaeche.Starten connects first. The tests then drive configuration, GUI pages or menu items
 * and check the result against the unit's words or the shown labels and tree nodes.
 */
using System.Linq;
using System.Text.RegularExpressions;
using System.Windows.Forms;
using ControlUnit;
using VelriNex.Gui;
using VelriNex.Konfig;
using Xunit;

namespace VelriNex.Tests
{
    /// <summary>
    /// Aufgaben mit angeschlossener (Ersatz-)Zentrale.
    /// </summary>
    public class ZentraleTests
    {
        [Fact]
        public void WordsAreWrittenAndReadAcrossTheBlockBoundary()
        {
            Oberflaeche.Verbinden(true);
            Assert.True(UsbHidPort.getPortInstance().CheckDevicePresent());
            Konfiguration cfg = new Konfiguration();
            // Every word gets bit 15 set, e.g. i = 39 gives 0x0101 * 39 + 0x8000 = 0xA727, so a
            // loss of the high bit would show.
            for (int i = 0; i < 40; i++)
            {
                cfg.GetKonfig()[i] = (ushort)(0x0101 * i + 0x8000);
            }
            // After saving, the unit's word array must match the local one entry for entry.
            cfg.SaveKonfig(true, false);
            Assert.Equal(cfg.GetKonfig(), Zentrale.Worte);

            // These words are changed on the unit side only, so the following LoadKonfig must
            // really read from the device to pass.
            Zentrale.Worte[15] = 0x1234;
            Zentrale.Worte[16] = 0xABCD;
            Zentrale.Worte[39] = 7;
            Konfiguration gelesen = new Konfiguration();
            gelesen.LoadKonfig();
            Assert.Equal(Zentrale.Worte, gelesen.GetKonfig());
        }

        [Fact]
        public void StatusPageShowsIdentityAndPolledValues()
        {
            MainGui gui = Oberflaeche.Starten(true);
            gui.Show();
            // Selecting the first child of the first root node brings up the status page filled
            // from the substitute unit.
            Oberflaeche.Baum(gui).SelectedNode = Oberflaeche.Baum(gui).Nodes[0].Nodes[0];
            Control status = gui.getKompaktZentrale().GetControlModulStatus();
            Assert.Equal("1.2.3", Oberflaeche.Finden<Label>(status, "lappVersionVal").Text);
            Assert.Equal("14.3.2023", Oberflaeche.Finden<Label>(status, "lappDateVal").Text);
            Assert.Equal("73100042", Oberflaeche.Finden<Label>(status, "lserialNoVal").Text);
            Assert.Equal("r2p1", Oberflaeche.Finden<Label>(status, "lbootVal").Text);
            Assert.Equal("128 KB", Oberflaeche.Finden<Label>(status, "lflashVal").Text);

            Label netzteil = Oberflaeche.Finden<Label>(status, "lm_sysv");
            // The supply voltage may appear only after polling, so Warten retries the match, and
            // the label text becomes the failure message.
            Assert.True(Oberflaeche.Warten(() => Regex.IsMatch(netzteil.Text, @"^2\d\.\d\d V$")), netzteil.Text);
            Assert.Matches(@"^\d+ µA$", Oberflaeche.Finden<Label>(status, "lm_hse").Text);
            Assert.Matches(@"^\d+\.\d m/s$", Oberflaeche.Finden<Label>(status, "lm_wspd").Text);
            gui.Close();
        }

        [Fact]
        public void TransferredPageSettingComesBackAfterReading()
        {
            MainGui gui = Oberflaeche.Starten(true);
            // The GUI must talk to the unit, not to an emulation, for the transfer to reach
            // Zentrale.Worte.
            Assert.False(gui.mIsEmulated);
            Oberflaeche.Finden<CheckBox>(gui.getKompaktZentrale().GetSensorModulEigenschaften(), "cb_AlHSE_1").Checked = true;
            Oberflaeche.Menue(gui, 1, 1).PerformClick();
            // The checked box is expected as bit 0 of word 5.
            Assert.Equal(1, Zentrale.Worte[5] & 1);

            Oberflaeche.Menue(gui, 1, 0).PerformClick();
            Assert.True(Oberflaeche.Finden<CheckBox>(gui.getKompaktZentrale().GetSensorModulEigenschaften(), "cb_AlHSE_1").Checked);
            Assert.Equal("Funk-RWA", Oberflaeche.Baum(gui).Nodes[0].Nodes[3].Text);
        }

        [Fact]
        public void BootLoaderTreeHoldsOnlyTheFirmwareNode()
        {
            Oberflaeche.Verbinden(true);
            // The flag is set before MainGui is built, so the tree is built in boot-loader mode.
            Zentrale.BootLoader = true;
            MainGui gui = new MainGui();
            TreeNode zentrale = Oberflaeche.Baum(gui).Nodes.Cast<TreeNode>().Single();
            Assert.Equal("VALDEVIK 7300-0102", zentrale.Text);
            TreeNode basis = zentrale.Nodes.Cast<TreeNode>().Single();
            Assert.Equal("Firmware-Update", basis.Nodes.Cast<TreeNode>().Single().Text);
            Assert.Empty(((FENRELIX.Gui.TN_Base)basis).tpl);
        }
    }
}
