// Summary row of the goods-by-goods sales profit report (one per group), written from GozareshFrooshKalaBeKalaBll.GetListGroup.
namespace ALSARIA.CommercialReport_BLL.Models
{
    public class SoodKalaBeKalaKholase
    {
        public int Code { get; set; }
        public string Name { get; set; }
        public decimal MablaghSadereh { get; set; }
        public decimal MablaghMiangin { get; set; }
        public decimal MablaghSood { get; set; }
        public decimal MablaghArzeshAfzoodeh { get; set; }
        public decimal MablaghTakhfif { get; set; }
        public decimal MablaghVizitor { get; set; }
        public decimal MablaghSoodKhales { get; set; }
    }
}
