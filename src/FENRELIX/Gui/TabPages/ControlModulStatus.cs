/*
 * Shows a live diagnostic view of a device attached over USB HID, as a user control built from six
 * group boxes of caption and value labels. The constructor builds the controls, localizes the
 * captions and hides rows for the small and LSF variants. StartWork reads version, date, serial
 * and CPU data once, then starts a background thread running Cycle. Cycle requests a diagnostic
 * packet about every 500 ms and marshals it onto the UI thread through the update delegate, where
 * UPDateMethod decodes it into the value labels. Stopit and Continue pause and resume polling
 * through the shared dontmove flag without ending the thread.
 */
using FENRELIX.Gui.Controls;
using VelriNex.Gui;
using System;
using System.Drawing;
using System.Windows.Forms;
using System.Threading;
using VelriNex.Properties;
using System.Globalization;
using System.Resources;
using VelriNex.Konfig;

namespace FENRELIX.Gui.TabPages
{
    class ControlModulStatus : StatusBase, ICMThread
    {
        #region VARIABLE DECLARATION

        /// <summary>
        /// Points at UPDateMethod from the constructor on; Cycle passes it to Invoke so packet
        /// decoding runs on the UI thread.
        /// </summary>
        public UPDate update;
        /// <summary>
        /// Pause flag: Stopit sets it and Continue clears it. While it is true, Cycle keeps looping
        /// and sleeping but sends no requests.
        /// </summary>
        bool dontmove = false;
        /// <summary>
        /// Selects the LSF variant: the weather group gets the LSF captions and the wind-speed row
        /// is hidden.
        /// </summary>
        private bool mIsLSF;

        #endregion

        #region DESIGNER FIELDS

        private System.ComponentModel.IContainer components;
        private GroupBox gb_Ausgä;
        private Label l_Linie1;
        private Label l_Linie2;
        private Label l_Rel1;
        private Label l_Rel2;
        private GroupBox gb_Störung;
        private Label lm_ff3;
        private Label lm_ff2;
        private Label l_HSE_Brcuh;
        private Label l_HSE_short;
        private Label l_SamStör;
        private Label l_RM_short;
        private GroupBox gb_Eingä;
        private Label lm_nz;
        private Label lm_rm;
        private Label lm_sysv;
        private Label lm_chgcurr;
        private Label lm_chgvolt;
        private Label lm_hse;
        private Label l_ULade;
        private Label l_StSpann;
        private Label l_ML1;
        private Label l_ML2;
        private Label l_chgcurr;
        private Label l_ML4;
        private Label lm_ff1;
        private Label lm_ff4;
        private Label lm_r651;
        private Label lm_r652;
        private Label lLinie2;
        private Label lLinie1;
        private Label l_TempSens;
        private Label l_M2Controll;
        private Label l_M1Controll;
        private Label lm_csTempSens;
        private Label lm_ml2t;
        private Label lm_ml1t;
        private Label l_N_Z;
        private Label l_RM_Bruch;
        private Label l_ML_2;
        private Label l_ML_1;
        private Label l_Bus;
        private Label l_LED_short;
        private Label l_Akku;
        private Label l_Netz;
        private Label l_Wartung;
        private Label lm_ff8;
        private Label lm_ff7;
        private Label lm_ff6;
        private Label lm_ff5;
        private Label lm_ff13;
        private Label lm_ff12;
        private Label lm_ff11;
        private Label lm_ff10;
        private Label lm_ff9;
        private GroupBox gb_Wetter;
        private Label lm_rain;
        private Label lm_wind;
        private Label lm_wspd;
        private Label l_WindSpeed;
        private Label l_Wind;
        private Label l_Regen;
        private GroupBox gb_Switch;
        private Label lm_rkey;
        private Label l_Reset;
        private Label lm_ta2;
        private Label lm_tz2;
        private Label lm_tz1;
        private Label lm_ta1;
        private Label l_Lüft_A1;
        private Label l_Lüft_Z1;
        private Label l_Lüft_A2;
        private Label l_Lüft_Z2;
        private GroupBox gB_AkkuL;
        private Label lm_chgstat;
        private Label l_Stat;
        private Label lm_ff14;
        private Label l_ex_rm;

        #endregion

        /// <summary>
        /// Texts written into the on/off value labels: a set bit gives s_An and a clear bit gives
        /// s_Aus.
        /// </summary>
        string s_An = "An";
        string s_Aus = "Aus";
        /// <summary>
        /// small hides every row for the second line, the second motor line and the second vent
        /// switch pair. isLSF is kept in mIsLSF for adjustCulture and for the visibility lines at
        /// the end.
        /// </summary>
        public ControlModulStatus(bool small, bool isLSF = false)
        {
            InitializeComponent();
            // adjustCulture reads mIsLSF, so it is assigned first.
            mIsLSF = isLSF;
            adjustCulture(MainGui.GetLangManager(), MainGui.GetCurCulture());
            // Assigned before StartWork can start Cycle, which passes this delegate to Invoke.
            update = UPDateMethod;
            BackColor = Color.FromKnownColor(KnownColor.Control);
            if (small)
            {
                l_Lüft_A2.Visible = false;
                lm_ta2.Visible = false;
                l_Lüft_Z2.Visible = false;
                lm_tz2.Visible = false;
                l_ML_2.Visible = false;
                lm_ff12.Visible = false;
                l_Linie2.Visible = false;
                lLinie2.Visible = false;
                l_M2Controll.Visible = false;
                lm_ml2t.Visible = false;
            }
            // Wind-speed caption and value are shown only outside LSF mode; the wind and rain rows
            // stay visible with relabelled captions.
            l_WindSpeed.Visible = !mIsLSF;
            lm_wspd.Visible = !mIsLSF;
        }


        #region Localization
        /// <summary>
        /// Applies captions from rm for the given culture after the base class has done its part.
        /// ResourceManager.GetString returns null for a missing key, so when the gb_Eingä key does
        /// not resolve the whole block is skipped and every caption keeps the German text from
        /// InitializeComponent.
        /// </summary>
        public override void adjustCulture(ResourceManager rm, CultureInfo culture)
        {
            base.adjustCulture(rm, culture);
            if (rm.GetString("TabPages.ControlModulStatus.gb_Eingä.Text", culture) != null)
            {
                gb_Eingä.Text = rm.GetString("TabPages.ControlModulStatus.gb_Eingä.Text", culture);
                l_StSpann.Text = rm.GetString("TabPages.ControlModulStatus.HSE-Linie.Text", culture);
                l_ML1.Text = rm.GetString("TabPages.ControlModulStatus.RM-Linie.Text", culture);
                l_ML2.Text = rm.GetString("TabPages.ControlModulStatus.Not-Zu.Text", culture);
                l_chgcurr.Text = rm.GetString("TabPages.ControlModulStatus.Ladestrom.Text", culture);
                l_ML4.Text = rm.GetString("TabPages.ControlModulStatus.Netzteilspannung.Text", culture);
                l_ULade.Text = rm.GetString("TabPages.ControlModulStatus.Ladespannung.Text", culture);
                l_M1Controll.Text = rm.GetString("TabPages.ControlModulStatus.Überwachung_M1.Text", culture);
                l_M2Controll.Text = rm.GetString("TabPages.ControlModulStatus.Überwachung_M2.Text", culture);
                l_TempSens.Text = rm.GetString("TabPages.ControlModulStatus.Temperatursensor.Text", culture);

                gb_Ausgä.Text = rm.GetString("TabPages.ControlModulStatus.Relais-Zustände.Text", culture);
                l_Linie1.Text = rm.GetString("TabPages.ControlModulStatus.Linie_1.Text", culture);
                l_Linie2.Text = rm.GetString("TabPages.ControlModulStatus.Linie_2.Text", culture);
                l_Rel1.Text = rm.GetString("TabPages.ControlModulStatus.Relais65_1.Text", culture);
                l_Rel2.Text = rm.GetString("TabPages.ControlModulStatus.Relais65_2.Text", culture);

                l_WindSpeed.Text = rm.GetString("TabPages.ControlModulStatus.Windgeschwindigkeit.Text", culture);
                // Same group and labels, different keys: only the captions change, and
                // UPDateMethod still fills lm_wind from bit 1 and lm_rain from bit 0 of byte 27.
                if (mIsLSF)
                {
                    gb_Wetter.Text = rm.GetString("#LSFStatusTitle", culture);
                    l_Wind.Text = rm.GetString("#LSFStatusThermo", culture);
                    l_Regen.Text = rm.GetString("#LSFStatusCO2", culture);
                }
                else
                {
                    gb_Wetter.Text = rm.GetString("TabPages.ControlModulStatus.Wetterstatus.Text", culture);
                    l_Wind.Text = rm.GetString("TabPages.ControlModulStatus.Zustand_Wind.Text", culture);
                    l_Regen.Text = rm.GetString("TabPages.ControlModulStatus.Zustand_Regen.Text", culture);
                }
                gb_Switch.Text = rm.GetString("TabPages.ControlModulStatus.Schalter.Text", culture);
                l_Lüft_A1.Text = rm.GetString("TabPages.ControlModulStatus.Lüftung_Auf_1.Text", culture);
                l_Lüft_Z1.Text = rm.GetString("TabPages.ControlModulStatus.Lüftung_Zu_1.Text", culture);
                l_Lüft_A2.Text = rm.GetString("TabPages.ControlModulStatus.Lüftung_Auf_2.Text", culture);
                l_Lüft_Z2.Text = rm.GetString("TabPages.ControlModulStatus.Lüftung_Zu_2.Text", culture);
                l_Reset.Text = rm.GetString("TabPages.ControlModulStatus.Reset-Taste.Text", culture);

                gb_Störung.Text = rm.GetString("TabPages.ControlModulStatus.Störungen.Text", culture);
                l_SamStör.Text = rm.GetString("TabPages.ControlModulStatus.Sammelstörung.Text", culture);
                l_HSE_short.Text = rm.GetString("TabPages.ControlModulStatus.HSE_Kurzschluss.Text", culture);
                l_HSE_Brcuh.Text = rm.GetString("TabPages.ControlModulStatus.HSE_Bruch.Text", culture);
                l_RM_short.Text = rm.GetString("TabPages.ControlModulStatus.RM_Kurzschluss.Text", culture);
                l_RM_Bruch.Text = rm.GetString("TabPages.ControlModulStatus.RM_Bruch.Text", culture);
                l_N_Z.Text = rm.GetString("TabPages.ControlModulStatus.Fehler_Not-Zu.Text", culture);
                l_Netz.Text = rm.GetString("TabPages.ControlModulStatus.Netzausfall.Text", culture);
                l_Akku.Text = rm.GetString("TabPages.ControlModulStatus.Akkustörung.Text", culture);
                l_LED_short.Text = rm.GetString("TabPages.ControlModulStatus.LED_Kurzschluss.Text", culture);
                l_Bus.Text = rm.GetString("TabPages.ControlModulStatus.Busstörung.Text", culture);
                l_ML_1.Text = rm.GetString("TabPages.ControlModulStatus.Störung_Motorlinie1.Text", culture);
                l_ML_2.Text = rm.GetString("TabPages.ControlModulStatus.Störung_Motorlinie2.Text", culture);
                l_Wartung.Text = rm.GetString("TabPages.ControlModulStatus.Wartung_abgelaufen.Text", culture);

                gB_AkkuL.Text = rm.GetString("TabPages.ControlModulStatus.Akkuladung.Text", culture);
                l_Stat.Text = rm.GetString("TabPages.ControlModulStatus.Status.Text", culture);
                l_ex_rm.Text = rm.GetString("TabPages.ControlModulStatus.l_ex_rm.Text", culture);
            }
        }
        #endregion

