using ALSARIA.Enums;

namespace ALSARIA.Store.Base_BLL.Models
{
    /// <summary>
    /// Store settings kept serialized in the Configuration row of type StoreConfig.
    /// </summary>
    public class StoreConfig
    {
        public StorePricingType StoreType { get; set; }
    }
}
