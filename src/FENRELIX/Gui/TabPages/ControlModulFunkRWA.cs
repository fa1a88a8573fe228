/*
 * Shows and manages up to sixteen radio units through the USB HID port, each cached in one slot of
 * mRadioBGUnits. StartWork starts a background thread that polls the device about every ten
 * seconds: it reads the frequency group, requests the unit list, then reads data and usage info
 * for each of the 16 slots into the shared array, and hands that array to update_frwa_gui on the
 * UI thread through Invoke. update_frwa_gui creates one FunkHSETaster per new nonzero ID, and
 * refreshEverything lays out one TasterControl per unit in a grid with the add button after the
 * last one. UI handlers that send commands first clear execute_worker and hold the monitor of
 * mRadioBGUnits, so their frames do not fall between the steps of a polling cycle. Every device
 * request is a 38-byte frame whose byte 1 holds a command code.
 */
using System;
using System.Data;
using Microsoft.Win32;
using System.Collections;
using System.Collections.Generic;
using System.Text;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;
using System.Threading;
using System.Resources;
using System.Globalization;
using System.Drawing.Drawing2D;
using VelriNex.Konfig;
using VelriNex.Gui;
using FENRELIX.Helper;

namespace FENRELIX.Gui.TabPages
{
    /// <summary>
    /// User panel to integrate the radio bg unit module into the software
    /// </summary>
    public class ControlModulFunkRWA : UserControl, ICulture
    {

        /// <summary>
        /// True while learning mode is switched on; mAddButton_Click and Continue toggle on it, and
        /// only stopLearning clears it. intervall also checks it every second.
        /// </summary>
        public bool mLearnActive;
        /// <summary>
        /// Slot count: it sizes mRadioBGUnits and bounds every slot loop, and getTasterIndex
        /// returns it when no slot holds the address.
        /// </summary>
        private const byte HSE_COUNT = 16;
        /// <summary>
        /// Frequency group index read by the worker from byte 3 of the acknowledge frame;
        /// update_frwa_gui highlights button A to D for values 0 to 3, and any other value leaves
        /// the button colours as they were.
        /// </summary>
        private byte mFrequencygroup;
        /// <summary>
        /// Fires every 1000 ms on the UI thread into intervall, which redraws the countdown label.
        /// </summary>
        private System.Windows.Forms.Timer mSecondsTimer;
        /// <summary>
        /// 180000 ms is three minutes; its TimeLeft drives the countdown shown in mTimerLabel.
        /// </summary>
        private TimerPlus mVisibilityTimer;

        public ControlModulFunkRWA()
        {
            InitializeComponent();

            // The delegate must exist before StartWork runs, because the worker passes it to
            // Invoke after each cycle.
            update = new FRUpdate(update_frwa_gui);

            this.Dock = DockStyle.Fill;
            mVisibilityTimer = new TimerPlus(this);
            mVisibilityTimer.Interval = 180000;
            mSecondsTimer = new System.Windows.Forms.Timer();
            mSecondsTimer.Interval = 1000;
            mSecondsTimer.Tick += new EventHandler(intervall);
            // The wheel and both labels lie on top of the add button, so their clicks go to the
            // same learn toggle as a click on the button itself.
            mLoadingWheel1.Click += new EventHandler(mAddButton_Click);
            mStatusLabel.Click += new EventHandler(mAddButton_Click);
            mTimerLabel.Click += new EventHandler(mAddButton_Click);
            // Reparents the overlay controls onto mAddButton and converts their designer positions
            // to button-relative ones.
            addTransparency();
            adjustCulture(MainGui.GetLangManager(), MainGui.GetCurCulture());
        }

        /// <summary>
        /// Cached state of one slot, filled by readHseData and readUsageInfo. An all-zero ID in id0
        /// to id3 marks an empty slot. The bits of status are read in refresh_fhse: 64, 32, 16, 8
        /// and 4 are single flags and the low two bits give the battery level.
        /// </summary>
        struct funkrwa_data
        {
            public byte id0;
            public byte id1;
            public byte id2;
            public byte id3;
            public byte status;
            public byte leds;
            public byte rssi;
            /// <summary>
            /// Holds only the low four bits of the device byte; refresh_fhse and clickOnHSE use
            /// just the low two bits.
            /// </summary>
            public byte mSelectedDriveLines;
            /// <summary>
            /// Zero means no colour has been stored yet; clickOnHSE replaces zero with ORANGE
            /// before it opens the dialog.
            /// </summary>
            public HSE_COLOR mColor;
            /// <summary>
            /// Decoded from the usage info frame, at most 29 ASCII characters; a struct default
            /// leaves it null until readUsageInfo succeeds.
            /// </summary>
            public string mName;
        }


        /// <summary>
        /// Has the same signature as update_frwa_gui, so the worker can call Invoke with the slot
        /// array as the only argument.
        /// </summary>
        private delegate void FRUpdate(funkrwa_data[] fr);
        private IContainer components;
        private PictureBox mAddButton;
        private ContextMenuStrip contextMenuStrip1;
        /// <summary>
        /// One FunkHSETaster per distinct unit address; the list order sets each tile's grid
        /// position in refreshEverything.
        /// </summary>
        private ArrayList mAllTaster = new ArrayList();
        private FRUpdate update;
        /// <summary>
        /// Read by the worker once per loop pass; UI handlers clear it while they use the device
        /// and set it again afterwards. Any handler that ends this way resumes polling even after
        /// Stopit.
        /// </summary>
        private bool execute_worker = true;
        private Label mStatusLabel;
        private Label mTimerLabel;
        private Button mFrequencyGroupAButton;
        private Button mFrequencyGroupBButton;
        private Button mFrequencyGroupCButton;
        private Button mFrequencyGroupDButton;
        private VelriNex.Gui.LoadingWheel mLoadingWheel1;
        private Label mFrequencyLabel;
        /// <summary>
        /// Shared by the worker thread and the UI thread, and also used as their lock object.
        /// Because it holds structs, writes through an index such as mRadioBGUnits[idx].mColor
        /// change the array element itself.
        /// </summary>
        private funkrwa_data[] mRadioBGUnits = new funkrwa_data[HSE_COUNT];

        /// <summary>
        /// called to continue after module was invalid (tab-page must called by clicking)
        /// </summary>
        public void Continue()
        {
            // Does the same learn toggle as mAddButton_Click, with one extra step: in emulated
            // mode it shows only a message, and learning and the device stay untouched.
            execute_worker = false;
            Monitor.Enter(mRadioBGUnits);
            if (MainGui.GetMainGui().mIsEmulated)
            {
                MessageBox.Show(MainGui.GetLangManager().GetString("#configureConnected", MainGui.GetCurCulture()), MainGui.GetLangManager().GetString("#attention", MainGui.GetCurCulture()));
            }
            else
            {
                // The wheel geometry is set on every start, replacing the designer values of 200
                // spokes, thickness 4 and speed 100.
                mLoadingWheel1.InnerCircleRadius = 46;
                mLoadingWheel1.NumberSpoke = 100;
                mLoadingWheel1.OuterCircleRadius = 32;
                mLoadingWheel1.SpokeThickness = 8;
                mLoadingWheel1.RotationSpeed = 15;
                if (!mLearnActive)
                {
                    mLoadingWheel1.Active = true;
                    mLoadingWheel1.Visible = true;
                    mStatusLabel.Visible = true;
                    // The label starts at "3 : 00" to match the 180000 ms interval; intervall
                    // overwrites it on the first tick.
                    mTimerLabel.Text = "3 : 00";
                    mTimerLabel.Visible = true;
                    mAddButton.Image = VelriNex.Properties.Resources.hse_blank;
                    mVisibilityTimer.Start();
                    mSecondsTimer.Start();
                    UsbHidPort com = UsbHidPort.getPortInstance();
                    // Group 3 passes the 0x03 mask in setLearnState unchanged.
                    setLearnState(ref com, 3, true);
                    mLearnActive = true;
                }
                else
                {
                    stopLearning();
                }
            }
            // The monitor is released before polling is allowed again, so the next cycle does not
            // have to wait on this thread.
            Monitor.Exit(mRadioBGUnits);
            execute_worker = true;
        }

