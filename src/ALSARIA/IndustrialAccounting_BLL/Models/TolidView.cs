// A production record (تولید) as the lists show it: written from its filler, TolidDal.GetAllViewAkhzSanad.
namespace ALSARIA.IndustrialAccounting_BLL.Models
{
    public class TolidView
    {
        public int ID { get; set; }
        public int Code { get; set; }
        public int Vaziat { get; set; }
        public string VaziatString { get; set; }
        /// <summary>The user who registered the production (its matter's CodeKarbar).</summary>
        public int CodeKarbar { get; set; }
        public decimal TedadKalaErsalShodeh { get; set; }
        public decimal MablaghDastmozd { get; set; }
        public decimal MablaghSarbar { get; set; }
        public decimal TedadKalaTolidShodeh { get; set; }
        public decimal TedadKalaZayeaatTolidShodeh { get; set; }
    }
}
