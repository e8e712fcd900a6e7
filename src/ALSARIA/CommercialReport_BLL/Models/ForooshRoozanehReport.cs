// One row of the daily sales report, written from FrmGozareshForooshRoozaneh (the values it sets).
namespace ALSARIA.CommercialReport_BLL.Models
{
    /// <summary>
    /// A plain data holder with no logic. Numbers start at zero and strings at null until the form
    /// sets them.
    /// </summary>
    public class ForooshRoozanehReport
    {
        public int ID { get; set; }
        public int Code { get; set; }
        public int Tarikh { get; set; }
        public int Saat { get; set; }
        /// <summary>
        /// Nothing here derives SaatString from Saat or ShiftString from Shift, so each pair stays
        /// in step only through the code that fills the row.
        /// </summary>
        public string SaatString { get; set; }
        public int Shift { get; set; }
        public string ShiftString { get; set; }
        public long Taf_ID { get; set; }
        public long Taf_Code { get; set; }
        public string Taf_Name { get; set; }
        public decimal MablaghFactor { get; set; }
        public decimal MablaghTakhfif { get; set; }
        public decimal MablaghEzafeh { get; set; }
        public decimal MablaghTamamShodeh { get; set; }
        public decimal MablaghSood { get; set; }
        public decimal MablaghNaghd { get; set; }
        public decimal MablaghHavaleh { get; set; }
        public decimal MablaghCheque { get; set; }
        /// <summary>
        /// MablaghJam is stored, not computed from the other amounts, so changing them leaves it as
        /// it was.
        /// </summary>
        public decimal MablaghJam { get; set; }
        public int User_ID_Creator { get; set; }
        public string User_Title_Creator { get; set; }
    }
}
