/*
 * Holds a single shared colour built from fixed RGB components.
 */
using System.Drawing;

namespace VelriNex.Gui
{
    /// <summary>
    /// Hausfarben
    /// </summary>
    static class AuColors
    {
        public static Color primary = Color.FromArgb(7, 105, 179);
    }
}
