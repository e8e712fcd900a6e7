// Names frmSanadSettings reads that no file holds, written from that caller.
using ALSARIA.Entity;
using ALSARIA.UserControls;

namespace ALSARIA.Finance.SanadHandler
{
    /// <summary>The font family the parameter boxes are drawn with.</summary>
    internal static class Dependencies
    {
        internal static class Fonts
        {
            internal const string TahomaName = "Tahoma";
        }
    }

    /// <summary>The voucher state a voucher built from a template gets before review: ثبت اولیه (VaziatSanad 162).</summary>
    internal enum SanadState
    {
        CompletePattern = 162,
    }

    /// <summary>The parameter boxes set their default account; the context is the caller's (the boxes read their own).</summary>
    internal static class SanadSettingsControlExtensions
    {
        internal static void SetKol(this ucKolProperty box, int id, HesabdariDBDataContext db) { box.SetKol(id); }
        internal static void SetMoin(this ucMoinProperty box, int id, HesabdariDBDataContext db) { box.SetMoin(id); }
        internal static void SetTafsili(this ucTafsiliProperty box, long id, HesabdariDBDataContext db) { box.SetTafsili(id); }
    }
}

namespace ALSARIA.Finance.FinanceShared
{
    internal static class MabnaSettings
    {
        /// <summary>A photo box's data when it holds no file: the serialized empty list.</summary>
        internal const string Paramstar = "[]";
    }
}
