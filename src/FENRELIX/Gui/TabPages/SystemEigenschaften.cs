/*
 * Builds a system-properties control for the given TN_Zentrale and places it on a white, scrolling
 * tab page. Culture changes go first to the control, then to the tab caption.
 */
using System.Text;
using System.Windows.Forms;
using System.Drawing;

namespace FENRELIX.Gui.TabPages
{
    class SystemEigenschaften : TabPage
    {
        private ICulture caller = null;

        private UserControl m = null;
        public SystemEigenschaften(bool small,TN_Zentrale zentrale)
        {
            this.BackColor = System.Drawing.Color.White;
            ControlModulSystemEigenschaften con = new ControlModulSystemEigenschaften(small,zentrale);
            caller = (ICulture)con;
            m = con;
            this.Text = "System-Eigenschaften";

            con.Text = this.Text ;
            if(this.Text == "")
                this.Text = m.ToString();
            this.AutoScroll = true;
            this.Controls.Add(m);
            // StartWork runs only after the control has been added to the page, whereas the status
            // tab starts its control before adding it.
            con.StartWork();
        }
        public void adjustCulture(System.Resources.ResourceManager rm, System.Globalization.CultureInfo culture)
        {
            if (caller != null)
            {
                caller.adjustCulture(rm, culture);
            }
            // When the key is absent, GetString returns null and the caption stays unchanged.
            if (rm.GetString("TabPages.SystemEigenschaften.Text", culture) != null)
            {
                this.Text = rm.GetString("TabPages.SystemEigenschaften.Text", culture);
            }
        }
        /// <summary>
        /// Returns the hosted control so callers can reach it directly.
        /// </summary>
        public UserControl GetControl()
        {
            return m;
        }
    }
}
