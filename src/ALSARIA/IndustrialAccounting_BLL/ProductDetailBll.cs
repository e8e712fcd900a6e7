/*
 * Costs posted to a production (ProductDetail rows of one kind, Dom_ID_Noe): add, edit, delete and
 * read, refused once the production is finalized. EmalSarbarBll posts overheads (سربار, kind 261,
 * FrmEmalSarbarAdd/View), EmalDastmozdBll wages (دستمزد, kind 262, FrmEmalDastmozdAdd/View),
 * ErsalMavadAvaliehBll raw materials sent to it (ارسال مواد اولیه, kind 260, FrmErsalMavadAvaliehAdd),
 * ResidTolidBll / ResidZayeatBll the goods and the waste it yields (رسید تولید / ضایعات, kinds 463 / 259).
 */
using System.Collections.Generic;
using System.Linq;
using ALSARIA.Entity;
using ALSARIA.Enums;
using ALSARIA.IndustrialAccounting_BLL.Models;

namespace ALSARIA.IndustrialAccounting_BLL
{
    /// <summary>
    /// Each instance is bound to one row kind through Noe, and ProductDetail rows of other kinds
    /// are invisible to its reads, updates and deletes. Subclasses only pick the kind, and some add
    /// a list query. Each method returns a bool, and on refusal it leaves the reason in
    /// res.FarsiMessage.
    /// </summary>
    public class ProductDetailBll : BLL
    {
        /// <summary>
        /// The kind this instance handles. Check stamps it onto every entity it validates, and
        /// GetByID and the list queries filter on it.
        /// </summary>
        protected readonly int Noe;

        public ProductDetailBll(CurrentUserView currentUser, int noe) : base(currentUser)
        {
            Noe = noe;
        }

        public bool Add(ProductDetail entity, HesabdariDBDataContext db)
        {
            if (!Check(entity, db))
                return false;
            // The new ID is the highest ID in the whole ProductDetails table, across all kinds,
            // plus one: if the highest is 41 the row gets 42, and an empty table gives 1. It is
            // assigned only after Check passes.
            entity.ID = db.ProductDetails.Any() ? db.ProductDetails.Max(d => d.ID) + 1 : 1;
            // A Guid supplied by the caller is kept; only a null or empty one is replaced.
            if (string.IsNullOrEmpty(entity.Guid))
                entity.Guid = System.Guid.NewGuid().ToString();
            db.ProductDetails.Add(entity);
            db.SaveChanges();
            return true;
        }

        public bool Update(ProductDetail entity, HesabdariDBDataContext db)
        {
            // GetByID filters by Noe, so an ID that belongs to another kind reads as not found and
            // cannot be overwritten through this instance.
            var old = GetByID(entity.ID, db);
            if (old == null)
            {
                res.FarsiMessage = FarsiMessages.NoRecordFound;
                return false;
            }
            // Check tests the production named by the incoming entity and fills its missing
            // defaults before the copy below.
            if (!Check(entity, db))
                return false;
            // SetValues copies every scalar property of the incoming entity onto the tracked row,
            // including the kind and defaults Check just set.
            db.Entry(old).CurrentValues.SetValues(entity);
            db.SaveChanges();
            return true;
        }

        public bool Delete(int id, HesabdariDBDataContext db)
        {
            var old = GetByID(id, db);
            // A missing row, or one of another kind, counts as already deleted and returns true.
            if (old == null)
                return true;
            // A row whose production is finalized is kept; Finalized has already set the message.
            if (Finalized(old.Prod_ID, db))
                return false;
            db.ProductDetails.Remove(old);
            db.SaveChanges();
            return true;
        }

        public ProductDetail GetByID(int id, HesabdariDBDataContext db)
        {
            return db.ProductDetails.FirstOrDefault(d => d.ID == id && d.Dom_ID_Noe == Noe);
        }

