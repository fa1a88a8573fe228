/*
 * Enables visual styles, then runs MainGui on the STA thread until that form closes.
 */
using System;
using System.Windows.Forms;
using VelriNex.Gui;

namespace VelriNex
{
    static class Program
    {
        [STAThread]
        static void Main()
        {
            Application.EnableVisualStyles();
            Application.Run(new MainGui());
        }
    }
}
