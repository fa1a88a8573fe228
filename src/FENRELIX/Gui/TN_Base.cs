/*
 * A tree node that owns a list of tab pages and, when shown, puts them into a shared TabControl;
 * subclasses fill the list in their constructors and override the culture hook to relabel
 * themselves.
 */
using System.Windows.Forms;

namespace FENRELIX.Gui
{
    internal class TN_Base : TreeNode, TabPages.ICulture
    {
        public TabControl parent;
        public System.Collections.Generic.List<TabPage> tpl = new System.Collections.Generic.List<TabPage>();

        public TN_Base(TabControl tp)
        {
            Text = ToString();
            parent = tp;
            SetModulColor();
        }

        public TN_Base(string name, TabControl tp)
        {
            Text = name;
            parent = tp;
            SetModulColor();
        }

        public void SetModulColor()
        {
        }

        public virtual void adjustCulture(System.Resources.ResourceManager rm, System.Globalization.CultureInfo culture)
        {
        }

        /// <summary>
        /// Clears the parent control first, so only this node's pages remain, added in list order.
        /// </summary>
        public void show()
        {
            parent.TabPages.Clear();
            foreach (TabPage tp in tpl)
            {
                parent.TabPages.Add(tp);
            }
        }
    }
}
