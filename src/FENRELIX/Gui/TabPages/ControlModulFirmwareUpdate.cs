/*
 * Provides a page that rewrites the application area of a USB-connected control unit's flash and
 * can dump that area to a file. The image comes either from an embedded resource listed in
 * comboBox1 or from a file picked with bFlashSearch. bStart_Click opens it as a stream, compares
 * the version stored at offset 484 with the one the unit reports, makes a backup, and passes the
 * stream to executeFirmwareUpdate. That static method checks the header and saves eight
 * configuration words if the unit is still running its application. It then switches the unit into
 * the loader, erases page by page, writes 32-byte blocks and writes the saved words back once the
 * unit returns. Device exchanges go through the instance returned by UsbHidPort.getPortInstance,
 * which is discarded and fetched again whenever the unit changes mode.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Threading;
using System.Reflection;
using System.IO;
using System.ComponentModel;
using System.Windows.Forms;
using System.Resources;
using System.Globalization;
using FENRELIX.Helper;

namespace FENRELIX.Gui.TabPages
{
    /// <summary>
    /// Implements ICulture through adjustCulture; the update itself and the image helpers are
    /// static, so executeFirmwareUpdate can also be run without a page by passing null for both
    /// progress controls.
    /// </summary>
    internal class ControlModulFirmwareUpdate : UserControl, ICulture
    {
        /// <summary>
        /// Flash geometry in bytes and addresses: the application area starts right after the
        /// loader, at 0x8000000 + 8192 = 0x8002000, which is where the erase, write and dump loops
        /// all begin.
        /// </summary>
        private static long FLASHPAGESIZE = (1 << 10); // =1024
        private static long CORTEX_FLASHSTART = (0x8000000);
        private static long CORTEX_FLASHSIZE = (1 << 17); //= 131072
        private static long BOOTLOADERSIZE = (1 << 13); //=8192
        private static long FLASH_START_ADDRESS = CORTEX_FLASHSTART + BOOTLOADERSIZE;
        /// <summary>
        /// Read only in the constructors, so changing it shows or hides the Read Flash button only
        /// on pages created afterwards.
        /// </summary>
        internal static bool allowbootloader = false;
        /// <summary>
        /// Set by the bool constructor; makes bStart_Click always open the image from the path in
        /// textBox6 instead of the resource list.
        /// </summary>
        private bool altmode = false;
        IContainer components;
        private Label lflashPath;
        private TextBox textBox6;
        private Button bFlashSearch;
        private GroupBox gb_FW;
        private GroupBox gb_Flash;
        private Button bStart;
        private ProgressBar progressBar1;
        private Label lFlashStatus;
        private ComboBox comboBox1;
        private Label l_selfrm;
        private Button button1;
        /// <summary>
        /// Filled by adjustCulture and shown by bStart_Click when the image cannot be opened.
        /// </summary>
        private string NoFlash = "";
        private string NoFlashCaption = "";
        private string s_allFiles = "All Files";
        private string s_ElfCap = "Elf mit 0x08003000 Offset!!!!!";
        /// <summary>
        /// The progress texts and invalid-firmware messages are static because
        /// executeFirmwareUpdate is static; adjustCulture overwrites them, so one culture change
        /// affects every page.
        /// </summary>
        private static string s_ErFla = "Erasing Flash:";

        private static string s_InvalidFrm = "Invalid Firmware!";
        private static string s_InvalidFrmCap = "Firmware error.";
        private static string s_Jumptocfg = "JumpingToKonfig:";
        private string s_newfrmware = "Alle Optionen dieser Software können nur verwendet werden, wenn die Firmware der Zentrale aktualisert wird,\nSichern sie hierzu bitte ihre Einstellungen und führen sie das Update unter Firmwareupdate durch.";
        private string s_newfrmwarecap = "Neue Firmware vorhanden.";
        private string s_oldfrm = "Die bereits installierte Firmware ist neuer oder gleich\nder zu installierenden, fortfahren?";
        private string s_oldfrmCap = "veraltete Firmware";
        private static string s_PrgFla = "Programing Flash:";

        /// <summary>
        /// Resource mode: the embedded images fill comboBox1, and if listing them throws, the page
        /// switches to the path box and browse button. When the connected unit's product string
        /// matches an entry, that entry is preselected and the list stays disabled as the designer
        /// left it; any other outcome ends in the catch that enables the list, so the user must
        /// choose.
        /// </summary>
        public ControlModulFirmwareUpdate()
        {
            InitializeComponent();
            button1.Visible = allowbootloader;
            progressBar1.Visible = false;
            lFlashStatus.Visible = false;
            lFlashStatus.Text = "";
            adjustCulture(VelriNex.Gui.MainGui.GetLangManager(), VelriNex.Gui.MainGui.GetCurCulture());
            adjustLicense();
            try
            {
                this.comboBox1.Items.AddRange(getAllFirmwareFiles());
            }
            catch
            {
                this.l_selfrm.Visible = false;
                this.comboBox1.Visible = false;
                this.lflashPath.Visible = true;
                this.textBox6.Visible = true;
                this.bFlashSearch.Visible = true;
            }
            if (this.comboBox1.Items.Count > 0)
            {
                try
                {
                    // Any exception here, including one from querying the device, also ends in the
                    // catch that enables the list.
                    if (iscontained(VelriNex.Konfig.UsbHidPort.getPortInstance().SpecifiedDevice.ReturnProductString()))
                    {
                        string[] items = new string[this.comboBox1.Items.Count];
                        this.comboBox1.Items.CopyTo(items, 0);
                        // getAdequateFirmware queries the device again and returns the first entry
                        // containing the product string with spaces as underscores; iscontained
                        // has just confirmed that such an entry exists.
                        this.comboBox1.SelectedItem = getAdequateFirmware(items);
                    }
                    else
                    {
                        // Thrown only to reach the catch below, which enables the list when no
                        // entry fits the device.
                        throw new Exception("wuhu seiteneffekte");
                    }
                }
                catch
                {
                    this.comboBox1.Enabled = true;
                }
            }
        }

        /// <summary>
        /// File mode: the resource list is never filled, and the path label, text box and browse
        /// button are shown instead.
        /// </summary>
        public ControlModulFirmwareUpdate(bool val)
        {
            InitializeComponent();
            button1.Visible = allowbootloader;
            altmode = true;
            progressBar1.Visible = false;
            lFlashStatus.Visible = false;
            lFlashStatus.Text = "";
            adjustCulture(VelriNex.Gui.MainGui.GetLangManager(), VelriNex.Gui.MainGui.GetCurCulture());
            adjustLicense();
            this.l_selfrm.Visible = false;
            this.comboBox1.Visible = false;
            this.lflashPath.Visible = true;
            this.textBox6.Visible = true;
            this.bFlashSearch.Visible = true;
            if (this.comboBox1.Items.Count > 0)
            {
                try
                {
                    if (iscontained(VelriNex.Konfig.UsbHidPort.getPortInstance().SpecifiedDevice.ReturnProductString()))
                    {
                        string[] items = new string[this.comboBox1.Items.Count];
                        this.comboBox1.Items.CopyTo(items, 0);
                        this.comboBox1.SelectedItem = getAdequateFirmware(items);
                    }
                    else
                    {
                        throw new Exception("wuhu seiteneffekte");
                    }
                }
                catch
                {
                    this.comboBox1.Enabled = true;
                }
            }
        }

        /// <summary>
        /// This runs entirely on the calling UI thread, and DoEvents is what keeps the progress
        /// display repainting. A stream that fails the header check shows the invalid-firmware box,
        /// or returns silently if the type byte is wrong; either way it is closed.
        /// </summary>
        public static void executeFirmwareUpdate(Stream str, ProgressBar progressBar1 = null, Label lFlashStatus = null)
        {
            // payloadLength is set from the header; kons_temp and pws_temp stay null unless the
            // unit was running its application and its words were saved, and that null state
            // decides whether anything is written back at the end.
            int payloadLength = 0;
            ushort[] kons_temp = null;
            ushort[] pws_temp = null;
            // The time captured before any change is passed to SetSaveTime after flashing.
            uint time = VelriNex.Konfig.Konfiguration.GetTime();
            
            // Both checksums come from the configuration loaded before the update and serve as the
            // reference for the saved words; a mismatch before the save or after the reload drops
            // the affected part.
            int checksum = VelriNex.Gui.MainGui.GetMainGui().getKompaktZentrale().GetKonfig().getServiceCheckSum();
            int pwChecksum = VelriNex.Gui.MainGui.GetMainGui().getKompaktZentrale().GetKonfig().getPWCheckSum();
            Console.WriteLine(checksum + " - " + pwChecksum);
            
            //check firmwarefile
            try
            {
                // Reads the type byte at 0x10 and two little-endian 32-bit lengths at 0x44 and
                // 0x64, built from the highest byte down, so bytes 00 10 00 00 give 0x1000 = 4096.
                // The single byte at 0x38 becomes the stream position where the payload starts, so
                // only offsets up to 255 can be expressed.
                str.Seek(0x10, SeekOrigin.Begin);
                int fileType = str.ReadByte();
                byte[] buffer = new byte[4];
                str.Seek(0x044, SeekOrigin.Begin);
                str.Read(buffer, 0, 4);
                uint codeLength = buffer[3];
                codeLength <<= 8;
                codeLength += buffer[2];
                codeLength <<= 8;
                codeLength += buffer[1];
                codeLength <<= 8;
                codeLength += buffer[0];
                str.Seek(0x064, SeekOrigin.Begin);
                str.Read(buffer, 0, 4);
                uint dataLength = buffer[3];
                dataLength <<= 8;
                dataLength += buffer[2];
                dataLength <<= 8;
                dataLength += buffer[1];
                dataLength <<= 8;
                dataLength += buffer[0];
                str.Seek(0x038, SeekOrigin.Begin);
                int pointerSize = str.ReadByte();
                str.Seek(pointerSize, SeekOrigin.Begin);

                //check filetype to be binary
                if (fileType != 2)
                {
                    str.Close();
                    return;
                }
                else //assamble payloadLength
                {
                    // The sum is rounded up to whole 32-byte blocks because the write loop sends
                    // exactly 32 bytes per message: 100 becomes (100 / 32 + 1) * 32 = 128, while
                    // 96 stays 96.
                    payloadLength = (int)(codeLength + dataLength);
                    if ((payloadLength % 32) != 0)//align 32 bit
                        payloadLength = (payloadLength / 32 + 1) * 32;
                }
                Application.DoEvents();
            }
            catch (Exception e)
            {
                FENRELIX.Helper.Logging.Log(e);
                str?.Close();
                MessageBox.Show(s_InvalidFrm, s_InvalidFrmCap, MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }
            //end check firmware file

            VelriNex.Konfig.UsbHidPort port = VelriNex.Konfig.UsbHidPort.getPortInstance();

            //wait for device
            while (!port.CheckDevicePresent())
                Thread.Sleep(100);
            // Reached after the polling loop above has seen the device; that loop sleeps 100 ms
            // per try and pumps no messages, so the window does not repaint while no device is
            // attached.
            if (port.CheckDevicePresent())
            {
                // The mode in this CPU info decides whether the unit must first be switched into
                // the loader.
                VelriNex.Konfig.CPUInfo device = port.SpecifiedDevice.GetCPUInfo();
                
                // ClearZentralePart1 here, with ClearZentralePart2 and ResetLoadState at the end,
                // brackets the update on the main window.
                VelriNex.Gui.MainGui.GetMainGui().ClearZentralePart1();
                if (progressBar1 != null)
                {
                    progressBar1.Visible = true;
                    lFlashStatus.Visible = true;
                    // During erasing the bar uses flash addresses as values; both bounds are near
                    // 0x8000000 and fit in an int.
                    progressBar1.Minimum = (int)(CORTEX_FLASHSTART + BOOTLOADERSIZE);
                    progressBar1.Maximum = (int)(CORTEX_FLASHSTART + CORTEX_FLASHSIZE - BOOTLOADERSIZE);
                    progressBar1.Value = progressBar1.Minimum;
                }
                // Every command is a 38-byte buffer with its code in index 1; index 0 is left at
                // zero in each of them.
                byte[] message = new byte[38];
                // A unit running its application is sent into boot mode only by the backup step
                // below, after its words are saved. After the boot-mode command the port instance
                // is discarded and fetched again, so the wait loop below looks at a fresh handle.
                if (device.Mode == VelriNex.Konfig.SupportedModes.BootLoader && port.whichMode() != (int)VelriNex.Konfig.SupportedModes.BootLoader /*it's not in the bootmode*/)
                {
                    message = new byte[38];
                    message[1] = (byte)VelriNex.Konfig.VelriNexCommands.JumpToLoader;//enter boot_mode
                    try { port.SpecifiedDevice.SendData(message); }
                    catch { }
                    VelriNex.Konfig.UsbHidPort.KillPortInstance();
                    port = VelriNex.Konfig.UsbHidPort.getPortInstance();
                }
                //wait for device
                while (!port.CheckDevicePresent()) Thread.Sleep(100);
                if(port.CheckDevicePresent())
                    device = port.SpecifiedDevice.GetCPUInfo();
                // Runs only when the unit is still in its application. The words at indexes 20 and
                // 21 and the six at 22 to 27 are copied from the loaded configuration, backup
                // command 0xb9 is sent and its answer awaited, and then JumpToLoader is sent.
                if (device.Mode != VelriNex.Konfig.SupportedModes.BootLoader)
                {
                    //save konfig
                    #region prep konfig
                        try
                        {
                            kons_temp = new ushort[2];
                            pws_temp = new ushort[6];
                            kons_temp[0] = VelriNex.Gui.MainGui.GetMainGui().getKompaktZentrale().GetKonfig().GetKonfig()[20];
                            kons_temp[1] = VelriNex.Gui.MainGui.GetMainGui().getKompaktZentrale().GetKonfig().GetKonfig()[21];
                            pws_temp[0] = VelriNex.Gui.MainGui.GetMainGui().getKompaktZentrale().GetKonfig().GetKonfig()[22];
                            pws_temp[1] = VelriNex.Gui.MainGui.GetMainGui().getKompaktZentrale().GetKonfig().GetKonfig()[23];
                            pws_temp[2] = VelriNex.Gui.MainGui.GetMainGui().getKompaktZentrale().GetKonfig().GetKonfig()[24];
                            pws_temp[3] = VelriNex.Gui.MainGui.GetMainGui().getKompaktZentrale().GetKonfig().GetKonfig()[25];
                            pws_temp[4] = VelriNex.Gui.MainGui.GetMainGui().getKompaktZentrale().GetKonfig().GetKonfig()[26];
                            pws_temp[5] = VelriNex.Gui.MainGui.GetMainGui().getKompaktZentrale().GetKonfig().GetKonfig()[27];
                            int checksum_temp = 0;
                            for (int i = 0; i < kons_temp.Length; i++)
                                checksum_temp += kons_temp[i];
                            // On a mismatch both words become 0xffff and the reference becomes
                            // 131070, which is 2 * 65535, their new sum; the check after the
                            // reload then compares against this filler rather than the copied
                            // values.
                            if (checksum_temp != checksum)
                            {
                                for (int i = 0; i < kons_temp.Length; i++)
                                    kons_temp[i] = 0xffff;
                                checksum = 131070;
                            }
                            //restore password counter
                            checksum_temp = 0;
                            for (int i = 0; i < pws_temp.Length; i++)
                            {
                                checksum_temp += pws_temp[i];
                            }
                            // Same rule for the six password words: on a mismatch each becomes
                            // 0xffff and the reference becomes 3 * 131070 = 393210 = 6 * 65535.
                            if (checksum_temp != pwChecksum)
                            {
                                Console.WriteLine("password checksums do not match");
                                for (int i = 0; i < pws_temp.Length; i++)
                                    pws_temp[i] = 0xffff;
                                pwChecksum = (3 * 131070);
                            }
                        }
                        catch
                        {
                            // If reading the configuration throws, both groups are filled with
                            // 0xffff and both references are set as in the mismatch cases; the
                            // first two lines of the try have already allocated the arrays.
                            Console.WriteLine("An error occured");
                            for (int i = 0; i < kons_temp.Length; i++)
                                kons_temp[i] = 0xffff;
                            checksum = 131070;
                            for (int i = 0; i < pws_temp.Length; i++)
                                pws_temp[i] = 0xffff;
                            pwChecksum = (3 * 131070);
                        }
#endregion
                    message = new byte[38];
                    message[1] = 0xb9;//backup konfig
                    // The answer is awaited before the same buffer is reused for JumpToLoader,
                    // which replaces only index 1.
                    port.SpecifiedDevice.SendDataWithAnswer(message);

                    message[1] = (byte)VelriNex.Konfig.VelriNexCommands.JumpToLoader;//enter boot_mode
                    try { port.SpecifiedDevice.SendData(message); }
                    catch { }
                    VelriNex.Konfig.UsbHidPort.KillPortInstance();
                    port = VelriNex.Konfig.UsbHidPort.getPortInstance();
                }
                //wait for device
                while (!port.CheckDevicePresent()) Thread.Sleep(100);
                if (port.CheckDevicePresent())
                {
                    if (progressBar1 != null)
                    {
                        lFlashStatus.Text = s_ErFla;
                    }
                    Application.DoEvents();
                    // Erases from 0x8002000 up to, but not including, 0x8000000 + 131072 - 8192 =
                    // 0x801E000, one 1024-byte page per command: 0x1C000 / 0x400 = 112 commands,
                    // each answered before the next is sent.
                    for (uint i = (uint)(CORTEX_FLASHSTART + BOOTLOADERSIZE); i < (CORTEX_FLASHSTART + CORTEX_FLASHSIZE - BOOTLOADERSIZE); i += (uint)(FLASHPAGESIZE))
                    {
                        message = new byte[38];
                        message[1] = (byte)VelriNex.Konfig.VelriNexCommands.EraseFlash;
                        message[2] = 0x00;
                        message[3] = 0x00;
                        message[4] = 0x00;//address
                        // After three zero bytes, the page address goes big-endian into indexes 5
                        // to 8, so 0x8002000 is sent as 08 00 20 00.
                        message[5] = (byte)(i >> 24);
                        message[6] = (byte)(i << 8 >> 24);
                        message[7] = (byte)(i << 16 >> 24);
                        message[8] = (byte)(i << 24 >> 24);
                        port.SpecifiedDevice.SendDataWithAnswer(message);
                        if (progressBar1 != null)
                            progressBar1.Value = (int)(i);
                        Application.DoEvents();
                    }
                    //now flash the code
                    if (progressBar1 != null)
                    {
                        // The bar is rescaled to the write range, from the start address to start
                        // plus payloadLength.
                        progressBar1.Minimum = (int)((CORTEX_FLASHSTART + BOOTLOADERSIZE));
                        progressBar1.Maximum = (int)((CORTEX_FLASHSTART + BOOTLOADERSIZE + payloadLength));
                        progressBar1.Value = progressBar1.Minimum;
                        lFlashStatus.Text = s_PrgFla;
                    }
                    // Each pass reads the next 32 bytes from where the header check left the
                    // stream, so the payload must follow the offset read at 0x38 with no gap; a
                    // short read leaves the rest of the fresh block at zero.
                    for (uint i = (uint)(CORTEX_FLASHSTART + BOOTLOADERSIZE); i < (CORTEX_FLASHSTART + BOOTLOADERSIZE + payloadLength); i += (8 * 4))
                    {
                        byte[] buf_temp = new byte[32];
                        str.Read(buf_temp, 0, buf_temp.Length);

                        message = new byte[38];
                        message[1] = (byte)VelriNex.Konfig.VelriNexCommands.WriteFlashBlock;
                        // Only the low three bytes of the address are sent, in indexes 2 to 4, and
                        // the top byte is dropped: 0x8002000 becomes 00 20 00.
                        message[2] = (byte)(i << 8 >> 24);
                        message[3] = (byte)(i << 16 >> 24);
                        message[4] = (byte)(i << 24 >> 24);
                        int pointer = 5;
                        for (int counter = 0; counter < 8; counter++)
                        {
                            // Each of the eight 4-byte words is reversed, so file bytes 11 22 33
                            // 44 are sent as 44 33 22 11, filling indexes 5 to 36.
                            message[pointer + 0] = buf_temp[counter * 4 + 3];
                            message[pointer + 1] = buf_temp[counter * 4 + 2];
                            message[pointer + 2] = buf_temp[counter * 4 + 1];
                            message[pointer + 3] = buf_temp[counter * 4 + 0];
                            pointer += 4;
                        }

                        port.SpecifiedDevice.SendDataWithAnswer(message);

                        if (progressBar1 != null)
                            progressBar1.Value = (int)(i);
                        Application.DoEvents();
                    }
                    // The image stream is closed here once every block has been sent.
                    str.Close();
                    if (progressBar1 != null)
                    {
                        lFlashStatus.Text = s_Jumptocfg;
                        progressBar1.Minimum = 0;
                        progressBar1.Maximum = 100;
                        progressBar1.Value = 0;
                    }
                    Application.DoEvents();
                    // The buffer still holds the last command; only index 1 is replaced, with the
                    // same JumpToLoader code used to enter the loader, and a failed send is
                    // ignored.
                    message[1] = (byte)VelriNex.Konfig.VelriNexCommands.JumpToLoader;//return to kons
                    try { port.SpecifiedDevice.SendData(message); }
                    catch { }
                }
                // The handle is dropped and fetched again after flashing; the loop then waits for
                // the unit to reappear, and its mode decides between writing the words back and
                // the warning box.
                VelriNex.Konfig.UsbHidPort.KillPortInstance();
                if (progressBar1 != null)
                {
                    progressBar1.Visible = true;
                    lFlashStatus.Visible = true;
                }
                port = VelriNex.Konfig.UsbHidPort.getPortInstance();
                while (!port.CheckDevicePresent())
                    Thread.Sleep(100);
                if (port.SpecifiedDevice.GetCPUInfo().Mode != VelriNex.Konfig.SupportedModes.BootLoader)
                {
                    // True only when the backup branch ran; a unit that was already in the loader
                    // at the start skips this step.
                    if (pws_temp != null || kons_temp != null)
                    {
                        // A fresh configuration is loaded from the unit and the saved words go
                        // into indexes 20 to 27; if its checksums then differ from the references,
                        // RemoveWartung or RemovePW runs before SaveKonfig.
                        VelriNex.Konfig.Konfiguration k_temp = new VelriNex.Konfig.Konfiguration();
                        k_temp.LoadKonfig();
                        k_temp.GetKonfig()[20] = kons_temp[0];
                        k_temp.GetKonfig()[21] = kons_temp[1];
                        k_temp.GetKonfig()[22] = pws_temp[0];
                        k_temp.GetKonfig()[23] = pws_temp[1];
                        k_temp.GetKonfig()[24] = pws_temp[2];
                        k_temp.GetKonfig()[25] = pws_temp[3];
                        k_temp.GetKonfig()[26] = pws_temp[4];
                        k_temp.GetKonfig()[27] = pws_temp[5];
                        if (k_temp.getServiceCheckSum() != checksum)
                        {
                            k_temp.RemoveWartung();
                        }
                        if (k_temp.getPWCheckSum() != pwChecksum)
                        {
                            Console.WriteLine("Before saving password checksums do not match");
                            k_temp.RemovePW();
                        }
                        k_temp.SaveKonfig(true, false);
                    }
                }
                else
                {
                    MessageBox.Show("Time restore failed, still in Bootloader-Mode!");
                }
                // Runs whichever mode the unit ended in.
                VelriNex.Konfig.Konfiguration.SetSaveTime(time);
                VelriNex.Gui.MainGui.GetMainGui().ClearZentralePart2();
                VelriNex.Gui.MainGui.GetMainGui().ResetLoadState();
            }
        }

        /// <summary>
        /// Returns the first item that contains the device's product string with spaces turned into
        /// underscores, so "X Y" matches any item containing "X_Y"; returns an empty string when no
        /// item does.
        /// </summary>
        public static string getAdequateFirmware(string[] items)
        {
            string dev = VelriNex.Konfig.UsbHidPort.getPortInstance().SpecifiedDevice.ReturnProductString();

            foreach (object o in items)
            {
                if (o.ToString().Contains(dev.Replace(' ', '_')))
                    return o.ToString();
            }
            return "";
        }

        /// <summary>
        /// Enumerates the resource set for the current UI culture, creating it if needed and
        /// falling back to parent cultures.
        /// </summary>
        public static string[] getAllFirmwareFiles()
        {
            List<string> temp = new List<string>();
            ResourceSet rs = Firmware.Resources.ResourceManager.GetResourceSet(CultureInfo.CurrentUICulture, true, true);
            foreach (DictionaryEntry d in rs)
            {
                string key = (string)d.Key;
                // Only resources whose keys start with VALDEVIK_ are listed. Each entry reads as
                // key, "  -  ", version, two spaces and the build date.
                if (key.StartsWith("VALDEVIK_"))
                {
                    byte[] buf = (byte[])Firmware.Resources.ResourceManager.GetObject(key);
                    temp.Add(key + "  -  " + getAditionalInfo(buf));
                }
            }
            return temp.ToArray();
        }

        /// <summary>
        /// Sends VERSIONINFO in a 37-byte buffer and returns the device's answer unparsed.
        /// </summary>
        public static byte[] getControlUnitFirmwareVersion(VelriNex.Konfig.SpecifiedDevice device)
        {
            byte[] message = new byte[37];
            message[1] = (byte)VelriNex.Konfig.VelriNexCommands.VERSIONINFO;
            message = device.SendDataWithAnswer(message);
            return message;
        }

        /// <summary>
        /// The item text up to its first space is used as a key prefix, so "KEY  -  1.2.3 ..."
        /// searches for KEY. The first resource key that starts with it is copied into a
        /// MemoryStream rewound to 0. Returns null when no key matches; Substring throws if the
        /// text has no space.
        /// </summary>
        public static Stream getFirmwareFile(string selectedItem)
        {
            ResourceSet rs = Firmware.Resources.ResourceManager.GetResourceSet(CultureInfo.CurrentUICulture, true, true);
            foreach (DictionaryEntry d in rs)
            {
                string key = (string)d.Key;
                if (key.StartsWith(selectedItem.Substring(0,selectedItem.IndexOf(" "))))
                {
                    byte[] buf = (byte[])Firmware.Resources.ResourceManager.GetObject(key);
                    MemoryStream str = new MemoryStream();
                    str.Write(buf, 0, buf.Length);
                    str.Position = 0;
                    return str;
                }
            }
            return null;
        }

        /// <summary>
        /// Compares dotted numeric versions and returns true when the first is lower. For "1.2.3"
        /// against "1.3.0" it stops at the second part, where 2 &lt; 3, and returns true; equal
        /// versions give false. Different part counts, as in "1.2" against "1.2.0", also return
        /// true, and a non-numeric part makes int.Parse throw.
        /// </summary>
        public static bool isSmaler(string one, string two)
        {
            char[] sepa = new char[] { '.' };
            string[] oneArr = one.Split(sepa, StringSplitOptions.RemoveEmptyEntries);
            string[] twoArr = two.Split(sepa, StringSplitOptions.RemoveEmptyEntries);
            if (oneArr.Length != twoArr.Length)
                return true;

            for (int i = 0; i < oneArr.Length; i++)
            {
                if (int.Parse(oneArr[i]) < int.Parse(twoArr[i]))
                    return true;
                if (int.Parse(oneArr[i]) > int.Parse(twoArr[i]))
                    return false;
            }
            return false;

        }

        /// <summary>
        /// Texts are replaced only if the Start text exists for the culture; otherwise all of them
        /// keep their current values.
        /// </summary>
        public void adjustCulture(ResourceManager rm, CultureInfo culture)
        {
            if (rm.GetString("TabPages.ControlModulFirmwareUpdate.bStart.Text", culture) != null)
            {
                //TabPages.ControlModulFirmwareUpdate
                this.gb_FW.Text = rm.GetString("TabPages.ControlModulFirmwareUpdate.gb_FW.Text", culture);
                this.lflashPath.Text = rm.GetString("TabPages.FirmwareUpdateBase.lflashPath.Text", culture);
                this.bFlashSearch.Text = rm.GetString("TabPages.FirmwareUpdateBase.bFlashSearch.Text", culture);
                this.gb_Flash.Text = rm.GetString("TabPages.ControlModulFirmwareUpdate.gb_Flash.Text", culture);
                this.bStart.Text = rm.GetString("TabPages.ControlModulFirmwareUpdate.bStart.Text", culture);
                ControlModulFirmwareUpdate.s_ErFla = rm.GetString("TabPages.ControlModulFirmwareUpdate.s_ErFla.Text", culture);
                ControlModulFirmwareUpdate.s_PrgFla = rm.GetString("TabPages.ControlModulFirmwareUpdate.s_PrgFla.Text", culture);
                ControlModulFirmwareUpdate.s_Jumptocfg = rm.GetString("TabPages.ControlModulFirmwareUpdate.s_Jumptocfg.Text", culture);
                this.NoFlashCaption = rm.GetString("TabPages.ControlModulFirmwareUpdate.NoFlashCaption", culture);
                this.NoFlash = rm.GetString("TabPages.ControlModulFirmwareUpdate.NoFlash", culture);
                this.s_ElfCap = rm.GetString("TabPages.ControlModulFirmwareUpdate.s_ElfCap.Text", culture);
                this.s_allFiles = rm.GetString("TabPages.ControlModulFirmwareUpdate.s_allFiles.Text", culture);
                s_InvalidFrmCap = rm.GetString("TabPages.ControlModulFirmwareUpdate.s_InvalidFrmCap.Text", culture);
                s_InvalidFrm = rm.GetString("TabPages.ControlModulFirmwareUpdate.s_InvalidFrm.Text", culture);
                this.s_oldfrm = rm.GetString("TabPages.ControlModulFirmwareUpdate.s_oldfrm.Text", culture);
                this.s_oldfrmCap = rm.GetString("TabPages.ControlModulFirmwareUpdate.s_oldfrmCap.Text", culture);
                this.l_selfrm.Text = rm.GetString("TabPages.ControlModulFirmwareUpdate.l_selfrm.Text", culture);
                this.s_newfrmware = rm.GetString("TabPages.ControlModulFirmwareUpdate.s_newfrmware.Text", culture);
                this.s_newfrmwarecap = rm.GetString("TabPages.ControlModulFirmwareUpdate.s_newfrmwarecap.Text", culture);
            }
        }

        public void adjustLicense()
        {
            // Start is re-enabled first, so each call decides from scratch.
            this.bStart.Enabled = true;
            int licLevel = (int)VelriNex.ProductRegistration.Registration.CheckLic().getLicLevel();
            // Start is disabled only when the license level is below 1 and the loaded
            // configuration reports isMilera.
            if (licLevel < 1)
            {
                TN_Zentrale zent = VelriNex.Gui.MainGui.GetMainGui().getKompaktZentrale();
                if (zent != null && zent.GetKonfig() != null && zent.GetKonfig().isMilera())
                    this.bStart.Enabled = false;
            }
        }

        /// <summary>
        /// Reads bytes 484 and 485 and formats them like the version the unit reports: high nibble
        /// and low nibble of byte 485, then byte 484, so 0x12 and 5 give "1.2.5". The caller's
        /// stream position is restored afterwards.
        /// </summary>
        public string getAditionalInfo(Stream str)
        {
            long position = str.Position;
            str.Seek(484, SeekOrigin.Begin);
            byte lowDate = (byte)str.ReadByte();
            byte highDate = (byte)str.ReadByte();
            byte lowTime = (byte)str.ReadByte();
            byte highTime = (byte)str.ReadByte();
            string na = ((highDate & 0xf0) >> 4) + "." + (highDate & 0xf) + "." + (lowDate);
            str.Position = position;
            return na;
        }

        /// <summary>
        /// Uses the same matching rule as getAdequateFirmware, but over this page's list, and
        /// returns only whether a match exists.
        /// </summary>
        public bool iscontained(string dev)
        {
            foreach (object o in this.comboBox1.Items)
            {
                if (o.ToString().Contains(dev.Replace(' ', '_')))
                    return true;
            }
            return false;
        }

        /// <summary>
        /// Bytes 484 and 485 are formatted as in the Stream overload. Bytes 486 and 487 form a
        /// packed 16-bit value: bits 0 to 4 give the day, bits 5 to 8 the month, and bits 9 to 15
        /// the year minus 2000.
        /// </summary>
        private static string getAditionalInfo(byte[] aa)
        {
            //484-485 date, 486-487 time
            string rv = ((aa[485] & 0xf0) >> 4) + "." + (aa[485] & 0xf) + "." + (aa[484]);
            rv += "  " + (aa[486] & 0x1f) + "." + ((aa[486] + (aa[487] << 8)) >> 5 & 0xf) + "." + (((aa[487] & 0xFE) >> 1) + 2000);
            return rv;
        }

        /// <summary>
        /// Dumps flash from 0x8002000 up to 0x8020000 one 4-byte word per ReadFlash request,
        /// 0x1E000 / 4 = 30720 requests, using the same address layout as erasing. Answer bytes 8,
        /// 7, 6 and 5 are written in that order, and the caption shows each address in seven hex
        /// digits, such as 0x8002000.
        /// </summary>
        private void button1_Click(object sender, EventArgs e)
        {
            VelriNex.Konfig.UsbHidPort port = VelriNex.Konfig.UsbHidPort.getPortInstance();
            if (port.CheckDevicePresent())
            {
                Application.DoEvents();
                SaveFileDialog sfd = new SaveFileDialog();
                sfd.Title = "flashdump";
                sfd.Filter = "flashdunp (*.bin)|*.bin";
                sfd.Filter += "|alle Dateien (*.*)|*.*";
                sfd.InitialDirectory = FENRELIX.Helper.Path.GetMyDocumentsAppFolder();
                sfd.DefaultExt = "bin";
                if (sfd.ShowDialog() == DialogResult.OK)
                {
                    using Stream str = new FileStream(sfd.FileName, FileMode.Create, FileAccess.ReadWrite);
                    for (uint i = (uint)(CORTEX_FLASHSTART + BOOTLOADERSIZE); i < (CORTEX_FLASHSTART + CORTEX_FLASHSIZE); i += 4)
                    {
                        byte[] message = new byte[38];
                        message[1] = (byte)VelriNex.Konfig.VelriNexCommands.ReadFlash;
                        message[2] = 0x00;
                        message[3] = 0x00;
                        message[4] = 0x00;//address
                        message[5] = (byte)(i >> 24);
                        message[6] = (byte)(i << 8 >> 24);
                        message[7] = (byte)(i << 16 >> 24);
                        message[8] = (byte)(i << 24 >> 24);

                        byte[] buf = port.SpecifiedDevice.SendDataWithAnswer(message);
                        str.WriteByte(buf[8]);
                        str.WriteByte(buf[7]);
                        str.WriteByte(buf[6]);
                        str.WriteByte(buf[5]);
                        Application.DoEvents();
                        button1.Text = "0x" + i.ToString("X7");
                    }
                    str.Close();
                }
            }
        }

        /// <summary>
        /// Only stores the chosen path; loadAlt opens it when Start is pressed. Exceptions from the
        /// dialog are swallowed.
        /// </summary>
        private void bFlashSearch_Click(object sender, EventArgs e)
        {
            OpenFileDialog od = new OpenFileDialog();
            od.Title = this.s_ElfCap;
            od.Filter = "FENRELIX (*.elf)|*.elf";
            od.Filter += "|" + this.s_allFiles + " (*.*)|*.*";
            od.InitialDirectory = Environment.CurrentDirectory;
            od.DefaultExt = "elf";
            try
            {
                if (od.ShowDialog() == DialogResult.OK)
                {
                    this.textBox6.Text = od.FileName;
                }
            }
            catch { }
        }

        private void bStart_Click(object sender, EventArgs e)
        {
            Stream flash;
            // When the configuration needs a password, a cancelled dialog or a wrong password
            // returns here, before anything is sent to the unit.
            if (VelriNex.Gui.MainGui.GetMainGui().getKompaktZentrale().GetKonfig().isPWCheckNeeded())
            {
                using VelriNex.Gui.CheckPw chp = new VelriNex.Gui.CheckPw();
                if (chp.ShowDialog() == DialogResult.OK)
                {
                    if (!VelriNex.Gui.MainGui.GetMainGui().getKompaktZentrale().GetKonfig().CheckPW(chp.getPw()))
                        return;
                }
                else
                    return;
            }
            // A missing file makes loadAlt throw and shows NoFlash. loadNorm returns null when
            // nothing usable is selected; the null stream makes the version check throw silently,
            // and executeFirmwareUpdate then reports invalid firmware.
            flash = null;
            try
            {
                if (this.altmode || !this.comboBox1.Visible)
                    flash = loadAlt();
                else
                    flash = loadNorm();
            }
            catch
            {
                MessageBox.Show(NoFlash, NoFlashCaption, MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }
            //IgnoreDowngrade
            try
            {
                VelriNex.Konfig.UsbHidPort port = VelriNex.Konfig.UsbHidPort.getPortInstance();
                if (port.CheckDevicePresent())
                {
                    byte[] message = new byte[38];
                    message[1] = (byte)VelriNex.Konfig.VelriNexCommands.VERSIONINFO;//request _firmware
                    message[4] = 0x00;
                    byte[] data = port.SpecifiedDevice.SendDataWithAnswer(message);
                    // The running version is built from answer bytes 8 and 9 in the same nibble
                    // format that getAditionalInfo uses, so the two strings compare part by part.
                    string runningFHversion = ((data[8] & 0xf0) >> 4) + "." + (data[8] & 0xf) + "." + (data[9]);
                    // Asks only when isSmaler finds the image older or with a different number of
                    // parts; equal versions pass without a question. Any exception in this block
                    // skips the check, and the update continues.
                    if (isSmaler(getAditionalInfo(flash).Split(new char[] { ' ' })[0], runningFHversion))
                    {
                        if (MessageBox.Show(s_oldfrm, s_oldfrmCap, MessageBoxButtons.YesNo, MessageBoxIcon.Warning) == DialogResult.No)
                        {
                            flash.Close();
                            return;
                        }
                    }
                }
            }
            catch { }
            // The backup is made with the unit's current mode before flashing; afterwards the main
            // window's restart handler is called directly with null arguments.
            VelriNex.Konfig.CPUInfo cpuInfo = VelriNex.Konfig.UsbHidPort.getPortInstance().SpecifiedDevice.GetCPUInfo();
            VelriNex.Gui.MainGui.GetMainGui().createBackUp(cpuInfo.Mode, false);
            executeFirmwareUpdate(flash, this.progressBar1, this.lFlashStatus);
            VelriNex.Gui.MainGui.GetMainGui().anlageNeuStartenToolStripMenuItem_Click(null, null);
        }

        /// <summary>
        /// Opens the path read-only; an empty or missing path throws, which bStart_Click turns into
        /// the NoFlash message.
        /// </summary>
        private Stream loadAlt()
        {
            return new FileStream(this.textBox6.Text, FileMode.Open, FileAccess.Read);
        }

        private Stream loadNorm()
        {
            // Returns null when nothing is selected or the selected text is three characters or
            // shorter.
            if (this.comboBox1.SelectedItem != null && this.comboBox1.SelectedItem.ToString().Length > 3)
                return getFirmwareFile(this.comboBox1.SelectedItem.ToString());
            return null;
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
                components.Dispose();
            base.Dispose(disposing);
        }

        #region Component Designer generated code


        /// <summary>
        /// Designer layout: comboBox1 starts as a disabled drop-down list, and the path label, text
        /// box, browse button and Read Flash button all start hidden until the constructors change
        /// these states.
        /// </summary>
        private void InitializeComponent()
        {
            this.gb_Flash = new System.Windows.Forms.GroupBox();
            this.lFlashStatus = new System.Windows.Forms.Label();
            this.progressBar1 = new System.Windows.Forms.ProgressBar();
            this.bStart = new System.Windows.Forms.Button();
            this.gb_FW = new System.Windows.Forms.GroupBox();
            this.comboBox1 = new System.Windows.Forms.ComboBox();
            this.l_selfrm = new System.Windows.Forms.Label();
            this.lflashPath = new System.Windows.Forms.Label();
            this.textBox6 = new System.Windows.Forms.TextBox();
            this.bFlashSearch = new System.Windows.Forms.Button();
            this.button1 = new System.Windows.Forms.Button();
            this.gb_Flash.SuspendLayout();
            this.gb_FW.SuspendLayout();
            this.SuspendLayout();
            // 
            // gb_Flash
            // 
            this.gb_Flash.Controls.Add(this.button1);
            this.gb_Flash.Controls.Add(this.lFlashStatus);
            this.gb_Flash.Controls.Add(this.progressBar1);
            this.gb_Flash.Controls.Add(this.bStart);
            this.gb_Flash.Location = new System.Drawing.Point(26, 115);
            this.gb_Flash.Margin = new System.Windows.Forms.Padding(2);
            this.gb_Flash.Name = "gb_Flash";
            this.gb_Flash.Padding = new System.Windows.Forms.Padding(2);
            this.gb_Flash.Size = new System.Drawing.Size(527, 93);
            this.gb_Flash.TabIndex = 5;
            this.gb_Flash.TabStop = false;
            this.gb_Flash.Text = "betroffenen Module";
            // 
            // lFlashStatus
            // 
            this.lFlashStatus.Location = new System.Drawing.Point(15, 59);
            this.lFlashStatus.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.lFlashStatus.Name = "lFlashStatus";
            this.lFlashStatus.Size = new System.Drawing.Size(130, 32);
            this.lFlashStatus.TabIndex = 7;
            this.lFlashStatus.Text = "label1";
            // 
            // progressBar1
            // 
            this.progressBar1.Location = new System.Drawing.Point(149, 59);
            this.progressBar1.Margin = new System.Windows.Forms.Padding(2);
            this.progressBar1.Name = "progressBar1";
            this.progressBar1.Size = new System.Drawing.Size(350, 19);
            this.progressBar1.TabIndex = 6;
            // 
            // bStart
            // 
            this.bStart.Location = new System.Drawing.Point(400, 23);
            this.bStart.Margin = new System.Windows.Forms.Padding(2);
            this.bStart.Name = "bStart";
            this.bStart.Size = new System.Drawing.Size(99, 19);
            this.bStart.TabIndex = 6;
            this.bStart.Text = "Start";
            this.bStart.UseVisualStyleBackColor = true;
            this.bStart.Click += new System.EventHandler(this.bStart_Click);
            // 
            // gb_FW
            // 
            this.gb_FW.Controls.Add(this.comboBox1);
            this.gb_FW.Controls.Add(this.l_selfrm);
            this.gb_FW.Controls.Add(this.lflashPath);
            this.gb_FW.Controls.Add(this.textBox6);
            this.gb_FW.Controls.Add(this.bFlashSearch);
            this.gb_FW.Location = new System.Drawing.Point(26, 8);
            this.gb_FW.Margin = new System.Windows.Forms.Padding(2);
            this.gb_FW.Name = "gb_FW";
            this.gb_FW.Padding = new System.Windows.Forms.Padding(2);
            this.gb_FW.Size = new System.Drawing.Size(527, 91);
            this.gb_FW.TabIndex = 4;
            this.gb_FW.TabStop = false;
            this.gb_FW.Text = "Firmware-Update";
            // 
            // comboBox1
            // 
            this.comboBox1.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox1.Enabled = false;
            this.comboBox1.FormattingEnabled = true;
            this.comboBox1.Location = new System.Drawing.Point(149, 22);
            this.comboBox1.Name = "comboBox1";
            this.comboBox1.Size = new System.Drawing.Size(233, 21);
            this.comboBox1.TabIndex = 6;
            // 
            // l_selfrm
            // 
            this.l_selfrm.AutoSize = true;
            this.l_selfrm.Location = new System.Drawing.Point(15, 25);
            this.l_selfrm.Name = "l_selfrm";
            this.l_selfrm.Size = new System.Drawing.Size(103, 13);
            this.l_selfrm.TabIndex = 5;
            this.l_selfrm.Text = "selektierte Firmware:";
            // 
            // lflashPath
            // 
            this.lflashPath.AutoSize = true;
            this.lflashPath.Location = new System.Drawing.Point(15, 60);
            this.lflashPath.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.lflashPath.Name = "lflashPath";
            this.lflashPath.Size = new System.Drawing.Size(60, 13);
            this.lflashPath.TabIndex = 4;
            this.lflashPath.Text = "Pfad Flash:";
            this.lflashPath.Visible = false;
            // 
            // textBox6
            // 
            this.textBox6.Location = new System.Drawing.Point(149, 58);
            this.textBox6.Margin = new System.Windows.Forms.Padding(2);
            this.textBox6.Name = "textBox6";
            this.textBox6.Size = new System.Drawing.Size(233, 20);
            this.textBox6.TabIndex = 1;
            this.textBox6.Visible = false;
            // 
            // bFlashSearch
            // 
            this.bFlashSearch.Location = new System.Drawing.Point(400, 58);
            this.bFlashSearch.Margin = new System.Windows.Forms.Padding(2);
            this.bFlashSearch.Name = "bFlashSearch";
            this.bFlashSearch.Size = new System.Drawing.Size(99, 19);
            this.bFlashSearch.TabIndex = 0;
            this.bFlashSearch.Text = "durchsuchen ...";
            this.bFlashSearch.UseVisualStyleBackColor = true;
            this.bFlashSearch.Visible = false;
            this.bFlashSearch.Click += new System.EventHandler(this.bFlashSearch_Click);
            // 
            // button1
            // 
            this.button1.Location = new System.Drawing.Point(263, 18);
            this.button1.Name = "button1";
            this.button1.Size = new System.Drawing.Size(75, 23);
            this.button1.TabIndex = 6;
            this.button1.Text = "Read Flash";
            this.button1.UseVisualStyleBackColor = true;
            this.button1.Visible = false;
            this.button1.Click += new System.EventHandler(this.button1_Click);
            // 
            // ControlModulFirmwareUpdate
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.gb_Flash);
            this.Controls.Add(this.gb_FW);
            this.Margin = new System.Windows.Forms.Padding(2);
            this.Name = "ControlModulFirmwareUpdate";
            this.Size = new System.Drawing.Size(584, 260);
            this.gb_Flash.ResumeLayout(false);
            this.gb_FW.ResumeLayout(false);
            this.gb_FW.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion
    }
}
