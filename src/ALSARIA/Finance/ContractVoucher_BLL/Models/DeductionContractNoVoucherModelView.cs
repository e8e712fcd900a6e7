/*
 * Row model for deduction-contract results: a selection flag, identifiers, an integer date, and
 * contract code and title.
 */
namespace ALSARIA.Finance.ContractVoucher_BLL.Models
{
    public class DeductionContractNoVoucherModelView
    {
        public bool Selected { get; set; }
        public int ID { get; set; }
        public int Code { get; set; }
        public int Tarikh { get; set; }
        public long Con_Code { get; set; }
        public string Con_Title { get; set; }
    }
}
