/*
 * Settings holder for reaching a device; the port and device number are kept as strings, not
 * numbers.
 */
namespace ALSARIA.TimeCard_BLL.Models
{
    public class ZKTecoConfig
    {
        public int Dom_ID_ConeectionType { get; set; }
        public string IP { get; set; }
        public string Port { get; set; }
        public string Password { get; set; }
        public string DeviceNumber { get; set; }
    }
}
