/*
 * Carries filter settings as plain properties: lists of int IDs, two flag-and-range pairs, and an
 * AccountFilterFields value; it holds no logic of its own.
 */
namespace ALSARIA.EntityView
{
    using ALSARIA.Enums;
    using System.Collections.Generic;

    public class CombinatorySubsidaryDetailFilter
    {
        public List<int> lstFc { get; set; }
        public List<int> lstOrg { get; set; }
        public List<int> lstVaziat { get; set; }
        public List<int> lstNoe { get; set; }
        public List<int> lstMarjaAkhz { get; set; }
        public List<int> lstUser { get; set; }
        /// <summary>
        /// The From and To values are plain ints; nothing here checks the flag or that From is not
        /// above To.
        /// </summary>
        public bool IsFilterDateTime { get; set; }
        public int DateTimeFrom { get; set; }
        public int DateTimeTo { get; set; }
        public bool IsFilterVouCode { get; set; }
        public int VouCodeFrom { get; set; }
        public int VouCodeTo { get; set; }
        public AccountFilterFields AccountFilter { get; set; }
        public CombinatorySubsidaryDetailFilter()
        {

        }
    }
}
