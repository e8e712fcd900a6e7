/*
 * Carries the criteria for a goods kartex report: an FC_ID, a period given as two int bounds, six
 * ID lists and grouping options in IsGroup and GroupByItem.
 */
using System.Collections.Generic;
using ALSARIA.Enums;

namespace ALSARIA.Trade.Gold_BLL.Models
{
    public class KartexKalaReportFilter
    {
        /// <summary>
        /// Each list starts empty rather than null, so callers can add IDs or iterate at once,
        /// unless a setter later assigns null.
        /// </summary>
        public KartexKalaReportFilter()
        {
            lstOrg_Ids = new List<int>();
            lstDom_Id_Types = new List<int>();
            lstKal_Ids = new List<int>();
            lstKalaGroup_Ids = new List<int>();
            lstTaf_Ids = new List<int>();
            lstTafsiliGroup_Ids = new List<int>();
        }

        public int FC_ID { get; set; }

        public List<int> lstOrg_Ids { get; set; }

        public int FromDate { get; set; }

        public int ToDate { get; set; }
        
        public List<int> lstDom_Id_Types { get; set; }

        public List<int> lstKal_Ids { get; set; }

        public List<int> lstKalaGroup_Ids { get; set; }

        public List<int> lstTaf_Ids { get; set; }

        public List<int> lstTafsiliGroup_Ids { get; set; }
        
        public bool IsGroup { get; set; }

        public int GroupByItem { get; set; }
    }
}
