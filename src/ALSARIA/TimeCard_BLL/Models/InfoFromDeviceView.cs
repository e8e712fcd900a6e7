/*
 * Carries four caller-set values per row with no checks, and unset members stay 0 or null.
 */
namespace ALSARIA.TimeCard_BLL.Models
{
    public class InfoFromDeviceView
    {
        public int RowNumber { get; set; }
        public string ReferenceCode { get; set; }
        public int Tarikh { get; set; }
        public int Saat { get; set; }
    }
}