        /// <summary>The production must exist and be open; the posting needs its account and a quantity.</summary>
        private bool Check(ProductDetail entity, HesabdariDBDataContext db)
        {
            // The kind is stamped before any test, so even a refused entity leaves with Dom_ID_Noe
            // set.
            entity.Dom_ID_Noe = Noe;
            var product = db.Products.FirstOrDefault(p => p.ID == entity.Prod_ID);
            // At least one of the account or goods IDs must be positive, and so must the quantity.
            // For example, Taf_ID null, Kal_ID 7 and Tedad 2 passes, while Taf_ID 0 with Kal_ID 0,
            // or a null or zero Tedad, fails.
            if (product == null || (entity.Taf_ID.GetValueOrDefault() <= 0 && entity.Kal_ID.GetValueOrDefault() <= 0) || entity.Tedad.GetValueOrDefault() <= 0)
            {
                res.FarsiMessage = FarsiMessages.NoDataIsNull;
                return false;
            }
            if (Finalized(entity.Prod_ID, db))
                return false;
            // These defaults come from the production only where the entity holds null, so values
            // set by the caller win. They are reached only after every test has passed.
            entity.Mat_ID ??= product.Mat_ID;
            entity.FC_ID ??= product.FC_ID;
            entity.Pro_ID_VahedMali ??= product.Pro_ID_VahedMali;
            return true;
        }

        private bool Finalized(int prodId, HesabdariDBDataContext db)
        {
            // A production that does not exist counts as not finalized, and no message is set.
            if (!db.Products.Any(p => p.ID == prodId && p.Dom_ID_Vaziat == (int)ProductStatus.Finalized))
                return false;
            res.FarsiMessage = FarsiMessages.CannotEditRecord;
            return true;
        }
    }

    public class EmalSarbarBll : ProductDetailBll
    {
        /// <summary>
        /// Fixes the kind to 261 for every read and write made through this instance.
        /// </summary>
        public EmalSarbarBll(CurrentUserView currentUser) : base(currentUser, 261)
        {
        }

        /// <summary>The overheads posted, with their account, production and workshop.</summary>
        public List<SarbarView> GetListView(HesabdariDBDataContext db)
        {
            // The inner join with Products drops rows whose production no longer exists. The left
            // joins keep rows that have no account or workshop.
            return (from d in db.ProductDetails
                    where d.Dom_ID_Noe == Noe
                    join p in db.Products on d.Prod_ID equals p.ID
                    join t in db.Tafsilis on d.Taf_ID equals (long?)t.ID into tj
                    from t in tj.DefaultIfEmpty()
                    join w in db.OtherProperties on d.Pro_ID equals (int?)w.ID into wj
                    from w in wj.DefaultIfEmpty()
                    orderby d.Tarikh, d.ID
                    select new SarbarView
                    {
                        // The nullable casts turn a missing account or workshop into 0 rather than
                        // a failure. MablaghJam is quantity times price: Tedad 3 and Price 1500
                        // give 4500, and a null in either gives 0.
                        ID = d.ID, Tarikh = d.Tarikh ?? 0, Taf_ID = d.Taf_ID ?? 0, CodeHesab = (long?)t.Code ?? 0, NameTafsili = t.Title,
                        Tedad = d.Tedad ?? 0, Mablagh = d.Price ?? 0, MablaghJam = (d.Tedad ?? 0) * (d.Price ?? 0),
                        Prod_ID = p.ID, Prod_Code = p.Code, Pro_ID = d.Pro_ID ?? 0, Pro_Code = (int?)w.Code ?? 0, Pro_Title = w.Title
                    }).ToList();
        }
    }

    public class ErsalMavadAvaliehBll : ProductDetailBll
    {
        /// <summary>
        /// The kind comes from DType.AnbarErsalKalaID; this class adds no list of its own.
        /// </summary>
        public ErsalMavadAvaliehBll(CurrentUserView currentUser) : base(currentUser, (int)DType.AnbarErsalKalaID)
        {
        }
    }

    public class EmalDastmozdBll : ProductDetailBll
    {
        /// <summary>
        /// The kind comes from DType.TolidDastmozdRow.
        /// </summary>
        public EmalDastmozdBll(CurrentUserView currentUser) : base(currentUser, (int)DType.TolidDastmozdRow)
        {
        }

