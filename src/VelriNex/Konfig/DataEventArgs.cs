/*
 * Two EventArgs subclasses without members, so events raised with them pass no data besides the
 * sender.
 */
using System;

namespace VelriNex.Konfig
{
    public class DataRecievedEventArgs : EventArgs
    {
    }

    public class DataSendEventArgs : EventArgs
    {
    }
}
