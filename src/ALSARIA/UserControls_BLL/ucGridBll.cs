/*
 * Reads a user's saved grid column settings through ucGridDal. Widths and visibility use the same
 * lookup, keyed by user ID, form name and a group string built from a SettingType name plus the
 * grid name.
 */
using System.Collections.Generic;
using ALSARIA.Entity;
using ALSARIA.EntityView;
using ALSARIA.Enums;

namespace ALSARIA.UserControls_BLL
{
    public class ucGridBll : BLL
    {
        ALSARIA.UserControls_BLL.Dal.ucGridDal ucGridDal;

        public ucGridBll(CurrentUserView currentUser)
            : base(currentUser)
        {
            ucGridDal = new UserControls_BLL.Dal.ucGridDal();
        }

        public List<SettingNameValue> GetWidthColumns(string formName, string dgName, HesabdariDBDataContext db)
        {
            // With no current user there is no ID to key on, so null is returned rather than an
            // empty list.
            if (CurrentUser == null)
                return null;

            // For dgName "dgMain" the group string becomes "WidthdgMain".
            var lst = ucGridDal.GetUserSettingByGrooh(CurrentUser.ID,SettingType.Width.ToString() + dgName, formName, db);

            return lst;
        }
        public List<SettingNameValue> GetVisibleColumns(string formName, string dgName, HesabdariDBDataContext db)
        {
            if (CurrentUser == null)
                return null;
            var lst = ucGridDal.GetUserSettingByGrooh(CurrentUser.ID, SettingType.Visible.ToString() + dgName, formName, db);
            return lst;
        }
    }
}
