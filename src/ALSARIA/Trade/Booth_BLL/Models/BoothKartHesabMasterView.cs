namespace ALSARIA.Trade.Booth_BLL.Models
{
    /// <summary>One booth's account card row (frmBoothKartHesabMaster): its sales, the payments made to it and the balance.</summary>
    public class BoothKartHesabMasterView
    {
        public int Booth_ID { get; set; }
        public int Code { get; set; }
        public string Title { get; set; }
        public long Taf_ID { get; set; }
        public decimal MablaghForoosh { get; set; }
        public decimal MablaghPardakht { get; set; }
        public decimal Mande { get; set; }
    }
}
