/*
 * Holds one detail row as plain get/set properties with no logic. Several ID columns sit beside a
 * matching code or title column.
 */
namespace ALSARIA.EntityView
{
    public class BargehDetailPropertyView
    {
        public int ID { get; set; }
        public int BD_ID { get; set; }
        public int Dom_ID_Type { get; set; }
        public string? Dom_ID_TypeTitle { get; set; }
        public long Taf_ID { get; set; }
        public long Taf_Code { get; set; }
        public string? Taf_Title { get; set; }
        public long Taf_ID_Atf { get; set; }
        public long Taf_Code_Atf { get; set; }
        public string? Taf_Title_Atf { get; set; }
        /// <summary>
        /// Darsad and Mablagh are decimal, so they keep exact base-10 values instead of binary
        /// floating point.
        /// </summary>
        public decimal Darsad { get; set; }
        public decimal Mablagh { get; set; }
        public string? Value { get; set; }
    }
}
