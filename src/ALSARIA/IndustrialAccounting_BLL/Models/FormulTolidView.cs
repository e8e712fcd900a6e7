/*
 * Plain settable data holder with no logic: integer ID, Code and Kal_ID plus four string columns.
 */
namespace ALSARIA.IndustrialAccounting_BLL.Models
{
    public class FormulTolidView
    {
        public int ID { get; set; }

        public int Code { get; set; }

        public int Kal_ID { get; set; }

        /// <summary>
        /// `null!` only silences nullable warnings, so each string stays null until a caller
        /// assigns it.
        /// </summary>
        public string Kal_Code { get; set; } = null!;

        public string NameKala { get; set; } = null!;

        public string NameVahed { get; set; } = null!;

        public string Sharh { get; set; } = null!;
    }
}
