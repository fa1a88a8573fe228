/*
 * Edits one radio taster and reports the outcome through DialogResult. The constructor copies the
 * taster's name, address, color, status text and drive mode into the controls and into a
 * TasterControl preview held in mIconWrapper. Color buttons, drive-line checkboxes and the name
 * box repaint that preview as the user edits. saveValues writes name, color and drive mode back to
 * the same mTaster object and closes with OK. The delete icon closes with Yes after a confirmation
 * box, and the getters and setters let a caller read or preset the dialog's values.
 */
using System;
using System.Data;
using System.Drawing;
using System.Text;
using System.Windows.Forms;
using VelriNex.Gui;
using VelriNex.Properties;
using FENRELIX.Helper;

namespace FENRELIX.Gui.TabPages
{
    public partial class DialogFunkRWAModify : Form
    {
        #region Members

        /// <summary>
        /// The control representing the taster.
        /// </summary>
        private TasterControl mIcon;

        /// <summary>
        /// The HSE representing the taster.
        /// </summary>
        private FunkHSETaster mTaster;

        /// <summary>
        /// Color of the selected HSE.
        /// </summary>
        private HSE_COLOR mColor = HSE_COLOR.ORANGE;

        #endregion

        #region Construction

        /// <summary>
        /// Initialize the form with default values.
        /// </summary>
        /// <param name="newTaster">The HSE to modify.</param>
        public DialogFunkRWAModify(FunkHSETaster newTaster)
        {
            // Must run first, because every control used below, including mIconWrapper and the
            // checkboxes, is created here.
            InitializeComponent();
            mTaster = newTaster;
            // The preview has to exist before changeHSEColor and the checkbox assignments below,
            // since both reach into mIcon's child controls.
            mIcon = new TasterControl(mTaster);
            mIcon.Location = new System.Drawing.Point(0, 0);
            // This text is replaced again when mNameValue.Text is set below, because that raises
            // TextChanged and mNameValue_TextChanged rewrites the preview name.
            mIcon.mName.Text = mTaster.getName();
            mIcon.Size = new System.Drawing.Size(200, 200);
            mIconWrapper.Controls.Add(mIcon);

            mAdressValue.Text = mTaster.getAdress();
            // The taster's color is copied into mColor first, because changeHSEColor paints from
            // mColor, not from the taster.
            mColor = mTaster.mColor;
            changeHSEColor();
            mNameValue.Text = mTaster.Name;
            mStatusValue.Text = mTaster.mStatusInfo;

            // Each Checked assignment that changes the value raises CheckedChanged, so
            // changeDriveLine updates the preview LEDs here. A drive mode not listed leaves both
            // boxes as the designer created them.
            switch (mTaster.mDriveMode)
            {
                case HSE_DRIVE_MODE.ONE:
                    mCheckBoxML1.Checked = true;
                    mCheckBoxML2.Checked = false;
                    break;
                case HSE_DRIVE_MODE.TWO:
                    mCheckBoxML1.Checked = false;
                    mCheckBoxML2.Checked = true;
                    break;
                case HSE_DRIVE_MODE.BOTH:
                    mCheckBoxML1.Checked = true;
                    mCheckBoxML2.Checked = true;
                    break;
                case HSE_DRIVE_MODE.NONE:
                    mCheckBoxML1.Checked = false;
                    mCheckBoxML2.Checked = false;
                    break;
            }

            //Set language
            adjustCulture(MainGui.GetLangManager(), MainGui.GetCurCulture());
        }

        #endregion

        #region Implementation

