/*
 * Supplies the texts the sales, purchase and treasury screens read, each fetched by key from
 * ResourceManager under resourceCulture on every read.
 */
namespace ALSARIA.Entity {
    // Members of FarsiMessages that the sales, purchase and treasury screens (003, 007, 034, 055, 002, 082, 023, 052) read.
    public partial class FarsiMessages {

        public static string VaredNamayandeh {
            get {
                return ResourceManager.GetString("VaredNamayandeh", resourceCulture);
            }
        }

        /// <summary>
        /// TariffInvalidDate, TariffInvalidType, TariffPriceIsEmpty and TariffQuantityIsEmpty read
        /// four separate keys; the getters return text only and validate no tariff data.
        /// </summary>
        public static string TariffInvalidDate {
            get {
                return ResourceManager.GetString("TariffInvalidDate", resourceCulture);
            }
        }

        public static string TariffInvalidType {
            get {
                return ResourceManager.GetString("TariffInvalidType", resourceCulture);
            }
        }

        public static string TariffPriceIsEmpty {
            get {
                return ResourceManager.GetString("TariffPriceIsEmpty", resourceCulture);
            }
        }

        public static string TariffQuantityIsEmpty {
            get {
                return ResourceManager.GetString("TariffQuantityIsEmpty", resourceCulture);
            }
        }
    }
}
