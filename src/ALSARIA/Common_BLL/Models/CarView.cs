/*
 * Carries one vehicle row as a mutable object with no logic or validation; string fields stay null
 * until set.
 */
namespace ALSARIA.Common_BLL.Models
{
    public class CarView
    {
        public int ID { get; set; }
        public int Code { get; set; }
        public long Mat_ID { get; set; }
        public string Plaque { get; set; }
        public string Taf_Title { get; set; }
        public string Kar_Title_Creator { get; set; }
        /// <summary>
        /// Held as an int rather than a DateTime, so sorting or display depends on how callers
        /// encode it.
        /// </summary>
        public int TarikhSabt { get; set; }
        public bool Selected { get; set; }
        public bool IsActive { get; set; }
    }
}
