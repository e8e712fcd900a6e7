/*
 * Keeps contracts. Add and Update first validate the title and code. Add then assigns an id, falls
 * back to the user's fiscal year and organisation, and creates the contract's matter. Delete
 * removes the contract's items and properties before the contract itself. GetAllView filters and
 * sorts the contracts and passes them to FillTitles, which looks up titles and works out the item
 * total, the extended end date and the finish date from ContractItems and the header rows of
 * ContractHistories. Every refusal throws HiException carrying res's Farsi message, and all work
 * goes through the context the caller supplies.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using ALSARIA.Company_BLL.Models;
using ALSARIA.Entity;
using ALSARIA.Enums;
using ALSARIA.Trade.Contractor_BLL.Dal;
using ALSARIA.Utility;
using ALSARIA.WorkflowManagement_BLL;

namespace ALSARIA.Trade.Contractor_BLL
{
    /// <summary>   Business Logic Layer for Contract (contract hub of 078 and the contract picker of 039). </summary>
    public class ContractBll : BLL
    {
        private readonly ContractDal _ContractDal;

        public ContractBll(CurrentUserView currentUser) : base(currentUser)
        {
            _ContractDal = new ContractDal();
        }

        #region [- Add -]
        /// <summary>
        /// Title first, then code (0 gets a free code; a used code is refused), then id. Each new
        /// contract gets its own matter.
        /// </summary>
        public bool Add(Contract entity, HesabdariDBDataContext db)
        {
            // Validate runs with id 0 here, so ExistsCode is asked about the code with no own id;
            // a code of 0 or less is replaced with a free one before the id is chosen.
            Validate(entity, 0, db);
            // The id follows the same rule as the code: 0 takes a free id, and a given id already
            // in use is refused.
            if (entity.ID == 0)
                entity.ID = _ContractDal.FindFreeID(db);
            else if (_ContractDal.Exists(entity.ID, db))
            {
                res.FarsiMessage = FarsiMessages.CodeTekrariAst;
                throw new HiException(res);
            }
            // A zero fiscal year or organisation falls back to the user's current one, and the
            // resulting values are also used for the matter below.
            if (entity.FC_ID == 0) entity.FC_ID = CurrentUser.Current.FC_ID;
            if (entity.Pro_ID_VahedMali == 0) entity.Pro_ID_VahedMali = CurrentUser.Current.Pro_ID_VahedMali;
            entity.Kar_ID_Creator = CurrentUser.ID;
            // The matter is created before the contract is added, so Mat_ID is already set on the
            // stored row.
            entity.Mat_ID = new MatterBll(CurrentUser).Add(entity.FC_ID, entity.Pro_ID_VahedMali, MatterType.Contract, db).ID;
            _ContractDal.Add(entity, db);
            res.FarsiMessage = FarsiMessages.RecordSaved;
            return true;
        }
        #endregion

        #region [- Update -]
        public bool Update(Contract entity, HesabdariDBDataContext db)
        {
            // Update passes its own ID to Validate, which hands it to ExistsCode with the code; a
            // code of 0 or less is again replaced with a free code.
            Validate(entity, entity.ID, db);
            if (!_ContractDal.Exists(entity.ID, db))
            {
                res.FarsiMessage = FarsiMessages.NoRecordFound;
                throw new HiException(res);
            }
            _ContractDal.Update(entity, db);
            res.FarsiMessage = FarsiMessages.RecordUpdated;
            return true;
        }
        #endregion

        #region [- Delete -]
        /// <summary>The contract's items and properties go with it.</summary>
        public bool Delete(int id, HesabdariDBDataContext db)
        {
            if (!_ContractDal.Exists(id, db))
            {
                res.FarsiMessage = FarsiMessages.NoRecordFound;
                throw new HiException(res);
            }
            // Items and properties are removed and saved first, so no such row still refers to the
            // contract when the contract row is deleted.
            db.ContractItems.RemoveRange(db.ContractItems.Where(i => i.Con_ID == id));
            db.ContractProperties.RemoveRange(db.ContractProperties.Where(p => p.Con_ID == id));
            db.SaveChanges();
            _ContractDal.Delete(id, db);
            res.FarsiMessage = FarsiMessages.RecordDeleted;
            return true;
        }
        #endregion

        #region [- Get -]
        public Contract GetByID(int id, HesabdariDBDataContext db) => _ContractDal.GetByID(id, db);

        public Contract GetByCode(int code, HesabdariDBDataContext db) => _ContractDal.GetByCode(code, db);

        /// <summary>
        /// Contracts of a fiscal year and organisation (0 = any), limited to the ticked statuses
        /// (none ticked = every status).
        /// </summary>
        public List<ContractView> GetAllView(int fcId, int orgId, List<int> statuses, HesabdariDBDataContext db)
        {
            // The filter below applies the rules itself: an fcId or orgId of 0 or less matches
            // any, and a null or empty status list matches every status. For example, statuses {5}
            // keeps only contracts whose Dom_ID_Status is 5.
            var list = _ContractDal.GetAllView(fcId, orgId, 0, null, db);
            list = list.Where(c => (fcId <= 0 || c.FC_ID == fcId)
                                   && (orgId <= 0 || c.Pro_ID_VahedMali == orgId)
                                   && (statuses == null || statuses.Count == 0 || statuses.Contains(c.Dom_ID_Status)))
                       .OrderBy(c => c.Code).ToList();
            // Titles are filled after sorting, so RowNumber runs 1, 2, 3 in code order.
            FillTitles(list, db);
            return list;
        }

        /// <summary>
        /// The list's titles and sums: party, type, status, creator, the items' total, the end date as extended
        /// (the latest extension's ToDate when later) and the date of the finishing row.
        /// </summary>
        private static void FillTitles(List<ContractView> list, HesabdariDBDataContext db)
        {
            var ids = list.Select(c => c.ID).ToList();
            var tafIds = list.Select(c => c.Taf_ID).Distinct().ToList();
            // Each lookup is read once for the whole list and kept in a dictionary; an id missing
            // from it leaves that title null.
            var parties = db.Tafsilis.Where(t => tafIds.Contains(t.ID)).ToDictionary(t => t.ID, t => t.Title);
            var types = new ContractTypeDal().GetAllView(db).ToDictionary(t => t.ID, t => t.Title);
            var statuses = db.Domains.Where(d => d.Dom_ID == FixedDomains.Dom_ID_ContractStatus).ToDictionary(d => d.ID, d => d.Title);
            var users = db.Karbars.ToDictionary(k => k.ID, k => k.Name);
            // Items are loaded into memory and then grouped, each adding Price times Quantity; for
            // example, 3 at 1,000 plus 2 at 500 give 4,000. A contract with no items gets 0.
            var sums = db.ContractItems.Where(i => ids.Contains(i.Con_ID)).ToList()
                         .GroupBy(i => i.Con_ID).ToDictionary(g => g.Key, g => g.Sum(i => i.Price * (decimal)i.Quantity));
            // Only header rows count, so the item rows of an increase and any row without a
            // contract are left out.
            var headers = db.ContractHistories.Where(h => h.Con_ID != null && ids.Contains(h.Con_ID.Value) && h.Dom_ID_RowType == (int)ContractHistoryRowType.HeaderHistory).ToList();
            int row = 0;
            foreach (var c in list)
            {
                c.RowNumber = ++row;
                c.ContractorTitle = parties.TryGetValue(c.Taf_ID, out var party) ? party : null;
                c.TypeTitle = types.TryGetValue(c.Pro_ID_Type, out var type) ? type : null;
                c.StatusTitle = statuses.TryGetValue(c.Dom_ID_Status, out var status) ? status : null;
                c.Creator = users.TryGetValue(c.Kar_ID_Creator, out var user) ? user : null;
                c.ItemPriceSum = sums.TryGetValue(c.ID, out var sum) ? sum : 0;
                var own = headers.Where(h => h.Con_ID == c.ID).ToList();
                // Takes the later of EndDate and the highest ToDate among non-finishing header
                // rows, with a missing ToDate counting as 0; with no such rows, DefaultIfEmpty
                // yields 0 and EndDate stands. For example, EndDate 14020630 with ToDates 14021229
                // and 14011010 gives 14021229.
                c.TarikhEla = Math.Max(c.EndDate, own.Where(h => h.Dom_ID_ActionType != (int)ContractHistoryActionType.Finished).Select(h => h.ToDate ?? 0).DefaultIfEmpty().Max());
                // The latest Tarikh among finishing rows, or 0 when the contract has none.
                c.FinishDate = own.Where(h => h.Dom_ID_ActionType == (int)ContractHistoryActionType.Finished).Select(h => h.Tarikh ?? 0).DefaultIfEmpty().Max();
            }
        }
        #endregion

        private void Validate(Contract entity, int id, HesabdariDBDataContext db)
        {
            // Besides checking the title, Validate may write a fresh code onto the entity in the
            // step below.
            if (Types.IsNull(entity.Title))
            {
                res.FarsiMessage = FarsiMessages.AlrifenVaredNashode;
                throw new HiException(res);
            }
            // !(Code > 0) catches both 0 and negative codes.
            if (!(entity.Code > 0))
                entity.Code = _ContractDal.FindFreeCode(db);
            else if (_ContractDal.ExistsCode(entity.Code, id, db))
            {
                res.FarsiMessage = FarsiMessages.CodeVaredShodeAst;
                throw new HiException(res);
            }
        }
    }
}
