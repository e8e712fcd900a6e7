// A courier (پیک) row of the courier list (007 frmPeikView): the OtherProperty row and its detail account.
namespace ALSARIA.Sale_BLL.Models
{
    public class PeykView
    {
        public int ID { get; set; }
        public int Code { get; set; }
        public long Taf_ID { get; set; }
        public long Taf_Code { get; set; }
        public string Taf_Title { get; set; }
    }
}
