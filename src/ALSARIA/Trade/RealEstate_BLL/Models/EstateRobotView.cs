/*
 * Pairs an integer ID with a FullName string and has no logic.
 */
namespace ALSARIA.Trade.RealEstate_BLL.Models
{
    public class EstateRobotView
    {
        public int ID { get; set; }
        public string FullName { get; set; }
    }
}
