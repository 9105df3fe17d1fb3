// Stand-in for RACSControllersSDK.SerialPortDescriptor, the terminal controller SDK's description of a serial port.
namespace RACSControllersSDK
{
    public class SerialPortDescriptor
    {
        public SerialPortDescriptor(string description, string deviceName, string comPort, string serialNumber, string chipID)
        {
            DeviceName = deviceName;
            COMPort = comPort;
        }

        public string DeviceName { get; }
        public string COMPort { get; }
    }
}
