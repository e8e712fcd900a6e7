/*
 * Keeps the link rows in SanadRefrenceIDs that tie a voucher (San_ID) to its source record, which
 * is keyed by Bar_ID, DaryaftPardakht_ID, GardesheChek_ID or Prod_ID. Every method works on the
 * HesabdariDBDataContext the caller passes in, and the class holds no state of its own, so the
 * caller owns the context and its lifetime. Each write calls SaveChanges at once, and that also
 * commits any other changes already pending on the shared context. The status updates write to the
 * source tables themselves, not to the link rows.
 */
using ALSARIA.Enums;
using System.Collections.Generic;
using System.Linq;
namespace ALSARIA.Finance.SanadHandler_BLL.Dal
{
    public class SanadRefrenceIDDal
    {
        #region Add
        /// <summary>
        /// Adds one link and saves it at once. No check is made for an existing link with the same
        /// keys, so calling this twice stores two rows. It returns true whenever SaveChanges does
        /// not throw.
        /// </summary>
        public bool Add(ALSARIA.Entity.SanadRefrenceID entity, ALSARIA.Entity.HesabdariDBDataContext db)
        {
            db.SanadRefrenceIDs.Add(entity);
            db.SaveChanges();
            return true;
        }
        #endregion

        #region Delete
        /// <summary>
        /// Removes every link with this Bar_ID, not just the first, and then saves. If nothing
        /// matches, SaveChanges still runs and the method still returns true, so the result does
        /// not tell whether anything was deleted.
        /// </summary>
        public bool DeleteByBar_ID(int CodeBargeh, ALSARIA.Entity.HesabdariDBDataContext db)
        {
            db.SanadRefrenceIDs.RemoveRange(db.SanadRefrenceIDs.Where(i => i.Bar_ID == CodeBargeh));
            db.SaveChanges();
            return true;
        }
        public bool DeleteByCodeDaryaftPardakht(int CodeDaryaftPardakht, ALSARIA.Entity.HesabdariDBDataContext db)
        {
            db.SanadRefrenceIDs.RemoveRange(db.SanadRefrenceIDs.Where(i => i.DaryaftPardakht_ID == CodeDaryaftPardakht));
            db.SaveChanges();
            return true;
        }
        /// <summary>
        /// Deletes by voucher rather than by source, so every link from voucher San_ID goes at
        /// once, whatever kind of source document it points to.
        /// </summary>
        public bool DeleteByCodeSanad(int San_ID, ALSARIA.Entity.HesabdariDBDataContext db)
        {
            db.SanadRefrenceIDs.RemoveRange(db.SanadRefrenceIDs.Where(i => i.San_ID == San_ID));
            db.SaveChanges();
            return true;
        }
        /// <summary>
        /// Only the link rows are removed; the cheque movement's own Dom_ID_VaziatSanad is left as
        /// it was unless UpdateVaziatSanadGardesheChek is called separately.
        /// </summary>
        public bool DeleteByCodeGardesheChek(int GardesheChek_ID, ALSARIA.Entity.HesabdariDBDataContext db)
        {
            db.SanadRefrenceIDs.RemoveRange(db.SanadRefrenceIDs.Where(i => i.GardesheChek_ID == GardesheChek_ID));
            db.SaveChanges();
            return true;
        }

        #endregion

