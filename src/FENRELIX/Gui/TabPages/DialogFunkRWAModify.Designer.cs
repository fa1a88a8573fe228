namespace FENRELIX.Gui.TabPages
{
    partial class DialogFunkRWAModify
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.mButtonDelete = new System.Windows.Forms.PictureBox();
            this.mNameDescription = new System.Windows.Forms.Label();
            this.mNameValue = new System.Windows.Forms.TextBox();
            this.mAdressValue = new System.Windows.Forms.TextBox();
            this.mAdresseDescription = new System.Windows.Forms.Label();
            this.mDriveLinesDescription = new System.Windows.Forms.Label();
            this.mStatusValue = new System.Windows.Forms.TextBox();
            this.mHSEStatusDescription = new System.Windows.Forms.Label();
            this.mIconWrapper = new System.Windows.Forms.Panel();
            this.mButtonOrange = new System.Windows.Forms.Button();
            this.mButtonYellow = new System.Windows.Forms.Button();
            this.mButtonRed = new System.Windows.Forms.Button();
            this.mButtonBlue = new System.Windows.Forms.Button();
            this.mButtonGrey = new System.Windows.Forms.Button();
            this.mCheckBoxML1 = new System.Windows.Forms.CheckBox();
            this.mCheckBoxML2 = new System.Windows.Forms.CheckBox();
            this.mButtonSave = new System.Windows.Forms.Button();
            ((System.ComponentModel.ISupportInitialize)(this.mButtonDelete)).BeginInit();
            this.SuspendLayout();
            // 
            // mButtonDelete
            // 
            this.mButtonDelete.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.mButtonDelete.Image = global::VelriNex.Properties.Resources.ico_delete;
            this.mButtonDelete.Location = new System.Drawing.Point(676, 12);
            this.mButtonDelete.Name = "mButtonDelete";
            this.mButtonDelete.Size = new System.Drawing.Size(50, 50);
            this.mButtonDelete.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.mButtonDelete.TabIndex = 5;
            this.mButtonDelete.TabStop = false;
            this.mButtonDelete.Click += new System.EventHandler(this.mButtonDelete_Click);
            // 
            // mNameDescription
            // 
            this.mNameDescription.Font = new System.Drawing.Font("Microsoft Sans Serif", 14F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.mNameDescription.Location = new System.Drawing.Point(239, 12);
            this.mNameDescription.Name = "mNameDescription";
            this.mNameDescription.Size = new System.Drawing.Size(136, 23);
            this.mNameDescription.TabIndex = 7;
            this.mNameDescription.Text = "#Name:";           
            // 
            // mNameValue
            // 
            this.mNameValue.Font = new System.Drawing.Font("Microsoft Sans Serif", 14F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.mNameValue.Location = new System.Drawing.Point(381, 10);
            this.mNameValue.Name = "mNameValue";
            this.mNameValue.Size = new System.Drawing.Size(271, 29);
            this.mNameValue.TabIndex = 1;
            this.mNameValue.TextChanged += new System.EventHandler(this.mNameValue_TextChanged);
            // 
            // mAdressValue
            //
            this.mAdressValue.Enabled = false;
            this.mAdressValue.Font = new System.Drawing.Font("Microsoft Sans Serif", 14F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.mAdressValue.Location = new System.Drawing.Point(381, 45);
            this.mAdressValue.Name = "mAdressValue";
            this.mAdressValue.Size = new System.Drawing.Size(271, 29);
            this.mAdressValue.TabIndex = 2;
            // 
            // mAdresseDescription
            // 
            this.mAdresseDescription.Font = new System.Drawing.Font("Microsoft Sans Serif", 14F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.mAdresseDescription.Location = new System.Drawing.Point(239, 47);
            this.mAdresseDescription.Name = "mAdresseDescription";
            this.mAdresseDescription.Size = new System.Drawing.Size(136, 23);
            this.mAdresseDescription.TabIndex = 9;
            this.mAdresseDescription.Text = "#Adress:";
            // 
            // mDriveLinesDescription
            // 
            this.mDriveLinesDescription.Font = new System.Drawing.Font("Microsoft Sans Serif", 14F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.mDriveLinesDescription.Location = new System.Drawing.Point(239, 136);
            this.mDriveLinesDescription.Name = "mDriveLinesDescription";
            this.mDriveLinesDescription.Size = new System.Drawing.Size(136, 23);
            this.mDriveLinesDescription.TabIndex = 15;
            this.mDriveLinesDescription.Text = "#DriveLines:";
            // 
            // mStatusValue
            // 
            this.mStatusValue.Font = new System.Drawing.Font("Microsoft Sans Serif", 14F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.mStatusValue.Location = new System.Drawing.Point(381, 188);
            this.mStatusValue.Multiline = true;
            this.mStatusValue.Name = "mStatusValue";
            this.mStatusValue.Size = new System.Drawing.Size(271, 137);
            this.mStatusValue.TabIndex = 20;
            // 
            // mHSEStatusDescription
            // 
            this.mHSEStatusDescription.Font = new System.Drawing.Font("Microsoft Sans Serif", 14F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.mHSEStatusDescription.Location = new System.Drawing.Point(239, 190);
            this.mHSEStatusDescription.Name = "mHSEStatusDescription";
            this.mHSEStatusDescription.Size = new System.Drawing.Size(136, 27);
            this.mHSEStatusDescription.TabIndex = 19;
            this.mHSEStatusDescription.Text = "#Status:";
            // 
            // mIconWrapper
            // 
            this.mIconWrapper.Location = new System.Drawing.Point(12, 12);
            this.mIconWrapper.Name = "mIconWrapper";
            this.mIconWrapper.Size = new System.Drawing.Size(200, 200);
            this.mIconWrapper.TabIndex = 21;
            //
            // mButtonOrange
            //
            this.mButtonOrange.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(232)))), ((int)(((byte)(115)))), ((int)(((byte)(28)))));
            this.mButtonOrange.Location = new System.Drawing.Point(12, 230);
            this.mButtonOrange.Name = "mButtonOrange";
            this.mButtonOrange.Size = new System.Drawing.Size(30, 30);
            this.mButtonOrange.TabIndex = 9;
            this.mButtonOrange.UseVisualStyleBackColor = false;
            this.mButtonOrange.Click += new System.EventHandler(this.colorButtonClick);
            //
            // mButtonYellow
            //
            this.mButtonYellow.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(254)))), ((int)(((byte)(210)))), ((int)(((byte)(82)))));
            this.mButtonYellow.Location = new System.Drawing.Point(48, 230);
            this.mButtonYellow.Name = "mButtonYellow";
            this.mButtonYellow.Size = new System.Drawing.Size(30, 30);
            this.mButtonYellow.TabIndex = 10;
            this.mButtonYellow.UseVisualStyleBackColor = false;
            this.mButtonYellow.Click += new System.EventHandler(this.colorButtonClick);
            //
            // mButtonRed
            //
            this.mButtonRed.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(152)))), ((int)(((byte)(18)))), ((int)(((byte)(13)))));
            this.mButtonRed.Location = new System.Drawing.Point(84, 230);
            this.mButtonRed.Name = "mButtonRed";
            this.mButtonRed.Size = new System.Drawing.Size(30, 30);
            this.mButtonRed.TabIndex = 11;
            this.mButtonRed.UseVisualStyleBackColor = false;
            this.mButtonRed.Click += new System.EventHandler(this.colorButtonClick);
            //
            // mButtonBlue
            //
            this.mButtonBlue.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(22)))), ((int)(((byte)(67)))), ((int)(((byte)(111)))));
            this.mButtonBlue.Location = new System.Drawing.Point(120, 230);
            this.mButtonBlue.Name = "mButtonBlue";
            this.mButtonBlue.Size = new System.Drawing.Size(30, 30);
            this.mButtonBlue.TabIndex = 12;
            this.mButtonBlue.UseVisualStyleBackColor = false;
            this.mButtonBlue.Click += new System.EventHandler(this.colorButtonClick);
            //
            // mButtonGrey
            //
            this.mButtonGrey.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(188)))), ((int)(((byte)(197)))), ((int)(((byte)(201)))));
            this.mButtonGrey.Location = new System.Drawing.Point(156, 230);
            this.mButtonGrey.Name = "mButtonGrey";
            this.mButtonGrey.Size = new System.Drawing.Size(30, 30);
            this.mButtonGrey.TabIndex = 13;
            this.mButtonGrey.UseVisualStyleBackColor = false;
            this.mButtonGrey.Click += new System.EventHandler(this.colorButtonClick);
            // 
            // mCheckBoxML1
            // 
            this.mCheckBoxML1.AutoSize = true;
            this.mCheckBoxML1.Font = new System.Drawing.Font("Microsoft Sans Serif", 14F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.mCheckBoxML1.Location = new System.Drawing.Point(381, 134);
            this.mCheckBoxML1.Name = "mCheckBoxML1";
            this.mCheckBoxML1.Size = new System.Drawing.Size(75, 28);
            this.mCheckBoxML1.TabIndex = 7;
            this.mCheckBoxML1.Text = "#ML1";
            this.mCheckBoxML1.UseVisualStyleBackColor = true;
            this.mCheckBoxML1.CheckedChanged += new System.EventHandler(this.changeDriveLine);
            // 
            // mCheckBoxML2
            // 
            this.mCheckBoxML2.AutoSize = true;
            this.mCheckBoxML2.Font = new System.Drawing.Font("Microsoft Sans Serif", 14F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.mCheckBoxML2.Location = new System.Drawing.Point(524, 135);
            this.mCheckBoxML2.Name = "mCheckBoxML2";
            this.mCheckBoxML2.Size = new System.Drawing.Size(75, 28);
            this.mCheckBoxML2.TabIndex = 8;
            this.mCheckBoxML2.Text = "#ML2";
            this.mCheckBoxML2.UseVisualStyleBackColor = true;
            this.mCheckBoxML2.CheckedChanged += new System.EventHandler(this.changeDriveLine);

            //
            // mButtonSave
            //
            this.mButtonSave.BackColor = System.Drawing.Color.Transparent;
            this.mButtonSave.BackgroundImage = global::VelriNex.Properties.Resources.ico_save;
            this.mButtonSave.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.mButtonSave.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.mButtonSave.FlatAppearance.BorderColor = System.Drawing.Color.White;
            this.mButtonSave.FlatAppearance.BorderSize = 0;
            this.mButtonSave.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.mButtonSave.Location = new System.Drawing.Point(676, 278);
            this.mButtonSave.Name = "mButtonSave";
            this.mButtonSave.Size = new System.Drawing.Size(50, 50);
            this.mButtonSave.TabIndex = 0;
            this.mButtonSave.TabStop = false;
            this.mButtonSave.UseVisualStyleBackColor = false;
            this.mButtonSave.Click += new System.EventHandler(this.mButtonSave_Click);
            // 
            // DialogFunkRWAModify
            // 
            this.AcceptButton = this.mButtonSave;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.White;
            this.ClientSize = new System.Drawing.Size(738, 340);
            this.Controls.Add(this.mButtonSave);
            this.Controls.Add(this.mCheckBoxML2);
            this.Controls.Add(this.mCheckBoxML1);
            this.Controls.Add(this.mButtonGrey);
            this.Controls.Add(this.mButtonBlue);
            this.Controls.Add(this.mButtonRed);
            this.Controls.Add(this.mButtonYellow);
            this.Controls.Add(this.mButtonOrange);
            this.Controls.Add(this.mIconWrapper);
            this.Controls.Add(this.mStatusValue);
            this.Controls.Add(this.mHSEStatusDescription);
            this.Controls.Add(this.mDriveLinesDescription);
            this.Controls.Add(this.mAdressValue);
            this.Controls.Add(this.mAdresseDescription);
            this.Controls.Add(this.mNameValue);
            this.Controls.Add(this.mNameDescription);
            this.Controls.Add(this.mButtonDelete);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.ImeMode = System.Windows.Forms.ImeMode.Disable;
            this.Name = "DialogFunkRWAModify";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "#ModifyFunkHSE";
            ((System.ComponentModel.ISupportInitialize)(this.mButtonDelete)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.PictureBox mButtonDelete;
        private System.Windows.Forms.Label mNameDescription;
        private System.Windows.Forms.TextBox mNameValue;
        private System.Windows.Forms.TextBox mAdressValue;
        private System.Windows.Forms.Label mAdresseDescription;
        private System.Windows.Forms.Label mDriveLinesDescription;
        private System.Windows.Forms.TextBox mStatusValue;
        private System.Windows.Forms.Label mHSEStatusDescription;
        private System.Windows.Forms.Panel mIconWrapper;
        private System.Windows.Forms.Button mButtonOrange;
        private System.Windows.Forms.Button mButtonYellow;
        private System.Windows.Forms.Button mButtonRed;
        private System.Windows.Forms.Button mButtonBlue;
        private System.Windows.Forms.Button mButtonGrey;
        private System.Windows.Forms.CheckBox mCheckBoxML1;
        private System.Windows.Forms.CheckBox mCheckBoxML2;
        private System.Windows.Forms.Button mButtonSave;
    }
}
