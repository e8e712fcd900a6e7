/*
 * Supplies the texts the goods and store screens read, each as a static property returning
 * ResourceManager.GetString for one key under resourceCulture. Most properties read a key equal to
 * their own name. RowTypeVaredNashode, AmaliyatAnjamShod and Pyam77 read keys with other names, so
 * their wording comes from those entries.
 */
namespace ALSARIA.Entity {
    // Members of FarsiMessages that the goods and store screens (061, 005, 037, 116, 130, 131, 133, 129, 054) read.
    public partial class FarsiMessages {

        public static string TedadDarMajmooehVaredNashode {
            get {
                return ResourceManager.GetString("TedadDarMajmooehVaredNashode", resourceCulture);
            }
        }

        public static string TedadDarBastehVaredNashode {
            get {
                return ResourceManager.GetString("TedadDarBastehVaredNashode", resourceCulture);
            }
        }

        /// <summary>
        /// Reads "SelectNoeRadif", the same key the SelectNoeRadif property reads, so both return
        /// the same text for the same culture.
        /// </summary>
        public static string RowTypeVaredNashode {
            get {
                return ResourceManager.GetString("SelectNoeRadif", resourceCulture);
            }
        }

        public static string SherkatSahihNist {
            get {
                return ResourceManager.GetString("SherkatSahihNist", resourceCulture);
            }
        }

        public static string BarCodeTekrariAst {
            get {
                return ResourceManager.GetString("BarCodeTekrariAst", resourceCulture);
            }
        }

        /// <summary>
        /// Reads its own key, while AmaliyatAnjamShod below reads "OperationSuccessful", so the two
        /// outcomes are worded by unrelated entries.
        /// </summary>
        public static string AmalieyatGerefteNashod {
            get {
                return ResourceManager.GetString("AmalieyatGerefteNashod", resourceCulture);
            }
        }

        /// <summary>
        /// Reads "OperationSuccessful" rather than a key named after the property.
        /// </summary>
        public static string AmaliyatAnjamShod {
            get {
                return ResourceManager.GetString("OperationSuccessful", resourceCulture);
            }
        }

        public static string VojodDarad {
            get {
                return ResourceManager.GetString("VojodDarad", resourceCulture);
            }
        }

        public static string KalaBaEinCode {
            get {
                return ResourceManager.GetString("KalaBaEinCode", resourceCulture);
            }
        }

        public static string KalaProperty {
            get {
                return ResourceManager.GetString("KalaProperty", resourceCulture);
            }
        }

        public static string Soal {
            get {
                return ResourceManager.GetString("Soal", resourceCulture);
            }
        }

        public static string AymizKalahaTaSazeyehJadidBarnamerediShavad {
            get {
                return ResourceManager.GetString("AymizKalahaTaSazeyehJadidBarnamerediShavad", resourceCulture);
            }
        }

        /// <summary>
        /// TedadVahedMotevasetVaredNashode, TedadVahedKalanVaredNashode and
        /// VahedMotevasetVaredNashode each read their own key, as do TedadDarMajmooehVaredNashode
        /// and TedadDarBastehVaredNashode above.
        /// </summary>
        public static string TedadVahedMotevasetVaredNashode {
            get {
                return ResourceManager.GetString("TedadVahedMotevasetVaredNashode", resourceCulture);
            }
        }

        public static string TedadVahedKalanVaredNashode {
            get {
                return ResourceManager.GetString("TedadVahedKalanVaredNashode", resourceCulture);
            }
        }

        public static string VahedMotevasetVaredNashode {
            get {
                return ResourceManager.GetString("VahedMotevasetVaredNashode", resourceCulture);
            }
        }

        /// <summary>
        /// Reads the "DeleteMessage" key rather than a key named after the property.
        /// </summary>
        public static string Pyam77 {
            get {
                return ResourceManager.GetString("DeleteMessage", resourceCulture);
            }
        }

        public static string SetPrintReport {
            get {
                return ResourceManager.GetString("SetPrintReport", resourceCulture);
            }
        }

        public static string PyammNoeGozaresh {
            get {
                return ResourceManager.GetString("PyammNoeGozaresh", resourceCulture);
            }
        }
    }
}