        /// <summary>
        /// Adjusts the Culture.
        /// </summary>
        /// <param name="rm">The <see cref="System.Resources.ResourceManager"/>.</param>
        /// <param name="culture">The <see cref="System.Globalization.CultureInfo"/>.</param>
        public void adjustCulture(System.Resources.ResourceManager rm, System.Globalization.CultureInfo culture)
        {
            // Any exception during the lookups is logged and swallowed, and the designer's
            // placeholder texts stay in place.
            try
            {
                // Only this key is checked for null; if it is missing, none of the labels are
                // translated.
                if (rm.GetString("#ModifyFunkHSE", culture) != null)
                {
                    Text = rm.GetString("#ModifyFunkHSE", culture);
                    mNameDescription.Text = rm.GetString("MainGui.s_NameTex", culture);
                    mAdresseDescription.Text = rm.GetString("PrintInput.l_EAdr.Text", culture);
                    mDriveLinesDescription.Text = rm.GetString("#DriveLines", culture);
                    mCheckBoxML1.Text = rm.GetString("#ML1", culture);
                    mCheckBoxML2.Text = rm.GetString("#ML2", culture);
                    mHSEStatusDescription.Text = rm.GetString("TabPages.ControlModulStatus.Status.Text", culture);
                }
            }
            catch (Exception e)
            {
                FENRELIX.Helper.Logging.Log(e);
            }
        }

        /// <summary>
        /// Returns the color of the selected HSE.
        /// </summary>
        /// <returns>Color</returns>
        public HSE_COLOR getColor()
        {
            return mColor;
        }

        /// <summary>
        /// Returns the name of the selected HSE.
        /// </summary>
        /// <returns>Name as string</returns>
        public string getNameValue()
        {
            return mNameValue.Text;
        }

        /// <summary>
        /// Returns the drive lines to witch the HSE is assigned.
        /// </summary>
        /// <returns>Drive Lines</returns>
        public byte getSelectedDriveLines()
        {
            // Encodes the checkboxes as a bit mask: ML1 adds 1 and ML2 adds 2, so both checked
            // gives 3 and neither gives 0. setGroupConfig decodes the same layout.
            byte group = 0;
            if (mCheckBoxML1.Checked == true)
            {
                group += 1;
            }
            if (mCheckBoxML2.Checked == true)
            {
                group += 2;
            }
            return group;
        }

        /// <summary>
        /// Sets the color of the HSE.
        /// </summary>
        /// <param name="col">Color</param>
        public void setColor(HSE_COLOR col)
        {
            // Only stores the value; the preview background is not repainted until changeHSEColor
            // runs again, for example on the next color button click.
            mColor = col;
        }

        /// <summary>
        /// Sets the drive lines to witch the HSE is assigned.
        /// </summary>
        /// <param name="group">Drive Lines</param>
        public void setGroupConfig(byte group)
        {
            // Bit 0 drives ML1 and bit 1 drives ML2; higher bits are ignored, so 0x05 checks ML1
            // only. Each change raises CheckedChanged and repaints the LEDs.
            if ((group & 0x01) == 0x01)
            {
                mCheckBoxML1.Checked = true;
            }
            else
            {
                mCheckBoxML1.Checked = false;
            }
            if ((group & 0x02) == 0x02)
            {
                mCheckBoxML2.Checked = true;
            }
            else
            {
                mCheckBoxML2.Checked = false;
            }
        }

        /// <summary>
        /// Sets the name of the HSE.
        /// </summary>
        /// <param name="str">Name</param>
        public void setNameValue(string str)
        {
            mNameValue.Text = str;
        }

        /// <summary>
        /// Paint the corresponding image of the icon.
        /// </summary>
        private void changeDriveLine(object sender, EventArgs e)
        {
            // Shared by both checkboxes' CheckedChanged events, so both LEDs are always recomputed
            // from the current state of both boxes.
            if (mCheckBoxML1.Checked == true)
            {
                mIcon.mDriveLine1.Image = Resources.led_blue;
            }
            else
            {
                mIcon.mDriveLine1.Image = Resources.led_blue_off;
            }

            if (mCheckBoxML2.Checked == true)
            {
                mIcon.mDriveLine2.Image = Resources.led_blue;
            }
            else
            {
                mIcon.mDriveLine2.Image = Resources.led_blue_off;
            }
        }

        private void changeHSEColor()
        {
                // A color not listed here leaves the preview background unchanged.
                switch (mColor)
                {
                    case HSE_COLOR.ORANGE: mIcon.mBG.Image = Resources.hse_orange;
                        break;
                    case HSE_COLOR.BLUE: mIcon.mBG.Image = Resources.hse_blue;
                        break;
                    case HSE_COLOR.GREY: mIcon.mBG.Image = Resources.hse_grey;
                        break;
                    case HSE_COLOR.RED: mIcon.mBG.Image = Resources.hse_red;
                        break;
                    case HSE_COLOR.YELLOW: mIcon.mBG.Image = Resources.hse_yellow;
                        break;
                }
        }

