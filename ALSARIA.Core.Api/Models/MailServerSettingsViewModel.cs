/*
 * Holds mail account credentials plus the SMTP and POP3 host, port and SSL settings, as a plain
 * settings model with no logic.
 */
namespace ALSARIA.Core.Api.Models
{
    using System.Data.SqlClient;

    public class MailServerSettingsViewModel
    {

        public string EmailAddress { get; set; }

        public string Password { get; set; }

        public string SmtpServer { get; set; }

        public string Pop3Server { get; set; }

        public int SmtpPort { get; set; }

        public int Pop3Port { get; set; }

        public bool SmtpSSLEnabled { get; set; }

        public bool Pop3SSLEnabled { get; set; }
    }
}
