/*
 * Holds the three texts the industrial accounting and repair layers read, each returned by
 * ResourceManager.GetString for the key of the same name under resourceCulture.
 */
namespace ALSARIA.Entity {
    // Members of FarsiMessages that the industrial accounting and repair layers (071, 139) read.
    public partial class FarsiMessages {

        public static string Basic_ExistActiveItem {
            get {
                return ResourceManager.GetString("Basic_ExistActiveItem", resourceCulture);
            }
        }

        public static string TotalSale {
            get {
                return ResourceManager.GetString("TotalSale", resourceCulture);
            }
        }

        /// <summary>
        /// Reads a key separate from TotalSale's, so the two labels are edited on different
        /// entries.
        /// </summary>
        public static string TotalSale_Motoor {
            get {
                return ResourceManager.GetString("TotalSale_Motoor", resourceCulture);
            }
        }
    }
}
