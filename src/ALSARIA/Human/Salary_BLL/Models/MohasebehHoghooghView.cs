/*
 * Holds one row of figures as settable properties: identifiers and titles, decimal amounts grouped
 * under the existing headings, and a Selected flag. There is no logic, so nothing here computes or
 * checks the sum fields against their parts. The class is partial, so its members may be spread
 * across more than one declaration.
 */
namespace ALSARIA.Human.Salary_BLL.Models
{
    public partial class MohasebehHoghooghView
    {
        /// <summary>
        /// Starts false for every new instance, so a row counts as unselected until a caller sets
        /// it.
        /// </summary>
        public bool Selected { get; set; } = false;

        public int ID { get; set; }

        /// <summary>
        /// Taf_ID and Taf_Code are long while ID is int, so copying them into int fields could
        /// overflow.
        /// </summary>
        public long Taf_ID { get; set; }

        public long Taf_Code { get; set; }

        public string Taf_Title { get; set; }

        public string Dom_Title_RegisterType { get; set; }

        public string Dom_Title_Month { get; set; }

        //حقوق
        public decimal PrescriptionPrice { get; set; }

        public decimal OvertimeNormalPrice { get; set; }

        public decimal OvertimeHolidayPrice { get; set; }

        /// <summary>
        /// Stored as its own value rather than derived from the two overtime amounts, so whoever
        /// fills the object must keep it consistent; the same holds for the other sum fields.
        /// </summary>
        public decimal OvertimeSumPrice { get; set; }

        public decimal MissionDailyPrice { get; set; }

        public decimal MissionHourlyPrice { get; set; }

        public decimal MissionSumPrice { get; set; }

        public decimal DelayPrice { get; set; }

        public decimal AbsentPrice { get; set; }

        public decimal SumAbsentDelayPrice { get; set; }

        //  بیمه
        public decimal InsuranceWorkerPrice { get; set; }

        public decimal InsuranceEmployerPrice { get; set; }

        public decimal InsuranceUnEmploymentPrice { get; set; }

        public decimal InsuranceHardWorkPrice { get; set; }

        public decimal InsuranceSum { get; set; }

        //مزایا، کسر مزایا
        public decimal CaseAdditionPrice{ get; set; }

        public decimal CaseDeductionPrice{ get; set; }

        public decimal LoanPrice { get; set; }

        public decimal HelpfulPrice { get; set; }

        public decimal TaxPrice { get; set; }

        public string Con_Title { get; set; }

        public string PP_Title { get; set; }

        public string PPI_Title { get; set; }

        public decimal AdditionSumPrice { get; set; }

        public decimal DeductionSumPrice { get; set; }

        /// <summary>
        /// Settable like every other amount; no rule here ties it to AdditionSumPrice and
        /// DeductionSumPrice.
        /// </summary>
        public decimal PurePrice { get; set; }
    }
}
