/*
 * Mail server settings view with an int ID, type, host, username, active and SSL flags. Its Port
 * is kept as a string, not a number.
 */
namespace ALSARIA.SMS_BLL.Models
{
    public class MailServerView
    {
        public int ID { get; set; }
        public string EmailType { get; set; }
        public string Host { get; set; }
        public string Port { get; set; }
        public string Username { get; set; }
        public bool IsActive { get; set; }
        public bool EnableSsl { get; set; }
    }
}
