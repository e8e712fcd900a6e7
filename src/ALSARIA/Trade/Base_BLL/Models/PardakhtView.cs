// One row of the payments grid of ucPardakht (پرداخت): the columns its grid names, filled from DaryaftPardakht rows.
namespace ALSARIA.Trade.Base_BLL.Models
{
    public class PardakhtView
    {
        public int ID { get; set; }
        public int Tarikh { get; set; }
        public decimal Mablagh { get; set; }
        public string Taf_Title_Debit { get; set; }
        public string Taf_Title_Credit { get; set; }
        public short Dom_ID_Vaziat { get; set; }
        public string Dom_Title_Vaziat { get; set; }
        public string ShomarehSanad { get; set; }
        public string Sharh { get; set; }
        public short? Dom_ID_NoeDetail { get; set; }
        public string Dom_Title_NoeDetail { get; set; }
        public int TarikhSarResidChek { get; set; }
    }
}
