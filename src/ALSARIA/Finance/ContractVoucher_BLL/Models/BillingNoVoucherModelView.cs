/*
 * Row model for billing results, holding a selection flag, identifiers, an integer date and a
 * contract code and title, plus string constants the grid uses as column field names.
 */
namespace ALSARIA.Finance.ContractVoucher_BLL.Models
{
    public class BillingNoVoucherModelView
    {
        public bool Selected { get; set; }
        public int ID { get; set; }
        public int Code { get; set; }
        public int Tarikh { get; set; }
        public long Con_Code { get; set; }
        public string Con_Title { get; set; }

        // Grid column names (114 frmBillingNoVoucher): the properties the columns show; this model holds no amounts or organisation.
        public const string FN_Selected = nameof(Selected);
        public const string FN_Tarikh = nameof(Tarikh);
        /// <summary>
        /// This constant's value is "Code", so the column it names shows the Code property.
        /// </summary>
        public const string FN_ShomarehHesabFarsi = nameof(Code);
        public const string FN_MablaghBedehkar = "MablaghBedehkar";
        public const string FN_MablaghBestankar = "MablaghBestankar";
        public const string FN_OrgCode = "OrgCode";
        public const string FN_OrgName = "OrgName";
    }
}
