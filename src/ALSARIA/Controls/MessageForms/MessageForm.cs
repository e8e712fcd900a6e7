// Texts of the message forms that callers name (151 frmVoucherElectronicOfficeView): read from the
// FarsiMessages resources like FarsiMessages' own members (a missing entry reads as null).
using ALSARIA.Entity;

namespace ALSARIA.Controls.MessageForms
{
    public static class MessageForm
    {
        public static string DeleteThisRecord { get { return FarsiMessages.ResourceManager.GetString("DeleteThisRecord", FarsiMessages.Culture); } }
    }
}
