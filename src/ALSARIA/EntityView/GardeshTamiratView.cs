/*
 * A plain data holder for one GardeshTamirat row, made only of auto-properties with no validation.
 */
using ALSARIA.Enums;

namespace ALSARIA.EntityView
{
    public class GardeshTamiratView
    {
        public int Code { get; set; }
        public int CodeParent { get; set; }
        public int Tarikh { get; set; }
        public string Saat { get; set; }
        public string NazarTeknesian { get; set; }
        public string Sharh { get; set; }
        public decimal Mablagh { get; set; }
        /// <summary>
        /// VaziatGardeshString is set independently, so nothing here keeps it matching
        /// VaziatGardesh.
        /// </summary>
        public short VaziatGardesh { get; set; }
        public string VaziatGardeshString { get; set; }
        public int CodeKarbar { get; set; }
    }
}
