// The settings class the carwash board (ucStation) reads its font from; written from that caller.
// The setting has no default here: an unset value reads as null.
namespace ALSARIA.Trade.Carwash.Control
{
    internal sealed class MyGlobal : System.Configuration.ApplicationSettingsBase
    {
        private static readonly MyGlobal defaultInstance = (MyGlobal)Synchronized(new MyGlobal());

        public static MyGlobal Default { get { return defaultInstance; } }

        [System.Configuration.UserScopedSetting]
        public string AppFontFamily
        {
            get { return (string)this["AppFontFamily"]; }
            set { this["AppFontFamily"] = value; }
        }
    }
}
