/*
 * Wraps one element's settings control in a tab page: the constructor picks the control by element
 * type, InserIt puts it on the page and keeps it as the culture target, and adjustCulture relabels
 * the tab and passes the culture on to that control. SetControl swaps the control later through
 * the same InserIt path.
 */
using System.Drawing;
using System.Globalization;
using System.Resources;
using System.Windows.Forms;
using VelriNex.Konfig;

namespace FENRELIX.Gui.TabPages
{
    class Eigenschaften : TabPage
    {
        public UserControl m;
        public VelriNexElements type;
        ICulture caller;
        
		public Eigenschaften(VelriNexElements type,bool small, TN_Zentrale zentrale)
		{
		    this.type = type;
			this.BackColor = Color.White;
            if (type == VelriNexElements.Motorlinie1 || type == VelriNexElements.Motorlinie2)
			{
			    m = new DriveModulEigenschaften(type,zentrale);
                if (type == VelriNexElements.Motorlinie1)
                {
                    Text = "Motorlinie1 Eigenschaften";
                }
                else
                {
                    Text = "Motorlinie2 Eigenschaften";
                }
                
			}
            if (type == VelriNexElements.Sensorlinie)
            {
                Text = "Eigenschaften";
                m = new SensorModulEigenschaften(small,zentrale);
            }
            if (type == VelriNexElements.TipTronic)
            {
                Text = "Eigenschaften";
                m = new TipTronic(type, zentrale);
            }
            // For an element type that matches none of the branches above, m stays null and
            // InserIt adds nothing.
            InserIt();
		}

        public void adjustCulture(ResourceManager rm, CultureInfo culture)
        {
            // The tab title is replaced only when the resource exists; a found text also replaces
            // the separate Motorlinie1 and Motorlinie2 titles set in the constructor.
            if (rm.GetString("TabPages.Eigenschaften.Text", culture) != null)
            {
                Text = rm.GetString("TabPages.Eigenschaften.Text", culture);
            }
            if (caller != null)
                caller.adjustCulture(rm, culture);
        }

        public UserControl GetControl()
		{
		    return m;
		}
		
		public void SetControl(UserControl u)
		{
		    m = u;
            InserIt();
		}
		
		void InserIt()
		{
		    if(m != null)
		    {
	            Controls.Clear();
                if (Text == "")
                    Text = m.ToString();
                m.Text = Text;
                AutoScroll = true;
		        Controls.Add(m);
                // The cast throws if the control does not implement ICulture.
                caller = (ICulture)m;
		    }
		}
    }
}
