/*
 * Carries login-page options, and its RecoverMethod setter limits the recovery method to two
 * values.
 */
namespace ALSARIA.Core.Api.Models
{
    public class CommonSettingsViewModel
    {
        public string LoginTitle { get; set; }
        public string Version { get; set; }
        public string SignupUrl { get; set; }
        public bool UseCaptcha { get; set; }
        public bool TwoStepVerification { get; set; }
        public bool EnableRecoverPassword { get; set; }
        private string _recoverMethod;
        public string RecoverMethod
        {
            get
            {
                return _recoverMethod;
            }
            // Lower-cases the input, then stores "sms" for null or any other value; for example
            // "EMAIL" becomes "email" and "fax" becomes "sms".
            set
            {
                if (value != null)
                    value = value.ToLower();
                if (value == null || (!value.Equals("sms") && !value.Equals("email")))
                    value = "sms";
                _recoverMethod = value;
            }
        }
    }
}
