/*
 * Wraps a single Eigenschaften tab page in a tree node. The constructor builds the page from the
 * element type, adds it as the node's only page and applies the current language at once. The
 * getter and setter pass the hosted control through to that page.
 */
using FENRELIX.Gui.TabPages;
using VelriNex.Konfig;
using VelriNex.Gui;
using System.Windows.Forms;

namespace FENRELIX.Gui
{
    internal class TN_Eigenschaften : TN_Base
    {
        public Eigenschaften eig;

        public TN_Eigenschaften(string name, VelriNexElements type, TabControl tp, bool small, TN_Zentrale zentrale) : base(name, tp)
        {
            eig = new Eigenschaften(type, small, zentrale);
            tpl.Add(eig);
            adjustCulture(MainGui.GetLangManager(), MainGui.GetCurCulture());
        }

        public UserControl GetEigenschaften()
        {
            return eig.GetControl();
        }

        public void SetEigenschaften(UserControl u)
        {
            eig.SetControl(u);
        }

        /// <summary>
        /// Relabels the node only when the resource key resolves, so a missing translation keeps
        /// the name passed to the constructor; the page gets the same culture afterwards.
        /// </summary>
        public override void adjustCulture(System.Resources.ResourceManager rm, System.Globalization.CultureInfo culture)
        {
            if (rm.GetString("MainGui.TN_Module.s_Eigen", culture) != null)
            {
                this.Text = rm.GetString("MainGui.TN_Module.s_Eigen", culture);
            }
            if (eig != null)
            {
                eig.adjustCulture(rm, culture);
            }
        }
    }
}
