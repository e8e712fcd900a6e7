/*
 * Plain data holder for an education item: title, tag, body, status title, save date and time, and
 * creator name; it has no logic.
 */
using ALSARIA.Utility;

namespace ALSARIA.Help_BLL.models
{
    public class EducationView
    {
        public int ID { get; set; }
        public string Title { get; set; }
        public string Tag { get; set; }
        public string Body { get; set; }
        public string Dom_Title_Status { get; set; }
        public int TarikhSabt { get; set; }
        public string SaatSabt { get; set; }
        public string Karbar_Creator { get; set; }
    }
}
