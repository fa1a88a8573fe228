/*
 * Tree node hosting one FirmwareUpdate tab page, built and localised in the constructor; the
 * control inside the page can be read but, unlike the properties nodes, not replaced.
 */
using FENRELIX.Gui.TabPages;
using System.Windows.Forms;
using VelriNex.Gui;

namespace FENRELIX.Gui
{
    internal class TN_FirmwareUpdate : TN_Base
    {
        private FirmwareUpdate eig;

        public TN_FirmwareUpdate(string name, TabControl tp) : base(name, tp)
        {
            eig = new FirmwareUpdate();
            tpl.Add(eig);
            adjustCulture(MainGui.GetLangManager(), MainGui.GetCurCulture());
        }

        public UserControl GetFirmwareUpdate()
        {
            return eig.GetControl();
        }

        /// <summary>
        /// Uses the same resource key as the module node's firmware label, keeping the constructor
        /// name when the key is missing.
        /// </summary>
        public override void adjustCulture(System.Resources.ResourceManager rm, System.Globalization.CultureInfo culture)
        {
            if (rm.GetString("MainGui.TN_Module.s_FWUpdate", culture) != null)
            {
                this.Text = rm.GetString("MainGui.TN_Module.s_FWUpdate", culture);
            }
            if (eig != null)
            {
                eig.adjustCulture(rm, culture);
            }
        }
    }
}
