using System;
using System.Drawing;
using System.Windows.Forms;

namespace FENRELIX.Helper
{
    /// <summary>
    /// GroupBox whose caption is a check box showing the group's Text. With
    /// DisableChildrenIfUnchecked the other children are disabled while it is unchecked.
    /// </summary>
    public class CheckGroupBox : GroupBox
    {
        private CheckBox mCheckBox;
        private bool mDisableChildrenIfUnchecked;

        public event EventHandler CheckedChanged;

        public CheckGroupBox()
        {
            this.mCheckBox = new CheckBox();
            this.mCheckBox.AutoSize = true;
            this.mCheckBox.Location = new Point(8, 0);
            this.mCheckBox.CheckedChanged += new EventHandler(this.checkBox_CheckedChanged);
            this.Controls.Add(this.mCheckBox);
        }

        /// <summary>
        /// The caption text is held by the check box, so the group box draws none of its own.
        /// </summary>
        public override string Text
        {
            get { return this.mCheckBox.Text; }
            set { this.mCheckBox.Text = value; }
        }

        public bool Checked
        {
            get { return this.mCheckBox.Checked; }
            set { this.mCheckBox.Checked = value; }
        }

        public CheckState CheckState
        {
            get { return this.mCheckBox.CheckState; }
            set { this.mCheckBox.CheckState = value; }
        }

        public bool DisableChildrenIfUnchecked
        {
            get { return this.mDisableChildrenIfUnchecked; }
            set
            {
                this.mDisableChildrenIfUnchecked = value;
                this.setChildrenEnabled();
            }
        }

        private void setChildrenEnabled()
        {
            if (!this.mDisableChildrenIfUnchecked)
            {
                return;
            }
            foreach (Control c in this.Controls)
            {
                if (c != this.mCheckBox)
                {
                    c.Enabled = this.mCheckBox.Checked;
                }
            }
        }

        private void checkBox_CheckedChanged(object sender, EventArgs e)
        {
            this.setChildrenEnabled();
            if (this.CheckedChanged != null)
            {
                this.CheckedChanged(this, e);
            }
        }
    }
}
