/*
 * Holds a Persian name, an English name, an email and a national code, with no logic.
 */
namespace ALSARIA.Common_BLL.Models
{
    public class CsrModelView
    {
        public string PersianName { get; set; }
        public string EnglishName { get; set; }
        public string Email { get; set; }
        public string NationalCode { get; set; }
    }
}
