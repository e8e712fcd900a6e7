namespace ALSARIA.Entity {
    // Members of FarsiMessages that the treasury screens (082) read.
    public partial class FarsiMessages {

        public static string Edit_Mode {
            get {
                return ResourceManager.GetString("Edit_Mode", resourceCulture);
            }
        }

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
    }
}
