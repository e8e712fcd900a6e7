/*
 * Supplies the texts the sales, purchase and treasury business layer reads, each as a static
 * property whose getter returns ResourceManager.GetString for one key under resourceCulture.
 * CodeSalVaredNashodeAst and VahedMaliVaredNashodeAst read keys shared with other parts of the
 * class. ConfirmDelete's key is also read by AreYouSureForDeletion.
 */
namespace ALSARIA.Entity {
    // Members of FarsiMessages that the sales, purchase and treasury business layer (010, 040, 113, 149, 159, 094, 020) reads.
    public partial class FarsiMessages {

        public static string AmaliatSanadDarad {
            get {
                return ResourceManager.GetString("AmaliatSanadDarad", resourceCulture);
            }
        }

        public static string CallYourDevelop {
            get {
                return ResourceManager.GetString("CallYourDevelop", resourceCulture);
            }
        }

        public static string CanEditingDocumentTreasuryLinkdedDaftarKol {
            get {
                return ResourceManager.GetString("CanEditingDocumentTreasuryLinkdedDaftarKol", resourceCulture);
            }
        }

        /// <summary>
        /// Reads "SelectFinance_Cycle" rather than a key of its own name; the same key backs
        /// SelectFinancialDocument, C121 and ShahrestanCchoodeBashad.
        /// </summary>
        public static string CodeSalVaredNashodeAst {
            get {
                return ResourceManager.GetString("SelectFinance_Cycle", resourceCulture);
            }
        }

        /// <summary>
        /// Returns the text under the key "Error"; it is a string property and creates or throws no
        /// exception.
        /// </summary>
        public static string Error {
            get {
                return ResourceManager.GetString("Error", resourceCulture);
            }
        }

        public static string ErrorAttemptingToAccessToSourceFile {
            get {
                return ResourceManager.GetString("ErrorAttemptingToAccessToSourceFile", resourceCulture);
            }
        }

        public static string ExtraInformaion {
            get {
                return ResourceManager.GetString("ExtraInformaion", resourceCulture);
            }
        }

        public static string KhataDarEtelaatVared {
            get {
                return ResourceManager.GetString("KhataDarEtelaatVared", resourceCulture);
            }
        }

        public static string KhataDarHazfeSandogh {
            get {
                return ResourceManager.GetString("KhataDarHazfeSandogh", resourceCulture);
            }
        }

        public static string LotfanSanadHaSakhteSaveShavand {
            get {
                return ResourceManager.GetString("LotfanSanadHaSakhteSaveShavand", resourceCulture);
            }
        }

        public static string NoDataIsNull {
            get {
                return ResourceManager.GetString("NoDataIsNull", resourceCulture);
            }
        }

        public static string ShomarehSanadVaredNashodeAst {
            get {
                return ResourceManager.GetString("ShomarehSanadVaredNashodeAst", resourceCulture);
            }
        }

        /// <summary>
        /// Reads "SelectVahedMali" rather than a key of its own name; the same key backs
        /// AccountingUnitIsEmpty, SelectVahedMali, C122 and GostareVahedMaliCchoodeBashad.
        /// </summary>
        public static string VahedMaliVaredNashodeAst {
            get {
                return ResourceManager.GetString("SelectVahedMali", resourceCulture);
            }
        }

        public static string BargehHazfShod {
            get {
                return ResourceManager.GetString("BargehHazfShod", resourceCulture);
            }
        }

        public static string RowsNotNull {
            get {
                return ResourceManager.GetString("RowsNotNull", resourceCulture);
            }
        }

        public static string ProgramRestart {
            get {
                return ResourceManager.GetString("ProgramRestart", resourceCulture);
            }
        }

        /// <summary>
        /// The "ConfirmDelete" key is also read by AreYouSureForDeletion, so both return the same
        /// text for the same culture.
        /// </summary>
        public static string ConfirmDelete {
            get {
                return ResourceManager.GetString("ConfirmDelete", resourceCulture);
            }
        }
    }
}
