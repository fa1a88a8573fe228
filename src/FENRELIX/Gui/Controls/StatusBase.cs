/*
 * Base control for status pages: it builds a "Version" group box of eight caption/value label rows
 * and offers helpers that turn raw readings into display strings. Derived pages write device data
 * into the protected value labels and format it with the helpers, while adjustCulture only swaps
 * the captions. Decimal results use the invariant culture, so the dot separator stays the same in
 * every UI language.
 */
using System;
using System.Globalization;
using System.Resources;
using System.Windows.Forms;
using FENRELIX.Gui.TabPages;
using VelriNex.Konfig;

namespace FENRELIX.Gui.Controls
{
    /// <summary>
    /// Grundlage der Statusseiten: Versionsgruppe und Umrechnung der Messwerte in Anzeigetexte.
    /// </summary>
    class StatusBase : UserControl, ICulture
    {
        private GroupBox gb_Version;
        private Label lappVersion;
        /// <summary>
        /// Value labels are protected so derived pages can fill them; their caption partners stay
        /// private and change only through adjustCulture.
        /// </summary>
        protected Label lappVersionVal;
        private Label lappDate;
        protected Label lappDateVal;
        private Label lkernelVersion;
        protected Label lkernelVersionVal;
        private Label lkernelDate;
        protected Label lkernelDateVal;
        private Label lserialNo;
        protected Label lserialNoVal;
        private Label lhwRev;
        protected Label lhwRevVal;
        private Label lboot;
        protected Label lbootVal;
        private Label lflash;
        protected Label lflashVal;

        public StatusBase()
        {
            InitializeComponent();
        }

        public virtual void adjustCulture(ResourceManager rm, CultureInfo culture)
        {
            // Only the first key is tested; once it resolves for the culture, all eight captions
            // are read, otherwise the designer texts stay.
            if (rm.GetString("Controls.StatusBase.lappVersion.Text", culture) != null)
            {
                lappVersion.Text = rm.GetString("Controls.StatusBase.lappVersion.Text", culture);
                lappDate.Text = rm.GetString("Controls.StatusBase.lappDate.Text", culture);
                lkernelVersion.Text = rm.GetString("Controls.StatusBase.lkernelVersion.Text", culture);
                lkernelDate.Text = rm.GetString("Controls.StatusBase.lkernelDate.Text", culture);
                lserialNo.Text = rm.GetString("Controls.StatusBase.lserialNo.Text", culture);
                lhwRev.Text = rm.GetString("Controls.StatusBase.lhwRev.Text", culture);
                lboot.Text = rm.GetString("Controls.StatusBase.lboot.Text", culture);
                lflash.Text = rm.GetString("Controls.StatusBase.lflash.Text", culture);
            }
        }

        #region Umrechnung
        /// <summary>
        /// mV in Volt, z.B. 12340 wird "12.34 V".
        /// </summary>
        protected string ToVolt(UInt16 val)
        {
            // Dividing by 1000.0 forces a floating division, e.g. 1500 becomes "1.50 V"; integer
            // division would drop the fraction.
            return (val / 1000.0).ToString("0.00", CultureInfo.InvariantCulture) + " V";
        }

        protected string TomAmper(UInt16 val)
        {
            // The value is shown unscaled, e.g. 250 becomes "250 mA".
            return val + " mA";
        }

        protected string TouAmper(UInt16 val)
        {
            return val + " µA";
        }

        /// <summary>
        /// Wert in 0,1 m/s, z.B. 57 wird "5.7 m/s".
        /// </summary>
        protected string ToMeterSec(byte val)
        {
            // A byte covers 0 to 255, so the result ranges from "0.0 m/s" to "25.5 m/s".
            return (val / 10.0).ToString("0.0", CultureInfo.InvariantCulture) + " m/s";
        }

        protected string GetTasterStatus(UInt16 val)
        {
            // Enum ToString gives the member name; a value the enum does not name is shown as its
            // number.
            return ((DMTastenStatus)val).ToString();
        }
        #endregion