        #region Get
        #region Bargeh
        /// <summary>
        /// Zero counts as "no slip" and returns null without querying, so null means either no ID
        /// or no link. For Bar_ID 17 it returns the first link whose Bar_ID is 17. If there are
        /// several such links, which one comes first is not fixed, because the query has no
        /// ordering.
        /// </summary>
        public ALSARIA.Entity.SanadRefrenceID GetByCodeBargeh(int Bar_ID, ALSARIA.Entity.HesabdariDBDataContext db)
        {
            if (Bar_ID == 0)
            {
                return null;
            }
            else
            {
                return db.SanadRefrenceIDs.FirstOrDefault(i => i.Bar_ID == Bar_ID);
            }
        }
        #endregion
        #region برآورد هزينه توليد قبلي
        public ALSARIA.Entity.SanadRefrenceID GetByCodeUseProductionKala(int CodeUseProdeuctionKala, ALSARIA.Entity.HesabdariDBDataContext db)
        {
            if (CodeUseProdeuctionKala == 0)
            {
                return null;
            }
            else
            {
                return null;
            }
        }
        #endregion
        #region استهلاک و اموال
        public ALSARIA.Entity.SanadRefrenceID GetByCodeEstelakAmval(int CodeEstelak, ALSARIA.Entity.HesabdariDBDataContext db)
        {
            if (CodeEstelak == 0)
            {
                return null;
            }
            else
            {
                return null;
            }
        }
        #endregion
        #region Bargeh All
        /// <summary>
        /// Returns null rather than an empty list for zero, so callers must check for null before
        /// iterating. For a non-zero code with no links, the list is empty.
        /// </summary>
        public List<ALSARIA.Entity.SanadRefrenceID> GetByCodeBargehAll(int CodeBargeh, ALSARIA.Entity.HesabdariDBDataContext db)
        {
            if (CodeBargeh == 0)
            {
                return null;
            }
            else
            {
                return db.SanadRefrenceIDs.Where(i => i.Bar_ID == CodeBargeh).ToList();
            }
        }
        #endregion
        #region DaryaftPardakht
        /// <summary>
        /// Same zero rule as GetByCodeBargeh: 0 gives null without a query, and otherwise the first
        /// link with this DaryaftPardakht_ID is returned, or null.
        /// </summary>
        public ALSARIA.Entity.SanadRefrenceID GetByCodeDaryaftPardakht(int CodeDaryaftPardakht, ALSARIA.Entity.HesabdariDBDataContext db)
        {
            if (CodeDaryaftPardakht == 0)
            {
                return null;
            }
            else
            {
                return db.SanadRefrenceIDs.FirstOrDefault(i => i.DaryaftPardakht_ID == CodeDaryaftPardakht);
            }
        }
        #endregion
        #region DaryaftPardakht All
        public List<ALSARIA.Entity.SanadRefrenceID> GetByCodeDaryaftPardakhtAll(int CodeDaryaftPardakht, ALSARIA.Entity.HesabdariDBDataContext db)
        {
            if (CodeDaryaftPardakht == 0)
            {
                return null;
            }
            else
            {
                return db.SanadRefrenceIDs.Where(i => i.DaryaftPardakht_ID == CodeDaryaftPardakht).ToList();
            }
        }
        #endregion
        #region برگه تسويه
        public ALSARIA.Entity.SanadRefrenceID GetByCodeHoghoogh(int CodeHoghoogh, ALSARIA.Entity.HesabdariDBDataContext db)
        {
            if (CodeHoghoogh == 0)
            {
                return null;
            }
            else
            {
                return null;
            }
        }
        #endregion
        #region Hoghoogh All
        public List<ALSARIA.Entity.SanadRefrenceID> GetByCodeHoghooghAll(int CodeHoghoogh, ALSARIA.Entity.HesabdariDBDataContext db)
        {
            if (CodeHoghoogh == 0)
            {
                return null;
            }
            else
            {
                return null;
            }
        }
        #endregion
        #region IDSanad
        /// <summary>
        /// Unlike the lookups keyed by source, this has no zero guard. San_ID 0 runs the query like
        /// any other value, and the result is always a list, possibly empty, never null.
        /// </summary>
        public List<ALSARIA.Entity.SanadRefrenceID> GetByIDSanad(int San_ID, ALSARIA.Entity.HesabdariDBDataContext db)
        {
            return db.SanadRefrenceIDs.Where(i => i.San_ID == San_ID).ToList();
        }
        #endregion
        #region GardesheChek
        public ALSARIA.Entity.SanadRefrenceID GetByCodeGardesheChek(int CodeGardesheChek, ALSARIA.Entity.HesabdariDBDataContext db)
        {
            if (CodeGardesheChek == 0)
            {
                return null;
            }
            else
            {
                return db.SanadRefrenceIDs.FirstOrDefault(i => i.GardesheChek_ID == CodeGardesheChek);
            }
        }
        #endregion
        #region GardesheChek All
        public List<ALSARIA.Entity.SanadRefrenceID> GetByCodeGardesheChekAll(int CodeGardesheChek, ALSARIA.Entity.HesabdariDBDataContext db)
        {
            if (CodeGardesheChek == 0)
            {
                return null;
            }
            else
            {
                return db.SanadRefrenceIDs.Where(i => i.GardesheChek_ID == CodeGardesheChek).ToList();
            }
        }
        #endregion
        #region AnbarGardani All
        public List<ALSARIA.Entity.SanadRefrenceID> GetByCodeAnbarGardaniAll(int CodeAnbarGardani, ALSARIA.Entity.HesabdariDBDataContext db)
        {
            if (CodeAnbarGardani == 0)
            {
                return null;
            }
            else
            {
                return null;
            }
        }
        #endregion
        #region Code Tolid All
        /// <summary>
        /// Also has no zero guard, so Prod_ID 0 is queried like any other value, and the list
        /// returned is never null.
        /// </summary>
        public List<ALSARIA.Entity.SanadRefrenceID> GetByCodeTolidAll(int Prod_ID, ALSARIA.Entity.HesabdariDBDataContext db)
        {
            return db.SanadRefrenceIDs.Where(i => i.Prod_ID == Prod_ID).ToList();
        }
        #endregion


