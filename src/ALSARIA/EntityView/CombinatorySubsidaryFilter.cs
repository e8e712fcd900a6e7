/*
 * Filter bundle with six int lists, a date block and a voucher-code block, each beside its own
 * bool, plus nested account-level fields.
 */
using System.Collections.Generic;

namespace ALSARIA.EntityView
{
    public class CombinatorySubsidaryFilter
    {
        public List<int> lstFc { get; set; }
        public List<int> lstOrg { get; set; }
        public List<int> lstVaziat { get; set; }
        public List<int> lstNoe { get; set; }
        public List<int> lstMarjaAkhz { get; set; }
        public List<int> lstUser { get; set; }

        public bool IsFilterDateTime { get; set; }
        public List<int> lstNoeHesab { get; set; }
        public List<int> lstGroohHesab { get; set; }
        /// <summary>
        /// These bounds are plain ints, not DateTime values, and nothing here checks that From
        /// precedes To.
        /// </summary>
        public int DateTimeFrom { get; set; }
        public int DateTimeTo { get; set; }

        public bool IsFilterVouCode { get; set; }
        public int VouCodeFrom { get; set; }
        public int VouCodeTo { get; set; }

        /// <summary>
        /// Null unless assigned; nothing here creates it.
        /// </summary>
        public AccountFilterFields AccountFilter { get; set; }
    }
}
