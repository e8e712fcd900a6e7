/*
 * Holds data only, with get/set properties and no behavior. Besides its single-value fields, one
 * instance carries four long arrays, so it can hold several codes in each of CodeBedehkar,
 * CodeBestankar and their System counterparts.
 */
using ALSARIA.Enums;

namespace ALSARIA.EntityView
{
    public class BargehDaryaftPardakhtMultiDetailView
    {
        public int Code { get; set; }
        public int Tarikh { get; set; }
        public string NameBestankar { get; set; }
        public decimal Price { get; set; }
        public string NameBedehkar { get; set; }
        public string Sharh { get; set; }
        public VaziatBargeh Vaziat { get; set; }
        public int CodeSystem { get; set; }
        public int CodeKarbar { get; set; }
        public int TarikhSabt { get; set; }
        public short SaatSabt { get; set; }
        /// <summary>
        /// The arrays start as null until a caller assigns them. The dates and SaatSabt are plain
        /// integers that nothing here parses or checks.
        /// </summary>
        public long[] CodeBedehkar { get; set; }
        public long[] CodeBestankar { get; set; }
        public long[] CodeBedehkarSystem { get; set; }
        public long[] CodeBestankarSystem { get; set; }
        public int CodeSanadHesabdari { get; set; }
    }
}
