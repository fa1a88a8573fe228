/*
 * Pairs a countdown timer that clears mLearnActive on its ControlModulFunkRWA page when it elapses
 * with a data holder for one FunkHSETaster. The holder is keyed by a four-byte address and carries
 * color, drive mode, battery and signal levels, status entries and an optional display name.
 */
using System;
using System.Windows.Forms;
using System.Collections;
using System.Timers;
using System.Resources;
using System.IO.Ports;
using VelriNex;

namespace FENRELIX.Gui.TabPages
{
    internal class TimerPlus : System.Timers.Timer
        {
            /// <summary>
            /// The wall-clock time of the next expected Elapsed event, set by Start and moved
            /// forward on each auto-reset tick.
            /// </summary>
            System.DateTime m_dueTime;
            private ControlModulFunkRWA mPage = null;
            
            public TimerPlus(ControlModulFunkRWA page)
            {                
                mPage = page;
                Elapsed += new System.Timers.ElapsedEventHandler(ElapsedAction);
            }

        public long TimeLeft
        {
            get
            {
                // With Interval 5000, this reads about 3000 two seconds after Start, and goes
                // negative once a non-auto-reset timer has fired.
                return (long)(m_dueTime - System.DateTime.Now).TotalMilliseconds;
            }
        }
        public void Start()
        {
            m_dueTime = System.DateTime.Now.AddMilliseconds(Interval);
            base.Start();
        }
        protected void Dispose()
        {
                Elapsed -= new System.Timers.ElapsedEventHandler(ElapsedAction);
                base.Dispose();
        }
        /// <summary>
        /// Runs on a thread-pool thread unless SynchronizingObject is set.
        /// </summary>
        private void ElapsedAction(object sender, ElapsedEventArgs e)
        {
            if (AutoReset)
            {
                m_dueTime = System.DateTime.Now.AddMilliseconds(Interval);
            }
            if (mPage != null)
                mPage.mLearnActive = false;
        }
    }
    public class FunkHSETaster
    {
        public byte[] mAdresse = new byte[4];
        public HSE_COLOR mColor = HSE_COLOR.ORANGE;
        public HSE_DRIVE_MODE mDriveMode = HSE_DRIVE_MODE.BOTH;
        public HSE_BATTERY_LEVEL mBatteryLevel;
        public HSE_SIGNAL_LEVEL mSignalLevel;
        public ArrayList mHSEStati = new ArrayList();
        public string mStatusInfo = "";
        private string mName = "";

        public FunkHSETaster(byte[] newAdress)
        {
            mAdresse = newAdress;
        }
        /// <summary>
        /// Maps null to an empty string so mName is never null, which lets getName call Equals on
        /// it.
        /// </summary>
        public string Name { get { return mName; } set { mName = value == null ? "" : value; } }
        public string getAdress()
        {
            string space = " ";
            string retval = BitConverter.ToString(this.mAdresse);
            retval.Insert(2, space);
            retval.Insert(5, space);
            retval.Insert(8, space);
            return retval;
        }

        internal string getName()
        {
            // An unnamed entry is shown by its address instead.
            if (mName.Equals(""))
                return getAdress();
            return mName;
        }
    }
}
