/*
 * Maintains opening-balance rows per detail account, financial year and unit through the Entity
 * Framework context, and each write saves at once. GetAllView filters these rows and joins them to
 * accounts, years, units and domain lookups to build display rows with titles.
 * IsRemindRowTypeValid checks one row's row type, and FindFreeID supplies the next ID for a new
 * row before Add.
 */
using System.Collections.Generic;
using System.Linq;
using ALSARIA.Entity;
using Microsoft.EntityFrameworkCore;

namespace TafsiliRemindPack
{
    internal class TafsiliRemindDal : BaseClass<TafsiliRemind>
    {
        public void Add(TafsiliRemind entity, HesabdariDBDataContext db)
        {
            db.TafsiliReminds.Add(entity);
            db.SaveChanges();
        }
        /// <summary>
        /// The stored row with entity.ID must exist; the listed fields are overwritten, while
        /// Dom_ID_Vaziat keeps its stored value.
        /// </summary>
        public void Update(TafsiliRemind entity, HesabdariDBDataContext db)
        {
            var item = GetByID(entity.ID, db);
            item.Taf_ID = entity.Taf_ID;
            item.FC_ID = entity.FC_ID;
            item.Pro_ID_VahedMali = entity.Pro_ID_VahedMali;
            item.Tarikh = entity.Tarikh;
            item.Price = entity.Price;
            item.Dom_ID_Nature = entity.Dom_ID_Nature;
            item.Dom_ID_RowType = entity.Dom_ID_RowType;
            item.Dom_ID_NatureRemind = entity.Dom_ID_NatureRemind;
            db.SaveChanges();
        }
        public void Delete(long id, HesabdariDBDataContext db)
        {
            db.TafsiliReminds.Remove(db.TafsiliReminds.Where(p => p.ID == id).FirstOrDefault());
            db.SaveChanges();
        }
        /// <summary>
        /// Returns one past the highest ID, or 1 when the table is empty; for example, IDs 1, 2 and
        /// 5 give 6.
        /// </summary>
        public int FindFreeID(HesabdariDBDataContext db)
        {
            if (db.TafsiliReminds.Any() == false)
            {
                return 1;
            }
            else
            {
                return db.TafsiliReminds.Max(p => p.ID) + 1;
            }
        }
        public bool Exists(int id, HesabdariDBDataContext db)
        {
            return db.TafsiliReminds.Any(p => p.ID == id);
        }
        public TafsiliRemind GetByID(int id, HesabdariDBDataContext db)
        {
            return db.TafsiliReminds.Where(p => p.ID == id).FirstOrDefault();
        }
        /// <summary>The opening balances of a year, unit and detail account (0: any), or the one row of id (id &gt; 0), with their titles.</summary>
        public List<ALSARIA.TafsiliPack_BLL.Models.TafsiliRemindView> GetAllView(int fcId, int proId, long tafId, int id, HesabdariDBDataContext db)
        {
            // Each filter is switched off when its argument is zero or less: fcId 0, proId 5,
            // tafId 0 and id 0 select every row of unit 5 in any year and account.
            var q = db.TafsiliReminds.Where(r => (id <= 0 || r.ID == id) && (fcId <= 0 || r.FC_ID == fcId) && (proId <= 0 || r.Pro_ID_VahedMali == proId) && (tafId <= 0 || r.Taf_ID == tafId));
            // The account join is an inner join, so rows whose Taf_ID has no account are dropped;
            // the year, unit and each domain title use left joins, which keep the row when that
            // lookup is missing.
            return (from r in q
                    join t in db.Tafsilis on r.Taf_ID equals t.ID
                    join c in db.Finance_Cycles on r.FC_ID equals c.ID into cs from c in cs.DefaultIfEmpty()
                    join o in db.OtherProperties on r.Pro_ID_VahedMali equals o.ID into os from o in os.DefaultIfEmpty()
                    join tt in db.Domains on (int)t.Dom_ID_Noe equals tt.ID into tts from tt in tts.DefaultIfEmpty()
                    join n in db.Domains on r.Dom_ID_Nature equals n.ID into ns from n in ns.DefaultIfEmpty()
                    join rt in db.Domains on r.Dom_ID_RowType equals rt.ID into rts from rt in rts.DefaultIfEmpty()
                    join nr in db.Domains on r.Dom_ID_NatureRemind equals nr.ID into nrs from nr in nrs.DefaultIfEmpty()
                    join v in db.Domains on r.Dom_ID_Vaziat equals v.ID into vs from v in vs.DefaultIfEmpty()
                    orderby r.ID
                    select new ALSARIA.TafsiliPack_BLL.Models.TafsiliRemindView
                    {
                        ID = r.ID, Fc_Code = c.Code.ToString(), Pro_ID_VahehMali_Title = o.Title, Taf_Code = t.Code.ToString(), Taf_Title = t.Title,
                        Taf_Type_Title = tt.Title, Tarikh = r.Tarikh, Price = r.Price, NatureString = n.Title, RowTypeString = rt.Title,
                        Dom_Title_NatureRemind = nr.Title, Dom_Title_Vaziat = v.Title
                    }).ToList();
        }
        public bool IsRemindRowTypeValid(int id, HesabdariDBDataContext db)
        {
            // True only when the row's Dom_ID_RowType equals 803; the row with id must exist, as
            // the field is read straight from the FirstOrDefault result.
            return db.TafsiliReminds.Where(p => p.ID == id).FirstOrDefault().Dom_ID_RowType == 803;
        }
    }
}
