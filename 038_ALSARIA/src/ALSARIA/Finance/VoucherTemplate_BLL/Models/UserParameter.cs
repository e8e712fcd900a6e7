// A parameter a voucher template asks of its user, kept as a list in SanadFormat.UserParameter: written from its
// readers (118 template forms).
namespace ALSARIA.Finance.VoucherTemplate_BLL.Models
{
    public class UserParameter
    {
        public string Name { get; set; }
        public string DefaultValue { get; set; }
    }
}
