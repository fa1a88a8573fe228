/*
 * Lets the user edit two signalling relays and the central unit's collective-fault evaluation,
 * stored as bit flags and two numbers in the word array returned by cfg.GetKonfig().
 * LoadBetriebsparameter first calls adjustLicense and then copies words 4 to 9, 30 and 31 into the
 * checkboxes and the two signal-duration fields. SaveBetriebsparameter passes the same boxes back
 * through SetOption with matching word indexes and masks. HSEStatus, RMStatus,
 * modifyDriveLineCount and setExtRMFailureStatus enable, disable or reset dependent boxes, so
 * calling them after a load overrides the loaded states. adjustCulture relabels every control from
 * a ResourceManager and also runs from the constructor.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using System.Globalization;
using System.Resources;
using VelriNex.Gui;
using VelriNex.ProductRegistration;
using System.Drawing.Drawing2D;
using VelriNex.Konfig;

namespace FENRELIX.Gui.TabPages
{
    /// <summary>
    /// Settings page that takes part in both the culture switching (ICulture) and the
    /// operating-parameter load and save (IBetriebsPar) of the main GUI.
    /// </summary>
    class SensorModulEigenschaften : UserControl, ICulture, IBetriebsPar
    {
        /// <summary>
        /// Shows the licence hint over locked parts. ShowAlways is set only while no licence is
        /// present. It is disposed with the page.
        /// </summary>
        ToolTip labelsToolTip = new ToolTip(new Container());
        /// <summary>
        /// Text the licence tooltip shows. It stays empty until adjustCulture finds its resource
        /// keys.
        /// </summary>
        string lizenztext = "";

        /// <summary>
        /// Alternates on successive mouse moves over a child control, so Form1_MouseDownDrawing
        /// calls Show on every second move event. MouseLeave resets it.
        /// </summary>
        bool displaying = false;

        /// <summary>
        /// The flags are applied after InitializeComponent because they change designer-created
        /// controls. Hidden boxes are still read and written by load and save.
        /// </summary>
        public SensorModulEigenschaften(bool small, TN_Zentrale zentrale)
        {
            InitializeComponent();
            if (small)
            {
                cb_Sammel_ML2.Visible = false;
                cb_Sammel_ML2.Checked = false;
            }
            // When the central unit's configuration reports isLSF, the wind and rain boxes of both
            // relays are hidden but not cleared, so their bits still round-trip.
            if (zentrale.GetKonfig().isLSF())
            {
                cb_Wind_1.Visible = false;
                cb_Wind_2.Visible = false;
                cb_Regen_1.Visible = false;
                cb_Regen_2.Visible = false;
            }

            // Runs last, after every control exists, so the labels show the current language from
            // the first paint.
            adjustCulture(MainGui.GetLangManager(), MainGui.GetCurCulture());
        }

        #region ICulture Members
        /// <summary>
        /// Every label is set only when the first key resolves for the culture, so one missing key
        /// leaves all designer texts in place.
        /// </summary>
        public void adjustCulture(ResourceManager rm, CultureInfo culture)
        {
            if (rm.GetString("TabPages.SensorModulEigenschaften.gb_MRel1.Text", culture) != null)
            {
                gb_MRel1.Text = rm.GetString("TabPages.SensorModulEigenschaften.gb_MRel1.Text", culture);
                gb_Rel_sch_1.Text = rm.GetString("TabPages.SensorModulEigenschaften.gb_Rel_sch.Text", culture);
                cb_AlHSE_1.Text = rm.GetString("TabPages.SensorModulEigenschaften.cb_AlHSE.Text", culture);
                cb_AlRM_1.Text = rm.GetString("TabPages.SensorModulEigenschaften.cb_AlRM.Text", culture);
                // Relay 1 reads key cb_HSE_NA1, while relay 2 at the matching line reads
                // cb_HSE_NA, so the two boxes can carry different texts.
                cb_HSE_NA_1.Text = rm.GetString("TabPages.SensorModulEigenschaften.cb_HSE_NA1.Text", culture);
                cb_RM_NA_1.Text = rm.GetString("TabPages.SensorModulEigenschaften.cb_RM_NA.Text", culture);
                cb_NZ_1.Text = rm.GetString("TabPages.SensorModulEigenschaften.cb_NZ.Text", culture);
                cb_Akku_1.Text = rm.GetString("TabPages.SensorModulEigenschaften.cb_Akku.Text", culture);
                cb_Netz_1.Text = rm.GetString("TabPages.SensorModulEigenschaften.cb_Netz.Text", culture);
                cb_Wind_1.Text = rm.GetString("TabPages.SensorModulEigenschaften.cb_Wind.Text", culture);
                cb_Regen_1.Text = rm.GetString("TabPages.SensorModulEigenschaften.cb_Regen.Text", culture);
                cb_Rel_inv_1.Text = rm.GetString("TabPages.SensorModulEigenschaften.cb_Rel_inv.Text", culture);

                gb_MRel2.Text = rm.GetString("TabPages.SensorModulEigenschaften.gb_MRel2.Text", culture);
                gb_Rel_sch_2.Text = rm.GetString("TabPages.SensorModulEigenschaften.gb_Rel_sch.Text", culture);
                cb_AlHSE_2.Text = rm.GetString("TabPages.SensorModulEigenschaften.cb_AlHSE.Text", culture);
                cb_AlRM_2.Text = rm.GetString("TabPages.SensorModulEigenschaften.cb_AlRM.Text", culture);
                cb_HSE_NA_2.Text = rm.GetString("TabPages.SensorModulEigenschaften.cb_HSE_NA.Text", culture);
                cb_RM_NA_2.Text = rm.GetString("TabPages.SensorModulEigenschaften.cb_RM_NA.Text", culture);
                cb_NZ_2.Text = rm.GetString("TabPages.SensorModulEigenschaften.cb_NZ.Text", culture);
                cb_Akku_2.Text = rm.GetString("TabPages.SensorModulEigenschaften.cb_Akku.Text", culture);
                cb_Netz_2.Text = rm.GetString("TabPages.SensorModulEigenschaften.cb_Netz.Text", culture);
                cb_Wind_2.Text = rm.GetString("TabPages.SensorModulEigenschaften.cb_Wind.Text", culture);
                cb_Regen_2.Text = rm.GetString("TabPages.SensorModulEigenschaften.cb_Regen.Text", culture);
                cb_Rel_inv_2.Text = rm.GetString("TabPages.SensorModulEigenschaften.cb_Rel_inv.Text", culture);
                // Each motor-line label joins two resources with a space. C# string concatenation
                // treats a null part as empty, so a missing key leaves only the other part.
                this.mRelais1ML1Open.Text = rm.GetString("Konfig.VelriNexStör.MotorLinie1", culture) + " " + rm.GetString("TabPages.DriveModulEigenschaften.cb_Tauf.Text", culture);
                this.mRelais1ML1Close.Text = rm.GetString("Konfig.VelriNexStör.MotorLinie1", culture) + " " + rm.GetString("TabPages.DriveModulEigenschaften.cb_Tzu.Text", culture);
                this.mRelais1ML2Open.Text = rm.GetString("Konfig.VelriNexStör.MotorLinie2", culture) + " " + rm.GetString("TabPages.DriveModulEigenschaften.cb_Tauf.Text", culture);
                this.mRelais1ML2Close.Text = rm.GetString("Konfig.VelriNexStör.MotorLinie2", culture) + " " + rm.GetString("TabPages.DriveModulEigenschaften.cb_Tzu.Text", culture);
                this.mRelais2ML1Open.Text = rm.GetString("Konfig.VelriNexStör.MotorLinie1", culture) + " " + rm.GetString("TabPages.DriveModulEigenschaften.cb_Tauf.Text", culture);
                this.mRelais2ML1Close.Text = rm.GetString("Konfig.VelriNexStör.MotorLinie1", culture) + " " + rm.GetString("TabPages.DriveModulEigenschaften.cb_Tzu.Text", culture);
                this.mRelais2ML2Open.Text = rm.GetString("Konfig.VelriNexStör.MotorLinie2", culture) + " " + rm.GetString("TabPages.DriveModulEigenschaften.cb_Tauf.Text", culture);
                this.mRelais2ML2Close.Text = rm.GetString("Konfig.VelriNexStör.MotorLinie2", culture) + " " + rm.GetString("TabPages.DriveModulEigenschaften.cb_Tzu.Text", culture);


                // Both maintenance boxes share one key.
                cb_Wartung_rel1.Text = rm.GetString("TabPages.SensorModulEigenschaften.cb_Sammel_Wartung.Text", culture);
                cb_Wartung_rel2.Text = rm.GetString("TabPages.SensorModulEigenschaften.cb_Sammel_Wartung.Text", culture);

                l_SigDauer1.Text = rm.GetString("TabPages.ControlModulSystemEigenschaften.l_SigDauer1.Text", culture);
                l_SigDauer1P2.Text = rm.GetString("TabPages.ControlModulSystemEigenschaften.l_SigDauer1P2.Text", culture);
                l_SigDauer2.Text = rm.GetString("TabPages.ControlModulSystemEigenschaften.l_SigDauer2.Text", culture);
                l_SigDauer2P2.Text = rm.GetString("TabPages.ControlModulSystemEigenschaften.l_SigDauer2P2.Text", culture);

                // Both collective-alarm boxes use the key "#collectiveAlarm".
                cgb_Sammel_1.Text = rm.GetString("#collectiveAlarm", culture);
                cgb_Sammel_2.Text = rm.GetString("#collectiveAlarm", culture);

                gb_SammelStör.Text = rm.GetString("TabPages.SensorModulEigenschaften.StörAuswertungZentrale.Text", culture);
                cb_Sammel_HSE_short.Text = rm.GetString("TabPages.SensorModulEigenschaften.cb_Sammel_HSE_short.Text", culture);
                cb_Sammel_HSE_Bruch.Text = rm.GetString("TabPages.SensorModulEigenschaften.cb_Sammel_HSE_Bruch.Text", culture);
                cb_Sammel_RM_short.Text = rm.GetString("TabPages.SensorModulEigenschaften.cb_Sammel_RM_short.Text", culture);
                cb_Sammel_RM_Bruch.Text = rm.GetString("TabPages.SensorModulEigenschaften.cb_Sammel_RM_Bruch.Text", culture);
                cb_Sammel_NZ_fail.Text = rm.GetString("TabPages.SensorModulEigenschaften.cb_Sammel_NZ_fail.Text", culture);
                cb_Sammel_Netz.Text = rm.GetString("TabPages.SensorModulEigenschaften.cb_Sammel_Netz.Text", culture);
                cb_Sammel_Akku.Text = rm.GetString("TabPages.SensorModulEigenschaften.cb_Sammel_Akku.Text", culture);
                cb_Sammel_short.Text = rm.GetString("TabPages.SensorModulEigenschaften.cb_Sammel_short.Text", culture);
                cb_Sammel_Bus.Text = rm.GetString("TabPages.SensorModulEigenschaften.cb_Sammel_Bus.Text", culture);
                cb_Sammel_ML1.Text = rm.GetString("TabPages.SensorModulEigenschaften.cb_Sammel_ML1.Text", culture);
                cb_Sammel_ML2.Text = rm.GetString("TabPages.SensorModulEigenschaften.cb_Sammel_ML2.Text", culture);
                
                // This overload takes no culture argument, so ResourceManager uses the current UI
                // culture here, not the culture parameter.
                lizenztext = rm.GetString("lizenztext");
            }

            // Toggling off and back on raises CheckedChanged twice while the final state stays
            // checked. An unchecked box is not touched.
            if (cgb_Sammel_1.Checked)
            {
                cgb_Sammel_1.Checked = false;
                cgb_Sammel_1.Checked = true;
            }

            if (cgb_Sammel_2.Checked)
            {
                cgb_Sammel_2.Checked = false;
                cgb_Sammel_2.Checked = true;
            }

            // Processes pending window messages so the relabelled controls repaint before
            // returning. Other queued event handlers may also run here.
            Application.DoEvents();
        }
        #endregion

        #region IBetriebsPar Members
        /// <summary>
        /// Locks the relay groups unless a licence level other than 0 is present or isZach is set.
        /// The collective-fault group is locked whenever no licence is present.
        /// </summary>
        public void adjustLicense()
        {
            //
            //   Falls der Benutzer nicht lizenziert ist, dann dürfen lockere Relaiskontakte
            //   nicht konfiguriert werden können.
            //

            bool isLicenced = (int)Registration.CheckLic().getLicLevel() != 0;

            // Read from the main GUI's central unit, not from the configuration passed to
            // LoadBetriebsparameter.
            bool isAnstehendeStoerung = MainGui.GetMainGui().getKompaktZentrale().GetKonfig().isZach();

            // Keeps the hint visible while the page is inactive, but only for the unlicensed case.
            labelsToolTip.ShowAlways = !isLicenced;

            // Removing before adding keeps one subscription per handler on repeated calls.
            // Removing a delegate that was never added has no effect.
            if (!isLicenced)
            {
                MouseMove -= new System.Windows.Forms.MouseEventHandler(this.Form1_MouseDownDrawing);
                MouseLeave -= new System.EventHandler(this.Form1_MouseLeave);
                MouseMove += new System.Windows.Forms.MouseEventHandler(this.Form1_MouseDownDrawing);
                MouseLeave += new System.EventHandler(this.Form1_MouseLeave);
            }
            else
            {
                MouseMove -= new System.Windows.Forms.MouseEventHandler(this.Form1_MouseDownDrawing);
                MouseLeave -= new System.EventHandler(this.Form1_MouseLeave);
            }

            // Example: unlicensed with isZach true gives two enabled relay groups without tooltip
            // handlers and a disabled collective group that has them.
            setElementEnabled(gb_MRel1, isLicenced || isAnstehendeStoerung);
            setElementEnabled(gb_MRel2, isLicenced || isAnstehendeStoerung);
            setElementEnabled(gb_SammelStör, isLicenced);
        }

        /// <summary>
        /// Enables or locks every box that depends on HSE. Each call overwrites the checked states:
        /// relay-side boxes end up cleared, and the collective HSE and not-closed boxes are checked
        /// only when hses is true.
        /// </summary>
        public void HSEStatus(bool hses)
        {
            if (hses)
            {
                cb_HSE_NA_1.Enabled = true;
                cb_HSE_NA_1.Checked = false;
                cb_HSE_NA_2.Enabled = true;
                cb_HSE_NA_2.Checked = false;
                cb_NZ_1.Enabled = true;
                cb_NZ_1.Checked = false;
                cb_NZ_2.Enabled = true;
                cb_NZ_2.Checked = false;
                cb_Sammel_HSE_short.Enabled = true;
                cb_Sammel_HSE_short.Checked = true;
                cb_Sammel_HSE_Bruch.Enabled = true;
                cb_Sammel_HSE_Bruch.Checked = true;
                cb_Sammel_NZ_fail.Enabled = true;
                cb_Sammel_NZ_fail.Checked = true;
            }
            else
            {
                cb_HSE_NA_1.Enabled = false;
                cb_HSE_NA_1.Checked = false;
                cb_HSE_NA_2.Enabled = false;
                cb_HSE_NA_2.Checked = false;
                cb_NZ_1.Enabled = false;
                cb_NZ_1.Checked = false;
                cb_NZ_2.Enabled = false;
                cb_NZ_2.Checked = false;
                cb_Sammel_HSE_short.Enabled = false;
                cb_Sammel_HSE_short.Checked = false;
                cb_Sammel_HSE_Bruch.Enabled = false;
                cb_Sammel_HSE_Bruch.Checked = false;
                cb_Sammel_NZ_fail.Enabled = false;
                cb_Sammel_NZ_fail.Checked = false;
            }
        }

        /// <summary>
        /// Words 5 and 6 share one layout for relay 1 and relay 2: 0x0001 alarm HSE, 0x0002 alarm
        /// RM, 0x0004 HSE not-open, 0x0008 RM not-open, 0x0010 NZ, 0x0020 collective, 0x0040
        /// battery, 0x0080 mains, 0x1000 wind, 0x2000 rain, 0x4000 maintenance.
        /// </summary>
        public void LoadBetriebsparameter(Konfiguration cfg)
        {
            // Runs before the boxes are filled so enabled states and tooltip handlers match the
            // licence for this load.
            adjustLicense();
            // Example: word 5 = 0x2021 checks cb_AlHSE_1, cb_Regen_1 and cgb_Sammel_1 and clears
            // every other relay 1 box read from word 5.
            cb_AlHSE_1.Checked = ((cfg.GetKonfig()[5] & 0x0001) == 0) ? false : true;
            cb_AlRM_1.Checked = ((cfg.GetKonfig()[5] & 0x0002) == 0) ? false : true;
            cb_HSE_NA_1.Checked = ((cfg.GetKonfig()[5] & 0x0004) == 0) ? false : true;
            cb_RM_NA_1.Checked = ((cfg.GetKonfig()[5] & 0x0008) == 0) ? false : true;
            cb_NZ_1.Checked = ((cfg.GetKonfig()[5] & 0x0010) == 0) ? false : true;
            cb_Akku_1.Checked = ((cfg.GetKonfig()[5] & 0x0040) == 0) ? false : true;
            cb_Netz_1.Checked = ((cfg.GetKonfig()[5] & 0x0080) == 0) ? false : true;

            cb_Wind_1.Checked = ((cfg.GetKonfig()[5] & 0x1000) == 0) ? false : true;
            cb_Regen_1.Checked = ((cfg.GetKonfig()[5] & 0x2000) == 0) ? false : true;
            cb_Wartung_rel1.Checked = ((cfg.GetKonfig()[5] & 0x4000) == 0) ? false : true;

            cb_AlHSE_2.Checked = ((cfg.GetKonfig()[6] & 0x0001) == 0) ? false : true;
            cb_AlRM_2.Checked = ((cfg.GetKonfig()[6] & 0x0002) == 0) ? false : true;
            cb_HSE_NA_2.Checked = ((cfg.GetKonfig()[6] & 0x0004) == 0) ? false : true;
            cb_RM_NA_2.Checked = ((cfg.GetKonfig()[6] & 0x0008) == 0) ? false : true;
            cb_NZ_2.Checked = ((cfg.GetKonfig()[6] & 0x0010) == 0) ? false : true;
            cb_Akku_2.Checked = ((cfg.GetKonfig()[6] & 0x0040) == 0) ? false : true;
            cb_Netz_2.Checked = ((cfg.GetKonfig()[6] & 0x0080) == 0) ? false : true;

            // Words 7 (relay 1) and 8 (relay 2) carry the motor-line open and close flags in bits
            // 0x0010 to 0x0080. Their lower bits are not read here.
            mRelais1ML1Open.Checked = ((cfg.GetKonfig()[7] & 0x0010) == 0) ? false : true;
            mRelais1ML1Close.Checked = ((cfg.GetKonfig()[7] & 0x0020) == 0) ? false : true;
            mRelais1ML2Open.Checked = ((cfg.GetKonfig()[7] & 0x0040) == 0) ? false : true;
            mRelais1ML2Close.Checked = ((cfg.GetKonfig()[7] & 0x0080) == 0) ? false : true;

            mRelais2ML1Open.Checked = ((cfg.GetKonfig()[8] & 0x0010) == 0) ? false : true;
            mRelais2ML1Close.Checked = ((cfg.GetKonfig()[8] & 0x0020) == 0) ? false : true;
            mRelais2ML2Open.Checked = ((cfg.GetKonfig()[8] & 0x0040) == 0) ? false : true;
            mRelais2ML2Close.Checked = ((cfg.GetKonfig()[8] & 0x0080) == 0) ? false : true;

            cb_Wind_2.Checked = ((cfg.GetKonfig()[6] & 0x1000) == 0) ? false : true;
            cb_Regen_2.Checked = ((cfg.GetKonfig()[6] & 0x2000) == 0) ? false : true;
            cb_Wartung_rel2.Checked = ((cfg.GetKonfig()[6] & 0x4000) == 0) ? false : true;

            // Word 9 holds one invert flag per relay: bit 0x0001 for relay 1 and bit 0x0002 for
            // relay 2.
            cb_Rel_inv_1.Checked = ((cfg.GetKonfig()[9] & 0x0001) == 0) ? false : true;
            cb_Rel_inv_2.Checked = ((cfg.GetKonfig()[9] & 0x0002) == 0) ? false : true;

            cgb_Sammel_2.Checked = ((cfg.GetKonfig()[6] & 0x0020) == 0) ? false : true;
            cgb_Sammel_1.Checked = ((cfg.GetKonfig()[5] & 0x0020) == 0) ? false : true;

            // Setting Value outside Minimum..Maximum throws ArgumentOutOfRangeException, so an
            // out-of-range stored value shows as the maximum, 1200. Example: a stored 5000 shows
            // as 1200, and the next save writes 1200.
            try
            {
                nud_SigDauer1.Value = cfg.GetKonfig()[30];
            }
            catch (Exception)
            {
                nud_SigDauer1.Value = nud_SigDauer1.Maximum;
            }

            try
            {
                nud_SigDauer2.Value = cfg.GetKonfig()[31];
            }
            catch (Exception)
            {
                nud_SigDauer2.Value = nud_SigDauer2.Maximum;
            }

            // Word 4 is the collective-fault mask, with bits 0x0002 to 0x0800 and 0x2000. Bits
            // 0x0001 and 0x1000 are neither read here nor written by SaveBetriebsparameter.
            cb_Sammel_HSE_short.Checked = ((cfg.GetKonfig()[4] & 0x0002) == 0) ? false : true;
            cb_Sammel_HSE_Bruch.Checked = ((cfg.GetKonfig()[4] & 0x0004) == 0) ? false : true;
            cb_Sammel_RM_short.Checked = ((cfg.GetKonfig()[4] & 0x0008) == 0) ? false : true;
            cb_Sammel_RM_Bruch.Checked = ((cfg.GetKonfig()[4] & 0x0010) == 0) ? false : true;
            cb_Sammel_NZ_fail.Checked = ((cfg.GetKonfig()[4] & 0x0020) == 0) ? false : true;
            cb_Sammel_Netz.Checked = ((cfg.GetKonfig()[4] & 0x0040) == 0) ? false : true;
            cb_Sammel_Akku.Checked = ((cfg.GetKonfig()[4] & 0x0080) == 0) ? false : true;
            cb_Sammel_short.Checked = ((cfg.GetKonfig()[4] & 0x0100) == 0) ? false : true;
            cb_Sammel_Bus.Checked = ((cfg.GetKonfig()[4] & 0x0200) == 0) ? false : true;
            cb_Sammel_ML1.Checked = ((cfg.GetKonfig()[4] & 0x0400) == 0) ? false : true;
            cb_Sammel_ML2.Checked = ((cfg.GetKonfig()[4] & 0x0800) == 0) ? false : true;
            cb_Sammel_ext_RM_Err.Checked = ((cfg.GetKonfig()[4] & 0x2000) == 0) ? false : true;
        }

        /// <summary>
        /// Works like HSEStatus for the RM boxes: relay not-open boxes are always cleared, and the
        /// collective RM short and break boxes are checked only when rms is true.
        /// </summary>
        public void RMStatus(bool rms)
        {
            if (rms)
            {
                cb_RM_NA_1.Enabled = true;
                cb_RM_NA_1.Checked = false;
                cb_RM_NA_2.Enabled = true;
                cb_RM_NA_2.Checked = false;
                cb_Sammel_RM_short.Enabled = true;
                cb_Sammel_RM_short.Checked = true;
                cb_Sammel_RM_Bruch.Enabled = true;
                cb_Sammel_RM_Bruch.Checked = true;
            }
            else
            {
                cb_RM_NA_1.Enabled = false;
                cb_RM_NA_1.Checked = false;
                cb_RM_NA_2.Enabled = false;
                cb_RM_NA_2.Checked = false;
                cb_Sammel_RM_short.Enabled = false;
                cb_Sammel_RM_short.Checked = false;
                cb_Sammel_RM_Bruch.Enabled = false;
                cb_Sammel_RM_Bruch.Checked = false;
            }
        }

        /// <summary>
        /// Uses the same word indexes and masks that LoadBetriebsparameter reads, so a load
        /// followed by a save passes each box's state back unchanged.
        /// </summary>
        public void SaveBetriebsparameter(Konfiguration cfg)
        {
            cfg.SetOption(cb_AlHSE_1.Checked, 5, 0x0001);
            cfg.SetOption(cb_AlRM_1.Checked, 5, 0x0002);
            cfg.SetOption(cb_HSE_NA_1.Checked, 5, 0x0004);
            // Word 34 bit 0x0800 follows cb_HSE_NA_1 on every save. LoadBetriebsparameter does not
            // read it back.
            cfg.SetOption(cb_HSE_NA_1.Checked, 34, 0x0800);
            cfg.SetOption(cb_RM_NA_1.Checked, 5, 0x0008);
            cfg.SetOption(cb_NZ_1.Checked, 5, 0x0010);
            cfg.SetOption(cb_Akku_1.Checked, 5, 0x0040);
            cfg.SetOption(cb_Netz_1.Checked, 5, 0x0080);

            cfg.SetOption(cb_Wind_1.Checked, 5, 0x1000);
            cfg.SetOption(cb_Regen_1.Checked, 5, 0x2000);
            cfg.SetOption(cb_Wartung_rel1.Checked, 5, 0x4000);
            cfg.SetOption(cgb_Sammel_1.Checked, 5, 0x0020);
            cfg.SetOption(cgb_Sammel_2.Checked, 6, 0x0020);

            cfg.SetOption(cb_AlHSE_2.Checked, 6, 0x0001);
            cfg.SetOption(cb_AlRM_2.Checked, 6, 0x0002);
            cfg.SetOption(cb_HSE_NA_2.Checked, 6, 0x0004);
            cfg.SetOption(cb_RM_NA_2.Checked, 6, 0x0008);
            cfg.SetOption(cb_NZ_2.Checked, 6, 0x0010);
            cfg.SetOption(cb_Akku_2.Checked, 6, 0x0040);
            cfg.SetOption(cb_Netz_2.Checked, 6, 0x0080);

            cfg.SetOption(mRelais1ML1Open.Checked, 7, 0x0010);
            cfg.SetOption(mRelais1ML1Close.Checked, 7, 0x0020);
            cfg.SetOption(mRelais1ML2Open.Checked, 7, 0x0040);
            cfg.SetOption(mRelais1ML2Close.Checked, 7, 0x0080);

            cfg.SetOption(mRelais2ML1Open.Checked, 8, 0x0010);
            cfg.SetOption(mRelais2ML1Close.Checked, 8, 0x0020);
            cfg.SetOption(mRelais2ML2Open.Checked, 8, 0x0040);
            cfg.SetOption(mRelais2ML2Close.Checked, 8, 0x0080);

            cfg.SetOption(cb_Wind_2.Checked, 6, 0x1000);
            cfg.SetOption(cb_Regen_2.Checked, 6, 0x2000);
            cfg.SetOption(cb_Wartung_rel2.Checked, 6, 0x4000);

            cfg.SetOption(cb_Rel_inv_1.Checked, 9, 0x0001);
            cfg.SetOption(cb_Rel_inv_2.Checked, 9, 0x0002);

            // Written straight into the array. The 0..1200 range of the fields fits a ushort, and
            // the cast truncates any fraction.
            cfg.GetKonfig()[30] = (ushort)nud_SigDauer1.Value;
            cfg.GetKonfig()[31] = (ushort)nud_SigDauer2.Value;

            cfg.SetOption(cb_Sammel_HSE_short.Checked, 4, 0x0002);
            cfg.SetOption(cb_Sammel_HSE_Bruch.Checked, 4, 0x0004);
            cfg.SetOption(cb_Sammel_RM_short.Checked, 4, 0x0008);
            cfg.SetOption(cb_Sammel_RM_Bruch.Checked, 4, 0x0010);
            cfg.SetOption(cb_Sammel_NZ_fail.Checked, 4, 0x0020);
            cfg.SetOption(cb_Sammel_Netz.Checked, 4, 0x0040);
            cfg.SetOption(cb_Sammel_Akku.Checked, 4, 0x0080);
            cfg.SetOption(cb_Sammel_short.Checked, 4, 0x0100);
            cfg.SetOption(cb_Sammel_Bus.Checked, 4, 0x0200);
            cfg.SetOption(cb_Sammel_ML1.Checked, 4, 0x0400);
            cfg.SetOption(cb_Sammel_ML2.Checked, 4, 0x0800);
            cfg.SetOption(cb_Sammel_ext_RM_Err.Checked, 4, 0x2000);
        }
        #endregion

        internal void modifyDriveLineCount(Boolean isSmall)
        {
            // A small unit gets these boxes disabled and cleared; a call with false enables them
            // again and keeps their values.
            if (isSmall)
            {
                mRelais1ML2Open.Checked = false;
                mRelais1ML2Open.Enabled = !isSmall;
                mRelais1ML2Close.Checked = false;
                mRelais1ML2Close.Enabled = !isSmall;
                mRelais2ML2Open.Checked = false;
                mRelais2ML2Open.Enabled = !isSmall;
                mRelais2ML2Close.Checked = false;
                mRelais2ML2Close.Enabled = !isSmall;

                cb_AlRM_1.Checked = false;
                cb_AlRM_1.Enabled = !isSmall;
                cb_AlRM_2.Checked = false;
                cb_AlRM_2.Enabled = !isSmall;
            }
            else
            {
                mRelais1ML2Open.Enabled = true;
                mRelais1ML2Close.Enabled = true;
                mRelais2ML2Open.Enabled = true;
                mRelais2ML2Close.Enabled = true;
                cb_AlRM_1.Enabled = true;
                cb_AlRM_2.Enabled = true;
            }
        }

        /// <summary>
        /// Changes only Enabled. The checked state is kept and still saved.
        /// </summary>
        internal void setExtRMFailureStatus(Boolean value)
        {
            cb_Sammel_ext_RM_Err.Enabled = value;
        }

        #region Layout
        /// <summary>
        /// Looks up the page's direct child at the event location. If one is found, the licence
        /// text is shown centred on it, with offsets relative to that child.
        /// </summary>
        private void Form1_MouseDownDrawing(object sender, System.Windows.Forms.MouseEventArgs e)
        {
            Control c = GetChildAtPoint(e.Location);
            if (c != null && !displaying)
            {
                labelsToolTip.Show(lizenztext, c, c.Width / 2, c.Height / 2);
                displaying = true;
            }
            else
            {
                displaying = false;
            }
        }

        /// <summary>
        /// Resets the flag so the next move over a child shows the hint again, and hides the
        /// tooltip.
        /// </summary>
        private void Form1_MouseLeave(object sender, System.EventArgs e)
        {
            displaying = false;
            labelsToolTip.Hide(this);
        }

        private void setElementEnabled(Control element, bool isEnabled)
        {
            // Disabling a group box also disables every control inside it, so one call locks a
            // whole relay or the collective section.
            element.Enabled = isEnabled;

            if (isEnabled)
            {
                // Detaches the hint handlers so an unlocked group shows no licence hint.
                element.MouseMove -= new MouseEventHandler(this.Form1_MouseDownDrawing);
                element.MouseLeave -= new System.EventHandler(this.Form1_MouseLeave);
            }
            else
            {
                // A disabled group gets the tooltip handlers, and an enabled one loses them, so
                // the licence hint appears only over locked parts. They are attached once.
                element.MouseMove -= new MouseEventHandler(this.Form1_MouseDownDrawing);
                element.MouseLeave -= new System.EventHandler(this.Form1_MouseLeave);
                element.MouseMove += new MouseEventHandler(this.Form1_MouseDownDrawing);
                element.MouseLeave += new System.EventHandler(this.Form1_MouseLeave);
            }
        }
        #endregion

        #region Component Designer generated code

        /// <summary> 
        /// Erforderliche Designervariable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // The designer container and the tooltip field are disposed separately.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            // The tooltip is held in its own field, not in components, so it needs its own Dispose
            // call.
            if (disposing)
            {
                labelsToolTip.Dispose();
            }
            // Lets the base class release the child controls.
            base.Dispose(disposing);
        }

        #region Vom Komponenten-Designer generierter Code

        /// <summary> 
        /// Erforderliche Methode für die Designerunterstützung. 
        /// Der Inhalt der Methode darf nicht mit dem Code-Editor geändert werden.
        /// </summary>
        private void InitializeComponent()
        {
            this.gb_MRel1 = new System.Windows.Forms.GroupBox();
            this.l_SigDauer1 = new System.Windows.Forms.GroupBox();
            this.nud_SigDauer1 = new System.Windows.Forms.NumericUpDown();
            this.l_SigDauer1P2 = new System.Windows.Forms.Label();
            this.cb_Rel_inv_1 = new System.Windows.Forms.CheckBox();
            this.gb_Rel_sch_1 = new System.Windows.Forms.GroupBox();
            this.mRelais1ML2Close = new System.Windows.Forms.CheckBox();
            this.mRelais1ML2Open = new System.Windows.Forms.CheckBox();
            this.mRelais1ML1Close = new System.Windows.Forms.CheckBox();
            this.mRelais1ML1Open = new System.Windows.Forms.CheckBox();
            this.cgb_Sammel_1 = new System.Windows.Forms.CheckBox();
            this.cb_Wartung_rel1 = new System.Windows.Forms.CheckBox();
            this.cb_Regen_1 = new System.Windows.Forms.CheckBox();
            this.cb_Wind_1 = new System.Windows.Forms.CheckBox();
            this.cb_Netz_1 = new System.Windows.Forms.CheckBox();
            this.cb_Akku_1 = new System.Windows.Forms.CheckBox();
            this.cb_NZ_1 = new System.Windows.Forms.CheckBox();
            this.cb_RM_NA_1 = new System.Windows.Forms.CheckBox();
            this.cb_HSE_NA_1 = new System.Windows.Forms.CheckBox();
            this.cb_AlRM_1 = new System.Windows.Forms.CheckBox();
            this.cb_AlHSE_1 = new System.Windows.Forms.CheckBox();
            this.gb_Rel_sch_2 = new System.Windows.Forms.GroupBox();
            this.mRelais2ML2Close = new System.Windows.Forms.CheckBox();
            this.mRelais2ML2Open = new System.Windows.Forms.CheckBox();
            this.mRelais2ML1Close = new System.Windows.Forms.CheckBox();
            this.mRelais2ML1Open = new System.Windows.Forms.CheckBox();
            this.cgb_Sammel_2 = new System.Windows.Forms.CheckBox();
            this.cb_Wartung_rel2 = new System.Windows.Forms.CheckBox();
            this.cb_Regen_2 = new System.Windows.Forms.CheckBox();
            this.cb_Wind_2 = new System.Windows.Forms.CheckBox();
            this.cb_Netz_2 = new System.Windows.Forms.CheckBox();
            this.cb_Akku_2 = new System.Windows.Forms.CheckBox();
            this.cb_NZ_2 = new System.Windows.Forms.CheckBox();
            this.cb_RM_NA_2 = new System.Windows.Forms.CheckBox();
            this.cb_HSE_NA_2 = new System.Windows.Forms.CheckBox();
            this.cb_AlRM_2 = new System.Windows.Forms.CheckBox();
            this.cb_AlHSE_2 = new System.Windows.Forms.CheckBox();
            this.cb_Rel_inv_2 = new System.Windows.Forms.CheckBox();
            this.gb_MRel2 = new System.Windows.Forms.GroupBox();
            this.l_SigDauer2 = new System.Windows.Forms.GroupBox();
            this.nud_SigDauer2 = new System.Windows.Forms.NumericUpDown();
            this.l_SigDauer2P2 = new System.Windows.Forms.Label();
            this.cb_Sammel_HSE_short = new System.Windows.Forms.CheckBox();
            this.cb_Sammel_HSE_Bruch = new System.Windows.Forms.CheckBox();
            this.cb_Sammel_RM_short = new System.Windows.Forms.CheckBox();
            this.cb_Sammel_RM_Bruch = new System.Windows.Forms.CheckBox();
            this.cb_Sammel_NZ_fail = new System.Windows.Forms.CheckBox();
            this.cb_Sammel_Netz = new System.Windows.Forms.CheckBox();
            this.cb_Sammel_Akku = new System.Windows.Forms.CheckBox();
            this.cb_Sammel_short = new System.Windows.Forms.CheckBox();
            this.cb_Sammel_Bus = new System.Windows.Forms.CheckBox();
            this.cb_Sammel_ML1 = new System.Windows.Forms.CheckBox();
            this.cb_Sammel_ML2 = new System.Windows.Forms.CheckBox();
            this.cb_Sammel_ext_RM_Err = new System.Windows.Forms.CheckBox();
            this.gb_SammelStör = new System.Windows.Forms.GroupBox();
            this.gb_MRel1.SuspendLayout();
            this.l_SigDauer1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.nud_SigDauer1)).BeginInit();
            this.gb_Rel_sch_1.SuspendLayout();
            this.gb_Rel_sch_2.SuspendLayout();
            this.gb_MRel2.SuspendLayout();
            this.l_SigDauer2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.nud_SigDauer2)).BeginInit();
            this.gb_SammelStör.SuspendLayout();
            this.SuspendLayout();
            // 
            // gb_MRel1
            // 
            this.gb_MRel1.Controls.Add(this.l_SigDauer1);
            this.gb_MRel1.Controls.Add(this.cb_Rel_inv_1);
            this.gb_MRel1.Controls.Add(this.gb_Rel_sch_1);
            this.gb_MRel1.Location = new System.Drawing.Point(26, 12);
            this.gb_MRel1.Name = "gb_MRel1";
            this.gb_MRel1.Size = new System.Drawing.Size(248, 476);
            this.gb_MRel1.TabIndex = 25;
            this.gb_MRel1.TabStop = false;
            this.gb_MRel1.Text = "Melderelais - REL65 1";
            // 
            // l_SigDauer1
            // 
            this.l_SigDauer1.Controls.Add(this.nud_SigDauer1);
            this.l_SigDauer1.Controls.Add(this.l_SigDauer1P2);
            this.l_SigDauer1.Location = new System.Drawing.Point(6, 415);
            this.l_SigDauer1.Name = "l_SigDauer1";
            this.l_SigDauer1.Size = new System.Drawing.Size(236, 51);
            this.l_SigDauer1.TabIndex = 21;
            this.l_SigDauer1.TabStop = false;
            this.l_SigDauer1.Text = "Signaldauer";
            // 
            // nud_SigDauer1
            // 
            this.nud_SigDauer1.Location = new System.Drawing.Point(12, 19);
            this.nud_SigDauer1.Maximum = new decimal(new int[] {
            1200,
            0,
            0,
            0});
            this.nud_SigDauer1.Name = "nud_SigDauer1";
            this.nud_SigDauer1.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.nud_SigDauer1.Size = new System.Drawing.Size(92, 20);
            this.nud_SigDauer1.TabIndex = 19;
            this.nud_SigDauer1.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // l_SigDauer1P2
            // 
            this.l_SigDauer1P2.AutoEllipsis = true;
            this.l_SigDauer1P2.Location = new System.Drawing.Point(110, 21);
            this.l_SigDauer1P2.Name = "l_SigDauer1P2";
            this.l_SigDauer1P2.Size = new System.Drawing.Size(120, 13);
            this.l_SigDauer1P2.TabIndex = 20;
            this.l_SigDauer1P2.Text = "s (0 = Dauersignal)";
            // 
            // cb_Rel_inv_1
            // 
            this.cb_Rel_inv_1.AutoSize = true;
            this.cb_Rel_inv_1.Location = new System.Drawing.Point(6, 392);
            this.cb_Rel_inv_1.Name = "cb_Rel_inv_1";
            this.cb_Rel_inv_1.Size = new System.Drawing.Size(107, 17);
            this.cb_Rel_inv_1.TabIndex = 18;
            this.cb_Rel_inv_1.Text = "Relais invertieren";
            this.cb_Rel_inv_1.UseVisualStyleBackColor = true;
            // 
            // gb_Rel_sch_1
            // 
            this.gb_Rel_sch_1.Controls.Add(this.mRelais1ML2Close);
            this.gb_Rel_sch_1.Controls.Add(this.mRelais1ML2Open);
            this.gb_Rel_sch_1.Controls.Add(this.mRelais1ML1Close);
            this.gb_Rel_sch_1.Controls.Add(this.mRelais1ML1Open);
            this.gb_Rel_sch_1.Controls.Add(this.cgb_Sammel_1);
            this.gb_Rel_sch_1.Controls.Add(this.cb_Wartung_rel1);
            this.gb_Rel_sch_1.Controls.Add(this.cb_Regen_1);
            this.gb_Rel_sch_1.Controls.Add(this.cb_Wind_1);
            this.gb_Rel_sch_1.Controls.Add(this.cb_Netz_1);
            this.gb_Rel_sch_1.Controls.Add(this.cb_Akku_1);
            this.gb_Rel_sch_1.Controls.Add(this.cb_NZ_1);
            this.gb_Rel_sch_1.Controls.Add(this.cb_RM_NA_1);
            this.gb_Rel_sch_1.Controls.Add(this.cb_HSE_NA_1);
            this.gb_Rel_sch_1.Controls.Add(this.cb_AlRM_1);
            this.gb_Rel_sch_1.Controls.Add(this.cb_AlHSE_1);
            this.gb_Rel_sch_1.Location = new System.Drawing.Point(6, 19);
            this.gb_Rel_sch_1.Name = "gb_Rel_sch_1";
            this.gb_Rel_sch_1.Size = new System.Drawing.Size(236, 367);
            this.gb_Rel_sch_1.TabIndex = 15;
            this.gb_Rel_sch_1.TabStop = false;
            this.gb_Rel_sch_1.Text = "Relais schaltet bei";
            // 
            // mRelais1ML2Close
            // 
            this.mRelais1ML2Close.AutoSize = true;
            this.mRelais1ML2Close.Location = new System.Drawing.Point(16, 341);
            this.mRelais1ML2Close.Name = "mRelais1ML2Close";
            this.mRelais1ML2Close.Size = new System.Drawing.Size(63, 17);
            this.mRelais1ML2Close.TabIndex = 30;
            this.mRelais1ML2Close.Text = "ML2 Zu";
            this.mRelais1ML2Close.UseVisualStyleBackColor = true;
            // 
            // mRelais1ML2Open
            // 
            this.mRelais1ML2Open.AutoSize = true;
            this.mRelais1ML2Open.Location = new System.Drawing.Point(16, 318);
            this.mRelais1ML2Open.Name = "mRelais1ML2Open";
            this.mRelais1ML2Open.Size = new System.Drawing.Size(66, 17);
            this.mRelais1ML2Open.TabIndex = 29;
            this.mRelais1ML2Open.Text = "ML2 Auf";
            this.mRelais1ML2Open.UseVisualStyleBackColor = true;
            // 
            // mRelais1ML1Close
            // 
            this.mRelais1ML1Close.AutoSize = true;
            this.mRelais1ML1Close.Location = new System.Drawing.Point(16, 295);
            this.mRelais1ML1Close.Name = "mRelais1ML1Close";
            this.mRelais1ML1Close.Size = new System.Drawing.Size(63, 17);
            this.mRelais1ML1Close.TabIndex = 28;
            this.mRelais1ML1Close.Text = "ML1 Zu";
            this.mRelais1ML1Close.UseVisualStyleBackColor = true;
            // 
            // mRelais1ML1Open
            // 
            this.mRelais1ML1Open.AutoSize = true;
            this.mRelais1ML1Open.Location = new System.Drawing.Point(16, 272);
            this.mRelais1ML1Open.Name = "mRelais1ML1Open";
            this.mRelais1ML1Open.Size = new System.Drawing.Size(66, 17);
            this.mRelais1ML1Open.TabIndex = 27;
            this.mRelais1ML1Open.Text = "ML1 Auf";
            this.mRelais1ML1Open.UseVisualStyleBackColor = true;
            // 
            // cgb_Sammel_1
            // 
            this.cgb_Sammel_1.AutoSize = true;
            this.cgb_Sammel_1.Location = new System.Drawing.Point(16, 249);
            this.cgb_Sammel_1.Name = "cgb_Sammel_1";
            this.cgb_Sammel_1.Size = new System.Drawing.Size(80, 17);
            this.cgb_Sammel_1.TabIndex = 26;
            this.cgb_Sammel_1.Text = "checkBox1";
            this.cgb_Sammel_1.UseVisualStyleBackColor = true;
            // 
            // cb_Wartung_rel1
            // 
            this.cb_Wartung_rel1.AutoSize = true;
            this.cb_Wartung_rel1.Location = new System.Drawing.Point(16, 226);
            this.cb_Wartung_rel1.Name = "cb_Wartung_rel1";
            this.cb_Wartung_rel1.Size = new System.Drawing.Size(67, 17);
            this.cb_Wartung_rel1.TabIndex = 11;
            this.cb_Wartung_rel1.Text = "Wartung";
            this.cb_Wartung_rel1.UseVisualStyleBackColor = true;
            // 
            // cb_Regen_1
            // 
            this.cb_Regen_1.AutoSize = true;
            this.cb_Regen_1.Location = new System.Drawing.Point(16, 203);
            this.cb_Regen_1.Name = "cb_Regen_1";
            this.cb_Regen_1.Size = new System.Drawing.Size(58, 17);
            this.cb_Regen_1.TabIndex = 13;
            this.cb_Regen_1.Text = "Regen";
            this.cb_Regen_1.UseVisualStyleBackColor = true;
            // 
            // cb_Wind_1
            // 
            this.cb_Wind_1.AutoSize = true;
            this.cb_Wind_1.Location = new System.Drawing.Point(16, 180);
            this.cb_Wind_1.Name = "cb_Wind_1";
            this.cb_Wind_1.Size = new System.Drawing.Size(51, 17);
            this.cb_Wind_1.TabIndex = 12;
            this.cb_Wind_1.Text = "Wind";
            this.cb_Wind_1.UseVisualStyleBackColor = true;
            // 
            // cb_Netz_1
            // 
            this.cb_Netz_1.AutoSize = true;
            this.cb_Netz_1.Location = new System.Drawing.Point(16, 157);
            this.cb_Netz_1.Name = "cb_Netz_1";
            this.cb_Netz_1.Size = new System.Drawing.Size(83, 17);
            this.cb_Netz_1.TabIndex = 7;
            this.cb_Netz_1.Text = "Netzstörung";
            this.cb_Netz_1.UseVisualStyleBackColor = true;
            // 
            // cb_Akku_1
            // 
            this.cb_Akku_1.AutoSize = true;
            this.cb_Akku_1.Location = new System.Drawing.Point(16, 134);
            this.cb_Akku_1.Name = "cb_Akku_1";
            this.cb_Akku_1.Size = new System.Drawing.Size(86, 17);
            this.cb_Akku_1.TabIndex = 6;
            this.cb_Akku_1.Text = "Akkustörung";
            this.cb_Akku_1.UseVisualStyleBackColor = true;
            // 
            // cb_NZ_1
            // 
            this.cb_NZ_1.AutoSize = true;
            this.cb_NZ_1.Location = new System.Drawing.Point(16, 111);
            this.cb_NZ_1.Name = "cb_NZ_1";
            this.cb_NZ_1.Size = new System.Drawing.Size(97, 17);
            this.cb_NZ_1.TabIndex = 4;
            this.cb_NZ_1.Text = "Not-Zu betätigt";
            this.cb_NZ_1.UseVisualStyleBackColor = true;
            // 
            // cb_RM_NA_1
            // 
            this.cb_RM_NA_1.AutoSize = true;
            this.cb_RM_NA_1.Location = new System.Drawing.Point(16, 88);
            this.cb_RM_NA_1.Name = "cb_RM_NA_1";
            this.cb_RM_NA_1.Size = new System.Drawing.Size(82, 17);
            this.cb_RM_NA_1.TabIndex = 3;
            this.cb_RM_NA_1.Text = "RM Not-Auf";
            this.cb_RM_NA_1.UseVisualStyleBackColor = true;
            // 
            // cb_HSE_NA_1
            // 
            this.cb_HSE_NA_1.AutoSize = true;
            this.cb_HSE_NA_1.Location = new System.Drawing.Point(16, 65);
            this.cb_HSE_NA_1.Name = "cb_HSE_NA_1";
            this.cb_HSE_NA_1.Size = new System.Drawing.Size(87, 17);
            this.cb_HSE_NA_1.TabIndex = 2;
            this.cb_HSE_NA_1.Text = "HSE Not-Auf";
            this.cb_HSE_NA_1.UseVisualStyleBackColor = true;
            // 
            // cb_AlRM_1
            // 
            this.cb_AlRM_1.AutoSize = true;
            this.cb_AlRM_1.Location = new System.Drawing.Point(16, 42);
            this.cb_AlRM_1.Name = "cb_AlRM_1";
            this.cb_AlRM_1.Size = new System.Drawing.Size(109, 17);
            this.cb_AlRM_1.TabIndex = 1;
            this.cb_AlRM_1.Text = "Alarmzustand RM";
            this.cb_AlRM_1.UseVisualStyleBackColor = true;
            // 
            // cb_AlHSE_1
            // 
            this.cb_AlHSE_1.AutoSize = true;
            this.cb_AlHSE_1.Location = new System.Drawing.Point(16, 19);
            this.cb_AlHSE_1.Name = "cb_AlHSE_1";
            this.cb_AlHSE_1.Size = new System.Drawing.Size(114, 17);
            this.cb_AlHSE_1.TabIndex = 0;
            this.cb_AlHSE_1.Text = "Alarmzustand HSE";
            this.cb_AlHSE_1.UseVisualStyleBackColor = true;
            // 
            // gb_Rel_sch_2
            // 
            this.gb_Rel_sch_2.Controls.Add(this.mRelais2ML2Close);
            this.gb_Rel_sch_2.Controls.Add(this.mRelais2ML2Open);
            this.gb_Rel_sch_2.Controls.Add(this.mRelais2ML1Close);
            this.gb_Rel_sch_2.Controls.Add(this.mRelais2ML1Open);
            this.gb_Rel_sch_2.Controls.Add(this.cgb_Sammel_2);
            this.gb_Rel_sch_2.Controls.Add(this.cb_Wartung_rel2);
            this.gb_Rel_sch_2.Controls.Add(this.cb_Regen_2);
            this.gb_Rel_sch_2.Controls.Add(this.cb_Wind_2);
            this.gb_Rel_sch_2.Controls.Add(this.cb_Netz_2);
            this.gb_Rel_sch_2.Controls.Add(this.cb_Akku_2);
            this.gb_Rel_sch_2.Controls.Add(this.cb_NZ_2);
            this.gb_Rel_sch_2.Controls.Add(this.cb_RM_NA_2);
            this.gb_Rel_sch_2.Controls.Add(this.cb_HSE_NA_2);
            this.gb_Rel_sch_2.Controls.Add(this.cb_AlRM_2);
            this.gb_Rel_sch_2.Controls.Add(this.cb_AlHSE_2);
            this.gb_Rel_sch_2.Location = new System.Drawing.Point(6, 19);
            this.gb_Rel_sch_2.Name = "gb_Rel_sch_2";
            this.gb_Rel_sch_2.Size = new System.Drawing.Size(236, 367);
            this.gb_Rel_sch_2.TabIndex = 15;
            this.gb_Rel_sch_2.TabStop = false;
            this.gb_Rel_sch_2.Text = "Relais schaltet bei";
            // 
            // mRelais2ML2Close
            // 
            this.mRelais2ML2Close.AutoSize = true;
            this.mRelais2ML2Close.Location = new System.Drawing.Point(16, 341);
            this.mRelais2ML2Close.Name = "mRelais2ML2Close";
            this.mRelais2ML2Close.Size = new System.Drawing.Size(63, 17);
            this.mRelais2ML2Close.TabIndex = 34;
            this.mRelais2ML2Close.Text = "ML2 Zu";
            this.mRelais2ML2Close.UseVisualStyleBackColor = true;
            // 
            // mRelais2ML2Open
            // 
            this.mRelais2ML2Open.AutoSize = true;
            this.mRelais2ML2Open.Location = new System.Drawing.Point(16, 318);
            this.mRelais2ML2Open.Name = "mRelais2ML2Open";
            this.mRelais2ML2Open.Size = new System.Drawing.Size(66, 17);
            this.mRelais2ML2Open.TabIndex = 33;
            this.mRelais2ML2Open.Text = "ML2 Auf";
            this.mRelais2ML2Open.UseVisualStyleBackColor = true;
            // 
            // mRelais2ML1Close
            // 
            this.mRelais2ML1Close.AutoSize = true;
            this.mRelais2ML1Close.Location = new System.Drawing.Point(16, 295);
            this.mRelais2ML1Close.Name = "mRelais2ML1Close";
            this.mRelais2ML1Close.Size = new System.Drawing.Size(63, 17);
            this.mRelais2ML1Close.TabIndex = 32;
            this.mRelais2ML1Close.Text = "ML1 Zu";
            this.mRelais2ML1Close.UseVisualStyleBackColor = true;
            // 
            // mRelais2ML1Open
            // 
            this.mRelais2ML1Open.AutoSize = true;
            this.mRelais2ML1Open.Location = new System.Drawing.Point(16, 272);
            this.mRelais2ML1Open.Name = "mRelais2ML1Open";
            this.mRelais2ML1Open.Size = new System.Drawing.Size(66, 17);
            this.mRelais2ML1Open.TabIndex = 31;
            this.mRelais2ML1Open.Text = "ML1 Auf";
            this.mRelais2ML1Open.UseVisualStyleBackColor = true;
            // 
            // cgb_Sammel_2
            // 
            this.cgb_Sammel_2.AutoSize = true;
            this.cgb_Sammel_2.Location = new System.Drawing.Point(16, 249);
            this.cgb_Sammel_2.Name = "cgb_Sammel_2";
            this.cgb_Sammel_2.Size = new System.Drawing.Size(80, 17);
            this.cgb_Sammel_2.TabIndex = 26;
            this.cgb_Sammel_2.Text = "checkBox1";
            this.cgb_Sammel_2.UseVisualStyleBackColor = true;
            // 
            // cb_Wartung_rel2
            // 
            this.cb_Wartung_rel2.AutoSize = true;
            this.cb_Wartung_rel2.Location = new System.Drawing.Point(16, 226);
            this.cb_Wartung_rel2.Name = "cb_Wartung_rel2";
            this.cb_Wartung_rel2.Size = new System.Drawing.Size(67, 17);
            this.cb_Wartung_rel2.TabIndex = 15;
            this.cb_Wartung_rel2.Text = "Wartung";
            this.cb_Wartung_rel2.UseVisualStyleBackColor = true;
            // 
            // cb_Regen_2
            // 
            this.cb_Regen_2.AutoSize = true;
            this.cb_Regen_2.Location = new System.Drawing.Point(16, 203);
            this.cb_Regen_2.Name = "cb_Regen_2";
            this.cb_Regen_2.Size = new System.Drawing.Size(58, 17);
            this.cb_Regen_2.TabIndex = 13;
            this.cb_Regen_2.Text = "Regen";
            this.cb_Regen_2.UseVisualStyleBackColor = true;
            // 
            // cb_Wind_2
            // 
            this.cb_Wind_2.AutoSize = true;
            this.cb_Wind_2.Location = new System.Drawing.Point(16, 180);
            this.cb_Wind_2.Name = "cb_Wind_2";
            this.cb_Wind_2.Size = new System.Drawing.Size(51, 17);
            this.cb_Wind_2.TabIndex = 12;
            this.cb_Wind_2.Text = "Wind";
            this.cb_Wind_2.UseVisualStyleBackColor = true;
            // 
            // cb_Netz_2
            // 
            this.cb_Netz_2.AutoSize = true;
            this.cb_Netz_2.Location = new System.Drawing.Point(16, 157);
            this.cb_Netz_2.Name = "cb_Netz_2";
            this.cb_Netz_2.Size = new System.Drawing.Size(83, 17);
            this.cb_Netz_2.TabIndex = 7;
            this.cb_Netz_2.Text = "Netzstörung";
            this.cb_Netz_2.UseVisualStyleBackColor = true;
            // 
            // cb_Akku_2
            // 
            this.cb_Akku_2.AutoSize = true;
            this.cb_Akku_2.Location = new System.Drawing.Point(16, 134);
            this.cb_Akku_2.Name = "cb_Akku_2";
            this.cb_Akku_2.Size = new System.Drawing.Size(86, 17);
            this.cb_Akku_2.TabIndex = 6;
            this.cb_Akku_2.Text = "Akkustörung";
            this.cb_Akku_2.UseVisualStyleBackColor = true;
            // 
            // cb_NZ_2
            // 
            this.cb_NZ_2.AutoSize = true;
            this.cb_NZ_2.Location = new System.Drawing.Point(16, 111);
            this.cb_NZ_2.Name = "cb_NZ_2";
            this.cb_NZ_2.Size = new System.Drawing.Size(97, 17);
            this.cb_NZ_2.TabIndex = 4;
            this.cb_NZ_2.Text = "Not-Zu betätigt";
            this.cb_NZ_2.UseVisualStyleBackColor = true;
            // 
            // cb_RM_NA_2
            // 
            this.cb_RM_NA_2.AutoSize = true;
            this.cb_RM_NA_2.Location = new System.Drawing.Point(16, 88);
            this.cb_RM_NA_2.Name = "cb_RM_NA_2";
            this.cb_RM_NA_2.Size = new System.Drawing.Size(82, 17);
            this.cb_RM_NA_2.TabIndex = 3;
            this.cb_RM_NA_2.Text = "RM Not-Auf";
            this.cb_RM_NA_2.UseVisualStyleBackColor = true;
            // 
            // cb_HSE_NA_2
            // 
            this.cb_HSE_NA_2.AutoSize = true;
            this.cb_HSE_NA_2.Location = new System.Drawing.Point(16, 65);
            this.cb_HSE_NA_2.Name = "cb_HSE_NA_2";
            this.cb_HSE_NA_2.Size = new System.Drawing.Size(138, 17);
            this.cb_HSE_NA_2.TabIndex = 2;
            this.cb_HSE_NA_2.Text = "HSE Not-Auf (Totmann)";
            this.cb_HSE_NA_2.UseVisualStyleBackColor = true;
            // 
            // cb_AlRM_2
            // 
            this.cb_AlRM_2.AutoSize = true;
            this.cb_AlRM_2.Location = new System.Drawing.Point(16, 42);
            this.cb_AlRM_2.Name = "cb_AlRM_2";
            this.cb_AlRM_2.Size = new System.Drawing.Size(109, 17);
            this.cb_AlRM_2.TabIndex = 1;
            this.cb_AlRM_2.Text = "Alarmzustand RM";
            this.cb_AlRM_2.UseVisualStyleBackColor = true;
            // 
            // cb_AlHSE_2
            // 
            this.cb_AlHSE_2.AutoSize = true;
            this.cb_AlHSE_2.Location = new System.Drawing.Point(16, 19);
            this.cb_AlHSE_2.Name = "cb_AlHSE_2";
            this.cb_AlHSE_2.Size = new System.Drawing.Size(114, 17);
            this.cb_AlHSE_2.TabIndex = 0;
            this.cb_AlHSE_2.Text = "Alarmzustand HSE";
            this.cb_AlHSE_2.UseVisualStyleBackColor = true;
            // 
            // cb_Rel_inv_2
            // 
            this.cb_Rel_inv_2.AutoSize = true;
            this.cb_Rel_inv_2.Location = new System.Drawing.Point(6, 392);
            this.cb_Rel_inv_2.Name = "cb_Rel_inv_2";
            this.cb_Rel_inv_2.Size = new System.Drawing.Size(107, 17);
            this.cb_Rel_inv_2.TabIndex = 18;
            this.cb_Rel_inv_2.Text = "Relais invertieren";
            this.cb_Rel_inv_2.UseVisualStyleBackColor = true;
            // 
            // gb_MRel2
            // 
            this.gb_MRel2.Controls.Add(this.l_SigDauer2);
            this.gb_MRel2.Controls.Add(this.cb_Rel_inv_2);
            this.gb_MRel2.Controls.Add(this.gb_Rel_sch_2);
            this.gb_MRel2.Location = new System.Drawing.Point(286, 12);
            this.gb_MRel2.Name = "gb_MRel2";
            this.gb_MRel2.Size = new System.Drawing.Size(248, 476);
            this.gb_MRel2.TabIndex = 24;
            this.gb_MRel2.TabStop = false;
            this.gb_MRel2.Text = "Melderelais - REL65 2";
            // 
            // l_SigDauer2
            // 
            this.l_SigDauer2.Controls.Add(this.nud_SigDauer2);
            this.l_SigDauer2.Controls.Add(this.l_SigDauer2P2);
            this.l_SigDauer2.Location = new System.Drawing.Point(6, 415);
            this.l_SigDauer2.Name = "l_SigDauer2";
            this.l_SigDauer2.Size = new System.Drawing.Size(236, 51);
            this.l_SigDauer2.TabIndex = 25;
            this.l_SigDauer2.TabStop = false;
            this.l_SigDauer2.Text = "Signaldauer:";
            // 
            // nud_SigDauer2
            // 
            this.nud_SigDauer2.Location = new System.Drawing.Point(12, 19);
            this.nud_SigDauer2.Maximum = new decimal(new int[] {
            1200,
            0,
            0,
            0});
            this.nud_SigDauer2.Name = "nud_SigDauer2";
            this.nud_SigDauer2.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.nud_SigDauer2.Size = new System.Drawing.Size(92, 20);
            this.nud_SigDauer2.TabIndex = 22;
            this.nud_SigDauer2.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // l_SigDauer2P2
            // 
            this.l_SigDauer2P2.AutoEllipsis = true;
            this.l_SigDauer2P2.Location = new System.Drawing.Point(110, 21);
            this.l_SigDauer2P2.Name = "l_SigDauer2P2";
            this.l_SigDauer2P2.Size = new System.Drawing.Size(120, 13);
            this.l_SigDauer2P2.TabIndex = 23;
            this.l_SigDauer2P2.Text = "s (0 = Dauersignal)";
            // 
            // cb_Sammel_HSE_short
            // 
            this.cb_Sammel_HSE_short.AutoEllipsis = true;
            this.cb_Sammel_HSE_short.Location = new System.Drawing.Point(15, 19);
            this.cb_Sammel_HSE_short.Name = "cb_Sammel_HSE_short";
            this.cb_Sammel_HSE_short.Size = new System.Drawing.Size(163, 17);
            this.cb_Sammel_HSE_short.TabIndex = 0;
            this.cb_Sammel_HSE_short.Text = "HSE Kurzschluss";
            this.cb_Sammel_HSE_short.UseVisualStyleBackColor = true;
            // 
            // cb_Sammel_HSE_Bruch
            // 
            this.cb_Sammel_HSE_Bruch.AutoEllipsis = true;
            this.cb_Sammel_HSE_Bruch.Location = new System.Drawing.Point(15, 42);
            this.cb_Sammel_HSE_Bruch.Name = "cb_Sammel_HSE_Bruch";
            this.cb_Sammel_HSE_Bruch.Size = new System.Drawing.Size(163, 17);
            this.cb_Sammel_HSE_Bruch.TabIndex = 1;
            this.cb_Sammel_HSE_Bruch.Text = "HSE Bruch";
            this.cb_Sammel_HSE_Bruch.UseVisualStyleBackColor = true;
            // 
            // cb_Sammel_RM_short
            // 
            this.cb_Sammel_RM_short.AutoEllipsis = true;
            this.cb_Sammel_RM_short.Location = new System.Drawing.Point(15, 65);
            this.cb_Sammel_RM_short.Name = "cb_Sammel_RM_short";
            this.cb_Sammel_RM_short.Size = new System.Drawing.Size(163, 17);
            this.cb_Sammel_RM_short.TabIndex = 2;
            this.cb_Sammel_RM_short.Text = "RM Kurzschluss";
            this.cb_Sammel_RM_short.UseVisualStyleBackColor = true;
            // 
            // cb_Sammel_RM_Bruch
            // 
            this.cb_Sammel_RM_Bruch.AutoEllipsis = true;
            this.cb_Sammel_RM_Bruch.Location = new System.Drawing.Point(15, 88);
            this.cb_Sammel_RM_Bruch.Name = "cb_Sammel_RM_Bruch";
            this.cb_Sammel_RM_Bruch.Size = new System.Drawing.Size(163, 17);
            this.cb_Sammel_RM_Bruch.TabIndex = 3;
            this.cb_Sammel_RM_Bruch.Text = "RM Bruch";
            this.cb_Sammel_RM_Bruch.UseVisualStyleBackColor = true;
            // 
            // cb_Sammel_NZ_fail
            // 
            this.cb_Sammel_NZ_fail.AutoEllipsis = true;
            this.cb_Sammel_NZ_fail.Location = new System.Drawing.Point(184, 19);
            this.cb_Sammel_NZ_fail.Name = "cb_Sammel_NZ_fail";
            this.cb_Sammel_NZ_fail.Size = new System.Drawing.Size(148, 17);
            this.cb_Sammel_NZ_fail.TabIndex = 4;
            this.cb_Sammel_NZ_fail.Text = "Not-Zu Fehler";
            this.cb_Sammel_NZ_fail.UseVisualStyleBackColor = true;
            // 
            // cb_Sammel_Netz
            // 
            this.cb_Sammel_Netz.AutoEllipsis = true;
            this.cb_Sammel_Netz.Location = new System.Drawing.Point(184, 42);
            this.cb_Sammel_Netz.Name = "cb_Sammel_Netz";
            this.cb_Sammel_Netz.Size = new System.Drawing.Size(148, 17);
            this.cb_Sammel_Netz.TabIndex = 5;
            this.cb_Sammel_Netz.Text = "Netzausfall";
            this.cb_Sammel_Netz.UseVisualStyleBackColor = true;
            // 
            // cb_Sammel_Akku
            // 
            this.cb_Sammel_Akku.AutoEllipsis = true;
            this.cb_Sammel_Akku.Location = new System.Drawing.Point(184, 65);
            this.cb_Sammel_Akku.Name = "cb_Sammel_Akku";
            this.cb_Sammel_Akku.Size = new System.Drawing.Size(147, 17);
            this.cb_Sammel_Akku.TabIndex = 6;
            this.cb_Sammel_Akku.Text = "Akkustörung";
            this.cb_Sammel_Akku.UseVisualStyleBackColor = true;
            // 
            // cb_Sammel_short
            // 
            this.cb_Sammel_short.AutoEllipsis = true;
            this.cb_Sammel_short.Location = new System.Drawing.Point(184, 88);
            this.cb_Sammel_short.Name = "cb_Sammel_short";
            this.cb_Sammel_short.Size = new System.Drawing.Size(147, 17);
            this.cb_Sammel_short.TabIndex = 7;
            this.cb_Sammel_short.Text = "Kurzschluss Anzeige";
            this.cb_Sammel_short.UseVisualStyleBackColor = true;
            // 
            // cb_Sammel_Bus
            // 
            this.cb_Sammel_Bus.AutoEllipsis = true;
            this.cb_Sammel_Bus.Location = new System.Drawing.Point(338, 19);
            this.cb_Sammel_Bus.Name = "cb_Sammel_Bus";
            this.cb_Sammel_Bus.Size = new System.Drawing.Size(164, 17);
            this.cb_Sammel_Bus.TabIndex = 8;
            this.cb_Sammel_Bus.Text = "Busstörung";
            this.cb_Sammel_Bus.UseVisualStyleBackColor = true;
            // 
            // cb_Sammel_ML1
            // 
            this.cb_Sammel_ML1.AutoEllipsis = true;
            this.cb_Sammel_ML1.Location = new System.Drawing.Point(338, 42);
            this.cb_Sammel_ML1.Name = "cb_Sammel_ML1";
            this.cb_Sammel_ML1.Size = new System.Drawing.Size(164, 17);
            this.cb_Sammel_ML1.TabIndex = 9;
            this.cb_Sammel_ML1.Text = "Motorlinie 1";
            this.cb_Sammel_ML1.UseVisualStyleBackColor = true;
            // 
            // cb_Sammel_ML2
            // 
            this.cb_Sammel_ML2.AutoEllipsis = true;
            this.cb_Sammel_ML2.Location = new System.Drawing.Point(337, 65);
            this.cb_Sammel_ML2.Name = "cb_Sammel_ML2";
            this.cb_Sammel_ML2.Size = new System.Drawing.Size(165, 17);
            this.cb_Sammel_ML2.TabIndex = 10;
            this.cb_Sammel_ML2.Text = "Motorlinie 2";
            this.cb_Sammel_ML2.UseVisualStyleBackColor = true;
            // 
            // cb_Sammel_ext_RM_Err
            // 
            this.cb_Sammel_ext_RM_Err.AutoEllipsis = true;
            this.cb_Sammel_ext_RM_Err.Location = new System.Drawing.Point(337, 88);
            this.cb_Sammel_ext_RM_Err.Name = "cb_Sammel_ext_RM_Err";
            this.cb_Sammel_ext_RM_Err.Size = new System.Drawing.Size(165, 17);
            this.cb_Sammel_ext_RM_Err.TabIndex = 12;
            this.cb_Sammel_ext_RM_Err.Text = "ext. RM Fehler";
            this.cb_Sammel_ext_RM_Err.UseVisualStyleBackColor = true;
            // 
            // gb_SammelStör
            // 
            this.gb_SammelStör.Controls.Add(this.cb_Sammel_ext_RM_Err);
            this.gb_SammelStör.Controls.Add(this.cb_Sammel_HSE_short);
            this.gb_SammelStör.Controls.Add(this.cb_Sammel_NZ_fail);
            this.gb_SammelStör.Controls.Add(this.cb_Sammel_Bus);
            this.gb_SammelStör.Controls.Add(this.cb_Sammel_ML2);
            this.gb_SammelStör.Controls.Add(this.cb_Sammel_HSE_Bruch);
            this.gb_SammelStör.Controls.Add(this.cb_Sammel_RM_short);
            this.gb_SammelStör.Controls.Add(this.cb_Sammel_ML1);
            this.gb_SammelStör.Controls.Add(this.cb_Sammel_RM_Bruch);
            this.gb_SammelStör.Controls.Add(this.cb_Sammel_short);
            this.gb_SammelStör.Controls.Add(this.cb_Sammel_Netz);
            this.gb_SammelStör.Controls.Add(this.cb_Sammel_Akku);
            this.gb_SammelStör.Location = new System.Drawing.Point(26, 494);
            this.gb_SammelStör.Name = "gb_SammelStör";
            this.gb_SammelStör.Size = new System.Drawing.Size(508, 120);
            this.gb_SammelStör.TabIndex = 28;
            this.gb_SammelStör.TabStop = false;
            this.gb_SammelStör.Text = "Störauswertung der Zentrale";
            // 
            // SensorModulEigenschaften
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.White;
            this.Controls.Add(this.gb_SammelStör);
            this.Controls.Add(this.gb_MRel1);
            this.Controls.Add(this.gb_MRel2);
            this.Name = "SensorModulEigenschaften";
            this.Size = new System.Drawing.Size(555, 625);
            this.gb_MRel1.ResumeLayout(false);
            this.gb_MRel1.PerformLayout();
            this.l_SigDauer1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.nud_SigDauer1)).EndInit();
            this.gb_Rel_sch_1.ResumeLayout(false);
            this.gb_Rel_sch_1.PerformLayout();
            this.gb_Rel_sch_2.ResumeLayout(false);
            this.gb_Rel_sch_2.PerformLayout();
            this.gb_MRel2.ResumeLayout(false);
            this.gb_MRel2.PerformLayout();
            this.l_SigDauer2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.nud_SigDauer2)).EndInit();
            this.gb_SammelStör.ResumeLayout(false);
            this.ResumeLayout(false);

        }
        #endregion

        /// <summary>
        /// Holds relay 2's trigger boxes and is enabled or disabled with gb_MRel2.
        /// </summary>
        private GroupBox gb_Rel_sch_2;
        /// <summary>
        /// Hidden by the constructor when isLSF is set. Maps to word 6 bit 0x2000.
        /// </summary>
        private CheckBox cb_Regen_2;
        private CheckBox cb_Wind_2;
        private CheckBox cb_Netz_2;
        private CheckBox cb_Akku_2;
        private CheckBox cb_NZ_2;
        private CheckBox cb_RM_NA_2;
        /// <summary>
        /// Its text comes from a different resource key than relay 1's box. HSEStatus enables,
        /// disables and clears it.
        /// </summary>
        private CheckBox cb_HSE_NA_2;
        /// <summary>
        /// Cleared and disabled by modifyDriveLineCount for a small unit.
        /// </summary>
        private CheckBox cb_AlRM_2;
        private CheckBox cb_AlHSE_2;
        /// <summary>
        /// Maps to word 9 bit 0x0002.
        /// </summary>
        private CheckBox cb_Rel_inv_2;
        /// <summary>
        /// Passed to setElementEnabled by adjustLicense, which locks or unlocks all of relay 2's
        /// settings.
        /// </summary>
        private GroupBox gb_MRel2;
        /// <summary>
        /// Maps to word 9 bit 0x0001.
        /// </summary>
        private CheckBox cb_Rel_inv_1;
        private GroupBox gb_Rel_sch_1;
        private CheckBox cb_Regen_1;
        private CheckBox cb_Wind_1;
        private CheckBox cb_Netz_1;
        private CheckBox cb_Akku_1;
        private CheckBox cb_NZ_1;
        private CheckBox cb_RM_NA_1;
        private CheckBox cb_HSE_NA_1;
        private CheckBox cb_AlRM_1;
        private CheckBox cb_AlHSE_1;
        /// <summary>
        /// Relay 1 counterpart of gb_MRel2, locked and unlocked by the same rule in adjustLicense.
        /// </summary>
        private GroupBox gb_MRel1;

        private Label l_SigDauer1P2;
        /// <summary>
        /// Range 0..1200 from the designer. Maps to word 30, and out-of-range stored values are
        /// clamped to the maximum on load.
        /// </summary>
        private NumericUpDown nud_SigDauer1;

        private Label l_SigDauer2P2;
        /// <summary>
        /// Same range as nud_SigDauer1. Maps to word 31.
        /// </summary>
        private NumericUpDown nud_SigDauer2;
        /// <summary>
        /// A GroupBox holding nud_SigDauer1 and its unit label. Its Text is set from resources.
        /// </summary>
        private GroupBox l_SigDauer1;
        private GroupBox l_SigDauer2;
        private CheckBox cb_Wartung_rel1;
        private CheckBox cb_Wartung_rel2;
        /// <summary>
        /// Relay 1's collective-alarm flag, word 5 bit 0x0020. adjustCulture toggles it so a
        /// checked box raises CheckedChanged again.
        /// </summary>
        private CheckBox cgb_Sammel_1;
        /// <summary>
        /// Relay 2's collective-alarm flag, word 6 bit 0x0020.
        /// </summary>
        private CheckBox cgb_Sammel_2;
        /// <summary>
        /// Word 4 bit 0x0002. HSEStatus sets both its Enabled and Checked state.
        /// </summary>
        private CheckBox cb_Sammel_HSE_short;
        private CheckBox cb_Sammel_HSE_Bruch;
        /// <summary>
        /// Word 4 bit 0x0008. RMStatus sets both its Enabled and Checked state.
        /// </summary>
        private CheckBox cb_Sammel_RM_short;
        private CheckBox cb_Sammel_RM_Bruch;
        private CheckBox cb_Sammel_NZ_fail;
        private CheckBox cb_Sammel_Netz;
        private CheckBox cb_Sammel_Akku;
        private CheckBox cb_Sammel_short;
        private CheckBox cb_Sammel_Bus;
        private CheckBox cb_Sammel_ML1;
        /// <summary>
        /// Word 4 bit 0x0800. The constructor hides and clears it for a small unit.
        /// </summary>
        private CheckBox cb_Sammel_ML2;
        /// <summary>
        /// Word 4 bit 0x2000. Enabled through setExtRMFailureStatus, and adjustCulture does not
        /// relabel it, so its designer text stays.
        /// </summary>
        private CheckBox cb_Sammel_ext_RM_Err;
        /// <summary>
        /// Unlocked only with a licence, regardless of isZach.
        /// </summary>
        private System.Windows.Forms.GroupBox gb_SammelStör;
        private System.Windows.Forms.CheckBox mRelais1ML2Close;
        private System.Windows.Forms.CheckBox mRelais1ML2Open;
        private System.Windows.Forms.CheckBox mRelais1ML1Close;
        private System.Windows.Forms.CheckBox mRelais1ML1Open;
        /// <summary>
        /// Word 8 bit 0x0080, the relay 2 counterpart of mRelais1ML2Close.
        /// </summary>
        private System.Windows.Forms.CheckBox mRelais2ML2Close;
        private System.Windows.Forms.CheckBox mRelais2ML2Open;
        private System.Windows.Forms.CheckBox mRelais2ML1Close;
        /// <summary>
        /// Word 8 bit 0x0010, the relay 2 counterpart of mRelais1ML1Open.
        /// </summary>
        private System.Windows.Forms.CheckBox mRelais2ML1Open;
        #endregion
    }
}
