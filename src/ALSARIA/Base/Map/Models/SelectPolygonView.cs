/*
 * One polygon vertex; ID becomes its marker's Tag, and a trimmed Title becomes its tooltip.
 */
namespace ALSARIA.Base.Map.Models
{
    public class SelectPolygonView
    {
        public int ID { get; set; }
        public double Lng { get; set; }
        public double Lat { get; set; }
        public string? Title { get; set; }
    }
}
