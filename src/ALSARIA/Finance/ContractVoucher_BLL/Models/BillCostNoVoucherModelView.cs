namespace ALSARIA.Finance.ContractVoucher_BLL.Models
{
    public class BillCostNoVoucherModelView
    {
        /// <summary>
        /// Selected is only a UI pick flag for voucher issue, not stored data.
        /// </summary>
        public bool Selected { get; set; }
        public int ID { get; set; }
        public int Code { get; set; }
        public int Tarikh { get; set; }
        public int Con_Code { get; set; }
        public string Con_Title { get; set; }
        /// <summary>
        /// This code is a long, unlike Con_Code here.
        /// </summary>
        public long Taf_Code_Tankhah { get; set; }
        public string Taf_Title_Tankhah { get; set; }
        // The names 114 frmBillCostNoVoucher's grid reads: the same values, and the bill's registration date and daily number.
        public int ShomareSanad => Code;
        public int TarikhTac { get; set; }
        public int ContractNo => Con_Code;
        public string ContractCaption => Con_Title;
        public int ShomareGharardad { get; set; }
        public string TitleCompanay => Taf_Title_Tankhah;
    }
}
