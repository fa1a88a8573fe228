/*
 * Mouse clicks, the wheel and key presses on this date picker are held back behind a password
 * dialog whenever the configuration reached through the main GUI says a check is needed. A correct
 * password sets IsAllowed, and WndProc then passes input through without asking again.
 * SafeTokenHandle owns a native handle and closes it with kernel32's CloseHandle when it is
 * released.
 */
using System;
using System.Runtime.InteropServices;
using System.Security.Principal;
using Microsoft.Win32.SafeHandles;

namespace VelriNex.Helper
{
    class MyDateTimePicker : System.Windows.Forms.DateTimePicker
    {
        /// <summary>
        /// Only RecheckPW assigns this, and WndProc calls it only while the flag is false, so once
        /// true it stays true unless other code resets it.
        /// </summary>
        public Boolean IsAllowed = false;
        /// <summary>
        /// Win32 message codes for button down, up and double-click, the wheel, key down, typed
        /// characters and system keys.
        /// </summary>
        private Int32 WM_LBUTTONDOWN = 0x201;
        private Int32 WM_LBUTTONUP = 0x202;
        private Int32 WM_LBUTTONDBLCLK = 0x203;
        private Int32 WM_RBUTTONDOWN = 0x204;
        private Int32 WM_RBUTTONUP = 0x205;
        private Int32 WM_RBUTTONDBLCLK = 0x206;
        private Int32 WM_MBUTTONDOWN = 0x207;
        private Int32 WM_MBUTTONUP = 0x208;
        private Int32 WM_MBUTTONDBLCLK = 0x209;
        private Int32 WM_MOUSEWHEEL = 0x20A;
        private Int32 WM_KEYDOWN = 0x100;
        private Int32 WM_CHAR = 0x102;
        private Int32 WM_SYSKEYDOWN = 0x104;
        public MyDateTimePicker()
        {}

       
       
        public void RecheckPW()
        {
            using VelriNex.Gui.CheckPw cPW = new VelriNex.Gui.CheckPw();
            if (cPW.ShowDialog() == System.Windows.Forms.DialogResult.OK)
            {
                // A cancelled dialog leaves the flag unchanged, so it stays false.
                IsAllowed = VelriNex.Gui.MainGui.GetMainGui().getKompaktZentrale().GetKonfig().CheckPW(cPW.getPw());
            }
        }
        protected override void WndProc(ref System.Windows.Forms.Message m) //Windowsnachricht wird verarbeitet.
        {
            //Pürfen, ob eine Maustaste geklickt oder eine Taste gedrückt wird.
            if (m.Msg == WM_LBUTTONDOWN || m.Msg == WM_LBUTTONUP || m.Msg == WM_LBUTTONDBLCLK || m.Msg == WM_RBUTTONDOWN || m.Msg == WM_RBUTTONUP || m.Msg == WM_RBUTTONDBLCLK || m.Msg == WM_MBUTTONDOWN || m.Msg == WM_MBUTTONUP || m.Msg == WM_MBUTTONDBLCLK || m.Msg == WM_MOUSEWHEEL || m.Msg == WM_KEYDOWN || m.Msg == WM_CHAR || m.Msg == WM_SYSKEYDOWN)
            {

            // Mouse clicks, the wheel and typed keys go through the password check; every other
            // message goes straight to the base control.
            if (VelriNex.Gui.MainGui.GetMainGui().getKompaktZentrale().GetKonfig().isPWCheckNeeded() )
            {
                if (IsAllowed == false)
                {
                                                                      
                    this.RecheckPW();

                }

                    // Cancel or a wrong password drops the message; the button-up after a refused
                    // button-down, or the character after a refused key, asks again.
                    if (IsAllowed == false)
                    {
                        return;

                    }
              
            }
            
            }
            // Reached for non-input messages, when no check is needed, or once the password was
            // accepted.
            base.WndProc(ref m);
        }
    }

    /// <summary>
    /// Handle values zero and -1 count as invalid, so ReleaseHandle is never run for them.
    /// </summary>
    class SafeTokenHandle : SafeHandleZeroOrMinusOneIsInvalid
    {
 
        [DllImport("kernel32.dll", CharSet = CharSet.Auto, SetLastError = true)]
        [return: MarshalAs(UnmanagedType.Bool)]
        internal static extern bool CloseHandle(IntPtr handle);

        /// <summary>
        /// Passing true marks the handle as owned, so disposal or finalization calls ReleaseHandle.
        /// </summary>
        private SafeTokenHandle()
            : base(true)
        {
        }

        internal SafeTokenHandle(IntPtr handle)
            : base(true)
        {
            base.SetHandle(handle);
        }

       

        override protected bool ReleaseHandle()
        {
            // Returning false reports that closing the handle failed.
            return CloseHandle(handle);
        }
    }
}