        /// <summary>The wages posted in a year and organisation between two dates (0: no bound).</summary>
        public List<DastmozdView> GetListView(int fcId, int orgId, int fromDate, int toDate, HesabdariDBDataContext db)
        {
            // A bound of 0 switches that side off. For example, fromDate set with toDate 0 keeps
            // every row on or after fromDate. Once a bound is set, rows with a null Tarikh drop
            // out, because the comparison is not true for null.
            return (from d in db.ProductDetails
                    where d.Dom_ID_Noe == Noe && d.FC_ID == fcId && d.Pro_ID_VahedMali == orgId
                          && (fromDate == 0 || d.Tarikh >= fromDate) && (toDate == 0 || d.Tarikh <= toDate)
                    join p in db.Products on d.Prod_ID equals p.ID
                    join t in db.Tafsilis on d.Taf_ID equals (long?)t.ID into tj
                    from t in tj.DefaultIfEmpty()
                    join k in db.kalas on d.Kal_ID equals (int?)k.ID into kj
                    from k in kj.DefaultIfEmpty()
                    join w in db.OtherProperties on d.Pro_ID equals (int?)w.ID into wj
                    from w in wj.DefaultIfEmpty()
                    orderby d.Tarikh, d.ID
                    select new DastmozdView
                    {
                        // Kal_Code and Kal_Title stay null when the row names no goods; the other
                        // missing lookups fall back to 0.
                        ID = d.ID, Tarikh = d.Tarikh ?? 0, Taf_ID = d.Taf_ID ?? 0, Taf_Code = (long?)t.Code ?? 0, Taf_Title = t.Title,
                        Tedad = d.Tedad ?? 0, Mablagh = d.Price ?? 0, MablaghJam = (d.Tedad ?? 0) * (d.Price ?? 0), Kal_Code = k.Code, Kal_Title = k.Name,
                        Prod_ID = p.ID, Prod_Code = p.Code, Pro_ID = d.Pro_ID ?? 0, Pro_Code = (int?)w.Code ?? 0, Pro_Title = w.Title
                    }).ToList();
        }
    }

    public class ResidTolidBll : ProductDetailBll
    {
        /// <summary>
        /// The kind comes from DType.KalaTolidShodehDetails.
        /// </summary>
        public ResidTolidBll(CurrentUserView currentUser) : base(currentUser, (int)DType.KalaTolidShodehDetails)
        {
        }

        /// <summary>The goods received from productions, with their goods, store, production and workshop.</summary>
        public List<ResidTolidView> GetListView(HesabdariDBDataContext db)
        {
            // OtherProperties is joined twice: once through Pro_ID_Anbar for the store and once
            // through Pro_ID for the workshop.
            return (from d in db.ProductDetails
                    where d.Dom_ID_Noe == Noe
                    join p in db.Products on d.Prod_ID equals p.ID
                    join k in db.kalas on d.Kal_ID equals (int?)k.ID into kj
                    from k in kj.DefaultIfEmpty()
                    join a in db.OtherProperties on d.Pro_ID_Anbar equals (int?)a.ID into aj
                    from a in aj.DefaultIfEmpty()
                    join w in db.OtherProperties on d.Pro_ID equals (int?)w.ID into wj
                    from w in wj.DefaultIfEmpty()
                    orderby d.Tarikh, d.ID
                    select new ResidTolidView
                    {
                        // Sum is Meghdar times Mablagh: 2 units at 500 give 1000, and a null
                        // quantity or price gives 0.
                        ID = d.ID, Tarikh = d.Tarikh ?? 0, CodeKala = k.Code, NameKala = k.Name, CodeAnbar = (int?)a.Code ?? 0, NameAnbar = a.Title,
                        Meghdar = d.Tedad ?? 0, Mablagh = d.Price ?? 0, Sum = (d.Tedad ?? 0) * (d.Price ?? 0),
                        Prod_ID = p.ID, Prod_Code = p.Code, Pro_ID = d.Pro_ID ?? 0, Pro_Code = (int?)w.Code ?? 0, Pro_Title = w.Title
                    }).ToList();
        }
    }

    public class ResidZayeatBll : ProductDetailBll
    {
        /// <summary>
        /// The kind comes from DType.ZaiaatTolidShodehRow, with no list query of its own.
        /// </summary>
        public ResidZayeatBll(CurrentUserView currentUser) : base(currentUser, (int)DType.ZaiaatTolidShodehRow)
        {
        }
    }
}
