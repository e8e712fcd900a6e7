/*
 * Process-wide static settings: app settings, common settings, licence and a current-user view.
 * They are assigned elsewhere and readable from anywhere. Authorized reads App for its mode flag,
 * login and home URLs and prefix list.
 */
using Microsoft.Extensions.Configuration;

using Microsoft.Extensions.Caching.Memory;
using ALSARIA.Entity;
using ALSARIA.Core.Api.Models;
using ALSARIA.ViewEntity;

namespace ALSARIA.Core.Api
{
    public class AppConfiguration
	{
        public static Models.AppSetting App;
        /// <summary>Title of the payment site's status pages (011); empty.</summary>
        public static string myblank = "";
        public static CommonSettingsViewModel CommonSettings;
        public static LicenceConfiguration License;
        private static CurrentUserView _CurrentUser_Free;
        public static CurrentUserView CurrentUser_Free
        {
            get { return _CurrentUser_Free; }
            set { _CurrentUser_Free = value; }
        }
	}

    
}
