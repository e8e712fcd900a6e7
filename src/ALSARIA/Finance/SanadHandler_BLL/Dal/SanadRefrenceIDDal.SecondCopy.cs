/*
 * Reads and writes SanadRefrenceID rows, which tie a sanad (San_ID) to records keyed by Bar_ID,
 * DaryaftPardakht_ID, GardesheChek_ID or Prod_ID, and sets status codes on the Bargehs,
 * DaryaftPardakhts, GardesheCheks and Products tables. Every method works on a
 * HesabdariDBDataContext supplied by the caller and neither creates nor disposes it. Each write
 * method calls SaveChanges itself, so it commits at once, together with anything else already
 * pending on that shared context. Most single-key lookups treat a key of 0 as "no key" and return
 * null without querying.
 */
using ALSARIA.Entity;
using ALSARIA.Enums;
using System.Collections.Generic;
using System.Linq;
using System.Linq.Expressions;
using System.Data;

namespace ALSARIA.Finance.SanadHandler_BLL.Dal
{
    //*** Esme Class ==> SanadRefrenceID *
    public class SanadRefrenceIDDal
    {
        /// <summary>
        /// Saves straight away; any other changes the caller has staged on the same context are
        /// committed in the same call.
        /// </summary>
        public bool Add(SanadRefrenceID entity, HesabdariDBDataContext db)
        {
            db.SanadRefrenceIDs.Add(entity);
            db.SaveChanges();
            return true;
        }

        /// <summary>
        /// Removes every row with this Bar_ID. If none match, SaveChanges has nothing to write and
        /// the method still returns true.
        /// </summary>
        public bool DeleteByBar_ID(int CodeBargeh,HesabdariDBDataContext db)
        {
            db.SanadRefrenceIDs.RemoveRange(db.SanadRefrenceIDs.Where(p => p.Bar_ID == CodeBargeh));
            db.SaveChanges();
            return true;
        }

        public bool DeleteByCodeDaryaftPardakht(int CodeDaryaftPardakht, HesabdariDBDataContext db)
        {
            db.SanadRefrenceIDs.RemoveRange(db.SanadRefrenceIDs.Where(p => p.DaryaftPardakht_ID == CodeDaryaftPardakht));
            db.SaveChanges();
            return true;
        }

        /// <summary>
        /// Same pattern as the other deletes, keyed on San_ID; all references of one sanad go
        /// together.
        /// </summary>
        public bool DeleteByCodeSanad(int San_ID, HesabdariDBDataContext db)
        {
            db.SanadRefrenceIDs.RemoveRange(db.SanadRefrenceIDs.Where(p => p.San_ID == San_ID));
            db.SaveChanges();
            return true;
        }

        public bool DeleteByCodeGardesheChek(int GardesheChek_ID,HesabdariDBDataContext db)
        {
            db.SanadRefrenceIDs.RemoveRange(db.SanadRefrenceIDs.Where(p => p.GardesheChek_ID == GardesheChek_ID));
            db.SaveChanges();
            return true;
        }

        /// <summary>
        /// Without an OrderBy, when several rows share the Bar_ID, which row comes back depends on
        /// the order the database returns them. No match gives null, the same result as a key of 0.
        /// </summary>
        public SanadRefrenceID GetByCodeBargeh(int Bar_ID,HesabdariDBDataContext db)
        {
            if (Bar_ID == 0) return null;

            return db.SanadRefrenceIDs.FirstOrDefault(p => p.Bar_ID == Bar_ID);
        }

        public SanadRefrenceID GetByCodeUseProductionKala(int CodeUseProdeuctionKala,HesabdariDBDataContext db)
        {
            if (CodeUseProdeuctionKala == 0) return null;

            return null;
        }

        public SanadRefrenceID GetByCodeEstelakAmval(int CodeEstelak, HesabdariDBDataContext db)
        {
            if (CodeEstelak == 0) return null;

            return null;
        }

        /// <summary>
        /// A key of 0 gives null, not an empty list, so callers must check for null. A nonzero key
        /// with no matches gives an empty list.
        /// </summary>
        public List<SanadRefrenceID> GetByCodeBargehAll(int CodeBargeh,HesabdariDBDataContext db)
        {
            if (CodeBargeh == 0) return null;

            return db.SanadRefrenceIDs.Where(p => p.Bar_ID == CodeBargeh).ToList();
        }

        public SanadRefrenceID GetByCodeDaryaftPardakht(int CodeDaryaftPardakht, HesabdariDBDataContext db)
        {
            if (CodeDaryaftPardakht == 0) return null;

            return db.SanadRefrenceIDs.FirstOrDefault(p => p.DaryaftPardakht_ID == CodeDaryaftPardakht);
        }

        /// <summary>
        /// Null for 0, otherwise a materialised list of every matching row, empty when none match.
        /// </summary>
        public List<SanadRefrenceID> GetByCodeDaryaftPardakhtAll(int CodeDaryaftPardakht, HesabdariDBDataContext db)
        {
            if (CodeDaryaftPardakht == 0) return null;

            return db.SanadRefrenceIDs.Where(p => p.DaryaftPardakht_ID == CodeDaryaftPardakht).ToList();
        }

