/*
 * Reads, adds and deletes SanadRefrenceID rows, which tie an accounting document (San_ID) to the
 * record it came from, such as a Bargeh, a DaryaftPardakht, a GardesheChek or a product. It also
 * sets status fields on those source records. Every method takes the caller's
 * HesabdariDBDataContext instead of holding one, so the class keeps no state and the caller owns
 * the context's lifetime. Each writing method calls SaveChanges itself, so any other changes
 * already pending on that context are committed at the same moment. Several lookups treat 0 as "no
 * id" and return null without querying, while others query with the value as given.
 */
using System.Collections.Generic;
using System.Linq;
using Microsoft.EntityFrameworkCore;

using ALSARIA.Entity;
using ALSARIA.Utility;
using ALSARIA.Enums;

namespace ALSARIA.Finance.CorporateAccounting_BLL.Dal
{
    /// <summary>
    /// Stateless, so one instance can serve any number of contexts and callers.
    /// </summary>
    public class CodeDehiSanadDal
    {
       
        public CodeDehiSanadDal()
        {
        }

        /// <summary>
        /// Saves at once and always returns true; a failed save surfaces as an exception from
        /// SaveChanges, not as false.
        /// </summary>
        public bool Add(SanadRefrenceID entity, HesabdariDBDataContext db)
        {
            db.SanadRefrenceIDs.Add(entity);

            db.SaveChanges();
            return true;
        }


        /// <summary>
        /// Removes every reference row whose Bar_ID matches. If none match, SaveChanges runs with
        /// nothing of this call to write and the result is still true.
        /// </summary>
        public bool DeleteByBar_ID(int CodeBargeh, HesabdariDBDataContext db)
        {
            // The Where is handed to RemoveRange directly, so the matching rows are loaded and
            // marked for deletion in one step before the save.
            db.SanadRefrenceIDs.RemoveRange(db.SanadRefrenceIDs.Where(item => item.Bar_ID == CodeBargeh));

            db.SaveChanges();

            return true;
        }

        public bool DeleteByCodeDaryaftPardakht(int CodeDaryaftPardakht, HesabdariDBDataContext db)
        {
             db.SanadRefrenceIDs.RemoveRange(db.SanadRefrenceIDs.Where(item => item.DaryaftPardakht_ID == CodeDaryaftPardakht));

            db.SaveChanges();
            return true;
        }

        /// <summary>
        /// Deleting by San_ID clears every link a document has to its sources at once, whichever
        /// source type each link points at.
        /// </summary>
        public bool DeleteBySanad_ID(int San_ID, HesabdariDBDataContext db)
        {
            db.SanadRefrenceIDs.RemoveRange(db.SanadRefrenceIDs.Where(item => item.San_ID == San_ID));

            db.SaveChanges();

            return true;
        }

        public bool DeleteByCodeGardesheChek(int GardesheChek_ID, HesabdariDBDataContext db)
        {
             db.SanadRefrenceIDs.RemoveRange(db.SanadRefrenceIDs.Where(item => item.GardesheChek_ID == GardesheChek_ID));

            db.SaveChanges();

            return true;
        }

        /// <summary>
        /// Returns only the first match even when a Bargeh has several reference rows;
        /// GetByCodeBargehAll returns them all.
        /// </summary>
        public SanadRefrenceID GetByBargeh_ID(int Bar_ID, HesabdariDBDataContext db)
        {
            // Guard for 0: for example, GetByBargeh_ID(0, db) returns null without touching the
            // database.
            if (Bar_ID == 0) return null;

             return db.SanadRefrenceIDs.FirstOrDefault(item => item.Bar_ID == Bar_ID);
        }
        
        /// <summary>
        /// Unlike GetByBargeh_ID, this lookup has no 0 guard, so an id of 0 is sent to the query
        /// unchanged.
        /// </summary>
        public SanadRefrenceID GetByTafsiliRemind_ID(int trId , HesabdariDBDataContext db)
        {
             return db.SanadRefrenceIDs.FirstOrDefault(item => item.TafsiliRemind_ID == trId);
            
        }

