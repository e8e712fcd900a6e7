/*
 * Flat view row for a caller-ID ring that combines the ring fields with the caller's Peo_FirstName
 * and Peo_LastName.
 */
namespace ALSARIA.CallerId_BLL.Models
{
    public class CallerIdRingModelView
    {
        public int ID { get; set; }
        public long Taf_ID { get; set; }
        public string PhoneNumber { get; set; }
        public string Peo_FirstName { get; set; }
        public string Peo_LastName { get; set; }
        /// <summary>
        /// GetAllView sorts on the int TarikhSabt and SaatSabt values, not on SaatSabtString.
        /// </summary>
        public int TarikhSabt { get; set; }
        public int SaatSabt { get; set; }
        public string SaatSabtString { get; set; }
    }
}