        public SanadRefrenceID GetByCodeHoghoogh(int CodeHoghoogh, HesabdariDBDataContext db)
        {
            if (CodeHoghoogh == 0) return null;

            return null;
        }

        public List<SanadRefrenceID> GetByCodeHoghooghAll(int CodeHoghoogh, HesabdariDBDataContext db)
        {
            if (CodeHoghoogh == 0) return null;

            return null;
        }

        /// <summary>
        /// There is no zero guard here, unlike the Bar_ID and DaryaftPardakht_ID list lookups, so
        /// San_ID 0 is queried like any other value.
        /// </summary>
        public List<SanadRefrenceID> GetByIDSanad(int San_ID, HesabdariDBDataContext db)
        {


            return db.SanadRefrenceIDs.Where(p => p.San_ID == San_ID).ToList();
        }

        /// <summary>
        /// Same zero rule and first-match behaviour as the Bar_ID lookup, keyed on GardesheChek_ID.
        /// </summary>
        public SanadRefrenceID GetByCodeGardesheChek(int CodeGardesheChek, HesabdariDBDataContext db)
        {
            if (CodeGardesheChek == 0) return null;

            return db.SanadRefrenceIDs.FirstOrDefault(p => p.GardesheChek_ID == CodeGardesheChek);
        }

        public List<SanadRefrenceID> GetByCodeGardesheChekAll(int CodeGardesheChek, HesabdariDBDataContext db)
        {
            if (CodeGardesheChek == 0) return null;

            return db.SanadRefrenceIDs.Where(p => p.GardesheChek_ID == CodeGardesheChek).ToList();
        }

        public List<SanadRefrenceID> GetByCodeAnbarGardaniAll(int CodeAnbarGardani, HesabdariDBDataContext db)
        {
            if (CodeAnbarGardani == 0) return null;

            return null;
        }

        /// <summary>
        /// Also queries for 0; for example, Prod_ID 0 returns the rows whose Prod_ID is 0.
        /// </summary>
        public List<SanadRefrenceID> GetByCodeTolidAll(int Prod_ID, HesabdariDBDataContext db)
        {
            return db.SanadRefrenceIDs.Where(p => p.Prod_ID == Prod_ID).ToList();
        }

        /// <summary>
        /// There is no zero check: for example, CodeBargeh 0 returns true if any row has Bar_ID 0.
        /// The result is true exactly when at least one row matches.
        /// </summary>
        public bool ExistBargeh(int CodeBargeh, HesabdariDBDataContext db)
        {
            var d = db.SanadRefrenceIDs.FirstOrDefault(p => p.Bar_ID == CodeBargeh);

            if (d != null) return true;

            return false;
        }

        public bool ExistDaryaftPardakht(int CodeDaryaftPardakht, HesabdariDBDataContext db)
        {
            var d = db.SanadRefrenceIDs.FirstOrDefault(p => p.DaryaftPardakht_ID == CodeDaryaftPardakht);

            if (d != null) return true;

            return false;
        }

        public bool ExistUseProductionKala(int CodeUseProductionKala, HesabdariDBDataContext db)
        {
            return false;
        }

        /// <summary>
        /// Finds the Bargeh by its ID, stores the enum as a short in Dom_ID_Vaziat, then saves
        /// immediately.
        /// </summary>
        public bool UpdateVaziatBargeh(int Bar_ID,VaziatBargeh Dom_ID_Vaziat, HesabdariDBDataContext db)
        {
            var d = db.Bargehs.FirstOrDefault(p => p.ID == Bar_ID);

            d.Dom_ID_Vaziat = (short)Dom_ID_Vaziat;

            db.SaveChanges();
            return true;
        }

        public bool UpdateVaziatDaryaftPardakht(int DaryaftPardakht_ID, VaziatBargeh Dom_ID_Vaziat, HesabdariDBDataContext db)
        {
            var d = db.DaryaftPardakhts.FirstOrDefault(p => p.ID == DaryaftPardakht_ID);

            d.Dom_ID_Vaziat = (short)Dom_ID_Vaziat;

            db.SaveChanges();
            return true;
        }

        /// <summary>
        /// Writes Dom_ID_VaziatSanad, a different column from the Dom_ID_Vaziat set by the other
        /// status updates.
        /// </summary>
        public bool UpdateVaziatSanadGardesheChek(int GardesheChek_ID, VaziatBargeh Dom_ID_VaziatSanad, HesabdariDBDataContext db)
        {
            var d = db.GardesheCheks.FirstOrDefault(p => p.ID == GardesheChek_ID);

            d.Dom_ID_VaziatSanad = (short)(Dom_ID_VaziatSanad);

            db.SaveChanges();
            return true;
        }

        /// <summary>
        /// Matches the product by Code, not by ID, and copies only Dom_ID_Vaziat from the passed
        /// entity. The entity itself is not attached to the context, so its other values are not
        /// saved.
        /// </summary>
        public bool UpdateVaziatTolid(Product entity, HesabdariDBDataContext db)
        {
            var d = db.Products.FirstOrDefault(p => p.Code == entity.Code);

            d.Dom_ID_Vaziat = entity.Dom_ID_Vaziat;

            db.SaveChanges();
            return true;
        }

    }
}
