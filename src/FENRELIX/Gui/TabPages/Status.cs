/*
 * Hosts a started status control on a tab page and forwards culture changes to it before
 * localizing the tab's own caption.
 */
using System.Text;
using System.Windows.Forms;
using System.Drawing;



namespace FENRELIX.Gui.TabPages
{
  class Status : TabPage
  {
    private ICulture caller = null;
    private UserControl m = null;

    internal Status(bool small, bool isLSF = false)
    {
        this.Text = "Status";

        ControlModulStatus conStatus = new ControlModulStatus(small, isLSF);
        conStatus.StartWork();
        m = conStatus;

        if (m != null)
        {

            this.Controls.Clear();
            if (this.Text == "")
            {
                this.Text = m.ToString();
            }
            m.Text = this.Text;
            m.BackColor = Color.White;
            this.AutoScroll = true;
            this.Controls.Add(m);

            this.caller = (ICulture)m;
        }
    }

    public void adjustCulture(

System.Resources.ResourceManager rm, System.Globalization.CultureInfo culture)
    {
        // Forwarding is skipped when construction left no ICulture target.
        if (caller != null)
        {
            caller.adjustCulture(rm, culture);
        }

        // A missing resource key yields null, so the caption keeps its previous value, such as the
        // default "Status".
        if (rm.GetString("TabPages.Status.Text", culture) != null)
        {
            this.Text = rm.GetString("TabPages.Status.Text", culture);
        }
        
    }
}
}
