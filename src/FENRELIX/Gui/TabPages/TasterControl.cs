/*
 * Shows one FunkHSETaster as a 200×200 tile: a coloured background picture, the taster's name,
 * battery and signal icons, and two drive-line LEDs. The constructor builds the child controls,
 * moves the two LEDs onto the background picture, then calls refreshAppearance, which reads the
 * taster's public fields and swaps images. The control does not watch the taster for changes, so
 * callers must call refreshAppearance or refreshDriveMode again after its state changes.
 */
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using VelriNex.Properties;

namespace FENRELIX.Gui.TabPages {
    public class TasterControl : Control {
        /// <summary>
        /// Read on every refresh; a null taster makes the constructor throw at getName.
        /// </summary>
        public FunkHSETaster mHseTaster;
        private IContainer components;
        public Label mName;
        public PictureBox mBG;
        public PictureBox mBatteryIcon;
        public PictureBox mSignalIcon;
        public PictureBox mLEDGreen;
        public PictureBox mLEDYellow;
        public PictureBox mLEDRed;
        public PictureBox mDriveLine2;
        public PictureBox mDriveLine1;

        public TasterControl(FunkHSETaster newFunkTaster) {
            this.InitializeComponent();
            this.mHseTaster = newFunkTaster;
            // Must follow InitializeComponent, which creates mBG and the LEDs.
            this.addTransparency(this.mDriveLine1);
            this.addTransparency(this.mDriveLine2);
            this.refreshAppearance();
        }

        public void refreshAppearance() {
            this.mName.Text = this.mHseTaster.getName();
            this.refreshHSEColor();
            this.refreshDriveMode();
            this.refreshBatteryLevel();
            this.refreshSignalLevel();
        }

        private void refreshSignalLevel() {
            // No default branch in this or the other switches, so an unmatched value keeps the
            // previous image, at first the one set in InitializeComponent.
            switch (this.mHseTaster.mSignalLevel) {
                case HSE_SIGNAL_LEVEL.NONE:
                    this.mSignalIcon.Image = Resources.range_0_5;
                    break;
                case HSE_SIGNAL_LEVEL.WORST:
                    this.mSignalIcon.Image = Resources.range_1_5;
                    break;
                case HSE_SIGNAL_LEVEL.BAD:
                    this.mSignalIcon.Image = Resources.range_2_5;
                    break;
                case HSE_SIGNAL_LEVEL.MIDDLE:
                    this.mSignalIcon.Image = Resources.range_3_5;
                    break;
                case HSE_SIGNAL_LEVEL.GOOD:
                    this.mSignalIcon.Image = Resources.range_4_5;
                    break;
                case HSE_SIGNAL_LEVEL.PERFECT:
                    this.mSignalIcon.Image = Resources.range_5_5;
                    break;
            }
        }

        private void refreshBatteryLevel() {
            switch (this.mHseTaster.mBatteryLevel) {
                case HSE_BATTERY_LEVEL.EMPTY:
                    this.mBatteryIcon.Image = Resources.battery_empty;
                    break;
                case HSE_BATTERY_LEVEL.MOSTLY_EMPTY:
                    this.mBatteryIcon.Image = Resources.battery_1_3;
                    break;
                case HSE_BATTERY_LEVEL.MOSTLY_FULL:
                    this.mBatteryIcon.Image = Resources.battery_2_3;
                    break;
                case HSE_BATTERY_LEVEL.FULL:
                    this.mBatteryIcon.Image = Resources.full_battery;
                    break;
            }
        }

        private void refreshHSEColor() {
            switch (this.mHseTaster.mColor) {
                case HSE_COLOR.ORANGE:
                    this.mBG.Image = Resources.hse_orange;
                    break;
                case HSE_COLOR.BLUE:
                    this.mBG.Image = Resources.hse_blue;
                    break;
                case HSE_COLOR.GREY:
                    this.mBG.Image = Resources.hse_grey;
                    break;
                case HSE_COLOR.RED:
                    this.mBG.Image = Resources.hse_red;
                    break;
                case HSE_COLOR.YELLOW:
                    this.mBG.Image = Resources.hse_yellow;
                    break;
            }
        }

