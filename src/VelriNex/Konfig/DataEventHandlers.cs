/*
 * Delegate signatures for handlers of data-received and data-sent events.
 */
namespace VelriNex.Konfig
{
    public delegate void DataRecievedEventHandler(object sender, DataRecievedEventArgs args);

    public delegate void DataSendEventHandler(object sender, DataSendEventArgs args);
}
