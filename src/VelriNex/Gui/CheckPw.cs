/*
 * Modal password dialog: OK and Abbrechen close it with DialogResult OK or Cancel, and Enter or
 * Escape trigger them through AcceptButton and CancelButton. The text box masks what is typed, and
 * the caller reads it with getPw after the dialog returns. Captions are translated in the
 * constructor when the first resource key resolves.
 */
using System;
using System.Globalization;
using System.Resources;
using System.Windows.Forms;

namespace VelriNex.Gui
{
    /// <summary>
    /// Asks for the control unit's password; getPw() returns what was typed.
    /// </summary>
    public class CheckPw : Form
    {
        public CheckPw()
        {
            InitializeComponent();
            ResourceManager rm = MainGui.GetLangManager();
            CultureInfo culture = MainGui.GetCurCulture();
            if (rm.GetString("CheckPw.Text", culture) != null)
            {
                this.Text = rm.GetString("CheckPw.Text", culture);
                this.l_Pw.Text = rm.GetString("CheckPw.l_Pw.Text", culture);
                this.b_Ok.Text = rm.GetString("CheckPw.b_Ok.Text", culture);
                this.b_Abbrechen.Text = rm.GetString("CheckPw.b_Abbrechen.Text", culture);
            }
        }

        public string getPw()
        {
            // Returns the text whichever button closed the dialog, so callers must check
            // DialogResult first.
            return this.tb_Pw.Text;
        }

        #region Designer-Zeugs
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        private Label l_Pw;
        private TextBox tb_Pw;
        private Button b_Ok;
        private Button b_Abbrechen;

        protected override void Dispose(bool disposing)
        {
            // components stays null here because the designer adds no components, so this check
            // keeps Dispose from failing.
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
            this.l_Pw = new System.Windows.Forms.Label();
            this.tb_Pw = new System.Windows.Forms.TextBox();
            this.b_Ok = new System.Windows.Forms.Button();
            this.b_Abbrechen = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // l_Pw
            // 
            this.l_Pw.AutoSize = true;
            this.l_Pw.Location = new System.Drawing.Point(12, 15);
            this.l_Pw.Name = "l_Pw";
            this.l_Pw.Size = new System.Drawing.Size(118, 13);
            this.l_Pw.TabIndex = 0;
            this.l_Pw.Text = "Passwort der Zentrale:";
            // 
            // tb_Pw
            // 
            this.tb_Pw.Location = new System.Drawing.Point(15, 35);
            this.tb_Pw.Name = "tb_Pw";
            this.tb_Pw.Size = new System.Drawing.Size(237, 20);
            this.tb_Pw.TabIndex = 1;
            this.tb_Pw.UseSystemPasswordChar = true;
            // 
            // b_Ok
            // 
            this.b_Ok.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.b_Ok.Location = new System.Drawing.Point(96, 66);
            this.b_Ok.Name = "b_Ok";
            this.b_Ok.Size = new System.Drawing.Size(75, 23);
            this.b_Ok.TabIndex = 2;
            this.b_Ok.Text = "OK";
            this.b_Ok.UseVisualStyleBackColor = true;
            // 
            // b_Abbrechen
            // 
            this.b_Abbrechen.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.b_Abbrechen.Location = new System.Drawing.Point(177, 66);
            this.b_Abbrechen.Name = "b_Abbrechen";
            this.b_Abbrechen.Size = new System.Drawing.Size(75, 23);
            this.b_Abbrechen.TabIndex = 3;
            this.b_Abbrechen.Text = "Abbrechen";
            this.b_Abbrechen.UseVisualStyleBackColor = true;
            // 
            // CheckPw
            // 
            this.AcceptButton = this.b_Ok;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.b_Abbrechen;
            this.ClientSize = new System.Drawing.Size(264, 101);
            this.Controls.Add(this.l_Pw);
            this.Controls.Add(this.tb_Pw);
            this.Controls.Add(this.b_Ok);
            this.Controls.Add(this.b_Abbrechen);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "CheckPw";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Passwort";
            this.ResumeLayout(false);
            this.PerformLayout();

        }
        #endregion
        #endregion
    }
}