        public SanadRefrenceID GetByKalaDarAnbar_ID(int kdaId , HesabdariDBDataContext db)
        {
             return db.SanadRefrenceIDs.FirstOrDefault(item => item.KalDarAnbar_ID == kdaId);
            
        }

        public SanadRefrenceID GetByStoreDocumentAccount_ID(int sdaId , HesabdariDBDataContext db)
        {
             return db.SanadRefrenceIDs.FirstOrDefault(item => item.StoreDocumentAccount_ID == sdaId);           
        }

        public SanadRefrenceID GetByCommercialStore_ID(int csId , HesabdariDBDataContext db)
        {
             return db.SanadRefrenceIDs.FirstOrDefault(item => item.CommercialStore_ID == csId);            
        }

        public SanadRefrenceID GetByProductDetail_ID(int pdId, HesabdariDBDataContext db)
        {
             return db.SanadRefrenceIDs.FirstOrDefault(item => item.ProductDetail_ID == pdId);
        }

        public SanadRefrenceID GetByCodeUseProductionKala(int CodeUseProdeuctionKala, HesabdariDBDataContext db)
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
        /// Callers must handle two empty results: null when the code is 0, and an empty list when
        /// no row matches.
        /// </summary>
        public List<SanadRefrenceID> GetByCodeBargehAll(int CodeBargeh, HesabdariDBDataContext db)
        {
            if (CodeBargeh == 0) return null;

             return db.SanadRefrenceIDs.Where(item => item.Bar_ID == CodeBargeh).ToList();
        }

        public SanadRefrenceID GetByCodeDaryaftPardakht(int CodeDaryaftPardakht, HesabdariDBDataContext db)
        {
            if (CodeDaryaftPardakht == 0) return null;

             return db.SanadRefrenceIDs.FirstOrDefault(item => item.DaryaftPardakht_ID == CodeDaryaftPardakht);
        }