        public void refreshDriveMode() {
            switch (this.mHseTaster.mDriveMode) {
                case HSE_DRIVE_MODE.ONE:
                    this.mDriveLine1.Image = Resources.led_blue;
                    this.mDriveLine2.Image = Resources.led_blue_off;
                    break;
                case HSE_DRIVE_MODE.TWO:
                    this.mDriveLine1.Image = Resources.led_blue_off;
                    this.mDriveLine2.Image = Resources.led_blue;
                    break;
                case HSE_DRIVE_MODE.BOTH:
                    this.mDriveLine1.Image = Resources.led_blue;
                    this.mDriveLine2.Image = Resources.led_blue;
                    break;
                case HSE_DRIVE_MODE.NONE:
                    this.mDriveLine1.Image = Resources.led_blue_off;
                    this.mDriveLine2.Image = Resources.led_blue_off;
                    break;
            }
        }

        /// <summary>
        /// A transparent BackColor only shows the parent's drawing, so the box is made a child of
        /// mBG to show the background image behind it.
        /// </summary>
        private void addTransparency(PictureBox pictureBox) {
            pictureBox.Parent = this.mBG;
            // Converts from this control's coordinates to mBG's; mDriveLine1 at (154,172) with mBG
            // at (0,0) stays at (154,172).
            pictureBox.Location = new Point(pictureBox.Location.X - this.mBG.Location.X, pictureBox.Location.Y - this.mBG.Location.Y);
        }

        protected override void Dispose(bool disposing) {
            // The child controls are disposed by base.Dispose through the Controls collection.
            if (disposing && this.components != null)
                this.components.Dispose();
            base.Dispose(disposing);
        }

