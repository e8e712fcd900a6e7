// Written for ALSARIA from its caller (ucProjectProperty): one project (PlanningProgram) in the picker's search list.
namespace ALSARIA.Trade.Control_BLL.Models
{
    public class ProjectControlView
    {
        public int ID { get; set; }
        public int Code { get; set; }
        public string Title { get; set; }
    }
}
