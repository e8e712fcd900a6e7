/*
 * Holds database server connection settings: server and database names, an authentication mode
 * flag, and user credentials.
 */
namespace ALSARIA.ViewEntity
{
    public class ServerSetting
    {
        public ServerSetting()
        {
            // Every string starts empty rather than null, and Windows authentication is on by
            // default.
            ServerName = "";
            DbName = "";
            UserName = "";
            Password = "";
            IsWindowsAuthentication = true;
        }

        public string ServerName { get; set; }
        public string DbName { get; set; }
        public bool IsWindowsAuthentication { get; set; }
        public string UserName { get; set; }
        public string Password { get; set; }
    }
}
