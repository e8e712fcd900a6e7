// The strongly-typed resource class of frmCampaignItemAdd; its .resx is missing, so each entry reads as null (no texts of our own).
namespace ALSARIA.CallCenter.Campaign
{
    internal class resCampaignItemAdd
    {
        internal static string Phone_ValidationMsg { get { return null; } }
        internal static string frmCampaignItemAddNew_Text { get { return null; } }
        internal static string frmCampaignItemAdd_ForEdit_Text { get { return null; } }
    }
}
