/*
 * Draws a busy indicator as a ring of spokes, with one bright spoke moving around and the spokes
 * behind it fading out. A WinForms timer drives the animation: each tick moves mPosition on by one
 * and invalidates the control, and OnPaint redraws every spoke from the current position. Because
 * of this, the property setters only need to store a value and invalidate. Whether the wheel is
 * active is simply the timer's Enabled state, and nothing is drawn while it is off.
 */
using System;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Windows.Forms;

namespace VelriNex.Gui
{
    /// <summary>
    /// Busy wheel: while Active, NumberSpoke spokes between InnerCircleRadius and
    /// OuterCircleRadius are drawn around the centre, the brightest one moving on by one spoke
    /// every RotationSpeed milliseconds.
    /// </summary>
    public class LoadingWheel : Control
    {
        public enum StylePresets
        {
            Custom,
            IE7,
        }

        /// <summary>
        /// Started and stopped only through Active, and its Interval doubles as RotationSpeed.
        /// </summary>
        private Timer mTimer = new Timer();
        /// <summary>
        /// Index of the opaque spoke, kept in the range 0 to mNumberSpoke-1 by the modulo in
        /// timer_Tick.
        /// </summary>
        private int mPosition;
        private Color mColor = Color.DarkGray;
        private int mInnerCircleRadius = 8;
        private int mOuterCircleRadius = 10;
        private int mNumberSpoke = 10;
        private int mSpokeThickness = 4;
        private StylePresets mStylePreset;

        public LoadingWheel()
        {
            // Double buffering with all painting done in WM_PAINT keeps the full redraw on every
            // tick from flickering, and ResizeRedraw recentres the wheel when the control is
            // resized.
            SetStyle(ControlStyles.SupportsTransparentBackColor | ControlStyles.OptimizedDoubleBuffer | ControlStyles.ResizeRedraw | ControlStyles.UserPaint | ControlStyles.AllPaintingInWmPaint, true);
            mTimer.Interval = 100;
            mTimer.Tick += new EventHandler(this.timer_Tick);
        }

        public bool Active
        {
            get { return mTimer.Enabled; }
            set
            {
                mTimer.Enabled = value;
                Invalidate();
            }
        }

        public Color Color
        {
            get { return mColor; }
            set
            {
                mColor = value;
                Invalidate();
            }
        }

        public int InnerCircleRadius
        {
            get { return mInnerCircleRadius; }
            set
            {
                mInnerCircleRadius = value;
                Invalidate();
            }
        }

        public int OuterCircleRadius
        {
            get { return mOuterCircleRadius; }
            set
            {
                mOuterCircleRadius = value;
                Invalidate();
            }
        }

        public int NumberSpoke
        {
            get { return mNumberSpoke; }
            set
            {
                mNumberSpoke = value;
                // Resetting the position keeps it below the new count; for example, position 11
                // would be out of range after going from 12 to 10 spokes.
                mPosition = 0;
                Invalidate();
            }
        }

        public int SpokeThickness
        {
            get { return mSpokeThickness; }
            set
            {
                mSpokeThickness = value;
                Invalidate();
            }
        }

        /// <summary>
        /// Milliseconds per step.
        /// </summary>
        public int RotationSpeed
        {
            get { return mTimer.Interval; }
            // Unlike the other setters, this one does not invalidate; the new interval only shows
            // from the next tick onward.
            set { mTimer.Interval = value; }
        }

        /// <summary>
        /// IE7 sets the spoke values of that style.
        /// </summary>
        public StylePresets StylePreset
        {
            get { return mStylePreset; }
            set
            {
                mStylePreset = value;
                // Custom leaves the current values untouched.
                if (value == StylePresets.IE7)
                {
                    NumberSpoke = 12;
                    InnerCircleRadius = 8;
                    OuterCircleRadius = 9;
                    SpokeThickness = 4;
                    RotationSpeed = 100;
                }
            }
        }

        private void timer_Tick(object sender, EventArgs e)
        {
            // The count must be at least 1, because it is the modulus here and in OnPaint. With 10
            // spokes the position runs 0, 1, …, 9, 0.
            mPosition = (mPosition + 1) % mNumberSpoke;
            Invalidate();
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            if (!Active)
            {
                return;
            }
            e.Graphics.SmoothingMode = SmoothingMode.AntiAlias;
            PointF centre = new PointF(Width / 2f, Height / 2f);
            for (int i = 0; i < mNumberSpoke; i++)
            {
                // The spoke at mPosition is opaque; the ones behind it fade out.
                int age = (mPosition - i + mNumberSpoke) % mNumberSpoke;
                // Spoke i sits at i/N of a full turn from the positive x axis. Since y grows
                // downward, the spokes run clockwise; for example, i=3 of 12 points straight down.
                double angle = 2 * Math.PI * i / mNumberSpoke;
                float cos = (float)Math.Cos(angle);
                float sin = (float)Math.Sin(angle);
                // Alpha falls linearly with age, using integer division. With 10 spokes, age 0
                // gives 255 and age 9 gives 255-2070/10 = 48. As an example of age, mPosition 2
                // and i 5 give (2-5+10)%10 = 7.
                using (Pen pen = new Pen(Color.FromArgb(255 - 230 * age / mNumberSpoke, mColor), mSpokeThickness))
                {
                    pen.StartCap = LineCap.Round;
                    pen.EndCap = LineCap.Round;
                    e.Graphics.DrawLine(pen, centre.X + mInnerCircleRadius * cos, centre.Y + mInnerCircleRadius * sin, centre.X + mOuterCircleRadius * cos, centre.Y + mOuterCircleRadius * sin);
                }
            }
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                // The timer is owned by the control and is released with it.
                mTimer.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