        #region Vom Komponenten-Designer generierter Code
        private void InitializeComponent()
        {
            this.gb_Version = new System.Windows.Forms.GroupBox();
            this.lappVersion = new System.Windows.Forms.Label();
            this.lappVersionVal = new System.Windows.Forms.Label();
            this.lappDate = new System.Windows.Forms.Label();
            this.lappDateVal = new System.Windows.Forms.Label();
            this.lkernelVersion = new System.Windows.Forms.Label();
            this.lkernelVersionVal = new System.Windows.Forms.Label();
            this.lkernelDate = new System.Windows.Forms.Label();
            this.lkernelDateVal = new System.Windows.Forms.Label();
            this.lserialNo = new System.Windows.Forms.Label();
            this.lserialNoVal = new System.Windows.Forms.Label();
            this.lhwRev = new System.Windows.Forms.Label();
            this.lhwRevVal = new System.Windows.Forms.Label();
            this.lboot = new System.Windows.Forms.Label();
            this.lbootVal = new System.Windows.Forms.Label();
            this.lflash = new System.Windows.Forms.Label();
            this.lflashVal = new System.Windows.Forms.Label();
            this.gb_Version.SuspendLayout();
            this.SuspendLayout();
            // 
            // gb_Version
            // 
            this.gb_Version.Controls.Add(this.lappVersion);
            this.gb_Version.Controls.Add(this.lappVersionVal);
            this.gb_Version.Controls.Add(this.lappDate);
            this.gb_Version.Controls.Add(this.lappDateVal);
            this.gb_Version.Controls.Add(this.lkernelVersion);
            this.gb_Version.Controls.Add(this.lkernelVersionVal);
            this.gb_Version.Controls.Add(this.lkernelDate);
            this.gb_Version.Controls.Add(this.lkernelDateVal);
            this.gb_Version.Controls.Add(this.lserialNo);
            this.gb_Version.Controls.Add(this.lserialNoVal);
            this.gb_Version.Controls.Add(this.lhwRev);
            this.gb_Version.Controls.Add(this.lhwRevVal);
            this.gb_Version.Controls.Add(this.lboot);
            this.gb_Version.Controls.Add(this.lbootVal);
            this.gb_Version.Controls.Add(this.lflash);
            this.gb_Version.Controls.Add(this.lflashVal);
            this.gb_Version.Location = new System.Drawing.Point(300, 8);
            this.gb_Version.Name = "gb_Version";
            this.gb_Version.Size = new System.Drawing.Size(301, 180);
            this.gb_Version.TabStop = false;
            this.gb_Version.Text = "Version";
            // 
            // lappVersion
            // 
            this.lappVersion.Location = new System.Drawing.Point(10, 22);
            this.lappVersion.Name = "lappVersion";
            this.lappVersion.Size = new System.Drawing.Size(140, 17);
            this.lappVersion.Text = "Applikation:";
            // 
            // lappVersionVal
            // 
            this.lappVersionVal.Location = new System.Drawing.Point(150, 22);
            this.lappVersionVal.Name = "lappVersionVal";
            this.lappVersionVal.Size = new System.Drawing.Size(140, 17);
            // 
            // lappDate
            // 
            this.lappDate.Location = new System.Drawing.Point(10, 41);
            this.lappDate.Name = "lappDate";
            this.lappDate.Size = new System.Drawing.Size(140, 17);
            this.lappDate.Text = "Applikationsdatum:";
            // 
            // lappDateVal
            // 
            this.lappDateVal.Location = new System.Drawing.Point(150, 41);
            this.lappDateVal.Name = "lappDateVal";
            this.lappDateVal.Size = new System.Drawing.Size(140, 17);
            // 
            // lkernelVersion
            // 
            this.lkernelVersion.Location = new System.Drawing.Point(10, 60);
            this.lkernelVersion.Name = "lkernelVersion";
            this.lkernelVersion.Size = new System.Drawing.Size(140, 17);
            this.lkernelVersion.Text = "Kernel:";
            // 
            // lkernelVersionVal
            // 
            this.lkernelVersionVal.Location = new System.Drawing.Point(150, 60);
            this.lkernelVersionVal.Name = "lkernelVersionVal";
            this.lkernelVersionVal.Size = new System.Drawing.Size(140, 17);
            // 
            // lkernelDate
            // 
            this.lkernelDate.Location = new System.Drawing.Point(10, 79);
            this.lkernelDate.Name = "lkernelDate";
            this.lkernelDate.Size = new System.Drawing.Size(140, 17);
            this.lkernelDate.Text = "Kerneldatum:";
            // 
            // lkernelDateVal
            // 
            this.lkernelDateVal.Location = new System.Drawing.Point(150, 79);
            this.lkernelDateVal.Name = "lkernelDateVal";
            this.lkernelDateVal.Size = new System.Drawing.Size(140, 17);
            // 
            // lserialNo
            // 
            this.lserialNo.Location = new System.Drawing.Point(10, 98);
            this.lserialNo.Name = "lserialNo";
            this.lserialNo.Size = new System.Drawing.Size(140, 17);
            this.lserialNo.Text = "Seriennummer:";
            // 
            // lserialNoVal
            // 
            this.lserialNoVal.Location = new System.Drawing.Point(150, 98);
            this.lserialNoVal.Name = "lserialNoVal";
            this.lserialNoVal.Size = new System.Drawing.Size(140, 17);
            // 
            // lhwRev
            // 
            this.lhwRev.Location = new System.Drawing.Point(10, 117);
            this.lhwRev.Name = "lhwRev";
            this.lhwRev.Size = new System.Drawing.Size(140, 17);
            this.lhwRev.Text = "Hardware-Revision:";
            // 
            // lhwRevVal
            // 
            this.lhwRevVal.Location = new System.Drawing.Point(150, 117);
            this.lhwRevVal.Name = "lhwRevVal";
            this.lhwRevVal.Size = new System.Drawing.Size(140, 17);
            // 
            // lboot
            // 
            this.lboot.Location = new System.Drawing.Point(10, 136);
            this.lboot.Name = "lboot";
            this.lboot.Size = new System.Drawing.Size(140, 17);
            this.lboot.Text = "Bootloader:";
            // 
            // lbootVal
            // 
            this.lbootVal.Location = new System.Drawing.Point(150, 136);
            this.lbootVal.Name = "lbootVal";
            this.lbootVal.Size = new System.Drawing.Size(140, 17);
            // 
            // lflash
            // 
            this.lflash.Location = new System.Drawing.Point(10, 155);
            this.lflash.Name = "lflash";
            this.lflash.Size = new System.Drawing.Size(140, 17);
            this.lflash.Text = "Flash:";
            // 
            // lflashVal
            // 
            this.lflashVal.Location = new System.Drawing.Point(150, 155);
            this.lflashVal.Name = "lflashVal";
            this.lflashVal.Size = new System.Drawing.Size(140, 17);
            // 
            // StatusBase
            // 
            this.Controls.Add(this.gb_Version);
            this.Name = "StatusBase";
            this.gb_Version.ResumeLayout(false);
            this.ResumeLayout(false);
        }
        #endregion
    }
}