        /// <summary>
        /// Attached to the Paint event of button A in InitializeComponent; the handlers for B, C
        /// and D do the same for their own buttons.
        /// </summary>
        public void paint_FrequencyGroupAButton(object sender, PaintEventArgs e)
        {
            // Four arcs 10 pixels across, closed into one figure, clip the button to a rounded
            // rectangle (Mono makes an empty region of an open figure). The region is rebuilt on
            // every paint, so it follows the button's current size.
            Int32 cornerRadius = 10;
            Rectangle oRectangle = new Rectangle(0, 0, mFrequencyGroupAButton.Width, mFrequencyGroupAButton.Height);
            GraphicsPath PathFromRectangle = new GraphicsPath();
            // For a 120 by 50 button, the four 10-pixel arcs sit at (0,0), (110,0), (110,40) and
            // (0,40), one in each corner.
            PathFromRectangle.AddArc(oRectangle.X, oRectangle.Y, cornerRadius, cornerRadius, 180, 90);
            PathFromRectangle.AddArc(oRectangle.X + oRectangle.Width - cornerRadius, oRectangle.Y, cornerRadius, cornerRadius, 270, 90);
            PathFromRectangle.AddArc(oRectangle.X + oRectangle.Width - cornerRadius, oRectangle.Y + oRectangle.Height - cornerRadius, cornerRadius, cornerRadius, 0, 90);
            PathFromRectangle.AddArc(oRectangle.X, oRectangle.Y + oRectangle.Height - cornerRadius, cornerRadius, cornerRadius, 90, 90);
            PathFromRectangle.CloseFigure();
            mFrequencyGroupAButton.Region = new Region(PathFromRectangle);
        }

        /// <summary>
        /// Same rounded clipping as for button A, rebuilt from button B's current size on each
        /// paint.
        /// </summary>
        public void paint_FrequencyGroupBButton(object sender, PaintEventArgs e)
        {
            Int32 cornerRadius = 10;
            Rectangle oRectangle = new Rectangle(0, 0, mFrequencyGroupBButton.Width, mFrequencyGroupBButton.Height);
            GraphicsPath PathFromRectangle = new GraphicsPath();
            PathFromRectangle.AddArc(oRectangle.X, oRectangle.Y, cornerRadius, cornerRadius, 180, 90);
            PathFromRectangle.AddArc(oRectangle.X + oRectangle.Width - cornerRadius, oRectangle.Y, cornerRadius, cornerRadius, 270, 90);
            PathFromRectangle.AddArc(oRectangle.X + oRectangle.Width - cornerRadius, oRectangle.Y + oRectangle.Height - cornerRadius, cornerRadius, cornerRadius, 0, 90);
            PathFromRectangle.AddArc(oRectangle.X, oRectangle.Y + oRectangle.Height - cornerRadius, cornerRadius, cornerRadius, 90, 90);
            PathFromRectangle.CloseFigure();
            mFrequencyGroupBButton.Region = new Region(PathFromRectangle);
        }
        /// <summary>
        /// Same rounded clipping, applied to button C.
        /// </summary>
        public void paint_FrequencyGroupCButton(object sender, PaintEventArgs e)
        {
            Int32 cornerRadius = 10;
            Rectangle oRectangle = new Rectangle(0, 0, mFrequencyGroupCButton.Width, mFrequencyGroupCButton.Height);
            GraphicsPath PathFromRectangle = new GraphicsPath();
            PathFromRectangle.AddArc(oRectangle.X, oRectangle.Y, cornerRadius, cornerRadius, 180, 90);
            PathFromRectangle.AddArc(oRectangle.X + oRectangle.Width - cornerRadius, oRectangle.Y, cornerRadius, cornerRadius, 270, 90);
            PathFromRectangle.AddArc(oRectangle.X + oRectangle.Width - cornerRadius, oRectangle.Y + oRectangle.Height - cornerRadius, cornerRadius, cornerRadius, 0, 90);
            PathFromRectangle.AddArc(oRectangle.X, oRectangle.Y + oRectangle.Height - cornerRadius, cornerRadius, cornerRadius, 90, 90);
            PathFromRectangle.CloseFigure();
            mFrequencyGroupCButton.Region = new Region(PathFromRectangle);
        }
        /// <summary>
        /// Same rounded clipping, applied to button D.
        /// </summary>
        public void paint_FrequencyGroupDButton(object sender, PaintEventArgs e)
        {
            Int32 cornerRadius = 10;
            Rectangle oRectangle = new Rectangle(0, 0, mFrequencyGroupDButton.Width, mFrequencyGroupDButton.Height);
            GraphicsPath PathFromRectangle = new GraphicsPath();
            PathFromRectangle.AddArc(oRectangle.X, oRectangle.Y, cornerRadius, cornerRadius, 180, 90);
            PathFromRectangle.AddArc(oRectangle.X + oRectangle.Width - cornerRadius, oRectangle.Y, cornerRadius, cornerRadius, 270, 90);
            PathFromRectangle.AddArc(oRectangle.X + oRectangle.Width - cornerRadius, oRectangle.Y + oRectangle.Height - cornerRadius, cornerRadius, cornerRadius, 0, 90);
            PathFromRectangle.AddArc(oRectangle.X, oRectangle.Y + oRectangle.Height - cornerRadius, cornerRadius, cornerRadius, 90, 90);
            PathFromRectangle.CloseFigure();
            mFrequencyGroupDButton.Region = new Region(PathFromRectangle);
        }


        /// <summary>
        /// Starts the periodic status request
        /// </summary>
        public void StartWork()
        {
            try
            {
                // The polling thread is created only when the port reports a device; otherwise no
                // thread exists and the slots are never filled.
                if (UsbHidPort.getPortInstance().CheckDevicePresent())
                {
                    Thread t = new Thread(new ThreadStart(worker));
                    t.Name = "UPDfrwa";
                    // The thread is registered with the main GUI before it starts, and it runs
                    // until OnExit reports true.
                    MainGui.GetMainGui().AddThread(t);
                    t.Start();
                }
            }
            catch { }
        }

        /// <summary>
        /// Called to stop the periodic status request
        /// </summary>
        public void Stopit()
        {
            // This only pauses polling: the worker thread keeps looping and sleeping, and any UI
            // handler that sets the flag again restarts the cycles.
            execute_worker = false;
        }

        public void adjustCulture(System.Resources.ResourceManager rm,
                                        System.Globalization.CultureInfo culture)
        {
            try
            {
                // The localized texts are applied only when the resource set has the
                // "#learningActive" key; otherwise the designer texts stay.
                if (rm.GetString("#learningActive", culture) != null)
                {
                    mStatusLabel.Text = rm.GetString("#learningActive", culture);
                    mFrequencyLabel.Text = rm.GetString("#frqGroup", culture);
                    // Each group button gets the localized word for group followed by its fixed
                    // letter.
                    mFrequencyGroupAButton.Text = rm.GetString("#group", culture) + " A";
                    mFrequencyGroupBButton.Text = rm.GetString("#group", culture) + " B";
                    mFrequencyGroupCButton.Text = rm.GetString("#group", culture) + " C";
                    mFrequencyGroupDButton.Text = rm.GetString("#group", culture) + " D";
                }
            }
            catch (Exception e)
            {
                // If a lookup throws, the exception is logged and the texts already set stay in
                // place.
                Logging.Log(e);
            }
        }

        /// <summary>
        /// Add a house service element
        /// </summary>
        /// <param name="i">hse index</param>
        /// <param name="frwa_dat">gui data structure holding actual hse data</param>
        private void add_fhse(byte i, funkrwa_data[] frwa_dat)
        {
            //calculate correct address for new hse
            byte[] adresse = new byte[4];
            // The four ID bytes of the slot become the address key under which the unit's
            // FunkHSETaster is stored and found.
            adresse[0] = frwa_dat[i].id0;
            adresse[1] = frwa_dat[i].id1;
            adresse[2] = frwa_dat[i].id2;
            adresse[3] = frwa_dat[i].id3;

            // Repeated polls report the same ID every cycle, so a unit is added only the first
            // time its address appears.
            if (tasterNotAllreadyAdded(adresse))
            {
                FunkHSETaster newFunkTaster = new FunkHSETaster(adresse);
                addFunkTaster(newFunkTaster);
            }
        }

        /// <summary>
        /// add a new hse to the collection/display
        /// </summary>
        /// <param name="newFunkTaster">the new hse</param>
        private void addFunkTaster(FunkHSETaster newFunkTaster)
        {
            // Each added unit causes a full rebuild of all tiles, so the grid positions always
            // follow the list order.
            mAllTaster.Add(newFunkTaster);
            refreshEverything();
        }

