/*
 * Holds one integer, Telorance, and a set of boolean switches with no logic of their own. There
 * are three switches for price kinds (sale or purchase, rent, mortgage), ten for fields such as
 * Space, SleepCount and FloorCount, and fourteen for Dom_ and Pro_ ID fields. How each switch is
 * read is decided by the code that uses this class.
 */
namespace ALSARIA.Trade.RealEstate_BLL.Models
{
    public class RobotSetting
    {
        /// <summary>
        /// Telorance has no initializer, so it starts at 0 on a new instance.
        /// </summary>
        public int Telorance { get; set; }

        /// <summary>
        /// None of the flags has an initializer, so every switch on a new RobotSetting is false
        /// until it is set.
        /// </summary>
        public bool ApplyPurchaseOrSale { get; set; }
        public bool ApplyRent { get; set; }
        public bool ApplyMortgage { get; set; }

        public bool ApplySpace { get; set; }
        public bool ApplyFoundation { get; set; }
        public bool ApplyBuildingAge { get; set; }
        public bool ApplySleepCount { get; set; }
        public bool ApplyStore { get; set; }
        public bool ApplyParking { get; set; }
        public bool ApplyTerrace { get; set; }
        public bool ApplyFloorCount { get; set; }
        public bool ApplyFloorTotalTerrace { get; set; }
        public bool ApplyUnitInFloorCountTerrace { get; set; }


        public bool ApplyDom_ID_Type { get; set; }
        public bool ApplyPro_ID_Type { get; set; }
        public bool ApplyPro_ID_Bottom { get; set; }
        public bool ApplyPro_ID_Cabinets { get; set; }
        public bool ApplyPro_ID_Ventilation { get; set; }
        public bool ApplyPro_ID_DocumentType { get; set; }
        public bool ApplyPro_ID_FloorCovering { get; set; }
        public bool ApplyPro_ID_EstateStatus { get; set; }
        public bool ApplyPro_ID_KitchenService { get; set; }
        public bool ApplyPro_ID_BuildingStatus { get; set; }
        public bool ApplyPro_ID_Water { get; set; }
        public bool ApplyPro_ID_Electricity { get; set; }
        public bool ApplyPro_ID_Gas { get; set; }
        public bool ApplyPro_ID_Tel { get; set; }
    }
}
