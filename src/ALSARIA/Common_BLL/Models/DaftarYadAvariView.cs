/*
 * Holds one diary entry as settable properties with no validation; both date fields are ints
 * rather than DateTime values.
 */
namespace ALSARIA.Common_BLL.Models
{
    public class DaftarYadAvariView
    {
        public int Code { get; set; }
        public int Tarikh { get; set; }
        public int TarikhYadAvari { get; set; }
        public string Title { get; set; }
        public string Sharh { get; set; }
        public int CodeKarbar { get; set; }
        public short Vaziat { get; set; }
        /// <summary>
        /// Set separately from Vaziat; nothing here keeps the two values consistent.
        /// </summary>
        public bool VaziatIcon { get; set; }
        public short Noe { get; set; }

    }
}
