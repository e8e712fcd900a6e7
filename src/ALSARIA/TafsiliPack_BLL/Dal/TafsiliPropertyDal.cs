/*
 * Stores properties of detail accounts, each row linking a Taf_ID to a Dom_ID kind plus a value
 * and related IDs. Lookups by account run through Dapper on an open SqlConnection, while writes
 * and ID lookups go through the Entity Framework context, and each write calls SaveChanges itself.
 */
using System.Collections.Generic;
using System.Linq;
using ALSARIA.Entity;
using System.Data.SqlClient;
using Dapper;
using ALSARIA.Enums;

namespace ALSARIA.TafsiliPack_BLL.Dal
{
    public class TafsiliPropertyDal:BaseClass<TafsiliProperty>
    {
        /// <summary>
        /// Returns all property rows of one account, with tafId sent as a query parameter; an
        /// unknown account gives an empty list.
        /// </summary>
        public List<TafsiliProperty> GetItemsByTaf_ID(long tafId, SqlConnection cnn)
        {
            string strQuery = "select * from " + this.TableName + " where Taf_ID=@tafId";
            return cnn.Query<TafsiliProperty>(strQuery, new { tafId }).ToList();
        }
        /// <summary>
        /// The enum is cast to int to match Dom_ID; the context overload at the end applies the
        /// same filter.
        /// </summary>
        public List<TafsiliProperty> GetItemsByDom_ID(long tafId, TafsiliPropertyType type, SqlConnection cnn)
        {
            string strQuery = "select * from " + this.TableName + " where Taf_ID=@tafId and Dom_ID=@domId";
            return cnn.Query<TafsiliProperty>(strQuery, new { tafId, domId = (int)type }).ToList();
        }

        public void Add(TafsiliProperty entity, HesabdariDBDataContext db)
        {
            db.TafsiliProperties.Add(entity);
            db.SaveChanges();
        }
        /// <summary>
        /// The row with entity.ID must exist, since GetByID yields null otherwise; every listed
        /// column is overwritten with the entity's value.
        /// </summary>
        public void Update(TafsiliProperty entity, HesabdariDBDataContext db)
        {
            var item = GetByID(entity.ID, db);
            item.Taf_ID = entity.Taf_ID;
            item.Dom_ID = entity.Dom_ID;
            item.AI_ID = entity.AI_ID;
            item.Acc_ID = entity.Acc_ID;
            item.Pro_ID = entity.Pro_ID;
            item.Value = entity.Value;
            item.Taf_ID_Front = entity.Taf_ID_Front;
            db.SaveChanges();



        }
        public void Delete(long id, HesabdariDBDataContext db)
        {
            db.TafsiliProperties.Remove(db.TafsiliProperties.Where(p => p.ID == id).FirstOrDefault());
            db.SaveChanges();
        }
        /// <summary>
        /// Removes all rows of that kind for the account in one save; with no match nothing is
        /// deleted.
        /// </summary>
        public void DeleteByDomID(long tafId, TafsiliPropertyType type, HesabdariDBDataContext db)
        {
            db.TafsiliProperties.RemoveRange(db.TafsiliProperties.Where(p => p.Taf_ID == tafId && p.Dom_ID == ((int)type)));
            db.SaveChanges();
        }
        /// <summary>
        /// The result is one past the largest ID, so gaps are not reused: IDs 3 and 7 give 8, and
        /// an empty table gives 1.
        /// </summary>
        public int FindFreeID(HesabdariDBDataContext db)
        {
            if (db.TafsiliProperties.Any() == false)
            {
                return 1;
            }
            else
            {
                return db.TafsiliProperties.Max(p => p.ID) + 1;
            }
        }
        public bool Exists(int id, HesabdariDBDataContext db)
        {
            return db.TafsiliProperties.Any(p => p.ID == id);
        }
        public TafsiliProperty GetByID(int id, HesabdariDBDataContext db)
        {
            return db.TafsiliProperties.Where(p => p.ID == id).FirstOrDefault();
        }
        public List<TafsiliProperty> GetItemsByDom_ID(long tafId, TafsiliPropertyType type, HesabdariDBDataContext db)
        {
            return db.TafsiliProperties.Where(p => p.Dom_ID == ((int)type) && p.Taf_ID == tafId).ToList();
        }
    }
}