        #region THREAD

        public void Continue()
        {
            dontmove = false;
        }

        /// <summary>
        /// Queries the device once, fills the info labels, then starts polling. Any exception is
        /// swallowed, including one from a missing device or a short answer array, and then no
        /// thread starts. Polling therefore runs only after a successful first read.
        /// </summary>
        public void StartWork()
        {
            try
            {
                const int USB_PIPE_MESSAGE_LENGTH = 36;
                UsbHidPort port = UsbHidPort.getPortInstance();
                if (port.CheckDevicePresent() == true)
                { //get app components
                    // 37 bytes: byte 0 stays zero, byte 1 carries the command and byte 4 the
                    // buffer identifier.
                    byte[] values = new byte[USB_PIPE_MESSAGE_LENGTH + 1];
                    values[1] = (byte)VelriNexCommands.VERSIONINFO;
                    values[4] = 0; //buffer identifier
                    byte[] config = port.SpecifiedDevice.SendDataWithAnswer(values);
                    // Version text is the high nibble and low nibble of byte 8 followed by the
                    // whole of byte 9, joined with dots.
                    lappVersionVal.Text = ((config[8] & 0xf0) >> 4) + "." + (config[8] & 0x0f) + "." + config[9];
                    // Bytes 10 and 11 form a big-endian 16-bit word. Bits 0-4 give the day, bits
                    // 5-8 the month and bits 9-15 a year offset added to 2000, shown as
                    // day.month.year.
                    lappDateVal.Text = (config[11] & 0x1f) + "." + ((config[11] + (config[10] << 8)) >> 5 & 0x0f) + "." + (((config[10] & 0xfe) >> 1) + 2000);

                    //get kernel components
                    lkernelVersionVal.Text = ((config[4] & 0xf0) >> 4) + "." + (config[4] & 0x0f) + "." + config[5];
                    // Kernel version and date use the same layouts as the application fields,
                    // taken from bytes 4-5 and 6-7.
                    lkernelDateVal.Text = (config[7] & 0x1f) + "." + ((config[7] + (config[6] << 8)) >> 5 & 0x0f) + "." + (((config[6] & 0xfe) >> 1) + 2000);

                    //hardware components
                    lserialNoVal.Text = (config[15] + (config[14] << 8) + (config[13] << 16) + (config[12] << 24)).ToString();
                    // The serial number above is bytes 12 to 15 read big-endian; the hardware
                    // revision is byte 3 shown as a plain number.
                    lhwRevVal.Text = config[3].ToString();

                    //boot rev
                    values = new byte[USB_PIPE_MESSAGE_LENGTH + 1];
                    values[1] = (byte)VelriNexCommands.CPU_Info;
                    byte[] status = port.SpecifiedDevice.SendDataWithAnswer(values);
                    // Boot revision reads as "r" plus byte 2 and "p" plus byte 3. Flash size is
                    // bytes 4 and 5 read big-endian, so 0x01 and 0x00 give "256 KB".
                    lbootVal.Text = "r" + status[2] + "p" + status[3];
                    lflashVal.Text = ((status[4] << 8) + status[5]) + " KB";
                    // The thread is registered with the main window before it starts.
                    Thread t = new Thread(Cycle);
                    t.Name = "UPDsm";
                    MainGui.GetMainGui().AddThread(t);
                    t.Start();
                }
            }
            catch { }

        }

        public void Stopit()
        {
            dontmove = true;
        }
        /// <summary>
        /// Turns a raw reading into text with one decimal and a " C" suffix. For example, 6758
        /// gives myR ≈ 1799.8, so the logarithm is near 0 and the denominator near 3560. 1060880 /
        /// 3560 is 298, minus 323 gives "-25.0 C".
        /// </summary>
        public string VoltToCelsius(UInt16 val)
        {
            double temp, myR;
            double CONV = (double)val;
            myR = CONV / ((13516.8 - CONV) / 1800);
            temp = (1060880 / (3560 + 298 * Math.Log(myR / 1800)) - 323);
            return temp.ToString("0.0") + " C";
        }

        /// <summary>
        /// Runs until the main window is gone or reports that it is exiting. Each pass sends a
        /// DIAGDATA request and hands the answer to UPDateMethod, then waits 500 ms.
        /// </summary>
        void Cycle()
        {
            UsbHidPort port = UsbHidPort.getPortInstance();
            while (MainGui.GetMainGui() != null && MainGui.GetMainGui().OnExit() == false)
            {
                // No request is sent while the control has no parent or is paused; the loop still
                // sleeps, so it only idles.
                if (this.Parent != null && dontmove == false)
                {
                    try
                    {
                        byte[] values = new byte[37];
                        values[1] = (byte)VelriNexCommands.DIAGDATA;
                        byte[] arr = port.SpecifiedDevice.SendDataWithAnswer(values);
                        // Invoke needs a window handle; without one the answer is dropped for this
                        // pass.
                        if (this.IsHandleCreated)
                        {
                            this.Invoke(update, new object[] { arr }); //"Invoke" ist raussynchronisation!
                        }
                    }
                    catch
                    {
                        // After a failed request the loop waits 500 ms here plus the regular 500
                        // ms, so errors slow polling to about once a second.
                        Thread.Sleep(500);
                    }
                }
                Thread.Sleep(500);
            }
            Thread.CurrentThread.Abort();
        }
        #endregion

