// Column titles (C) and grid constants (ConstDic) that the customer-club BLLs read and no file holds. Titles read the
// program's string resources by name (a missing entry reads as null, as in FarsiMessages); ConstDic holds the
// number format of the grids beside them and the Title key of the scoring rows.
namespace ALSARIA.Trade.CustomerClub_BLL
{
    public static partial class C
    {
        /// <summary>
        /// Every property here runs a lookup on each read and caches nothing, so the text follows
        /// FarsiMessages.Culture at the moment it is read. The key is a string literal equal to the
        /// property's name, as spelled here. Renaming a property therefore leaves its lookup
        /// unchanged. Renaming the resource entry instead makes the property return whatever
        /// ResourceManager.GetString gives for a key it cannot find.
        /// </summary>
        public static string Alrifen { get { return ALSARIA.Entity.FarsiMessages.ResourceManager.GetString("Alrifen", ALSARIA.Entity.FarsiMessages.Culture); } }
        public static string Code { get { return ALSARIA.Entity.FarsiMessages.ResourceManager.GetString("Code", ALSARIA.Entity.FarsiMessages.Culture); } }
        public static string CostumerTitle { get { return ALSARIA.Entity.FarsiMessages.ResourceManager.GetString("CostumerTitle", ALSARIA.Entity.FarsiMessages.Culture); } }
        public static string GoodsCode { get { return ALSARIA.Entity.FarsiMessages.ResourceManager.GetString("GoodsCode", ALSARIA.Entity.FarsiMessages.Culture); } }
        public static string GorouhKala { get { return ALSARIA.Entity.FarsiMessages.ResourceManager.GetString("GorouhKala", ALSARIA.Entity.FarsiMessages.Culture); } }
        public static string GorouhKalayeDarbarSibaVafadari { get { return ALSARIA.Entity.FarsiMessages.ResourceManager.GetString("GorouhKalayeDarbarSibaVafadari", ALSARIA.Entity.FarsiMessages.Culture); } }
        public static string GorouhKalayeDarbarTakhfif { get { return ALSARIA.Entity.FarsiMessages.ResourceManager.GetString("GorouhKalayeDarbarTakhfif", ALSARIA.Entity.FarsiMessages.Culture); } }
        public static string HesabeSandoghTakhfif { get { return ALSARIA.Entity.FarsiMessages.ResourceManager.GetString("HesabeSandoghTakhfif", ALSARIA.Entity.FarsiMessages.Culture); } }
        public static string ID { get { return ALSARIA.Entity.FarsiMessages.ResourceManager.GetString("ID", ALSARIA.Entity.FarsiMessages.Culture); } }
        public static string ImtiazFaal { get { return ALSARIA.Entity.FarsiMessages.ResourceManager.GetString("ImtiazFaal", ALSARIA.Entity.FarsiMessages.Culture); } }
        public static string ImtiazMandeh { get { return ALSARIA.Entity.FarsiMessages.ResourceManager.GetString("ImtiazMandeh", ALSARIA.Entity.FarsiMessages.Culture); } }
        public static string Jame { get { return ALSARIA.Entity.FarsiMessages.ResourceManager.GetString("Jame", ALSARIA.Entity.FarsiMessages.Culture); } }
        public static string Kala { get { return ALSARIA.Entity.FarsiMessages.ResourceManager.GetString("Kala", ALSARIA.Entity.FarsiMessages.Culture); } }
        public static string MablaghAz { get { return ALSARIA.Entity.FarsiMessages.ResourceManager.GetString("MablaghAz", ALSARIA.Entity.FarsiMessages.Culture); } }
        public static string MablaghDarSandogheSibaVafadari { get { return ALSARIA.Entity.FarsiMessages.ResourceManager.GetString("MablaghDarSandogheSibaVafadari", ALSARIA.Entity.FarsiMessages.Culture); } }
        public static string MablaghDarsandoghTakhfif { get { return ALSARIA.Entity.FarsiMessages.ResourceManager.GetString("MablaghDarsandoghTakhfif", ALSARIA.Entity.FarsiMessages.Culture); } }
        public static string MablaghEla { get { return ALSARIA.Entity.FarsiMessages.ResourceManager.GetString("MablaghEla", ALSARIA.Entity.FarsiMessages.Culture); } }
        public static string MablaghTa { get { return ALSARIA.Entity.FarsiMessages.ResourceManager.GetString("MablaghTa", ALSARIA.Entity.FarsiMessages.Culture); } }
        public static string MablaghTakhfif { get { return ALSARIA.Entity.FarsiMessages.ResourceManager.GetString("MablaghTakhfif", ALSARIA.Entity.FarsiMessages.Culture); } }
        public static string MoarefiTonadeh { get { return ALSARIA.Entity.FarsiMessages.ResourceManager.GetString("MoarefiTonadeh", ALSARIA.Entity.FarsiMessages.Culture); } }
        public static string SumPurhaseminusMaliyat { get { return ALSARIA.Entity.FarsiMessages.ResourceManager.GetString("SumPurhaseminusMaliyat", ALSARIA.Entity.FarsiMessages.Culture); } }
        public static string TafsiliCode { get { return ALSARIA.Entity.FarsiMessages.ResourceManager.GetString("TafsiliCode", ALSARIA.Entity.FarsiMessages.Culture); } }
        public static string TarikhNamoatabarAzint { get { return ALSARIA.Entity.FarsiMessages.ResourceManager.GetString("TarikhNamoatabarAzint", ALSARIA.Entity.FarsiMessages.Culture); } }
        public static string TarikhTavalod { get { return ALSARIA.Entity.FarsiMessages.ResourceManager.GetString("TarikhTavalod", ALSARIA.Entity.FarsiMessages.Culture); } }
    }

    /// <summary>
    /// Both members are const, so the compiler copies their values into every caller at build time.
    /// After a value changes here, any caller built separately keeps the old value until it is
    /// rebuilt.
    /// </summary>
    public static class ConstDic
    {
        /// <summary>
        /// "n0" is the standard .NET number format with digit group separators and no decimals. The
        /// value is rounded, so 1234567.6 shows as 1,234,568 when the culture uses commas.
        /// </summary>
        public const string PriceFormat = "n0";
        /// <summary>
        /// The value is the exact text that callers compare against the Title of the scoring rows.
        /// Changing it here alone would stop existing rows from matching.
        /// </summary>
        public const string CountScoring = "CountScoring";
    }
}
