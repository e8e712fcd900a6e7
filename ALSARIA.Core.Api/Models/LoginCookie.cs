/*
 * Groups a token, the Sso_ID string and the current user's view object.
 */
namespace ALSARIA.Core.Api.Models
{

    public class LoginCookie
    {
        public string Token { get; set; }
        public string Sso_ID { get; set; }
        public ALSARIA.Entity.CurrentUserView CurrentUser { get; set; }
    }
}