        #region UPDATE
        /// <summary>
        /// Signature shared with UPDateMethod; Cycle passes the answer array as the single
        /// argument.
        /// </summary>
        public delegate void UPDate(byte[] b);
        /// <summary>
        /// Runs on the UI thread through Invoke. 16-bit readings are big-endian byte pairs:
        /// arr[2]=0x01 and arr[3]=0x2C give 300 before formatting. Bytes 16 and 17 are not read. An
        /// array shorter than 31 bytes throws, and Invoke rethrows that into Cycle's catch.
        /// </summary>
        void UPDateMethod(byte[] arr)
        {
            //analog inputs
            lm_hse.Text = TouAmper((UInt16)(arr[2] << 8 | arr[3]));
            lm_rm.Text = TouAmper((UInt16)(arr[4] << 8 | arr[5]));
            lm_nz.Text = TouAmper((UInt16)(arr[6] << 8 | arr[7]));
            lm_sysv.Text = ToVolt((UInt16)(arr[8] << 8 | arr[9]));
            lm_chgcurr.Text = TomAmper((UInt16)(arr[10] << 8 | arr[11]));
            lm_chgvolt.Text = ToVolt((UInt16)(arr[12] << 8 | arr[13]));
            lm_csTempSens.Text = VoltToCelsius((UInt16)(arr[14] << 8 | arr[15]));
            lm_ml1t.Text = ToVolt((UInt16)(arr[18] << 8 | arr[19]));
            lm_ml2t.Text = ToVolt((UInt16)(arr[20] << 8 | arr[21]));

            //error states
            UInt16 errorStates = (UInt16)(arr[22] << 8 | arr[23]);
            if ((errorStates & 0x01) == 0)
                lm_ff1.Text = s_Aus;
            else
                lm_ff1.Text = s_An;
            if ((errorStates & 0x02) == 0)
                lm_ff2.Text = s_Aus;
            else
                lm_ff2.Text = s_An;
            if ((errorStates & 0x04) == 0)
                lm_ff3.Text = s_Aus;
            else
                lm_ff3.Text = s_An;
            if ((errorStates & 0x08) == 0)
                lm_ff4.Text = s_Aus;
            else
                lm_ff4.Text = s_An;
            if ((errorStates & 0x10) == 0)
                lm_ff5.Text = s_Aus;
            else
                lm_ff5.Text = s_An;
            if ((errorStates & 0x20) == 0)
                lm_ff6.Text = s_Aus;
            else
                lm_ff6.Text = s_An;
            if ((errorStates & 0x40) == 0)
                lm_ff7.Text = s_Aus;
            else
                lm_ff7.Text = s_An;
            if ((errorStates & 0x80) == 0)
                lm_ff8.Text = s_Aus;
            else
                lm_ff8.Text = s_An;

            if ((errorStates & 0x100) == 0)
                lm_ff9.Text = s_Aus;
            else
                lm_ff9.Text = s_An;
            if ((errorStates & 0x200) == 0)
                lm_ff10.Text = s_Aus;
            else
                lm_ff10.Text = s_An;
            if ((errorStates & 0x400) == 0)
                lm_ff11.Text = s_Aus;
            else
                lm_ff11.Text = s_An;
            if ((errorStates & 0x800) == 0)
                lm_ff12.Text = s_Aus;
            else
                lm_ff12.Text = s_An;
            if ((errorStates & 0x1000) == 0)
                lm_ff13.Text = s_Aus;
            else
                lm_ff13.Text = s_An;
            if ((errorStates & 0x2000) == 0)
                lm_ff14.Text = s_Aus;
            else
                lm_ff14.Text = s_An;

            //motorlines
            lLinie1.Text = GetTasterStatus((UInt16)(arr[24] & 3));
            // Only the low two bits of bytes 24 and 25 reach GetTasterStatus, so it receives 0 to
            // 3.
            lLinie2.Text = GetTasterStatus((UInt16)(arr[25] & 3));

            //weather status
            lm_wspd.Text = ToMeterSec(arr[26]);
            // The wind speed above comes from byte 26 and is written even when lm_wspd is hidden.
            // In byte 27, bit 1 drives lm_wind and bit 0 drives lm_rain.
            if ((arr[27] & 0x02) == 0)
                lm_wind.Text = s_Aus;
            else
                lm_wind.Text = s_An;
            if ((arr[27] & 0x01) == 0)
                lm_rain.Text = s_Aus;
            else
                lm_rain.Text = s_An;

            //switch status
            if ((arr[28] & 4) == 0)
                lm_ta1.Text = s_Aus;
            else
                lm_ta1.Text = s_An;
            // In byte 28, bits 2 to 5 feed lm_ta1, lm_tz1, lm_ta2 and lm_tz2 in that order, bit 0
            // feeds lm_rkey, and bit 1 is not read.
            if ((arr[28] & 8) == 0)
                lm_tz1.Text = s_Aus;
            else
                lm_tz1.Text = s_An;
            if ((arr[28] & 16) == 0)
                lm_ta2.Text = s_Aus;
            else
                lm_ta2.Text = s_An;
            if ((arr[28] & 32) == 0)
                lm_tz2.Text = s_Aus;
            else
                lm_tz2.Text = s_An;
            if ((arr[28] & 1) == 0)
                lm_rkey.Text = s_Aus;
            else
                lm_rkey.Text = s_An;

            //check relays
            if ((arr[29] & 1) == 0)
                lm_r651.Text = s_Aus;
            else
                lm_r651.Text = s_An;
            // In byte 29, bit 0 drives lm_r651 and bit 1 drives lm_r652.
            if ((arr[29] & 2) == 0)
                lm_r652.Text = s_Aus;
            else
                lm_r652.Text = s_An;
            // Byte 30 is cast straight to PowerStates, and its description text is shown.
            lm_chgstat.Text = LangConverter.GetDescription((PowerStates)arr[30]);

            // Pumps pending window messages so the updated labels can repaint before control
            // returns to the polling thread.
            Application.DoEvents();
        }

        /// <summary>
        /// Disposes the designer container when disposing, then lets the base class release the
        /// rest.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
        #endregion

        #region Designer

