// The resource class of the toolbar shortcut keys (read by FrmRepairView, 103); the resource
// data is missing, so it gives no key.
using System.Windows.Forms;
using ALSARIA.Enums;

namespace ALSARIA.Resource
{
    public static class TextMessages
    {
        public static string DataNotFound => ALSARIA.Entity.FarsiMessages.GetLocalizedString("NoDataFind");

        public static Keys GetShortcut(ShortcutItem item)
        {
            return default(Keys);
        }
    }
}