        /// <summary>
        /// make some background images transparent
        /// </summary>
        private void addTransparency()
        {
            // Once the wheel's parent is the add button, its transparent background shows the
            // button image. The location is turned into button-relative coordinates: with the
            // designer values, the wheel at (46,214) minus the button at (20,170) gives (26,44).
            mLoadingWheel1.Parent = mAddButton;
            mLoadingWheel1.Location = new System.Drawing.Point(mLoadingWheel1.Location.X - mAddButton.Location.X, mLoadingWheel1.Location.Y - mAddButton.Location.Y);
            mStatusLabel.Parent = mAddButton;
            mStatusLabel.Location = new System.Drawing.Point(mStatusLabel.Location.X - mAddButton.Location.X, mStatusLabel.Location.Y - mAddButton.Location.Y);
            mTimerLabel.Parent = mAddButton;
            mTimerLabel.Location = new System.Drawing.Point(mTimerLabel.Location.X - mAddButton.Location.X, mTimerLabel.Location.Y - mAddButton.Location.Y);
        }

        /// <summary>
        /// Clear all hse data from persitent memory
        /// </summary>
        /// <param name="usb">refernce to the port</param>
        /// <param name="idx">index of the HSE</param>
        private void clearHseData(ref UsbHidPort usb, byte idx)
        {

            // Byte 0 stays zero, byte 1 holds the command and byte 2 the slot index; the device's
            // answer is not checked.
            byte[] answ = new byte[38];
            answ[1] = (byte)VelriNexCommands.FRWA_CLEAR_HSEDATA;
            answ[2] = idx;
            usb.SpecifiedDevice.SendDataWithAnswer(answ);
        }

        /// <summary>
        /// handles an action on an existing HSE e.g. to change name, calculates index an fill outputform with values to be changed by the user
        /// </summary>
        /// <param name="sender">gui element issueing the action</param>
        /// <param name="e">event-data</param>
        private void clickOnHSE(object sender, EventArgs e)
        {
            // Polling is paused while the dialog is open. The worker only checks the flag at the
            // top of a cycle, so the requests of a cycle already running are waited for before the
            // slots are read. Cancel changes nothing, OK saves drive lines, colour and name, and
            // Yes removes the unit.
            execute_worker = false;
            // Entered on the UI thread; until a running poll cycle finishes, the dialog cannot
            // open.
            Monitor.Enter(mRadioBGUnits);
            //index des taster holen
            byte idx = getTasterIndex(((TasterControl)(sender as Control).Parent).mHseTaster.mAdresse);

            using DialogFunkRWAModify FRWA = new DialogFunkRWAModify(((TasterControl)(sender as Control).Parent).mHseTaster);
            FRWA.setNameValue(mRadioBGUnits[idx].mName);
            FRWA.setGroupConfig(mRadioBGUnits[idx].mSelectedDriveLines);
            // Gives the dialog a preset colour and stores it in the cache.
            if (mRadioBGUnits[idx].mColor == 0)
            {
                mRadioBGUnits[idx].mColor = HSE_COLOR.ORANGE;
            }
            FRWA.setColor(mRadioBGUnits[idx].mColor);
            FRWA.ShowDialog();
            // Only OK and Yes lead to device writes.
            if (FRWA.DialogResult != DialogResult.Cancel)
            {
                if (FRWA.DialogResult == DialogResult.OK)
                {
                    string new_name = FRWA.getNameValue();
                    HSE_COLOR color = FRWA.getColor();
                    UsbHidPort com = null;
                    byte selected = (byte)FRWA.getSelectedDriveLines();
                    // Only the low two bits are compared. For example, cached 0x05 masks to 1, so
                    // choosing 1 sends nothing. A dialog choice of 0 is sent as 3, both lines.
                    if (selected != (mRadioBGUnits[idx].mSelectedDriveLines & 3))
                    {
                        if (selected == 0)
                        {
                            selected = 3;
                        }
                        // The port is fetched at this point, just before the only write that needs
                        // it.
                        if (com == null)
                        {
                            com = UsbHidPort.getPortInstance();
                        }
                        writeHseGroup(ref com, idx, selected);
                    }
                    // Keeps 100 ms between the drive-line write and the usage-info write.
                    Thread.Sleep(100);
                    // Must come before writeUsageInfo, because that method takes the colour nibble
                    // from this slot, not from a parameter.
                    mRadioBGUnits[idx].mColor = color;
                    com = UsbHidPort.getPortInstance();
                    // Names longer than 29 characters are cut to 29 by writeUsageInfo.
                    writeUsageInfo(ref com, idx, new_name);
                    
                    // Bit 64 marks the unit as offline; the frames have already been sent, and
                    // only the message changes.
                    if ((mRadioBGUnits[idx].status & 64) == 64)
                    {
                        MessageBox.Show(MainGui.GetLangManager().GetString("#radioBGUOffline", MainGui.GetCurCulture()), MainGui.GetLangManager().GetString("#hint", MainGui.GetCurCulture()));
                    }
                    else
                    {
                        MessageBox.Show(MainGui.GetLangManager().GetString("#radioBGUSaved", MainGui.GetCurCulture()), MainGui.GetLangManager().GetString("#hint", MainGui.GetCurCulture()));
                    }
                }
                if (FRWA.DialogResult == DialogResult.Yes)
                {
                    UsbHidPort com = UsbHidPort.getPortInstance();

                    // writeUsageInfo and eraseHseID both address the unit by the ID still cached
                    // in mRadioBGUnits[idx], so this must run before the slot is overwritten by
                    // the next poll. After the erase, the data of this slot is cleared.
                    mRadioBGUnits[idx].mColor = HSE_COLOR.INVALID;
                    // An empty name with colour INVALID makes writeUsageInfo send a zero name area
                    // and the INVALID nibble.
                    string new_name = "";

                    //clear HSE data
                    writeUsageInfo(ref com, idx, new_name);
                    // Another 100 ms gap, between the usage-info frame and the erase frame.
                    System.Threading.Thread.Sleep(100);
                    // Erase and clear run in this order: the erase addresses the unit by its
                    // cached ID, and the clear addresses the slot by its index.
                    eraseHseID(ref com, idx);

                    clearHseData(ref com, idx);

                    MessageBox.Show(MainGui.GetLangManager().GetString("#radioBGURemoved", MainGui.GetCurCulture()), MainGui.GetLangManager().GetString("#hint", MainGui.GetCurCulture()));

                    //remove from user controll list
                    Controls.Remove((TasterControl)(sender as Control).Parent);
                    mAllTaster.Remove(getFunkTaster(((TasterControl)(sender as Control).Parent).mHseTaster.mAdresse));
                    refreshEverything();

                    //Update status of unit
                    foreach (Control c in Controls)
                    {
                        if (c is TasterControl)
                        {
                            (c as TasterControl).refreshAppearance();
                        }
                    }
                }
            }
            // The monitor is released before polling is allowed again, as in Continue.
            Monitor.Exit(mRadioBGUnits);
            execute_worker = true;
        }

        /// <summary>
        /// erasing hse id from persistent memory 
        /// </summary>
        /// <param name="controlUnit">reference to usb port</param>
        /// <param name="index">hse index</param>
        private void eraseHseID(ref UsbHidPort controlUnit, byte index)
        {
            // In this and in every FRWA_SEND_GENDATA frame of this class, byte 2 equals the number
            // of bytes from index 2 to the last filled byte: here indices 2 to 7 make 6. Byte 3
            // holds the sub-command.
            byte[] idChan = new byte[38];
            idChan[1] = (byte)VelriNexCommands.FRWA_SEND_GENDATA;
            idChan[2] = 6;
            idChan[3] = (byte)FRWACommands.DELETE_ID;
            // The unit is addressed by the ID cached in the slot, not by a parameter.
            idChan[4] = mRadioBGUnits[index].id0;
            idChan[5] = mRadioBGUnits[index].id1;
            idChan[6] = mRadioBGUnits[index].id2;
            idChan[7] = mRadioBGUnits[index].id3;
            controlUnit.SpecifiedDevice.SendDataWithAnswer(idChan);
        }

        /// <summary>
        /// Search hse with specified id
        /// </summary>
        /// <param name="p">hse identifier</param>
        /// <returns>hse specified</returns>
        private FunkHSETaster getFunkTaster(byte[] p)
        {
            // Linear search over four-byte addresses; it returns null when no tile has the
            // address. p must have at least four bytes.
            foreach (FunkHSETaster t in mAllTaster)
            {
                if (t.mAdresse[0] == p[0]
                    && t.mAdresse[1] == p[1]
                    && t.mAdresse[2] == p[2]
                    && t.mAdresse[3] == p[3]
                    )
                {
                    return t;
                }
            }
            return null;
        }

