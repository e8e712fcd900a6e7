// The connection kind ucServerInfo compares the licence's UsedConnection with (ConnectionType.SaziGan) and no file
// holds: the connection the program's own settings (AppConfig) give, whose server and database the control shows.
using ALSARIA.Enums;

namespace ALSARIA.Users.UserControls
{
    internal static class ConnectionType
    {
        public const UsedConnectionType SaziGan = UsedConnectionType.AppSetting;
    }
}
