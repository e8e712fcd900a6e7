namespace ALSARIA.Trade.Project_BLL.Models
{
    /// <summary>
    /// A planning program's detail row as PlanningProgramDetailDal.GetAllView lists it.
    /// </summary>
    public class PlanningProgramDetailView
    {
        public int ID { get; set; }
        public int PP_ID { get; set; }
        public int? PPI_ID { get; set; }
        public string Title { get; set; }
        public int Order { get; set; }
    }
}