        /// <summary>
        /// Get list of already added hse
        /// </summary>
        /// <param name="controlUnit">reference to port</param>
        private void getHseList(ref UsbHidPort controlUnit)
        {
            // Asks for the list of units; the answer is discarded, and the worker waits 100 ms
            // before it reads the slots.
            byte[] idCnt = new byte[38];
            idCnt[1] = (byte)VelriNexCommands.FRWA_SEND_GENDATA;
            idCnt[2] = 3;
            idCnt[3] = (byte)FRWACommands.GET_LIST;
            idCnt[4] = 1;

            controlUnit.SpecifiedDevice.SendDataWithAnswer(idCnt);
        }

        /// <summary>
        /// Index of one specified hse
        /// </summary>
        /// <param name="adr">the hse id</param>
        /// <returns>index of the one to be found</returns>
        private byte getTasterIndex(byte[] adr)
        {
            // Returns the first slot whose cached ID equals adr, or HSE_COUNT (16) when none does.
            // An all-zero adr matches the first empty slot.
            byte idx = 0;
            for (; idx < HSE_COUNT; idx++)
            {
                if (adr[0] == mRadioBGUnits[idx].id0
                    && adr[1] == mRadioBGUnits[idx].id1
                    && adr[2] == mRadioBGUnits[idx].id2
                    && adr[3] == mRadioBGUnits[idx].id3)
                {
                    break;
                }
            }
            return idx;
        }


        /// <summary>
        /// Handle requests periodically
        /// </summary>
        private void worker()
        {
            // The port instance is fetched once and used for the thread's whole life.
            UsbHidPort port = UsbHidPort.getPortInstance();
            // The loop ends only when the main GUI is gone or reports exit.
            while (MainGui.GetMainGui() != null && (!MainGui.GetMainGui().OnExit()))
            {
                // A control that has no parent, or a paused flag, skips the device work for this
                // pass.
                if ((Parent != null) && execute_worker)
                {
                    try
                    {
                        // The requests of a cycle hold the slots, so a command of the UI waits for
                        // them instead of landing between two steps of one.
                        lock (mRadioBGUnits)
                        {
                            // Reading the group alone takes at least one second, because
                            // readFrequencyGroup sleeps between its two frames.
                            mFrequencygroup = readFrequencyGroup(ref port);
                            getHseList(ref port);
                            Thread.Sleep(100);
                            //request data for every hse
                            for (byte idx = 0; idx < HSE_COUNT; idx++)
                            {
                                // Usage info is read only for slots that returned a nonzero ID,
                                // after a 50 ms gap; empty slots cost one frame each.
                                if (readHseData(ref port, idx))
                                {
                                    Thread.Sleep(50);
                                    readUsageInfo(ref port, idx);
                                }
                            }
                        }
                        // The array reference itself is passed, so the UI reads the same slots the
                        // worker writes. Invoke blocks the worker until the UI update is done.
                        object[] _p = { mRadioBGUnits };
                        // update gui
                        if (IsHandleCreated)
                        {
                            Invoke(update, _p);
                        }
                    }
                    catch
                    {
                        //multithreaded access to gui is possible, silently ignore
                    }
                }
                else
                {
                    // While paused, each pass waits 100 ms plus the 10 s below, so the flag is
                    // checked about every 10.1 s.
                    Thread.Sleep(100);
                }
                // The ten-second pause follows every pass, whether the pass polled or was skipped.
                Thread.Sleep(10000); //10s pause
            }
            if (Thread.CurrentThread.IsAlive) { Thread.CurrentThread.Abort(); }
        }

        /// <summary>
        /// updates gui and creates hse-objects if not exisiting yet
        /// </summary>
        /// <param name="frwa_dat">actual known hses</param>
        private void update_frwa_gui(funkrwa_data[] frwa_dat)
        {
            // Colours the button of the group just read with the primary colour and the other
            // three with grey 210.
            if (mFrequencygroup == 0)
            {
                mFrequencyGroupAButton.BackColor = AuColors.primary;
                mFrequencyGroupBButton.BackColor = Color.FromArgb(210, 210, 210);
                mFrequencyGroupCButton.BackColor = Color.FromArgb(210, 210, 210);
                mFrequencyGroupDButton.BackColor = Color.FromArgb(210, 210, 210);
            }
            else if (mFrequencygroup == 1)
            {
                mFrequencyGroupBButton.BackColor = AuColors.primary;
                mFrequencyGroupAButton.BackColor = Color.FromArgb(210, 210, 210);
                mFrequencyGroupCButton.BackColor = Color.FromArgb(210, 210, 210);
                mFrequencyGroupDButton.BackColor = Color.FromArgb(210, 210, 210);
            }
            else if (mFrequencygroup == 2)
            {
                mFrequencyGroupCButton.BackColor = AuColors.primary;
                mFrequencyGroupBButton.BackColor = Color.FromArgb(210, 210, 210);
                mFrequencyGroupAButton.BackColor = Color.FromArgb(210, 210, 210);
                mFrequencyGroupDButton.BackColor = Color.FromArgb(210, 210, 210);
            }
            else if (mFrequencygroup == 3)
            {
                mFrequencyGroupDButton.BackColor = AuColors.primary;
                mFrequencyGroupBButton.BackColor = Color.FromArgb(210, 210, 210);
                mFrequencyGroupCButton.BackColor = Color.FromArgb(210, 210, 210);
                mFrequencyGroupAButton.BackColor = Color.FromArgb(210, 210, 210);
            }
            // Runs over all 16 slots; refresh_fhse also runs for empty slots, where an all-zero
            // address normally matches no tile.
            for (byte i = 0; i < HSE_COUNT; i++)
            {
                // add hse if ID is set
                if (frwa_dat[i].id0 != 0 ||
                    frwa_dat[i].id1 != 0 ||
                    frwa_dat[i].id2 != 0 ||
                    frwa_dat[i].id3 != 0)
                {
                    // Creates a tile only for an address not yet in mAllTaster, and rebuilds the
                    // grid when it does.
                    add_fhse(i, frwa_dat);
                }
                // Copies signal, battery, drive lines, name, status text and colour from the slot
                // into the matching FunkHSETaster.
                refresh_fhse(i, frwa_dat);

                //Update status of unit
                foreach (Control c in Controls)
                {
                    if (c is TasterControl)
                    {
                        (c as TasterControl).refreshAppearance();
                    }
                }
                //actualize gui
                Application.DoEvents();
            }
        }

        /// <summary>
        /// reads the actual frequency group
        /// </summary>
        /// <param name="controlUnit">reference to port</param>
        /// <returns>selection index</returns>
        private byte readFrequencyGroup(ref UsbHidPort controlUnit)
        {
            // A two-frame exchange: the first frame asks for the group and its answer is ignored.
            // After one second, FRWA_READ_ACKDATA fetches the reply.
            byte[] request = new byte[38];
            byte[] response;
            request[1] = (byte)VelriNexCommands.FRWA_SEND_GENDATA;
            request[2] = 2;
            request[3] = (byte)FRWACommands.GET_FREQ_GRP;
            controlUnit.SpecifiedDevice.SendDataWithAnswer(request);
            Thread.Sleep(1000);
            request = new byte[38];
            request[1] = (byte)VelriNexCommands.FRWA_READ_ACKDATA;
            response = controlUnit.SpecifiedDevice.SendDataWithAnswer(request);
            // Byte 3 of the acknowledge reply is returned as the group without any check; values
            // outside 0 to 3 change no button in update_frwa_gui.
            return response[3];
        }

        /// <summary>
        /// Read hse data
        /// </summary>
        /// <param name="controlUnit">reference to port</param>
        /// <param name="index">hse index</param>
        private bool readHseData(ref UsbHidPort controlUnit, byte index)
        {
            // The slot index goes in byte 2; the reply must carry ACK_HSE_DATA in byte 1 for the
            // slot to be read.
            byte[] idCnt = new byte[38];
            byte[] ret;
            idCnt[1] = (byte)VelriNexCommands.FRWA_READ_HSEDATA;
            idCnt[2] = index;
            ret = controlUnit.SpecifiedDevice.SendDataWithAnswer(idCnt);
            if (ret[1] != (byte)FRWACommands.ACK_HSE_DATA)
            {
                // Without the acknowledge, only the ID is zeroed, which marks the slot empty;
                // status, rssi and the other fields keep their previous values.
                mRadioBGUnits[index].id0 = 0;
                mRadioBGUnits[index].id1 = 0;
                mRadioBGUnits[index].id2 = 0;
                mRadioBGUnits[index].id3 = 0;
                return false;
            }
            // Reply layout: bytes 2 to 5 are the ID, byte 6 the drive lines (low nibble kept),
            // byte 7 status, byte 8 leds and byte 9 rssi.
            mRadioBGUnits[index].id0 = ret[2];
            mRadioBGUnits[index].id1 = ret[3];
            mRadioBGUnits[index].id2 = ret[4];
            mRadioBGUnits[index].id3 = ret[5];
            mRadioBGUnits[index].mSelectedDriveLines = (byte)(ret[6] & 0x0F);
            mRadioBGUnits[index].status = ret[7];
            mRadioBGUnits[index].leds = ret[8];
            mRadioBGUnits[index].rssi = ret[9];
            
            // An acknowledged but all-zero ID still reports false, so the worker skips usage info
            // for an empty slot.
            if (ret[2] == 0x00 && ret[3] == 0x00 && ret[4] == 0x00 && ret[5] == 0x00) 
            {
                return false;
            }
            return true;
        }

