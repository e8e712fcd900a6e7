/*
 * Message texts for the accounting business layer and the voucher form, read from the
 * FarsiMessages resources. Each property is a read-through lookup: it asks the class's
 * ResourceManager for one entry, with the resourceCulture held at that moment. Nothing is cached,
 * and a missing entry comes back as null rather than as an exception. Most properties read the
 * entry of their own name. Several read an entry under a different name, and GetLocalizedString
 * takes the name at run time.
 */
namespace ALSARIA.Entity {
    // Members of FarsiMessages that the accounting business layer (009, 068, 134, 156, 164) and 110 frmSanadAdd read.
    public partial class FarsiMessages {

        /// <summary>
        /// The key is the string literal, not the property name: renaming the property leaves the
        /// lookup alone, while a misspelt literal silently yields null.
        /// </summary>
        public static string CantEditReminderOfFirstPeriod {
            get {
                return ResourceManager.GetString("CantEditReminderOfFirstPeriod", resourceCulture);
            }
        }

        /// <summary>
        /// Fetched anew on every read, so callers that concatenate or compare the text must allow
        /// for null when the resources lack this entry.
        /// </summary>
        public static string DoEdittingAfterDeleteSenad {
            get {
                return ResourceManager.GetString("DoEdittingAfterDeleteSenad", resourceCulture);
            }
        }

        public static string DeleteSanadYadashtBeforEdit {
            get {
                return ResourceManager.GetString("DeleteSanadYadashtBeforEdit", resourceCulture);
            }
        }

        public static string KalaBeAnbarFarestadeShod {
            get {
                return ResourceManager.GetString("KalaBeAnbarFarestadeShod", resourceCulture);
            }
        }

        public static string CodeTafsiliTaeenNashodeh {
            get {
                return ResourceManager.GetString("CodeTafsiliTaeenNashodeh", resourceCulture);
            }
        }

        public static string MoshtariNameTaeenNashodeh {
            get {
                return ResourceManager.GetString("MoshtariNameTaeenNashodeh", resourceCulture);
            }
        }

        /// <summary>
        /// The Null* properties that follow each read the entry spelled exactly like the property.
        /// </summary>
        public static string NullFilter {
            get {
                return ResourceManager.GetString("NullFilter", resourceCulture);
            }
        }

        public static string NullAccountCodeFilter {
            get {
                return ResourceManager.GetString("NullAccountCodeFilter", resourceCulture);
            }
        }

        public static string NullAccountKol {
            get {
                return ResourceManager.GetString("NullAccountKol", resourceCulture);
            }
        }

        public static string NullAccountKolAzEla {
            get {
                return ResourceManager.GetString("NullAccountKolAzEla", resourceCulture);
            }
        }

