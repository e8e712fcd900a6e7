/*
 * Holds one amount line of a calculation method as settable fields, with no checks on Radif or
 * Mablagh.
 */
namespace ALSARIA.EntityView
{
    public class RaveshMohasebeatiDetailView
    {
        public RaveshMohasebeatiDetailView()
        {

        }
        public int Radif { get; set; }
        public int Code { get; set; }
        public int CodeNamayeshi { get; set; }
        public string Name { get; set; }
        public decimal Mablagh { get; set; }
    }
}