        /// <summary>
        /// reads additional hse information like name and color
        /// </summary>
        /// <param name="port">reference to port</param>
        /// <param name="index">index of hse</param>
        private void readUsageInfo(ref UsbHidPort port, byte index)
        {
            int i;
            byte[] request = new byte[38];
            byte[] response;
            // Byte 2 here is 6, the same relation as in eraseHseID (indices 2 to 7). The unit is
            // addressed by its cached ID.
            request[1] = (byte)VelriNexCommands.FRWA_READ_USAGEINFO;
            request[2] = 6;
            request[3] = (byte)FRWACommands.GET_USAGE_INFO;
            request[4] = mRadioBGUnits[index].id0;
            request[5] = mRadioBGUnits[index].id1;
            request[6] = mRadioBGUnits[index].id2;
            request[7] = mRadioBGUnits[index].id3;
            port.SpecifiedDevice.SendDataWithAnswer(request);
            Thread.Sleep(100);
            // The same buffer is reused for the acknowledge read, so bytes 3 to 7 still hold the
            // sub-command and ID, while byte 2 now carries the slot index.
            request[1] = (byte)VelriNexCommands.FRWA_READ_ACKDATA;
            request[2] = index;
            response = port.SpecifiedDevice.SendDataWithAnswer(request);
            // 138 is the acknowledge value compared here. On any other reply a line is printed to
            // the console and the cached colour and name stay unchanged.
            if (response[1] != 138)
            {
                System.Console.WriteLine(index.ToString() + ": command not processed");
                return;
            }
            request.Initialize();
            // The colour is the high nibble of byte 3, the inverse of the shift in writeUsageInfo;
            // a zero nibble becomes INVALID.
            if (response[3] >> 4 == 0)
            {
                mRadioBGUnits[index].mColor = HSE_COLOR.INVALID;
            }
            else
            {
                mRadioBGUnits[index].mColor = (HSE_COLOR)(response[3] >> 4);
            }
            // The name occupies reply bytes 4 to 32 and ends at the first zero byte. The request
            // buffer serves as scratch from index 0; for example, bytes 4 to 7 of 'A','B','C',0
            // leave i at 3 and give "ABC".
            for (i = 0; i < 29; i++)
            {
                if (response[i + 4] == 0) break;
                request[i] = response[i + 4];
            }
            mRadioBGUnits[index].mName = Encoding.ASCII.GetString(request, 0, i);
        }

        /// <summary>
        /// update gui values of existing hse
        /// </summary>
        /// <param name="i">hse index</param>
        /// <param name="frwa_dat">gui data structure holding hse status values</param>
        private void refresh_fhse(byte i, funkrwa_data[] frwa_dat)
        {
            int signal;

            //calculate correct adress of hse
            byte[] adresse = new byte[4];
            adresse[0] = frwa_dat[i].id0;
            adresse[1] = frwa_dat[i].id1;
            adresse[2] = frwa_dat[i].id2;
            adresse[3] = frwa_dat[i].id3;

            // A slot whose address has no tile is skipped entirely.
            FunkHSETaster hse_match = getFunkTaster(adresse);

            //match?
            if (hse_match != null)
            {
                //configured but not connected?
                if ((frwa_dat[i].status & 64) == 64)
                {
                    hse_match.mSignalLevel = HSE_SIGNAL_LEVEL.NONE;
                    hse_match.mBatteryLevel = HSE_BATTERY_LEVEL.EMPTY;
                    hse_match.mDriveMode = HSE_DRIVE_MODE.NONE;
                    hse_match.Name = MainGui.GetLangManager().GetString("#HSEMissing", MainGui.GetCurCulture());
                    hse_match.mStatusInfo = MainGui.GetLangManager().GetString("#PingError", MainGui.GetCurCulture())+"\r\n";
                    return;
                }
                //calculate signal strength

                signal = (frwa_dat[i].rssi - 128);

                // Each later test overwrites the one before, so the highest threshold passed wins.
                // For example, raw 200 gives 72: above 70 but not above 85, so MIDDLE.
                if (signal <= 30)
                {
                    hse_match.mSignalLevel = HSE_SIGNAL_LEVEL.NONE;
                }
                if (signal > 30)
                {
                    hse_match.mSignalLevel = HSE_SIGNAL_LEVEL.WORST;
                }
                if (signal > 55)
                {
                    hse_match.mSignalLevel = HSE_SIGNAL_LEVEL.BAD;
                }
                if (signal > 70)
                {
                    hse_match.mSignalLevel = HSE_SIGNAL_LEVEL.MIDDLE;
                }
                if (signal > 85)
                {
                    hse_match.mSignalLevel = HSE_SIGNAL_LEVEL.GOOD;
                }
                if (signal > 100)
                {
                    hse_match.mSignalLevel = HSE_SIGNAL_LEVEL.PERFECT;
                }
                //calculate batterie state
                switch (frwa_dat[i].status & 0x03)
                {
                    case 0x03: hse_match.mBatteryLevel = HSE_BATTERY_LEVEL.FULL; break;
                    case 0x02: hse_match.mBatteryLevel = HSE_BATTERY_LEVEL.MOSTLY_FULL; break;
                    case 0x01: hse_match.mBatteryLevel = HSE_BATTERY_LEVEL.MOSTLY_EMPTY; break;
                    case 0x00: hse_match.mBatteryLevel = HSE_BATTERY_LEVEL.EMPTY; break;
                }
                //calculate Driveline state
                switch (frwa_dat[i].mSelectedDriveLines & 0x03)
                {
                    case 0x03: hse_match.mDriveMode = HSE_DRIVE_MODE.BOTH; break;
                    case 0x02: hse_match.mDriveMode = HSE_DRIVE_MODE.TWO; break;
                    case 0x01: hse_match.mDriveMode = HSE_DRIVE_MODE.ONE; break;
                    case 0x00: hse_match.mDriveMode = HSE_DRIVE_MODE.NONE; break;
                }
                //configured
                if (frwa_dat[i].mName != "")
                {
                    hse_match.Name = frwa_dat[i].mName;
                }
                //unconfigured
                else
                {
                    string newName = " ";
                    // A unit without a name shows its ID as hyphen-separated hex, for example
                    // {0x0A,0x1B,0x2C,0x3D} gives "0A-1B-2C-3D".
                    string ifNoName = BitConverter.ToString(adresse);
                    ifNoName.Insert(2, newName);
                    ifNoName.Insert(5, newName);
                    ifNoName.Insert(8, newName);
                    hse_match.Name = ifNoName;
                }
                // The status text starts with the ping line, and one more line is added for each
                // of bits 32, 16, 8 and 4 that is set.
                hse_match.mStatusInfo = MainGui.GetLangManager().GetString("#PingOK", MainGui.GetCurCulture())+"\r\n";
                if ((frwa_dat[i].status & 32) == 32)
                {
                    hse_match.mStatusInfo += MainGui.GetLangManager().GetString("#Disconnected", MainGui.GetCurCulture()) + "\r\n";
                }
                if ((frwa_dat[i].status & 16) == 16)
                {
                    hse_match.mStatusInfo += MainGui.GetLangManager().GetString("#AlarmError", MainGui.GetCurCulture()) + "\r\n";
                }
                if ((frwa_dat[i].status & 8) == 8)
                {
                    hse_match.mStatusInfo += MainGui.GetLangManager().GetString("#AlarmActive", MainGui.GetCurCulture()) + "\r\n";
                }
                if ((frwa_dat[i].status & 4) == 4)
                {
                    hse_match.mStatusInfo += MainGui.GetLangManager().GetString("#ResetKey", MainGui.GetCurCulture()) + "\r\n";
                }
                hse_match.mColor = frwa_dat[i].mColor;
            }
        }

