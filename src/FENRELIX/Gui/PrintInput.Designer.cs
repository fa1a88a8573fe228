namespace FENRELIX.Gui
{
    using VelriNex.Gui;
    using FENRELIX.Helper;
    partial class PrintInput
    {
        /// <summary>
        /// Erforderliche Designervariable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Verwendete Ressourcen bereinigen.
        /// </summary>
        /// <param name="disposing">True, wenn verwaltete Ressourcen gelöscht werden sollen; andernfalls False.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Vom Windows Form-Designer generierter Code

        /// <summary>
        /// Erforderliche Methode für die Designerunterstützung.
        /// Der Inhalt der Methode darf nicht mit dem Code-Editor geändert werden.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.b_Ok = new System.Windows.Forms.Button();
            this.gb_kunde = new System.Windows.Forms.GroupBox();
            this.l_KAuftr = new System.Windows.Forms.Label();
            this.UserAuftNr = new FENRELIX.Helper.ValidatingTextBox();
            this.l_KTel = new System.Windows.Forms.Label();
            this.l_KOrt = new System.Windows.Forms.Label();
            this.l_kAdr = new System.Windows.Forms.Label();
            this.UserTel = new FENRELIX.Helper.ValidatingTextBox();
            this.UserLoc = new FENRELIX.Helper.ValidatingTextBox();
            this.UserAdr = new FENRELIX.Helper.ValidatingTextBox();
            this.l_kName = new System.Windows.Forms.Label();
            this.UserName = new FENRELIX.Helper.ValidatingTextBox();
            this.gb_Errichtetr = new System.Windows.Forms.GroupBox();
            this.l_EName = new System.Windows.Forms.Label();
            this.l_EFirma = new System.Windows.Forms.Label();
            this.l_EAdr = new System.Windows.Forms.Label();
            this.l_EOrt = new System.Windows.Forms.Label();
            this.l_ETel = new System.Windows.Forms.Label();
            this.ProvTel = new FENRELIX.Helper.ValidatingTextBox();
            this.ProvLoc = new FENRELIX.Helper.ValidatingTextBox();
            this.ProvAdr = new FENRELIX.Helper.ValidatingTextBox();
            this.Provcomp = new FENRELIX.Helper.ValidatingTextBox();
            this.ProvName = new FENRELIX.Helper.ValidatingTextBox();
            this.gb_Object = new System.Windows.Forms.GroupBox();
            this.l_OTel = new System.Windows.Forms.Label();
            this.l_Okon = new System.Windows.Forms.Label();
            this.l_Oo = new System.Windows.Forms.Label();
            this.l_OAdr = new System.Windows.Forms.Label();
            this.ObjeTel = new FENRELIX.Helper.ValidatingTextBox();
            this.ObjeKontakt = new FENRELIX.Helper.ValidatingTextBox();
            this.ObjeLoc = new FENRELIX.Helper.ValidatingTextBox();
            this.ObjeAdr = new FENRELIX.Helper.ValidatingTextBox();
            this.gb_service = new System.Windows.Forms.GroupBox();
            this.l_SErr = new System.Windows.Forms.Label();
            this.l_SDatum = new System.Windows.Forms.Label();
            this.ServProv = new FENRELIX.Helper.ValidatingTextBox();
            this.ServDat = new FENRELIX.Helper.ValidatingTextBox();
            this.errorProvider1 = new System.Windows.Forms.ErrorProvider(this.components);
            this.L_SeitBlatt = new System.Windows.Forms.Label();
            this.comboBox1 = new System.Windows.Forms.ComboBox();
            this.l_qual = new System.Windows.Forms.Label();
            this.comboBox2 = new System.Windows.Forms.ComboBox();
            System.Windows.Forms.Button b_Can = new System.Windows.Forms.Button();
            this.gb_kunde.SuspendLayout();
            this.gb_Errichtetr.SuspendLayout();
            this.gb_Object.SuspendLayout();
            this.gb_service.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider1)).BeginInit();
            this.SuspendLayout();
            // 
            // b_Can
            // 
            b_Can.Location = new System.Drawing.Point(595, 402);
            b_Can.Name = "b_Can";
            b_Can.Size = new System.Drawing.Size(75, 23);
            b_Can.TabIndex = 71;
            b_Can.Text = "Abbrechen";
            b_Can.UseVisualStyleBackColor = true;
            b_Can.Click += new System.EventHandler(this.b_Can_Click);
            // 
            // b_Ok
            // 
            this.b_Ok.Location = new System.Drawing.Point(514, 402);
            this.b_Ok.Name = "b_Ok";
            this.b_Ok.Size = new System.Drawing.Size(75, 23);
            this.b_Ok.TabIndex = 70;
            this.b_Ok.Text = "Ok";
            this.b_Ok.UseVisualStyleBackColor = true;
            this.b_Ok.Click += new System.EventHandler(this.b_Ok_Click);
            // 
            // gb_kunde
            // 
            this.gb_kunde.Controls.Add(this.l_KAuftr);
            this.gb_kunde.Controls.Add(this.UserAuftNr);
            this.gb_kunde.Controls.Add(this.l_KTel);
            this.gb_kunde.Controls.Add(this.l_KOrt);
            this.gb_kunde.Controls.Add(this.l_kAdr);
            this.gb_kunde.Controls.Add(this.UserTel);
            this.gb_kunde.Controls.Add(this.UserLoc);
            this.gb_kunde.Controls.Add(this.UserAdr);
            this.gb_kunde.Controls.Add(this.l_kName);
            this.gb_kunde.Controls.Add(this.UserName);
            this.gb_kunde.Location = new System.Drawing.Point(12, 12);
            this.gb_kunde.Name = "gb_kunde";
            this.gb_kunde.Size = new System.Drawing.Size(320, 220);
            this.gb_kunde.TabIndex = 2;
            this.gb_kunde.TabStop = false;
            this.gb_kunde.Text = "Kunde";
            // 
            // l_KAuftr
            // 
            this.l_KAuftr.AutoSize = true;
            this.l_KAuftr.Location = new System.Drawing.Point(6, 183);
            this.l_KAuftr.Name = "l_KAuftr";
            this.l_KAuftr.Size = new System.Drawing.Size(60, 13);
            this.l_KAuftr.TabIndex = 11;
            this.l_KAuftr.Text = "AuftragsNr:";
            // 
            // UserAuftNr
            // 
            this.UserAuftNr.CaseSensitiveValidation = true;
            this.UserAuftNr.Location = new System.Drawing.Point(80, 180);
            this.UserAuftNr.Name = "UserAuftNr";
            this.UserAuftNr.Size = new System.Drawing.Size(220, 20);
            this.UserAuftNr.TabIndex = 10;
            this.UserAuftNr.ValidationMode = FENRELIX.Helper.ValidationType.ValidateAgainstInvalid;
            this.UserAuftNr.ValidationString = "";
            // 
            // l_KTel
            // 
            this.l_KTel.AutoSize = true;
            this.l_KTel.Location = new System.Drawing.Point(6, 143);
            this.l_KTel.Name = "l_KTel";
            this.l_KTel.Size = new System.Drawing.Size(46, 13);
            this.l_KTel.TabIndex = 7;
            this.l_KTel.Text = "Telefon:";
            // 
            // l_KOrt
            // 
            this.l_KOrt.AutoSize = true;
            this.l_KOrt.Location = new System.Drawing.Point(6, 103);
            this.l_KOrt.Name = "l_KOrt";
            this.l_KOrt.Size = new System.Drawing.Size(24, 13);
            this.l_KOrt.TabIndex = 6;
            this.l_KOrt.Text = "Ort:";
            // 
            // l_kAdr
            // 
            this.l_kAdr.AutoSize = true;
            this.l_kAdr.Location = new System.Drawing.Point(6, 63);
            this.l_kAdr.Name = "l_kAdr";
            this.l_kAdr.Size = new System.Drawing.Size(48, 13);
            this.l_kAdr.TabIndex = 5;
            this.l_kAdr.Text = "Adresse:";
            // 
            // UserTel
            // 
            this.UserTel.CaseSensitiveValidation = true;
            this.UserTel.Location = new System.Drawing.Point(80, 140);
            this.UserTel.Name = "UserTel";
            this.UserTel.Size = new System.Drawing.Size(220, 20);
            this.UserTel.TabIndex = 4;
            this.UserTel.ValidationMode = FENRELIX.Helper.ValidationType.ValidateAgainstInvalid;
            this.UserTel.ValidationString = "";
            // 
            // UserLoc
            // 
            this.UserLoc.CaseSensitiveValidation = true;
            this.UserLoc.Location = new System.Drawing.Point(80, 100);
            this.UserLoc.Name = "UserLoc";
            this.UserLoc.Size = new System.Drawing.Size(220, 20);
            this.UserLoc.TabIndex = 3;
            this.UserLoc.ValidationMode = FENRELIX.Helper.ValidationType.ValidateAgainstInvalid;
            this.UserLoc.ValidationString = "";
            // 
            // UserAdr
            // 
            this.UserAdr.CaseSensitiveValidation = true;
            this.UserAdr.Location = new System.Drawing.Point(80, 60);
            this.UserAdr.Name = "UserAdr";
            this.UserAdr.Size = new System.Drawing.Size(220, 20);
            this.UserAdr.TabIndex = 2;
            this.UserAdr.ValidationMode = FENRELIX.Helper.ValidationType.ValidateAgainstInvalid;
            this.UserAdr.ValidationString = "";
            // 
            // l_kName
            // 
            this.l_kName.AutoSize = true;
            this.l_kName.Location = new System.Drawing.Point(6, 23);
            this.l_kName.Name = "l_kName";
            this.l_kName.Size = new System.Drawing.Size(38, 13);
            this.l_kName.TabIndex = 1;
            this.l_kName.Text = "Name:";
            // 
            // UserName
            // 
            this.UserName.CaseSensitiveValidation = true;
            this.UserName.Location = new System.Drawing.Point(80, 20);
            this.UserName.Name = "UserName";
            this.UserName.Size = new System.Drawing.Size(220, 20);
            this.UserName.TabIndex = 0;
            this.UserName.ValidationMode = FENRELIX.Helper.ValidationType.ValidateAgainstInvalid;
            this.UserName.ValidationString = "";
            // 
            // gb_Errichtetr
            // 
            this.gb_Errichtetr.Controls.Add(this.l_EName);
            this.gb_Errichtetr.Controls.Add(this.l_EFirma);
            this.gb_Errichtetr.Controls.Add(this.l_EAdr);
            this.gb_Errichtetr.Controls.Add(this.l_EOrt);
            this.gb_Errichtetr.Controls.Add(this.l_ETel);
            this.gb_Errichtetr.Controls.Add(this.ProvTel);
            this.gb_Errichtetr.Controls.Add(this.ProvLoc);
            this.gb_Errichtetr.Controls.Add(this.ProvAdr);
            this.gb_Errichtetr.Controls.Add(this.Provcomp);
            this.gb_Errichtetr.Controls.Add(this.ProvName);
            this.gb_Errichtetr.Location = new System.Drawing.Point(350, 12);
            this.gb_Errichtetr.Name = "gb_Errichtetr";
            this.gb_Errichtetr.Size = new System.Drawing.Size(320, 220);
            this.gb_Errichtetr.TabIndex = 3;
            this.gb_Errichtetr.TabStop = false;
            this.gb_Errichtetr.Text = "Errichter";
            // 
            // l_EName
            // 
            this.l_EName.AutoSize = true;
            this.l_EName.Location = new System.Drawing.Point(6, 23);
            this.l_EName.Name = "l_EName";
            this.l_EName.Size = new System.Drawing.Size(38, 13);
            this.l_EName.TabIndex = 9;
            this.l_EName.Text = "Name:";
            // 
            // l_EFirma
            // 
            this.l_EFirma.AutoSize = true;
            this.l_EFirma.Location = new System.Drawing.Point(6, 63);
            this.l_EFirma.Name = "l_EFirma";
            this.l_EFirma.Size = new System.Drawing.Size(35, 13);
            this.l_EFirma.TabIndex = 8;
            this.l_EFirma.Text = "Firma:";
            // 
            // l_EAdr
            // 
            this.l_EAdr.AutoSize = true;
            this.l_EAdr.Location = new System.Drawing.Point(6, 103);
            this.l_EAdr.Name = "l_EAdr";
            this.l_EAdr.Size = new System.Drawing.Size(48, 13);
            this.l_EAdr.TabIndex = 7;
            this.l_EAdr.Text = "Adresse:";
            // 
            // l_EOrt
            // 
            this.l_EOrt.AutoSize = true;
            this.l_EOrt.Location = new System.Drawing.Point(6, 143);
            this.l_EOrt.Name = "l_EOrt";
            this.l_EOrt.Size = new System.Drawing.Size(24, 13);
            this.l_EOrt.TabIndex = 6;
            this.l_EOrt.Text = "Ort:";
            // 
            // l_ETel
            // 
            this.l_ETel.AutoSize = true;
            this.l_ETel.Location = new System.Drawing.Point(6, 183);
            this.l_ETel.Name = "l_ETel";
            this.l_ETel.Size = new System.Drawing.Size(46, 13);
            this.l_ETel.TabIndex = 5;
            this.l_ETel.Text = "Telefon:";
            // 
            // ProvTel
            // 
            this.ProvTel.CaseSensitiveValidation = true;
            this.ProvTel.Location = new System.Drawing.Point(80, 180);
            this.ProvTel.Name = "ProvTel";
            this.ProvTel.Size = new System.Drawing.Size(220, 20);
            this.ProvTel.TabIndex = 4;
            this.ProvTel.ValidationMode = FENRELIX.Helper.ValidationType.ValidateAgainstInvalid;
            this.ProvTel.ValidationString = "";
            // 
            // ProvLoc
            // 
            this.ProvLoc.CaseSensitiveValidation = true;
            this.ProvLoc.Location = new System.Drawing.Point(80, 140);
            this.ProvLoc.Name = "ProvLoc";
            this.ProvLoc.Size = new System.Drawing.Size(220, 20);
            this.ProvLoc.TabIndex = 3;
            this.ProvLoc.ValidationMode = FENRELIX.Helper.ValidationType.ValidateAgainstInvalid;
            this.ProvLoc.ValidationString = "";
            // 
            // ProvAdr
            // 
            this.ProvAdr.CaseSensitiveValidation = true;
            this.ProvAdr.Location = new System.Drawing.Point(80, 100);
            this.ProvAdr.Name = "ProvAdr";
            this.ProvAdr.Size = new System.Drawing.Size(220, 20);
            this.ProvAdr.TabIndex = 2;
            this.ProvAdr.ValidationMode = FENRELIX.Helper.ValidationType.ValidateAgainstInvalid;
            this.ProvAdr.ValidationString = "";
            // 
            // Provcomp
            // 
            this.Provcomp.CaseSensitiveValidation = true;
            this.Provcomp.Location = new System.Drawing.Point(80, 60);
            this.Provcomp.Name = "Provcomp";
            this.Provcomp.Size = new System.Drawing.Size(220, 20);
            this.Provcomp.TabIndex = 1;
            this.Provcomp.ValidationMode = FENRELIX.Helper.ValidationType.ValidateAgainstInvalid;
            this.Provcomp.ValidationString = "";
            // 
            // ProvName
            // 
            this.ProvName.CaseSensitiveValidation = true;
            this.ProvName.Location = new System.Drawing.Point(80, 20);
            this.ProvName.Name = "ProvName";
            this.ProvName.Size = new System.Drawing.Size(220, 20);
            this.ProvName.TabIndex = 0;
            this.ProvName.ValidationMode = FENRELIX.Helper.ValidationType.ValidateAgainstInvalid;
            this.ProvName.ValidationString = "";
            // 
            // gb_Object
            // 
            this.gb_Object.Controls.Add(this.l_OTel);
            this.gb_Object.Controls.Add(this.l_Okon);
            this.gb_Object.Controls.Add(this.l_Oo);
            this.gb_Object.Controls.Add(this.l_OAdr);
            this.gb_Object.Controls.Add(this.ObjeTel);
            this.gb_Object.Controls.Add(this.ObjeKontakt);
            this.gb_Object.Controls.Add(this.ObjeLoc);
            this.gb_Object.Controls.Add(this.ObjeAdr);
            this.gb_Object.Location = new System.Drawing.Point(12, 238);
            this.gb_Object.Name = "gb_Object";
            this.gb_Object.Size = new System.Drawing.Size(320, 180);
            this.gb_Object.TabIndex = 4;
            this.gb_Object.TabStop = false;
            this.gb_Object.Text = "Objekt";
            // 
            // l_OTel
            // 
            this.l_OTel.AutoSize = true;
            this.l_OTel.Location = new System.Drawing.Point(6, 143);
            this.l_OTel.Name = "l_OTel";
            this.l_OTel.Size = new System.Drawing.Size(46, 13);
            this.l_OTel.TabIndex = 8;
            this.l_OTel.Text = "Telefon:";
            // 
            // l_Okon
            // 
            this.l_Okon.AutoSize = true;
            this.l_Okon.Location = new System.Drawing.Point(6, 103);
            this.l_Okon.Name = "l_Okon";
            this.l_Okon.Size = new System.Drawing.Size(47, 13);
            this.l_Okon.TabIndex = 7;
            this.l_Okon.Text = "Kontakt:";
            // 
            // l_Oo
            // 
            this.l_Oo.AutoSize = true;
            this.l_Oo.Location = new System.Drawing.Point(6, 63);
            this.l_Oo.Name = "l_Oo";
            this.l_Oo.Size = new System.Drawing.Size(24, 13);
            this.l_Oo.TabIndex = 6;
            this.l_Oo.Text = "Ort:";
            // 
            // l_OAdr
            // 
            this.l_OAdr.AutoSize = true;
            this.l_OAdr.Location = new System.Drawing.Point(9, 23);
            this.l_OAdr.Name = "l_OAdr";
            this.l_OAdr.Size = new System.Drawing.Size(48, 13);
            this.l_OAdr.TabIndex = 5;
            this.l_OAdr.Text = "Adresse:";
            // 
            // ObjeTel
            // 
            this.ObjeTel.CaseSensitiveValidation = true;
            this.ObjeTel.Location = new System.Drawing.Point(80, 140);
            this.ObjeTel.Name = "ObjeTel";
            this.ObjeTel.Size = new System.Drawing.Size(220, 20);
            this.ObjeTel.TabIndex = 3;
            this.ObjeTel.ValidationMode = FENRELIX.Helper.ValidationType.ValidateAgainstInvalid;
            this.ObjeTel.ValidationString = "";
            // 
            // ObjeKontakt
            // 
            this.ObjeKontakt.CaseSensitiveValidation = true;
            this.ObjeKontakt.Location = new System.Drawing.Point(80, 100);
            this.ObjeKontakt.Name = "ObjeKontakt";
            this.ObjeKontakt.Size = new System.Drawing.Size(220, 20);
            this.ObjeKontakt.TabIndex = 2;
            this.ObjeKontakt.ValidationMode = FENRELIX.Helper.ValidationType.ValidateAgainstInvalid;
            this.ObjeKontakt.ValidationString = "";
            // 
            // ObjeLoc
            // 
            this.ObjeLoc.CaseSensitiveValidation = true;
            this.ObjeLoc.Location = new System.Drawing.Point(80, 60);
            this.ObjeLoc.Name = "ObjeLoc";
            this.ObjeLoc.Size = new System.Drawing.Size(220, 20);
            this.ObjeLoc.TabIndex = 1;
            this.ObjeLoc.ValidationMode = FENRELIX.Helper.ValidationType.ValidateAgainstInvalid;
            this.ObjeLoc.ValidationString = "";
            // 
            // ObjeAdr
            // 
            this.ObjeAdr.CaseSensitiveValidation = true;
            this.ObjeAdr.Location = new System.Drawing.Point(80, 20);
            this.ObjeAdr.Name = "ObjeAdr";
            this.ObjeAdr.Size = new System.Drawing.Size(220, 20);
            this.ObjeAdr.TabIndex = 0;
            this.ObjeAdr.ValidationMode = FENRELIX.Helper.ValidationType.ValidateAgainstInvalid;
            this.ObjeAdr.ValidationString = "";
            // 
            // gb_service
            // 
            this.gb_service.Controls.Add(this.l_SErr);
            this.gb_service.Controls.Add(this.l_SDatum);
            this.gb_service.Controls.Add(this.ServProv);
            this.gb_service.Controls.Add(this.ServDat);
            this.gb_service.Location = new System.Drawing.Point(350, 238);
            this.gb_service.Name = "gb_service";
            this.gb_service.Size = new System.Drawing.Size(320, 100);
            this.gb_service.TabIndex = 5;
            this.gb_service.TabStop = false;
            this.gb_service.Text = "letzter Service";
            // 
            // l_SErr
            // 
            this.l_SErr.AutoSize = true;
            this.l_SErr.Location = new System.Drawing.Point(6, 63);
            this.l_SErr.Name = "l_SErr";
            this.l_SErr.Size = new System.Drawing.Size(49, 13);
            this.l_SErr.TabIndex = 3;
            this.l_SErr.Text = "Errichter:";
            // 
            // l_SDatum
            // 
            this.l_SDatum.AutoSize = true;
            this.l_SDatum.Location = new System.Drawing.Point(6, 23);
            this.l_SDatum.Name = "l_SDatum";
            this.l_SDatum.Size = new System.Drawing.Size(41, 13);
            this.l_SDatum.TabIndex = 2;
            this.l_SDatum.Text = "Datum:";
            // 
            // ServProv
            // 
            this.ServProv.CaseSensitiveValidation = true;
            this.ServProv.Location = new System.Drawing.Point(80, 60);
            this.ServProv.Name = "ServProv";
            this.ServProv.Size = new System.Drawing.Size(220, 20);
            this.ServProv.TabIndex = 1;
            this.ServProv.ValidationMode = FENRELIX.Helper.ValidationType.ValidateAgainstInvalid;
            this.ServProv.ValidationString = "";
            // 
            // ServDat
            // 
            this.ServDat.CaseSensitiveValidation = true;
            this.ServDat.Location = new System.Drawing.Point(80, 20);
            this.ServDat.Name = "ServDat";
            this.ServDat.Size = new System.Drawing.Size(220, 20);
            this.ServDat.TabIndex = 0;
            this.ServDat.ValidationMode = FENRELIX.Helper.ValidationType.ValidateAgainstInvalid;
            this.ServDat.ValidationString = "";
            // 
            // errorProvider1
            // 
            this.errorProvider1.BlinkStyle = System.Windows.Forms.ErrorBlinkStyle.NeverBlink;
            this.errorProvider1.ContainerControl = this;
            // 
            // L_SeitBlatt
            // 
            this.L_SeitBlatt.AutoSize = true;
            this.L_SeitBlatt.Location = new System.Drawing.Point(400, 347);
            this.L_SeitBlatt.Name = "L_SeitBlatt";
            this.L_SeitBlatt.Size = new System.Drawing.Size(79, 13);
            this.L_SeitBlatt.TabIndex = 76;
            this.L_SeitBlatt.Text = "Seiten pro Blatt";
            // 
            // comboBox1
            // 
            this.comboBox1.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox1.FormattingEnabled = true;
            this.comboBox1.Items.AddRange(new object[] {
            "1",
            "2",
            "4"});
            this.comboBox1.Location = new System.Drawing.Point(350, 344);
            this.comboBox1.Name = "comboBox1";
            this.comboBox1.Size = new System.Drawing.Size(44, 21);
            this.comboBox1.TabIndex = 75;
            // 
            // l_qual
            // 
            this.l_qual.AutoSize = true;
            this.l_qual.Location = new System.Drawing.Point(400, 381);
            this.l_qual.Name = "l_qual";
            this.l_qual.Size = new System.Drawing.Size(43, 13);
            this.l_qual.TabIndex = 78;
            this.l_qual.Text = "Qualität";
            // 
            // comboBox2
            // 
            this.comboBox2.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox2.FormattingEnabled = true;
            this.comboBox2.Items.AddRange(new object[] {
            "0.50",
            "0.75",
            "1.00",
            "1.50",
            "2.00",
            "2.50",
            "3.00"});
            this.comboBox2.Location = new System.Drawing.Point(350, 378);
            this.comboBox2.Name = "comboBox2";
            this.comboBox2.Size = new System.Drawing.Size(44, 21);
            this.comboBox2.TabIndex = 77;
            // 
            // PrintInput
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(682, 437);
            this.ControlBox = false;
            this.Controls.Add(this.l_qual);
            this.Controls.Add(this.comboBox2);
            this.Controls.Add(this.L_SeitBlatt);
            this.Controls.Add(this.comboBox1);
            this.Controls.Add(this.gb_service);
            this.Controls.Add(this.gb_Object);
            this.Controls.Add(this.gb_Errichtetr);
            this.Controls.Add(this.gb_kunde);
            this.Controls.Add(b_Can);
            this.Controls.Add(this.b_Ok);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "PrintInput";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.Text = "Kontaktdaten";
            this.gb_kunde.ResumeLayout(false);
            this.gb_kunde.PerformLayout();
            this.gb_Errichtetr.ResumeLayout(false);
            this.gb_Errichtetr.PerformLayout();
            this.gb_Object.ResumeLayout(false);
            this.gb_Object.PerformLayout();
            this.gb_service.ResumeLayout(false);
            this.gb_service.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider1)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.Button b_Ok;
        private System.Windows.Forms.GroupBox gb_kunde;
        private System.Windows.Forms.GroupBox gb_Errichtetr;
        private System.Windows.Forms.GroupBox gb_Object;
        private System.Windows.Forms.GroupBox gb_service;
        private System.Windows.Forms.Label l_kName;
        private FENRELIX.Helper.ValidatingTextBox UserName;
        private System.Windows.Forms.ErrorProvider errorProvider1;
        private FENRELIX.Helper.ValidatingTextBox UserTel;
        private FENRELIX.Helper.ValidatingTextBox UserLoc;
        private FENRELIX.Helper.ValidatingTextBox UserAdr;
        private FENRELIX.Helper.ValidatingTextBox ProvTel;
        private FENRELIX.Helper.ValidatingTextBox ProvLoc;
        private FENRELIX.Helper.ValidatingTextBox ProvAdr;
        private FENRELIX.Helper.ValidatingTextBox Provcomp;
        private FENRELIX.Helper.ValidatingTextBox ProvName;
        private FENRELIX.Helper.ValidatingTextBox ObjeTel;
        private FENRELIX.Helper.ValidatingTextBox ObjeKontakt;
        private FENRELIX.Helper.ValidatingTextBox ObjeLoc;
        private FENRELIX.Helper.ValidatingTextBox ObjeAdr;
        private FENRELIX.Helper.ValidatingTextBox ServProv;
        private FENRELIX.Helper.ValidatingTextBox ServDat;
        private System.Windows.Forms.Label l_KTel;
        private System.Windows.Forms.Label l_KOrt;
        private System.Windows.Forms.Label l_kAdr;
        private System.Windows.Forms.Label l_EName;
        private System.Windows.Forms.Label l_EFirma;
        private System.Windows.Forms.Label l_EAdr;
        private System.Windows.Forms.Label l_EOrt;
        private System.Windows.Forms.Label l_ETel;
        private System.Windows.Forms.Label l_OTel;
        private System.Windows.Forms.Label l_Okon;
        private System.Windows.Forms.Label l_Oo;
        private System.Windows.Forms.Label l_OAdr;
        private System.Windows.Forms.Label l_SErr;
        private System.Windows.Forms.Label l_SDatum;
        private System.Windows.Forms.Label l_KAuftr;
        private FENRELIX.Helper.ValidatingTextBox UserAuftNr;
        private System.Windows.Forms.Label L_SeitBlatt;
        private System.Windows.Forms.ComboBox comboBox1;
        private System.Windows.Forms.Label l_qual;
        private System.Windows.Forms.ComboBox comboBox2;
         private System.Collections.Hashtable h = new System.Collections.Hashtable();
         private PrInf pi = new PrInf();
    }
}
