/*
 * A modal dialog that collects customer, installer, object and last-service text fields, plus a
 * pages-per-sheet count and a quality factor, for a print job. The constructor fills the boxes
 * from an XML file saved by an earlier OK, then marks every empty box through errorProvider1. Each
 * box's TextChanged event re-runs the same check, which keeps the hashtable h as a set of the
 * boxes that currently hold text. OK copies all sixteen boxes into pi, writes pi back to the same
 * file and closes the form. The caller then reads GetPrintInfo, GetSelectedPagecount and
 * GetSelectedQuality.
 */
namespace FENRELIX.Gui
{
    using System;
    using System.Collections.Generic;
    using System.Data;
    using System.IO;
    using System.Reflection;
    using System.Resources;
    using System.Windows.Forms;
    using System.Xml;
    using System.Xml.Serialization;
    using FENRELIX.Helper;
    using VelriNex.Gui;
    using System.Globalization;
    
    public partial class PrintInput : Form
    {
        

        /// <summary>
        /// showpageselect only hides the pages-per-sheet selector and its label. The selector keeps
        /// its default item, so GetSelectedPagecount still returns 1 when it is hidden.
        /// </summary>
        public PrintInput(bool showpageselect)
        {
            this.InitializeComponent();
            // On UserName, both CharValidationSuccessful and TextChanged are routed to the same
            // check.
            this.UserName.CharValidationSuccessful += new EventHandler(this.validatingTextBox1_ValidationChanged);
            // Defaults are set by item index: "1" page per sheet and quality "1.00". Reordering
            // the designer's item lists changes these defaults.
            this.comboBox1.SelectedItem = this.comboBox1.Items[0];
            this.comboBox2.SelectedItem = this.comboBox2.Items[2];
            if (!showpageselect)
            {
                this.comboBox1.Visible = false;
                this.L_SeitBlatt.Visible = false;
            }
            

            this.UserName.TextChanged += new EventHandler(this.validatingTextBox1_ValidationChanged);
            this.UserAdr.TextChanged += new EventHandler(this.validatingTextBox1_ValidationChanged);
            this.UserLoc.TextChanged += new EventHandler(this.validatingTextBox1_ValidationChanged);
            this.UserTel.TextChanged += new EventHandler(this.validatingTextBox1_ValidationChanged);
            this.UserAuftNr.TextChanged += new EventHandler(this.validatingTextBox1_ValidationChanged);

            this.ProvName.TextChanged += new EventHandler(this.validatingTextBox1_ValidationChanged);
            this.Provcomp.TextChanged += new EventHandler(this.validatingTextBox1_ValidationChanged);
            this.ProvAdr.TextChanged += new EventHandler(this.validatingTextBox1_ValidationChanged);
            this.ProvLoc.TextChanged += new EventHandler(this.validatingTextBox1_ValidationChanged);
            this.ProvTel.TextChanged += new EventHandler(this.validatingTextBox1_ValidationChanged);

            this.ObjeAdr.TextChanged += new EventHandler(this.validatingTextBox1_ValidationChanged);
            this.ObjeLoc.TextChanged += new EventHandler(this.validatingTextBox1_ValidationChanged);
            this.ObjeKontakt.TextChanged += new EventHandler(this.validatingTextBox1_ValidationChanged);
            this.ObjeTel.TextChanged += new EventHandler(this.validatingTextBox1_ValidationChanged);

            this.ServDat.TextChanged += new EventHandler(this.validatingTextBox1_ValidationChanged);
            this.ServProv.TextChanged += new EventHandler(this.validatingTextBox1_ValidationChanged);
            this.b_Ok.Enabled = true;
            // The save file is read from the same path that b_Ok_Click writes. A missing,
            // unreadable or malformed file, or any other failure here, falls back to an empty
            // PrInf, and the dialog still opens.
            try
            {
                using FileStream fs = File.OpenRead(FENRELIX.Helper.Path.GetMyAppDataFolder() + "//" + Assembly.GetAssembly(typeof(MainGui)).GetName().Name + "\\PrintSave.bin");
                // The file holds XML despite its .bin name, because b_Ok_Click writes it with an
                // XmlSerializer for the same PrInf type.
                XmlSerializer deserializer = new XmlSerializer(typeof(PrInf));
                PrInf d1 = (PrInf)deserializer.Deserialize(XmlReader.Create(fs));
                fs.Close();
                fs.Dispose();
                // Setting each Text in LoadD raises the TextChanged handlers subscribed above, so
                // h is already populated by the time ValidateAll runs.
                LoadD(d1);
            }
            catch
            {
                LoadD(new PrInf());
            }
            // The saved data has been loaded or the empty fallback used, so every box now gets its
            // error marker set or cleared, even boxes whose text did not change.
            ValidateAll();
        }

