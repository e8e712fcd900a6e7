// MyResources / EnglishStore: the message texts DeductionBll reads, by name, from FarsiMessages (no text of their own).
using ALSARIA.Entity;

namespace ALSARIA.StoreRequest_BLL
{
    /// <summary>
    /// Each property fetches its text anew from FarsiMessages.GetLocalizedString on every read, and
    /// nothing is cached here. Most of them pass their own name through nameof, so renaming such a
    /// property also changes the key it looks up.
    /// </summary>
    internal static class MyResources
    {
        public static string abtadaBayadSanadIEmaliMorodNazarHazfGardad => FarsiMessages.GetLocalizedString(nameof(abtadaBayadSanadIEmaliMorodNazarHazfGardad));
        public static string azKalaHayeRadshodeMeghdarEdadeVaznYaDaKhelvajoodNadarad_LTRBayadDarMorediKeyab => FarsiMessages.GetLocalizedString(nameof(azKalaHayeRadshodeMeghdarEdadeVaznYaDaKhelvajoodNadarad_LTRBayadDarMorediKeyab));
        /// <summary>
        /// Unlike the nameof entries, this property and the next two look up a fixed key that
        /// differs from the property name. Renaming them leaves the lookup unchanged, but renaming
        /// the resource key breaks it.
        /// </summary>
        public static string behdaBayadSalEMalieLTerRaVared_LTRSalEMaliNamoshakasAst => FarsiMessages.GetLocalizedString("SelectFinance_Cycle");
        public static string behdaBayadTarikhPeydaKard_LTRTarikhESanadDarSalEMaliBayadDorostVarede => FarsiMessages.GetLocalizedString("TarikhBaMohitFasalMofayerAst");
        public static string behdaBayadVahedEMaliLTerraVared_LTRVahedEMaliNamoshakasAst => FarsiMessages.GetLocalizedString("SelectVahedMali");
        public static string hichKalaiAzVahedEMaliIntekhabNashode_LTRBayadHadeseleMakhamNama => FarsiMessages.GetLocalizedString(nameof(hichKalaiAzVahedEMaliIntekhabNashode_LTRBayadHadeseleMakhamNama));
        public static string mablaghTakimShodeKeMostanadatKhorojEMaliFaalivojodDarad_LTRBayadTasvieshavad => FarsiMessages.GetLocalizedString(nameof(mablaghTakimShodeKeMostanadatKhorojEMaliFaalivojodDarad_LTRBayadTasvieshavad));
        public static string sanadIEmaliFaalIJahtINoSanadMorodNazarVojodDarad => FarsiMessages.GetLocalizedString(nameof(sanadIEmaliFaalIJahtINoSanadMorodNazarVojodDarad));
    }

    /// <summary>
    /// Every member here keys the lookup by its own name, so each name must match an entry in
    /// FarsiMessages exactly.
    /// </summary>
    internal static class EnglishStore
    {
        public static string AmountQuantityIsZero => FarsiMessages.GetLocalizedString(nameof(AmountQuantityIsZero));
        public static string BayadSalMaliRaVared => FarsiMessages.GetLocalizedString(nameof(BayadSalMaliRaVared));
        public static string BayadSalVahedMaliRaVared => FarsiMessages.GetLocalizedString(nameof(BayadSalVahedMaliRaVared));
        public static string LeastOneDetailRow => FarsiMessages.GetLocalizedString(nameof(LeastOneDetailRow));
        public static string MablaghIsNotCalculated => FarsiMessages.GetLocalizedString(nameof(MablaghIsNotCalculated));
    }
}
