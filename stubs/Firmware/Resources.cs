// Stands in for Firmware.dll, the firmware images bundled with the product. It holds one image,
// "VALDEVIK_7310" (VALDEVIK_7310.elf through Resources.resx), made for the stand-in control unit
// in stubs/ControlUnit. The image was written by a few lines of Python (struct.pack): an ELF32
// ARM header (file type 2 at 0x10) with two LOAD program headers, code at file offset 0x80 (the
// payload pointer at 0x38) for 0x08002000, 0x1A0 bytes (length at 0x44), and 0x20 bytes of data
// (length at 0x64); the code is 89 vector words, then the version record at file 484-487
// (patch 0, 0x13 = version 1.3, date word (25 << 9 | 5 << 5 | 12) = 12.5.2025, little-endian),
// then two Thumb "b ." handlers.
namespace Firmware
{
    public static class Resources
    {
        private static System.Resources.ResourceManager resourceManager = new System.Resources.ResourceManager("Firmware.Resources", typeof(Resources).Assembly);

        public static System.Resources.ResourceManager ResourceManager
        {
            get { return resourceManager; }
        }
    }
}
