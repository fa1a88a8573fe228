/*
 * Represents a controller node above the module nodes. It names itself from the connected USB HID
 * device's product string when a device is present, and it stores the configuration. It reaches
 * into its child modules by fixed position to fetch their property controls, assuming Nodes[0] is
 * the sensor-line module and Nodes[1] and Nodes[2] the motor lines. Expert mode is toggled by
 * detaching and reattaching the sensor line's properties and firmware children, which two fields
 * hold while hidden.
 */
using FENRELIX.Gui.TabPages;
using VelriNex.Konfig;
using System.Windows.Forms;
using System.Resources;
using System.Globalization;
using VelriNex.Gui;

namespace FENRELIX.Gui
{
    internal class TN_Zentrale : TN_Base
    {
        private VelriNex.Konfig.Konfiguration thisKonf;
        private TN_Eigenschaften tne_back;
        private TN_FirmwareUpdate tne_back2;
        private bool mIsRealDevice = true;

        public TN_Zentrale(string suggestedName, TabControl tp, bool isRealDevice, VelriNex.Konfig.Konfiguration cfg)
            : base(suggestedName, tp)
        {
            mIsRealDevice = isRealDevice;
            // Product strings are compared in lower case; a device matching none of the three
            // strings keeps the name set by the base constructor.
            if (UsbHidPort.getPortInstance().SpecifiedDevice != null)
            {
                if (cfg.isLSF())
                {
                    Text = "LSF";
                }
                else
                {
                    if (UsbHidPort.getPortInstance().SpecifiedDevice.ReturnProductString().ToLower() == "valdevik 7310")
                    {
                        Text = "VALDEVIK 7300-0102";
                    }
                    if (UsbHidPort.getPortInstance().SpecifiedDevice.ReturnProductString().ToLower() == "valdevik 7210" ||
                        UsbHidPort.getPortInstance().SpecifiedDevice.ReturnProductString().ToLower() == "valdevik 7110")
                    {
                        Text = "VALDEVIK 7300-0101";
                    }
                }
            }
            else
            {
                Text = suggestedName;
            }
            adjustCulture(MainGui.GetLangManager(), MainGui.GetCurCulture());
            SetKonfig(cfg, isRealDevice);
        }

        /// <summary>
        /// Declared without override, so it hides the base method: callers holding a TN_Base or
        /// ICulture reference run the empty base version. Children are matched by exact runtime
        /// type, so other node types are skipped.
        /// </summary>
        public void adjustCulture(ResourceManager rm, CultureInfo culture)
        {
            foreach (TreeNode n in Nodes)
            {
                if (n.GetType() == typeof(TN_Modul))
                {
                    ((TN_Modul)n).adjustCulture(rm, culture);
                }
                else if (n.GetType() == typeof(TN_RWA))
                {
                    ((TN_RWA)n).adjustCulture(rm, culture);
                }
            }
            // The detached expert nodes are localised too, so they show the current language when
            // they are reattached.
            if (tne_back != null)
            {
                tne_back.adjustCulture(rm, culture);
            }
            if (tne_back2 != null)
            {
                tne_back2.adjustCulture(rm, culture);
            }
        }

        /// <summary>
        /// Works only when the first module's first page hosts a ControlModulStatus; any other
        /// control type makes the cast throw.
        /// </summary>
        public ControlModulStatus GetControlModulStatus()
        {
            return (ControlModulStatus)((TN_Modul)Nodes[0]).GetEigenschaften();
        }

        public VelriNex.Konfig.Konfiguration GetKonfig()
        {
            return thisKonf;
        }

        public DriveModulEigenschaften GetMotorlinie1Eigenschaften()
        {
            try
            {
                if (Nodes.Count > 0)
                {
                    return (DriveModulEigenschaften)((TN_Modul)Nodes[1]).GetEigenschaften();
                }
            }
            catch { }
            return null;
        }

        public DriveModulEigenschaften GetMotorlinie2Eigenschaften()
        {
            try
            {
                if (Nodes.Count > 0)
                {
                    return (DriveModulEigenschaften)((TN_Modul)Nodes[2]).GetEigenschaften();
                }
            }
            catch { }
            return null;
        }

        /// <summary>
        /// Three children means expert mode is on and the properties node sits at index 1;
        /// otherwise it has been detached into tne_back, which must then be set or this throws.
        /// </summary>
        public SensorModulEigenschaften GetSensorModulEigenschaften()
        {
            if (Nodes[0].Nodes.Count == 3)
            {
                return (SensorModulEigenschaften)((TN_Eigenschaften)Nodes[0].Nodes[1]).GetEigenschaften();
            }
            return (SensorModulEigenschaften)tne_back.GetEigenschaften();
        }

        public ControlModulSystemEigenschaften GetSensorModulSystemEigenschaften()
        {
            // The system-properties node is the first child only when the sensor line was built in
            // normal mode; otherwise this returns null.
            if (Nodes[0].Nodes[0] is TN_SystemEigenschaften)
            {
                return (ControlModulSystemEigenschaften)((TN_SystemEigenschaften)Nodes[0].Nodes[0]).GetSystemEigenschaften();
            }
            return null;
        }

        /// <summary>
        /// Always returns null.
        /// </summary>
        public TipTronic getTipTronic()
        {
            return null;
        }

        public bool isRealDevice()
        {
            return mIsRealDevice;
        }

        /// <summary>
        /// For a real device the new configuration simply replaces the old one; otherwise, when a
        /// previous one exists, InsertPasswordWartFrom is called on the new configuration with the
        /// old one before the swap.
        /// </summary>
        public void SetKonfig(VelriNex.Konfig.Konfiguration cfg, bool isreal)
        {
            if (isreal)
            {
                thisKonf = cfg;
                return;
            }
            else
            {
                if (thisKonf != null)
                {
                    cfg.InsertPasswordWartFrom(thisKonf);
                    thisKonf = cfg;
                }
                else
                {
                    thisKonf = cfg;
                }
            }
        }

        public void SetRealDevice(bool isreal)
        {
            mIsRealDevice = isreal;
        }

        /// <summary>
        /// Requires Nodes[0] to exist. Turning expert mode on appends the stored nodes after the
        /// system-properties node, restoring their earlier order.
        /// </summary>
        public void SwitchExpertenModus(bool on)
        {
            if (on)
            {
                if (tne_back != null)
                {
                    Nodes[0].Nodes.Add(tne_back);
                }
                if (tne_back2 != null)
                {
                    Nodes[0].Nodes.Add(tne_back2);
                }
            }
            else
            {
                // Example: a normal-mode sensor line has three children; turning expert mode off
                // leaves one, so a second off sees Count 1 and does nothing.
                if (Nodes[0].Nodes.Count > 1)
                {
                    tne_back = (TN_Eigenschaften)Nodes[0].Nodes[1];
                    tne_back2 = (TN_FirmwareUpdate)Nodes[0].Nodes[2];
                    Nodes[0].Nodes.Remove(tne_back2);
                    Nodes[0].Nodes.Remove(tne_back);
                }
            }
        }
    }
}
