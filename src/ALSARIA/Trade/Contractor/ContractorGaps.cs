// Written for ALSARIA from its callers (frmContractCoefficientView): the grid column names of the coefficient list,
// named by the properties of ContractCoefficient they show, and the resource texts the form reads (the resource data
// of this class is missing: the texts come from the program's string resources, empty text where none).
namespace ALSARIA.Trade.Contractor
{
    internal static class AllGridEnums
    {
        public const string ConCo_Title = "Pro_Title";
        public const string ConCo_ChangeCo = "Value";
        public const string ConCo_Operator = "Dom_Title";
        public const string ConCo_ApplyFirstKart = "ApplyFirstKart";
    }

    internal static class Resources
    {
        public static string Title { get { return ALSARIA.Resource.ResourceText.Get("Title"); } }
        public static string ConCo_Coefficient { get { return ALSARIA.Resource.ResourceText.Get("ConCo_Coefficient"); } }
        public static string Operator { get { return ALSARIA.Resource.ResourceText.Get("Operator"); } }
        public static string ConCo_ApplyFirstKart { get { return ALSARIA.Resource.ResourceText.Get("ConCo_ApplyFirstKart"); } }
        public static string DoYouForDelete { get { return ALSARIA.Resource.ResourceText.Get("DoYouForDelete"); } }
        public static string Confirming { get { return ALSARIA.Resource.ResourceText.Get("Confirming"); } }
    }
}