        /// <summary>
        /// removes all hse from list and collection to print a new list
        /// </summary>
        private void refreshEverything()
        {
            // All tiles are removed and rebuilt from mAllTaster, so every call builds new
            // TasterControl objects.
            removeControls(Controls);

            //refresh all taster buttons
            int flow = 0, columnCount, rowCount;
            int X, Y;
            foreach (FunkHSETaster tast in mAllTaster)
            {
                TasterControl tc = new TasterControl(tast);
                // The position comes from the list index. Both ternaries reduce to column = flow %
                // columnCount and row = flow / columnCount.
                flow = mAllTaster.IndexOf(tast);

                // Each grid cell is 230 pixels wide; columnCount is zero when Width is below 230.
                columnCount = this.Width / 230;
                int column = flow < columnCount ? flow : flow % columnCount;
                rowCount = flow < columnCount ? 0 : flow / columnCount;
                // Tiles are 200 pixels wide and sit 20 pixels apart, offset by the scroll
                // position. For example, Width 700 gives 3 columns, and index 4 lands in column 1,
                // row 1, at X 220 and Y 240 plus the 100-pixel band below the group buttons.
                X = (20 * column + 200 * column) + this.AutoScrollPosition.X;
                Y = (20 * (rowCount + 1) + 200 * rowCount) + this.AutoScrollPosition.Y;
                tc.Location = new Point(X, Y + 100);
                tc.Size = new Size(200, 200);
                //register a click event on controls, because panel's click event will not occur on click
                foreach (Control c in tc.Controls)
                {
                    // The handlers are attached to the new tile's children, so each rebuild
                    // registers them once per fresh control.
                    c.Click += new EventHandler(clickOnHSE);
                }
                this.Controls.Add(tc);
                flow++;
            }

            // calculate flow for add control button
            flow = mAllTaster.Count + 1;
            columnCount = this.Width / 230;
            columnCount = (flow > columnCount ? (flow % columnCount == 0 ? columnCount : flow % columnCount) : flow);

            // For example, with 3 columns and 4 tiles, flow 5 gives column 2 and row 1, so the
            // button lands at X 240 and Y 390.
            rowCount = (flow - 1) / (this.Width / 230);
            mAddButton.Location = new Point((20 * columnCount + 200 * (columnCount - 1)) + this.AutoScrollPosition.X, (70 * (rowCount + 1) + 150 * rowCount) + this.AutoScrollPosition.Y + 100);

            // align loading wheel
            mLoadingWheel1.Location = new System.Drawing.Point(mAddButton.Location.X + 26, mAddButton.Location.Y + 24);

            // align lernactive-text
            mStatusLabel.Location = new System.Drawing.Point(mAddButton.Location.X, mAddButton.Location.Y + 130);

            // align ticker
            mTimerLabel.Location = new System.Drawing.Point(mAddButton.Location.X, mAddButton.Location.Y);
            addTransparency();
        }

        /// <summary>
        /// process given control-collection to remove all hse taster from it
        /// </summary>
        /// <param name="coll">the collection to examine</param>
        private void removeControls(Control.ControlCollection coll)
        {
            // Walks backwards because each removal shifts the later indices down.
            for (int k = coll.Count - 1; k >= 0; k--)
            {
                Control c = coll[k];
                if (c is TasterControl)
                {
                    // Removes from this.Controls whatever collection was passed; the only caller
                    // passes Controls.
                    this.Controls.Remove(c);
                }
            }
        }

        /// <summary>
        /// sets learning mode for hse
        /// </summary>
        /// <param name="controlUnit">reference to actual port</param>
        /// <param name="group">the group to set learning mode for</param>
        /// <param name="state">state to set learning mode value to</param>
        private void setLearnState(ref UsbHidPort controlUnit, byte group, bool state)
        {
            byte[] idCnt = new byte[38];
            idCnt[1] = (byte)VelriNexCommands.FRWA_SEND_GENDATA;
            idCnt[2] = 4;
            idCnt[3] = (byte)FRWACommands.SET_LEARNSTATE;
            // Only the low two bits of group are sent, and state becomes 1 or 0 in byte 5. Every
            // caller passes group 3.
            idCnt[4] = (byte)(group & 0x03);
            idCnt[5] = (state == true ? (byte)0x01 : (byte)0x00);

            controlUnit.SpecifiedDevice.SendDataWithAnswer(idCnt);
        }

        private void mFrequencyGroupButton_Click(object sender, EventArgs e)
        {
            UsbHidPort com = UsbHidPort.getPortInstance();
            // All four buttons are disabled while the write runs, and re-enabled at the end of the
            // same handler.
            mFrequencyGroupAButton.Enabled = false;
            mFrequencyGroupBButton.Enabled = false;
            mFrequencyGroupCButton.Enabled = false;
            mFrequencyGroupDButton.Enabled = false;
            byte x;
            // Any sender other than A, B or C is treated as D, giving group 3.
            if (sender == mFrequencyGroupAButton)
            {
                x = 0;
                mFrequencyGroupAButton.BackColor = AuColors.primary;
                mFrequencyGroupBButton.BackColor = Color.FromArgb(210, 210, 210);
                mFrequencyGroupCButton.BackColor = Color.FromArgb(210, 210, 210);
                mFrequencyGroupDButton.BackColor = Color.FromArgb(210, 210, 210);
                // Only button A has its flat style and zero border applied again here;
                // InitializeComponent already set them on all four buttons.
                mFrequencyGroupAButton.FlatStyle = FlatStyle.Flat;
                mFrequencyGroupAButton.FlatAppearance.BorderSize = 0;
            }
            else if (sender == mFrequencyGroupBButton)
            {
                x = 1;
                mFrequencyGroupBButton.BackColor = AuColors.primary;
                mFrequencyGroupAButton.BackColor = Color.FromArgb(210, 210, 210);
                mFrequencyGroupCButton.BackColor = Color.FromArgb(210, 210, 210);
                mFrequencyGroupDButton.BackColor = Color.FromArgb(210, 210, 210);
            }
            else if (sender == mFrequencyGroupCButton)
            {
                x = 2;
                mFrequencyGroupCButton.BackColor = AuColors.primary;
                mFrequencyGroupAButton.BackColor = Color.FromArgb(210, 210, 210);
                mFrequencyGroupBButton.BackColor = Color.FromArgb(210, 210, 210);
                mFrequencyGroupDButton.BackColor = Color.FromArgb(210, 210, 210);
            }
            else
            {
                x = 3;
                mFrequencyGroupDButton.BackColor = AuColors.primary;
                mFrequencyGroupAButton.BackColor = Color.FromArgb(210, 210, 210);
                mFrequencyGroupBButton.BackColor = Color.FromArgb(210, 210, 210);
                mFrequencyGroupCButton.BackColor = Color.FromArgb(210, 210, 210);
            }
            // Takes the same lock as a poll cycle but leaves execute_worker set, so the UI thread
            // waits until a running cycle ends.
            lock (mRadioBGUnits)
            {
                writeFrequencyGroup(ref com, x);
            }
            // Holds the UI thread 200 ms after the write before the buttons become usable again.
            Thread.Sleep(200);
            mFrequencyGroupAButton.Enabled = true;
            mFrequencyGroupBButton.Enabled = true;
            mFrequencyGroupCButton.Enabled = true;
            mFrequencyGroupDButton.Enabled = true;
        }

        /// <summary>
        /// handles start of learning modus when mouse is pressed on add hse button
        /// </summary>
        /// <param name="sender">button issueing action</param>
        /// <param name="e"> eventdata</param>
        private void mAddButton_Click(object sender, EventArgs e)
        {
            // The same pause-and-lock steps as clickOnHSE surround the toggle: a second click ends
            // learning through stopLearning.
            execute_worker = false;
            Monitor.Enter(mRadioBGUnits);
            mLoadingWheel1.InnerCircleRadius = 46;
            mLoadingWheel1.NumberSpoke = 100;
            mLoadingWheel1.OuterCircleRadius = 32;
            mLoadingWheel1.SpokeThickness = 8;
            mLoadingWheel1.RotationSpeed = 15;
            if (!mLearnActive)
            {
                mLoadingWheel1.Active = true;
                mLoadingWheel1.Visible = true;
                mStatusLabel.Visible = true;
                mTimerLabel.Text = "3 : 00";
                mTimerLabel.Visible = true;
                mAddButton.Image = VelriNex.Properties.Resources.hse_blank;
                // start timer
                mVisibilityTimer.Start();
                mSecondsTimer.Start();
                UsbHidPort com = UsbHidPort.getPortInstance();
                // Sends the learn-on frame for group 3 before setting the flag, as Continue does.
                setLearnState(ref com, 3, true);
                mLearnActive = true;
            }
            else
            {
                stopLearning();
            }
            Monitor.Exit(mRadioBGUnits);
            execute_worker = true;
        }