        /// <summary>
        /// Labels are replaced only when the title key "PrintInput.Kontaktdaten.Text" exists for
        /// the culture. Otherwise the German designer texts stay. When the title key is present but
        /// another key is missing, GetString returns null for it.
        /// </summary>
        public void adjustCulture(ResourceManager rm, CultureInfo culture)
        {
            if (rm.GetString("PrintInput.Kontaktdaten.Text", culture) != null)
            {
                this.Text = rm.GetString("PrintInput.Kontaktdaten.Text", culture);

                gb_kunde.Text = rm.GetString("PrintInput.gb_kunde.Text", culture);
                l_kName.Text = rm.GetString("PrintInput.l_kName.Text", culture);
                l_kAdr.Text = rm.GetString("PrintInput.l_kAdr.Text", culture);
                l_KOrt.Text = rm.GetString("PrintInput.l_KOrt.Text", culture);
                l_KTel.Text = rm.GetString("PrintInput.l_KTel.Text", culture);
                l_KAuftr.Text = rm.GetString("PrintInput.l_KAuftr.Text", culture);

                gb_Object.Text = rm.GetString("PrintInput.gb_Object.Text", culture);
                l_OAdr.Text = rm.GetString("PrintInput.l_OAdr.Text", culture);
                l_Oo.Text = rm.GetString("PrintInput.l_Oo.Text", culture);
                l_Okon.Text = rm.GetString("PrintInput.l_Okon.Text", culture);
                l_OTel.Text = rm.GetString("PrintInput.l_OTel.Text", culture);

                
                gb_Errichtetr.Text = rm.GetString("PrintInput.gb_Errichtetr.Text", culture);
                l_EName.Text = rm.GetString("PrintInput.l_EName.Text", culture);
                l_EFirma.Text = rm.GetString("PrintInput.l_EFirma.Text", culture);
                l_EAdr.Text = rm.GetString("PrintInput.l_EAdr.Text", culture);
                l_EOrt.Text = rm.GetString("PrintInput.l_EOrt.Text", culture);
                l_ETel.Text = rm.GetString("PrintInput.l_ETel.Text", culture);
                
                gb_service.Text = rm.GetString("PrintInput.gb_service.Text", culture);
                l_SDatum.Text = rm.GetString("PrintInput.l_SDatum.Text", culture);
                l_SErr.Text = rm.GetString("PrintInput.l_SErr.Text", culture);

                L_SeitBlatt.Text = rm.GetString("PrintInput.L_SeitBlatt.Text", culture);
                l_qual.Text = rm.GetString("PrintInput.l_qual.Text", culture);
                

                b_Ok.Text = rm.GetString("PrintInput.b_Ok.Text", culture);
            }
        }


