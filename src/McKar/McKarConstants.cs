// The restriction names (Mahdoodiat, operation group Showgozareshforooshroozaneh) that the daily sales report
// (FrmGozareshForooshRoozaneh) checks its Show and Print buttons against; no file holds them: each is its own name,
// the name of its operation row (128 enum Showgozareshforooshroozaneh, seeded into AmaliateSystem by generate.py).
namespace McKar
{
    internal static class Constants
    {
        internal static class Id
        {
            internal const string ForooshRezNamayeshGozareshId = "ForooshRezNamayeshGozareshId";
            internal const string ForooshRezChapGozareshId = "ForooshRezChapGozareshId";
        }
    }
}