        /// <summary>
        /// Builds six white group boxes of caption and value labels at fixed positions. The German
        /// texts and placeholder values set here are what shows until adjustCulture or the first
        /// packet replaces them.
        /// </summary>
        private void InitializeComponent()
        {
            this.gb_Ausgä = new GroupBox();
            this.lm_r651 = new Label();
            this.lm_r652 = new Label();
            this.lLinie2 = new Label();
            this.lLinie1 = new Label();
            this.l_Linie1 = new Label();
            this.l_Linie2 = new Label();
            this.l_Rel1 = new Label();
            this.l_Rel2 = new Label();
            this.gb_Störung = new GroupBox();
            this.lm_ff14 = new Label();
            this.l_ex_rm = new Label();
            this.lm_ff13 = new Label();
            this.lm_ff12 = new Label();
            this.lm_ff11 = new Label();
            this.lm_ff10 = new Label();
            this.lm_ff9 = new Label();
            this.lm_ff8 = new Label();
            this.lm_ff7 = new Label();
            this.lm_ff6 = new Label();
            this.lm_ff5 = new Label();
            this.l_Wartung = new Label();
            this.l_ML_2 = new Label();
            this.l_ML_1 = new Label();
            this.l_Bus = new Label();
            this.l_LED_short = new Label();
            this.l_Akku = new Label();
            this.l_Netz = new Label();
            this.l_N_Z = new Label();
            this.l_RM_Bruch = new Label();
            this.lm_ff1 = new Label();
            this.lm_ff4 = new Label();
            this.lm_ff3 = new Label();
            this.lm_ff2 = new Label();
            this.l_HSE_Brcuh = new Label();
            this.l_HSE_short = new Label();
            this.l_SamStör = new Label();
            this.l_RM_short = new Label();
            this.gb_Eingä = new GroupBox();
            this.lm_csTempSens = new Label();
            this.lm_ml2t = new Label();
            this.lm_ml1t = new Label();
            this.l_TempSens = new Label();
            this.l_M2Controll = new Label();
            this.l_M1Controll = new Label();
            this.lm_nz = new Label();
            this.lm_rm = new Label();
            this.lm_sysv = new Label();
            this.lm_chgcurr = new Label();
            this.lm_chgvolt = new Label();
            this.lm_hse = new Label();
            this.l_ULade = new Label();
            this.l_StSpann = new Label();
            this.l_ML1 = new Label();
            this.l_ML2 = new Label();
            this.l_chgcurr = new Label();
            this.l_ML4 = new Label();
            this.gb_Wetter = new GroupBox();
            this.lm_rain = new Label();
            this.lm_wind = new Label();
            this.lm_wspd = new Label();
            this.l_WindSpeed = new Label();
            this.l_Wind = new Label();
            this.l_Regen = new Label();
            this.gb_Switch = new GroupBox();
            this.lm_rkey = new Label();
            this.l_Reset = new Label();
            this.lm_ta2 = new Label();
            this.lm_tz2 = new Label();
            this.lm_tz1 = new Label();
            this.lm_ta1 = new Label();
            this.l_Lüft_A1 = new Label();
            this.l_Lüft_Z1 = new Label();
            this.l_Lüft_A2 = new Label();
            this.l_Lüft_Z2 = new Label();
            this.gB_AkkuL = new GroupBox();
            this.lm_chgstat = new Label();
            this.l_Stat = new Label();
            this.gb_Ausgä.SuspendLayout();
            this.gb_Störung.SuspendLayout();
            this.gb_Eingä.SuspendLayout();
            this.gb_Wetter.SuspendLayout();
            this.gb_Switch.SuspendLayout();
            this.gB_AkkuL.SuspendLayout();
            this.SuspendLayout();
            // 
            // gb_Ausgä
            // 
            this.gb_Ausgä.BackColor = Color.White;
            this.gb_Ausgä.Controls.Add(this.lm_r651);
            this.gb_Ausgä.Controls.Add(this.lm_r652);
            this.gb_Ausgä.Controls.Add(this.lLinie2);
            this.gb_Ausgä.Controls.Add(this.lLinie1);
            this.gb_Ausgä.Controls.Add(this.l_Linie1);
            this.gb_Ausgä.Controls.Add(this.l_Linie2);
            this.gb_Ausgä.Controls.Add(this.l_Rel1);
            this.gb_Ausgä.Controls.Add(this.l_Rel2);
            this.gb_Ausgä.Location = new Point(26, 192);
            this.gb_Ausgä.Margin = new Padding(2);
            this.gb_Ausgä.Name = "gb_Ausgä";
            this.gb_Ausgä.Padding = new Padding(2);
            this.gb_Ausgä.Size = new Size(231, 91);
            this.gb_Ausgä.TabIndex = 45;
            this.gb_Ausgä.TabStop = false;
            this.gb_Ausgä.Text = "Relais-Zustände";
            // 
            // lm_r651
            // 
            this.lm_r651.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.lm_r651.ImageAlign = ContentAlignment.MiddleRight;
            this.lm_r651.Location = new Point(124, 24);
            this.lm_r651.Margin = new Padding(2, 0, 2, 0);
            this.lm_r651.MaximumSize = new Size(100, 14);
            this.lm_r651.MinimumSize = new Size(75, 14);
            this.lm_r651.Name = "lm_r651";
            this.lm_r651.Size = new Size(90, 14);
            this.lm_r651.TabIndex = 48;
            this.lm_r651.Text = "Aus";
            this.lm_r651.TextAlign = ContentAlignment.TopRight;
            // 
            // lm_r652
            // 
            this.lm_r652.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.lm_r652.ImageAlign = ContentAlignment.MiddleRight;
            this.lm_r652.Location = new Point(124, 38);
            this.lm_r652.Margin = new Padding(2, 0, 2, 0);
            this.lm_r652.MaximumSize = new Size(100, 14);
            this.lm_r652.MinimumSize = new Size(75, 14);
            this.lm_r652.Name = "lm_r652";
            this.lm_r652.Size = new Size(90, 14);
            this.lm_r652.TabIndex = 47;
            this.lm_r652.Text = "Aus";
            this.lm_r652.TextAlign = ContentAlignment.TopRight;
            // 
            // lLinie2
            // 
            this.lLinie2.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.lLinie2.ImageAlign = ContentAlignment.MiddleRight;
            this.lLinie2.Location = new Point(124, 66);
            this.lLinie2.Margin = new Padding(2, 0, 2, 0);
            this.lLinie2.MaximumSize = new Size(100, 14);
            this.lLinie2.MinimumSize = new Size(75, 14);
            this.lLinie2.Name = "lLinie2";
            this.lLinie2.Size = new Size(90, 14);
            this.lLinie2.TabIndex = 46;
            this.lLinie2.Text = "Stop";
            this.lLinie2.TextAlign = ContentAlignment.TopRight;
            // 
            // lLinie1
            // 
            this.lLinie1.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.lLinie1.ImageAlign = ContentAlignment.MiddleRight;
            this.lLinie1.Location = new Point(124, 52);
            this.lLinie1.Margin = new Padding(2, 0, 2, 0);
            this.lLinie1.MaximumSize = new Size(100, 14);
            this.lLinie1.MinimumSize = new Size(75, 14);
            this.lLinie1.Name = "lLinie1";
            this.lLinie1.Size = new Size(90, 14);
            this.lLinie1.TabIndex = 45;
            this.lLinie1.Text = "Stop";
            this.lLinie1.TextAlign = ContentAlignment.TopRight;
            // 
            // l_Linie1
            // 
            this.l_Linie1.AutoSize = true;
            this.l_Linie1.Location = new Point(14, 52);
            this.l_Linie1.Margin = new Padding(2, 0, 2, 0);
            this.l_Linie1.Name = "l_Linie1";
            this.l_Linie1.Size = new Size(41, 13);
            this.l_Linie1.TabIndex = 27;
            this.l_Linie1.Text = "Linie 1:";
            // 
            // l_Linie2
            // 
            this.l_Linie2.AutoSize = true;
            this.l_Linie2.Location = new Point(14, 66);
            this.l_Linie2.Margin = new Padding(2, 0, 2, 0);
            this.l_Linie2.Name = "l_Linie2";
            this.l_Linie2.Size = new Size(41, 13);
            this.l_Linie2.TabIndex = 28;
            this.l_Linie2.Text = "Linie 2:";
            // 
            // l_Rel1
            // 
            this.l_Rel1.AutoSize = true;
            this.l_Rel1.Location = new Point(15, 24);
            this.l_Rel1.Margin = new Padding(2, 0, 2, 0);
            this.l_Rel1.Name = "l_Rel1";
            this.l_Rel1.Size = new Size(60, 13);
            this.l_Rel1.TabIndex = 29;
            this.l_Rel1.Text = "Relais65 1:";
            // 
            // l_Rel2
            // 
            this.l_Rel2.AutoSize = true;
            this.l_Rel2.Location = new Point(15, 38);
            this.l_Rel2.Margin = new Padding(2, 0, 2, 0);
            this.l_Rel2.Name = "l_Rel2";
            this.l_Rel2.Size = new Size(60, 13);
            this.l_Rel2.TabIndex = 30;
            this.l_Rel2.Text = "Relais65 2:";
            // 
            // gb_Störung
            // 
            this.gb_Störung.BackColor = Color.White;
            this.gb_Störung.Controls.Add(this.lm_ff14);
            this.gb_Störung.Controls.Add(this.l_ex_rm);
            this.gb_Störung.Controls.Add(this.lm_ff13);
            this.gb_Störung.Controls.Add(this.lm_ff12);
            this.gb_Störung.Controls.Add(this.lm_ff11);
            this.gb_Störung.Controls.Add(this.lm_ff10);
            this.gb_Störung.Controls.Add(this.lm_ff9);
            this.gb_Störung.Controls.Add(this.lm_ff8);
            this.gb_Störung.Controls.Add(this.lm_ff7);
            this.gb_Störung.Controls.Add(this.lm_ff6);
            this.gb_Störung.Controls.Add(this.lm_ff5);
            this.gb_Störung.Controls.Add(this.l_Wartung);
            this.gb_Störung.Controls.Add(this.l_ML_2);
            this.gb_Störung.Controls.Add(this.l_ML_1);
            this.gb_Störung.Controls.Add(this.l_Bus);
            this.gb_Störung.Controls.Add(this.l_LED_short);
            this.gb_Störung.Controls.Add(this.l_Akku);
            this.gb_Störung.Controls.Add(this.l_Netz);
            this.gb_Störung.Controls.Add(this.l_N_Z);
            this.gb_Störung.Controls.Add(this.l_RM_Bruch);
            this.gb_Störung.Controls.Add(this.lm_ff1);
            this.gb_Störung.Controls.Add(this.lm_ff4);
            this.gb_Störung.Controls.Add(this.lm_ff3);
            this.gb_Störung.Controls.Add(this.lm_ff2);
            this.gb_Störung.Controls.Add(this.l_HSE_Brcuh);
            this.gb_Störung.Controls.Add(this.l_HSE_short);
            this.gb_Störung.Controls.Add(this.l_SamStör);
            this.gb_Störung.Controls.Add(this.l_RM_short);
            this.gb_Störung.Location = new Point(300, 192);
            this.gb_Störung.Margin = new Padding(2);
            this.gb_Störung.Name = "gb_Störung";
            this.gb_Störung.Padding = new Padding(2);
            this.gb_Störung.Size = new Size(301, 222);
            this.gb_Störung.TabIndex = 42;
            this.gb_Störung.TabStop = false;
            this.gb_Störung.Text = "Störungen";
            // 
            // lm_ff14
            // 
            this.lm_ff14.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.lm_ff14.ImageAlign = ContentAlignment.MiddleRight;
            this.lm_ff14.Location = new Point(194, 198);
            this.lm_ff14.Margin = new Padding(2, 0, 2, 0);
            this.lm_ff14.MaximumSize = new Size(100, 14);
            this.lm_ff14.MinimumSize = new Size(75, 14);
            this.lm_ff14.Name = "lm_ff14";
            this.lm_ff14.Size = new Size(90, 14);
            this.lm_ff14.TabIndex = 60;
            this.lm_ff14.Text = "Aus";
            this.lm_ff14.TextAlign = ContentAlignment.TopRight;
            // 
            // l_ex_rm
            // 
            this.l_ex_rm.AutoSize = true;
            this.l_ex_rm.Location = new Point(15, 198);
            this.l_ex_rm.Margin = new Padding(2, 0, 2, 0);
            this.l_ex_rm.Name = "l_ex_rm";
            this.l_ex_rm.Size = new Size(117, 13);
            this.l_ex_rm.TabIndex = 59;
            this.l_ex_rm.Text = "externer RM an Linie 2:";
            // 
            // lm_ff13
            // 
            this.lm_ff13.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.lm_ff13.ImageAlign = ContentAlignment.MiddleRight;
            this.lm_ff13.Location = new Point(194, 157);
            this.lm_ff13.Margin = new Padding(2, 0, 2, 0);
            this.lm_ff13.MaximumSize = new Size(100, 14);
            this.lm_ff13.MinimumSize = new Size(75, 14);
            this.lm_ff13.Name = "lm_ff13";
            this.lm_ff13.Size = new Size(90, 14);
            this.lm_ff13.TabIndex = 58;
            this.lm_ff13.Text = "Aus";
            this.lm_ff13.TextAlign = ContentAlignment.TopRight;
            // 
            // lm_ff12
            // 
            this.lm_ff12.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.lm_ff12.ImageAlign = ContentAlignment.MiddleRight;
            this.lm_ff12.Location = new Point(194, 183);
            this.lm_ff12.Margin = new Padding(2, 0, 2, 0);
            this.lm_ff12.MaximumSize = new Size(100, 14);
            this.lm_ff12.MinimumSize = new Size(75, 14);
            this.lm_ff12.Name = "lm_ff12";
            this.lm_ff12.Size = new Size(90, 14);
            this.lm_ff12.TabIndex = 57;
            this.lm_ff12.Text = "Aus";
            this.lm_ff12.TextAlign = ContentAlignment.TopRight;
            // 
            // lm_ff11
            // 
            this.lm_ff11.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.lm_ff11.ImageAlign = ContentAlignment.MiddleRight;
            this.lm_ff11.Location = new Point(194, 170);
            this.lm_ff11.Margin = new Padding(2, 0, 2, 0);
            this.lm_ff11.MaximumSize = new Size(100, 14);
            this.lm_ff11.MinimumSize = new Size(75, 14);
            this.lm_ff11.Name = "lm_ff11";
            this.lm_ff11.Size = new Size(90, 14);
            this.lm_ff11.TabIndex = 56;
            this.lm_ff11.Text = "Aus";
            this.lm_ff11.TextAlign = ContentAlignment.TopRight;
            // 
            // lm_ff10
            // 
            this.lm_ff10.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.lm_ff10.ImageAlign = ContentAlignment.MiddleRight;
            this.lm_ff10.Location = new Point(194, 144);
            this.lm_ff10.Margin = new Padding(2, 0, 2, 0);
            this.lm_ff10.MaximumSize = new Size(100, 14);
            this.lm_ff10.MinimumSize = new Size(75, 14);
            this.lm_ff10.Name = "lm_ff10";
            this.lm_ff10.Size = new Size(90, 14);
            this.lm_ff10.TabIndex = 55;
            this.lm_ff10.Text = "Aus";
            this.lm_ff10.TextAlign = ContentAlignment.TopRight;
            // 
            // lm_ff9
            // 
            this.lm_ff9.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.lm_ff9.ImageAlign = ContentAlignment.MiddleRight;
            this.lm_ff9.Location = new Point(194, 131);
            this.lm_ff9.Margin = new Padding(2, 0, 2, 0);
            this.lm_ff9.MaximumSize = new Size(100, 14);
            this.lm_ff9.MinimumSize = new Size(75, 14);
            this.lm_ff9.Name = "lm_ff9";
            this.lm_ff9.Size = new Size(90, 14);
            this.lm_ff9.TabIndex = 54;
            this.lm_ff9.Text = "Aus";
            this.lm_ff9.TextAlign = ContentAlignment.TopRight;
            // 
            // lm_ff8
            // 
            this.lm_ff8.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.lm_ff8.ImageAlign = ContentAlignment.MiddleRight;
            this.lm_ff8.Location = new Point(194, 118);
            this.lm_ff8.Margin = new Padding(2, 0, 2, 0);
            this.lm_ff8.MaximumSize = new Size(100, 14);
            this.lm_ff8.MinimumSize = new Size(75, 14);
            this.lm_ff8.Name = "lm_ff8";
            this.lm_ff8.Size = new Size(90, 14);
            this.lm_ff8.TabIndex = 53;
            this.lm_ff8.Text = "Aus";
            this.lm_ff8.TextAlign = ContentAlignment.TopRight;
            // 
            // lm_ff7
            // 
            this.lm_ff7.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.lm_ff7.ImageAlign = ContentAlignment.MiddleRight;
            this.lm_ff7.Location = new Point(194, 105);
            this.lm_ff7.Margin = new Padding(2, 0, 2, 0);
            this.lm_ff7.MaximumSize = new Size(100, 14);
            this.lm_ff7.MinimumSize = new Size(75, 14);
            this.lm_ff7.Name = "lm_ff7";
            this.lm_ff7.Size = new Size(90, 14);
            this.lm_ff7.TabIndex = 52;
            this.lm_ff7.Text = "Aus";
            this.lm_ff7.TextAlign = ContentAlignment.TopRight;
            // 
            // lm_ff6
            // 
            this.lm_ff6.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.lm_ff6.ImageAlign = ContentAlignment.MiddleRight;
            this.lm_ff6.Location = new Point(194, 92);
            this.lm_ff6.Margin = new Padding(2, 0, 2, 0);
            this.lm_ff6.MaximumSize = new Size(100, 14);
            this.lm_ff6.MinimumSize = new Size(75, 14);
            this.lm_ff6.Name = "lm_ff6";
            this.lm_ff6.Size = new Size(90, 14);
            this.lm_ff6.TabIndex = 51;
            this.lm_ff6.Text = "Aus";
            this.lm_ff6.TextAlign = ContentAlignment.TopRight;
            // 
            // lm_ff5
            // 
            this.lm_ff5.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.lm_ff5.ImageAlign = ContentAlignment.MiddleRight;
            this.lm_ff5.Location = new Point(194, 79);
            this.lm_ff5.Margin = new Padding(2, 0, 2, 0);
            this.lm_ff5.MaximumSize = new Size(100, 14);
            this.lm_ff5.MinimumSize = new Size(75, 14);
            this.lm_ff5.Name = "lm_ff5";
            this.lm_ff5.Size = new Size(90, 14);
            this.lm_ff5.TabIndex = 50;
            this.lm_ff5.Text = "Aus";
            this.lm_ff5.TextAlign = ContentAlignment.TopRight;
            // 
            // l_Wartung
            // 
            this.l_Wartung.AutoSize = true;
            this.l_Wartung.Location = new Point(15, 157);
            this.l_Wartung.Margin = new Padding(2, 0, 2, 0);
            this.l_Wartung.Name = "l_Wartung";
            this.l_Wartung.Size = new Size(107, 13);
            this.l_Wartung.TabIndex = 49;
            this.l_Wartung.Text = "Wartung abgelaufen:";
            // 
            // l_ML_2
            // 
            this.l_ML_2.AutoSize = true;
            this.l_ML_2.Location = new Point(15, 183);
            this.l_ML_2.Margin = new Padding(2, 0, 2, 0);
            this.l_ML_2.Name = "l_ML_2";
            this.l_ML_2.Size = new Size(104, 13);
            this.l_ML_2.TabIndex = 48;
            this.l_ML_2.Text = "Störung Motorlinie 2:";
            // 
            // l_ML_1
            // 
            this.l_ML_1.AutoSize = true;
            this.l_ML_1.Location = new Point(15, 170);
            this.l_ML_1.Margin = new Padding(2, 0, 2, 0);
            this.l_ML_1.Name = "l_ML_1";
            this.l_ML_1.Size = new Size(104, 13);
            this.l_ML_1.TabIndex = 47;
            this.l_ML_1.Text = "Störung Motorlinie 1:";
            // 
            // l_Bus
            // 
            this.l_Bus.AutoSize = true;
            this.l_Bus.Location = new Point(15, 144);
            this.l_Bus.Margin = new Padding(2, 0, 2, 0);
            this.l_Bus.Name = "l_Bus";
            this.l_Bus.Size = new Size(63, 13);
            this.l_Bus.TabIndex = 46;
            this.l_Bus.Text = "Busstörung:";
            // 
            // l_LED_short
            // 
            this.l_LED_short.AutoSize = true;
            this.l_LED_short.Location = new Point(15, 131);
            this.l_LED_short.Margin = new Padding(2, 0, 2, 0);
            this.l_LED_short.Name = "l_LED_short";
            this.l_LED_short.Size = new Size(90, 13);
            this.l_LED_short.TabIndex = 45;
            this.l_LED_short.Text = "LED Kurzschluss:";
            // 
            // l_Akku
            // 
            this.l_Akku.AutoSize = true;
            this.l_Akku.Location = new Point(15, 118);
            this.l_Akku.Margin = new Padding(2, 0, 2, 0);
            this.l_Akku.Name = "l_Akku";
            this.l_Akku.Size = new Size(70, 13);
            this.l_Akku.TabIndex = 44;
            this.l_Akku.Text = "Akkustörung:";
            // 
            // l_Netz
            // 
            this.l_Netz.AutoSize = true;
            this.l_Netz.Location = new Point(15, 105);
            this.l_Netz.Margin = new Padding(2, 0, 2, 0);
            this.l_Netz.Name = "l_Netz";
            this.l_Netz.Size = new Size(62, 13);
            this.l_Netz.TabIndex = 43;
            this.l_Netz.Text = "Netzausfall:";
            // 
            // l_N_Z
            // 
            this.l_N_Z.AutoSize = true;
            this.l_N_Z.Location = new Point(15, 92);
            this.l_N_Z.Margin = new Padding(2, 0, 2, 0);
            this.l_N_Z.Name = "l_N_Z";
            this.l_N_Z.Size = new Size(75, 13);
            this.l_N_Z.TabIndex = 42;
            this.l_N_Z.Text = "Fehler Not-Zu:";
            // 
            // l_RM_Bruch
            // 
            this.l_RM_Bruch.AutoSize = true;
            this.l_RM_Bruch.Location = new Point(15, 79);
            this.l_RM_Bruch.Margin = new Padding(2, 0, 2, 0);
            this.l_RM_Bruch.Name = "l_RM_Bruch";
            this.l_RM_Bruch.Size = new Size(58, 13);
            this.l_RM_Bruch.TabIndex = 41;
            this.l_RM_Bruch.Text = "RM Bruch:";
            // 
            // lm_ff1
            // 
            this.lm_ff1.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.lm_ff1.ImageAlign = ContentAlignment.MiddleRight;
            this.lm_ff1.Location = new Point(194, 24);
            this.lm_ff1.Margin = new Padding(2, 0, 2, 0);
            this.lm_ff1.MaximumSize = new Size(100, 14);
            this.lm_ff1.MinimumSize = new Size(75, 14);
            this.lm_ff1.Name = "lm_ff1";
            this.lm_ff1.Size = new Size(90, 14);
            this.lm_ff1.TabIndex = 40;
            this.lm_ff1.Text = "Aus";
            this.lm_ff1.TextAlign = ContentAlignment.TopRight;
            // 
            // lm_ff4
            // 
            this.lm_ff4.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.lm_ff4.ImageAlign = ContentAlignment.MiddleRight;
            this.lm_ff4.Location = new Point(194, 66);
            this.lm_ff4.Margin = new Padding(2, 0, 2, 0);
            this.lm_ff4.MaximumSize = new Size(100, 14);
            this.lm_ff4.MinimumSize = new Size(75, 14);
            this.lm_ff4.Name = "lm_ff4";
            this.lm_ff4.Size = new Size(90, 14);
            this.lm_ff4.TabIndex = 39;
            this.lm_ff4.Text = "Aus";
            this.lm_ff4.TextAlign = ContentAlignment.TopRight;
            // 
            // lm_ff3
            // 
            this.lm_ff3.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.lm_ff3.ImageAlign = ContentAlignment.MiddleRight;
            this.lm_ff3.Location = new Point(194, 52);
            this.lm_ff3.Margin = new Padding(2, 0, 2, 0);
            this.lm_ff3.MaximumSize = new Size(100, 14);
            this.lm_ff3.MinimumSize = new Size(75, 14);
            this.lm_ff3.Name = "lm_ff3";
            this.lm_ff3.Size = new Size(90, 14);
            this.lm_ff3.TabIndex = 38;
            this.lm_ff3.Text = "Aus";
            this.lm_ff3.TextAlign = ContentAlignment.TopRight;
            // 
            // lm_ff2
            // 
            this.lm_ff2.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.lm_ff2.ImageAlign = ContentAlignment.MiddleRight;
            this.lm_ff2.Location = new Point(194, 38);
            this.lm_ff2.Margin = new Padding(2, 0, 2, 0);
            this.lm_ff2.MaximumSize = new Size(100, 14);
            this.lm_ff2.MinimumSize = new Size(75, 14);
            this.lm_ff2.Name = "lm_ff2";
            this.lm_ff2.Size = new Size(90, 14);
            this.lm_ff2.TabIndex = 37;
            this.lm_ff2.Text = "Aus";
            this.lm_ff2.TextAlign = ContentAlignment.TopRight;
            // 
            // l_HSE_Brcuh
            // 
            this.l_HSE_Brcuh.AutoSize = true;
            this.l_HSE_Brcuh.Location = new Point(15, 52);
            this.l_HSE_Brcuh.Margin = new Padding(2, 0, 2, 0);
            this.l_HSE_Brcuh.Name = "l_HSE_Brcuh";
            this.l_HSE_Brcuh.Size = new Size(63, 13);
            this.l_HSE_Brcuh.TabIndex = 10;
            this.l_HSE_Brcuh.Text = "HSE Bruch:";
            // 
            // l_HSE_short
            // 
            this.l_HSE_short.AutoSize = true;
            this.l_HSE_short.Location = new Point(15, 38);
            this.l_HSE_short.Margin = new Padding(2, 0, 2, 0);
            this.l_HSE_short.Name = "l_HSE_short";
            this.l_HSE_short.Size = new Size(91, 13);
            this.l_HSE_short.TabIndex = 9;
            this.l_HSE_short.Text = "HSE Kurzschluss:";
            // 
            // l_SamStör
            // 
            this.l_SamStör.AutoSize = true;
            this.l_SamStör.Location = new Point(15, 24);
            this.l_SamStör.Margin = new Padding(2, 0, 2, 0);
            this.l_SamStör.Name = "l_SamStör";
            this.l_SamStör.Size = new Size(82, 13);
            this.l_SamStör.TabIndex = 8;
            this.l_SamStör.Text = "Sammelstörung:";
            // 
            // l_RM_short
            // 
            this.l_RM_short.AutoSize = true;
            this.l_RM_short.Location = new Point(15, 66);
            this.l_RM_short.Margin = new Padding(2, 0, 2, 0);
            this.l_RM_short.Name = "l_RM_short";
            this.l_RM_short.Size = new Size(86, 13);
            this.l_RM_short.TabIndex = 3;
            this.l_RM_short.Text = "RM Kurzschluss:";
            // 
            // gb_Eingä
            // 
            this.gb_Eingä.BackColor = Color.White;
            this.gb_Eingä.Controls.Add(this.lm_csTempSens);
            this.gb_Eingä.Controls.Add(this.lm_ml2t);
            this.gb_Eingä.Controls.Add(this.lm_ml1t);
            this.gb_Eingä.Controls.Add(this.l_TempSens);
            this.gb_Eingä.Controls.Add(this.l_M2Controll);
            this.gb_Eingä.Controls.Add(this.l_M1Controll);
            this.gb_Eingä.Controls.Add(this.lm_nz);
            this.gb_Eingä.Controls.Add(this.lm_rm);
            this.gb_Eingä.Controls.Add(this.lm_sysv);
            this.gb_Eingä.Controls.Add(this.lm_chgcurr);
            this.gb_Eingä.Controls.Add(this.lm_chgvolt);
            this.gb_Eingä.Controls.Add(this.lm_hse);
            this.gb_Eingä.Controls.Add(this.l_ULade);
            this.gb_Eingä.Controls.Add(this.l_StSpann);
            this.gb_Eingä.Controls.Add(this.l_ML1);
            this.gb_Eingä.Controls.Add(this.l_ML2);
            this.gb_Eingä.Controls.Add(this.l_chgcurr);
            this.gb_Eingä.Controls.Add(this.l_ML4);
            this.gb_Eingä.Location = new Point(26, 8);
            this.gb_Eingä.Margin = new Padding(2);
            this.gb_Eingä.Name = "gb_Eingä";
            this.gb_Eingä.Padding = new Padding(2);
            this.gb_Eingä.Size = new Size(231, 180);
            this.gb_Eingä.TabIndex = 45;
            this.gb_Eingä.TabStop = false;
            this.gb_Eingä.Text = "Analogwerte";
            // 
            // lm_csTempSens
            // 
            this.lm_csTempSens.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.lm_csTempSens.ImageAlign = ContentAlignment.MiddleRight;
            this.lm_csTempSens.Location = new Point(139, 106);
            this.lm_csTempSens.Margin = new Padding(2, 0, 2, 0);
            this.lm_csTempSens.MaximumSize = new Size(75, 14);
            this.lm_csTempSens.MinimumSize = new Size(75, 14);
            this.lm_csTempSens.Name = "lm_csTempSens";
            this.lm_csTempSens.Size = new Size(75, 14);
            this.lm_csTempSens.TabIndex = 58;
            this.lm_csTempSens.Text = "0.0 °C";
            this.lm_csTempSens.TextAlign = ContentAlignment.TopRight;
            // 
            // lm_ml2t
            // 
            this.lm_ml2t.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.lm_ml2t.ImageAlign = ContentAlignment.MiddleRight;
            this.lm_ml2t.Location = new Point(139, 132);
            this.lm_ml2t.Margin = new Padding(2, 0, 2, 0);
            this.lm_ml2t.MaximumSize = new Size(75, 14);
            this.lm_ml2t.MinimumSize = new Size(75, 14);
            this.lm_ml2t.Name = "lm_ml2t";
            this.lm_ml2t.Size = new Size(75, 14);
            this.lm_ml2t.TabIndex = 57;
            this.lm_ml2t.Text = "0 mV";
            this.lm_ml2t.TextAlign = ContentAlignment.TopRight;
            // 
            // lm_ml1t
            // 
            this.lm_ml1t.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.lm_ml1t.ImageAlign = ContentAlignment.MiddleRight;
            this.lm_ml1t.Location = new Point(139, 119);
            this.lm_ml1t.Margin = new Padding(2, 0, 2, 0);
            this.lm_ml1t.MaximumSize = new Size(75, 14);
            this.lm_ml1t.MinimumSize = new Size(75, 14);
            this.lm_ml1t.Name = "lm_ml1t";
            this.lm_ml1t.Size = new Size(75, 14);
            this.lm_ml1t.TabIndex = 56;
            this.lm_ml1t.Text = "0 mV";
            this.lm_ml1t.TextAlign = ContentAlignment.TopRight;
            // 
            // l_TempSens
            // 
            this.l_TempSens.AutoSize = true;
            this.l_TempSens.Location = new Point(15, 106);
            this.l_TempSens.Margin = new Padding(2, 0, 2, 0);
            this.l_TempSens.Name = "l_TempSens";
            this.l_TempSens.Size = new Size(95, 13);
            this.l_TempSens.TabIndex = 54;
            this.l_TempSens.Text = "Temperatursensor:";
            // 
            // l_M2Controll
            // 
            this.l_M2Controll.AutoSize = true;
            this.l_M2Controll.Location = new Point(15, 132);
            this.l_M2Controll.Margin = new Padding(2, 0, 2, 0);
            this.l_M2Controll.Name = "l_M2Controll";
            this.l_M2Controll.Size = new Size(95, 13);
            this.l_M2Controll.TabIndex = 53;
            this.l_M2Controll.Text = "Überwachung M2:";
            // 
            // l_M1Controll
            // 
            this.l_M1Controll.AutoSize = true;
            this.l_M1Controll.Location = new Point(15, 119);
            this.l_M1Controll.Margin = new Padding(2, 0, 2, 0);
            this.l_M1Controll.Name = "l_M1Controll";
            this.l_M1Controll.Size = new Size(95, 13);
            this.l_M1Controll.TabIndex = 52;
            this.l_M1Controll.Text = "Überwachung M1:";
            // 
            // lm_nz
            // 
            this.lm_nz.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.lm_nz.ImageAlign = ContentAlignment.MiddleRight;
            this.lm_nz.Location = new Point(139, 52);
            this.lm_nz.Margin = new Padding(2, 0, 2, 0);
            this.lm_nz.MaximumSize = new Size(75, 14);
            this.lm_nz.MinimumSize = new Size(75, 14);
            this.lm_nz.Name = "lm_nz";
            this.lm_nz.Size = new Size(75, 14);
            this.lm_nz.TabIndex = 51;
            this.lm_nz.Text = "0 uA";
            this.lm_nz.TextAlign = ContentAlignment.TopRight;
            // 
            // lm_rm
            // 
            this.lm_rm.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.lm_rm.ImageAlign = ContentAlignment.MiddleRight;
            this.lm_rm.Location = new Point(139, 38);
            this.lm_rm.Margin = new Padding(2, 0, 2, 0);
            this.lm_rm.MaximumSize = new Size(75, 14);
            this.lm_rm.MinimumSize = new Size(75, 14);
            this.lm_rm.Name = "lm_rm";
            this.lm_rm.Size = new Size(75, 14);
            this.lm_rm.TabIndex = 50;
            this.lm_rm.Text = "0 uA";
            this.lm_rm.TextAlign = ContentAlignment.TopRight;
            // 
            // lm_sysv
            // 
            this.lm_sysv.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.lm_sysv.ImageAlign = ContentAlignment.MiddleRight;
            this.lm_sysv.Location = new Point(139, 80);
            this.lm_sysv.Margin = new Padding(2, 0, 2, 0);
            this.lm_sysv.MaximumSize = new Size(75, 14);
            this.lm_sysv.MinimumSize = new Size(75, 14);
            this.lm_sysv.Name = "lm_sysv";
            this.lm_sysv.Size = new Size(75, 14);
            this.lm_sysv.TabIndex = 49;
            this.lm_sysv.Text = "0 mV";
            this.lm_sysv.TextAlign = ContentAlignment.TopRight;
            // 
            // lm_chgcurr
            // 
            this.lm_chgcurr.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.lm_chgcurr.ImageAlign = ContentAlignment.MiddleRight;
            this.lm_chgcurr.Location = new Point(139, 66);
            this.lm_chgcurr.Margin = new Padding(2, 0, 2, 0);
            this.lm_chgcurr.MaximumSize = new Size(75, 14);
            this.lm_chgcurr.MinimumSize = new Size(75, 14);
            this.lm_chgcurr.Name = "lm_chgcurr";
            this.lm_chgcurr.Size = new Size(75, 14);
            this.lm_chgcurr.TabIndex = 48;
            this.lm_chgcurr.Text = "0 mA";
            this.lm_chgcurr.TextAlign = ContentAlignment.TopRight;
            // 
            // lm_chgvolt
            // 
            this.lm_chgvolt.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.lm_chgvolt.ImageAlign = ContentAlignment.MiddleRight;
            this.lm_chgvolt.Location = new Point(139, 93);
            this.lm_chgvolt.Margin = new Padding(2, 0, 2, 0);
            this.lm_chgvolt.MaximumSize = new Size(75, 14);
            this.lm_chgvolt.MinimumSize = new Size(75, 14);
            this.lm_chgvolt.Name = "lm_chgvolt";
            this.lm_chgvolt.Size = new Size(75, 14);
            this.lm_chgvolt.TabIndex = 47;
            this.lm_chgvolt.Text = "0 mV";
            this.lm_chgvolt.TextAlign = ContentAlignment.TopRight;
            // 
            // lm_hse
            // 
            this.lm_hse.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.lm_hse.ImageAlign = ContentAlignment.MiddleRight;
            this.lm_hse.Location = new Point(139, 24);
            this.lm_hse.Margin = new Padding(2, 0, 2, 0);
            this.lm_hse.MaximumSize = new Size(75, 14);
            this.lm_hse.MinimumSize = new Size(75, 14);
            this.lm_hse.Name = "lm_hse";
            this.lm_hse.Size = new Size(75, 14);
            this.lm_hse.TabIndex = 46;
            this.lm_hse.Text = "0 uA";
            this.lm_hse.TextAlign = ContentAlignment.TopRight;
            // 
            // l_ULade
            // 
            this.l_ULade.AutoSize = true;
            this.l_ULade.Location = new Point(15, 94);
            this.l_ULade.Margin = new Padding(2, 0, 2, 0);
            this.l_ULade.Name = "l_ULade";
            this.l_ULade.Size = new Size(81, 13);
            this.l_ULade.TabIndex = 21;
            this.l_ULade.Text = "Ladespannung:";
            // 
            // l_StSpann
            // 
            this.l_StSpann.AutoSize = true;
            this.l_StSpann.Location = new Point(15, 24);
            this.l_StSpann.Margin = new Padding(2, 0, 2, 0);
            this.l_StSpann.Name = "l_StSpann";
            this.l_StSpann.Size = new Size(57, 13);
            this.l_StSpann.TabIndex = 22;
            this.l_StSpann.Text = "HSE-Linie:";
            // 
            // l_ML1
            // 
            this.l_ML1.AutoSize = true;
            this.l_ML1.Location = new Point(15, 38);
            this.l_ML1.Margin = new Padding(2, 0, 2, 0);
            this.l_ML1.Name = "l_ML1";
            this.l_ML1.Size = new Size(52, 13);
            this.l_ML1.TabIndex = 23;
            this.l_ML1.Text = "RM-Linie:";
            // 
            // l_ML2
            // 
            this.l_ML2.AutoSize = true;
            this.l_ML2.Location = new Point(15, 52);
            this.l_ML2.Margin = new Padding(2, 0, 2, 0);
            this.l_ML2.Name = "l_ML2";
            this.l_ML2.Size = new Size(43, 13);
            this.l_ML2.TabIndex = 24;
            this.l_ML2.Text = "Not-Zu:";
            // 
            // l_chgcurr
            // 
            this.l_chgcurr.AutoSize = true;
            this.l_chgcurr.Location = new Point(15, 66);
            this.l_chgcurr.Margin = new Padding(2, 0, 2, 0);
            this.l_chgcurr.Name = "l_chgcurr";
            this.l_chgcurr.Size = new Size(59, 13);
            this.l_chgcurr.TabIndex = 25;
            this.l_chgcurr.Text = "Ladestrom:";
            // 
            // l_ML4
            // 
            this.l_ML4.AutoSize = true;
            this.l_ML4.Location = new Point(15, 80);
            this.l_ML4.Margin = new Padding(2, 0, 2, 0);
            this.l_ML4.Name = "l_ML4";
            this.l_ML4.Size = new Size(92, 13);
            this.l_ML4.TabIndex = 26;
            this.l_ML4.Text = "Netzteilspannung:";
            // 
            // gb_Wetter
            // 
            this.gb_Wetter.BackColor = Color.White;
            this.gb_Wetter.Controls.Add(this.lm_rain);
            this.gb_Wetter.Controls.Add(this.lm_wind);
            this.gb_Wetter.Controls.Add(this.lm_wspd);
            this.gb_Wetter.Controls.Add(this.l_WindSpeed);
            this.gb_Wetter.Controls.Add(this.l_Wind);
            this.gb_Wetter.Controls.Add(this.l_Regen);
            this.gb_Wetter.Location = new Point(26, 287);
            this.gb_Wetter.Margin = new Padding(2);
            this.gb_Wetter.Name = "gb_Wetter";
            this.gb_Wetter.Padding = new Padding(2);
            this.gb_Wetter.Size = new Size(231, 75);
            this.gb_Wetter.TabIndex = 49;
            this.gb_Wetter.TabStop = false;
            this.gb_Wetter.Text = "Wetterstatus";
            // 
            // lm_rain
            // 
            this.lm_rain.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.lm_rain.ImageAlign = ContentAlignment.MiddleRight;
            this.lm_rain.Location = new Point(124, 52);
            this.lm_rain.Margin = new Padding(2, 0, 2, 0);
            this.lm_rain.MaximumSize = new Size(100, 14);
            this.lm_rain.MinimumSize = new Size(75, 14);
            this.lm_rain.Name = "lm_rain";
            this.lm_rain.Size = new Size(90, 14);
            this.lm_rain.TabIndex = 48;
            this.lm_rain.Text = "Aus";
            this.lm_rain.TextAlign = ContentAlignment.TopRight;
            // 
            // lm_wind
            // 
            this.lm_wind.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.lm_wind.ImageAlign = ContentAlignment.MiddleRight;
            this.lm_wind.Location = new Point(124, 38);
            this.lm_wind.Margin = new Padding(2, 0, 2, 0);
            this.lm_wind.MaximumSize = new Size(100, 14);
            this.lm_wind.MinimumSize = new Size(75, 14);
            this.lm_wind.Name = "lm_wind";
            this.lm_wind.Size = new Size(90, 14);
            this.lm_wind.TabIndex = 46;
            this.lm_wind.Text = "Aus";
            this.lm_wind.TextAlign = ContentAlignment.TopRight;
            // 
            // lm_wspd
            // 
            this.lm_wspd.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.lm_wspd.ImageAlign = ContentAlignment.MiddleRight;
            this.lm_wspd.Location = new Point(124, 24);
            this.lm_wspd.Margin = new Padding(2, 0, 2, 0);
            this.lm_wspd.MaximumSize = new Size(100, 14);
            this.lm_wspd.MinimumSize = new Size(75, 14);
            this.lm_wspd.Name = "lm_wspd";
            this.lm_wspd.Size = new Size(90, 14);
            this.lm_wspd.TabIndex = 45;
            this.lm_wspd.Text = "0.0 m/s";
            this.lm_wspd.TextAlign = ContentAlignment.TopRight;
            // 
            // l_WindSpeed
            // 
            this.l_WindSpeed.AutoSize = true;
            this.l_WindSpeed.Location = new Point(15, 24);
            this.l_WindSpeed.Margin = new Padding(2, 0, 2, 0);
            this.l_WindSpeed.Name = "l_WindSpeed";
            this.l_WindSpeed.Size = new Size(111, 13);
            this.l_WindSpeed.TabIndex = 27;
            this.l_WindSpeed.Text = "Windgeschwindigkeit:";
            // 
            // l_Wind
            // 
            this.l_Wind.AutoSize = true;
            this.l_Wind.Location = new Point(15, 38);
            this.l_Wind.Margin = new Padding(2, 0, 2, 0);
            this.l_Wind.Name = "l_Wind";
            this.l_Wind.Size = new Size(77, 13);
            this.l_Wind.TabIndex = 28;
            this.l_Wind.Text = "Zustand Wind:";
            // 
            // l_Regen
            // 
            this.l_Regen.AutoSize = true;
            this.l_Regen.Location = new Point(15, 52);
            this.l_Regen.Margin = new Padding(2, 0, 2, 0);
            this.l_Regen.Name = "l_Regen";
            this.l_Regen.Size = new Size(84, 13);
            this.l_Regen.TabIndex = 29;
            this.l_Regen.Text = "Zustand Regen:";
            // 
            // gb_Switch
            // 
            this.gb_Switch.BackColor = Color.White;
            this.gb_Switch.Controls.Add(this.lm_rkey);
            this.gb_Switch.Controls.Add(this.l_Reset);
            this.gb_Switch.Controls.Add(this.lm_ta2);
            this.gb_Switch.Controls.Add(this.lm_tz2);
            this.gb_Switch.Controls.Add(this.lm_tz1);
            this.gb_Switch.Controls.Add(this.lm_ta1);
            this.gb_Switch.Controls.Add(this.l_Lüft_A1);
            this.gb_Switch.Controls.Add(this.l_Lüft_Z1);
            this.gb_Switch.Controls.Add(this.l_Lüft_A2);
            this.gb_Switch.Controls.Add(this.l_Lüft_Z2);
            this.gb_Switch.Location = new Point(26, 366);
            this.gb_Switch.Margin = new Padding(2);
            this.gb_Switch.Name = "gb_Switch";
            this.gb_Switch.Padding = new Padding(2);
            this.gb_Switch.Size = new Size(231, 102);
            this.gb_Switch.TabIndex = 49;
            this.gb_Switch.TabStop = false;
            this.gb_Switch.Text = "Schalter";
            // 
            // lm_rkey
            // 
            this.lm_rkey.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.lm_rkey.ImageAlign = ContentAlignment.MiddleRight;
            this.lm_rkey.Location = new Point(124, 24);
            this.lm_rkey.Margin = new Padding(2, 0, 2, 0);
            this.lm_rkey.MaximumSize = new Size(100, 14);
            this.lm_rkey.MinimumSize = new Size(75, 14);
            this.lm_rkey.Name = "lm_rkey";
            this.lm_rkey.Size = new Size(90, 14);
            this.lm_rkey.TabIndex = 50;
            this.lm_rkey.Text = "Aus";
            this.lm_rkey.TextAlign = ContentAlignment.TopRight;
            // 
            // l_Reset
            // 
            this.l_Reset.AutoSize = true;
            this.l_Reset.Location = new Point(15, 24);
            this.l_Reset.Margin = new Padding(2, 0, 2, 0);
            this.l_Reset.Name = "l_Reset";
            this.l_Reset.Size = new Size(68, 13);
            this.l_Reset.TabIndex = 49;
            this.l_Reset.Text = "Reset-Taste:";
            // 
            // lm_ta2
            // 
            this.lm_ta2.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.lm_ta2.ImageAlign = ContentAlignment.MiddleRight;
            this.lm_ta2.Location = new Point(124, 66);
            this.lm_ta2.Margin = new Padding(2, 0, 2, 0);
            this.lm_ta2.MaximumSize = new Size(100, 14);
            this.lm_ta2.MinimumSize = new Size(75, 14);
            this.lm_ta2.Name = "lm_ta2";
            this.lm_ta2.Size = new Size(90, 14);
            this.lm_ta2.TabIndex = 48;
            this.lm_ta2.Text = "Aus";
            this.lm_ta2.TextAlign = ContentAlignment.TopRight;
            // 
            // lm_tz2
            // 
            this.lm_tz2.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.lm_tz2.ImageAlign = ContentAlignment.MiddleRight;
            this.lm_tz2.Location = new Point(124, 79);
            this.lm_tz2.Margin = new Padding(2, 0, 2, 0);
            this.lm_tz2.MaximumSize = new Size(100, 14);
            this.lm_tz2.MinimumSize = new Size(75, 14);
            this.lm_tz2.Name = "lm_tz2";
            this.lm_tz2.Size = new Size(90, 14);
            this.lm_tz2.TabIndex = 47;
            this.lm_tz2.Text = "Aus";
            this.lm_tz2.TextAlign = ContentAlignment.TopRight;
            // 
            // lm_tz1
            // 
            this.lm_tz1.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.lm_tz1.ImageAlign = ContentAlignment.MiddleRight;
            this.lm_tz1.Location = new Point(124, 52);
            this.lm_tz1.Margin = new Padding(2, 0, 2, 0);
            this.lm_tz1.MaximumSize = new Size(100, 14);
            this.lm_tz1.MinimumSize = new Size(75, 14);
            this.lm_tz1.Name = "lm_tz1";
            this.lm_tz1.Size = new Size(90, 14);
            this.lm_tz1.TabIndex = 46;
            this.lm_tz1.Text = "Aus";
            this.lm_tz1.TextAlign = ContentAlignment.TopRight;
            // 
            // lm_ta1
            // 
            this.lm_ta1.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.lm_ta1.ImageAlign = ContentAlignment.MiddleRight;
            this.lm_ta1.Location = new Point(124, 38);
            this.lm_ta1.Margin = new Padding(2, 0, 2, 0);
            this.lm_ta1.MaximumSize = new Size(100, 14);
            this.lm_ta1.MinimumSize = new Size(75, 14);
            this.lm_ta1.Name = "lm_ta1";
            this.lm_ta1.Size = new Size(90, 14);
            this.lm_ta1.TabIndex = 45;
            this.lm_ta1.Text = "Aus";
            this.lm_ta1.TextAlign = ContentAlignment.TopRight;
            // 
            // l_Lüft_A1
            // 
            this.l_Lüft_A1.AutoSize = true;
            this.l_Lüft_A1.Location = new Point(15, 38);
            this.l_Lüft_A1.Margin = new Padding(2, 0, 2, 0);
            this.l_Lüft_A1.Name = "l_Lüft_A1";
            this.l_Lüft_A1.Size = new Size(74, 13);
            this.l_Lüft_A1.TabIndex = 27;
            this.l_Lüft_A1.Text = "Lüftung Auf 1:";
            // 
            // l_Lüft_Z1
            // 
            this.l_Lüft_Z1.AutoSize = true;
            this.l_Lüft_Z1.Location = new Point(15, 52);
            this.l_Lüft_Z1.Margin = new Padding(2, 0, 2, 0);
            this.l_Lüft_Z1.Name = "l_Lüft_Z1";
            this.l_Lüft_Z1.Size = new Size(71, 13);
            this.l_Lüft_Z1.TabIndex = 28;
            this.l_Lüft_Z1.Text = "Lüftung Zu 1:";
            // 
            // l_Lüft_A2
            // 
            this.l_Lüft_A2.AutoSize = true;
            this.l_Lüft_A2.Location = new Point(14, 66);
            this.l_Lüft_A2.Margin = new Padding(2, 0, 2, 0);
            this.l_Lüft_A2.Name = "l_Lüft_A2";
            this.l_Lüft_A2.Size = new Size(74, 13);
            this.l_Lüft_A2.TabIndex = 29;
            this.l_Lüft_A2.Text = "Lüftung Auf 2:";
            // 
            // l_Lüft_Z2
            // 
            this.l_Lüft_Z2.AutoSize = true;
            this.l_Lüft_Z2.Location = new Point(15, 79);
            this.l_Lüft_Z2.Margin = new Padding(2, 0, 2, 0);
            this.l_Lüft_Z2.Name = "l_Lüft_Z2";
            this.l_Lüft_Z2.Size = new Size(71, 13);
            this.l_Lüft_Z2.TabIndex = 30;
            this.l_Lüft_Z2.Text = "Lüftung Zu 2:";
            // 
            // gB_AkkuL
            // 
            this.gB_AkkuL.BackColor = Color.White;
            this.gB_AkkuL.Controls.Add(this.lm_chgstat);
            this.gB_AkkuL.Controls.Add(this.l_Stat);
            this.gB_AkkuL.Location = new Point(300, 418);
            this.gB_AkkuL.Margin = new Padding(2);
            this.gB_AkkuL.Name = "gB_AkkuL";
            this.gB_AkkuL.Padding = new Padding(2);
            this.gB_AkkuL.Size = new Size(301, 50);
            this.gB_AkkuL.TabIndex = 59;
            this.gB_AkkuL.TabStop = false;
            this.gB_AkkuL.Text = "Akkuladung";
            // 
            // lm_chgstat
            // 
            this.lm_chgstat.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.lm_chgstat.ImageAlign = ContentAlignment.MiddleRight;
            this.lm_chgstat.Location = new Point(108, 27);
            this.lm_chgstat.Margin = new Padding(2, 0, 2, 0);
            this.lm_chgstat.MaximumSize = new Size(300, 14);
            this.lm_chgstat.MinimumSize = new Size(75, 14);
            this.lm_chgstat.Name = "lm_chgstat";
            this.lm_chgstat.Size = new Size(176, 14);
            this.lm_chgstat.TabIndex = 40;
            this.lm_chgstat.Text = "Aus";
            this.lm_chgstat.TextAlign = ContentAlignment.TopRight;
            // 
            // l_Stat
            // 
            this.l_Stat.AutoSize = true;
            this.l_Stat.Location = new Point(15, 27);
            this.l_Stat.Margin = new Padding(2, 0, 2, 0);
            this.l_Stat.Name = "l_Stat";
            this.l_Stat.Size = new Size(40, 13);
            this.l_Stat.TabIndex = 8;
            this.l_Stat.Text = "Status:";
            // 
            // ControlModulStatus
            // 
            this.AutoScaleDimensions = new SizeF(6F, 13F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.Controls.Add(this.gB_AkkuL);
            this.Controls.Add(this.gb_Switch);
            this.Controls.Add(this.gb_Wetter);
            this.Controls.Add(this.gb_Eingä);
            this.Controls.Add(this.gb_Störung);
            this.Controls.Add(this.gb_Ausgä);
            this.Margin = new Padding(3);
            this.Name = "ControlModulStatus";
            this.Size = new Size(630, 481);
            this.Controls.SetChildIndex(this.gb_Ausgä, 0);
            this.Controls.SetChildIndex(this.gb_Störung, 0);
            this.Controls.SetChildIndex(this.gb_Eingä, 0);
            this.Controls.SetChildIndex(this.gb_Wetter, 0);
            this.Controls.SetChildIndex(this.gb_Switch, 0);
            this.Controls.SetChildIndex(this.gB_AkkuL, 0);
            this.gb_Ausgä.ResumeLayout(false);
            this.gb_Ausgä.PerformLayout();
            this.gb_Störung.ResumeLayout(false);
            this.gb_Störung.PerformLayout();
            this.gb_Eingä.ResumeLayout(false);
            this.gb_Eingä.PerformLayout();
            this.gb_Wetter.ResumeLayout(false);
            this.gb_Wetter.PerformLayout();
            this.gb_Switch.ResumeLayout(false);
            this.gb_Switch.PerformLayout();
            this.gB_AkkuL.ResumeLayout(false);
            this.gB_AkkuL.PerformLayout();
            this.ResumeLayout(false);
        }

        #endregion
    }
}