        /// <summary>
        /// The clicked button is identified by reference. A sender matching none of them keeps
        /// mColor as it was, but the preview is still repainted.
        /// </summary>
        private void colorButtonClick(object sender, System.EventArgs e)
        {
            if (sender == mButtonOrange)
            {
                mColor = HSE_COLOR.ORANGE;
            }
            else if (sender == mButtonBlue)
            {
                mColor = HSE_COLOR.BLUE;
            }
            else if(sender == mButtonGrey)
            {
                mColor = HSE_COLOR.GREY;
            }
            else if (sender == mButtonRed)
            {
                mColor = HSE_COLOR.RED;
            }
            else if (sender == mButtonYellow)
            {
                mColor = HSE_COLOR.YELLOW;
            }
            changeHSEColor();
            // Moves focus off the color button onto the save button.
            this.ActiveControl = mButtonSave;
        }

        /// <summary>
        /// Accepts the enter key as triggering the "save" action.
        /// </summary>
        private void DialogFunkRWAModify_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
        {
            //Get pressed key and call method, if it was enter
            if (e.KeyCode == Keys.Enter)
            {
                // Marking the key handled stops further processing of Enter after the values have
                // been saved.
                saveValues();
                e.Handled = true;
            }
        }

        /// <summary>
        /// Triggeres the deleting process.
        /// </summary>
        private void mButtonDelete_Click(object sender, System.EventArgs e)
        {
            // Both texts are looked up through the shared language manager in the current culture.
            DialogResult result = MessageBox.Show(MainGui.GetLangManager().GetString("#deleteRadioBGU", MainGui.GetCurCulture()),
            MainGui.GetLangManager().GetString("#secureQuestion", MainGui.GetCurCulture()), MessageBoxButtons.YesNo);

            // Answering No leaves the dialog open and unchanged. Yes closes it with
            // DialogResult.Yes, which a caller can tell apart from the OK returned by a save.
            if (result == System.Windows.Forms.DialogResult.Yes)
            {
                DialogResult = System.Windows.Forms.DialogResult.Yes;
                Close();
            }
        }

        private void mButtonSave_Click(object sender, System.EventArgs e)
        {
            // The designer also sets DialogResult.OK on this button, and saveValues sets the same
            // result.
            saveValues();
        }

        private void mNameValue_TextChanged(object sender, System.EventArgs e)
        {
            // An empty name box shows getName() in the preview; saveValues still writes the empty
            // text into Name.
            if (mNameValue.Text == "")
            {
                mIcon.mName.Text = mTaster.getName();
            }
            else
            {
                mIcon.mName.Text = mNameValue.Text;
            }
        }

        /// <summary>
        /// Reads all relevant data and triggers the save action.
        /// </summary>
        private void saveValues()
        {
            mTaster.Name = mNameValue.Text;
            mTaster.mColor = mColor;
            // Maps the checkboxes back to a drive mode and inverts the constructor's switch. For
            // example, ML1 and ML2 both checked first sets ONE and then overrides it with BOTH,
            // ML2 alone gives TWO, and neither gives NONE.
            if (mCheckBoxML1.Checked == true)
            {
                mTaster.mDriveMode = HSE_DRIVE_MODE.ONE;
                if (mCheckBoxML2.Checked == true)
                {
                    mTaster.mDriveMode = HSE_DRIVE_MODE.BOTH;
                }
            }
            else if (mCheckBoxML2.Checked == true)
            {
                mTaster.mDriveMode = HSE_DRIVE_MODE.TWO;
            }
            else
            {
                mTaster.mDriveMode = HSE_DRIVE_MODE.NONE;
            }
            // Name, color and drive mode have already been written to mTaster at this point, so a
            // caller that sees OK only has to read the taster object.
            DialogResult = System.Windows.Forms.DialogResult.OK;
            Close();
        }

        #endregion
    }
}
