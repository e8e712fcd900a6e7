/*
 * Supplies the texts the human resources folders read, each as a static property that returns
 * ResourceManager.GetString for one key under resourceCulture. Some members read keys named for
 * other prompts: C121 and ShahrestanCchoodeBashad read "SelectFinance_Cycle", and C122 and
 * GostareVahedMaliCchoodeBashad read "SelectVahedMali". Editing those shared entries therefore
 * changes texts elsewhere in the class too.
 */
namespace ALSARIA.Entity {
    // Members of FarsiMessages that the human resources folders (101, 141, 058, 075, 012, 084, 109, 001, 144) read.
    public partial class FarsiMessages {

        public static string BaraieInShakhsHoghooghSandyaijadShode {
            get {
                return ResourceManager.GetString("BaraieInShakhsHoghooghSandyaijadShode", resourceCulture);
            }
        }

        /// <summary>
        /// Reads "SelectFinance_Cycle", the key shared with SelectFinancialDocument,
        /// ShahrestanCchoodeBashad and CodeSalVaredNashodeAst.
        /// </summary>
        public static string C121 {
            get {
                return ResourceManager.GetString("SelectFinance_Cycle", resourceCulture);
            }
        }

        /// <summary>
        /// Reads "SelectVahedMali", the key shared with AccountingUnitIsEmpty, SelectVahedMali,
        /// GostareVahedMaliCchoodeBashad and VahedMaliVaredNashodeAst.
        /// </summary>
        public static string C122 {
            get {
                return ResourceManager.GetString("SelectVahedMali", resourceCulture);
            }
        }

        /// <summary>
        /// Unlike C121 and C122, this reads a key equal to its own name, "C123".
        /// </summary>
        public static string C123 {
            get {
                return ResourceManager.GetString("C123", resourceCulture);
            }
        }

        public static string CountedLicenseMoreThan {
            get {
                return ResourceManager.GetString("CountedLicenseMoreThan", resourceCulture);
            }
        }

        /// <summary>
        /// DarkhastKonandeCchoodeBashad, NoeDarkhastCchoodeBashad, PasokhCchoodeBashad,
        /// SaatCchoodeBashad, StatusCchoodeBashad and TarikhCchoodeBashad each read a key of their
        /// own name and can be edited independently.
        /// </summary>
        public static string DarkhastKonandeCchoodeBashad {
            get {
                return ResourceManager.GetString("DarkhastKonandeCchoodeBashad", resourceCulture);
            }
        }

        /// <summary>
        /// Reads "SelectVahedMali" rather than a key of its own name, so its text matches C122 for
        /// the same culture.
        /// </summary>
        public static string GostareVahedMaliCchoodeBashad {
            get {
                return ResourceManager.GetString("SelectVahedMali", resourceCulture);
            }
        }

        public static string Mohasebehtedadesanadeahghoogh {
            get {
                return ResourceManager.GetString("Mohasebehtedadesanadeahghoogh", resourceCulture);
            }
        }

        public static string NoeDarkhastCchoodeBashad {
            get {
                return ResourceManager.GetString("NoeDarkhastCchoodeBashad", resourceCulture);
            }
        }

        public static string PasokhCchoodeBashad {
            get {
                return ResourceManager.GetString("PasokhCchoodeBashad", resourceCulture);
            }
        }

        public static string SaatCchoodeBashad {
            get {
                return ResourceManager.GetString("SaatCchoodeBashad", resourceCulture);
            }
        }

        /// <summary>
        /// Reads "SelectFinance_Cycle" rather than a key of its own name, so its text matches C121
        /// for the same culture.
        /// </summary>
        public static string ShahrestanCchoodeBashad {
            get {
                return ResourceManager.GetString("SelectFinance_Cycle", resourceCulture);
            }
        }

        public static string StatusCchoodeBashad {
            get {
                return ResourceManager.GetString("StatusCchoodeBashad", resourceCulture);
            }
        }

        public static string TarikhCchoodeBashad {
            get {
                return ResourceManager.GetString("TarikhCchoodeBashad", resourceCulture);
            }
        }

        public static string TedadeSanadehdesanadhoghooghlogofalbackup {
            get {
                return ResourceManager.GetString("TedadeSanadehdesanadhoghooghlogofalbackup", resourceCulture);
            }
        }

        /// <summary>
        /// UserCannotEditTaskRequest, UserCannotEditVallaZo, UserCannotViewOtherUserRecords and
        /// UserNotMatterOwner each read a separate key; the getters return the text only and
        /// perform no permission check.
        /// </summary>
        public static string UserCannotEditTaskRequest {
            get {
                return ResourceManager.GetString("UserCannotEditTaskRequest", resourceCulture);
            }
        }

        public static string UserCannotEditVallaZo {
            get {
                return ResourceManager.GetString("UserCannotEditVallaZo", resourceCulture);
            }
        }

        public static string UserCannotViewOtherUserRecords {
            get {
                return ResourceManager.GetString("UserCannotViewOtherUserRecords", resourceCulture);
            }
        }

        public static string UserNotMatterOwner {
            get {
                return ResourceManager.GetString("UserNotMatterOwner", resourceCulture);
            }
        }
    }
}
