/*
 * Reads and writes Product records and their ProductDetails rows through an EF Core context
 * supplied by the caller. Each method that changes data calls SaveChanges on that context itself.
 * Add, Update, Delete, Finalize and FinalizeBack also write a history entry keyed by the product's
 * Mat_ID, through a MatterPropertyLogBll built with the stored current user. Where a change has a
 * before and after state, both are serialized to JSON so the log can hold the pair. Helper methods
 * compute the next free ID or code and check existence, and GetAllViewAkhzSanad turns finalized
 * products into TolidView summaries with totals per detail type.
 */
using System.Collections.Generic;
using System.Linq;
using ALSARIA.Entity;
using ALSARIA.Enums;
using ALSARIA.IndustrialAccounting_BLL.Models;
using ALSARIA.Utility;
using Microsoft.EntityFrameworkCore;

namespace ALSARIA.IndustrialAccounting_BLL.Dal
{
    public class TolidDal
    {
        /// <summary>
        /// User handed to every MatterPropertyLogBll created here, so history entries carry who
        /// made the change.
        /// </summary>
        private CurrentUserView CurrentUser;

        public TolidDal(CurrentUserView currentUser)
        {
            CurrentUser = currentUser;
        }
        public bool Add(Product entity, HesabdariDBDataContext db)
        {
            db.Products.Add(entity);
            string log = Json.ToJson(entity);
            // The history call gets the same context, and SaveChanges runs only after it.
            new WorkflowManagement_BLL.MatterPropertyLogBll(CurrentUser).LogInsertHistory(entity.Mat_ID, log, db);
            db.SaveChanges();

            return true;
        }
        public bool Update(Product entity, HesabdariDBDataContext db)
        {
            // Loads the stored row with its ProductDetails, so the old snapshot includes details;
            // the id must exist, since a null result fails at item.Mat_ID.
            var item = GetByID(entity.ID, db);
            var old = Json.ToJson(item);
            var newData = Json.ToJson(entity);
            // Logged under the stored Mat_ID, before Mat_ID is overwritten below.
            new WorkflowManagement_BLL.MatterPropertyLogBll(CurrentUser).LogEditHistory(item.Mat_ID, old, newData, db);
            item.Code = entity.Code;
            item.For_ID = entity.For_ID;
            item.Mat_ID = entity.Mat_ID;
            item.FC_ID = entity.FC_ID;
            item.Pro_ID_VahedMali = entity.Pro_ID_VahedMali;
            item.Dom_ID_Vaziat = entity.Dom_ID_Vaziat;
            item.Dom_ID_Type = entity.Dom_ID_Type;
            item.Sharh = entity.Sharh;
            item.PFC_ID = entity.PFC_ID;
            // Details are replaced only by a non-empty list; a null or empty list keeps the stored
            // details, so clearing them goes through DeleteDetail.
            if (entity.ProductDetails != null && entity.ProductDetails.Any())
            {
                item.ProductDetails = entity.ProductDetails;
            }
            db.SaveChanges();

            return true;
        }
        internal int CountProducts(int fcId, int vahedMaliId, HesabdariDBDataContext db)
        {
            // Zero acts as "any" for either filter: fcId 0 with vahedMaliId 5 counts every product
            // of unit 5.
            return db.Products.Where(p => (fcId == 0 || p.FC_ID == fcId) && (vahedMaliId == 0 || p.Pro_ID_VahedMali == vahedMaliId)).Count();
        }
        /// <summary>
        /// The log text is supplied by the caller rather than serialized here.
        /// </summary>
        public bool Delete(string log, int id, HesabdariDBDataContext db)
        {
            // A missing id gives null, which fails at itemP.Mat_ID before anything is removed.
            var itemP = db.Products.FirstOrDefault(e => e.ID == id);
            new WorkflowManagement_BLL.MatterPropertyLogBll(CurrentUser).LogDeleteHistory(itemP.Mat_ID, log, db);
            db.Products.Remove(itemP);
            db.SaveChanges();
            return true;
        }
        public bool DeleteDetail(int prod_id, HesabdariDBDataContext db)
        {
            // Removes every detail row of the product in one SaveChanges; no history entry is
            // written.
            db.ProductDetails.RemoveRange(db.ProductDetails.Where(p => p.Prod_ID == prod_id));
            db.SaveChanges();

            return true;
        }
        public bool DeleteProperty(int prod_id, HesabdariDBDataContext db)
        {
            // Same query and effect as DeleteDetail.
            db.ProductDetails.RemoveRange(db.ProductDetails.Where(p => p.Prod_ID == prod_id));
            db.SaveChanges();

            return true;
        }
        public bool Finalize(int id, HesabdariDBDataContext db)
        {
            var entity = db.Products.FirstOrDefault(e => e.ID == id);
            // The snapshot is taken before the status change, so the log holds the pre-finalize
            // state.
            var oldData = Json.ToJson(entity);
            entity.Dom_ID_Vaziat = (int)ProductStatus.Finalized;
            var newData = Json.ToJson(entity);
            new WorkflowManagement_BLL.MatterPropertyLogBll(CurrentUser).LogFinalizeHistory(entity.Mat_ID, oldData, newData, db);
            db.SaveChanges();

            return true;
        }
        public bool FinalizeBack(int id, HesabdariDBDataContext db)
        {
            var entity = db.Products.FirstOrDefault(e => e.ID == id);
            var oldData = Json.ToJson(entity);
            // Returns the product to Registered, the reverse of Finalize, with its own history
            // type.
            entity.Dom_ID_Vaziat = (int)ProductStatus.Registered;
            var newData = Json.ToJson(entity);
            new WorkflowManagement_BLL.MatterPropertyLogBll(CurrentUser).LogFinalizeBackHistory(entity.Mat_ID, oldData, newData, db);
            db.SaveChanges();

            return true;
        }
        public int FindFreeID(HesabdariDBDataContext db)
        {
            // Next ID is the highest existing ID plus one, so gaps are never reused: IDs 3 and 7
            // give 8, and an empty table gives 1.
            return db.Products.Any() ? db.Products.Max(e => e.ID) + 1 : 1;
        }
        public int FindFreeCode(ProductType type, HesabdariDBDataContext db)
        {
            // Codes are numbered per product type: if type A has codes 1 and 4 and type B has 9,
            // FindFreeCode(A) returns 5.
            return db.Products.Any(p => p.Dom_ID_Type == (int)type) ? db.Products.Where(p => p.Dom_ID_Type == (int)type).Max(p => p.Code) + 1 : 1;
        }
        public bool Exists(int id, HesabdariDBDataContext db)
        {
            return db.Products.Any(e => e.ID == id);
        }
        public bool ExistsCode(ProductType type, int code, HesabdariDBDataContext db)
        {
            return db.Products.Any(p => p.Dom_ID_Type == (int)type && p.Code == code);
        }
        public Product GetByID(int id, HesabdariDBDataContext db)
        {
            // Returns null when no product has this id.
            return db.Products.Include(p => p.ProductDetails).FirstOrDefault(e => e.ID == id);
        }
        public Product GetByCode(ProductType type, int code, HesabdariDBDataContext db)
        {
            return db.Products.Include(p => p.ProductDetails).FirstOrDefault(p => p.Code == code && p.Dom_ID_Type == (int)type);
        }
        public List<TolidView> GetAllViewAkhzSanad(HesabdariDBDataContext db)
        {
            // The inner join with Domains supplies the status title; a product whose status id has
            // no Domain row is left out of the result.
            var query = db.Products.Join(db.Domains, p => p.Dom_ID_Vaziat, d => d.ID, (p, d) => new { p, d })
                .Where(a => a.p.Dom_ID_Vaziat == (int)ProductStatus.Finalized).Select(b => new TolidView()
                {
                    ID = b.p.ID,
                    Code = b.p.Code,
                    Vaziat = b.p.Dom_ID_Vaziat,
                    VaziatString = b.d.Title,
                    TedadKalaErsalShodeh = db.ProductDetails.Any(e => e.Prod_ID == b.p.ID && e.Dom_ID_Noe == (int)DType.AnbarErsalKalaID)
                                            ? db.ProductDetails.Where(e => e.Prod_ID == b.p.ID && e.Dom_ID_Noe == (int)DType.AnbarErsalKalaID).Sum(e => e.Tedad ?? 0)
                                            : 0,
                    MablaghDastmozd = db.ProductDetails.Any(e => e.Prod_ID == b.p.ID && e.Dom_ID_Noe == (int)DType.TolidDastmozdRow)
                                            ? db.ProductDetails.Where(e => e.Prod_ID == b.p.ID && e.Dom_ID_Noe == (int)DType.TolidDastmozdRow).Sum(e => e.Price ?? 0)
                                            : 0,
                    MablaghSarbar = db.ProductDetails.Any(e => e.Prod_ID == b.p.ID && e.Dom_ID_Noe == (int)DType.TolidHazinehSarbarRow)
                                        ? db.ProductDetails.Where(e => e.Prod_ID == b.p.ID && e.Dom_ID_Noe == (int)DType.TolidHazinehSarbarRow).Sum(e => e.Price ?? 0)
                                        : 0,
                    TedadKalaTolidShodeh = db.ProductDetails.Any(e => e.Prod_ID == b.p.ID && e.Dom_ID_Noe == (int)DType.KalaTolidShodehDetails)
                                        ? db.ProductDetails.Where(e => e.Prod_ID == b.p.ID && e.Dom_ID_Noe == (int)DType.KalaTolidShodehDetails).Sum(e => e.Tedad ?? 0)
                                        : 0,
                    TedadKalaZayeaatTolidShodeh = db.ProductDetails.Any(e => e.Prod_ID == b.p.ID && e.Dom_ID_Noe == (int)DType.ZaiaatTolidShodehRow)
                                        ? db.ProductDetails.Where(e => e.Prod_ID == b.p.ID && e.Dom_ID_Noe == (int)DType.ZaiaatTolidShodehRow).Sum(e => e.Tedad ?? 0)
                                        : 0
                });
            // Each total is a separate subquery per product; the Any guard yields 0 when no rows
            // of that type exist, and a null Tedad or Price counts as 0.
            return query.ToList();
        }
        public ALSARIA.Entity.kala ChekForKolMoinMojoodi(List<int> lst, HesabdariDBDataContext db)
        {
            return null;
        }
        public bool UpdateDescription(int id, string description, HesabdariDBDataContext db)
        {
            // Unlike Update, this changes only Sharh and writes no history entry.
            var entity = GetByID(id, db);
            entity.Sharh = description;
            db.SaveChanges();
            return true;
        }
        public bool UpdateStatus(int id, int status, HesabdariDBDataContext db)
        {
            // Stores the raw status number without checking it against ProductStatus and without
            // logging.
            var entity = GetByID(id, db);
            entity.Dom_ID_Vaziat = status;
            db.SaveChanges();
            return true;
        }
    }
}
