/*
 * Stores, changes and removes PopularityBadge rows through a context that the caller passes in,
 * and saves each write straight away. Update and Delete look the row up before changing it, and
 * the two FindFree methods work out the next number from the current maximum. The list methods
 * read the enabled section and tag options. GetBadges counts one account's badges for each
 * section. No state is kept between calls, and the caller owns the context.
 */
using System.Collections.Generic;
using System.Linq;
using ALSARIA.Entity;
using ALSARIA.EntityView;
using ALSARIA.Enums;

namespace ALSARIA.Trade.CustomerClub_BLL.Dal
{
    public partial class PopularityBadgeDal
    {
        public void Add(PopularityBadge entity, HesabdariDBDataContext db)
        {
            db.PopularityBadges.Add(entity);
            db.SaveChanges();
        }

        public bool Update(PopularityBadge entity, HesabdariDBDataContext db)
        {
            // A row with entity.ID must already exist; otherwise query is null and the first
            // assignment throws.
            PopularityBadge query = GetByID(entity.ID, db);
            query.Code = entity.Code;
            query.Mat_ID = entity.Mat_ID;
            query.Taf_ID = entity.Taf_ID;
            query.Pro_ID_Badge = entity.Pro_ID_Badge;
            query.Pro_ID_Tag = entity.Pro_ID_Tag;
            query.Tarikh = entity.Tarikh;
            query.Saat = entity.Saat;
            query.Description= entity.Description;

            db.SaveChanges();
            return true;
        }

        public bool Delete(int id, HesabdariDBDataContext db)
        {
            // If no row has this id, FirstOrDefault gives null, and Remove throws before anything
            // is saved.
            db.PopularityBadges.Remove(db.PopularityBadges.FirstOrDefault(a => a.ID == id));
            db.SaveChanges();
            return true;
        }

        public int FindFreeID(HesabdariDBDataContext db)
        {
            // An empty table gives 1; otherwise the result is the highest ID plus one, so IDs 3
            // and 7 give 8 and the gaps below are never reused.
            if (db.PopularityBadges.Count() == 0)
                return 1;
            else
                return db.PopularityBadges.Max(a => a.ID) + 1;
        }

        public int FindFreeCode(HesabdariDBDataContext db)
        {
            // Codes are numbered apart from IDs: codes 2 and 5 give 6 whatever the IDs are.
            if (db.PopularityBadges.Count() == 0)
                return 1;
            else
                return db.PopularityBadges.Max(a => a.Code) + 1;
        }

        public bool Exists(int ID, HesabdariDBDataContext db)
        {
            return db.PopularityBadges.Count(a => a.ID == ID) > 0;
        }

        public bool ExistsCode(int code, HesabdariDBDataContext db)
        {
            return db.PopularityBadges.Count(a => a.Code == code) > 0;
        }

        public PopularityBadge GetByID(int ID, HesabdariDBDataContext db)
        {
            return db.PopularityBadges.FirstOrDefault(a => a.ID == ID);
        }

        public PopularityBadge GetByCode(int code, HesabdariDBDataContext db)
        {
            return db.PopularityBadges.FirstOrDefault(a => a.Code == code);
        }

        public List<SearchView> GetMedsalsList(HesabdariDBDataContext db)
        {
            // The inner join casts dom.ID to int? to match the nullable Dom_ID_Detail, so
            // properties with no detail domain are left out; a section titled "A" and a property
            // titled "B" give the title "A- B".
            var query = db.OtherProperties.Join(db.Domains, a => a.Dom_ID_Detail, dom => (int?)dom.ID,(a, dom) => new { a, dom })
                .Where(p => p.a.Dom_ID == (int)DomainList.PropertySection && p.a.Dom_ID_Status == (int)OtherPropertySectionStatus.Enable)
                .Select(c => new SearchView
                {
                    ID = c.a.ID,
                    Title= c.dom.Title+"- "+c.a.Title,
                    Selected = c.a.flag ?? false,
                }).ToList();
            return query;
        }
        public List<IDCodeTitleView> GetTagsList(HesabdariDBDataContext db)
        {
            // Only ID and Title are filled in; Code keeps its default.
            var query = db.OtherProperties
                .Where(p => p.Dom_ID == (int)DomainList.PropertyTag && p.Dom_ID_Status == (int)OtherPropertySectionStatus.Enable)
                .Select(c => new IDCodeTitleView
                {
                    ID = c.ID,
                    Title = c.Title,
                }).ToList();
            return query;
        }
        public List<KeyValue> GetBadges(long tafId,PopularityVoteReferencesType? type, HesabdariDBDataContext db)
        {
            int refType = 0;
            if (type.HasValue) { refType = (int)type.Value; }
            // Joins each of this account's badges to its badge property and keeps only section
            // properties, then counts the badges per section detail; three badges in section 4 and
            // one in section 9 give (4,3) and (9,1).
            var res2 = db.PopularityBadges.Join(db.OtherProperties, a => a.Pro_ID_Badge, p => p.ID, (a, p) => new { a, p })
                  .Where(t => t.a.Taf_ID == tafId && t.p.Dom_ID == (int)DomainList.PropertySection)
                  .GroupBy(c => new { Dom_ID_Detail = c.p.Dom_ID_Detail }, c => c.a)
                  .Select(g => new
                  {
                      Key = g.Key.Dom_ID_Detail,
                      Value = g.Count()
                  }).ToList();
            List<KeyValue> res = new List<KeyValue>();
            var list = res2.ToList();

            foreach (var item in list)
            {
                res.Add(new KeyValue
                {
                    Key = item.Key.ToString(),
                    Value = item.Value,
                });
            }
            return res;
        }
    }
}
