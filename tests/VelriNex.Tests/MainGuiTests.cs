/*
 * Covers the main window's tree, pages and menus. Most tests start offline through Oberflaeche,
 * fetch pages through getKompaktZentrale and set controls directly. They then check other pages or
 * the configuration words, which shows how pages on different nodes affect each other.
 */
using System.Linq;
using System.Windows.Forms;
using FENRELIX.Gui;
using VelriNex.Gui;
using VelriNex.Konfig;
using VelriNex.ProductRegistration;
using Xunit;

namespace VelriNex.Tests
{
    public class MainGuiTests
    {
        /// <summary>
        /// Node captions in tree order, for comparison with expected arrays.
        /// </summary>
        private static string[] Texte(TreeNodeCollection nodes)
        {
            return nodes.Cast<TreeNode>().Select(n => n.Text).ToArray();
        }

        [Fact]
        public void OfflineTreeShowsEachNodesPages()
        {
            MainGui gui = Oberflaeche.Starten(false);
            TreeView baum = Oberflaeche.Baum(gui);
            TreeNode zentrale = baum.Nodes.Cast<TreeNode>().Single();
            // Offline the tree has one root with three children; the radio node appears only with
            // a connected unit.
            Assert.Equal("VALDEVIK 7300-0102", zentrale.Text);
            Assert.Equal(new[] { "Basis-Eigenschaften", "Motorlinie 1", "Motorlinie 2" }, Texte(zentrale.Nodes));
            // The sensor-line children as they stand in expert mode, the startup state.
            Assert.Equal(new[] { "System-Eigenschaften", "Eigenschaften", "Firmware-Update" }, Texte(zentrale.Nodes[0].Nodes));

            TabControl seiten = Oberflaeche.Seiten(gui);
            gui.Show();
            baum.SelectedNode = zentrale.Nodes[0];
            // Selecting a node replaces the tabs with that node's pages; Single checks that this
            // node has exactly one.
            Assert.Equal("ControlModulStatus", seiten.TabPages.Cast<TabPage>().Single().Controls[0].Name);
            baum.SelectedNode = zentrale.Nodes[0].Nodes[0];
            Assert.Equal("ControlModulSystemEigenschaften", seiten.TabPages[0].Controls[0].Name);
            baum.SelectedNode = zentrale.Nodes[0].Nodes[1];
            // Compared by type name, since these pages do not carry the control name the first two
            // checks use.
            Assert.Equal("SensorModulEigenschaften", seiten.TabPages[0].Controls[0].GetType().Name);
            baum.SelectedNode = zentrale.Nodes[2];
            Assert.Equal("DriveModulEigenschaften", seiten.TabPages.Cast<TabPage>().Single().Controls[0].GetType().Name);
            // Without a unit the window runs emulated.
            Assert.True(gui.mIsEmulated);
        }

        [Fact]
        public void LoadThenSaveOfEveryPageKeepsTheWords()
        {
            MainGui gui = Oberflaeche.Starten(false);
            gui.isLoading = true;
            TN_Zentrale zentrale = gui.getKompaktZentrale();
            Konfiguration cfg = new Konfiguration();
            ushort[] w = cfg.GetKonfig();
            // Words with many option bits set, so a page that drops or moves a bit would change
            // the array.
            w[0] = 0x7144; w[1] = 0x0199; w[2] = 120; w[3] = 300;
            w[4] = 0x2AAA; w[5] = 0x5055; w[6] = 0x20AA; w[7] = 0x0050; w[8] = 0x00A0; w[9] = 0x4801;
            w[10] = 600; w[11] = 1200; w[12] = 300; w[13] = 50; w[14] = 600; w[15] = 120;
            w[30] = 120; w[32] = 5; w[33] = 0x0393; w[34] = 0x080A; w[36] = 0x0305; w[37] = 0x0201;
            // Pages write into w itself, so this copy is the reference for the round trip.
            ushort[] vorher = (ushort[])w.Clone();

            var seiten = new FENRELIX.Gui.TabPages.IBetriebsPar[] { (FENRELIX.Gui.TabPages.IBetriebsPar)zentrale.GetSensorModulSystemEigenschaften(), zentrale.GetSensorModulEigenschaften(), zentrale.GetMotorlinie1Eigenschaften(), zentrale.GetMotorlinie2Eigenschaften() };
            // All pages load before any saves, so each save starts from a page that already shows
            // these words.
            foreach (var seite in seiten)
            {
                seite.LoadBetriebsparameter(cfg);
            }
            foreach (var seite in seiten)
            {
                seite.SaveBetriebsparameter(cfg);
            }
            Assert.Equal(vorher, w);
        }

