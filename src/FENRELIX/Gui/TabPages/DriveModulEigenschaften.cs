/*
 * Edits the operating parameters of one drive line, stored as bits and words in the configuration
 * array returned by cfg.GetKonfig(). LoadBetriebsparameter copies those values into the controls,
 * and SaveBetriebsparameter writes them back, mostly through SetOption. The `type` field decides
 * which line is handled. Both lines use the same words but different bits. They share word 32, and
 * they split words 36 and 37 by byte. Event handlers keep the push-and-hold (Totmann) and latching
 * (Selbsthaltung) groups opposite to each other, warn about risky combinations, and report
 * critical choices to the main GUI. adjustLicense runs at the end of every load and enables or
 * locks controls according to the licence level.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Text;
using System.Windows.Forms;
using System.Xml.Serialization;
using System.Resources;
using System.Globalization;

using FENRELIX;
using FENRELIX.Helper;

using VelriNex.Konfig;
using VelriNex.Gui;
using FENRELIX.Gui;


using VelriNex.ProductRegistration;



namespace FENRELIX.Gui.TabPages {
    /// <summary>
    /// Implements the culture and operating-parameter interfaces for one drive line. Motorlinie1
    /// selects the first bit layout, and any other `type` value selects the second.
    /// </summary>
    class DriveModulEigenschaften : System.Windows.Forms.UserControl, ICulture, IBetriebsPar {

        /// <summary>
        /// Compared only against Motorlinie1 in Load, Save, adjustCulture and
        /// tb_GasDauer_ValueChanged, and against Motorlinie2 in rb_Motor_CheckedChanged. The
        /// parameterless constructor leaves it at the enum default.
        /// </summary>
        private VelriNex.Konfig.VelriNexElements type;

        private bool displaying = false; // The caption window is displayed. 
        /// <summary>
        /// Holds the last value passed to HSEStatus. RMStatus reads it, so the order of those two
        /// calls matters.
        /// </summary>
        private bool hsedis = false;
        private TN_Zentrale mZentrale;
        /// <summary>
        /// Text of the tooltip shown over locked controls. It stays empty until adjustCulture finds
        /// its resource keys.
        /// </summary>
        string lizenztext = "";
        

        /// <summary>
        /// German default warning shared by LüftProblem and RWAProblem. adjustCulture replaces it
        /// together with the caption below.
        /// </summary>
        private string s_LaufTot = "Es wurden eine ZU Totmann Funktion und die zugeörige AUF Laufzeitfunktion ausgewählt!\nHierbei muss sichergestellt sein, dass die Antriebe über den Taster komplett zugefahren werden,da ansonsten die AUF Laufzeit nicht eingehalten werden kann.";
        private string s_LaufTotCap = "Funktionsüberschneidung!";
        #region UI

        private System.ComponentModel.IContainer components;
        private System.Windows.Forms.GroupBox gb_LueftTastfkt;
        private System.Windows.Forms.Label l_LaufZinAufR;
        private System.Windows.Forms.NumericUpDown tb_Laufzeit;
        private System.Windows.Forms.GroupBox gb_Laufzeit;
        private System.Windows.Forms.CheckBox cb_Tzu;
        private System.Windows.Forms.CheckBox cb_Tauf;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.Label l_AntriebSchlNach;
        private GroupBox mDelayGb;
        private Label label10;
        private NumericUpDown tBMotorlinienAbschalt;
        private FENRELIX.Helper.CheckGroupBox cgb_Lüft_Lauf;
        private FENRELIX.Helper.CheckGroupBox cgb_Lüft_dau;
        private FENRELIX.Helper.CheckGroupBox cgb_Totmann;
        private GroupBox gb_Lon;
        private CheckBox cb_Lüft_Bus;
        /// <summary>
        /// Built on its own container rather than `components`, so Dispose releases it separately.
        /// </summary>
        private ToolTip labelsToolTip = new ToolTip(new System.ComponentModel.Container());
        private FENRELIX.Helper.CheckGroupBox cgb_NA_Lauf;
        private Label label4;
        private Label l_NALaufZinAufR;
        private NumericUpDown numericUpDown2;
        private GroupBox gb_NA_Laufr;
        private RadioButton rb_HseNotAuf;
        private RadioButton rb_HseNotZu;
        private FENRELIX.Helper.CheckGroupBox cgb_Selbsth;
        private CheckBox cb_Szu;
        private CheckBox cb_Sauf;
        private GroupBox gb_Power;
        private GroupBox gb_NotZu;
        private CheckBox cb_NotZuTotmann;
        private CheckBox cb_NotAufTotmann;
        private GroupBox gb_Betrieb;
        private RadioButton rb_MGas;
        private RadioButton rb_MMag;
        private RadioButton rb_Mstd;
        private Label l_imp_expl;
        private Label l_impUnits;
        private Label l_imp;
        private NumericUpDown tb_GasDauer;
        private CheckBox cb_L_L_Bus;
        private CheckBox cb_A_L_Bus;
        private CheckBox cb_PW_Zu_Lüft;
        private NumericUpDown tb_AutoZu;
        private CheckBox cb_AufBeiNetz;
        private CheckBox cb_ZuBeiNetz;
        private Label mPowerOffDriveLineDelayLbl;
        private Label mSwitchDelayLbl;
        private Label mPowerOnDelayLbl;
        private Label mUnitMSec2;
        private NumericUpDown mSwitchDelay;
        private Label mUnitMSec1;
        private NumericUpDown mPowerOnDelay;
        #endregion
        #region Standard Funktionen
        /// <summary>
        /// Leaves `type` and mZentrale unset, so Load and Save follow the second-line layout unless
        /// the enum default equals Motorlinie1. Basisinit still needs the main GUI to exist.
        /// </summary>
        public DriveModulEigenschaften() {
            InitializeComponent();

            Basisinit();
        }

        /// <summary>
        /// `type` is stored before InitializeComponent because handlers that fire during setup and
        /// loading read it.
        /// </summary>
        public DriveModulEigenschaften(VelriNex.Konfig.VelriNexElements type, TN_Zentrale zentrale) {
            this.type = type;
            this.mZentrale = zentrale;

            InitializeComponent();
            // Hiding only changes visibility. SaveBetriebsparameter still writes the bits of the
            // hidden controls from their current state.
            if (zentrale.GetKonfig().isLSF()) {
                gb_Lon.Visible = false;
                gb_Betrieb.Visible = false;
                cgb_Lüft_Lauf.Visible = false;
                cb_NotAufTotmann.Visible = false;
                gb_NA_Laufr.Visible = false;
            }

            Basisinit();
        }

        /// <summary>
        /// Releases the designer container and the separately created tooltip when disposing is
        /// true.
        /// </summary>
        protected override void Dispose(bool disposing) {
            if (disposing && (components != null)) {
                components.Dispose();
            }
            if (disposing) {
                labelsToolTip.Dispose();
            }
            base.Dispose(disposing);
        }
        #endregion

        public static int getDelayTime(ushort value, VelriNexElements driveLine) {
            int result = 0;
            switch (driveLine) {
                case VelriNexElements.Motorlinie1:
                    result = ((value & 0xFF)) * 100;
                    break;
                case VelriNexElements.Motorlinie2:
                    result = (((value & 0xFF00) >> 8)) * 100;
                    break;
            }
            return result;
        }

        #region IBetriebspar Member
        /// <summary>
        /// Controls are loaded in a fixed order. The motor mode comes first, because its radio
        /// handler overwrites the delays and the shut-off time with defaults. The delays and the
        /// shut-off time are loaded later and replace those defaults.
        /// </summary>
        public void LoadBetriebsparameter(VelriNex.Konfig.Konfiguration cfg) {
            if (type == VelriNex.Konfig.VelriNexElements.Motorlinie1) {
                // Bits 11 and 13 of word 1 (mask 0x2800) hold the line-1 mode: neither bit means
                // standard, bit 13 alone means gas, and bit 11 alone means magnet. If both bits
                // are set, none of the three tests matches and the radio buttons keep their
                // previous state.
                if ((cfg.GetKonfig()[1] & 0x2800) == 0) {
                    this.rb_Mstd.Checked = true;
                }

                if ((cfg.GetKonfig()[1] & 0x2800) == (1 << 13)) {
                    this.rb_MGas.Checked = true;
                }

                if ((cfg.GetKonfig()[1] & 0x2800) == (1 << 11)) {
                    this.rb_MMag.Checked = true;
                }

                // Word 34 bit 2 and word 9 bit 11 are the line-1 positions. The else branch uses
                // bit 3 and bit 12 instead.
                this.cb_PW_Zu_Lüft.Checked = ((cfg.GetKonfig()[34] & (1 << 2)) == 0x00 ? false : true);
                this.cb_A_L_Bus.Checked = ((cfg.GetKonfig()[9] & (1 << 11)) == 0x00 ? false : true);

                // The group is switched before the individual boxes. Switching it runs handlers
                // that force cb_Tauf on and clear cb_Sauf and cb_Szu, so the stored bits must be
                // applied afterwards to survive.
                SetCheckBoxesRight((cfg.GetKonfig()[0] & (1 << 2)) != 0, (cfg.GetKonfig()[0] & (1 << 3)) != 0);
                this.cb_Tauf.Checked = ((cfg.GetKonfig()[0] & (1 << 2)) == 0x00 ? false : true);
                this.cb_Tzu.Checked = ((cfg.GetKonfig()[0] & (1 << 3)) == 0x00 ? false : true);

                this.cb_Sauf.Checked = ((cfg.GetKonfig()[0] & (1 << 10)) == 0x00 ? false : true);
                this.cb_Szu.Checked = ((cfg.GetKonfig()[0] & (1 << 11)) == 0x00 ? false : true);

                // Word 0 bit 8 and word 34 bit 0 are the two power-failure options.
                // cb_AufBeiNetz_CheckedChanged keeps them mutually exclusive while they load.
                this.cb_ZuBeiNetz.Checked = ((cfg.GetKonfig()[0] & (1 << 8)) == 0x00 ? false : true);
                this.cb_AufBeiNetz.Checked = ((cfg.GetKonfig()[34] & (1 << 0)) == 0x00 ? false : true);

                try {
                    // NumericUpDown.Value throws outside Minimum..Maximum (0..600 s). A stored
                    // value above 600 loads as Maximum.
                    this.tBMotorlinienAbschalt.Value = cfg.GetKonfig()[2];
                } catch {
                    // Reached only if the Value setter throws. The stored word is clamped to the
                    // nearer limit of the control.
                    if (cfg.GetKonfig()[2] < this.tBMotorlinienAbschalt.Minimum) {
                        this.tBMotorlinienAbschalt.Value = this.tBMotorlinienAbschalt.Minimum;
                    }
                    if (cfg.GetKonfig()[2] > this.tBMotorlinienAbschalt.Maximum) {
                        this.tBMotorlinienAbschalt.Value = this.tBMotorlinienAbschalt.Maximum;
                    }
                }
                this.cb_Lüft_Bus.Checked = ((cfg.GetKonfig()[9] & (1 << 13)) == 0x00 ? false : true);
                // These three groups disable their inner controls while unchecked, as set in
                // InitializeComponent.
                this.cgb_Lüft_Lauf.Checked = ((cfg.GetKonfig()[1] & (1 << 0)) == 0x00 ? false : true);
                this.cgb_NA_Lauf.Checked = ((cfg.GetKonfig()[1] & (1 << 1)) == 0x00 ? false : true);
                this.cgb_Lüft_dau.Checked = ((cfg.GetKonfig()[1] & (1 << 4)) == 0x00 ? false : true);
                try {
                    // The word counts LOLEV_DELAY steps and is converted to seconds here. A result
                    // above the 60000 maximum throws and loads as Maximum.
                    this.tb_Laufzeit.Value = (VelriNex.Konfig.Konfiguration.LOLEV_DELAY * cfg.GetKonfig()[10]) / 1000;
                } catch {
                    this.tb_Laufzeit.Value = this.tb_Laufzeit.Maximum;
                }
                try {
                    this.numericUpDown2.Value = (VelriNex.Konfig.Konfiguration.LOLEV_DELAY * cfg.GetKonfig()[11]) / 1000;
                } catch {
                    this.numericUpDown2.Value = this.numericUpDown2.Maximum;
                }
                try {
                    // Word 14 holds seconds and is shown in minutes, so integer division drops the
                    // remainder. Example: 150 s loads as 2 min and is saved back as 120 s. A
                    // result above 1000 loads as Maximum.
                    this.tb_AutoZu.Value = cfg.GetKonfig()[14] / 60;
                } catch {
                    this.tb_AutoZu.Value = this.tb_AutoZu.Maximum;
                }
                // A single bit (bit 6) selects the direction. Clear means Not-Auf and set means
                // Not-Zu, so exactly one radio button ends up checked.
                this.rb_HseNotAuf.Checked = ((cfg.GetKonfig()[0] & (1 << 6)) == 0x00);
                this.rb_HseNotZu.Checked = ((cfg.GetKonfig()[0] & (1 << 6)) != 0x00);
                this.cb_NotAufTotmann.Checked = ((cfg.GetKonfig()[1] & (1 << 7)) != 0x00);
                this.cb_NotZuTotmann.Checked = ((cfg.GetKonfig()[0] & (1 << 14)) != 0x00);
                
                try {
                    // Word 32 is read in both branches, so both lines show the same pulse
                    // duration.
                    this.tb_GasDauer.Value = cfg.GetKonfig()[32];
                } catch {
                    this.tb_GasDauer.Value = this.tb_GasDauer.Maximum;
                }
                
                int mStopTime = getDelayTime(cfg.GetKonfig()[36], VelriNexElements.Motorlinie1);
                // A stored delay outside the control range loads as the nearest limit. Example:
                // byte 0 gives 0 ms and loads as 100 ms here.
                this.mSwitchDelay.Value = mStopTime > mSwitchDelay.Maximum ? mSwitchDelay.Maximum : mStopTime < mSwitchDelay.Minimum ? mSwitchDelay.Minimum : mStopTime;
                // Word 37's low byte is the power-on delay. A byte of 255 gives 25500 ms, which
                // loads as the 25000 maximum.
                int mStartTime = getDelayTime(cfg.GetKonfig()[37], VelriNexElements.Motorlinie1);
                this.mPowerOnDelay.Value = mStartTime > mPowerOnDelay.Maximum ? mPowerOnDelay.Maximum : mStartTime < mPowerOnDelay.Minimum ? mPowerOnDelay.Minimum : mStartTime;

            } else {
                if ((cfg.GetKonfig()[1] & 0x5000) == 0) {
                    this.rb_Mstd.Checked = true;
                }

                if ((cfg.GetKonfig()[1] & 0x5000) == (1 << 14)) {
                    this.rb_MGas.Checked = true;
                }

                if ((cfg.GetKonfig()[1] & 0x5000) == (1 << 12)) {
                    this.rb_MMag.Checked = true;
                }

                this.cb_PW_Zu_Lüft.Checked = ((cfg.GetKonfig()[34] & (1 << 3)) == 0x00 ? false : true);
                this.cb_A_L_Bus.Checked = ((cfg.GetKonfig()[9] & (1 << 12)) == 0x00 ? false : true);

                SetCheckBoxesRight((cfg.GetKonfig()[0] & (1 << 4)) != 0, (cfg.GetKonfig()[0] & (1 << 5)) != 0);
                this.cb_Tauf.Checked = ((cfg.GetKonfig()[0] & (1 << 4)) == 0x00 ? false : true);
                this.cb_Tzu.Checked = ((cfg.GetKonfig()[0] & (1 << 5)) == 0x00 ? false : true);

                this.cb_Sauf.Checked = ((cfg.GetKonfig()[0] & (1 << 12)) == 0x00 ? false : true);
                this.cb_Szu.Checked = ((cfg.GetKonfig()[0] & (1 << 13)) == 0x00 ? false : true);

                this.cb_ZuBeiNetz.Checked = ((cfg.GetKonfig()[0] & (1 << 9)) == 0x00 ? false : true);
                this.cb_AufBeiNetz.Checked = ((cfg.GetKonfig()[34] & (1 << 1)) == 0x00 ? false : true);

                try {
                    this.tBMotorlinienAbschalt.Value = cfg.GetKonfig()[3];
                } catch {
                    if (cfg.GetKonfig()[3] < this.tBMotorlinienAbschalt.Minimum) {
                        this.tBMotorlinienAbschalt.Value = this.tBMotorlinienAbschalt.Minimum;
                    }
                    if (cfg.GetKonfig()[3] > this.tBMotorlinienAbschalt.Maximum) {
                        this.tBMotorlinienAbschalt.Value = this.tBMotorlinienAbschalt.Maximum;
                    }
                }
                this.cb_Lüft_Bus.Checked = ((cfg.GetKonfig()[9] & (1 << 14)) == 0x00 ? false : true);
                this.cgb_Lüft_Lauf.Checked = ((cfg.GetKonfig()[1] & (1 << 2)) == 0x00 ? false : true);
                this.cgb_NA_Lauf.Checked = ((cfg.GetKonfig()[1] & (1 << 3)) == 0x00 ? false : true);
                this.cgb_Lüft_dau.Checked = ((cfg.GetKonfig()[1] & (1 << 5)) == 0x00 ? false : true);

                try {
                    this.tb_Laufzeit.Value = (VelriNex.Konfig.Konfiguration.LOLEV_DELAY * cfg.GetKonfig()[12]) / 1000;
                } catch {
                    this.tb_Laufzeit.Value = this.tb_Laufzeit.Maximum;
                }
                try {
                    this.numericUpDown2.Value = (VelriNex.Konfig.Konfiguration.LOLEV_DELAY * cfg.GetKonfig()[13]) / 1000;
                } catch {
                    this.numericUpDown2.Value = this.numericUpDown2.Maximum;
                }
                try {
                    this.tb_AutoZu.Value = cfg.GetKonfig()[15] / 60;
                } catch {
                    this.tb_AutoZu.Value = this.tb_AutoZu.Maximum;
                }
                
                this.rb_HseNotAuf.Checked = ((cfg.GetKonfig()[0] & (1 << 7)) == 0x00);
                this.rb_HseNotZu.Checked = ((cfg.GetKonfig()[0] & (1 << 7)) != 0x00);
                this.cb_NotAufTotmann.Checked = ((cfg.GetKonfig()[1] & (1 << 8)) != 0x00);
                this.cb_NotZuTotmann.Checked = ((cfg.GetKonfig()[0] & (1 << 15)) != 0x00);
                try {
                    this.tb_GasDauer.Value = cfg.GetKonfig()[32];
                } catch {
                    this.tb_GasDauer.Value = this.tb_GasDauer.Maximum;
                }

                int mStopTime = getDelayTime(cfg.GetKonfig()[36], VelriNexElements.Motorlinie2);
                this.mSwitchDelay.Value = mStopTime > mSwitchDelay.Maximum ? mSwitchDelay.Maximum : mStopTime < mSwitchDelay.Minimum ? mSwitchDelay.Minimum : mStopTime;
                int mStartTime = getDelayTime(cfg.GetKonfig()[37], VelriNexElements.Motorlinie2);
                this.mPowerOnDelay.Value = mStartTime > mPowerOnDelay.Maximum ? mPowerOnDelay.Maximum : mStartTime < mPowerOnDelay.Minimum ? mPowerOnDelay.Minimum : mStartTime;

            }
            // Called last, because the mode radio handler re-enables groups while loading. This
            // call applies the licence locks on top of that.
            adjustLicense();
        }

        /// <summary>
        /// Mirrors LoadBetriebsparameter. Each SetOption call passes a checked state, a word index
        /// and a mask that match the bits Load reads. Numeric fields are written directly into the
        /// word array.
        /// </summary>
        public void SaveBetriebsparameter(VelriNex.Konfig.Konfiguration cfg) {
            if (type == VelriNex.Konfig.VelriNexElements.Motorlinie1) {
                cfg.SetOption(this.cb_PW_Zu_Lüft.Checked, 34, 1 << 2);
                cfg.SetOption(this.cb_A_L_Bus.Checked, 9, 1 << 11);
                cfg.SetOption(this.cb_Tauf.Checked, 0, 1 << 2);
                cfg.SetOption(this.cb_Tzu.Checked, 0, 1 << 3);
                cfg.SetOption(this.cb_Sauf.Checked, 0, 1 << 10);
                cfg.SetOption(this.cb_Szu.Checked, 0, 1 << 11);
                cfg.SetOption(this.cb_ZuBeiNetz.Checked, 0, 1 << 8);
                cfg.SetOption(this.cb_AufBeiNetz.Checked, 34, 1<<0);
                try {
                    // The decimal-to-ushort cast throws OverflowException outside 0..65535. The
                    // empty catch then leaves the previous word unchanged.
                    cfg.GetKonfig()[2] = (ushort)this.tBMotorlinienAbschalt.Value;
                } catch {
                }
                cfg.SetOption(this.cb_Lüft_Bus.Checked, 9, 1 << 13);
                cfg.SetOption(this.cgb_Lüft_Lauf.Checked, 1, 1 << 0);
                cfg.SetOption(this.cgb_NA_Lauf.Checked, 1, 1 << 1);
                cfg.SetOption(this.cgb_Lüft_dau.Checked, 1, 1 << 4);
                try {
                    // Inverse of the load conversion. The cast drops the fraction, and a quotient
                    // above 65535 throws, leaving the old word in place.
                    cfg.GetKonfig()[10] = (ushort)((this.tb_Laufzeit.Value * 1000) / VelriNex.Konfig.Konfiguration.LOLEV_DELAY);
                } catch {
                }
                try {
                    cfg.GetKonfig()[11] = (ushort)((this.numericUpDown2.Value * 1000) / VelriNex.Konfig.Konfiguration.LOLEV_DELAY);
                } catch {
                }
                try {
                    // Minutes times 60. The 1000 maximum gives at most 60000, which fits the word.
                    cfg.GetKonfig()[14] = (ushort)((this.tb_AutoZu.Value * 60));
                } catch {
                }

                // Only Not-Zu is stored. Not-Auf is the cleared state of the same bit.
                cfg.SetOption(this.rb_HseNotZu.Checked, 0, 1 << 6);

                cfg.SetOption(this.cb_NotAufTotmann.Checked, 1, 1 << 7);
                cfg.SetOption(this.cb_NotZuTotmann.Checked, 0, 1 << 14);
                // Both mode bits are cleared first, so switching mode cannot leave the old bit
                // set. Standard mode ends with both bits clear.
                cfg.GetKonfig()[1] = (ushort)(cfg.GetKonfig()[1] & ~0x2800);
                if (rb_MGas.Checked) {
                    cfg.GetKonfig()[1] |= 1 << 13;
                }
                if (rb_MMag.Checked) {
                    cfg.GetKonfig()[1] |= 1 << 11;
                }
                try {
                    cfg.GetKonfig()[32] = (ushort)this.tb_GasDauer.Value;
                } catch {
                }


                // Milliseconds become 100 ms steps, and the int cast truncates, so 550 becomes 5.
                // The 25000 maximum gives 250, which fits a byte.
                int switchingTime = (int)(mPowerOnDelay.Value/100);
                int delaySwitchDelay = (int)(mSwitchDelay.Value / 100);
                cfg.GetKonfig()[36] = (ushort)((cfg.GetKonfig()[36] | 0x00FF) & (ushort)((delaySwitchDelay | 0xFF00)));
                cfg.GetKonfig()[37] = (ushort)((cfg.GetKonfig()[37] | 0x00FF) & (ushort)((switchingTime | 0xFF00)));

            } else {
                cfg.SetOption(this.cb_PW_Zu_Lüft.Checked, 34, 1 << 3);
                cfg.SetOption(this.cb_A_L_Bus.Checked, 9, 1 << 12);
                cfg.SetOption(this.cb_Tauf.Checked, 0, 1 << 4);
                cfg.SetOption(this.cb_Tzu.Checked, 0, 1 << 5);
                cfg.SetOption(this.cb_Sauf.Checked, 0, 1 << 12);
                cfg.SetOption(this.cb_Szu.Checked, 0, 1 << 13);
                cfg.SetOption(this.cb_ZuBeiNetz.Checked, 0, 1 << 9);
                cfg.SetOption(this.cb_AufBeiNetz.Checked, 34, 1<<1);
                try {
                    cfg.GetKonfig()[3] = (ushort)this.tBMotorlinienAbschalt.Value;
                } catch {
                }
                cfg.SetOption(this.cb_Lüft_Bus.Checked, 9, 1 << 14);
                cfg.SetOption(this.cgb_Lüft_Lauf.Checked, 1, 1 << 2);
                cfg.SetOption(this.cgb_NA_Lauf.Checked, 1, 1 << 3);
                cfg.SetOption(this.cgb_Lüft_dau.Checked, 1, 1 << 5);
                try {
                    cfg.GetKonfig()[12] = (ushort)((this.tb_Laufzeit.Value * 1000) / VelriNex.Konfig.Konfiguration.LOLEV_DELAY);
                } catch {
                }
                try {
                    cfg.GetKonfig()[13] = (ushort)((this.numericUpDown2.Value * 1000) / VelriNex.Konfig.Konfiguration.LOLEV_DELAY);
                } catch {
                }
                try {
                    cfg.GetKonfig()[15] = (ushort)((this.tb_AutoZu.Value * 60));
                } catch {
                }
                cfg.SetOption(this.rb_HseNotZu.Checked, 0, 1 << 7);
                cfg.SetOption(this.cb_NotAufTotmann.Checked, 1, 1 << 8);
                cfg.SetOption(this.cb_NotZuTotmann.Checked, 0, 1 << 15);
                cfg.GetKonfig()[1] = (ushort)(cfg.GetKonfig()[1] & ~0x5000);
                if (rb_MGas.Checked) {
                    cfg.GetKonfig()[1] |= 1 << 14;
                }
                if (rb_MMag.Checked) {
                    cfg.GetKonfig()[1] |= 1 << 12;
                }

                int switchingTime = (int)(mPowerOnDelay.Value / 100);
                int delaySwitchDelay = (int)(mSwitchDelay.Value / 100);
                cfg.GetKonfig()[36] = (ushort)((cfg.GetKonfig()[36] | 0xFF00) & (ushort)((delaySwitchDelay << 8 | 0x00FF)));
                cfg.GetKonfig()[37] = (ushort)((cfg.GetKonfig()[37] | 0xFF00) & (ushort)((switchingTime << 8 | 0x00FF)));
            }
        }
        #endregion
        #region Special Functions
        public void SetGasDauer(int i) {
            this.tb_GasDauer.Value = i;
        }
        #endregion

        #region ICulture Member

        public void adjustCulture(ResourceManager rm, CultureInfo culture) {
            // The first key decides whether any text is replaced. If it is missing, the designer's
            // German texts stay in place.
            if (rm.GetString("TabPages.DriveModulEigenschaften.gb_LueftTastfkt.Text", culture) != null) {
                this.gb_LueftTastfkt.Text = rm.GetString("TabPages.DriveModulEigenschaften.gb_LueftTastfkt.Text", culture);
                
                this.cgb_Selbsth.Text = rm.GetString("TabPages.DriveModulEigenschaften.cb_Selbsth.Text", culture);
                this.cgb_Totmann.Text = rm.GetString("TabPages.DriveModulEigenschaften.cgb_Totmann.Text", culture);
                this.cb_Tauf.Text = rm.GetString("TabPages.DriveModulEigenschaften.cb_Tauf.Text", culture);
                this.cb_Tzu.Text = rm.GetString("TabPages.DriveModulEigenschaften.cb_Tzu.Text", culture);
                this.cb_Sauf.Text = rm.GetString("TabPages.DriveModulEigenschaften.cb_Sauf.Text", culture);
                this.cb_Szu.Text = rm.GetString("TabPages.DriveModulEigenschaften.cb_Szu.Text", culture);
                this.cb_ZuBeiNetz.Text = rm.GetString("TabPages.DriveModulEigenschaften.cb_ZuBeiNetz.Text", culture);
                this.gb_Power.Text = rm.GetString("TabPages.DriveModulEigenschaften.gb_Power.Text", culture);
                this.mDelayGb.Text = rm.GetString("TabPages.DriveModulEigenschaften.mDelayGb.Text", culture);
                this.mPowerOffDriveLineDelayLbl.Text = rm.GetString("TabPages.DriveModulEigenschaften.gb_mlpoweroff.Text", culture);
                this.mPowerOnDelayLbl.Text = rm.GetString("TabPages.DriveModulEigenschaften.mPowerOnDelayLbl.Text", culture);
                this.mSwitchDelayLbl.Text = rm.GetString("TabPages.DriveModulEigenschaften.mSwitchDelayLbl.Text", culture);
                this.mUnitMSec1.Text = rm.GetString("TabPages.DriveModulEigenschaften.ms.Text", culture);
                this.mUnitMSec2.Text = rm.GetString("TabPages.DriveModulEigenschaften.ms.Text", culture);
                this.gb_Lon.Text = rm.GetString("TabPages.DriveModulEigenschaften.gb_Lon.Text", culture);
                this.cb_Lüft_Bus.Text = rm.GetString("TabPages.DriveModulEigenschaften.cb_Lüft_Bus.Text", culture);
                this.gb_NA_Laufr.Text = rm.GetString("TabPages.DriveModulEigenschaften.gb_NA_Laufr.Text", culture);
                this.rb_HseNotAuf.Text = rm.GetString("TabPages.DriveModulEigenschaften.rb_HseNotAuf.Text", culture);
                this.rb_HseNotZu.Text = rm.GetString("TabPages.DriveModulEigenschaften.rb_HseNotZu.Text", culture);
                this.gb_Laufzeit.Text = rm.GetString("TabPages.DriveModulEigenschaften.gb_Laufzeit.Text", culture);
                this.cgb_Lüft_Lauf.Text = rm.GetString("TabPages.DriveModulEigenschaften.cgb_Lüft_Lauf.Text", culture);
                this.l_LaufZinAufR.Text = rm.GetString("TabPages.DriveModulEigenschaften.l_LaufZinAufR.Text", culture);
                this.cgb_NA_Lauf.Text = rm.GetString("TabPages.DriveModulEigenschaften.cgb_NA_Lauf.Text", culture);
                this.l_NALaufZinAufR.Text = rm.GetString("TabPages.DriveModulEigenschaften.l_NALaufZinAufR.Text", culture);
                this.cgb_Lüft_dau.Text = rm.GetString("TabPages.DriveModulEigenschaften.cgb_Lüft_dau.Text", culture);                
                this.l_AntriebSchlNach.Text = rm.GetString("TabPages.DriveModulEigenschaften.l_AntriebSchlNach.Text", culture);
                this.gb_NotZu.Text = rm.GetString("TabPages.DriveModulEigenschaften.gb_NotZu.Text", culture);
                this.cb_NotZuTotmann.Text = rm.GetString("TabPages.DriveModulEigenschaften.cb_NotZuTotmann.Text", culture);
                this.cb_NotAufTotmann.Text = rm.GetString("TabPages.DriveModulEigenschaften.cb_NotAufTotmann.Text", culture);
                // These three lookups pass no culture, so they resolve against the thread's
                // current UI culture rather than the culture argument.
                lizenztext = rm.GetString("lizenztext");
                s_LaufTot = rm.GetString("s_LaufTot");
                s_LaufTotCap = rm.GetString("s_LaufTotCap");
                cb_AufBeiNetz.Text = rm.GetString("TabPages.DriveModulEigenschaften.cb_AufBeiNetz.Text", culture);
                if (type == VelriNex.Konfig.VelriNexElements.Motorlinie1) {
                    this.l_imp_expl.Text = rm.GetString("TabPages.DriveModulEigenschaften.l_imp_expl.Text", culture);
                } else
                {
                    this.l_imp_expl.Text = rm.GetString("TabPages.DriveModulEigenschaften.l_imp_expl_noedit.Text", culture);
                }
                
                this.rb_Mstd.Text = rm.GetString("TabPages.DriveModulEigenschaften.rb_Mstd.Text", culture);
                this.rb_MMag.Text = rm.GetString("TabPages.DriveModulEigenschaften.rb_MMag.Text", culture);
                this.rb_MGas.Text = rm.GetString("TabPages.DriveModulEigenschaften.rb_MGas.Text", culture);
                this.gb_Betrieb.Text = rm.GetString("TabPages.DriveModulEigenschaften.gb_Betrieb.Text", culture);
                this.l_imp.Text = rm.GetString("TabPages.DriveModulEigenschaften.l_imp.Text", culture);
                this.l_impUnits.Text = rm.GetString("TabPages.DriveModulEigenschaften.l_impUnits.Text", culture);
                // These three boxes reuse keys from another page's resources.
                this.cb_A_L_Bus.Text = rm.GetString("TabPages.ControlModulSystemEigenschaften.cb_A_L1_Bus.Text", culture);
                this.cb_L_L_Bus.Text = rm.GetString("TabPages.ControlModulSystemEigenschaften.cb_L_L1_Bus.Text", culture);
                this.cb_PW_Zu_Lüft.Text = rm.GetString("TabPages.ControlModulSystemEigenschaften.cb_PW_Zu_Lüft.Text", culture);
            }
        }

        #endregion
        #region Methods
        public void adjustLicense() {
            // Licence level 0 counts as unlicensed. Without a licence, the locked controls get the
            // tooltip handlers that show lizenztext. isDalleno unlocks the runtime and delay
            // groups even without a licence, but locks the shut-off time and gb_NotZu unless a
            // licence is present.
            bool licState = Registration.CheckLic().getLicLevel() != 0;
            // The flag comes from the central unit that the main GUI returns, not from the
            // mZentrale passed to the constructor.
            bool isDalleno = VelriNex.Gui.MainGui.GetMainGui().getKompaktZentrale().GetKonfig().isMilera();
            // ShowAlways is on only while unlicensed, so the licence tooltip appears even when
            // this control is not active.
            labelsToolTip.ShowAlways = !licState;
            if (licState) {
                // Removing the handlers before adding them keeps at most one subscription, however
                // often this method runs. Removing a handler that is not attached has no effect.
                this.MouseMove -= new MouseEventHandler(Form1_MouseDownDrawing);
                this.MouseLeave -= new EventHandler(Form1_MouseLeave);
            } else {
                this.MouseMove -= new MouseEventHandler(Form1_MouseDownDrawing);
                this.MouseLeave -= new EventHandler(Form1_MouseLeave);
                this.MouseMove += new MouseEventHandler(Form1_MouseDownDrawing);
                this.MouseLeave += new EventHandler(Form1_MouseLeave);
            }
            // This box is set enabled here, but it sits inside gb_NotZu, which the last line may
            // disable.
            setElementEnabled(cb_NotZuTotmann, true);
            setElementEnabled(gb_NA_Laufr, licState);
            setElementEnabled(gb_Betrieb, licState);
            setElementEnabled(cb_AufBeiNetz, licState);            
            setElementEnabled(cb_NotAufTotmann, licState);
            setElementEnabled(cgb_NA_Lauf, licState | isDalleno);
            setElementEnabled(cgb_Lüft_dau, licState | isDalleno);
            setElementEnabled(mDelayGb, licState | isDalleno);
            setElementEnabled(tBMotorlinienAbschalt, licState | !isDalleno);
            setElementEnabled(gb_NotZu, licState | !isDalleno);
        }

        /// <summary>
        /// The initial group state is applied by calling the handler directly. The designer leaves
        /// cgb_Totmann unchecked, so its else branch runs: it checks cgb_Selbsth, enables the
        /// start-stop boxes and disables the push-and-hold boxes.
        /// </summary>
        private void Basisinit()
        {
            cgb_Totmann_CheckedChanged(null, null);

            ((ICulture)this).adjustCulture(VelriNex.Gui.MainGui.GetLangManager(), VelriNex.Gui.MainGui.GetCurCulture());
            // A change to either box runs the check, including changes made while
            // LoadBetriebsparameter applies stored bits.
            cb_Tzu.CheckedChanged += LüftProblem;
            cgb_Lüft_Lauf.CheckedChanged += LüftProblem;

            cb_NotZuTotmann.CheckedChanged += RWAProblem;
            cgb_NA_Lauf.CheckedChanged += RWAProblem;

            // These three boxes report every change to the main GUI's handler for critical
            // settings.
            rb_HseNotZu.CheckedChanged += VelriNex.Gui.MainGui.GetMainGui().onDangerousItemClicked;
            cb_NotAufTotmann.CheckedChanged += VelriNex.Gui.MainGui.GetMainGui().onDangerousItemClicked;
            cb_NotZuTotmann.CheckedChanged += VelriNex.Gui.MainGui.GetMainGui().onDangerousItemClicked;
        }
        public void DisableLon() {
            // rb_Motor_CheckedChanged also switches this group, so a later mode change can
            // override this call.
            gb_Lon.Enabled = false;
        }
        public void EnableLon() {
            gb_Lon.Enabled = true;
        }
        /// <summary>
        /// Both emergency push-and-hold boxes are cleared in either case. With hses true, Not-Zu is
        /// enabled, and Not-Auf is enabled only when licensed. With hses false, both are disabled.
        /// </summary>
        public void HSEStatus(bool hses) {
            hsedis = hses;
            if (hses) {
                this.cb_NotZuTotmann.Enabled = true;
                this.cb_NotZuTotmann.Checked = false;
                this.cb_NotAufTotmann.Enabled = Registration.CheckLic().getLicLevel() != 0;
                this.cb_NotAufTotmann.Checked = false;
            } else {
                this.cb_NotZuTotmann.Enabled = false;
                this.cb_NotZuTotmann.Checked = false;
                this.cb_NotAufTotmann.Enabled = false;
                this.cb_NotAufTotmann.Checked = false;
            }
        }
        /// <summary>
        /// The direction group is enabled when rms or the last HSEStatus value is true and a
        /// licence is present, so HSEStatus should be called first.
        /// </summary>
        public void RMStatus(bool rms) {
            if (rms || hsedis) {
                this.gb_NA_Laufr.Enabled = Registration.CheckLic().getLicLevel() != 0;
            } else {
                this.gb_NA_Laufr.Enabled = false;
            }
        }

        /// <summary>
        /// Acts only for a mouse click with value true. Any other call leaves the group unchanged.
        /// </summary>
        internal void setSelbshaltungGb(bool value, bool mouseClick) {
            if (mouseClick && value) {
                cgb_Selbsth.Checked = true;
            }
        }

        /// <summary>
        /// This handler and cgb_Selbsth_CheckedChanged each set the other group to the opposite
        /// state, so only one mode stays checked. Checking push-and-hold pre-selects the open
        /// direction and clears both start-stop boxes.
        /// </summary>
        private void cgb_Totmann_CheckedChanged(object sender, EventArgs e)
        {
            if (cgb_Totmann.Checked == true)
            {
                cgb_Selbsth.Checked = false;
                this.cb_Tauf.Enabled = true;
                this.cb_Tauf.Checked = true;
                this.cb_Tzu.Enabled = true;
                this.cb_Szu.Enabled = false;
                this.cb_Sauf.Enabled = false;
                this.cb_Szu.Checked = false;
                this.cb_Sauf.Checked = false;
            }
            else
            {
                this.cb_Tauf.Enabled = false;
                this.cb_Tzu.Enabled = false;
                cgb_Selbsth.Checked = true;
                this.cb_Szu.Enabled = true;
                this.cb_Sauf.Enabled = true;
            }
        }

        /// <summary>
        /// Checking the latching group clears and disables both push-and-hold boxes. Unchecking it
        /// hands control back to the push-and-hold group.
        /// </summary>
        private void cgb_Selbsth_CheckedChanged(object sender, EventArgs e) {
            if (cgb_Selbsth.Checked) {
                cgb_Totmann.Checked = false;
            }
            if (cgb_Selbsth.Checked) {
                cgb_Totmann.Checked = false;
                this.cb_Tauf.Enabled = false;
                this.cb_Tzu.Enabled = false;
                this.cb_Tauf.Checked = false;
                this.cb_Tzu.Checked = false;
                this.cb_Szu.Enabled = true;
                this.cb_Sauf.Enabled = true;
            } else {
                this.cb_Tauf.Enabled = true;
                this.cb_Tzu.Enabled = true;
                cgb_Totmann.Checked = true;
                this.cb_Szu.Enabled = false;
                this.cb_Sauf.Enabled = false;
            }
        }

        /// <summary>
        /// Takes no event arguments. When the latching group is checked, it selects both start-stop
        /// directions and locks the push-and-hold boxes.
        /// </summary>
        private void rB_Selbsth_CheckedChanged() {
            if (cgb_Selbsth.Checked) {
                this.cb_Sauf.Checked = true;
                this.cb_Szu.Checked = true;
                this.cb_Tauf.Enabled = false;
                this.cb_Tzu.Enabled = false;
            }
        }

        /// <summary>
        /// Either push-and-hold bit selects the push-and-hold group. Example: (true, false) checks
        /// cgb_Totmann, and (false, false) checks cgb_Selbsth.
        /// </summary>
        public void SetCheckBoxesRight(bool one, bool two){
            if (one||two){
                cgb_Totmann.Checked = true;
                cgb_Selbsth.Checked = false;
            }else
            {
                cgb_Totmann.Checked = false;
                cgb_Selbsth.Checked = true;
            }
        }

        /// <summary>
        /// Both power-failure boxes share this handler. Checking one clears the other, which raises
        /// the handler again for the cleared box. That second pass matches no branch while the
        /// first box is checked, so one check sends one notification. A notification is also sent
        /// when both boxes end up clear.
        /// </summary>
        private void cb_AufBeiNetz_CheckedChanged(object sender, EventArgs e) {
            if (sender == cb_AufBeiNetz && cb_AufBeiNetz.Checked) {
                cb_ZuBeiNetz.Checked = !cb_AufBeiNetz.Checked;
                VelriNex.Gui.MainGui.GetMainGui().onDangerousItemClicked(sender, e);
            } else if (sender == cb_ZuBeiNetz && cb_ZuBeiNetz.Checked) {
                cb_AufBeiNetz.Checked = !cb_ZuBeiNetz.Checked;
                VelriNex.Gui.MainGui.GetMainGui().onDangerousItemClicked(sender, e);
            } else if (!cb_AufBeiNetz.Checked && !cb_ZuBeiNetz.Checked) {
                VelriNex.Gui.MainGui.GetMainGui().onDangerousItemClicked(sender, e);
            }
        }

        private void cb_PW_Zu_Lüft_CheckedChanged(object sender, EventArgs e) {
            // The prompt is skipped while the main GUI is loading and on unchecking. Cancelling
            // unchecks the box, which re-enters this handler without prompting.
            if (!VelriNex.Gui.MainGui.GetMainGui().isLoading && cb_PW_Zu_Lüft.Checked) {
                string hint = VelriNex.Gui.MainGui.GetLangManager().GetString("#closeAfterRebootHint", VelriNex.Gui.MainGui.GetCurCulture());
                if (MessageBox.Show(hint, "", MessageBoxButtons.OKCancel) == DialogResult.Cancel) {
                    cb_PW_Zu_Lüft.Checked = false;
                }
            }
        }

        /// <summary>
        /// Each of the three radio buttons raises this handler, both when it turns on and when it
        /// turns off, so one mode switch can run it twice. The last run matches the final
        /// selection.
        /// </summary>
        private void rb_Motor_CheckedChanged(object sender, EventArgs e) {
            if (rb_MGas.Checked || rb_MMag.Checked) {
                tBMotorlinienAbschalt.Enabled = false;
                // Gas and magnet modes zero the power-on delay and the shut-off time. Standard
                // mode restores defaults of 100 ms and 300 s. Load replaces these values
                // afterwards.
                tBMotorlinienAbschalt.Value = 0;
                mPowerOnDelay.Value = 0;
                mPowerOnDelay.Enabled = false;
                mSwitchDelay.Enabled = false;
                cgb_Lüft_Lauf.Enabled = false;
                cgb_NA_Lauf.Enabled = false;
                cgb_Lüft_dau.Enabled = false;
                gb_Lon.Enabled = false;
            } else {
                mPowerOnDelay.Value = 100;
                tBMotorlinienAbschalt.Value = 300;
                tBMotorlinienAbschalt.Enabled = true;
                cgb_Lüft_Lauf.Enabled = true;
                cgb_Lüft_dau.Enabled = true;
                cgb_NA_Lauf.Enabled = true;
                gb_Lon.Enabled = true;
                mPowerOnDelay.Enabled = true;
                mSwitchDelay.Enabled = true;
            }
            // Set in every mode, even when the field is disabled. 500 lies inside its 100..25000
            // range.
            mSwitchDelay.Value = 500;
            if (type == VelriNexElements.Motorlinie2) {
                tb_GasDauer.Enabled = false;
            } else {
                tb_GasDauer.Enabled = rb_MGas.Checked;
            }
        }


        void LüftProblem(object sender, EventArgs e)
        {
            // Warns when push-and-hold closing is combined with the ventilation runtime. The text
            // comes from s_LaufTot.
            if (cb_Tzu.Checked && cgb_Lüft_Lauf.Checked)
            {
   
                MessageBox.Show(s_LaufTot, s_LaufTotCap, MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }

        }

        /// <summary>
        /// Attached to this control and to each locked control while unlicensed. The `displaying`
        /// flag alternates, so the tooltip is shown on one move event and the flag is reset on the
        /// next. If there is no child under the point, the flag is reset.
        /// </summary>
        private void Form1_MouseDownDrawing(object sender, MouseEventArgs e)
        {
            labelsToolTip.ShowAlways = true;
            // Find the button that the mouse is over, if any.
            Control button = this.GetChildAtPoint(e.Location);

            if ((button != null) && (!displaying))
            {
                labelsToolTip.Show(lizenztext, button, button.Width / 2, button.Height / 2);
                displaying = true;
            }
            else
            {
                displaying = false;
            }
        }

        /// <summary>
        /// Hides the tooltip and resets the flag, so the next move over a child shows it again.
        /// </summary>
        private void Form1_MouseLeave(object sender, EventArgs e)
        {
            // Clear the caption.
            labelsToolTip.Hide(this);
            displaying = false;

        }
        void RWAProblem(object sender, EventArgs e)
        {
            // Same warning text as LüftProblem, here for push-and-hold emergency closing combined
            // with the emergency-open runtime.
            if (cb_NotZuTotmann.Checked && cgb_NA_Lauf.Checked)
            {
                MessageBox.Show(s_LaufTot, s_LaufTotCap, MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }

        }

        private void tb_GasDauer_ValueChanged(object sender, EventArgs e)
        {
            if (type == VelriNexElements.Motorlinie1)
            {
                if (VelriNex.Gui.MainGui.GetMainGui().getKompaktZentrale().GetMotorlinie2Eigenschaften() != null)
                {
                    VelriNex.Gui.MainGui.GetMainGui().getKompaktZentrale().GetMotorlinie2Eigenschaften().SetGasDauer((int)this.tb_GasDauer.Value);
                }
            }
        }
        #endregion

        /// <summary>
        /// Enabled controls lose the licence tooltip handlers, and disabled controls get exactly
        /// one pair.
        /// </summary>
        void setElementEnabled(Control element, bool isEnabled) {
            element.Enabled = isEnabled;
            if (isEnabled) {
                element.MouseMove -= new MouseEventHandler(Form1_MouseDownDrawing);
                element.MouseLeave -= new EventHandler(Form1_MouseLeave);
            } else {
                // Attached once, however often the state is set.
                element.MouseMove -= new MouseEventHandler(Form1_MouseDownDrawing);
                element.MouseLeave -= new EventHandler(Form1_MouseLeave);
                element.MouseMove += new MouseEventHandler(Form1_MouseDownDrawing);
                element.MouseLeave += new EventHandler(Form1_MouseLeave);
            }
        }
        /// <summary>
        /// Designer layout. The ranges it sets are the ones Load clamps against: shut-off 0..600 s,
        /// switch delay 100..25000 ms, power-on delay 0..25000 ms, runtimes 0..60000 and 0..6500 s,
        /// auto-close 0..1000 min, and pulse duration left at the control's default range. The
        /// network group starts disabled, and the three runtime groups disable their children while
        /// unchecked.
        /// </summary>
        private void InitializeComponent()
        {
            this.gb_LueftTastfkt = new System.Windows.Forms.GroupBox();
            this.cgb_Selbsth = new FENRELIX.Helper.CheckGroupBox();
            this.cb_Szu = new System.Windows.Forms.CheckBox();
            this.cb_Sauf = new System.Windows.Forms.CheckBox();
            this.cgb_Totmann = new FENRELIX.Helper.CheckGroupBox();
            this.cb_Tzu = new System.Windows.Forms.CheckBox();
            this.cb_Tauf = new System.Windows.Forms.CheckBox();
            this.gb_Laufzeit = new System.Windows.Forms.GroupBox();
            this.cgb_NA_Lauf = new FENRELIX.Helper.CheckGroupBox();
            this.l_NALaufZinAufR = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.numericUpDown2 = new System.Windows.Forms.NumericUpDown();
            this.cgb_Lüft_dau = new FENRELIX.Helper.CheckGroupBox();
            this.l_AntriebSchlNach = new System.Windows.Forms.Label();
            this.label5 = new System.Windows.Forms.Label();
            this.tb_AutoZu = new System.Windows.Forms.NumericUpDown();
            this.cgb_Lüft_Lauf = new FENRELIX.Helper.CheckGroupBox();
            this.l_LaufZinAufR = new System.Windows.Forms.Label();
            this.tb_Laufzeit = new System.Windows.Forms.NumericUpDown();
            this.label1 = new System.Windows.Forms.Label();
            this.mDelayGb = new System.Windows.Forms.GroupBox();
            this.mPowerOffDriveLineDelayLbl = new System.Windows.Forms.Label();
            this.mSwitchDelayLbl = new System.Windows.Forms.Label();
            this.mPowerOnDelayLbl = new System.Windows.Forms.Label();
            this.mUnitMSec2 = new System.Windows.Forms.Label();
            this.mSwitchDelay = new System.Windows.Forms.NumericUpDown();
            this.mUnitMSec1 = new System.Windows.Forms.Label();
            this.mPowerOnDelay = new System.Windows.Forms.NumericUpDown();
            this.label10 = new System.Windows.Forms.Label();
            this.tBMotorlinienAbschalt = new System.Windows.Forms.NumericUpDown();
            this.gb_Lon = new System.Windows.Forms.GroupBox();
            this.cb_L_L_Bus = new System.Windows.Forms.CheckBox();
            this.cb_A_L_Bus = new System.Windows.Forms.CheckBox();
            this.cb_Lüft_Bus = new System.Windows.Forms.CheckBox();
            this.gb_NA_Laufr = new System.Windows.Forms.GroupBox();
            this.rb_HseNotAuf = new System.Windows.Forms.RadioButton();
            this.rb_HseNotZu = new System.Windows.Forms.RadioButton();
            this.gb_Power = new System.Windows.Forms.GroupBox();
            this.cb_PW_Zu_Lüft = new System.Windows.Forms.CheckBox();
            this.cb_AufBeiNetz = new System.Windows.Forms.CheckBox();
            this.cb_ZuBeiNetz = new System.Windows.Forms.CheckBox();
            this.gb_NotZu = new System.Windows.Forms.GroupBox();
            this.cb_NotAufTotmann = new System.Windows.Forms.CheckBox();
            this.cb_NotZuTotmann = new System.Windows.Forms.CheckBox();
            this.gb_Betrieb = new System.Windows.Forms.GroupBox();
            this.l_imp_expl = new System.Windows.Forms.Label();
            this.l_impUnits = new System.Windows.Forms.Label();
            this.l_imp = new System.Windows.Forms.Label();
            this.tb_GasDauer = new System.Windows.Forms.NumericUpDown();
            this.rb_MGas = new System.Windows.Forms.RadioButton();
            this.rb_MMag = new System.Windows.Forms.RadioButton();
            this.rb_Mstd = new System.Windows.Forms.RadioButton();
            this.gb_LueftTastfkt.SuspendLayout();
            this.cgb_Selbsth.SuspendLayout();
            this.cgb_Totmann.SuspendLayout();
            this.gb_Laufzeit.SuspendLayout();
            this.cgb_NA_Lauf.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown2)).BeginInit();
            this.cgb_Lüft_dau.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.tb_AutoZu)).BeginInit();
            this.cgb_Lüft_Lauf.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.tb_Laufzeit)).BeginInit();
            this.mDelayGb.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.mSwitchDelay)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mPowerOnDelay)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tBMotorlinienAbschalt)).BeginInit();
            this.gb_Lon.SuspendLayout();
            this.gb_NA_Laufr.SuspendLayout();
            this.gb_Power.SuspendLayout();
            this.gb_NotZu.SuspendLayout();
            this.gb_Betrieb.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.tb_GasDauer)).BeginInit();
            this.SuspendLayout();
            // 
            // gb_LueftTastfkt
            // 
            this.gb_LueftTastfkt.Controls.Add(this.cgb_Selbsth);
            this.gb_LueftTastfkt.Controls.Add(this.cgb_Totmann);
            this.gb_LueftTastfkt.Location = new System.Drawing.Point(15, 15);
            this.gb_LueftTastfkt.Margin = new System.Windows.Forms.Padding(2);
            this.gb_LueftTastfkt.Name = "gb_LueftTastfkt";
            this.gb_LueftTastfkt.Padding = new System.Windows.Forms.Padding(2);
            this.gb_LueftTastfkt.Size = new System.Drawing.Size(540, 88);
            this.gb_LueftTastfkt.TabIndex = 18;
            this.gb_LueftTastfkt.TabStop = false;
            this.gb_LueftTastfkt.Text = "Lüftertasterfunktion";
            // 
            // cgb_Selbsth
            // 
            this.cgb_Selbsth.Checked = false;
            this.cgb_Selbsth.CheckState = System.Windows.Forms.CheckState.Unchecked;
            this.cgb_Selbsth.Controls.Add(this.cb_Szu);
            this.cgb_Selbsth.Controls.Add(this.cb_Sauf);
            this.cgb_Selbsth.DisableChildrenIfUnchecked = false;
            this.cgb_Selbsth.Location = new System.Drawing.Point(251, 18);
            this.cgb_Selbsth.Name = "cgb_Selbsth";
            this.cgb_Selbsth.Size = new System.Drawing.Size(282, 62);
            this.cgb_Selbsth.TabIndex = 6;
            this.cgb_Selbsth.TabStop = false;
            this.cgb_Selbsth.Text = "Selbsthaltung";
            this.cgb_Selbsth.CheckedChanged += new System.EventHandler(this.cgb_Selbsth_CheckedChanged);
            // 
            // cb_Szu
            // 
            this.cb_Szu.AutoSize = true;
            this.cb_Szu.Location = new System.Drawing.Point(23, 39);
            this.cb_Szu.Margin = new System.Windows.Forms.Padding(2);
            this.cb_Szu.Name = "cb_Szu";
            this.cb_Szu.Size = new System.Drawing.Size(119, 17);
            this.cb_Szu.TabIndex = 3;
            this.cb_Szu.Text = "Start Stop-Zu-Taste";
            this.cb_Szu.UseVisualStyleBackColor = true;
            // 
            // cb_Sauf
            // 
            this.cb_Sauf.AutoSize = true;
            this.cb_Sauf.Location = new System.Drawing.Point(23, 18);
            this.cb_Sauf.Margin = new System.Windows.Forms.Padding(2);
            this.cb_Sauf.Name = "cb_Sauf";
            this.cb_Sauf.Size = new System.Drawing.Size(122, 17);
            this.cb_Sauf.TabIndex = 2;
            this.cb_Sauf.Text = "Start Stop-Auf-Taste";
            this.cb_Sauf.UseVisualStyleBackColor = true;
            // 
            // cgb_Totmann
            // 
            this.cgb_Totmann.Checked = false;
            this.cgb_Totmann.CheckState = System.Windows.Forms.CheckState.Unchecked;
            this.cgb_Totmann.Controls.Add(this.cb_Tzu);
            this.cgb_Totmann.Controls.Add(this.cb_Tauf);
            this.cgb_Totmann.DisableChildrenIfUnchecked = false;
            this.cgb_Totmann.Location = new System.Drawing.Point(5, 18);
            this.cgb_Totmann.Name = "cgb_Totmann";
            this.cgb_Totmann.Size = new System.Drawing.Size(240, 62);
            this.cgb_Totmann.TabIndex = 5;
            this.cgb_Totmann.TabStop = false;
            this.cgb_Totmann.Text = "Totmann";
            this.cgb_Totmann.CheckedChanged += new System.EventHandler(this.cgb_Totmann_CheckedChanged);
            // 
            // cb_Tzu
            // 
            this.cb_Tzu.AutoSize = true;
            this.cb_Tzu.Location = new System.Drawing.Point(23, 39);
            this.cb_Tzu.Margin = new System.Windows.Forms.Padding(2);
            this.cb_Tzu.Name = "cb_Tzu";
            this.cb_Tzu.Size = new System.Drawing.Size(37, 17);
            this.cb_Tzu.TabIndex = 3;
            this.cb_Tzu.Text = "zu";
            this.cb_Tzu.UseVisualStyleBackColor = true;
            // 
            // cb_Tauf
            // 
            this.cb_Tauf.AutoSize = true;
            this.cb_Tauf.Location = new System.Drawing.Point(23, 18);
            this.cb_Tauf.Margin = new System.Windows.Forms.Padding(2);
            this.cb_Tauf.Name = "cb_Tauf";
            this.cb_Tauf.Size = new System.Drawing.Size(41, 17);
            this.cb_Tauf.TabIndex = 2;
            this.cb_Tauf.Text = "auf";
            this.cb_Tauf.UseVisualStyleBackColor = true;
            // 
            // gb_Laufzeit
            // 
            this.gb_Laufzeit.Controls.Add(this.cgb_NA_Lauf);
            this.gb_Laufzeit.Controls.Add(this.cgb_Lüft_dau);
            this.gb_Laufzeit.Controls.Add(this.cgb_Lüft_Lauf);
            this.gb_Laufzeit.Location = new System.Drawing.Point(235, 232);
            this.gb_Laufzeit.Margin = new System.Windows.Forms.Padding(2);
            this.gb_Laufzeit.Name = "gb_Laufzeit";
            this.gb_Laufzeit.Padding = new System.Windows.Forms.Padding(2);
            this.gb_Laufzeit.Size = new System.Drawing.Size(320, 195);
            this.gb_Laufzeit.TabIndex = 19;
            this.gb_Laufzeit.TabStop = false;
            this.gb_Laufzeit.Text = "Laufzeitmodus";
            // 
            // cgb_NA_Lauf
            // 
            this.cgb_NA_Lauf.Checked = false;
            this.cgb_NA_Lauf.CheckState = System.Windows.Forms.CheckState.Unchecked;
            this.cgb_NA_Lauf.Controls.Add(this.l_NALaufZinAufR);
            this.cgb_NA_Lauf.Controls.Add(this.label4);
            this.cgb_NA_Lauf.Controls.Add(this.numericUpDown2);
            this.cgb_NA_Lauf.DisableChildrenIfUnchecked = true;
            this.cgb_NA_Lauf.Location = new System.Drawing.Point(15, 21);
            this.cgb_NA_Lauf.Name = "cgb_NA_Lauf";
            this.cgb_NA_Lauf.Size = new System.Drawing.Size(298, 50);
            this.cgb_NA_Lauf.TabIndex = 22;
            this.cgb_NA_Lauf.TabStop = false;
            this.cgb_NA_Lauf.Text = "Not-Auf-Laufzeit";
            // 
            // l_NALaufZinAufR
            // 
            this.l_NALaufZinAufR.AutoEllipsis = true;
            this.l_NALaufZinAufR.Enabled = false;
            this.l_NALaufZinAufR.Location = new System.Drawing.Point(15, 21);
            this.l_NALaufZinAufR.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.l_NALaufZinAufR.Name = "l_NALaufZinAufR";
            this.l_NALaufZinAufR.Size = new System.Drawing.Size(189, 13);
            this.l_NALaufZinAufR.TabIndex = 12;
            this.l_NALaufZinAufR.Text = "Not-Auf Laufzeit in AUF-Richtung:";
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Enabled = false;
            this.label4.Location = new System.Drawing.Point(271, 20);
            this.label4.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(24, 13);
            this.label4.TabIndex = 13;
            this.label4.Text = "sec";
            // 
            // numericUpDown2
            // 
            this.numericUpDown2.Enabled = false;
            this.numericUpDown2.Location = new System.Drawing.Point(208, 18);
            this.numericUpDown2.Margin = new System.Windows.Forms.Padding(2);
            this.numericUpDown2.Maximum = new decimal(new int[] {
            6500,
            0,
            0,
            0});
            this.numericUpDown2.Name = "numericUpDown2";
            this.numericUpDown2.Size = new System.Drawing.Size(59, 20);
            this.numericUpDown2.TabIndex = 11;
            this.numericUpDown2.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.numericUpDown2.Value = new decimal(new int[] {
            2,
            0,
            0,
            0});
            // 
            // cgb_Lüft_dau
            // 
            this.cgb_Lüft_dau.Checked = false;
            this.cgb_Lüft_dau.CheckState = System.Windows.Forms.CheckState.Unchecked;
            this.cgb_Lüft_dau.Controls.Add(this.l_AntriebSchlNach);
            this.cgb_Lüft_dau.Controls.Add(this.label5);
            this.cgb_Lüft_dau.Controls.Add(this.tb_AutoZu);
            this.cgb_Lüft_dau.DisableChildrenIfUnchecked = true;
            this.cgb_Lüft_dau.Location = new System.Drawing.Point(15, 133);
            this.cgb_Lüft_dau.Name = "cgb_Lüft_dau";
            this.cgb_Lüft_dau.Size = new System.Drawing.Size(300, 50);
            this.cgb_Lüft_dau.TabIndex = 22;
            this.cgb_Lüft_dau.TabStop = false;
            this.cgb_Lüft_dau.Text = "Lüftungsdauer";
            // 
            // l_AntriebSchlNach
            // 
            this.l_AntriebSchlNach.AutoEllipsis = true;
            this.l_AntriebSchlNach.Enabled = false;
            this.l_AntriebSchlNach.Location = new System.Drawing.Point(15, 21);
            this.l_AntriebSchlNach.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.l_AntriebSchlNach.Name = "l_AntriebSchlNach";
            this.l_AntriebSchlNach.Size = new System.Drawing.Size(189, 13);
            this.l_AntriebSchlNach.TabIndex = 9;
            this.l_AntriebSchlNach.Text = "Antriebe schließen nach:";
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Enabled = false;
            this.label5.Location = new System.Drawing.Point(271, 20);
            this.label5.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(23, 13);
            this.label5.TabIndex = 10;
            this.label5.Text = "min";
            // 
            // tb_AutoZu
            // 
            this.tb_AutoZu.Enabled = false;
            this.tb_AutoZu.Location = new System.Drawing.Point(208, 18);
            this.tb_AutoZu.Margin = new System.Windows.Forms.Padding(2);
            this.tb_AutoZu.Maximum = new decimal(new int[] {
            1000,
            0,
            0,
            0});
            this.tb_AutoZu.Name = "tb_AutoZu";
            this.tb_AutoZu.Size = new System.Drawing.Size(59, 20);
            this.tb_AutoZu.TabIndex = 11;
            this.tb_AutoZu.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // cgb_Lüft_Lauf
            // 
            this.cgb_Lüft_Lauf.Checked = false;
            this.cgb_Lüft_Lauf.CheckState = System.Windows.Forms.CheckState.Unchecked;
            this.cgb_Lüft_Lauf.Controls.Add(this.l_LaufZinAufR);
            this.cgb_Lüft_Lauf.Controls.Add(this.tb_Laufzeit);
            this.cgb_Lüft_Lauf.Controls.Add(this.label1);
            this.cgb_Lüft_Lauf.DisableChildrenIfUnchecked = true;
            this.cgb_Lüft_Lauf.Location = new System.Drawing.Point(15, 77);
            this.cgb_Lüft_Lauf.Name = "cgb_Lüft_Lauf";
            this.cgb_Lüft_Lauf.Size = new System.Drawing.Size(300, 50);
            this.cgb_Lüft_Lauf.TabIndex = 21;
            this.cgb_Lüft_Lauf.TabStop = false;
            this.cgb_Lüft_Lauf.Text = "Lüftungs-Laufzeit";
            // 
            // l_LaufZinAufR
            // 
            this.l_LaufZinAufR.AutoEllipsis = true;
            this.l_LaufZinAufR.Enabled = false;
            this.l_LaufZinAufR.Location = new System.Drawing.Point(15, 21);
            this.l_LaufZinAufR.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.l_LaufZinAufR.Name = "l_LaufZinAufR";
            this.l_LaufZinAufR.Size = new System.Drawing.Size(189, 13);
            this.l_LaufZinAufR.TabIndex = 4;
            this.l_LaufZinAufR.Text = "Lüftungs-Laufzeit in AUF-Richtung:";
            // 
            // tb_Laufzeit
            // 
            this.tb_Laufzeit.Enabled = false;
            this.tb_Laufzeit.Location = new System.Drawing.Point(208, 18);
            this.tb_Laufzeit.Margin = new System.Windows.Forms.Padding(2);
            this.tb_Laufzeit.Maximum = new decimal(new int[] {
            60000,
            0,
            0,
            0});
            this.tb_Laufzeit.Name = "tb_Laufzeit";
            this.tb_Laufzeit.Size = new System.Drawing.Size(59, 20);
            this.tb_Laufzeit.TabIndex = 3;
            this.tb_Laufzeit.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.tb_Laufzeit.Value = new decimal(new int[] {
            2,
            0,
            0,
            0});
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Enabled = false;
            this.label1.Location = new System.Drawing.Point(272, 20);
            this.label1.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(24, 13);
            this.label1.TabIndex = 6;
            this.label1.Text = "sec";
            // 
            // mDelayGb
            // 
            this.mDelayGb.Controls.Add(this.mPowerOffDriveLineDelayLbl);
            this.mDelayGb.Controls.Add(this.mSwitchDelayLbl);
            this.mDelayGb.Controls.Add(this.mPowerOnDelayLbl);
            this.mDelayGb.Controls.Add(this.mUnitMSec2);
            this.mDelayGb.Controls.Add(this.mSwitchDelay);
            this.mDelayGb.Controls.Add(this.mUnitMSec1);
            this.mDelayGb.Controls.Add(this.mPowerOnDelay);
            this.mDelayGb.Controls.Add(this.label10);
            this.mDelayGb.Controls.Add(this.tBMotorlinienAbschalt);
            this.mDelayGb.Location = new System.Drawing.Point(15, 232);
            this.mDelayGb.Margin = new System.Windows.Forms.Padding(2);
            this.mDelayGb.Name = "mDelayGb";
            this.mDelayGb.Padding = new System.Windows.Forms.Padding(2);
            this.mDelayGb.Size = new System.Drawing.Size(214, 195);
            this.mDelayGb.TabIndex = 20;
            this.mDelayGb.TabStop = false;
            this.mDelayGb.Text = "Verzögerungen";
            // 
            // mPowerOffDriveLineDelayLbl
            // 
            this.mPowerOffDriveLineDelayLbl.Location = new System.Drawing.Point(15, 21);
            this.mPowerOffDriveLineDelayLbl.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.mPowerOffDriveLineDelayLbl.Name = "mPowerOffDriveLineDelayLbl";
            this.mPowerOffDriveLineDelayLbl.Size = new System.Drawing.Size(173, 13);
            this.mPowerOffDriveLineDelayLbl.TabIndex = 16;
            this.mPowerOffDriveLineDelayLbl.Text = "Motorlinien-Abschaltzeit:";
            // 
            // mSwitchDelayLbl
            // 
            this.mSwitchDelayLbl.AutoEllipsis = true;
            this.mSwitchDelayLbl.AutoSize = true;
            this.mSwitchDelayLbl.Location = new System.Drawing.Point(15, 117);
            this.mSwitchDelayLbl.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.mSwitchDelayLbl.MaximumSize = new System.Drawing.Size(180, 30);
            this.mSwitchDelayLbl.Name = "mSwitchDelayLbl";
            this.mSwitchDelayLbl.Size = new System.Drawing.Size(165, 26);
            this.mSwitchDelayLbl.TabIndex = 15;
            this.mSwitchDelayLbl.Text = "Umschaltverzögerung (gilt nur für RWA-Alarm Auslösung):";
            // 
            // mPowerOnDelayLbl
            // 
            this.mPowerOnDelayLbl.Location = new System.Drawing.Point(15, 66);
            this.mPowerOnDelayLbl.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.mPowerOnDelayLbl.Name = "mPowerOnDelayLbl";
            this.mPowerOnDelayLbl.Size = new System.Drawing.Size(173, 13);
            this.mPowerOnDelayLbl.TabIndex = 7;
            this.mPowerOnDelayLbl.Text = "Einschaltverzögerung:";
            // 
            // mUnitMSec2
            // 
            this.mUnitMSec2.AutoSize = true;
            this.mUnitMSec2.Location = new System.Drawing.Point(184, 150);
            this.mUnitMSec2.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.mUnitMSec2.Name = "mUnitMSec2";
            this.mUnitMSec2.Size = new System.Drawing.Size(20, 13);
            this.mUnitMSec2.TabIndex = 14;
            this.mUnitMSec2.Text = "ms";
            // 
            // mSwitchDelay
            // 
            this.mSwitchDelay.Increment = new decimal(new int[] {
            100,
            0,
            0,
            0});
            this.mSwitchDelay.Location = new System.Drawing.Point(15, 148);
            this.mSwitchDelay.Margin = new System.Windows.Forms.Padding(2);
            this.mSwitchDelay.Maximum = new decimal(new int[] {
            25000,
            0,
            0,
            0});
            this.mSwitchDelay.Minimum = new decimal(new int[] {
            100,
            0,
            0,
            0});
            this.mSwitchDelay.Name = "mSwitchDelay";
            this.mSwitchDelay.Size = new System.Drawing.Size(165, 20);
            this.mSwitchDelay.TabIndex = 13;
            this.mSwitchDelay.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.mSwitchDelay.Value = new decimal(new int[] {
            100,
            0,
            0,
            0});
            // 
            // mUnitMSec1
            // 
            this.mUnitMSec1.AutoSize = true;
            this.mUnitMSec1.Location = new System.Drawing.Point(184, 87);
            this.mUnitMSec1.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.mUnitMSec1.Name = "mUnitMSec1";
            this.mUnitMSec1.Size = new System.Drawing.Size(20, 13);
            this.mUnitMSec1.TabIndex = 12;
            this.mUnitMSec1.Text = "ms";
            // 
            // mPowerOnDelay
            // 
            this.mPowerOnDelay.Increment = new decimal(new int[] {
            100,
            0,
            0,
            0});
            this.mPowerOnDelay.Location = new System.Drawing.Point(15, 85);
            this.mPowerOnDelay.Margin = new System.Windows.Forms.Padding(2);
            this.mPowerOnDelay.Maximum = new decimal(new int[] {
            25000,
            0,
            0,
            0});
            this.mPowerOnDelay.Name = "mPowerOnDelay";
            this.mPowerOnDelay.Size = new System.Drawing.Size(165, 20);
            this.mPowerOnDelay.TabIndex = 11;
            this.mPowerOnDelay.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.mPowerOnDelay.Value = new decimal(new int[] {
            100,
            0,
            0,
            0});
            // 
            // label10
            // 
            this.label10.AutoSize = true;
            this.label10.Location = new System.Drawing.Point(184, 41);
            this.label10.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(24, 13);
            this.label10.TabIndex = 10;
            this.label10.Text = "sec";
            // 
            // tBMotorlinienAbschalt
            // 
            this.tBMotorlinienAbschalt.Location = new System.Drawing.Point(15, 40);
            this.tBMotorlinienAbschalt.Margin = new System.Windows.Forms.Padding(2);
            this.tBMotorlinienAbschalt.Maximum = new decimal(new int[] {
            600,
            0,
            0,
            0});
            this.tBMotorlinienAbschalt.Name = "tBMotorlinienAbschalt";
            this.tBMotorlinienAbschalt.Size = new System.Drawing.Size(165, 20);
            this.tBMotorlinienAbschalt.TabIndex = 9;
            this.tBMotorlinienAbschalt.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.tBMotorlinienAbschalt.Value = new decimal(new int[] {
            100,
            0,
            0,
            0});
            // 
            // gb_Lon
            // 
            this.gb_Lon.Controls.Add(this.cb_L_L_Bus);
            this.gb_Lon.Controls.Add(this.cb_A_L_Bus);
            this.gb_Lon.Controls.Add(this.cb_Lüft_Bus);
            this.gb_Lon.Enabled = false;
            this.gb_Lon.Location = new System.Drawing.Point(15, 108);
            this.gb_Lon.Name = "gb_Lon";
            this.gb_Lon.Size = new System.Drawing.Size(214, 119);
            this.gb_Lon.TabIndex = 21;
            this.gb_Lon.TabStop = false;
            this.gb_Lon.Text = "Netzwerk-Modul";
            // 
            // cb_L_L_Bus
            // 
            this.cb_L_L_Bus.AutoEllipsis = true;
            this.cb_L_L_Bus.Location = new System.Drawing.Point(15, 67);
            this.cb_L_L_Bus.Name = "cb_L_L_Bus";
            this.cb_L_L_Bus.Size = new System.Drawing.Size(193, 17);
            this.cb_L_L_Bus.TabIndex = 6;
            this.cb_L_L_Bus.Text = "Linie reagiert auf Lüftung per Bus";
            this.cb_L_L_Bus.UseVisualStyleBackColor = true;
            this.cb_L_L_Bus.Visible = false;
            // 
            // cb_A_L_Bus
            // 
            this.cb_A_L_Bus.AutoEllipsis = true;
            this.cb_A_L_Bus.Location = new System.Drawing.Point(15, 44);
            this.cb_A_L_Bus.Name = "cb_A_L_Bus";
            this.cb_A_L_Bus.Size = new System.Drawing.Size(193, 17);
            this.cb_A_L_Bus.TabIndex = 5;
            this.cb_A_L_Bus.Text = "Linie reagier auf Alarm per Bus";
            this.cb_A_L_Bus.UseVisualStyleBackColor = true;
            // 
            // cb_Lüft_Bus
            // 
            this.cb_Lüft_Bus.AutoEllipsis = true;
            this.cb_Lüft_Bus.Location = new System.Drawing.Point(15, 21);
            this.cb_Lüft_Bus.Name = "cb_Lüft_Bus";
            this.cb_Lüft_Bus.Size = new System.Drawing.Size(193, 17);
            this.cb_Lüft_Bus.TabIndex = 0;
            this.cb_Lüft_Bus.Text = "Lüftung nur per Bus";
            this.cb_Lüft_Bus.UseVisualStyleBackColor = true;
            // 
            // gb_NA_Laufr
            // 
            this.gb_NA_Laufr.Controls.Add(this.rb_HseNotAuf);
            this.gb_NA_Laufr.Controls.Add(this.rb_HseNotZu);
            this.gb_NA_Laufr.Location = new System.Drawing.Point(235, 508);
            this.gb_NA_Laufr.Margin = new System.Windows.Forms.Padding(2);
            this.gb_NA_Laufr.Name = "gb_NA_Laufr";
            this.gb_NA_Laufr.Padding = new System.Windows.Forms.Padding(2);
            this.gb_NA_Laufr.Size = new System.Drawing.Size(319, 52);
            this.gb_NA_Laufr.TabIndex = 24;
            this.gb_NA_Laufr.TabStop = false;
            this.gb_NA_Laufr.Text = "Not-Auf Laufrichtung";
            // 
            // rb_HseNotAuf
            // 
            this.rb_HseNotAuf.AutoSize = true;
            this.rb_HseNotAuf.Checked = true;
            this.rb_HseNotAuf.Location = new System.Drawing.Point(15, 21);
            this.rb_HseNotAuf.Margin = new System.Windows.Forms.Padding(2);
            this.rb_HseNotAuf.Name = "rb_HseNotAuf";
            this.rb_HseNotAuf.Size = new System.Drawing.Size(61, 17);
            this.rb_HseNotAuf.TabIndex = 5;
            this.rb_HseNotAuf.TabStop = true;
            this.rb_HseNotAuf.Text = "Not-Auf";
            this.rb_HseNotAuf.UseVisualStyleBackColor = true;
            // 
            // rb_HseNotZu
            // 
            this.rb_HseNotZu.AutoSize = true;
            this.rb_HseNotZu.Location = new System.Drawing.Point(109, 21);
            this.rb_HseNotZu.Margin = new System.Windows.Forms.Padding(2);
            this.rb_HseNotZu.Name = "rb_HseNotZu";
            this.rb_HseNotZu.Size = new System.Drawing.Size(58, 17);
            this.rb_HseNotZu.TabIndex = 4;
            this.rb_HseNotZu.Text = "Not-Zu";
            this.rb_HseNotZu.UseVisualStyleBackColor = true;
            // 
            // gb_Power
            // 
            this.gb_Power.Controls.Add(this.cb_PW_Zu_Lüft);
            this.gb_Power.Controls.Add(this.cb_AufBeiNetz);
            this.gb_Power.Controls.Add(this.cb_ZuBeiNetz);
            this.gb_Power.Location = new System.Drawing.Point(15, 432);
            this.gb_Power.Name = "gb_Power";
            this.gb_Power.Size = new System.Drawing.Size(214, 128);
            this.gb_Power.TabIndex = 26;
            this.gb_Power.TabStop = false;
            this.gb_Power.Text = "Stromversorgungs-Optionen";
            // 
            // cb_PW_Zu_Lüft
            // 
            this.cb_PW_Zu_Lüft.Location = new System.Drawing.Point(15, 73);
            this.cb_PW_Zu_Lüft.Name = "cb_PW_Zu_Lüft";
            this.cb_PW_Zu_Lüft.Size = new System.Drawing.Size(193, 49);
            this.cb_PW_Zu_Lüft.TabIndex = 0;
            this.cb_PW_Zu_Lüft.Text = "bei Netzwiederkehr Zu-Fahren mit Lüftungs-Priorität";
            this.cb_PW_Zu_Lüft.UseVisualStyleBackColor = true;
            this.cb_PW_Zu_Lüft.CheckedChanged += new System.EventHandler(this.cb_PW_Zu_Lüft_CheckedChanged);
            // 
            // cb_AufBeiNetz
            // 
            this.cb_AufBeiNetz.AutoSize = true;
            this.cb_AufBeiNetz.Location = new System.Drawing.Point(15, 41);
            this.cb_AufBeiNetz.Name = "cb_AufBeiNetz";
            this.cb_AufBeiNetz.Size = new System.Drawing.Size(114, 17);
            this.cb_AufBeiNetz.TabIndex = 27;
            this.cb_AufBeiNetz.Text = "Auf bei Netzausfall";
            this.cb_AufBeiNetz.UseVisualStyleBackColor = true;
            this.cb_AufBeiNetz.CheckedChanged += new System.EventHandler(this.cb_AufBeiNetz_CheckedChanged);
            // 
            // cb_ZuBeiNetz
            // 
            this.cb_ZuBeiNetz.AutoSize = true;
            this.cb_ZuBeiNetz.Location = new System.Drawing.Point(15, 21);
            this.cb_ZuBeiNetz.Name = "cb_ZuBeiNetz";
            this.cb_ZuBeiNetz.Size = new System.Drawing.Size(111, 17);
            this.cb_ZuBeiNetz.TabIndex = 19;
            this.cb_ZuBeiNetz.Text = "Zu bei Netzausfall";
            this.cb_ZuBeiNetz.UseVisualStyleBackColor = true;
            this.cb_ZuBeiNetz.CheckedChanged += new System.EventHandler(this.cb_AufBeiNetz_CheckedChanged);
            // 
            // gb_NotZu
            // 
            this.gb_NotZu.Controls.Add(this.cb_NotAufTotmann);
            this.gb_NotZu.Controls.Add(this.cb_NotZuTotmann);
            this.gb_NotZu.Location = new System.Drawing.Point(235, 432);
            this.gb_NotZu.Name = "gb_NotZu";
            this.gb_NotZu.Size = new System.Drawing.Size(320, 71);
            this.gb_NotZu.TabIndex = 27;
            this.gb_NotZu.TabStop = false;
            this.gb_NotZu.Text = "RWA-Fall Totmann Optionen";
            // 
            // cb_NotAufTotmann
            // 
            this.cb_NotAufTotmann.AutoSize = true;
            this.cb_NotAufTotmann.Location = new System.Drawing.Point(15, 21);
            this.cb_NotAufTotmann.Name = "cb_NotAufTotmann";
            this.cb_NotAufTotmann.Size = new System.Drawing.Size(187, 17);
            this.cb_NotAufTotmann.TabIndex = 1;
            this.cb_NotAufTotmann.Text = "NOT-AUF-Taster Totmann-Betrieb";
            this.cb_NotAufTotmann.UseVisualStyleBackColor = true;
            // 
            // cb_NotZuTotmann
            // 
            this.cb_NotZuTotmann.AutoSize = true;
            this.cb_NotZuTotmann.Location = new System.Drawing.Point(15, 44);
            this.cb_NotZuTotmann.Name = "cb_NotZuTotmann";
            this.cb_NotZuTotmann.Size = new System.Drawing.Size(181, 17);
            this.cb_NotZuTotmann.TabIndex = 0;
            this.cb_NotZuTotmann.Text = "NOT-ZU-Taster Totmann-Betrieb";
            this.cb_NotZuTotmann.UseVisualStyleBackColor = true;
            // 
            // gb_Betrieb
            // 
            this.gb_Betrieb.Controls.Add(this.l_imp_expl);
            this.gb_Betrieb.Controls.Add(this.l_impUnits);
            this.gb_Betrieb.Controls.Add(this.l_imp);
            this.gb_Betrieb.Controls.Add(this.tb_GasDauer);
            this.gb_Betrieb.Controls.Add(this.rb_MGas);
            this.gb_Betrieb.Controls.Add(this.rb_MMag);
            this.gb_Betrieb.Controls.Add(this.rb_Mstd);
            this.gb_Betrieb.Location = new System.Drawing.Point(235, 108);
            this.gb_Betrieb.Name = "gb_Betrieb";
            this.gb_Betrieb.Size = new System.Drawing.Size(320, 119);
            this.gb_Betrieb.TabIndex = 28;
            this.gb_Betrieb.TabStop = false;
            this.gb_Betrieb.Text = "Betriebsmodus";
            // 
            // l_imp_expl
            // 
            this.l_imp_expl.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.l_imp_expl.Location = new System.Drawing.Point(109, 92);
            this.l_imp_expl.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.l_imp_expl.Name = "l_imp_expl";
            this.l_imp_expl.Size = new System.Drawing.Size(200, 13);
            this.l_imp_expl.TabIndex = 17;
            this.l_imp_expl.Text = "0 sec = Dauerbetrieb";
            this.l_imp_expl.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // l_impUnits
            // 
            this.l_impUnits.AutoSize = true;
            this.l_impUnits.Location = new System.Drawing.Point(293, 68);
            this.l_impUnits.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.l_impUnits.Name = "l_impUnits";
            this.l_impUnits.Size = new System.Drawing.Size(24, 13);
            this.l_impUnits.TabIndex = 16;
            this.l_impUnits.Text = "sec";
            // 
            // l_imp
            // 
            this.l_imp.AutoEllipsis = true;
            this.l_imp.Location = new System.Drawing.Point(177, 68);
            this.l_imp.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.l_imp.Name = "l_imp";
            this.l_imp.Size = new System.Drawing.Size(67, 13);
            this.l_imp.TabIndex = 15;
            this.l_imp.Text = "Impulsdauer:";
            // 
            // tb_GasDauer
            // 
            this.tb_GasDauer.Location = new System.Drawing.Point(248, 67);
            this.tb_GasDauer.Margin = new System.Windows.Forms.Padding(2);
            this.tb_GasDauer.Name = "tb_GasDauer";
            this.tb_GasDauer.Size = new System.Drawing.Size(44, 20);
            this.tb_GasDauer.TabIndex = 14;
            this.tb_GasDauer.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.tb_GasDauer.ValueChanged += new System.EventHandler(this.tb_GasDauer_ValueChanged);
            // 
            // rb_MGas
            // 
            this.rb_MGas.AutoEllipsis = true;
            this.rb_MGas.Location = new System.Drawing.Point(15, 66);
            this.rb_MGas.Name = "rb_MGas";
            this.rb_MGas.Size = new System.Drawing.Size(157, 17);
            this.rb_MGas.TabIndex = 2;
            this.rb_MGas.TabStop = true;
            this.rb_MGas.Text = "Druckgas-Generator-Betrieb";
            this.rb_MGas.UseVisualStyleBackColor = true;
            this.rb_MGas.CheckedChanged += new System.EventHandler(this.rb_Motor_CheckedChanged);
            // 
            // rb_MMag
            // 
            this.rb_MMag.AutoSize = true;
            this.rb_MMag.Location = new System.Drawing.Point(15, 44);
            this.rb_MMag.Name = "rb_MMag";
            this.rb_MMag.Size = new System.Drawing.Size(116, 17);
            this.rb_MMag.TabIndex = 1;
            this.rb_MMag.TabStop = true;
            this.rb_MMag.Text = "Haftmagnet-Betrieb";
            this.rb_MMag.UseVisualStyleBackColor = true;
            this.rb_MMag.CheckedChanged += new System.EventHandler(this.rb_Motor_CheckedChanged);
            // 
            // rb_Mstd
            // 
            this.rb_Mstd.AutoSize = true;
            this.rb_Mstd.Location = new System.Drawing.Point(15, 21);
            this.rb_Mstd.Name = "rb_Mstd";
            this.rb_Mstd.Size = new System.Drawing.Size(98, 17);
            this.rb_Mstd.TabIndex = 0;
            this.rb_Mstd.TabStop = true;
            this.rb_Mstd.Text = "Standard Motor";
            this.rb_Mstd.UseVisualStyleBackColor = true;
            this.rb_Mstd.CheckedChanged += new System.EventHandler(this.rb_Motor_CheckedChanged);
            // 
            // DriveModulEigenschaften
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.AutoScroll = true;
            this.BackColor = System.Drawing.Color.White;
            this.Controls.Add(this.gb_Betrieb);
            this.Controls.Add(this.gb_NotZu);
            this.Controls.Add(this.gb_Power);
            this.Controls.Add(this.gb_NA_Laufr);
            this.Controls.Add(this.gb_Lon);
            this.Controls.Add(this.mDelayGb);
            this.Controls.Add(this.gb_Laufzeit);
            this.Controls.Add(this.gb_LueftTastfkt);
            this.Margin = new System.Windows.Forms.Padding(2);
            this.Name = "DriveModulEigenschaften";
            this.Size = new System.Drawing.Size(569, 580);
            this.gb_LueftTastfkt.ResumeLayout(false);
            this.cgb_Selbsth.ResumeLayout(false);
            this.cgb_Selbsth.PerformLayout();
            this.cgb_Totmann.ResumeLayout(false);
            this.cgb_Totmann.PerformLayout();
            this.gb_Laufzeit.ResumeLayout(false);
            this.cgb_NA_Lauf.ResumeLayout(false);
            this.cgb_NA_Lauf.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown2)).EndInit();
            this.cgb_Lüft_dau.ResumeLayout(false);
            this.cgb_Lüft_dau.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.tb_AutoZu)).EndInit();
            this.cgb_Lüft_Lauf.ResumeLayout(false);
            this.cgb_Lüft_Lauf.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.tb_Laufzeit)).EndInit();
            this.mDelayGb.ResumeLayout(false);
            this.mDelayGb.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.mSwitchDelay)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mPowerOnDelay)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tBMotorlinienAbschalt)).EndInit();
            this.gb_Lon.ResumeLayout(false);
            this.gb_NA_Laufr.ResumeLayout(false);
            this.gb_NA_Laufr.PerformLayout();
            this.gb_Power.ResumeLayout(false);
            this.gb_Power.PerformLayout();
            this.gb_NotZu.ResumeLayout(false);
            this.gb_NotZu.PerformLayout();
            this.gb_Betrieb.ResumeLayout(false);
            this.gb_Betrieb.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.tb_GasDauer)).EndInit();
            this.ResumeLayout(false);

        }


    }
}
