// Written for ALSARIA from its caller (ucContractFlow): the history rows (ContractHistory) of one contract
// with the titles of their action type and the names of their creators.
using ALSARIA.Entity;
using ALSARIA.Trade.Control_BLL.Models;
using System.Collections.Generic;
using System.Linq;

namespace ALSARIA.Trade.Control_BLL
{
    /// <summary>
    /// Reads one contract's history for the contract flow view, turning each stored row into a
    /// ContractFlowView with readable titles and names instead of raw IDs.
    /// </summary>
    public class ContractUcFlowBll : BLL
    {
        public ContractUcFlowBll(CurrentUserView currentUser) : base(currentUser)
        {
        }

        /// <summary>
        /// Makes three queries in all: one for the history rows, then one for the action-type
        /// titles and one for the creator names, each filtered by the distinct IDs found in those
        /// rows. The lookups are then done in memory.
        /// </summary>
        public List<ContractFlowView> GetListView(int conId, HesabdariDBDataContext db)
        {
            // Ordering by ID keeps the output rows in the order they were stored.
            var rows = db.ContractHistories.Where(x => x.Con_ID == conId).OrderBy(x => x.ID).ToList();
            // Distinct keeps each Contains list, and so each filter, free of repeated IDs.
            var domIds = rows.Select(x => x.Dom_ID_ActionType).Distinct().ToList();
            var karIds = rows.Select(x => x.Kar_ID_Creator).Distinct().ToList();
            var domains = db.Domains.Where(d => domIds.Contains(d.ID)).ToDictionary(d => d.ID, d => d.Title);
            var users = db.Karbars.Where(k => karIds.Contains(k.ID)).ToDictionary(k => k.ID, k => k.Name);
            // Each nullable column becomes 0 when empty. A row without a parent therefore gets
            // CH_ID 0, which marks it as a root. An action type or creator missing from the
            // lookups gives a null title or name, not an exception.
            return rows.Select(x => new ContractFlowView
            {
                ID = x.ID,
                CH_ID = x.CH_ID_Parent ?? 0,
                Mat_ID = x.Mat_ID ?? 0,
                Tarikh = x.Tarikh ?? 0,
                FromDate = x.FromDate ?? 0,
                ToDate = x.ToDate ?? 0,
                Dom_Title_ActionType = domains.TryGetValue(x.Dom_ID_ActionType, out var t) ? t : null,
                Creator_Name = users.TryGetValue(x.Kar_ID_Creator, out var n) ? n : null,
                TarikhSabt = x.TarikhSabt,
                SaatSabt = x.SaatSabt,
                Desc = x.Description
            }).ToList();
        }
    }
}
