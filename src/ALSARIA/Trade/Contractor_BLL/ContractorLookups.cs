using ALSARIA.Entity;

namespace ALSARIA.Trade.Contractor_BLL
{
    /// <summary>
    /// The Domain ids under which the contractor base lists are stored as OtherProperty rows
    /// (the same ids their DALs filter on).
    /// </summary>
    internal enum DomainEnum
    {
        ContractSubject = 812,
        Grade = 871,
        ContractType = 880,
    }

    /// <summary>Grid column names: the view's property names.</summary>
    internal static class GridColumnNames
    {
        public const string Code = "Code";
        public const string Title = "Title";
    }

    /// <summary>Grid column titles, read from the shared FarsiMessages resources (an absent entry reads as null).</summary>
    internal static class GridColumnTitels
    {
        public static string Code => FarsiMessages.ResourceManager.GetString("Code", FarsiMessages.Culture);
        public static string Title => FarsiMessages.ResourceManager.GetString("Title", FarsiMessages.Culture);
    }

    /// <summary>Messages by number, read from the shared FarsiMessages resources (an absent entry reads as null).</summary>
    internal static class MessagesUtility
    {
        public static string GetFarsiMessage(int id) => FarsiMessages.ResourceManager.GetString(id.ToString(), FarsiMessages.Culture);
    }
}