        #endregion
        #region Exist
        /// <summary>
        /// Has no zero guard, unlike GetByCodeBargeh, so ExistBargeh(0) queries for links with
        /// Bar_ID 0 and returns true only if such a row exists. It loads the first matching entity
        /// only to test it against null.
        /// </summary>
        public bool ExistBargeh(int CodeBargeh, ALSARIA.Entity.HesabdariDBDataContext db)
        {
            var entity = db.SanadRefrenceIDs.FirstOrDefault(i => i.Bar_ID == CodeBargeh);
            if (entity != null)
            {
                return true;
            }
            return false;
        }
        /// <summary>
        /// Same test on DaryaftPardakht_ID: true as soon as one link row carries this code.
        /// </summary>
        public bool ExistDaryaftPardakht(int CodeDaryaftPardakht, ALSARIA.Entity.HesabdariDBDataContext db)
        {
            var entity = db.SanadRefrenceIDs.FirstOrDefault(i => i.DaryaftPardakht_ID == CodeDaryaftPardakht);
            if (entity != null)
            {
                return true;
            }
            return false;
        }
        public bool ExistUseProductionKala(int CodeUseProductionKala, ALSARIA.Entity.HesabdariDBDataContext db)
        {
            return false;
        }

        #endregion
        #region Update
        #region Bargeh
        /// <summary>
        /// Expects a Bargeh with this ID to exist, because the lookup result is used without a null
        /// check. The VaziatBargeh value is stored as its underlying number cast to short, so its
        /// values must fit in a short.
        /// </summary>
        public bool UpdateVaziatBargeh(int Bar_ID, VaziatBargeh Dom_ID_Vaziat, ALSARIA.Entity.HesabdariDBDataContext db)
        {
            var entity = db.Bargehs.FirstOrDefault(i => i.ID == Bar_ID);
            entity.Dom_ID_Vaziat = (short)Dom_ID_Vaziat;

            db.SaveChanges();
            return true;
        }
        #endregion Bargeh
        #region DaryaftPardakht
        /// <summary>
        /// Uses the same VaziatBargeh enum as slips, so receipts and payments share the slip status
        /// codes and the same cast to short.
        /// </summary>
        public bool UpdateVaziatDaryaftPardakht(int DaryaftPardakht_ID, VaziatBargeh Dom_ID_Vaziat, ALSARIA.Entity.HesabdariDBDataContext db)
        {
            var entity = db.DaryaftPardakhts.FirstOrDefault(i => i.ID == DaryaftPardakht_ID);
            entity.Dom_ID_Vaziat = (short)Dom_ID_Vaziat;

            db.SaveChanges();
            return true;
        }
        #endregion DaryaftPardakht
        #region GardesheChek
        /// <summary>
        /// Writes Dom_ID_VaziatSanad, the voucher-status column of the cheque movement, rather than
        /// a Dom_ID_Vaziat column, again using VaziatBargeh values cast to short.
        /// </summary>
        public bool UpdateVaziatSanadGardesheChek(int GardesheChek_ID, VaziatBargeh Dom_ID_VaziatSanad, ALSARIA.Entity.HesabdariDBDataContext db)
        {
            var entity = db.GardesheCheks.FirstOrDefault(i => i.ID == GardesheChek_ID);
            entity.Dom_ID_VaziatSanad = (short)Dom_ID_VaziatSanad;

            db.SaveChanges();
            return true;
        }
        #endregion 
        #region Tolid
        /// <summary>
        /// Finds the product by Code, not by ID, and copies only Dom_ID_Vaziat from the entity
        /// passed in; its other fields are ignored. If several products share a Code, only the
        /// first one found is changed.
        /// </summary>
        public bool UpdateVaziatTolid(ALSARIA.Entity.Product entity, ALSARIA.Entity.HesabdariDBDataContext db)
        {
            var prod = db.Products.FirstOrDefault(i => i.Code == entity.Code);
            prod.Dom_ID_Vaziat = entity.Dom_ID_Vaziat;

            db.SaveChanges();
            return true;
        }
        #endregion Tolid

        #endregion
    }
}