        /// <summary>
        /// writes a new frequency group value
        /// </summary>
        private void writeFrequencyGroup(ref UsbHidPort controlUnit, byte selectedFrequencyGroup)
        {
            byte[] answ = new byte[38];
            answ[1] = (byte)VelriNexCommands.FRWA_SEND_GENDATA;
            answ[2] = 7;
            answ[3] = (byte)FRWACommands.SET_FREQ_GRP;
            // Four fixed bytes occupy indices 4 to 7, and the chosen group follows at byte 8.
            answ[4] = 0x55;
            answ[5] = 0xAA;
            answ[6] = 0x5A;
            answ[7] = 0xA5;
            answ[8] = selectedFrequencyGroup;
            controlUnit.SpecifiedDevice.SendDataWithAnswer(answ);
        }

        /// <summary>
        /// Writes new group for hse
        /// </summary>
        /// <param name="controlUnit">reference to port</param>
        /// <param name="index">index of hse</param>
        /// <param name="selectedDriveLines">number of lines</param>
        private void writeHseGroup(ref UsbHidPort controlUnit, byte index, byte selectedDriveLines)
        {
            byte[] usage = new byte[38];
            usage[1] = (byte)VelriNexCommands.FRWA_SEND_GENDATA;
            usage[2] = 7;
            usage[3] = (byte)FRWACommands.SET_HSE_GRP;
            usage[4] = mRadioBGUnits[index].id0;
            usage[5] = mRadioBGUnits[index].id1;
            usage[6] = mRadioBGUnits[index].id2;
            usage[7] = mRadioBGUnits[index].id3;
            // Only the low two bits of the drive-line value are sent; the unit is addressed by the
            // slot's cached ID.
            usage[8] = (byte)(selectedDriveLines & 0x03);
            controlUnit.SpecifiedDevice.SendDataWithAnswer(usage);
        }

        /// <summary>
        /// write new hse id into persistent memory
        /// </summary>
        /// <param name="controlUnit">reference to port</param>
        /// <param name="index">index of hse</param>
        /// <param name="selectedDriveLines">number of driveline</param>
        private void writeHseID(ref UsbHidPort controlUnit, byte index, byte selectedDriveLines)
        {
            byte[] usage = new byte[38];
            usage[1] = (byte)VelriNexCommands.FRWA_SEND_GENDATA;
            usage[2] = 7;
            usage[3] = (byte)FRWACommands.SET_NEW_HSE;
            usage[4] = mRadioBGUnits[index].id0;
            usage[5] = mRadioBGUnits[index].id1;
            usage[6] = mRadioBGUnits[index].id2;
            usage[7] = mRadioBGUnits[index].id3;
            // Same layout as writeHseGroup, but with the SET_NEW_HSE sub-command in byte 3.
            usage[8] = (byte)(selectedDriveLines & 0x03);
            controlUnit.SpecifiedDevice.SendDataWithAnswer(usage);
        }

        /// <summary>
        /// write new additional description of hse into persistent memory
        /// </summary>
        /// <param name="controlUnit">reference to port</param>
        /// <param name="index">index of hse</param>
        /// <param name="usageInfo">user input description</param>
        private void writeUsageInfo(ref UsbHidPort controlUnit, byte index, string usageInfo)
        {
            int nameLengh;
            byte[] answ = new byte[38];
            for (int i = 0; i < 38; ++i) answ[i] = 0;
            answ[1] = (byte)VelriNexCommands.FRWA_SEND_GENDATA;
            answ[2] = 36;
            answ[3] = (byte)FRWACommands.SET_USAGE_INFO;
            answ[4] = mRadioBGUnits[index].id0;
            answ[5] = mRadioBGUnits[index].id1;
            answ[6] = mRadioBGUnits[index].id2;
            answ[7] = mRadioBGUnits[index].id3;
            // Cut to 29 characters so the name fits indices 9 to 37; for example, a 40-character
            // name sends only its first 29.
            nameLengh = usageInfo.Length;
            if (nameLengh > 29)
                nameLengh = 29;
            // ASCII encoding turns each character outside the ASCII range into '?', so every
            // character yields one byte.
            byte[] buffer = Encoding.ASCII.GetBytes(usageInfo);
            // The colour goes in the high nibble of byte 8, so an enum value of 3 becomes 0x30;
            // readUsageInfo shifts it back.
            answ[8] = (byte)(((byte)mRadioBGUnits[index].mColor) << 4);
            for (int i = 0; i < nameLengh; i++)
            {
                answ[(i + 9)] = buffer[i];
            }
            controlUnit.SpecifiedDevice.SendDataWithAnswer(answ);
        }

        /// <summary>
        /// Has an event-handler signature and only forwards to the parameterless stopLearning.
        /// </summary>
        private void stopLearning(object sender, EventArgs e)
        {
            stopLearning();
        }

        /// <summary>
        /// executes stop learning functionality
        /// </summary>
        public void stopLearning()
        {
            // Hides the overlays and restores the add image before switching learning off on the
            // device.
            mLoadingWheel1.Visible = false;
            mLoadingWheel1.Active = false;
            mStatusLabel.Visible = false;
            mTimerLabel.Visible = false;
            mAddButton.Image = VelriNex.Properties.Resources.hse_add;
            UsbHidPort com = UsbHidPort.getPortInstance();
            // Sends the learn-off frame for group 3, then clears the flag and stops both timers,
            // so intervall does not call it again.
            setLearnState(ref com, 3, false);
            mLearnActive = false;
            mVisibilityTimer.Stop();
            mSecondsTimer.Stop();
        }

        /// <summary>
        /// update display string
        /// </summary>
        /// <param name="sender">button issueing action</param>
        /// <param name="e">eventdata</param>
        private void intervall(object sender, EventArgs e)
        {
            // Multiplying by 10000 turns milliseconds into DateTime ticks; for example, 125000
            // becomes "2 : 05".
            DateTime d = new DateTime(mVisibilityTimer.TimeLeft * 10000);
            mTimerLabel.Text = d.ToString("m : ss");
            // Ends learning on the next tick once mLearnActive has been cleared, for example by
            // code outside this class.
            if (!mLearnActive)
            {
                stopLearning();
            }
        }

        /// <summary>
        /// check for already added hse
        /// </summary>
        /// <param name="p">id of new hse</param>
        /// <returns>not already added?</returns>
        private bool tasterNotAllreadyAdded(byte[] p)
        {
            // Same four-byte comparison as getFunkTaster; true means no tile has this address yet.
            foreach (FunkHSETaster t in mAllTaster)
            {
                if (t.mAdresse[0] == p[0]
                    && t.mAdresse[1] == p[1]
                    && t.mAdresse[2] == p[2]
                    && t.mAdresse[3] == p[3]
                    )
                {
                    return false;
                }
            }
            return true;
        }

        /// <summary>
        /// transforms 8 letter string in hex number
        /// </summary>
        /// <param name="adress">string to be transformed</param>
        /// <returns>byte representation</returns>
        private byte[] transformToByte(string adress)
        {
            // Reads up to eight hex digits and splits them big-endian: "0A1B2C3D" gives
            // {0x0A,0x1B,0x2C,0x3D}, and "FFFFFFFF" parses as -1 but still yields four 0xFF bytes.
            int result;
            byte[] ret = new byte[4];
            if (int.TryParse(adress, System.Globalization.NumberStyles.HexNumber, null, out result))
            {
                ret[0] = (byte)(result >> 24);
                ret[1] = (byte)(result >> 16);
                ret[2] = (byte)(result >> 8);
                ret[3] = (byte)result;
            }
            // Input that fails to parse, such as nine digits or a non-hex character, returns four
            // zero bytes.
            return ret;
        }

