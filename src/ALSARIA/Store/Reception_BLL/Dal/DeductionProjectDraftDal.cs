/*
 * Returns the store's pending project-deduction invoice lines as DeductionProjectDraftView rows by
 * passing the query to the shared StoreSourceListDal reader.
 */
using System.Collections.Generic;
using ALSARIA.Entity;
using ALSARIA.Enums;
using ALSARIA.Store.Reception_BLL.Models;

namespace ALSARIA.Store.Reception_BLL.Dal
{
    /// <summary>Project deduction lines of the store that no draft references yet.</summary>
    public class DeductionProjectDraftDal
    {
        /// <summary>
        /// The filter arguments pass through unchanged, and db remains the caller's to dispose.
        /// </summary>
        public List<DeductionProjectDraftView> GetListView(int fcId, int OrgId, int proIdAnbar, List<int> lstGroups, HesabdariDBDataContext db)
        {
            return StoreSourceListDal.BargehLines<DeductionProjectDraftView>(fcId, OrgId, proIdAnbar, lstGroups, db, false, NoeBargeh.ProjectDeductionFactor);
        }
    }
}
