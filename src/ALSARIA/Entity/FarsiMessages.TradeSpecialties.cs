/*
 * Supplies the texts the trade specialties read, each looked up by key through ResourceManager
 * under resourceCulture; two of its three properties read keys named differently from themselves.
 */
namespace ALSARIA.Entity {
    // Members of FarsiMessages that the trade specialties (132 contractors, 008 real estate, 014 guarantees) read.
    public partial class FarsiMessages {

        public static string CodeVaredShodeAst {
            get {
                return ResourceManager.GetString("CodeVaredShodeAst", resourceCulture);
            }
        }

        /// <summary>
        /// Reads the "RecordAdded" key rather than a key named after the property.
        /// </summary>
        public static string RecordSaved {
            get {
                return ResourceManager.GetString("RecordAdded", resourceCulture);
            }
        }

        /// <summary>
        /// Reads "ConfirmDelete", the key the ConfirmDelete property also reads.
        /// </summary>
        public static string AreYouSureForDeletion {
            get {
                return ResourceManager.GetString("ConfirmDelete", resourceCulture);
            }
        }
    }
}
