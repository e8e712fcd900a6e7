/*
 * Builds a Header object from the public settings in the OrgSetting group. Add and Update do no
 * work and always return true.
 */
using ALSARIA.Entity;
using ALSARIA.Utility;
using ALSARIA.Enums;

using ALSARIA.Authentication_BLL;
using Accounting;
using ALSARIA.EntityView;



namespace ALSARIA.Common_BLL
{
    public class HeaderBLL : BLL
    {
        HeaderStore rHeaderDAL = new HeaderStore();
        public HeaderBLL(CurrentUserView currentUser)
            : base(currentUser)
        {

        }


        public bool Add(Header entity)
        {
            return true;
        }

        public bool Update(Header entity)
        {
            return true;
        }

        /// <summary>
        /// Each Header field comes from its own GetPublicSetting call with a setting name, an empty
        /// second argument and the OrgSetting group. A missing setting gives an empty string.
        /// </summary>
        public Header GetByCode(int code, HesabdariDBDataContext db)
        {
            SettingsBll rSettingsBll = new SettingsBll(CurrentUser);
            Header rHeader = new Header();
            var setting = rSettingsBll.GetPublicSetting("OrgName", string.Empty, "OrgSetting", db);
            // Only Name falls back to a fixed default text when its setting is missing. The other
            // fields use string.Empty.
            rHeader.Name = setting == null ? "هیمنه" : setting.Value;

            setting = rSettingsBll.GetPublicSetting("OrgAddress", string.Empty, "OrgSetting", db);
            rHeader.Adress = setting == null ? string.Empty : setting.Value;

            setting = rSettingsBll.GetPublicSetting("OrgTel", string.Empty, "OrgSetting", db);
            rHeader.Tel = setting == null ? string.Empty : setting.Value;

            setting = rSettingsBll.GetPublicSetting("OrgEconomicCode", string.Empty, "OrgSetting", db);
            rHeader.EconomicCode = setting == null ? string.Empty : setting.Value;

            setting = rSettingsBll.GetPublicSetting("OrgNationalCode", string.Empty, "OrgSetting", db);
            rHeader.NationalCode = setting == null ? string.Empty : setting.Value;

            setting = rSettingsBll.GetPublicSetting("OrgPostalCode", string.Empty, "OrgSetting", db);
            rHeader.PostalCode = setting == null ? string.Empty : setting.Value;
            return rHeader;
        }

    }
}
