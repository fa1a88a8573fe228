/*
 * Shows a borderless 300x150 notice in AuColors.primary with a localized message from the
 * "#optimizingApplication" resource and a centered countdown label below it. A one-second timer is
 * created in the constructor but started only from OnShown. Each tick writes the counter into the
 * label and then lowers it.
 */
#region using....
using System;
using System.Globalization;
using System.Text;
using System.Resources;
using FENRELIX.Gui;
using System.Windows.Forms;
using System.Drawing;
using VelriNex;
#endregion

namespace VelriNex.Gui
{
    class OptimizingMessage:Form
    {
        /// <summary>
        /// Ticks once per second while the notice is shown; it is started in OnShown, not in the
        /// constructor, so the count begins only once the form is visible. It is disposed with the
        /// form.
        /// </summary>
        Timer mSecondsTimer;
        /// <summary>
        /// Next value to display, counting down from 60 by one per tick.
        /// </summary>
        int mCounter = 60;
        Label mTimerLabel = new Label();

        public OptimizingMessage(ResourceManager rm, CultureInfo culture)
        {
            mSecondsTimer = new Timer();
            mSecondsTimer.Interval = 1000;
            mSecondsTimer.Tick += intervall;

            this.BackColor = AuColors.primary;
            this.Text = "Meldung";
            this.Size = new Size(300, 150);
            this.FormBorderStyle = FormBorderStyle.None;
            
            Label L_core = new Label();
            L_core.Location = new Point(20, 20);
            L_core.Text = rm.GetString("#optimizingApplication",culture);
            L_core.ForeColor = Color.White;
            L_core.Size = new Size(260, 60);

            this.mCounter = 60;
            this.mTimerLabel.ForeColor = Color.White;
            this.mTimerLabel.Size = new Size(260, 50);
            this.mTimerLabel.Location = new Point(20, 100);
            // AutoSize is off so that the fixed 260x50 box and MiddleCenter alignment keep the
            // number centered under the message.
            this.mTimerLabel.AutoSize = false;
            this.mTimerLabel.TextAlign = ContentAlignment.MiddleCenter;
            this.CenterToScreen();

            Controls.Add(L_core);
            Controls.Add(this.mTimerLabel);
        }

        protected override void OnShown(EventArgs e)
        {
            this.mSecondsTimer.Start();
            base.OnShown(e);
        }
        void intervall(object sender, EventArgs e)
        {
            // The post-decrement shows the current value before lowering it, so the first tick
            // shows 60 and the second 59. The label stays blank during the first second.
            mTimerLabel.Text = this.mCounter--.ToString();
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                // The timer is in neither Controls nor a components container, so it is disposed
                // here by hand.
                mSecondsTimer.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
