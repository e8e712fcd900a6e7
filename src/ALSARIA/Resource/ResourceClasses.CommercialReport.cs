// The resource class E_Resources (the search shortcut and the journal report's data source name) that 088 FrmJournal
// reads and no file holds (its .resx is missing). Members read the program's string resources by name (a missing
// entry reads as null, as in FarsiMessages).
namespace ALSARIA.Resource
{
    public static partial class E_Resources
    {
        public static string SearchF12 { get { return ALSARIA.Entity.FarsiMessages.ResourceManager.GetString("SearchF12", ALSARIA.Entity.FarsiMessages.Culture); } }
        public static string Accounting_FactorReport { get { return ALSARIA.Entity.FarsiMessages.ResourceManager.GetString("Accounting_FactorReport", ALSARIA.Entity.FarsiMessages.Culture); } }
    }
}
