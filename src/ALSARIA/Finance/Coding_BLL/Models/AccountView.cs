// The account chain of one voucher line resolved from its full code (AccountBll.CreateAccount),
// and one account under a kol (AccountBll.GetAllStateOfAccount): written from their callers
// (134 VoucherSettingBll, 123 frmLoadFromExcel).
namespace ALSARIA.Finance.Coding_BLL.Models
{
    public class AccountView
    {
        public int Level1 { get; set; }
        public int Level2 { get; set; }
        public int Level3 { get; set; }
        public int Level4 { get; set; }
        public int Level5 { get; set; }
        public int Level6 { get; set; }
        public string Acc_Code { get; set; }
        public string Acc_Title { get; set; }
    }

    public class AllStateOfAccountView
    {
        public int AI_ID { get; set; }
        public string AI_Code { get; set; }
        public string AI_Title { get; set; }
        public int Dom_ID_Level { get; set; }
    }
}
