/*
 * Answers configuration questions for the current user in two forms. The concrete class takes a
 * LINQ data context, and its abstract base offers the same methods over a raw SqlConnection, so
 * the argument type picks the overload. The coding-to-basic-information flag is read from the
 * configuration list held on CurrentUser. GetConfig instead queries the Configuration table on
 * each call. Both GetConfig versions turn a missing row into an empty string.
 */
using ALSARIA.Entity;
using ALSARIA.Enums;
using ALSARIA.Utility;
using System.Linq;

namespace ALSARIA.Authentication_BLL
{
    public class ConfigAuthenticationBll : ConfigAuthenticationBllCnn
    {

        public ConfigAuthenticationBll(CurrentUserView currentUser)
			: base(currentUser) { }


        public bool IsCodingToBasicInformationBasedOnOrgnization(HesabdariDBDataContext db)
        {
            // The flag comes from CurrentUser.lstConfiguration rather than from the passed
            // context, and a missing entry reads as false.
            var item = CurrentUser.lstConfiguration.FirstOrDefault(a => a.Dom_ID == (int)ConfigurationType.IsCodingToBasicInformationBasedOnOrgnization);
            if (item == null)
                return false;

            return item.Value.ToBool();
        }


        /// <summary>
        /// کدینگ برمبنای اطلاعات مالی
        /// </summary>
        public bool IsCodingBasedOnFinance(HesabdariDBDataContext db)
        {
            // Returns true for every caller, whatever context is passed.
            return true;
        }


        public string GetConfig(ConfigurationType domId, HesabdariDBDataContext db)
        {
            // A missing row gives an empty string, so callers cannot tell an absent setting from
            // one stored as empty.
            var item = db.Configurations.FirstOrDefault(a => a.Dom_ID == (int)domId);
            if (item == null)
                return string.Empty;
            return item.Value;
        }

    }





    public abstract class ConfigAuthenticationBllCnn : BLL
    {

        public ConfigAuthenticationBllCnn(CurrentUserView currentUser)
            : base(currentUser) { }


        public bool IsCodingToBasicInformationBasedOnOrgnization(System.Data.SqlClient.SqlConnection cnn)
        {
            // This is the same lookup as the context overload in the derived class; the connection
            // plays no part in the answer.
            var item = CurrentUser.lstConfiguration.FirstOrDefault(a => a.Dom_ID == (int)ConfigurationType.IsCodingToBasicInformationBasedOnOrgnization);
            if (item == null)
                return false;

            return item.Value.ToBool();
        }


        /// <summary>
        /// کدینگ برمبنای اطلاعات مالی
        /// </summary>
        public bool IsCodingBasedOnFinance(System.Data.SqlClient.SqlConnection cnn)
        {
            return true;
        }


        public string GetConfig(ConfigurationType domId, System.Data.SqlClient.SqlConnection cnn)
        {
            // Dapper binds Dom_ID as a parameter from the anonymous object and yields null when no
            // row matches, which the next check turns into an empty string.
            var item = Dapper.SqlMapper.QueryFirstOrDefault<Configuration>(cnn, "select * from Configuration where Dom_ID=@Dom_ID", new { Dom_ID = (int)domId });
            if (item == null)
                return string.Empty;

            return item.Value;
        }

    }



}