        protected override void Dispose(bool disposing)
        {
            // Disposes the designer's component container, which owns the context menu.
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
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ControlModulFunkRWA));
            this.contextMenuStrip1 = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.mStatusLabel = new System.Windows.Forms.Label();
            this.mAddButton = new System.Windows.Forms.PictureBox();
            this.mTimerLabel = new System.Windows.Forms.Label();
            this.mLoadingWheel1 = new VelriNex.Gui.LoadingWheel();
            mFrequencyGroupAButton = new System.Windows.Forms.Button();
            mFrequencyGroupBButton = new System.Windows.Forms.Button();
            mFrequencyGroupCButton = new System.Windows.Forms.Button();
            mFrequencyGroupDButton = new System.Windows.Forms.Button();
            mFrequencyLabel = new Label();
            ((System.ComponentModel.ISupportInitialize)(this.mAddButton)).BeginInit();
            this.SuspendLayout();
            // 
            // contextMenuStrip1
            // 
            this.contextMenuStrip1.Name = "contextMenuStrip1";
            this.contextMenuStrip1.Size = new System.Drawing.Size(61, 4);
            // 
            // mStatusLabel
            // 
            this.mStatusLabel.AutoEllipsis = true;
            this.mStatusLabel.BackColor = System.Drawing.Color.Transparent;
            this.mStatusLabel.Location = new System.Drawing.Point(17, 200);
            this.mStatusLabel.Name = "mStatusLabel";
            this.mStatusLabel.Size = new System.Drawing.Size(153, 21);
            this.mStatusLabel.TabIndex = 8;
            this.mStatusLabel.Text = "#learningActive";
            this.mStatusLabel.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            this.mStatusLabel.Visible = false;
            // 
            // mAddButton
            // 
            this.mAddButton.Image = ((System.Drawing.Image)(resources.GetObject("mAddButton.Image")));
            this.mAddButton.InitialImage = null;
            this.mAddButton.Location = new System.Drawing.Point(20, 170);
            this.mAddButton.Name = "mAddButton";
            this.mAddButton.Size = new System.Drawing.Size(150, 150);
            this.mAddButton.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.mAddButton.TabIndex = 0;
            this.mAddButton.TabStop = false;
            this.mAddButton.Click += new System.EventHandler(this.mAddButton_Click);
            // 
            // mTimerLabel
            // 
            this.mTimerLabel.BackColor = System.Drawing.Color.Transparent;
            this.mTimerLabel.Location = new System.Drawing.Point(17, 170);
            this.mTimerLabel.Name = "mTimerLabel";
            this.mTimerLabel.Size = new System.Drawing.Size(153, 17);
            this.mTimerLabel.TabIndex = 9;
            this.mTimerLabel.Text = "label1";
            this.mTimerLabel.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.mTimerLabel.Visible = false;
            // 
            // mLoadingWheel1
            // 
            this.mLoadingWheel1.Active = false;
            this.mLoadingWheel1.BackColor = System.Drawing.Color.Transparent;
            this.mLoadingWheel1.Color = System.Drawing.Color.FromArgb(((int)(((byte)(7)))), ((int)(((byte)(105)))), ((int)(((byte)(179)))));
            this.mLoadingWheel1.InnerCircleRadius = 46;
            this.mLoadingWheel1.Location = new System.Drawing.Point(46, 214);
            this.mLoadingWheel1.Name = "mLoadingWheel1";
            this.mLoadingWheel1.NumberSpoke = 200;
            this.mLoadingWheel1.OuterCircleRadius = 32;
            this.mLoadingWheel1.RotationSpeed = 100;
            this.mLoadingWheel1.Size = new System.Drawing.Size(100, 100);
            this.mLoadingWheel1.SpokeThickness = 4;
            this.mLoadingWheel1.StylePreset = VelriNex.Gui.LoadingWheel.StylePresets.IE7;
            this.mLoadingWheel1.TabIndex = 10;
            this.mLoadingWheel1.Text = "loadingWheel1";
            this.mLoadingWheel1.Visible = false;

            mFrequencyLabel.Location = new System.Drawing.Point(10, 35);
            mFrequencyLabel.Name = "mFrequencyLabel";
            mFrequencyLabel.Text = "Frequenzgruppe :";

            mFrequencyGroupAButton.Location = new System.Drawing.Point(190, 20);
            mFrequencyGroupAButton.BackColor = Color.FromArgb(210, 210, 210);
            mFrequencyGroupAButton.Name = "mFrequencyGroupAButton";
            mFrequencyGroupAButton.Size = new System.Drawing.Size(120,50);
            mFrequencyGroupAButton.Text = "Gruppe A";
            mFrequencyGroupAButton.ForeColor = Color.White;
            mFrequencyGroupAButton.TabIndex = 0;
            mFrequencyGroupAButton.TabStop = false;
            mFrequencyGroupAButton.Click += new System.EventHandler(mFrequencyGroupButton_Click);
            mFrequencyGroupAButton.FlatStyle = FlatStyle.Flat;
            mFrequencyGroupAButton.FlatAppearance.BorderSize = 0;
            mFrequencyGroupAButton.Paint += new System.Windows.Forms.PaintEventHandler(this.paint_FrequencyGroupAButton);

            mFrequencyGroupBButton.Location = new System.Drawing.Point(320, 20);
            mFrequencyGroupBButton.BackColor = Color.FromArgb(210, 210, 210);
            mFrequencyGroupBButton.Name = "mFrequencyGroupBButton";
            mFrequencyGroupBButton.Size = new System.Drawing.Size(120, 50);
            mFrequencyGroupBButton.Text = "Gruppe B";
            mFrequencyGroupBButton.ForeColor = Color.White;
            mFrequencyGroupBButton.TabIndex = 0;
            mFrequencyGroupBButton.TabStop = false;
            mFrequencyGroupBButton.Click += new System.EventHandler(mFrequencyGroupButton_Click);
            mFrequencyGroupBButton.FlatStyle = FlatStyle.Flat;
            mFrequencyGroupBButton.FlatAppearance.BorderSize = 0;
            mFrequencyGroupBButton.Paint += new System.Windows.Forms.PaintEventHandler(this.paint_FrequencyGroupBButton);

            mFrequencyGroupCButton.Location = new System.Drawing.Point(450, 20);
            mFrequencyGroupCButton.BackColor = Color.FromArgb(210, 210, 210);
            mFrequencyGroupCButton.Name = "mFrequencyGroupCButton";
            mFrequencyGroupCButton.Size = new System.Drawing.Size(120, 50);
            mFrequencyGroupCButton.Text = "Gruppe C";
            mFrequencyGroupCButton.ForeColor = Color.White;
            mFrequencyGroupCButton.TabIndex = 0;
            mFrequencyGroupCButton.TabStop = false;
            mFrequencyGroupCButton.Click += new System.EventHandler(mFrequencyGroupButton_Click);
            mFrequencyGroupCButton.FlatStyle = FlatStyle.Flat;
            mFrequencyGroupCButton.FlatAppearance.BorderSize = 0;
            mFrequencyGroupCButton.Paint += new System.Windows.Forms.PaintEventHandler(this.paint_FrequencyGroupCButton);

            mFrequencyGroupDButton.Location = new System.Drawing.Point(580, 20);
            mFrequencyGroupDButton.BackColor = Color.FromArgb(210, 210, 210);
            mFrequencyGroupDButton.Name = "mFrequencyGroupDButton";
            mFrequencyGroupDButton.Size = new System.Drawing.Size(120, 50);
            mFrequencyGroupDButton.Text = "Gruppe D";
            mFrequencyGroupDButton.ForeColor = Color.White;
            mFrequencyGroupDButton.TabIndex = 0;
            mFrequencyGroupDButton.TabStop = false;
            mFrequencyGroupDButton.Click += new System.EventHandler(mFrequencyGroupButton_Click);
            mFrequencyGroupDButton.FlatStyle = FlatStyle.Flat;
            mFrequencyGroupDButton.FlatAppearance.BorderSize = 0;
            mFrequencyGroupDButton.Paint += new System.Windows.Forms.PaintEventHandler(this.paint_FrequencyGroupDButton);
            // 
            // ControlModulFunkRWA
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.AutoScroll = true;
            this.AutoSize = true;
            this.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.Controls.Add(this.mTimerLabel);
            this.Controls.Add(this.mStatusLabel);
            this.Controls.Add(this.mAddButton);
            this.Controls.Add(mFrequencyGroupAButton);
            this.Controls.Add(mFrequencyGroupBButton);
            this.Controls.Add(mFrequencyGroupCButton);
            this.Controls.Add(mFrequencyGroupDButton);
            this.Controls.Add(mFrequencyLabel);
            this.DoubleBuffered = true;
            this.Name = "ControlModulFunkRWA";
            this.Size = new System.Drawing.Size(173, 223);
            ((System.ComponentModel.ISupportInitialize)(this.mAddButton)).EndInit();
            this.ResumeLayout(false);

        }
        #endregion
    }
}
