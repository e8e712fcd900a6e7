// Written for ALSARIA from its callers (btnDelete_Click): the delete-confirmation texts FrmSupportView names,
// read from the FarsiMessages resources in the designer's style (a missing entry reads as null).
namespace ALSARIA.Support
{
    public partial class FrmSupportView
    {
        private static string MsgPleaseConfirmDelete { get { return ALSARIA.Entity.FarsiMessages.ResourceManager.GetString("MsgPleaseConfirmDelete", ALSARIA.Entity.FarsiMessages.Culture); } }
        private static string MsgTitleDelete { get { return ALSARIA.Entity.FarsiMessages.ResourceManager.GetString("MsgTitleDelete", ALSARIA.Entity.FarsiMessages.Culture); } }
    }
}
