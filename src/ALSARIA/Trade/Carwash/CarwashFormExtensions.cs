// Members the carwash forms call on shared types that those types lack (written from the 044 callers):
// an enum's description, a toolbar shortcut from Keys, and user settings read by user id or by (name, key, type).
using System;
using System.ComponentModel;
using System.Linq;
using System.Windows.Forms;
using ALSARIA.Entity;
using ALSARIA.Static;

namespace ALSARIA.Trade.Carwash
{
    internal static class CarwashFormExtensions
    {
        public static string GetEnumDescription(this Enum value)
        {
            var field = value.GetType().GetField(value.ToString());
            var attr = field == null ? null : (DescriptionAttribute)Attribute.GetCustomAttribute(field, typeof(DescriptionAttribute));
            return attr != null ? attr.Description : value.ToString();
        }

        public static Keys TranslateShortcut(this Keys keys) => keys;

        /// <summary>The setting of this name and form saved for the user karId.</summary>
        public static Setting GetUserSetting(this SettingStatic setting, string name, string formName, int karId, HesabdariDBDataContext db)
            => db.Settings.FirstOrDefault(q => q.Name == name && q.FormName == formName && q.Kar_ID == karId);

        /// <summary>The current user's setting: key is the form name, type its group.</summary>
        public static Setting GetUserSetting(this SettingStatic setting, string name, string key, string type, HesabdariDBDataContext db)
            => setting.GetUserSetting(name, key, type, db);
    }
}
