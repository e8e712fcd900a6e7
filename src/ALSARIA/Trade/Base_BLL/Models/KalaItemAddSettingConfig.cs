/*
 * Holds a flat set of IDs, flags and one label used when adding a row. Every value starts at zero
 * or false, except VisitorLabel, which starts null. A new instance therefore has every option
 * switched off and no IDs chosen until a caller fills it in.
 */
namespace ALSARIA.Trade.Base_BLL.Models
{
    public class KalaItemAddSettingConfig
    {
        /// <summary>
        /// This and the next three ID fields default to 0, so the value alone cannot tell an unset
        /// ID from one set to 0.
        /// </summary>
        public long Taf_ID_HazinehVisitor { get; set; } = 0;
        public long Taf_ID_Takhfif { get; set; } = 0;
        public int Pro_ID_Anbar { get; set; } = 0;
        public long Taf_ID_ArzeshAfzoodeh { get; set; } = 0;
        public bool AutoTakhfif { get; set; } = false;
        public bool AutoEzafeh { get; set; } = false;
        public bool NamayeshBasteBandi1 { get; set; } = false;
        public bool NamayeshBasteBandi2 { get; set; } = false;
        public bool NamayeshToolArz { get; set; } = false;
        public bool NamayeshTakhfif { get; set; } = false;
        public bool NamayeshVisitor { get; set; } = false;
        public bool NamayeshSharhRadif { get; set; } = false;
        public bool NamayeshArzeshAfzoodeh { get; set; } = false;
        public bool NamayeshAlarmMojoodiKala { get; set; } = false;
        public bool NamayeshGheimatKamForooshAzKharid { get; set; } = false;
        public bool NamayeshAlarmHaddehSefareshKala { get; set; } = false;
        public bool AkharinForooshBeMoshtari { get; set; } = false;
        public bool AkharinKharidAzMoshtari { get; set; } = false;
        public bool NamayeshBooth { get; set; } = false;
        public bool UpdateSalePriceOfGoods { get; set; } = false;
        public bool UpdatePurchasePriceOfGoods { get; set; } = false;
        public bool ShowAttachmentOfGoods { get; set; } = false;
        /// <summary>
        /// Focus is a plain int, and no range is enforced here.
        /// </summary>
        public int Focus { get; set; } = 0;
        /// <summary>
        /// VisitorLabel has no initializer, so it is null, not an empty string, on a new instance,
        /// and readers must allow for null.
        /// </summary>
        public string VisitorLabel { get; set; }
        public bool DisableKala { get; set; } = false;
        public bool DisableAnbar { get; set; } = false;
        public bool HidePriceSection { get; set; } = false;
        public bool HideQuantitySection { get; set; } = false;
        /// <summary>
        /// ShowCarTransferPrice and ShowCarViolationPrice are separate flags, and nothing in this
        /// class makes them depend on ShowCar.
        /// </summary>
        public bool ShowCar { get; set; } = false;
        public bool ShowCarTransferPrice { get; set; } = false;
        public bool ShowCarViolationPrice { get; set; } = false;
    }
}
