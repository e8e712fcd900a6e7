/*
 * Carries one salary calculation method as settable properties with no behaviour of its own: a
 * selection flag, an identity and title, a daily working limit, two text titles, and one boolean
 * switch per salary component.
 */
namespace ALSARIA.Human.Salary_BLL.Models
{
    public class SalaryCalculationMethodView
    {
        public bool Selected { get; set; }
        public int ID { get; set; }
        public string Title { get; set; }
        public int MaxDailyWorking { get; set; }
        public string Taf_Title_SalaryCost { get; set; }
        public string Pro_Title_Pattern { get; set; }
        /// <summary>
        /// Each Dom_ID_Calc flag is a plain bool, so it stays false until set.
        /// </summary>
        public bool Dom_ID_CalcHelpful { get; set; }
        public bool Dom_ID_CalcLoan { get; set; }
        public bool Dom_ID_CalcAdditionDynamic { get; set; }
        public bool Dom_ID_CalcAdditionFix { get; set; }
        public bool Dom_ID_CalcDeductionDynamic { get; set; }
        public bool Dom_ID_CalcDeductionFix { get; set; }
        public bool Dom_ID_CalcOvertime { get; set; }
        public bool Dom_ID_CalcMission { get; set; }
        public bool Dom_ID_CalcDelay { get; set; }
        public bool Dom_ID_CalcAbsent { get; set; }
        public bool Dom_ID_CalcInsurance { get; set; }
        public bool Dom_ID_CalcTax { get; set; }

    }
}
