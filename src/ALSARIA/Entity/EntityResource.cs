namespace ALSARIA.Entity {
    // Message texts the store accounting business layer (106) reads; no resource file of its own exists, so
    // the entries are looked up in the FarsiMessages resources (a missing entry reads as null).
    public class EntityResource {

        internal EntityResource() {
        }

        public static string _KalaKeyErrMessage {
            get {
                return FarsiMessages.ResourceManager.GetString("_KalaKeyErrMessage", FarsiMessages.Culture);
            }
        }

        public static string TafsiliLoadConditionId {
            get {
                return FarsiMessages.ResourceManager.GetString("TafsiliLoadConditionId", FarsiMessages.Culture);
            }
        }

        public static string Till {
            get {
                return FarsiMessages.ResourceManager.GetString("Till", FarsiMessages.Culture);
            }
        }
    }
}
