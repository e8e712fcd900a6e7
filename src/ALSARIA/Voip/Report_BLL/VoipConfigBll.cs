/*
 * Stores the phone-system settings as one encrypted configuration record and reads them back, for
 * administrators only. It also builds database connection strings from the stored fields.
 * SetConfig serializes and encrypts a VoipSetting, then replaces earlier records of the
 * VoipSetting type. GetConfig reverses that path and falls back to an empty VoipSetting. Both
 * connection-string methods go through GetConfig, so they throw for non-administrators too.
 */
using System;
using ALSARIA.Entity;
using ALSARIA.Enums;
using ALSARIA.ViewEntity;
using ALSARIA.Common_BLL;
using ALSARIA.Voip.Report_BLL.Models;

namespace ALSARIA.Voip.Report_BLL
{
    public class VoipConfigBll : BLL
    {
        public VoipConfigBll(CurrentUserView currentUser) : base(currentUser)
        { }


        /// <summary>
        /// Method of set VoIP configuration
        /// </summary>
        /// <param name="entity"></param>
        /// <param name="db"></param>
        /// <returns></returns>
        public bool SetConfig(VoipSetting entity, HesabdariDBDataContext db)
        {
            // Non-administrators get a HiException carrying the shared res object with its Persian
            // message set, and nothing is written.
            if (!CurrentUser.IsAdmin)
            {
                res.FarsiMessage = "عدم دسترسی";
                throw new HiException(res);
            }

            ConfigurationNewBll configBil = new ConfigurationNewBll(CurrentUser);
            Configuration config = new Configuration();
            config.ID = configBil.FindFreeID(db);
            config.Dom_ID = (int)ConfigurationType.VoipSetting;
            config.Value = Utility.Security.Encrypt(Utility.Common.Serialize(entity));
            // Earlier records of this type are removed before the new one is added, so a repeated
            // save replaces settings rather than adding more.
            configBil.DeleteByType(ConfigurationType.VoipSetting, db);
            configBil.Add(config, db);
            return true;
        }

        /// <summary>
        /// Returns a fresh VoipSetting with default values when no record exists, when the stored
        /// value is empty, or when deserialization yields null, so callers never receive null from
        /// it.
        /// </summary>
        public VoipSetting GetConfig(HesabdariDBDataContext db)
        {
            if (!CurrentUser.IsAdmin)
            {
                res.FarsiMessage = "عدم دسترسی";
                throw new HiException(res);
            }

            ConfigurationNewBll cnfBill = new ConfigurationNewBll(CurrentUser);
            Configuration config = cnfBill.GetByType(ConfigurationType.VoipSetting, db);
            VoipSetting entity = new VoipSetting();
            if (config == null || String.IsNullOrEmpty(config.Value))
                return entity;

            // Reverses SetConfig: the stored text is decrypted first, then deserialized back to a
            // VoipSetting.
            var des = Utility.Common.DeserializeObject<VoipSetting>(Utility.Security.Decrypt(config.Value));
            if (des == null)
                return entity;

            return des;
        }

        /// <summary>
        /// Method of get MySql Connection string
        /// </summary>
        /// <param name="db"></param>
        /// <returns></returns>
        public String GetConnectionString(HesabdariDBDataContext db)
        {
            var voipConfig = GetConfig(db);
            // All four database fields must be non-empty, otherwise an empty string is returned
            // instead of a partial connection string.
            if (voipConfig == null ||
                String.IsNullOrEmpty(voipConfig.MySql_Server) ||
                String.IsNullOrEmpty(voipConfig.MySql_DataBase) ||
                String.IsNullOrEmpty(voipConfig.MySql_UserName) ||
                String.IsNullOrEmpty(voipConfig.MySql_Password))
                return String.Empty;

            // Example: server "db1", database "cdr", user "rep" and password "pw" give "Data
            // Source=db1;Initial Catalog=cdr;User ID=rep;Password=pw;".
            string strCon = String.Format("Data Source={0};Initial Catalog={1};User ID={2};Password={3};", 
                    voipConfig.MySql_Server,
                    voipConfig.MySql_DataBase,
                    voipConfig.MySql_UserName,
                    voipConfig.MySql_Password);

            return strCon;
        }

        public String GetConnectionStringReports(HesabdariDBDataContext db)
        {
            var voipConfig = GetConfig(db);
            if (voipConfig == null ||
                String.IsNullOrEmpty(voipConfig.MySql_Server) ||
                String.IsNullOrEmpty(voipConfig.MySql_DataBase) ||
                String.IsNullOrEmpty(voipConfig.MySql_UserName) ||
                String.IsNullOrEmpty(voipConfig.MySql_Password))
                return String.Empty;

            // Uses the same server and credentials as GetConnectionString, but the catalog is
            // always the fixed name "asteriskcdrdb". The configured MySql_DataBase is only checked
            // for emptiness here and is not used.
            string strCon = String.Format("Data Source={0};Initial Catalog={1};User ID={2};Password={3};",
                    voipConfig.MySql_Server,
                    "asteriskcdrdb",
                    voipConfig.MySql_UserName,
                    voipConfig.MySql_Password);

            return strCon;
        }
    }
}
