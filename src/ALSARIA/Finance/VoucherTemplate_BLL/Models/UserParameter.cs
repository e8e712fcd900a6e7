// A parameter a voucher template asks of its user, kept as a list in SanadFormat.UserParameter: written from its
// readers (118 template forms, 065 frmSanadSettings).
namespace ALSARIA.Finance.VoucherTemplate_BLL.Models
{
    public class UserParameter
    {
        public string Name { get; set; }
        public string DefaultValue { get; set; }
        public string Title { get; set; }
        /// <summary>The kind of box the parameter is asked in (ControlType).</summary>
        public int Dom_ID_Control { get; set; }
        public int Priority { get; set; }
    }
}
