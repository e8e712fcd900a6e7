// The grid column frmOnlineInvoiceParameterList reads a rule's id from (OnlineInvoiceParameterView.ID), which no file held.
namespace ALSARIA.PaymentGateway
{
    public partial class frmOnlineInvoiceParameterList
    {
        const string FieldKey = "ID";
    }

    /// <summary>The form title of an action (frmOnlineInvoiceParameterAdd): its Description attribute, else its name.</summary>
    internal static class EnumDescriptionExtensions
    {
        public static string GetDescription(this System.Enum value)
        {
            var field = value.GetType().GetField(value.ToString());
            var attribute = field == null ? null : (System.ComponentModel.DescriptionAttribute)System.Attribute.GetCustomAttribute(field, typeof(System.ComponentModel.DescriptionAttribute));
            return attribute != null ? attribute.Description : value.ToString();
        }
    }
}
