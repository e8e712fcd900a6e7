/*
 * Two row shapes for Kala search results: ucKalaSearchAdvanceView has a Selected flag and a string
 * Code, while ucKalaSearchView has an int Code, a TechnicalCode and an int Mojoodi.
 */
using System.Web;

namespace ALSARIA.UserControls_BLL.Models
{
    public class ucKalaSearchAdvanceView
    {
        public bool Selected { set; get; }
        public int ID { set; get; }
        public string Code { set; get; }
        public string Title { set; get; }
        public string Pro_Title_Group { set; get; }
        public string Pro_Title_Unit { set; get; }
    }
    public class ucKalaSearchView
    {
        public int ID { set; get; }
        public int Code { set; get; }
        public string Title { set; get; }
        public string TechnicalCode { set; get; }
        public int Mojoodi { set; get; }
    }
}
