/*
 * Stores and reads opening-stock rows (KalaDarAnbar) through a caller-supplied
 * HesabdariDBDataContext, so the caller owns the context's lifetime. Each write method calls
 * SaveChanges itself, which commits every call on its own. Update loads the row with GetByID and
 * copies the incoming fields onto it before saving. The read methods join stock rows to goods
 * (kalas) to return goods names or a flattened display view, and GetCountSanadRefrenceIDs counts
 * the reference rows that point at one stock row.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using ALSARIA.Entity;
using Microsoft.EntityFrameworkCore;

namespace ALSARIA.Base.Goods_BLL.Dal
{
    public class KalaDarAnbarDal
    {
        /// <summary>
        /// The entity is added to the context and saved at once, so after this call it is tracked
        /// by db and its ID holds the value assigned by the database.
        /// </summary>
        public void Add(KalaDarAnbar entity, HesabdariDBDataContext db)
        {
            db.KalaDarAnbars.Add(entity);
            db.SaveChanges();
        }

        public bool Update(KalaDarAnbar entity, HesabdariDBDataContext db)
        {

            // The row with entity.ID must already exist; GetByID returns null otherwise and the
            // assignments below would throw. Copying onto the loaded entity lets the change
            // tracker write only the changed columns. ID itself is never copied.
            var dbEntity = GetByID(entity.ID, db);

            dbEntity.Kal_ID = entity.Kal_ID;
            dbEntity.MojoodiAvalDoreh = entity.MojoodiAvalDoreh;
            dbEntity.GheymatAvalDoreh = entity.GheymatAvalDoreh;
            dbEntity.Pro_ID_Anbar = entity.Pro_ID_Anbar;

            dbEntity.Fc_ID = entity.Fc_ID;
            dbEntity.Pro_ID_VahedMali = entity.Pro_ID_VahedMali;
            dbEntity.Tarikh = entity.Tarikh;
            dbEntity.Dom_ID_Status = entity.Dom_ID_Status;
            dbEntity.Dom_ID_RowType = entity.Dom_ID_RowType;
            dbEntity.Dom_ID_RestorationCode = entity.Dom_ID_RestorationCode;
            dbEntity.Pro_ID_Unit = entity.Pro_ID_Unit;
            dbEntity.AverageUnitValue = entity.AverageUnitValue;
            dbEntity.LargeUnitValue = entity.LargeUnitValue;
            dbEntity.TedadVahedMotevaset = entity.TedadVahedMotevaset;
            dbEntity.TedadVahedBozorg = entity.TedadVahedBozorg;

            dbEntity.Pro_ID_UnitAverage = entity.Pro_ID_UnitAverage;
            dbEntity.Pro_ID_UnitLarge = entity.Pro_ID_UnitLarge;
            dbEntity.Pro_ID_Size = entity.Pro_ID_Size;
            dbEntity.Pro_ID_Color = entity.Pro_ID_Color;
            dbEntity.Mat_ID = entity.Mat_ID;
            dbEntity.Booth_ID = entity.Booth_ID;
            dbEntity.Dom_ID_NatureRemind = entity.Dom_ID_NatureRemind;

            // One SaveChanges commits all copied fields together. The method returns true whenever
            // no exception is thrown.
            db.SaveChanges();

            return true;
        }

        public bool Delete(int id, HesabdariDBDataContext db)
        {

            // FirstOrDefault loads the row so Remove can mark it deleted; the id must exist for
            // the delete to succeed.
            db.KalaDarAnbars.Remove(db.KalaDarAnbars.FirstOrDefault(p => p.ID == id));

            db.SaveChanges();
            return true;
        }

        public KalaDarAnbar GetByID(int id, HesabdariDBDataContext db)
        {
            return db.KalaDarAnbars.FirstOrDefault(p => p.ID == id);
        }
        /// <summary>
        /// Returns one goods name per stock row whose ID is in lst. A name appears more than once
        /// when several listed rows share the same goods, and an empty list yields an empty result.
        /// </summary>
        public List<string> ChekForKolMoinEftetahiehKala(List<int> lst, HesabdariDBDataContext db)
        {
            return db.KalaDarAnbars.Join(db.kalas, kda => kda.Kal_ID, kal => kal.ID, (kda, kal) => new { kda, kal }).Where(p => lst.Contains(p.kda.ID)).Select(p => p.kal.Name).ToList();


        }
        public bool Exists(int id, HesabdariDBDataContext db)
        {
            return db.KalaDarAnbars.Any(p => p.ID == id);

        }

        public int GetCountSanadRefrenceIDs(int id, HesabdariDBDataContext db)
        {
            // Casting id to int? matches it against the nullable KalDarAnbar_ID column; reference
            // rows with a null value are never counted.
            return db.SanadRefrenceIDs.Where(p => p.KalDarAnbar_ID == (int?)id).Count();

        }


        /// <summary>
        /// Stock rows with their goods, store and unit names. Zero for the cycle, the financial unit or the goods
        /// leaves that filter out; an empty id list takes every row, otherwise only the rows with those ids.
        /// </summary>
        public List<Models.KalaDarAnbarView> GetAllView(int fcId, int orgId, int kalId, List<int> lstIds, HesabdariDBDataContext db)
        {
            // Each "x == 0 ||" clause turns its filter off for zero, so GetAllView(5, 0, 0, empty)
            // returns every row of cycle 5. lstIds must not be null, since Any() is called on it.
            // Each lookup subquery yields null when no matching cycle, property or domain row
            // exists.
            var query = from kda in db.KalaDarAnbars
                        join k in db.kalas on kda.Kal_ID equals k.ID
                        where (fcId == 0 || kda.Fc_ID == fcId) && (orgId == 0 || kda.Pro_ID_VahedMali == orgId)
                              && (kalId == 0 || kda.Kal_ID == kalId) && (!lstIds.Any() || lstIds.Contains(kda.ID))
                        select new Models.KalaDarAnbarView
                        {
                            // Some fields are filled in pairs from the same source: the store
                            // title, goods name, unit title, row-type title and nature title each
                            // appear under two names.
                            ID = kda.ID,
                            Fc_Code = db.Finance_Cycles.Where(f => f.ID == kda.Fc_ID).Select(f => f.Code).FirstOrDefault(),
                            Pro_ID_Anbar = kda.Pro_ID_Anbar,
                            Pro_Anbar_Name = db.OtherProperties.Where(p => p.ID == kda.Pro_ID_Anbar).Select(p => p.Title).FirstOrDefault(),
                            Tafsili2Name = db.OtherProperties.Where(p => p.ID == kda.Pro_ID_Anbar).Select(p => p.Title).FirstOrDefault(),
                            Tarikh = kda.Tarikh,
                            Kal_ID = kda.Kal_ID,
                            Kal_Code = k.Code,
                            Kal_Title = k.Name,
                            Kal_Name = k.Name,
                            Pro_Title_Unit = db.OtherProperties.Where(p => p.ID == kda.Pro_ID_Unit).Select(p => p.Title).FirstOrDefault(),
                            Pro_NameUnit = db.OtherProperties.Where(p => p.ID == kda.Pro_ID_Unit).Select(p => p.Title).FirstOrDefault(),
                            Dom_Title_RowType = db.Domains.Where(d => d.ID == kda.Dom_ID_RowType).Select(d => d.Title).FirstOrDefault(),
                            Dom_NameRowType = db.Domains.Where(d => d.ID == kda.Dom_ID_RowType).Select(d => d.Title).FirstOrDefault(),
                            Dom_Title_RestorationCode = db.Domains.Where(d => d.ID == kda.Dom_ID_RestorationCode).Select(d => d.Title).FirstOrDefault(),
                            Dom_Title_NatureRemind = db.Domains.Where(d => d.ID == kda.Dom_ID_NatureRemind).Select(d => d.Title).FirstOrDefault(),
                            Dom_NameNatureRemind = db.Domains.Where(d => d.ID == kda.Dom_ID_NatureRemind).Select(d => d.Title).FirstOrDefault(),
                            Quantity = kda.MojoodiAvalDoreh,
                            MojoodiAvalDoreh = kda.MojoodiAvalDoreh,
                            Price = kda.GheymatAvalDoreh ?? 0,
                            GheymatAvalDoreh = kda.GheymatAvalDoreh ?? 0,
                        };
            // ToList runs the query, so the totals below are computed in memory rather than in the
            // database.
            var list = query.ToList();
            foreach (var row in list)
            {
                // Example: Price 1500 and Quantity 4 give SumPrice 6000, and Mablagh gets the same
                // 6000. A null opening price has already become 0, which makes the total 0.
                row.SumPrice = row.Price * (decimal)row.Quantity;
                row.Mablagh = row.SumPrice;
            }
            return list;
        }
    }
}
