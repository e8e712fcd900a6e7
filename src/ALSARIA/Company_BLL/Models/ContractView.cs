/*
 * Plain data holder for one contract row followed by display fields for the contracts list; it has
 * no logic, so each value is whatever its reader assigns, and any value-type property left unset
 * reads as 0.
 */
namespace ALSARIA.Company_BLL.Models
{
    /// <summary>
    /// A contract row as ContractDal.GetAllView reads it (select * from Contract).
    /// </summary>
    public class ContractView
    {
        public int ID { get; set; }
        public int? Con_ID { get; set; }
        public int Code { get; set; }
        public string Title { get; set; }
        public string CovenantNumber { get; set; }
        public int FC_ID { get; set; }
        public int Pro_ID_VahedMali { get; set; }
        public int Pro_ID_Title { get; set; }
        public long Mat_ID { get; set; }
        public long Taf_ID { get; set; }
        public int StartDate { get; set; }
        public int EndDate { get; set; }
        /// <summary>
        /// Con_ID and Price are the only nullable value types here, so a contract with no parent or
        /// no price keeps null instead of 0.
        /// </summary>
        public decimal? Price { get; set; }
        public string Description { get; set; }
        public int Pro_ID_Type { get; set; }
        public int Dom_ID_Status { get; set; }
        public int Kar_ID_Creator { get; set; }
        public int TarikhSabt { get; set; }
        public short SaatSabt { get; set; }
        public int Tarikh { get; set; }
        public int TarikhEla { get; set; }
        // Filled by ContractBll.GetAllView for the contracts list (078 frmContractView).
        public int RowNumber { get; set; }
        public string ContractorTitle { get; set; }
        public string TypeTitle { get; set; }
        public string StatusTitle { get; set; }
        public int FinishDate { get; set; }
        /// <summary>
        /// Unlike Price, this sum is not nullable, so a missing sum reads as 0.
        /// </summary>
        public decimal ItemPriceSum { get; set; }
        public string Creator { get; set; }
    }
}
