// The language provider (LangProvider.Instance["key"]) of namespace ALSARIA.Resource.Controls that 075
// frmTimeCardShiftChangeList reads its delete question from; no file holds it. Keys read the program's string resources by
// name (a missing entry reads as null, as in FarsiMessages).
namespace ALSARIA.Resource.Controls
{
    public class LangProvider
    {
        public static LangProvider Instance { get; } = new LangProvider();

        public string this[string key]
        {
            get { return ALSARIA.Entity.FarsiMessages.ResourceManager.GetString(key, ALSARIA.Entity.FarsiMessages.Culture); }
        }
    }
}
