/*
 * Plain data holder for one detail row with no logic or validation. It has two titles, an
 * Initialize string, an integer Priority and three nullable string columns.
 */
namespace ALSARIA.EntityView
{
    public class RepairSturctureDetailView
    {

        public int ID { get; set; }
        public string? RepairTitle { get; set; }
        public string? Title { get; set; }
        public string? Initialize { get; set; }
        public int Priority { get; set; }
        public string? Dom_ControlString { get; set; }
        public string? Dom_ValidationString { get; set; }
        public string? Dom_StatusString { get; set; }

    }
}
