// Stands in for the control unit "VALDEVIK 7310" as a USB HID device. Opening it needs no
// operating-system device; every handle talks to the one static Zentrale state.
using HidSharp;

namespace ControlUnit
{
    public class Unit : HidDevice
    {
        public const int BERICHTLAENGE = 38;

        public override string GetProductName(GetStringFlags flags)
        {
            return "VALDEVIK 7310";
        }

        public override string GetFileSystemName()
        {
            return DevicePath;
        }

        public override string DevicePath
        {
            get { return "stand-in:VALDEVIK 7310"; }
        }

        public override int GetMaxInputReportLength()
        {
            return BERICHTLAENGE;
        }

        public override int GetMaxOutputReportLength()
        {
            return BERICHTLAENGE;
        }

        public override int GetMaxFeatureReportLength()
        {
            return BERICHTLAENGE;
        }

        public override int VendorID
        {
            get { return 0; }
        }

        public override int ProductID
        {
            get { return 7310; }
        }

        public override int ReleaseNumberBcd
        {
            get { return 0; }
        }

        protected override DeviceStream OpenDeviceDirectly(OpenConfiguration openConfig)
        {
            return new UnitStream(this);
        }
    }
}
