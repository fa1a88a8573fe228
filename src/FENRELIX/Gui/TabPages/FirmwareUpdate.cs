/*
 * Builds the firmware update tab, hosting a ControlModulFirmwareUpdate whose constructor argument
 * depends on whether Firmware.dll is present, and forwards culture changes to that control.
 */
using System.Drawing;
using System.Globalization;
using System.IO;
using System.Resources;
using System.Windows.Forms;
using VelriNex.Konfig;

namespace FENRELIX.Gui.TabPages
{
    class FirmwareUpdate : TabPage
    {
        ICulture caller;
        UserControl m;
		public FirmwareUpdate()
		{
			this.BackColor = Color.White;
            // The relative path is checked against the process's current directory; when the file
            // is missing, the control is built with true.
            if (File.Exists("Firmware.dll"))
            {
                m = new ControlModulFirmwareUpdate();
            }
            else
            {
                m = new ControlModulFirmwareUpdate(true);
            }
            Text = "Firmware Update";
            if (m != null)
            {
                if (Text == "")
                    Text = m.ToString();
                AutoScroll = true;
                Controls.Add(m);
                caller = (ICulture)m;
            }
		}
        public void adjustCulture(ResourceManager rm, CultureInfo culture)
        {
            // Keeps the fixed English title unless the resource supplies one.
            if (rm.GetString("TabPages.FirmwareUpdate.Text", culture) != null)
            {
                Text = rm.GetString("TabPages.FirmwareUpdate.Text", culture);
            }
            if (caller != null)
                caller.adjustCulture(rm, culture);
        }

        public UserControl GetControl()
        {
            return m;
        }	
    }
}
