namespace ALSARIA.TimeCard_BLL.Models
{
    /// <summary>
    /// Links one attendance record, by its TafId, to the employment code of the employee it belongs
    /// to.
    /// </summary>
    public class AttendanceDeviceMapCode
    {
        public long TafId { get; set; }
        public string EmploymentCode { get; set; }
    }
}
