// The signed-in user's settings group, which no file held; written from its caller (007 frmFactorForooshAdd.btnCode_Click
// reads the user's sale settings with GetUserSetting(name, formName, AuthenticationStatic.CurrentLinkUser)): the
// group the per-user settings stand under ("کاربر", as frmMarjooee reads them).
namespace ALSARIA.Authentication_BLL
{
    public static class AuthenticationStatic
    {
        public static string CurrentLinkUser => "کاربر";
    }
}
