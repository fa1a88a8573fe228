/*
 * Tab page that creates a ControlModulFunkRWA control, starts it with StartWork and hosts it as
 * the page's only, scrollable content. Culture changes go to that control through ICulture, and
 * then the page title is replaced from resources when the #FunkRWA key exists.
 */
using System.Windows.Forms;
using System.Resources;
using System.Globalization;



namespace FENRELIX.Gui.TabPages
{
    internal class FunkRWA : System.Windows.Forms.TabPage
    {
        #region Construction and Destruction

        private ICulture caller;
        private UserControl m;
        /// <summary>
        /// Default Constructor
        /// </summary>
        internal FunkRWA()
        {
            this.Text = "FunkRWA";
            ControlModulFunkRWA eigenschaften = new ControlModulFunkRWA();
            eigenschaften.StartWork();
            m = eigenschaften;
            if (m != null)
            {
                this.Controls.Clear();
                if (this.Text == "")
                {
                    this.Text = m.ToString();
                }
                m.Text = this.Text;
                this.AutoScroll = true;
                this.Controls.Add(m);
                // The hosted control must implement ICulture; otherwise this cast throws in the
                // constructor.
                caller = (ICulture)m;
            }
        }

        /// <summary>
        /// Updates the hosted control first, then the tab title; a missing key keeps the "FunkRWA"
        /// title.
        /// </summary>
        public void adjustCulture(ResourceManager rm, CultureInfo culture)
        {
            if (caller != null)
            {
                caller.adjustCulture(rm, culture);
            }
            if (rm.GetString("#FunkRWA", culture) != null)
            {
                this.Text = rm.GetString("#FunkRWA", culture);
            }
        }
        #endregion

    }
}
