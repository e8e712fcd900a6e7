/*
 * Stores and reads the repair settings as one serialized configuration row of type Repair, through
 * ConfigurationNewBll.
 */
using ALSARIA.Entity;
using ALSARIA.Repaire_DAL;
using ALSARIA.Utility;
using ALSARIA.Common_BLL;
using ALSARIA.Enums;
using ALSARIA.Repaire_BLL.Models;

namespace ALSARIA.Repaire_BLL
{
    public class RepairConfigBll : BLL
    {
        public RepairConfigBll(CurrentUserView currentUser) : base(currentUser) { }

        /// <summary>
        /// The new ID is found before the existing Repair rows are deleted, and then the single new
        /// row is added. Returns true unless an exception is thrown.
        /// </summary>
        public bool SetConfig(RepairConfig entity, HesabdariDBDataContext db)
        {
            ConfigurationNewBll objBll = new ConfigurationNewBll(this.CurrentUser);

            Configuration item = new Configuration();

            item.ID = objBll.FindFreeID(db);
            item.Dom_ID = (int)ConfigurationType.Repair; ;
            item.Value = ALSARIA.Utility.Common.Serialize(entity);

            objBll.DeleteByType(ConfigurationType.Repair, db);

            objBll.Add(item, db);

            return true;

        }

        public RepairConfig GetConfig(HesabdariDBDataContext db)
        {
            ConfigurationNewBll objBll = new ConfigurationNewBll(this.CurrentUser);

            Configuration item = objBll.GetByType(ConfigurationType.Repair, db);

            // ApplyPartsComeInSale defaults to true. This default is returned when no row exists,
            // when its value is null or empty, or when deserialization yields null.
            RepairConfig dataConfig = new RepairConfig();
            dataConfig.ApplyPartsComeInSale = true;

            if (item == null || string.IsNullOrEmpty(item.Value))
                return dataConfig;

            RepairConfig RepairConfiguration = ALSARIA.Utility.Common.DeserializeObject<RepairConfig >(item.Value);
            if (RepairConfiguration == null) return dataConfig;

            return RepairConfiguration;
        }





    }
}
