/*
 * Holds one row of a detail listing: a row number, a type code with its text, two code and name
 * pairs, a description, amounts and text, with no logic of its own.
 */
namespace ALSARIA.EntityView
{
    public class MohasebehHoghooghDetailView
    {
        public int Radif { get; set; }

        public short Noe { get; set; }
        
        public string NoeString { get; set; }

        public long CodeKol { get; set; }
        
        public string NameKol { get; set; }

        public long CodeMoin { get; set; }
        
        public string NameMoin { get; set; }

        public string Sharh { get; set; }

        public decimal MablaghBedehKar { get; set; }
        public decimal MablaghBestanKar { get; set; }
        /// <summary>
        /// Set by callers; nothing here derives it from the two amounts above.
        /// </summary>
        public decimal Mandeh { get; set; }

        public string Mahiat { get; set; }
    }
}
