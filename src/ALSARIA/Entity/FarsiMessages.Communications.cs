/*
 * Supplies the texts the communications area reads, as static read-only string properties of the
 * partial FarsiMessages class. Each getter passes one resource key, with resourceCulture, to
 * ResourceManager.GetString and returns the result unchanged. The lookup runs again on every read,
 * so the text follows whatever resourceCulture holds at that moment.
 */
namespace ALSARIA.Entity {
    // Members of FarsiMessages that the communications area (096 SMS, 066 posts, 018, 079, 056) reads.
    public partial class FarsiMessages {

        public static string BodyNashode {
            get {
                return ResourceManager.GetString("BodyNashode", resourceCulture);
            }
        }

        public static string DataIsInvalid {
            get {
                return ResourceManager.GetString("DataIsInvalid", resourceCulture);
            }
        }

        /// <summary>
        /// Returns the text stored under the key "German"; reading it only fetches text and does
        /// not change resourceCulture.
        /// </summary>
        public static string German {
            get {
                return ResourceManager.GetString("German", resourceCulture);
            }
        }

        public static string NameBlogNashode {
            get {
                return ResourceManager.GetString("NameBlogNashode", resourceCulture);
            }
        }

        public static string NameBlogTakrari {
            get {
                return ResourceManager.GetString("NameBlogTakrari", resourceCulture);
            }
        }

        /// <summary>
        /// The key looked up is "EnterTypeNashode", not the property name, so to change this
        /// message, edit that resource entry.
        /// </summary>
        public static string NoeSabtVareshodeIsValid {
            get {
                return ResourceManager.GetString("EnterTypeNashode", resourceCulture);
            }
        }

        public static string RecieverNumberRequired {
            get {
                return ResourceManager.GetString("RecieverNumberRequired", resourceCulture);
            }
        }

        public static string RecordNotValid {
            get {
                return ResourceManager.GetString("RecordNotValid", resourceCulture);
            }
        }
    }
}
