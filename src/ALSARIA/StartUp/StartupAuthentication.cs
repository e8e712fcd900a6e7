/*
 * Reads and writes license-related values kept in configuration. Each method builds a
 * ConfigurationBll for the current user and gets or sets one ConfigurationTypeBase entry, cast to
 * ConfigurationType, through the caller's data context. Nothing is cached, so every call goes
 * through GetConfig or SetConfig again.
 */
using ALSARIA.Configuration_BLL;
using ALSARIA.Entity;
using ALSARIA.Enums;
using ALSARIA.Static;

namespace ALSARIA.StartUp
{
    public class StartupAuthentication
    {
        public string GetHashSerialFromDb(HesabdariDBDataContext db)
        {
            string hashSerial = "";

            hashSerial = new ConfigurationBll(UserStatic.CurrentUser)
                .GetConfig((ConfigurationType)ConfigurationTypeBase.RefreshRunPassword, db);

            return hashSerial;
        }

        public string GetHashLicenseFromDb(HesabdariDBDataContext db)
        {
            string hashLicense = "";

            hashLicense = new ConfigurationBll(UserStatic.CurrentUser)
                .GetConfig((ConfigurationType)ConfigurationTypeBase.AuthenticationRunServer, db);

            return hashLicense;
        }

        /// <summary>
        /// Same lookup as GetHashLicenseFromDb, but for the AuthenticationRunClient entry.
        /// </summary>
        public string GetHashLicenseClientFromDb(HesabdariDBDataContext db)
        {
            string hashLicense = "";
            hashLicense = new ConfigurationBll(UserStatic.CurrentUser)
                .GetConfig((ConfigurationType)ConfigurationTypeBase.AuthenticationRunClient, db);

            return hashLicense;
        }

        /// <summary>
        /// Writes newHash to the same AuthenticationRunServer entry that GetHashLicenseFromDb
        /// reads, and returns true whenever SetConfig does not throw.
        /// </summary>
        public bool UpdateHashLicenseServer(string newHash, HesabdariDBDataContext db)
        {
            new ConfigurationBll(UserStatic.CurrentUser)
                .SetConfig((ConfigurationType)ConfigurationTypeBase.AuthenticationRunServer, newHash, db);


            return true;
        }
    }
}