        /// <summary>
        /// Copies the sixteen PrInf fields into the matching boxes. The argument is not pi, so
        /// loaded values reach pi only when OK copies the boxes back.
        /// </summary>
        private void LoadD(PrInf p)
        {
            this.UserName.Text = p.UserName;
            this.UserAdr.Text = p.UserAdr;
            this.UserLoc.Text = p.UserLoc;
            this.UserTel.Text = p.UserTel;
            this.UserAuftNr.Text = p.UserAuftNr;

            this.ProvName.Text = p.ProvName;
            this.Provcomp.Text = p.Provcomp;
            this.ProvAdr.Text = p.ProvAdr;
            this.ProvLoc.Text = p.ProvLoc;
            this.ProvTel.Text = p.ProvTel;

            this.ObjeAdr.Text = p.ObjeAdr;
            this.ObjeLoc.Text = p.ObjeLoc;
            this.ObjeKontakt.Text = p.ObjeKontakt;
            this.ObjeTel.Text = p.ObjeTel;
            this.ServDat.Text = p.ServDat;
            this.ServProv.Text = p.ServProv;
            
            // This flag is set on the object passed in, not on pi.
            p.status = true;
        }

        /// <summary>
        /// Every box is checked without short-circuiting, so each empty box gets its error icon
        /// even after the first failure. Returns true only if all sixteen hold text.
        /// </summary>
        private bool ValidateAll()
        {
            bool f = true;
            if (!this.validatingTextBox_ValidationChanged(this.UserName, null))
            {
                f = false;
            }
            if (!this.validatingTextBox_ValidationChanged(this.UserAdr, null))
            {
                f = false;
            }
            if (!this.validatingTextBox_ValidationChanged(this.UserLoc, null))
            {
                f = false;
            }
            if (!this.validatingTextBox_ValidationChanged(this.UserTel, null))
            {
                f = false;
            }
            if (!this.validatingTextBox_ValidationChanged(this.UserAuftNr, null))
            {
                f = false;
            }
            if (!this.validatingTextBox_ValidationChanged(this.ProvName, null))
            {
                f = false;
            }
            if (!this.validatingTextBox_ValidationChanged(this.Provcomp, null))
            {
                f = false;
            }
            if (!this.validatingTextBox_ValidationChanged(this.ProvAdr, null))
            {
                f = false;
            }
            if (!this.validatingTextBox_ValidationChanged(this.ProvLoc, null))
            {
                f = false;
            }
            if (!this.validatingTextBox_ValidationChanged(this.ProvTel, null))
            {
                f = false;
            }
            if (!this.validatingTextBox_ValidationChanged(this.ObjeAdr, null))
            {
                f = false;
            }
            if (!this.validatingTextBox_ValidationChanged(this.ObjeLoc, null))
            {
                f = false;
            }
            if (!this.validatingTextBox_ValidationChanged(this.ObjeKontakt, null))
            {
                f = false;
            }
            if (!this.validatingTextBox_ValidationChanged(this.ObjeTel, null))
            {
                f = false;
            }
            if (!this.validatingTextBox_ValidationChanged(this.ServDat, null))
            {
                f = false;
            }
            if (!this.validatingTextBox_ValidationChanged(this.ServProv, null))
            {
                f = false;
            }

            return f;
        }

        /// <summary>
        /// Event handlers must return void. This wrapper discards the bool from the real check.
        /// </summary>
        private void validatingTextBox1_ValidationChanged(object sender, EventArgs e)
        {
            this.validatingTextBox_ValidationChanged(sender, e);
        }
        /// <summary>
        /// A box counts as valid when its text is non-empty, so a single space passes. sender must
        /// be castable to TextBox. h is keyed by the control instance and stores null values,
        /// acting as a set of filled boxes.
        /// </summary>
        private bool validatingTextBox_ValidationChanged(object sender, EventArgs e)
        {
            if (((TextBox)sender).Text.Length > 0)
            {
                // An empty string clears the error icon for this box.
                this.errorProvider1.SetError((TextBox)sender, "");
                if (!this.h.Contains(sender))
                {
                    this.h.Add(sender, null);
                }

                // 16 is the number of boxes wired to this check, so a count of 16 means every box
                // is filled.
                if (this.h.Count == 16)
                {
                    this.b_Ok.Enabled = true;
                }
                else
                {
                    this.b_Ok.Enabled = true;
                }
                return true;
            }
            // This message is fixed and is not taken from the ResourceManager used by
            // adjustCulture.
            string s = "Eingabe zu kurz";
            
            this.errorProvider1.SetError((TextBox)sender, s);
            if (this.h.Contains(sender))
            {
                this.h.Remove(sender);
            }

            // After a removal, 15 means exactly one box is now empty.
            if (this.h.Count == 15)
            {
                this.b_Ok.Enabled = true;
            }
            else
            {
                this.b_Ok.Enabled = true;
            }
            return false;
        }




