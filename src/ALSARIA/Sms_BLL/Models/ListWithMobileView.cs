/*
 * View model holding a receiver and a body, with TarikhSabt and SaatSabt stored as ints and
 * SaatSabtString as a string.
 */
namespace ALSARIA.SMS_BLL.Models
{
    public class ListWithMobileView
    {
        public string Receiver { get; set; }
        public string Body { get; set; }

        public int TarikhSabt { get; set; }
        public int SaatSabt { get; set; }
        public string SaatSabtString { get; set; }
    }
}