        public static string NullAccountGroup {
            get {
                return ResourceManager.GetString("NullAccountGroup", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up the string stored under a resource name.
        /// </summary>
        public static string GetLocalizedString(string name) {
            // For names built at run time: GetLocalizedString("NullFilter") returns the same text
            // as the NullFilter property. An unknown name yields null, and a null name makes
            // GetString throw ArgumentNullException.
            return ResourceManager.GetString(name, resourceCulture);
        }

        // Hidden-string lookups (their tables are not in the tree): they decode nothing.
        public static string b7tp7AE4KZ(int id) { return default; }
        public static string QMHBidFdLJ() { return default; }
        public static string QMHBidFdOJ() { return default; }
        public static string QMHBidFdVJ() { return default; }
        public static string QMHBidRMkoL() { return default; }
        public static string QMHBidRMks() { return default; }
        public static string QMHBioRjJ() { return default; }
        public static string QMHBicJuZ() { return default; }
        public static string QMHBiCtBZ() { return default; }
        public static string QMHBiCot() { return default; }
        public static string QMHBifN() { return default; }
        public static string QMHBibe() { return default; }
        public static string QMHBiNo() { return default; }
        public static string QMHBivk5() { return default; }
        public static string QMHBiHW() { return default; }
        public static string QMHBiAC() { return default; }
        public static string QMHBiGc() { return default; }
        public static string QMHBiVc() { return default; }
        public static string QMHBiXG() { return default; }
        public static string QMHBiRs() { return default; }
        public static string QMHBif8() { return default; }
        public static string QMHBiqw() { return default; }
        public static string QMHBiwP() { return default; }
            /// <summary>
            /// W3, Y3, D10, Y7, E2, E3 and W2 read entries of their own names; the short members
            /// marked below read other keys.
            /// </summary>
            public static string W3 {
            get {
                return ResourceManager.GetString("W3", resourceCulture);
            }
        }

        /// <summary>
        /// X6 returns the SelectFinance_Cycle entry, so the resources need no X6 key, and editing
        /// the literal changes what X6 returns.
        /// </summary>
        public static string X6 {
            get {
                return ResourceManager.GetString("SelectFinance_Cycle", resourceCulture);
            }
        }

        /// <summary>
        /// X11 returns the SelectVahedMali entry, in the same way as X6.
        /// </summary>
        public static string X11 {
            get {
                return ResourceManager.GetString("SelectVahedMali", resourceCulture);
            }
        }

        public static string Y3 {
            get {
                return ResourceManager.GetString("Y3", resourceCulture);
            }
        }

        public static string SubjectIsNull {
            get {
                return ResourceManager.GetString("SubjectIsNull", resourceCulture);
            }
        }

        public static string D10 {
            get {
                return ResourceManager.GetString("D10", resourceCulture);
            }
        }

        public static string Y7 {
            get {
                return ResourceManager.GetString("Y7", resourceCulture);
            }
        }

        /// <summary>
        /// Y11 returns the TarikhBaMohitFasalMofayerAst entry rather than one named Y11.
        /// </summary>
        public static string Y11 {
            get {
                return ResourceManager.GetString("TarikhBaMohitFasalMofayerAst", resourceCulture);
            }
        }

        public static string FinanYearIsClose {
            get {
                return ResourceManager.GetString("FinanYearIsClose", resourceCulture);
            }
        }

        public static string SanadKharejKonadeTekrari {
            get {
                return ResourceManager.GetString("SanadKharejKonadeTekrari", resourceCulture);
            }
        }

        public static string TarazSanadYikTarafRaKamKardeyeEd {
            get {
                return ResourceManager.GetString("TarazSanadYikTarafRaKamKardeyeEd", resourceCulture);
            }
        }

        public static string HesabMoinDarEokativaysAlzamiAst {
            get {
                return ResourceManager.GetString("HesabMoinDarEokativaysAlzamiAst", resourceCulture);
            }
        }

        public static string E2 {
            get {
                return ResourceManager.GetString("E2", resourceCulture);
            }
        }

        public static string E3 {
            get {
                return ResourceManager.GetString("E3", resourceCulture);
            }
        }

        public static string SanadBedonCalaa {
            get {
                return ResourceManager.GetString("SanadBedonCalaa", resourceCulture);
            }
        }

        public static string SanadKharejKarbarIstefadeShodeastQim {
            get {
                return ResourceManager.GetString("SanadKharejKarbarIstefadeShodeastQim", resourceCulture);
            }
        }

        /// <summary>
        /// E5 returns the ProgramRestart entry, so any other member reading that key shows the same
        /// text.
        /// </summary>
        public static string E5 {
            get {
                return ResourceManager.GetString("ProgramRestart", resourceCulture);
            }
        }

        /// <summary>
        /// Alert returns the Warning entry; searching the resources for an Alert key finds nothing
        /// this property uses.
        /// </summary>
        public static string Alert {
            get {
                return ResourceManager.GetString("Warning", resourceCulture);
            }
        }

        /// <summary>
        /// X4 returns the NoSelectedRecord entry.
        /// </summary>
        public static string X4 {
            get {
                return ResourceManager.GetString("NoSelectedRecord", resourceCulture);
            }
        }

        /// <summary>
        /// A01 returns the DeleteMessage entry.
        /// </summary>
        public static string A01 {
            get {
                return ResourceManager.GetString("DeleteMessage", resourceCulture);
            }
        }

        /// <summary>
        /// W2, the last member, reads the entry of its own name, like W3.
        /// </summary>
        public static string W2 {
            get {
                return ResourceManager.GetString("W2", resourceCulture);
            }
        }
    }
}
