/*
 * Signs a user in for the web host: finds the active Karbar by name (and, when asked, by password)
 * and builds the CurrentUserView the controllers and HiView read. The desktop's fuller LoginBll
 * overload (organisation, counts, systems) is not needed here.
 */
using ALSARIA.Entity;
using ALSARIA.Enums;

namespace ALSARIA.Users_BLL
{
    public class LoginBll
    {
        private readonly LoginMediaType _media;

        public LoginBll(LoginMediaType media)
        {
            _media = media;
        }

        public CurrentUserView Login(string userName, string password, bool checkPassword, HesabdariDBDataContext db)
        {
            var karbar = db.Karbars.FirstOrDefault(k => k.Name == userName);
            if (karbar == null || karbar.IsActive == false)
                return null;
            if (checkPassword && karbar.Password != password)
                return null;
            return new CurrentUserView
            {
                ID = karbar.ID,
                Name = karbar.Name,
                UserName = karbar.Name,
                IsActive = karbar.IsActive ?? true,
                IsAdmin = karbar.IsAdmin == true,
                Taf_ID = karbar.Taf_ID ?? 0,
                MediaType = (int)_media,
                lstActivedSystem = new List<int>(),
                lstOrgIds = new List<int>(),
                lstUserIds = new List<int>(),
            };
        }
    }
}
