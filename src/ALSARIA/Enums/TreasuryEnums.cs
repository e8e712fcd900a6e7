namespace ALSARIA.Enums
{
    // Enums the treasury and payment folders (052, 023, 082) name and no file holds.

    /// <summary>OtherProperty.Dom_ID_Status of a POS device (frmPosAdd): enabled or disabled.</summary>
    public enum StatusEnums
    {
        Enabled = NoeVaziat.Active,
        Disable = NoeVaziat.DeActive,
    }

    /// <summary>The source of an online invoice (frmOnlineInvoiceAdd): a slip, items as JSON or a free amount, the kinds OnlineInvoiceBll checks.</summary>
    public enum OnlineInvoice_RowType
    {
        Bargeh = OnlineInvoiceRowType.Bargeh,
        Json = OnlineInvoiceRowType.MoshtariDarjAvalye,
        Amount = OnlineInvoiceRowType.DelkhahMablaghDasty,
    }

    /// <summary>Whether an online invoice is sent by SMS (OnlineInvoice.Dom_ID_SendSms).</summary>
    public enum OnlineInvoice_SendSms
    {
        Yes = SendSmsStatus.Has,
        No = SendSmsStatus.HasNot,
    }
}
