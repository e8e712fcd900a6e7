/*
 * Holds one attendance device as plain auto-properties with no logic: numeric Id and Code, a title
 * and value, Dom_Title_ text fields, and connection details.
 */
using System;

namespace ALSARIA.TimeCard_BLL.Models
{
    public class AttendanceDeviceView
    {
        public Int32 Id { get; set; }
        public Int32 Code { get; set; }
        public String Title { get; set; }
        public String Value { get; set; }
        public String Dom_Title_Type { get; set; }
        public String Dom_Title_ConnectionType { get; set; }
        public String Dom_Title_Status { get; set; }
        public String IpAddress { get; set; }
        /// <summary>
        /// Port is stored as text, so nothing here checks that it is numeric.
        /// </summary>
        public String Port { get; set; }
        public String DeviceNumber { get; set; }
        public String Description { get; set; }
    }
}
