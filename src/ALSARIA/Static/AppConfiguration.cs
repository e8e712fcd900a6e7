/*
 * Holds one process-wide AppSetting that Init completes and stores, and that App returns
 * afterwards. App is null until Init runs, and it is also null if Init was given null.
 */
using ALSARIA.ViewEntity;

namespace ALSARIA.Static
{
    public class AppConfiguration
    {
        static AppSetting appConfiguration;

        public static AppSetting App
        {
            get { return appConfiguration; }
        }

        public static void Init(AppSetting s)
        {
            if (s != null)
            {
                // A non-empty CnnHash takes priority and its decrypted text replaces any Cnn that
                // was already set.
                if (!string.IsNullOrEmpty(s.CnnHash))
                    s.Cnn = Utility.Security.Decrypt(s.CnnHash, "ENCRYPTION_KEY_PLACEHOLDER");


                // The built-in connection string is used only when neither the hash nor the caller
                // supplied one.
                if (string.IsNullOrEmpty(s.Cnn))
                    s.Cnn = @"Data Source=.;Initial Catalog=HesabdariDB;Persist Security Info=True;User ID=sa;Password=DB_PASSWORD_PLACEHOLDER;Connection Timeout=20";

                // None counts as unset and becomes EntityFramework.
                if(s.UsedConnection == Enums.UsedConnectionType.None)
                    s.UsedConnection = Enums.UsedConnectionType.EntityFramework;
            }
            appConfiguration = s;
        }

    }
}
