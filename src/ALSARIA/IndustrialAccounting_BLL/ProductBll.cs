/*
 * Handles production records of a single ProductType fixed at construction, and every code lookup
 * is scoped to that type. Add fills a missing ID, code, date, time and matter, numbers the detail
 * rows and copies header values into them, then TolidDal saves. Update and Delete refuse a
 * finalized production. GetListView loads the products, their rows, the status titles and the
 * registering users in separate queries, then sums quantities and amounts per kind in memory.
 */
using System.Collections.Generic;
using System.Linq;
using ALSARIA.Entity;
using ALSARIA.Enums;
using ALSARIA.IndustrialAccounting_BLL.Dal;
using ALSARIA.IndustrialAccounting_BLL.Models;
using ALSARIA.Utility;
using ALSARIA.WorkflowManagement_BLL;

namespace ALSARIA.IndustrialAccounting_BLL
{
    /// <summary>
    /// Production records (Product + ProductDetail rows) of one product type, on TolidDal: add with
    /// its matter, edit, delete, finalize / undo, and the list with the production's costs (wages
    /// and overheads posted) and quantities (materials sent, goods produced, waste).
    /// </summary>
    public class ProductBll : BLL
    {
        /// <summary>
        /// Fixed per instance. ProductFloatBll fixes it to floatc.
        /// </summary>
        protected readonly ProductType Type;
        protected readonly TolidDal _dal;

        public ProductBll(CurrentUserView currentUser, ProductType type) : base(currentUser)
        {
            Type = type;
            _dal = new TolidDal(currentUser);
        }

        public bool Add(Product entity, List<ProductDetail> lstDetail, HesabdariDBDataContext db)
        {
            // The type is overwritten, so a record saved here always belongs to this BLL's type.
            entity.Dom_ID_Type = (int)Type;
            if (entity.ID == 0)
                entity.ID = _dal.FindFreeID(db);
            // A code of 0 means the next free code of this type. A given code is checked only
            // against this type.
            if (entity.Code == 0)
                entity.Code = _dal.FindFreeCode(Type, db);
            else if (_dal.ExistsCode(Type, entity.Code, db))
            {
                res.FarsiMessage = FarsiMessages.CodeTekrariAst;
                return false;
            }
            // Both values must be positive. This check runs after the ID and code have already
            // been filled in.
            if (entity.FC_ID <= 0 || entity.Pro_ID_VahedMali <= 0)
            {
                res.FarsiMessage = FarsiMessages.NoDataIsNull;
                return false;
            }
            if (entity.Tarikh == null)
                entity.Tarikh = PersianNowDate.NowInt();
            if (entity.Saat == null)
                entity.Saat = PersianNowDate.NowTimeInt();
            // A matter is created only when none is given. GetListView later reads the matter's
            // CodeKarbar as the registering user.
            if (entity.Mat_ID == 0)
                entity.Mat_ID = new MatterBll(CurrentUser).Add(entity.FC_ID, entity.Pro_ID_VahedMali, MatterType.Product, db).ID;
            if (lstDetail != null && lstDetail.Any())
            {
                // Detail IDs continue from the table's maximum. With a highest ID of 120, two rows
                // get 121 and 122.
                int id = db.ProductDetails.Any() ? db.ProductDetails.Max(d => d.ID) + 1 : 1;
                foreach (ProductDetail item in lstDetail)
                {
                    item.ID = id++;
                    item.Prod_ID = entity.ID;
                    // The ??= assignments fill only null fields, so values a row already has are
                    // kept. A row with no date takes the header's date, which was itself defaulted
                    // above if it was null.
                    item.FC_ID ??= entity.FC_ID;
                    item.Pro_ID_VahedMali ??= entity.Pro_ID_VahedMali;
                    item.Tarikh ??= entity.Tarikh;
                    // A new GUID is given only to rows that have none.
                    if (string.IsNullOrEmpty(item.Guid))
                        item.Guid = System.Guid.NewGuid().ToString();
                }
                // With a null or empty list, ProductDetails is left as the caller set it.
                entity.ProductDetails = lstDetail;
            }
            return _dal.Add(entity, db);
        }

        public bool Update(Product entity, HesabdariDBDataContext db)
        {
            Product old = _dal.GetByID(entity.ID, db);
            if (old == null)
            {
                res.FarsiMessage = FarsiMessages.ListIsEmpty;
                return false;
            }
            // The stored status is checked, not the incoming one.
            if (old.Dom_ID_Vaziat == (int)ProductStatus.Finalized)
            {
                res.FarsiMessage = FarsiMessages.CannotEditRecord;
                return false;
            }
            // Counts as a duplicate only when the code changes. Keeping code 15 passes even though
            // 15 exists, because it is this record's own code.
            if (_dal.ExistsCode(Type, entity.Code, db) && old.Code != entity.Code)
            {
                res.FarsiMessage = FarsiMessages.CodeTekrariAst;
                return false;
            }
            // A Mat_ID of 0 keeps the stored matter.
            if (entity.Mat_ID == 0)
                entity.Mat_ID = old.Mat_ID;
            return _dal.Update(entity, db);
        }

