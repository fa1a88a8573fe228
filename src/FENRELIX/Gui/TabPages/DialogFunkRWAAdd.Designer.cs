namespace FENRELIX.Gui.TabPages
{
    partial class DialogFunkRWAAdd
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
            this.label2 = new System.Windows.Forms.Label();
            this.mLoadingWheel = new System.Windows.Forms.PictureBox();
            this.mLearnButton = new System.Windows.Forms.Button();
            this.mStopLearn = new System.Windows.Forms.Button();
            ((System.ComponentModel.ISupportInitialize)(this.mLoadingWheel)).BeginInit();
            this.SuspendLayout();
            // 
            // label2
            // 
            this.label2.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.label2.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label2.Location = new System.Drawing.Point(0, 238);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(362, 50);
            this.label2.TabIndex = 6;
            this.label2.Text = "#waitingForHSE";
            this.label2.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            // 
            // mLoadingWheel
            // 
            this.mLoadingWheel.Image = global::VelriNex.Properties.Resources.img_spinning_wheel;
            this.mLoadingWheel.Location = new System.Drawing.Point(131, 124);
            this.mLoadingWheel.Name = "mLoadingWheel";
            this.mLoadingWheel.Size = new System.Drawing.Size(100, 100);
            this.mLoadingWheel.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.mLoadingWheel.TabIndex = 4;
            this.mLoadingWheel.TabStop = false;
            // 
            // mLearnButton
            // 
            this.mLearnButton.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(7)))), ((int)(((byte)(105)))), ((int)(((byte)(179)))));
            this.mLearnButton.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.mLearnButton.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.mLearnButton.Font = new System.Drawing.Font("Microsoft Sans Serif", 14F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.mLearnButton.ForeColor = System.Drawing.Color.White;
            this.mLearnButton.Location = new System.Drawing.Point(47, 39);
            this.mLearnButton.Name = "mLearnButton";
            this.mLearnButton.Size = new System.Drawing.Size(117, 40);
            this.mLearnButton.TabIndex = 8;
            this.mLearnButton.Text = "#startLearn";
            this.mLearnButton.UseVisualStyleBackColor = false;
            this.mLearnButton.Click += new System.EventHandler(this.mLearnButton_Click);
            // 
            // mStopLearn
            // 
            this.mStopLearn.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(7)))), ((int)(((byte)(105)))), ((int)(((byte)(179)))));
            this.mStopLearn.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.mStopLearn.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.mStopLearn.Font = new System.Drawing.Font("Microsoft Sans Serif", 14F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.mStopLearn.ForeColor = System.Drawing.Color.White;
            this.mStopLearn.Location = new System.Drawing.Point(191, 39);
            this.mStopLearn.Name = "mStopLearn";
            this.mStopLearn.Size = new System.Drawing.Size(117, 40);
            this.mStopLearn.TabIndex = 9;
            this.mStopLearn.Text = "#stopLearn";
            this.mStopLearn.UseVisualStyleBackColor = false;
            this.mStopLearn.Click += new System.EventHandler(this.mStopLearn_Click);
            // 
            // DialogFunkRWAAdd
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.White;
            this.ClientSize = new System.Drawing.Size(362, 288);
            this.Controls.Add(this.mStopLearn);
            this.Controls.Add(this.mLearnButton);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.mLoadingWheel);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.Name = "DialogFunkRWAAdd";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "#addFunkHSE";
            ((System.ComponentModel.ISupportInitialize)(this.mLoadingWheel)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.PictureBox mLoadingWheel;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Button mLearnButton;
        private System.Windows.Forms.Button mStopLearn;
    }
}
