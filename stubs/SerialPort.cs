// Stand-in for the shop's serial-port card machine (device library). No device is attached here:
// the port is never connected, and MachineTool only records the mode it was started in.
namespace Com.ServerPC2013
{
    public enum MachineType
    {
        SerialPort,
        NoSerialPort
    }

    public class SerialPortControl
    {
        public static string PortString = "";

        public bool IsConn
        {
            get { return PortString != ""; }
        }

        public static void ClosePort()
        {
            PortString = "";
        }
    }

    public static class MachineTool
    {
        public static MachineType? Mode;

        public static void Start(MachineType type)
        {
            Mode = type;
        }
    }
}
