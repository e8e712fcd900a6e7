// The setting values the payment gateway form (023 frmPaymentGatewayAdd) reads as
// VariableStatic.Setting.*, which no file held: written from that form and PaymentGatewayBll.
using ALSARIA.Enums;

namespace ALSARIA.Static
{
    public static class VariableStatic
    {
        public static class Setting
        {
            /// <summary>OtherProperty.Dom_ID_Status of a gateway (a row without a status counts as active, as PaymentGatewayDal reads it).</summary>
            public enum Payment_Gateway_Status
            {
                Active = NoeVaziat.Active,
                NotActive = NoeVaziat.DeActive,
            }

            /// <summary>OtherProperty.Dom_ID_Type of a gateway: a Shaparak gateway holds a plain value; an IBAN one needs
            /// its SMS service (Pro_ID) and IBAN (Value), which PaymentGatewayBll checks for the formula kind.</summary>
            public enum Payment_Gateway_Type
            {
                Shaparak = NoeRadifType.RH_Value,
                Iban = NoeRadifType.RH_Formul,
            }

            /// <summary>The service a new IBAN gateway offers first.</summary>
            public enum Services
            {
                Sms = SystemsType.Sms,
            }
        }
    }
}
