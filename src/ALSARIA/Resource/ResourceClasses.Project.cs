// The resource classes ModelProperty and ModelPropertiesDisplayName that the project list (121 frmPlanningProgramView)
// reads (with its Messages/Captions members). ModelProperty gives the grid's column keys: the property names of PlanningProgramView (080 Models), no text.
// ModelPropertiesDisplayName reads the program's string resources by name (a missing entry reads as null).
namespace ALSARIA.Resource
{
    public static partial class ModelProperty
    {
        /// <summary>
        /// ModelProperty returns fixed property names rather than resource text, so the grid's
        /// column keys do not change with the resources. Each string has to match a
        /// PlanningProgramView property name, and renaming a property there needs the same change
        /// here.
        /// </summary>
        public static string PlanningProgram_ID { get { return "ID"; } }
        public static string PlanningProgram_FinanceCycleTitle { get { return "FinanceCycleTitle"; } }
        public static string PlanningProgram_OrganizationName { get { return "OrganizationName"; } }
        public static string PlanningProgram_GoodName { get { return "GoodName"; } }
        public static string PlanningProgram_Count { get { return "Count"; } }
        public static string PlanningProgram_FinancialCycleName { get { return "FinancialCycleName"; } }
        public static string PlanningProgram_FinancialPriority { get { return "FinancialPriority"; } }
        public static string PlanningProgram_InventoryPriority { get { return "InventoryPriority"; } }
    }

    public static partial class ModelPropertiesDisplayName
    {
        /// <summary>
        /// ModelPropertiesDisplayName has no PlanningProgram_ID member, so only seven of the eight
        /// column keys above have a display name here. This one reads "FinanceCycle", the same key
        /// as R.Financial_ProtocolBook.
        /// </summary>
        public static string PlanningProgram_FinanceCycleTitle { get { return ALSARIA.Entity.FarsiMessages.GetLocalizedString("FinanceCycle"); } }
        public static string PlanningProgram_OrganizationName { get { return ALSARIA.Entity.FarsiMessages.GetLocalizedString("Organization"); } }
        /// <summary>
        /// Reads "KalaName", a key that differs from the member name.
        /// </summary>
        public static string PlanningProgram_GoodName { get { return ALSARIA.Entity.FarsiMessages.GetLocalizedString("KalaName"); } }
        /// <summary>
        /// From here to the end of this class, the resource key is the member name itself.
        /// </summary>
        public static string PlanningProgram_Count { get { return ALSARIA.Entity.FarsiMessages.GetLocalizedString("PlanningProgram_Count"); } }
        public static string PlanningProgram_FinancialCycleName { get { return ALSARIA.Entity.FarsiMessages.GetLocalizedString("PlanningProgram_FinancialCycleName"); } }
        public static string PlanningProgram_FinancialPriority { get { return ALSARIA.Entity.FarsiMessages.GetLocalizedString("PlanningProgram_FinancialPriority"); } }
        public static string PlanningProgram_InventoryPriority { get { return ALSARIA.Entity.FarsiMessages.GetLocalizedString("PlanningProgram_InventoryPriority"); } }
    }

    public static partial class Messages
    {
        /// <summary>
        /// The key is "DeleteMessage", without the Main_ prefix of the member.
        /// </summary>
        public static string Main_DeleteMessage { get { return ALSARIA.Entity.FarsiMessages.GetLocalizedString("DeleteMessage"); } }
    }

    public static partial class Captions
    {
        /// <summary>
        /// Reads the entry under "Soal" through GetLocalizedString, whereas Captions.ID returns the
        /// literal "ID" with no lookup.
        /// </summary>
        public static string Main_Question { get { return ALSARIA.Entity.FarsiMessages.GetLocalizedString("Soal"); } }
    }
}
