/*
 * Names the connection modes for an attendance device: Lan, Usb or RJ45.
 */
namespace ALSARIA.Enums
{
    public enum AttendanceDeviceConnectionType { Lan = 1961, Usb = 1962, RJ45 = 2735 }
}
