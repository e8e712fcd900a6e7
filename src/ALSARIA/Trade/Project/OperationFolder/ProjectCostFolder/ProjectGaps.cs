// A namespace the project list (frmPlanningProgramView) names in a using line and no file declares.
namespace HI.ErrorCodes { }

// Messages of the project cost bill list (frmProjectCostBillList), read through the resource lookup.
namespace ALSARIA.Trade.Project.OperationFolder.ProjectCostFolder
{
    public static class ConstMessages
    {
        public static string Warning_ThreadIsRunningForDataGridView { get { return ALSARIA.Resource.ResourceText.Get("Warning_ThreadIsRunningForDataGridView"); } }
        public static string ConstCaption_Suwal { get { return ALSARIA.Resource.ResourceText.Get("ConstCaption_Suwal"); } }
    }
}