        /// <summary>
        /// mBG is added last, so it sits behind all other children in the z-order.
        /// </summary>
        private void InitializeComponent() {
            this.mName = new Label();
            this.mLEDRed = new PictureBox();
            this.mLEDYellow = new PictureBox();
            this.mLEDGreen = new PictureBox();
            this.mSignalIcon = new PictureBox();
            this.mBatteryIcon = new PictureBox();
            this.mBG = new PictureBox();
            this.mDriveLine2 = new PictureBox();
            this.mDriveLine1 = new PictureBox();
            ((System.ComponentModel.ISupportInitialize)this.mLEDRed).BeginInit();
            ((System.ComponentModel.ISupportInitialize)this.mLEDYellow).BeginInit();
            ((System.ComponentModel.ISupportInitialize)this.mLEDGreen).BeginInit();
            ((System.ComponentModel.ISupportInitialize)this.mSignalIcon).BeginInit();
            ((System.ComponentModel.ISupportInitialize)this.mBatteryIcon).BeginInit();
            ((System.ComponentModel.ISupportInitialize)this.mBG).BeginInit();
            ((System.ComponentModel.ISupportInitialize)this.mDriveLine2).BeginInit();
            ((System.ComponentModel.ISupportInitialize)this.mDriveLine1).BeginInit();
            this.SuspendLayout();
            this.mName.BackColor = Color.Transparent;
            this.mName.Font = new Font("Microsoft Sans Serif", 10f, FontStyle.Regular, GraphicsUnit.Point, (byte)0);
            this.mName.Location = new Point(10, 15);
            this.mName.Name = "mName";
            this.mName.Size = new Size(180, 17);
            this.mName.TabIndex = 1;
            this.mName.Text = "#Name";
            this.mName.TextAlign = ContentAlignment.MiddleCenter;
            this.mLEDRed.Image = Resources.led_red_off;
            this.mLEDRed.Location = new Point(93, 100);
            this.mLEDRed.Name = "mLEDRed";
            this.mLEDRed.Size = new Size(15, 15);
            this.mLEDRed.SizeMode = PictureBoxSizeMode.StretchImage;
            this.mLEDRed.TabIndex = 6;
            this.mLEDRed.TabStop = false;
            this.mLEDYellow.Image = Resources.led_grey;
            this.mLEDYellow.Location = new Point(60, 120);
            this.mLEDYellow.Name = "mLEDYellow";
            this.mLEDYellow.Size = new Size(15, 15);
            this.mLEDYellow.SizeMode = PictureBoxSizeMode.StretchImage;
            this.mLEDYellow.TabIndex = 5;
            this.mLEDYellow.TabStop = false;
            this.mLEDGreen.Image = Resources.led_grey;
            this.mLEDGreen.Location = new Point(60, 100);
            this.mLEDGreen.Name = "mLEDGreen";
            this.mLEDGreen.Size = new Size(15, 15);
            this.mLEDGreen.SizeMode = PictureBoxSizeMode.StretchImage;
            this.mLEDGreen.TabIndex = 4;
            this.mLEDGreen.TabStop = false;
            this.mSignalIcon.Image = Resources.range_0_5;
            this.mSignalIcon.Location = new Point(121, 146);
            this.mSignalIcon.Name = "mSignalIcon";
            this.mSignalIcon.Size = new Size(25, 20);
            this.mSignalIcon.SizeMode = PictureBoxSizeMode.StretchImage;
            this.mSignalIcon.TabIndex = 3;
            this.mSignalIcon.TabStop = false;
            this.mBatteryIcon.Image = Resources.full_battery;
            this.mBatteryIcon.Location = new Point(54, 146);
            this.mBatteryIcon.Name = "mBatteryIcon";
            this.mBatteryIcon.Size = new Size(40, 20);
            this.mBatteryIcon.SizeMode = PictureBoxSizeMode.StretchImage;
            this.mBatteryIcon.TabIndex = 2;
            this.mBatteryIcon.TabStop = false;
            this.mBG.BackColor = Color.Transparent;
            this.mBG.Image = Resources.hse_orange;
            this.mBG.Location = new Point(0, 0);
            this.mBG.Name = "mBG";
            this.mBG.Size = new Size(200, 200);
            this.mBG.SizeMode = PictureBoxSizeMode.StretchImage;
            this.mBG.TabIndex = 0;
            this.mBG.TabStop = false;
            this.mDriveLine2.BackColor = Color.Transparent;
            this.mDriveLine2.Image = Resources.led_blue_off;
            this.mDriveLine2.Location = new Point(175, 172);
            this.mDriveLine2.Name = "mDriveLine2";
            this.mDriveLine2.Size = new Size(15, 15);
            this.mDriveLine2.SizeMode = PictureBoxSizeMode.StretchImage;
            this.mDriveLine2.TabIndex = 7;
            this.mDriveLine2.TabStop = false;
            this.mDriveLine1.BackColor = Color.Transparent;
            this.mDriveLine1.Image = Resources.led_blue_off;
            this.mDriveLine1.Location = new Point(154, 172);
            this.mDriveLine1.Name = "mDriveLine1";
            this.mDriveLine1.Size = new Size(15, 15);
            this.mDriveLine1.SizeMode = PictureBoxSizeMode.StretchImage;
            this.mDriveLine1.TabIndex = 8;
            this.mDriveLine1.TabStop = false;
            this.ClientSize = new Size(200, 199);
            this.Controls.Add(this.mDriveLine1);
            this.Controls.Add(this.mDriveLine2);
            this.Controls.Add(this.mLEDRed);
            this.Controls.Add(this.mLEDYellow);
            this.Controls.Add(this.mLEDGreen);
            this.Controls.Add(this.mSignalIcon);
            this.Controls.Add(this.mBatteryIcon);
            this.Controls.Add(this.mName);
            this.Controls.Add(this.mBG);
            this.Name = "TasterControl";
            this.Text = "TasterControl";
            ((System.ComponentModel.ISupportInitialize)this.mLEDRed).EndInit();
            ((System.ComponentModel.ISupportInitialize)this.mLEDYellow).EndInit();
            ((System.ComponentModel.ISupportInitialize)this.mLEDGreen).EndInit();
            ((System.ComponentModel.ISupportInitialize)this.mSignalIcon).EndInit();
            ((System.ComponentModel.ISupportInitialize)this.mBatteryIcon).EndInit();
            ((System.ComponentModel.ISupportInitialize)this.mBG).EndInit();
            ((System.ComponentModel.ISupportInitialize)this.mDriveLine2).EndInit();
            ((System.ComponentModel.ISupportInitialize)this.mDriveLine1).EndInit();
            this.ResumeLayout(false);
        }
    }
}
