/*
 * Holds data only. Dates are stored as int, and TedadKala is a plain int set by the caller, not
 * computed.
 */
namespace ALSARIA.EntityView
{
    public class MosavabeView
    {
        public int Code { get; set; }
        public string Name { get; set; }
        public int TarikhShoroo { get; set; }
        public int TarikhEtebar { get; set; }
        public int TedadKala { get; set; }
    }
}
