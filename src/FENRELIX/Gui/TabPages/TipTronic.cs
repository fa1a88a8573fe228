using System.Globalization;
using System.Resources;
using System.Windows.Forms;
using VelriNex.Konfig;

namespace FENRELIX.Gui.TabPages
{
    /// <summary>
    /// Eigenschaften-Panel des TipTronic-Moduls; die Zentrale meldet kein solches Modul, daher
    /// bleibt es leer.
    /// </summary>
    class TipTronic : UserControl, ICulture
    {
        public TipTronic(VelriNexElements type, TN_Zentrale zentrale)
        {
        }

        public void adjustCulture(ResourceManager rm, CultureInfo culture)
        {
        }
    }
}
