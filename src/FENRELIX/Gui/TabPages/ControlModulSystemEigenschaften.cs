/*
 * Edits the control unit's system settings, which are packed into configuration word 33, and sets
 * the unit's clock. LoadBetriebsparameter splits the word into three enum selections and two line
 * flags. SaveBetriebsparameter packs them back and keeps the bits it does not own. Toggling a line
 * check box passes the new state to the sensor module and to each present motor line. StartWork
 * reads the clock only from a real device, counted in seconds from ZEITBASIS, and the button
 * writes the picker's value back in the same unit.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using System.Resources;
using System.Windows.Forms;
using VelriNex.Gui;
using VelriNex.Konfig;

namespace FENRELIX.Gui.TabPages
{
    /// <summary>
    /// Systemeinstellungen der Zentrale (Wort 33): Bits 0-2 Netzausfall, 3-4 Akkustörung, 5-7
    /// Wartungsmodus, Bit 8 HSE-Linie, Bit 9 RM-Linie; dazu die Uhr der Zentrale.
    /// </summary>
    class ControlModulSystemEigenschaften : UserControl, ICulture, IBetriebsPar
    {
        /// <summary>
        /// Epoch of the unit's clock: 0 seconds is 2000-01-01 00:00:00, and 86400 is 2000-01-02
        /// 00:00:00.
        /// </summary>
        private static readonly DateTime ZEITBASIS = new DateTime(2000, 1, 1);
        private TN_Zentrale mZentrale;

        public ControlModulSystemEigenschaften(bool small, TN_Zentrale zentrale)
        {
            // Stored first, because both CheckedChanged handlers use it and loading parameters can
            // change the check boxes.
            mZentrale = zentrale;
            InitializeComponent();
            // The lists hold the boxed enum values themselves, so Load can select by value and
            // Save can unbox them to int.
            cb_Netz.Items.AddRange(Enum.GetValues(typeof(NetzAusfallEnum)).Cast<object>().ToArray());
            cb_Akku.Items.AddRange(Enum.GetValues(typeof(AkkuAusfallEnum)).Cast<object>().ToArray());
            cb_Wartung.Items.AddRange(Enum.GetValues(typeof(WartungsModi)).Cast<object>().ToArray());
            foreach (ComboBox cb in new[] { cb_Netz, cb_Akku, cb_Wartung })
            {
                cb.FormattingEnabled = true;
                // Format changes only the shown text to the value's description; the item stays
                // the enum value.
                cb.Format += (s, e) => e.Value = LangConverter.GetDescription((Enum)e.ListItem);
            }
            adjustCulture(MainGui.GetLangManager(), MainGui.GetCurCulture());
        }

        /// <summary>
        /// Liest die Uhr, wenn eine Zentrale angeschlossen ist; sonst bleibt das Feld leer und
        /// gesperrt.
        /// </summary>
        public void StartWork()
        {
            if (mZentrale.isRealDevice())
            {
                dtp_Zeit.Value = ZEITBASIS.AddSeconds(Konfiguration.GetTime());
                // Replaces the designer's blank format, so a date becomes visible only after the
                // clock has been read.
                dtp_Zeit.CustomFormat = "dd.MM.yyyy HH:mm:ss";
                dtp_Zeit.Enabled = true;
                b_Zeit.Enabled = true;
            }
        }

        public void adjustCulture(ResourceManager rm, CultureInfo culture)
        {
            if (rm.GetString("TabPages.ControlModulSystemEigenschaften.gb_Netz.Text", culture) != null)
            {
                gb_Netz.Text = rm.GetString("TabPages.ControlModulSystemEigenschaften.gb_Netz.Text", culture);
                gb_Akku.Text = rm.GetString("TabPages.ControlModulSystemEigenschaften.gb_Akku.Text", culture);
                gb_Wartung.Text = rm.GetString("TabPages.ControlModulSystemEigenschaften.gb_Wartung.Text", culture);
                gb_Linien.Text = rm.GetString("TabPages.ControlModulSystemEigenschaften.gb_Linien.Text", culture);
                cb_HSE.Text = rm.GetString("TabPages.ControlModulSystemEigenschaften.cb_HSE.Text", culture);
                cb_RM.Text = rm.GetString("TabPages.ControlModulSystemEigenschaften.cb_RM.Text", culture);
                gb_Zeit.Text = rm.GetString("TabPages.ControlModulSystemEigenschaften.gb_Zeit.Text", culture);
                b_Zeit.Text = rm.GetString("TabPages.ControlModulSystemEigenschaften.b_Zeit.Text", culture);
            }
            // Neu eingesetzt, damit die Auswahllisten ihre Texte in der neuen Sprache holen.
            foreach (ComboBox cb in new[] { cb_Netz, cb_Akku, cb_Wartung })
            {
                for (int i = 0; i < cb.Items.Count; i++)
                {
                    cb.Items[i] = cb.Items[i];
                }
            }
        }

        #region IBetriebsPar Members
        public void LoadBetriebsparameter(Konfiguration cfg)
        {
            // Example: word 0x032B gives Netz 3, Akku 1, Wartung 1 and checks both HSE and RM.
            // Shift binds tighter than &, so wort >> 3 & 0x03 is (wort >> 3) & 3.
            int wort = cfg.GetKonfig()[33];
            cb_Netz.SelectedItem = (NetzAusfallEnum)(wort & 0x07);
            cb_Akku.SelectedItem = (AkkuAusfallEnum)(wort >> 3 & 0x03);
            cb_Wartung.SelectedItem = (WartungsModi)(wort >> 5 & 0x07);
            cb_HSE.Checked = (wort & 0x0100) != 0;
            cb_RM.Checked = (wort & 0x0200) != 0;
        }

        public void SaveBetriebsparameter(Konfiguration cfg)
        {
            // Clears the low byte, keeps bits 8-15, then ORs in the three fields. For example,
            // 0x032B with Netz 2, Akku 0 and Wartung 3 gives 0x0300 | 2 | 0x60 = 0x0362. Each
            // combo needs a selection, because a null item cannot be unboxed. A value wider than
            // its field would spill into the next field.
            cfg.GetKonfig()[33] = (ushort)(cfg.GetKonfig()[33] & ~0x00FF | (int)cb_Netz.SelectedItem | (int)cb_Akku.SelectedItem << 3 | (int)cb_Wartung.SelectedItem << 5);
            cfg.SetOption(cb_HSE.Checked, 33, 0x0100);
            cfg.SetOption(cb_RM.Checked, 33, 0x0200);
        }
        #endregion

        private IEnumerable<DriveModulEigenschaften> Motorlinien()
        {
            // Null entries are dropped, so both handlers skip a motor line that is missing.
            return new[] { mZentrale.GetMotorlinie1Eigenschaften(), mZentrale.GetMotorlinie2Eigenschaften() }.Where(d => d != null);
        }

        private void cb_HSE_CheckedChanged(object sender, EventArgs e)
        {
            mZentrale.GetSensorModulEigenschaften().HSEStatus(cb_HSE.Checked);
            foreach (DriveModulEigenschaften d in Motorlinien())
            {
                d.HSEStatus(cb_HSE.Checked);
                // Motor lines get both line states here, while the sensor module gets only the HSE
                // state.
                d.RMStatus(cb_RM.Checked);
            }
        }

        private void cb_RM_CheckedChanged(object sender, EventArgs e)
        {
            mZentrale.GetSensorModulEigenschaften().RMStatus(cb_RM.Checked);
            foreach (DriveModulEigenschaften d in Motorlinien())
            {
                d.RMStatus(cb_RM.Checked);
            }
        }

        private void b_Zeit_Click(object sender, EventArgs e)
        {
            // Inverse of StartWork: sends the difference to ZEITBASIS in seconds, with fractions
            // cut off by the cast, e.g. 2000-01-02 00:00:00 sends 86400.
            Konfiguration.SetSaveTime((uint)(dtp_Zeit.Value - ZEITBASIS).TotalSeconds);
        }

        #region Vom Komponenten-Designer generierter Code
        private GroupBox gb_Netz;
        private ComboBox cb_Netz;
        private GroupBox gb_Akku;
        private ComboBox cb_Akku;
        private GroupBox gb_Wartung;
        private ComboBox cb_Wartung;
        private GroupBox gb_Linien;
        private CheckBox cb_HSE;
        private CheckBox cb_RM;
        private GroupBox gb_Zeit;
        private VelriNex.Helper.MyDateTimePicker dtp_Zeit;
        private Button b_Zeit;

        /// <summary>
        /// Checked is set before the handlers are attached, so building the control triggers no
        /// module updates.
        /// </summary>
        private void InitializeComponent()
        {
            this.gb_Netz = new System.Windows.Forms.GroupBox();
            this.cb_Netz = new System.Windows.Forms.ComboBox();
            this.gb_Akku = new System.Windows.Forms.GroupBox();
            this.cb_Akku = new System.Windows.Forms.ComboBox();
            this.gb_Wartung = new System.Windows.Forms.GroupBox();
            this.cb_Wartung = new System.Windows.Forms.ComboBox();
            this.gb_Linien = new System.Windows.Forms.GroupBox();
            this.cb_HSE = new System.Windows.Forms.CheckBox();
            this.cb_RM = new System.Windows.Forms.CheckBox();
            this.gb_Zeit = new System.Windows.Forms.GroupBox();
            this.dtp_Zeit = new VelriNex.Helper.MyDateTimePicker();
            this.b_Zeit = new System.Windows.Forms.Button();
            this.gb_Netz.SuspendLayout();
            this.gb_Akku.SuspendLayout();
            this.gb_Wartung.SuspendLayout();
            this.gb_Linien.SuspendLayout();
            this.gb_Zeit.SuspendLayout();
            this.SuspendLayout();
            // 
            // gb_Netz
            // 
            this.gb_Netz.Controls.Add(this.cb_Netz);
            this.gb_Netz.Location = new System.Drawing.Point(15, 10);
            this.gb_Netz.Name = "gb_Netz";
            this.gb_Netz.Size = new System.Drawing.Size(300, 55);
            this.gb_Netz.TabIndex = 0;
            this.gb_Netz.TabStop = false;
            this.gb_Netz.Text = "Verhalten bei Netzausfall";
            // 
            // cb_Netz
            // 
            this.cb_Netz.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cb_Netz.Location = new System.Drawing.Point(15, 22);
            this.cb_Netz.Name = "cb_Netz";
            this.cb_Netz.Size = new System.Drawing.Size(270, 21);
            this.cb_Netz.TabIndex = 0;
            // 
            // gb_Akku
            // 
            this.gb_Akku.Controls.Add(this.cb_Akku);
            this.gb_Akku.Location = new System.Drawing.Point(15, 75);
            this.gb_Akku.Name = "gb_Akku";
            this.gb_Akku.Size = new System.Drawing.Size(300, 55);
            this.gb_Akku.TabIndex = 1;
            this.gb_Akku.TabStop = false;
            this.gb_Akku.Text = "Verhalten bei Akkustörung";
            // 
            // cb_Akku
            // 
            this.cb_Akku.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cb_Akku.Location = new System.Drawing.Point(15, 22);
            this.cb_Akku.Name = "cb_Akku";
            this.cb_Akku.Size = new System.Drawing.Size(270, 21);
            this.cb_Akku.TabIndex = 0;
            // 
            // gb_Wartung
            // 
            this.gb_Wartung.Controls.Add(this.cb_Wartung);
            this.gb_Wartung.Location = new System.Drawing.Point(15, 140);
            this.gb_Wartung.Name = "gb_Wartung";
            this.gb_Wartung.Size = new System.Drawing.Size(300, 55);
            this.gb_Wartung.TabIndex = 2;
            this.gb_Wartung.TabStop = false;
            this.gb_Wartung.Text = "Wartungsmodus";
            // 
            // cb_Wartung
            // 
            this.cb_Wartung.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cb_Wartung.Location = new System.Drawing.Point(15, 22);
            this.cb_Wartung.Name = "cb_Wartung";
            this.cb_Wartung.Size = new System.Drawing.Size(270, 21);
            this.cb_Wartung.TabIndex = 0;
            // 
            // gb_Linien
            // 
            this.gb_Linien.Controls.Add(this.cb_HSE);
            this.gb_Linien.Controls.Add(this.cb_RM);
            this.gb_Linien.Location = new System.Drawing.Point(330, 10);
            this.gb_Linien.Name = "gb_Linien";
            this.gb_Linien.Size = new System.Drawing.Size(280, 75);
            this.gb_Linien.TabIndex = 3;
            this.gb_Linien.TabStop = false;
            this.gb_Linien.Text = "Genutzte Linien";
            // 
            // cb_HSE
            // 
            this.cb_HSE.Checked = true;
            this.cb_HSE.Location = new System.Drawing.Point(15, 20);
            this.cb_HSE.Name = "cb_HSE";
            this.cb_HSE.Size = new System.Drawing.Size(250, 20);
            this.cb_HSE.TabIndex = 0;
            this.cb_HSE.Text = "HSE-Linie";
            this.cb_HSE.CheckedChanged += new System.EventHandler(this.cb_HSE_CheckedChanged);
            // 
            // cb_RM
            // 
            this.cb_RM.Checked = true;
            this.cb_RM.Location = new System.Drawing.Point(15, 45);
            this.cb_RM.Name = "cb_RM";
            this.cb_RM.Size = new System.Drawing.Size(250, 20);
            this.cb_RM.TabIndex = 1;
            this.cb_RM.Text = "RM-Linie";
            this.cb_RM.CheckedChanged += new System.EventHandler(this.cb_RM_CheckedChanged);
            // 
            // gb_Zeit
            // 
            this.gb_Zeit.Controls.Add(this.dtp_Zeit);
            this.gb_Zeit.Controls.Add(this.b_Zeit);
            this.gb_Zeit.Location = new System.Drawing.Point(330, 95);
            this.gb_Zeit.Name = "gb_Zeit";
            this.gb_Zeit.Size = new System.Drawing.Size(280, 100);
            this.gb_Zeit.TabIndex = 4;
            this.gb_Zeit.TabStop = false;
            this.gb_Zeit.Text = "Datum und Uhrzeit der Zentrale";
            // 
            // dtp_Zeit
            // 
            this.dtp_Zeit.CustomFormat = " ";
            this.dtp_Zeit.Enabled = false;
            this.dtp_Zeit.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dtp_Zeit.Location = new System.Drawing.Point(15, 25);
            this.dtp_Zeit.Name = "dtp_Zeit";
            this.dtp_Zeit.Size = new System.Drawing.Size(250, 20);
            this.dtp_Zeit.TabIndex = 0;
            // 
            // b_Zeit
            // 
            this.b_Zeit.Enabled = false;
            this.b_Zeit.Location = new System.Drawing.Point(15, 60);
            this.b_Zeit.Name = "b_Zeit";
            this.b_Zeit.Size = new System.Drawing.Size(150, 25);
            this.b_Zeit.TabIndex = 1;
            this.b_Zeit.Text = "Uhrzeit übertragen";
            this.b_Zeit.Click += new System.EventHandler(this.b_Zeit_Click);
            // 
            // ControlModulSystemEigenschaften
            // 
            this.Controls.Add(this.gb_Netz);
            this.Controls.Add(this.gb_Akku);
            this.Controls.Add(this.gb_Wartung);
            this.Controls.Add(this.gb_Linien);
            this.Controls.Add(this.gb_Zeit);
            this.Name = "ControlModulSystemEigenschaften";
            this.Size = new System.Drawing.Size(630, 210);
            this.gb_Netz.ResumeLayout(false);
            this.gb_Akku.ResumeLayout(false);
            this.gb_Wartung.ResumeLayout(false);
            this.gb_Linien.ResumeLayout(false);
            this.gb_Zeit.ResumeLayout(false);
            this.ResumeLayout(false);
        }
        #endregion
    }
}
