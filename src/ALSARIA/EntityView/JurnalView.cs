/*
 * Defines a journal filter and a result row. The filter has the same lists as the other filters
 * plus lstKols, and each row holds one voucher line with its Debit and Credit.
 */
namespace ALSARIA.EntityView
{
    using System.Collections.Generic;

    public class JurnalFilter
    {
        public List<int> lstFc { get; set; }
        public List<int> lstOrg { get; set; }
        public List<int> lstVaziat { get; set; }
        public List<int> lstNoe { get; set; }
        public List<int> lstMarjaAkhz { get; set; }
        public List<int> lstKols { get; set; }
        public List<int> lstUser { get; set; }
        /// <summary>
        /// Each range below is only a pair of ints; the matching flag alone tells whether it
        /// applies.
        /// </summary>
        public bool IsFilterDateTime { get; set; }
        public int DateTimeFrom { get; set; }
        public int DateTimeTo { get; set; }
        public bool IsFilterVouCode { get; set; }
        public int VouCodeFrom { get; set; }
        public int VouCodeTo { get; set; }
        public JurnalFilter()
        {

        }
    }

    public class JurnalView
    {
        /// <summary>
        /// Tarikh is kept as an int, not a DateTime.
        /// </summary>
        public int Tarikh { get; set; }
        public int Vou_Code { get; set; }
        public string Vou_SubjectTitle { get; set; }
        public int Ai_Id1 { get; set; }
        public string Ai_Code1 { get; set; }
        public string Ai_Title1 { get; set; }
        /// <summary>
        /// Debit and Credit are stored apart; nothing here nets them.
        /// </summary>
        public decimal Debit { get; set; }
        public decimal Credit { get; set; }
        public JurnalView()
        {

        }
    }

}
