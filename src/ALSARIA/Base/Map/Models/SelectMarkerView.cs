/*
 * A map point with an optional title; unlike SelectPolygonView, it has no ID.
 */
namespace ALSARIA.Base.Map.Models
{
    public class SelectMarkerView
    {
        public double Lng { get; set; }
        public double Lat { get; set; }
        public string? Title { get; set; }
    }
}
