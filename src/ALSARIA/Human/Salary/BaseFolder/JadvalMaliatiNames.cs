// The grid column names (OtherProperty members) and the resource lookup that FrmJadvalMaliatiView reads and no file
// holds; MyResource reads the program's string resources by name (a missing entry reads as null, as in FarsiMessages).
namespace ALSARIA.Human.Salary.BaseFolder
{
    internal static class Columns
    {
        public const string ID = "ID";
        public const string Code = "Code";
        public const string Name = "Name";
        public const string Date = "TarikhSabt";
    }

    internal static class MyResource
    {
        public static string GetString(string name)
        {
            return ALSARIA.Entity.FarsiMessages.GetLocalizedString(name);
        }
    }
}
