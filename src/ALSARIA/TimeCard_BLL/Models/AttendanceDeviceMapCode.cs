namespace ALSARIA.TimeCard_BLL.Models
{
    /// <summary>
    /// Links one attendance record, by its Taf_ID, to the employment code of the employee it belongs
    /// to.
    /// </summary>
    public class AttendanceDeviceMapCode
    {
        public long Taf_ID { get; set; }
        public string EmploymentCode { get; set; }
    }
}
