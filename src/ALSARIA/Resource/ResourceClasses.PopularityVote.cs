// Members of the resource class Messages that the club's vote list (059 frmPopularityVoteView) reads; the class is
// partial (ResourceClasses.Start.cs). Members read the program's string resources by name (a missing entry reads as null).
namespace ALSARIA.Resource
{
    public static partial class Messages
    {
        public static string F2 { get { return ALSARIA.Entity.FarsiMessages.GetLocalizedString("F2"); } }
        public static string F3 { get { return ALSARIA.Entity.FarsiMessages.GetLocalizedString("F3"); } }
        public static string F5 { get { return ALSARIA.Entity.FarsiMessages.GetLocalizedString("F5"); } }
        public static string Del { get { return ALSARIA.Entity.FarsiMessages.GetLocalizedString("Del"); } }
        public static string AreYouSureForDelete { get { return ALSARIA.Entity.FarsiMessages.GetLocalizedString("ConfirmDelete"); } }
        public static string GridErrorSendToSms { get { return ALSARIA.Entity.FarsiMessages.GetLocalizedString("GridErrorSendToSms"); } }
    }
}
