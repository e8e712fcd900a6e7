// One row a voucher template's query returns (an organisation template, Dom_ID_RowType 1483): written from its
// reader, 134 VoucherSettingBll.CreateVoucher, which fills the account ids and makes a VoucherItem of it.
namespace ALSARIA.Finance.VoucherTemplate_BLL.Models
{
    public class VocherTemplateOutputModelView
    {
        public int SerialNo { get; set; }
        public string Vi_Title { get; set; }
        public string Acc_Code { get; set; }
        public string Acc_Title { get; set; }
        public int AI_ID_Kol { get; set; }
        public int AI_ID_Moin { get; set; }
        public int AI_ID_Taf1 { get; set; }
        public int AI_ID_Taf2 { get; set; }
        public int AI_ID_Taf3 { get; set; }
        public int AI_ID_Taf4 { get; set; }
        public decimal Debit { get; set; }
        public decimal Credit { get; set; }
        public long Refrence_ID { get; set; }
        public int Dom_ID_Marja { get; set; }
    }
}