        /// <summary>A finalized production is not deleted; its rows go with it.</summary>
        public bool Delete(int id, HesabdariDBDataContext db)
        {
            Product item = _dal.GetByID(id, db);
            // A production that is not found counts as already deleted.
            if (item == null)
                return true;
            if (item.Dom_ID_Vaziat == (int)ProductStatus.Finalized)
            {
                res.FarsiMessage = FarsiMessages.CannotEditRecord;
                return false;
            }
            // The record is serialized before anything is removed and passed to the DAL delete.
            // Rows are deleted before the header.
            string log = Json.ToJson(item);
            _dal.DeleteDetail(id, db);
            return _dal.Delete(log, id, db);
        }

        public bool Finalize(int id, HesabdariDBDataContext db)
        {
            return _dal.Finalize(id, db);
        }

        public bool FinalizeBack(int id, HesabdariDBDataContext db)
        {
            return _dal.FinalizeBack(id, db);
        }

        /// <summary>Changes the production's description (frmChangeDescription of the production list).</summary>
        public bool UpdateDescription(int id, string description, HesabdariDBDataContext db)
        {
            if (_dal.GetByID(id, db) == null)
            {
                res.FarsiMessage = FarsiMessages.NoRecordFound;
                return false;
            }
            return _dal.UpdateDescription(id, description, db);
        }

        public int FindFreeCode(HesabdariDBDataContext db)
        {
            return _dal.FindFreeCode(Type, db);
        }

        public Product GetByID(int id, HesabdariDBDataContext db)
        {
            return _dal.GetByID(id, db);
        }

        public Product GetByCode(int code, HesabdariDBDataContext db)
        {
            return _dal.GetByCode(Type, code, db);
        }

        /// <summary>
        /// The productions of this BLL's type with their status title, quantities and posted costs;
        /// listType names the list the screen shows (FrmTolidView asks for the quantity list).
        /// </summary>
        public List<TolidView> GetListView(ProductType listType, HesabdariDBDataContext db)
        {
            // Only productions of this BLL's type, ordered by code.
            var products = db.Products.Where(p => p.Dom_ID_Type == (int)Type).OrderBy(p => p.Code).ToList();
            var ids = products.Select(p => p.ID).ToList();
            // All rows of these productions come in one query and are grouped per production in
            // memory below.
            var details = db.ProductDetails.Where(d => ids.Contains(d.Prod_ID)).ToList();
            var statusIds = products.Select(p => p.Dom_ID_Vaziat).Distinct().ToList();
            var titles = db.Domains.Where(d => statusIds.Contains(d.ID)).ToDictionary(d => d.ID, d => d.Title);
            var matIds = products.Select(p => p.Mat_ID).ToList();
            // Maps each matter ID to the user who registered it.
            var users = db.Matters.Where(m => matIds.Contains(m.ID)).ToDictionary(m => m.ID, m => m.CodeKarbar);
            return products.Select(p =>
            {
                // Quantities sum Tedad and costs sum Price, with null taken as 0. For example, two
                // wage rows priced 100 and null give MablaghDastmozd 100. A missing status title
                // gives null and a missing matter gives CodeKarbar 0.
                var rows = details.Where(d => d.Prod_ID == p.ID).ToList();
                return new TolidView
                {
                    ID = p.ID,
                    Code = p.Code,
                    Vaziat = p.Dom_ID_Vaziat,
                    VaziatString = titles.TryGetValue(p.Dom_ID_Vaziat, out string t) ? t : null,
                    CodeKarbar = users.TryGetValue(p.Mat_ID, out int k) ? k : 0,
                    TedadKalaErsalShodeh = rows.Where(d => d.Dom_ID_Noe == (int)DType.AnbarErsalKalaID).Sum(d => d.Tedad ?? 0),
                    MablaghDastmozd = rows.Where(d => d.Dom_ID_Noe == (int)DType.TolidDastmozdRow).Sum(d => d.Price ?? 0),
                    MablaghSarbar = rows.Where(d => d.Dom_ID_Noe == (int)DType.TolidHazinehSarbarRow).Sum(d => d.Price ?? 0),
                    TedadKalaTolidShodeh = rows.Where(d => d.Dom_ID_Noe == (int)DType.KalaTolidShodehDetails).Sum(d => d.Tedad ?? 0),
                    TedadKalaZayeaatTolidShodeh = rows.Where(d => d.Dom_ID_Noe == (int)DType.ZaiaatTolidShodehRow).Sum(d => d.Tedad ?? 0)
                };
            }).ToList();
        }
    }

    /// <summary>Floating production orders (تولید شناور), the kind FrmTolidAdd / FrmTolidView keep.</summary>
    public class ProductFloatBll : ProductBll
    {
        /// <summary>
        /// Every record this BLL adds or looks up is of type floatc.
        /// </summary>
        public ProductFloatBll(CurrentUserView currentUser) : base(currentUser, ProductType.floatc) { }
    }
}
