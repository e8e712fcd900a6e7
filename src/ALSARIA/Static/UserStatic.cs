/*
 * Holds the logged-in user for the whole process; SettingStatic methods check it before every
 * call.
 */
using ALSARIA.Entity;

namespace ALSARIA.Static
{
    public class UserStatic
    {
        static CurrentUserView currentUser;
        public static CurrentUserView CurrentUser { get => currentUser; set => currentUser = value; }
    }
    
}
