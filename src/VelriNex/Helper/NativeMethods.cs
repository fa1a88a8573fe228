/*
 * Groups the Win32 message codes for left and right double clicks and for the middle button's
 * down, up and double click.
 */
namespace VelriNex.Helper
{
    static class NativeMethods
    {
        /// <summary>
        /// Win32-Mausnachrichten
        /// </summary>
        public enum MouseMessages
        {
            WM_LBUTTONDBLCLK = 0x0203,
            WM_RBUTTONDBLCLK = 0x0206,
            WM_MBUTTONDOWN = 0x0207,
            WM_MBUTTONUP = 0x0208,
            WM_MBUTTONDBLCLK = 0x0209
        }
    }
}
