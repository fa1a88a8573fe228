/*
 * Finds the control unit among the HID devices and keeps it open in a lazily created shared port
 * object until KillPortInstance drops both. SpecifiedDevice wraps the opened stream, padding or
 * cutting every command to a 38-byte report. SendDataWithAnswer holds the device lock over both
 * the write and the read, so one thread cannot take another's answer. CheckDevicePresent must
 * succeed before SpecifiedDevice or whichMode is used.
 */
using System;
using HidSharp;

namespace VelriNex.Konfig
{
    enum SupportedModes
    {
        Application,
        BootLoader
    }

    class CPUInfo
    {
        public SupportedModes Mode;
    }

    /// <summary>
    /// Verbindung zur Zentrale über USB-HID. VELRINEX_DEVICES kann den Typnamen einer anderen
    /// HidSharp-DeviceList angeben, sonst werden die HID-Geräte des Systems durchsucht.
    /// </summary>
    class UsbHidPort
    {
        private static UsbHidPort instance;
        /// <summary>
        /// Stays null until CheckDevicePresent finds a matching device, and the SpecifiedDevice
        /// property returns it as is.
        /// </summary>
        private SpecifiedDevice device;

        public static UsbHidPort getPortInstance()
        {
            if (instance == null)
            {
                instance = new UsbHidPort();
            }
            return instance;
        }

        /// <summary>
        /// Schließt die Verbindung; der nächste getPortInstance-Aufruf sucht die Zentrale neu.
        /// </summary>
        public static void KillPortInstance()
        {
            if (instance != null && instance.device != null)
            {
                instance.device.Close();
            }
            instance = null;
        }

        public SpecifiedDevice SpecifiedDevice
        {
            get { return device; }
        }

        public bool CheckDevicePresent()
        {
            // Searches only while no device is held; once one is found, later calls return true
            // without asking the system again.
            if (device == null)
            {
                try
                {
                    string liste = Environment.GetEnvironmentVariable("VELRINEX_DEVICES");
                    // Type.GetType with throwOnError set and Activator.CreateInstance need a
                    // resolvable type with a public parameterless constructor. Any exception,
                    // including one while reading a product name, is logged and ends the search
                    // with false.
                    DeviceList devices = string.IsNullOrEmpty(liste) ? DeviceList.Local : (DeviceList)Activator.CreateInstance(Type.GetType(liste, true));
                    foreach (HidDevice d in devices.GetHidDevices())
                    {
                        if (d.GetProductName().StartsWith("VALDEVIK"))
                        {
                            // The first device whose product name starts with the prefix wins and
                            // is opened here.
                            device = new SpecifiedDevice(d);
                            break;
                        }
                    }
                }
                catch (Exception e)
                {
                    FENRELIX.Helper.Logging.Log(e);
                }
            }
            return device != null;
        }

        public int whichMode()
        {
            byte[] message = new byte[38];
            message[1] = (byte)VelriNexCommands.WhichMode;
            // The mode is byte 2 of the answer.
            return device.SendDataWithAnswer(message)[2];
        }
    }

    /// <summary>
    /// Die geöffnete Zentrale. Jeder Bericht hat 38 Bytes: [0] Report-ID 0, [1] Befehl.
    /// </summary>
    class SpecifiedDevice
    {
        private const int BERICHTLAENGE = 38;
        private HidDevice device;
        private HidStream stream;

        public SpecifiedDevice(HidDevice device)
        {
            this.device = device;
            stream = device.Open();
            // A read with no incoming report gives up after 2000 ms instead of blocking.
            stream.ReadTimeout = 2000;
        }

        public string ReturnProductString()
        {
            return device.GetProductName();
        }

        public void SendData(byte[] data)
        {
            byte[] bericht = new byte[BERICHTLAENGE];
            // Shorter data is zero-padded to 38 bytes, and longer data is cut off.
            Array.Copy(data, bericht, Math.Min(data.Length, BERICHTLAENGE));
            lock (this)
            {
                stream.Write(bericht);
            }
        }

        /// <summary>
        /// Sendet einen Bericht und liefert den nächsten Eingangsbericht; gesperrt, damit die
        /// Abfrage-Threads keine fremden Antworten lesen.
        /// </summary>
        public byte[] SendDataWithAnswer(byte[] data)
        {
            // Monitor locks are re-entrant, so SendData can take this lock again inside.
            lock (this)
            {
                SendData(data);
                return stream.Read();
            }
        }

        public CPUInfo GetCPUInfo()
        {
            byte[] message = new byte[38];
            message[1] = (byte)VelriNexCommands.CPU_Info;
            // Byte 6 equal to 1 means boot loader, and any other value counts as application.
            return new CPUInfo { Mode = SendDataWithAnswer(message)[6] == 1 ? SupportedModes.BootLoader : SupportedModes.Application };
        }

        public void Close()
        {
            stream.Close();
        }
    }
}
