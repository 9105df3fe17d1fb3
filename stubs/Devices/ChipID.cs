// Stand-in for FTChipID.ChipID, the FTDI chip-ID library. No device is attached here, so every call reports none.
namespace FTChipID
{
    public static class ChipID
    {
        public static void GetDeviceSerialNumber(int DeviceIndex, ref string buffer, int DeviceSerialNumberLength)
        {
            throw new System.IO.IOException("No FTDI device.");
        }

        public static void GetDeviceChipID(int DeviceIndex, ref int ChipIDBuffer)
        {
            throw new System.IO.IOException("No FTDI device.");
        }
    }
}
