/*
 * Keeps the coding settings as one JSON string in the Configuration row whose Dom_ID is
 * CodingConfig. GetConfig deserializes that row, or builds the default settings when no row or
 * value exists. SetConfig serializes the whole view over the row and adds the row on the first
 * save. The defaults are never written by GetConfig, so they are stored only once SetConfig runs.
 */
using ALSARIA.Entity;
using ALSARIA.Enums;
using ALSARIA.Finance.Coding_BLL.Models;
using Newtonsoft.Json;
using System.Linq;

namespace ALSARIA.Finance.Coding_BLL
{
    /// <summary>
    /// تنظیمات کدینگ؛ در جدول Configuration با Dom_ID = CodingConfig نگهداری می شود
    /// </summary>
    public class CodingConfigBll : BLL
    {
        public CodingConfigBll(CurrentUserView currentUser) : base(currentUser)
        {
        }

        /// <summary>
        /// Returns the saved settings, or the default settings when none are saved yet.
        /// </summary>
        public CodingConfigurationView GetConfig(HesabdariDBDataContext db)
        {
            Configuration row = db.Configurations.FirstOrDefault(c => c.Dom_ID == (int)ConfigurationType.CodingConfig);
            // A blank value counts as no saved settings.
            if (row == null || string.IsNullOrWhiteSpace(row.Value))
                return GetDefaultConfig(db);
            return JsonConvert.DeserializeObject<CodingConfigurationView>(row.Value);
        }

        public CodingConfigurationView GetDefaultConfig(HesabdariDBDataContext db)
        {
            // The defaults use lengths 2,2,4,4 with levels 5 and 6 at 0, meaning unused, so
            // GetAccountLevelCount gives 4 for them.
            return new CodingConfigurationView
            {
                Level1_Len = 2, Level2_Len = 2, Level3_Len = 4, Level4_Len = 4, Level5_Len = 0, Level6_Len = 0,
                Level1_Name = "کل", Level2_Name = "معین", Level3_Name = "تفصیلی 1", Level4_Name = "تفصیلی 2",
                Level5_Name = "", Level6_Name = "",
                LevelSeprator = "-", DefaultCharacter = "0", RegisterSeprator = true, RegisterDefaultValue = true
            };
        }

        public bool SetConfig(CodingConfigurationView config, HesabdariDBDataContext db)
        {
            Configuration row = db.Configurations.FirstOrDefault(c => c.Dom_ID == (int)ConfigurationType.CodingConfig);
            if (row == null)
            {
                row = new Configuration { Dom_ID = (int)ConfigurationType.CodingConfig };
                db.Configurations.Add(row);
            }
            // Every setting is replaced at once, so fields missing from the view are stored as
            // their defaults.
            row.Value = JsonConvert.SerializeObject(config);
            db.SaveChanges();
            // The only return is true, and the message tells the caller the record was updated.
            res.FarsiMessage = FarsiMessages.RecordUpdated;
            return true;
        }
    }
}
