/*
 * Tree node hosting one SystemEigenschaften tab page. The constructor builds the page from the
 * small flag and controller node, adds it as the only page and localises both node and page at
 * once; the getter returns the control inside that page.
 */
using FENRELIX.Gui.TabPages;
using System.Windows.Forms;
using VelriNex.Gui;

namespace FENRELIX.Gui
{
    internal class TN_SystemEigenschaften : TN_Base
    {
        private SystemEigenschaften eig;

        public TN_SystemEigenschaften(string name, TabControl tp, bool small, TN_Zentrale zentrale) : base(name, tp)
        {
            eig = new SystemEigenschaften(small, zentrale);
            tpl.Add(eig);
            adjustCulture(MainGui.GetLangManager(), MainGui.GetCurCulture());
        }

        public UserControl GetSystemEigenschaften()
        {
            return eig.GetControl();
        }

        /// <summary>
        /// Keeps the constructor name when the s_SysEigen key is missing from the resources.
        /// </summary>
        public override void adjustCulture(System.Resources.ResourceManager rm, System.Globalization.CultureInfo culture)
        {
            if (rm.GetString("MainGui.TN_Module.s_SysEigen", culture) != null)
            {
                this.Text = rm.GetString("MainGui.TN_Module.s_SysEigen", culture);
            }
            if (eig != null)
            {
                eig.adjustCulture(rm, culture);
            }
        }
    }
}
