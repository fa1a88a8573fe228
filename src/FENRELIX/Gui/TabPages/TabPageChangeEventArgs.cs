/*
 * An EventArgs subclass that carries no data of its own.
 */
using System;

namespace FENRELIX.Gui.TabPages
{
    public class TabPageChangeEventArgs : EventArgs
    {
    }
}
