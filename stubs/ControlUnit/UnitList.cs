// Stands in for the system's HID device list (HidSharp DeviceList.Local): it lists the one
// stand-in control unit. The product creates it by name from VELRINEX_DEVICES.
using System.Collections.Generic;
using HidSharp;

namespace ControlUnit
{
    public class UnitList : DeviceList
    {
        public override IEnumerable<Device> GetAllDevices()
        {
            return new Device[] { new Unit() };
        }

        public override bool AreDriversBeingInstalled
        {
            get { return false; }
        }
    }
}