        [Fact]
        public void SystemPageLineSwitchesLockTheLineOptions()
        {
            MainGui gui = Oberflaeche.Starten(false);
            TN_Zentrale zentrale = gui.getKompaktZentrale();
            Control system = zentrale.GetSensorModulSystemEigenschaften();
            Control sensor = zentrale.GetSensorModulEigenschaften();
            Control motor = zentrale.GetMotorlinie2Eigenschaften();

            // The HSE switch on the system page enables a Motorlinie 2 option and sets the sensor
            // page's HSE summary box.
            Oberflaeche.Finden<CheckBox>(system, "cb_HSE").Checked = false;
            Assert.False(Oberflaeche.Finden<CheckBox>(motor, "cb_NotZuTotmann").Enabled);
            Oberflaeche.Finden<CheckBox>(system, "cb_HSE").Checked = true;
            Assert.True(Oberflaeche.Finden<CheckBox>(motor, "cb_NotZuTotmann").Enabled);
            Assert.True(Oberflaeche.Finden<CheckBox>(sensor, "cb_Sammel_HSE_short").Checked);

            Oberflaeche.Finden<CheckBox>(system, "cb_RM").Checked = false;
            Assert.False(Oberflaeche.Finden<CheckBox>(sensor, "cb_Sammel_RM_short").Checked);
            Oberflaeche.Finden<CheckBox>(system, "cb_RM").Checked = true;
            Assert.True(Oberflaeche.Finden<CheckBox>(sensor, "cb_Sammel_RM_short").Checked);
            // With these switches, both lines keep these options disabled.
            foreach (Control linie in new Control[] { zentrale.GetMotorlinie1Eigenschaften(), motor })
            {
                Assert.False(Oberflaeche.Finden<CheckBox>(linie, "cb_NotAufTotmann").Enabled);
                Assert.False(Oberflaeche.Finden<GroupBox>(linie, "gb_NA_Laufr").Enabled);
            }
            Oberflaeche.Finden<CheckBox>(system, "cb_HSE").Checked = false;
            Konfiguration cfg = zentrale.GetKonfig();
            ((FENRELIX.Gui.TabPages.IBetriebsPar)system).SaveBetriebsparameter(cfg);
            // With RM checked and HSE unchecked, the bits under mask 0x0300 of word 33 read
            // 0x0200.
            Assert.Equal(0x0200, cfg.GetKonfig()[33] & 0x0300);
        }

        [Fact]
        public void ExpertModeHidesAndRestoresTheSensorLineChildren()
        {
            MainGui gui = Oberflaeche.Starten(false);
            TreeNode basis = Oberflaeche.Baum(gui).Nodes[0].Nodes[0];
            // Menu 1, entry 3; expert mode is on at start.
            ToolStripMenuItem expertenmodus = Oberflaeche.Menue(gui, 1, 3);
            Assert.True(expertenmodus.Checked);

            // Turning it off hides two child nodes but keeps their pages; turning it on puts them
            // back in the same order.
            expertenmodus.PerformClick();
            Assert.Equal(new[] { "System-Eigenschaften" }, Texte(basis.Nodes));
            Assert.NotNull(gui.getKompaktZentrale().GetSensorModulEigenschaften());
            Assert.NotNull(gui.getKompaktZentrale().GetSensorModulSystemEigenschaften());

            expertenmodus.PerformClick();
            Assert.Equal(new[] { "System-Eigenschaften", "Eigenschaften", "Firmware-Update" }, Texte(basis.Nodes));
        }

        [Fact]
        public void UnlicensedPartsAreLocked()
        {
            MainGui gui = Oberflaeche.Starten(false);
            // Without registration the level is View, which locks these groups while
            // gb_LueftTastfkt stays usable.
            Assert.Equal(LicenseLevel.View, Registration.CheckLic().getLicLevel());
            TN_Zentrale zentrale = gui.getKompaktZentrale();
            Assert.False(Oberflaeche.Finden<GroupBox>(zentrale.GetSensorModulEigenschaften(), "gb_MRel1").Enabled);
            Assert.False(Oberflaeche.Finden<GroupBox>(zentrale.GetMotorlinie1Eigenschaften(), "gb_Betrieb").Enabled);
            Assert.True(Oberflaeche.Finden<GroupBox>(zentrale.GetMotorlinie1Eigenschaften(), "gb_LueftTastfkt").Enabled);
        }
    }
}
