// Helpers and texts frmDecreasePriceGroup names (DataSourceHelper, MyResources): binding a list to a combo box, and
// texts that read the program's string resources by name (a missing entry reads as null).
using System.Collections.Generic;
using System.Windows.Forms;
using ALSARIA.Entity;

namespace ALSARIA.Base.Goods
{
    internal static class DataSourceHelper
    {
        public static void SetCombobox<T>(List<T> dataSource, ComboBox combo, string valueMember, string displayMember)
        {
            combo.DataSource = dataSource;
            combo.ValueMember = valueMember;
            combo.DisplayMember = displayMember;
        }
    }

    internal static class MyResources
    {
        public static string String237 => FarsiMessages.GetLocalizedString("String237");
        public static string CannotEmptyInputs => FarsiMessages.GetLocalizedString("CannotEmptyInputs");
    }
}
