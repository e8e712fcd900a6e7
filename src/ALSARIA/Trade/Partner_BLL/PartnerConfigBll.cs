/*
 * Loads the partner settings from the Configuration row whose Dom_ID is PartnerConfig, and returns
 * default settings (IsPercent false) when the row is missing, its value is blank or
 * deserialization gives null.
 */
using System.Linq;
using ALSARIA.Entity;
using ALSARIA.Enums;
using ALSARIA.Trade.Partner_BLL.Models;

namespace ALSARIA.Trade.Partner_BLL
{
    /// <summary>Reads the partner settings row of Configuration (Dom_ID PartnerConfig); none saved = amounts.</summary>
    public class PartnerConfigBll : BLL
    {
        public PartnerConfigBll(CurrentUserView currentUser) : base(currentUser)
        {
        }

        public PartnerConfig GetConfig(HesabdariDBDataContext db)
        {
            var row = db.Configurations.FirstOrDefault(c => c.Dom_ID == (int)ConfigurationType.PartnerConfig);
            if (row == null || string.IsNullOrWhiteSpace(row.Value))
                return new PartnerConfig();
            return Utility.Common.DeserializeObject<PartnerConfig>(row.Value) ?? new PartnerConfig();
        }
    }
}
