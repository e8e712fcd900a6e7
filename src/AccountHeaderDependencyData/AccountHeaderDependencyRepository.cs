/*
 * Reads and writes the dependency rows that link an account header (AH_ID) to an account item
 * (AI_ID), and looks up the Domain row that types a header or an item. Every method works on the
 * HesabdariDBDataContext passed in by the caller. Each write method calls SaveChanges itself, so
 * every add, update or delete is committed at once. GetNextId and the two Exists checks supply the
 * ID and duplicate tests that go with the writes.
 */
using System.Collections.Generic;
using System.Linq;
using ALSARIA.Entity;
using ALSARIA.Utility;
using ALSARIA.Properties_BLL.Dal;
using ALSARIA.Properties_BLL;
using ALSARIA.Finance.ManagementAccounting_BLL;
using ALSARIA.Enums;

namespace AccountHeaderDependencyData
{
    internal class AccountHeaderDependencyRepository
    {
        CurrentUserView _cuv;
        public AccountHeaderDependencyRepository(CurrentUserView cuv)
        {
            _cuv = cuv;
        }

        /// <summary>
        /// Each write method returns true whenever SaveChanges completes, so the result never
        /// reports whether a row actually changed; failures show up only as exceptions.
        /// </summary>
        public bool AddDependency(AccountHeaderDependency ahd, HesabdariDBDataContext db)
        {
            db.AccountHeaderDependencies.Add(ahd);
            db.SaveChanges();
            return true;
        }
        public bool AddDependencies(List<AccountHeaderDependency> lst, HesabdariDBDataContext db)
        {
            db.AccountHeaderDependencies.AddRange(lst);
            db.SaveChanges();
            return true;
        }
        public bool UpdateDependency(string ActionComment, AccountHeaderDependency oldvalue, HesabdariDBDataContext db)
        {
            // The passed entity carries the new values: the stored row with the same ID is loaded
            // and its four columns are overwritten. That row must exist, since ahe is used without
            // a null check.
            AccountHeaderDependency ahe = GetDependencyById(oldvalue.ID, db);
            var oldJsonString = Common.Serialize(Common.SelectPn(oldvalue));
            ahe.Mat_ID = oldvalue.Mat_ID;
            ahe.Dom_ID_RowType = oldvalue.Dom_ID_RowType;
            ahe.AH_ID = oldvalue.AH_ID;
            ahe.AI_ID = oldvalue.AI_ID;
            db.SaveChanges();
            return true;
        }
        public bool DeleteDependency(string actionComment, int id, HesabdariDBDataContext db)
        {
            // A missing ID is not an error: nothing is removed, SaveChanges still runs and true is
            // returned.
            var lst = db.AccountHeaderDependencies.FirstOrDefault(n => n.ID == id);
            if (lst != null)
                db.AccountHeaderDependencies.Remove(db.AccountHeaderDependencies.FirstOrDefault(n => n.ID == lst.ID));
            db.SaveChanges();
            return true;
        }
        public int GetNextId(HesabdariDBDataContext db)
        {
            // An empty table starts numbering at 1; otherwise the next ID is one past the highest.
            // For example, IDs 3 and 7 give 8, so gaps left by deletes are not reused.
            if (!db.AccountHeaderDependencies.Any())
                return 1;
            return db.AccountHeaderDependencies.Max(n => n.ID) + 1;
        }
        public bool DependencyIdExists(int id, HesabdariDBDataContext db)
        {
            return db.AccountHeaderDependencies.Any(n => n.ID == id);
        }

        public bool DependencyExists(int id, int AH_ID , int AI_ID, HesabdariDBDataContext db)
        {
            // Counts only rows whose ID differs from id, so an edited row that passes its own ID
            // is not reported as its own duplicate header and item pair.
            return db.AccountHeaderDependencies.Any(n => n.ID != id
                                                    && n.AH_ID == AH_ID
                                                    && n.AI_ID == AI_ID);         
        }
        public AccountHeaderDependency GetDependencyById(int ID, HesabdariDBDataContext db)
        {
            return db.AccountHeaderDependencies.FirstOrDefault(n=> n.ID == ID);
        }

        /// <summary>
        /// The headers linked to one moin account, with the title of each header's stage.
        /// </summary>
        public List<ALSARIA.Finance.ManagementAccounting_BLL.Models.AccountHeaderDependencyView> GetAllView(int aiIdMoin, HesabdariDBDataContext db)
        {
            // The header join is inner, which drops dependencies whose header is missing. The
            // stage join is left, so a header without a stage still appears with a null
            // Pro_Title_Stage.
            return (from d in db.AccountHeaderDependencies
                    join h in db.AccountHeaders on d.AH_ID equals h.ID
                    join s in db.OtherProperties on h.Pro_ID_Stage equals s.ID into st
                    from s in st.DefaultIfEmpty()
                    where d.AI_ID == aiIdMoin
                    orderby h.SerialNo
                    select new ALSARIA.Finance.ManagementAccounting_BLL.Models.AccountHeaderDependencyView
                    {
                        ID = d.ID,
                        Title = h.Title,
                        Pro_Title_Stage = s.Title
                    }).ToList();
        }

        /// <summary>
        /// The type of an account item: the Domain row of the kind (NoeGrooheHesab: profit and loss 57, balance sheet 58)
        /// of the account group (Gro_Hesab_ID) that it or the first of its parents (its Kol) names, as a header stage names one.
        /// </summary>
        public Domain GetAccountItemType(int aiId, HesabdariDBDataContext db)
        {
            var ai = db.AccountItems.FirstOrDefault(a => a.ID == aiId);
            // Climbs parents through AI_ID until an item names a group. For example, item 40 has
            // no group and its parent 12 has group 5, so the lookup resolves to group 5. A missing
            // item, group or Domain row, or a chain that ends without a group, gives null; the
            // chain must not loop.
            while (ai != null && ai.Gro_Hesab_ID == null && ai.AI_ID != null)
            {
                int parentId = ai.AI_ID.Value;
                ai = db.AccountItems.FirstOrDefault(a => a.ID == parentId);
            }
            if (ai?.Gro_Hesab_ID == null)
                return null;
            int groupId = ai.Gro_Hesab_ID.Value;
            // The cast to int? makes a missing group give null instead of 0.
            var noe = db.GroohAccountMalis.Where(g => g.ID == groupId).Select(g => (int?)g.Dom_ID_Noe).FirstOrDefault();
            return noe == null ? null : db.Domains.FirstOrDefault(d => d.ID == noe.Value);
        }

        /// <summary>
        /// The type of an account header: the Domain row its stage (OtherProperty 2008) names in Dom_ID_Detail.
        /// </summary>
        public Domain GetAccountHeaderType(int ahId, HesabdariDBDataContext db)
        {
            // Inner join: a missing header, a missing stage, or a null Dom_ID_Detail all yield
            // null.
            var stageType = (from h in db.AccountHeaders
                             join s in db.OtherProperties on h.Pro_ID_Stage equals s.ID
                             where h.ID == ahId
                             select s.Dom_ID_Detail).FirstOrDefault();
            if (stageType == null)
                return null;
            return db.Domains.FirstOrDefault(d => d.ID == stageType.Value);
        }

    }

}
