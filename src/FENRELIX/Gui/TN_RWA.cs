/*
 * Tree node that creates a FunkRWA page, adds it to tpl and translates itself and the page while
 * it is being built. adjustCulture replaces the node text only when the key resolves, then passes
 * the culture on to the page.
 */
using FENRELIX.Gui.TabPages;
using System.Windows.Forms;
using VelriNex.Gui;

namespace FENRELIX.Gui
{
    /// <summary>
    /// Knoten der Funk-RWA-Taster mit ihrer Seite.
    /// </summary>
    internal class TN_RWA : TN_Base
    {
        private FunkRWA eig;

        public TN_RWA(string name, TabControl tp) : base(name, tp)
        {
            eig = new FunkRWA();
            tpl.Add(eig);
            adjustCulture(MainGui.GetLangManager(), MainGui.GetCurCulture());
        }

        public override void adjustCulture(System.Resources.ResourceManager rm, System.Globalization.CultureInfo culture)
        {
            if (rm.GetString("#FunkRWA", culture) != null)
            {
                this.Text = rm.GetString("#FunkRWA", culture);
            }
            if (eig != null)
            {
                eig.adjustCulture(rm, culture);
            }
        }
    }
}
