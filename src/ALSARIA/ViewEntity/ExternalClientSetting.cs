/*
 * Server, database, user and password text read by LicenceConfiguration.ConnectionString in its
 * ExternalConnection branch; all four start as empty strings.
 */
namespace ALSARIA.ViewEntity
{
    public class ExternalClientSetting
    {
        public ExternalClientSetting()
        {
            ServerName = "";
            DbName = "";
            UserName = "";
            Password = "";
        }
        public string ServerName { get; set; }
        public string DbName { get; set; }
        public string UserName { get; set; }
        public string Password { get; set; }
    }
}
