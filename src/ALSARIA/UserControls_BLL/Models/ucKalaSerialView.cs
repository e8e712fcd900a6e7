/*
 * One serial row for a Kala: a Mat_ID link, the serial, two pin strings, an integer StartDate and
 * a WarrantyDays count.
 */
using System.Web;

namespace ALSARIA.UserControls_BLL.Models
{
    public class ucKalaSerialView
    {
        public int ID { set; get; }
        public long Mat_ID { set; get; }
        public string Serial { set; get; }
        public string Pin1 { set; get; }
        public string Pin2 { set; get; }
        public int StartDate { set; get; }
        public int WarrantyDays { set; get; }
    }
}
