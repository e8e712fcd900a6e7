// Captions and messages of the payslip list (141 frmSalaryReceiptView) that no file holds; read by name from the
// program's string resources (a missing entry reads as null), as the other resource classes of this folder.
namespace ALSARIA.Resource
{
    /// <summary>
    /// Human, Buttons, UserDate, Reports, MessageCaption and Const are not partial, so their
    /// members cannot be spread over other files the way Messages is.
    /// </summary>
    public static class Human
    {
        /// <summary>
        /// In each member of this file the resource key is the member name, and whatever
        /// GetLocalizedString returns goes straight to the caller, with no replacement like the one
        /// in ResourceText.Get.
        /// </summary>
        public static string HazineMaskan { get { return ALSARIA.Entity.FarsiMessages.GetLocalizedString("HazineMaskan"); } }
        public static string EloveProdPres { get { return ALSARIA.Entity.FarsiMessages.GetLocalizedString("EloveProdPres"); } }
        public static string Vam { get { return ALSARIA.Entity.FarsiMessages.GetLocalizedString("Vam"); } }
        public static string KasrVam { get { return ALSARIA.Entity.FarsiMessages.GetLocalizedString("KasrVam"); } }
        public static string PardakhtiMahane { get { return ALSARIA.Entity.FarsiMessages.GetLocalizedString("PardakhtiMahane"); } }
        public static string SumMosamet { get { return ALSARIA.Entity.FarsiMessages.GetLocalizedString("SumMosamet"); } }
        public static string MaliyatMashmul { get { return ALSARIA.Entity.FarsiMessages.GetLocalizedString("MaliyatMashmul"); } }
        public static string IdBatch { get { return ALSARIA.Entity.FarsiMessages.GetLocalizedString("IdBatch"); } }
    }

    public static class Buttons
    {
        public static string SlipHoghooq { get { return ALSARIA.Entity.FarsiMessages.GetLocalizedString("SlipHoghooq"); } }
        public static string SlipMorakhasi { get { return ALSARIA.Entity.FarsiMessages.GetLocalizedString("SlipMorakhasi"); } }
        public static string SaveAndPrint { get { return ALSARIA.Entity.FarsiMessages.GetLocalizedString("SaveAndPrint"); } }
        public static string PreviewReview { get { return ALSARIA.Entity.FarsiMessages.GetLocalizedString("PreviewReview"); } }
    }

    public static class UserDate
    {
        /// <summary>
        /// Tarikh reads resource text. The same word as a plain string is Resource.DateCrm, a grid
        /// column key that involves no lookup.
        /// </summary>
        public static string Tarikh { get { return ALSARIA.Entity.FarsiMessages.GetLocalizedString("Tarikh"); } }
    }

    public static class Reports
    {
        public static string Index { get { return ALSARIA.Entity.FarsiMessages.GetLocalizedString("Index"); } }
    }

    public static class MessageCaption
    {
        /// <summary>
        /// MessageCaption.agahiHazfFish and Messages.agahiHazfFish read the same key, so both
        /// return the same text and one resource entry changes both.
        /// </summary>
        public static string agahiHazfFish { get { return ALSARIA.Entity.FarsiMessages.GetLocalizedString("agahiHazfFish"); } }
    }

    public static partial class Messages
    {
        public static string MohasebehHoghooghSelectedNull { get { return ALSARIA.Entity.FarsiMessages.GetLocalizedString("MohasebehHoghooghSelectedNull"); } }
        public static string ErrorFishSelectedNull { get { return ALSARIA.Entity.FarsiMessages.GetLocalizedString("ErrorFishSelectedNull"); } }
        public static string agahiHazfFish { get { return ALSARIA.Entity.FarsiMessages.GetLocalizedString("agahiHazfFish"); } }
        public static string VoucherIsAlreadyIssue { get { return ALSARIA.Entity.FarsiMessages.GetLocalizedString("VoucherIsAlreadyIssue"); } }
    }

    /// <summary>
    /// DateFormat is looked up at each read. ReportFishParam is a const that the compiler copies
    /// into every caller, so changing its value requires rebuilding callers in other assemblies.
    /// </summary>
    public static class Const
    {
        /// <summary>
        /// The format pattern comes from the resource entry "DateFormat", not from a literal, so it
        /// follows whatever the resources hold under that key.
        /// </summary>
        public static string DateFormat { get { return ALSARIA.Entity.FarsiMessages.GetLocalizedString("DateFormat"); } }
        /// <summary>The payslip report's parameter that takes the chosen receipt ids.</summary>
        public const string ReportFishParam = "ReportFishParam";
    }
}
