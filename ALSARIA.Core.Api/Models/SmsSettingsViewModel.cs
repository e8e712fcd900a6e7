/*
 * Holds the username and password for an SMS account.
 */
namespace ALSARIA.Core.Api.Models
{
    public class SmsSettingsViewModel
    {
        public string Username { get; set; }
        public string Password { get; set; }
    }
}
