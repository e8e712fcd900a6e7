namespace ALSARIA.Trade.Project_BLL.Models
{
    /// <summary>
    /// A project (planning program) as the 121 list frmPlanningProgramView shows it: PlanningProgramBll.GetAllView.
    /// GoodName, FinancialPriority and InventoryPriority are columns of that list with no counterpart in PlanningProgram; they stay empty.
    /// </summary>
    public class PlanningProgramView
    {
        public int ID { get; set; }
        public int Code { get; set; }
        public string Title { get; set; }
        public string FinanceCycleTitle { get; set; }
        public string OrganizationName { get; set; }
        public string GoodName { get; set; }
        /// <summary>The number of the project's detail rows.</summary>
        public int Count { get; set; }
        public string FinancialCycleName { get; set; }
        public string FinancialPriority { get; set; }
        public string InventoryPriority { get; set; }
    }
}
