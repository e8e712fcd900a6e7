namespace ALSARIA.Enums
{
    // Payment state of an online invoice (OnlineInvoice.Dom_ID_Status): the same Domain ids as OnlineInvoiceStatus.
    public enum OnlineInvoiceOperationStatusType
    {
        UnPaied = OnlineInvoiceStatus.UnPayment,
        Paied = OnlineInvoiceStatus.Payment
    }

    // Whether an online invoice is sent by SMS (OnlineInvoice.Dom_ID_SendSms).
    public enum SendSmsStatus
    {
        HasNot = 4701,
        Has = 4702
    }

    // How a gateway parameter row is valued (Dom_ID_Type): a plain value or a formula.
    public enum NoeRadifType
    {
        RH_Value = 4703,
        RH_Formul = 4704
    }
}
