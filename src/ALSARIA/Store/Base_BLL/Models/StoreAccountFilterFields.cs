/*
 * Plain data holder for report filters, with no logic of its own. Goods groups, goods, codes and
 * dates each have an Is...Select flag, a list of picked IDs and an Az/Ela range. Stores and
 * Restoration have only a picked list.
 */
using System.Collections.Generic;

namespace ALSARIA.Store.Base_BLL.Models
{
    /// <summary>The filter ucStoreFilterLevels.GetFilter fills for the store reports: ranges, picked lists and which filters are on.</summary>
    public class StoreAccountFilterFields
    {
        public bool ShowGrouping { get; set; }
        public bool IsGroupKalaSelect { get; set; }
        public bool IsKalaSelect { get; set; }
        public bool IsCodeSelect { get; set; }
        public bool IsTarikhSelect { get; set; }

        /// <summary>
        /// The lists are null until a caller assigns them.
        /// </summary>
        public List<int> lstSelectedAnbar { get; set; }
        public List<int> lstSelectedGroupKala { get; set; }
        public List<int> lstSelectedKala { get; set; }
        public List<int> lstSelectedRestoration { get; set; }
        public List<int> lstSelectedCode { get; set; }
        public List<int> lstSelectedTarikh { get; set; }

        public int GroupKalaAz { get; set; }
        public int GroupKalaEla { get; set; }
        public int KalaAz { get; set; }
        public int KalaEla { get; set; }
        public int CodeAz { get; set; }
        public int CodeEla { get; set; }
        public int TarikhAz { get; set; }
        public int TarikhEla { get; set; }
    }
}