        public List<SanadRefrenceID> GetByCodeDaryaftPardakhtAll(int CodeDaryaftPardakht, HesabdariDBDataContext db)
        {
            if (CodeDaryaftPardakht == 0) return null;

             return db.SanadRefrenceIDs.Where(item => item.DaryaftPardakht_ID == CodeDaryaftPardakht).ToList();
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
        /// With no 0 guard, San_ID 0 runs a real query and usually yields an empty list.
        /// </summary>
        public List<SanadRefrenceID> GetByIDSanad(int San_ID, HesabdariDBDataContext db)
        {
             return db.SanadRefrenceIDs.Where(item => item.San_ID == San_ID).ToList();
        }


        public SanadRefrenceID GetByCodeGardesheChek(int CodeGardesheChek, HesabdariDBDataContext db)
        {
            if (CodeGardesheChek == 0) return null;

             return db.SanadRefrenceIDs.FirstOrDefault(item => item.GardesheChek_ID == CodeGardesheChek);
        }


        public List<SanadRefrenceID> GetByCodeGardesheChekAll(int CodeGardesheChek, HesabdariDBDataContext db)
        {
            if (CodeGardesheChek == 0) return null;

             return db.SanadRefrenceIDs.Where(item => item.GardesheChek_ID == CodeGardesheChek ).ToList();

        }

        public List<SanadRefrenceID> GetByCodeAnbarGardaniAll(int CodeAnbarGardani, HesabdariDBDataContext db)
        {
            if (CodeAnbarGardani == 0) return null;

            return null;
        }
        
        /// <summary>
        /// Matches Prod_ID on the reference row itself. GetAllProductDetailByProd_ID instead
        /// reaches a product through its ProductDetail rows.
        /// </summary>
        public List<SanadRefrenceID> GetByCodeTolidAll(int Prod_ID, HesabdariDBDataContext db)
        {
             return db.SanadRefrenceIDs.Where(item => item.Prod_ID == Prod_ID).ToList();
        }

        public List<SanadRefrenceID> GetAllProductDetailByProd_ID(int productId, HesabdariDBDataContext db)
        {
            // ProductDetail.ID is cast to int? so that its type matches the ProductDetail_ID key,
            // and reference rows whose ProductDetail_ID is null never join. The filter keeps
            // details of the given product, and the projection returns only the reference rows,
            // with duplicates removed.
            return db.ProductDetails.Join(db.SanadRefrenceIDs, x => (int?)x.ID, y => y.ProductDetail_ID, (pd, s) => new { pd, s })
                .Where(q => q.pd.Prod_ID == productId).Select(q => q.s).Distinct().ToList();
        }

        //////////////////Exist//////////////////
        
        public bool ExistBargeh(int CodeBargeh, HesabdariDBDataContext db)
        {
            // There is no 0 guard here, so ExistBargeh(0, db) is true only if some reference row
            // actually stores Bar_ID 0.
            SanadRefrenceID res = db.SanadRefrenceIDs.FirstOrDefault(item => item.Bar_ID == CodeBargeh);

            if (res != null)
                return true;

            return false;
        }

        /// <summary>
        /// Same pattern as ExistBargeh: loads the first match and reports whether one was found.
        /// </summary>
        public bool ExistDaryaftPardakht(int CodeDaryaftPardakht, HesabdariDBDataContext db)
        {
            SanadRefrenceID res = db.SanadRefrenceIDs.FirstOrDefault(item => item.DaryaftPardakht_ID == CodeDaryaftPardakht);

            if (res != null)
                return true;

            return false;
        }
        

        public bool ExistUseProductionKala(int CodeUseProductionKala, HesabdariDBDataContext db)
        {

            return false;
        }

        //////////////////Update//////////////////

        public bool UpdateVaziatBargeh(int Bar_ID, Enums.VaziatBargeh Dom_ID_Vaziat, HesabdariDBDataContext db)
        {
             // If no Bargeh has this ID, FirstOrDefault yields null and the next line throws
             // NullReferenceException before anything is saved.
             Bargeh bargeh = db.Bargehs.FirstOrDefault(r => r.ID == Bar_ID);

            // The enum is stored as a short, so the database column holds the enum's numeric
            // value.
            bargeh.Dom_ID_Vaziat = (short)Dom_ID_Vaziat;

            db.SaveChanges();

            return true;
        }

        public bool UpdateVaziatDaryaftPardakht(int DaryaftPardakht_ID, Enums.VaziatBargeh Dom_ID_Vaziat, HesabdariDBDataContext db)
        {
             // Same load, set and save sequence as UpdateVaziatBargeh, applied to a
             // DaryaftPardakht record.
             DaryaftPardakht DaryaftPardakht = db.DaryaftPardakhts.FirstOrDefault(r => r.ID == DaryaftPardakht_ID);

            DaryaftPardakht.Dom_ID_Vaziat = (short)Dom_ID_Vaziat;

            db.SaveChanges();

            return true;
        }

        
        public bool UpdateVaziatSanadGardesheChek(int GardesheChek_ID, Enums.VaziatBargeh Dom_ID_VaziatSanad, HesabdariDBDataContext db)
        {
             // Sets Dom_ID_VaziatSanad, the document-status field, rather than Dom_ID_Vaziat.
             GardesheChek GardesheChek = db.GardesheCheks.FirstOrDefault(r => r.ID == GardesheChek_ID);

            GardesheChek.Dom_ID_VaziatSanad = (short)Dom_ID_VaziatSanad;

            db.SaveChanges();

            return true;
        }

        
        /// <summary>
        /// Only Dom_ID_Vaziat is copied from the passed entity; none of its other fields are
        /// written.
        /// </summary>
        public bool UpdateVaziatTolid(Product entity, HesabdariDBDataContext db)
        {
             // The Product is found by Code, not by ID, so if several products share a Code only
             // the first one returned is updated.
             Product Product = db.Products.FirstOrDefault(r => r.Code == entity.Code);

            Product.Dom_ID_Vaziat = entity.Dom_ID_Vaziat;

            db.SaveChanges();

            return true;
        }
    }
}
