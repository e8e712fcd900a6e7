// The hidden string lookup the form calls: its strings stay undecoded (default value).
namespace ALSARIA.Store.Account.Official
{
    public partial class frmFreeGoodsForKartexAnbarOfficial
    {
        private static string hámental(string key) { return default; }
    }
}
