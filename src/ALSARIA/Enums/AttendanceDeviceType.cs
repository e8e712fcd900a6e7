/*
 * Declares one attendance device type, ZKTeco, with code 1959.
 */
namespace ALSARIA.Enums
{
    public enum AttendanceDeviceType { ZKTeco = 1959 }
}