        /// <summary>
        /// DialogResult is set before Close, so ShowDialog returns OK. The boxes are copied into pi
        /// regardless of their validation state.
        /// </summary>
        private void b_Ok_Click(object sender, EventArgs e)
        {
            this.DialogResult = DialogResult.OK;

            pi.UserName = this.UserName.Text;
            pi.UserAdr = this.UserAdr.Text;
            pi.UserLoc = this.UserLoc.Text;
            pi.UserTel = this.UserTel.Text;
            pi.UserAuftNr = this.UserAuftNr.Text;

            pi.ProvName = this.ProvName.Text;
            pi.Provcomp = this.Provcomp.Text;
            pi.ProvAdr = this.ProvAdr.Text;
            pi.ProvLoc = this.ProvLoc.Text;
            pi.ProvTel = this.ProvTel.Text;

            pi.ObjeAdr = this.ObjeAdr.Text;
            pi.ObjeLoc = this.ObjeLoc.Text;
            pi.ObjeKontakt = this.ObjeKontakt.Text;
            pi.ObjeTel = this.ObjeTel.Text;
            pi.ServDat = this.ServDat.Text;
            pi.ServProv = this.ServProv.Text;


            // File.Create overwrites any earlier save at the path the constructor reads. Any
            // failure while writing is swallowed, so the dialog still closes with OK and pi stays
            // filled, only the file may be missing or partly written.
            try
            {

                using FileStream fs = File.Create(FENRELIX.Helper.Path.GetMyAppDataFolder() + "//" + Assembly.GetAssembly(typeof(MainGui)).GetName().Name + "\\PrintSave.bin");
                XmlSerializer serializer = new XmlSerializer(typeof(PrInf));
                // GetPrintInfo returns pi, so the object that was just filled is what gets
                // serialized.
                serializer.Serialize(fs, this.GetPrintInfo());
                fs.Flush();
                fs.Close();
            }
            catch
            {
                
            }
           
            // Close and then Dispose run in the OK handler itself. The caller can still use pi and
            // the combo box getters afterwards, since they only read fields and item values.
            this.Close();
            this.Dispose();
        }

        /// <summary>
        /// Cancel leaves pi untouched and writes no file.
        /// </summary>
        private void b_Can_Click(object sender, EventArgs e)
        {
            DialogResult = DialogResult.Cancel;
            this.Close();
            this.Dispose();
        }




        /// <summary>
        /// Returns pi, which holds the dialog's input only after OK. After Cancel it is the PrInf
        /// created with the form.
        /// </summary>
        public PrInf GetPrintInfo()
        {
            return pi;
        }

        public int GetSelectedPagecount()
        {
            // Items are "1", "2" and "4", so this returns 1, 2 or 4.
            return int.Parse(comboBox1.SelectedItem.ToString());
        }
        public float GetSelectedQuality()
        {
            // The quality items use a dot as the decimal separator. Parsing with en-US gives 1.5
            // for "1.50" under any current culture, whereas a culture with a comma decimal
            // separator would read the dot differently.
            CultureInfo ci = new CultureInfo("en-US");
            return float.Parse(comboBox2.SelectedItem.ToString(), ci.NumberFormat);
        }


    }

}
