/*
 * Gives the treasury screens their message texts as static read-only properties; each getter looks
 * its text up by resource key through the class's ResourceManager with resourceCulture on every
 * read, so the text follows whatever culture that field holds at the moment of the read.
 */
namespace ALSARIA.Entity {
    // Members of FarsiMessages that the treasury screens (082) read.
    public partial class FarsiMessages {

        public static string Edit_Mode {
            get {
                // The resource key is "Edit", not the property's name, so renaming the property or
                // the resource entry leaves the other unchanged.
                return ResourceManager.GetString("Edit", resourceCulture);
            }
        }

        /// <summary>
        /// New_Mode, like most properties here, uses its own name as the resource key.
        /// </summary>
        public static string New_Mode {
            get {
                return ResourceManager.GetString("New_Mode", resourceCulture);
            }
        }

        public static string Delete {
            get {
                return ResourceManager.GetString("Delete", resourceCulture);
            }
        }

        public static string Warning {
            get {
                return ResourceManager.GetString("Warning", resourceCulture);
            }
        }

        public static string Search {
            get {
                return ResourceManager.GetString("Search", resourceCulture);
            }
        }

        public static string SadorShodeh {
            get {
                return ResourceManager.GetString("SadorShodeh", resourceCulture);
            }
        }

        public static string SabtShod {
            get {
                return ResourceManager.GetString("SabtShod", resourceCulture);
            }
        }

        public static string SBASaraE {
            get {
                return ResourceManager.GetString("SBASaraE", resourceCulture);
            }
        }

        public static string OperationSuccessful {
            get {
                return ResourceManager.GetString("OperationSuccessful", resourceCulture);
            }
        }

        public static string MBSyAZGVGC {
            get {
                return ResourceManager.GetString("MBSyAZGVGC", resourceCulture);
            }
        }

        public static string Area {
            get {
                // Area reads the resource key "DoYouWantToContinue"; the key, not the property
                // name, decides which text is shown.
                return ResourceManager.GetString("DoYouWantToContinue", resourceCulture);
            }
        }

        public static string Are {
            get {
                return ResourceManager.GetString("Are", resourceCulture);
            }
        }
    }
}
