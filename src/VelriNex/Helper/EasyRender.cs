using System.Windows.Forms;

namespace VelriNex.Helper
{
    /// <summary>
    /// Renderer of the tree view's context menu.
    /// </summary>
    public class EasyRender : ToolStripProfessionalRenderer
    {
        public EasyRender()
        {
        }
    }
}
