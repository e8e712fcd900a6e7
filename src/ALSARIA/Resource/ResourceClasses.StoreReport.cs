// The resource classes ResCommonWord and ResFinance that 037 FrmSearchStoreAccount (the store report filter's picker of
// store accounting documents) reads and no file holds; members read the program's string resources by name.
namespace ALSARIA.Resource
{
    public static partial class ResCommonWord
    {
        public static string Cycle { get { return ResourceText.Get("Cycle"); } }
        public static string Code { get { return ResourceText.Get("Code"); } }
    }

    public static partial class ResFinance
    {
        public static string DocumentNumber { get { return ResourceText.Get("DocumentNumber"); } }
        public static string Description { get { return ResourceText.Get("Description"); } }
    }
}
