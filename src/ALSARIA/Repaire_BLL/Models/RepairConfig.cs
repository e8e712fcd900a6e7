/*
 * Holds repair settings, which RepairConfigBll serializes into stored configuration.
 */
namespace ALSARIA.Repaire_BLL.Models
{
    public class RepairConfig
    {
        public bool ApplyPartsComeInSale { get; set; }
    }

}
