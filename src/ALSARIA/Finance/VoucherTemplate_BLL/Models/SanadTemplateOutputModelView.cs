// One row a corporate-voucher template's query returns (Dom_ID_RowType 2526): written from its readers
// (118 FrmSanadFormatExecuite, 065 frmSanadSettings).
namespace ALSARIA.Finance.VoucherTemplate_BLL.Models
{
    /// <summary>
    /// ExecQuerySanad fills this class through LINQ to SQL ExecuteQuery, which matches query
    /// columns to properties by name. Renaming a property, or a template column, breaks that
    /// mapping.
    /// </summary>
    public class SanadTemplateOutputModelView
    {
        public int ID { get; set; }
        public int SerialNo { get; set; }
        public string Title { get; set; }
        public string Vi_Title { get; set; }
        public int AI_ID_Kol { get; set; }
        public string AI_Code_Kol { get; set; }
        public string AI_Title_Kol { get; set; }
        public int AI_ID_Moin { get; set; }
        public string AI_Code_Moin { get; set; }
        public string AI_Title_Moin { get; set; }
        /// <summary>
        /// Detail-account ids and codes are long, while the Kol and Moin ids are int, so the
        /// query's columns must fit these types.
        /// </summary>
        public long Taf1_ID { get; set; }
        public long Taf1_Code { get; set; }
        public string Taf1_Title { get; set; }
        public long Taf2_ID { get; set; }
        public long Taf2_Code { get; set; }
        public string Taf2_Title { get; set; }
        /// <summary>
        /// Amounts are decimal, and each row carries a separate debit and credit value.
        /// </summary>
        public decimal Debit { get; set; }
        public decimal Credit { get; set; }
        public long Refrence_ID { get; set; }
        public int Dom_ID_Marja { get; set; }
    }
}
