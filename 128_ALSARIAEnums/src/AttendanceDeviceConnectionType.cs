namespace ALSARIA.Enums
{
    public enum AttendanceDeviceConnectionType { Lan = 1961, Usb = 1962 }
}
