// Names of the user settings (Setting rows) that frmSanadAdd reads: the settings page of the voucher
// entry form, the cursor's start field and the default unit. Written from the caller (frmSanadAdd).
namespace ALSARIA.Finance.CorporateAccounting
{
    public static class SettingConstant
    {
        public const string SANAD_ADD_SETTING = "SanadAdd";
        public const string CursorPositionStart = "CursorPositionStart";
        public const string CursorPositionEnd = "CursorPositionEnd";
        public const string CursorPositionStartTrasfer = "CursorPositionStartTrasfer";
        public const string CursorPositionEndTrasfer = "CursorPositionEndTrasfer";
        public const string DefaultVahedMali = "DefaultVahedMali";
    }
}
