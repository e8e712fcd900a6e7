// Enums the online-payment site (011) reads.
namespace ALSARIA.Enums
{
    /// <summary>When the customer of an online invoice gets an SMS (OnlineInvoice.Dom_ID_SendSms).</summary>
    public enum Dom_ID_SendSMS
    {
        NoSms = 4310,
        byDeveloperAndValidatePayment = 4311,
    }

    /// <summary>Status of a company setting row such as a payment gateway (OtherProperty.Dom_ID_Status).</summary>
    public enum CompanySetting_Status
    {
        Fine = 455,
    }

    /// <summary>Domain ids the payment pages use.</summary>
    public enum EnumDomain
    {
        GatewayType = 2104,            // NoeRadifProperties.PaymentGateway
        InvoiceStatusOnline = 2130,    // OnlineInvoiceStatus.Progress
        RepairPropertyNewRegister = 9710,    // MatterProperty JSON of a repair when added (139)
        RepairPropertyEditRegister = 9711,   // ... when edited
        RepairPropertyDeleteRegister = 9712, // ... when deleted
    }
}
