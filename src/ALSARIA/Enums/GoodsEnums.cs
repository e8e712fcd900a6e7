namespace ALSARIA.Enums
{
    // Names the goods and store business layer (015, 047) reads and no file declares.

    /// <summary>
    /// Kinds of record that a document row can stand for (the Dom_ID_Noe of a store document line).
    /// </summary>
    public enum HesabdariTable_ID { Bargeh = 4951 }

    /// <summary>
    /// Setting names, form names and groups that KalaBll passes to SettingsBll.GetUserSetting(name, formName, grooh).
    /// </summary>
    public static class SettingsVariable
    {
        public const string AutoCreateBarcode = nameof(AutoCreateBarcode);
    }

    public static class CodeAccessLevel
    {
        public const string Admin = nameof(Admin);
    }

    public static class AdminDefaultValues
    {
        public const string AutoCreateBarcode = nameof(AutoCreateBarcode);
    }

    /// <summary>
    /// Whether a goods item keeps a colour or size (the Dom_ID_HasColor/Dom_ID_HasSize of a kala; frmKalaAdd writes 507/508).
    /// </summary>
    public enum NoeCalaMoshakhase { HasItem = 507 }

    /// <summary>
    /// Domain parents whose rows fill goods pickers (ucKalaProperty's restoration list; its default row is 788).
    /// </summary>
    public enum NoeRadifPekholeCounter { Restoration_Factor = 787 }

    /// <summary>Status a generated serial starts in (frmRandomGenerator): an available serial (SerialGoodsStatusType).</summary>
    public enum SerialStatus { Create = SerialGoodsStatusType.Available }
}
