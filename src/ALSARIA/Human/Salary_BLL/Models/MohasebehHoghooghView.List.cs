/*
 * The columns the payslip list (frmSalaryReceiptView, 141) shows and no file holds: the person (per_*), the prescription,
 * loan and loan-deduction sums, the monthly and equal payments, costs, the taxes and their batches. GetAll reads the
 * receipt's own columns, so these are filled only where a query gives them.
 */
namespace ALSARIA.Human.Salary_BLL.Models
{
    public partial class MohasebehHoghooghView
    {
        /// <summary>The payslip's person, its Taf_ID (no query gives a per_ID column; the SMS button looks the mobile up by it).</summary>
        public long per_ID { get { return Taf_ID; } set { Taf_ID = value; } }
        public long per_Code { get; set; }
        public int per_idarystgahKarmand { get; set; }
        public int per_idarystgah { get; set; }
        public string per_idarystgahKarmand_PostTitle { get; set; }
        public string per_idarystgah_Title { get; set; }
        public string per_StatkhedmatTitle { get; set; }
        public string per_NamevaNameKhanOdavaj { get; set; }
        public string per_NamePedar { get; set; }
        public string per_Codemelli { get; set; }
        public string KasrVam_Title { get; set; }
        public string per_SumPardakhti_Code_Title { get; set; }
        public string per_SumPardakhti_Title { get; set; }
        public string FinalMaliyat_MokaniZaribTitle { get; set; }
        public string FinalMaliyat_MojarradMarriedTitle { get; set; }
        public string FinalNetPayment_Title { get; set; }
        public string per_SumPardakhti_Mosamet_Title { get; set; }
        public string SumPardakhti_Title { get; set; }
        public string per_SumHazine_Title { get; set; }
        public string per_SumHazine_Mosamet_Title { get; set; }
        public string maliyatDaramadMashmulIdBatchTitle { get; set; }
        public string maliyatDaramadGhayemashmulTitle { get; set; }
        public decimal TotalPrescriptionsPaid { get; set; }
        public decimal sumLoan { get; set; }
        public decimal SumLoanPaid { get; set; }
        public decimal SumLoanRest { get; set; }
        public decimal KasrVam { get; set; }
        public decimal kasrVam { get; set; }
        public decimal KasrVam_SumPaid { get; set; }
        public decimal KasrVam_SumRest { get; set; }
        public decimal per_SumPardakhti_Code { get; set; }
        public decimal per_SumPardakhti { get; set; }
        public decimal SumPardakhti_paidNonMonthly { get; set; }
        public decimal FinalMaliyat_MokaniZarib { get; set; }
        public decimal FinalMaliyat_MojarradMarried { get; set; }
        public decimal per_SumPardakhti_Mosamet { get; set; }
        public decimal sumPardakhti { get; set; }
        public decimal per_SumHazine { get; set; }
        public decimal per_SumHazine_Mosamet { get; set; }
        public decimal sumHazeneMaskan { get; set; }
        public decimal maliyatDaramadMashmulIdBatch { get; set; }
        public decimal maliyatDaramadGhayemashmulIdBatch { get; set; }
    }
}
