namespace ALSARIA.Trade.Partner_BLL.Models
{
    /// <summary>Partner settings, kept serialized in Configuration (ConfigurationType.PartnerConfig).</summary>
    public class PartnerConfig
    {
        /// <summary>Shares are kept as percents (ProfitRate) instead of amounts (quantity × price).</summary>
        public bool IsPercent { get; set; }
    }
}
