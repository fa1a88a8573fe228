using System;
using System.Drawing;
using System.Windows.Forms;
using VelriNex.Properties;

namespace FENRELIX.Gui.TabPages
{
    public partial class DialogFunkRWAAdd : Form
    {
        #region Member

        /// <summary>
        /// Variable to store the hse-id.
        /// </summary>
        public string mNewHSE;

        /// <summary>
        /// Timer to control the rotating of the loading wheel.
        /// </summary>
        private Timer mRotationTimer;

        #endregion

        #region Construction

        /// <summary>
        /// Initialize the form with default values.
        /// </summary>
        public DialogFunkRWAAdd()
        {
            InitializeComponent();
            mRotationTimer = new Timer();
            // Each tick turns the wheel a quarter turn, so a full turn takes 4 × 90 ms = 360 ms.
            mRotationTimer.Interval = 90;
            mRotationTimer.Tick += new EventHandler(rotationTimer_Tick);
            Shown += new EventHandler(DialogFunkRWAAdd_Shown);
        }

        #endregion

        #region Implementation

        /// <summary>
        /// Starts the rotating.
        /// </summary>
        private void DialogFunkRWAAdd_Shown(object sender, EventArgs e)
        {
            // The timer starts only once the dialog is visible, so the wheel does not turn before
            // it can be seen.
            mRotationTimer.Start();
        }

        /// <summary>
        /// Learn mode started.
        /// </summary>
        private void mLearnButton_Click(object sender, EventArgs e)
        {
            // Yes means start learning and No means stop, so the caller can tell which button
            // closed the dialog.
            DialogResult = System.Windows.Forms.DialogResult.Yes;
            Close();
        }

        /// <summary>
        /// Learn mode stopped.
        /// </summary>
        private void mStopLearn_Click(object sender, System.EventArgs e)
        {
            DialogResult = System.Windows.Forms.DialogResult.No;
            Close();
        }

        /// <summary>
        /// Rotates the loading wheel for 270° to the right.
        /// </summary>
        private void rotationTimer_Tick(object sender, System.EventArgs e)
        {
            Image myImg = mLoadingWheel.Image;
            // RotateFlip changes the bitmap in place; assigning it back gets the turned frame
            // shown.
            myImg.RotateFlip(RotateFlipType.Rotate270FlipNone);
            mLoadingWheel.Image = myImg;
        }

        /// <summary>
        /// Stops the rotating once the dialog is closed.
        /// </summary>
        protected override void OnFormClosed(FormClosedEventArgs e)
        {
            mRotationTimer.Stop();
            base.OnFormClosed(e);
        }

        #endregion
    }
}
