/*
 * Stores a combined formula as linked rows in one table. Add writes the header and its stages in a
 * single SaveChanges, giving them consecutive IDs and chaining each stage to the previous row by
 * PFC_ID. GetDetails follows that chain back out with one query per stage. Update is a Delete
 * followed by an Add, so the header and stages are rewritten with fresh IDs. GetListView shows
 * only the headers.
 */
using System.Collections.Generic;
using System.Linq;
using ALSARIA.Entity;
using ALSARIA.IndustrialAccounting_BLL.Models;

namespace ALSARIA.IndustrialAccounting_BLL
{
    /// <summary>
    /// Combined formulas (فرمول ترکیبی): a header row of ProductFormulCombine (PFC_ID null) and its stages, each a
    /// production formula (PF_ID), chained in order: the first stage's PFC_ID is the header, each next stage's PFC_ID
    /// the stage before it (frmKartTolidCombined walks them so). Written from its callers (070
    /// frmProductFormulCombinedView/Add, frmKartTolidCombined).
    /// </summary>
    public class ProductFormulCombineBll : BLL
    {
        public ProductFormulCombineBll(CurrentUserView currentUser) : base(currentUser) { }

        public bool Add(ProductFormulCombine entity, List<ProductFormulCombine> details, HesabdariDBDataContext db)
        {
            // IDs are handed out in memory from one starting value, because nothing is saved until
            // the end. If the highest existing ID is 20, the header gets 21 and two stages get 22
            // and 23.
            int id = FindFreeID(db);
            entity.ID = id++;
            // A null or zero code becomes the highest header code plus one. Only headers are
            // counted, and with no headers the code is 1.
            if (entity.Code == null || entity.Code == 0)
                entity.Code = (db.ProductFormulCombines.Where(c => c.PFC_ID == null).Max(c => c.Code) ?? 0) + 1;
            db.ProductFormulCombines.Add(entity);
            // parent moves to each new row, so the stages get PFC_ID 21 and then 22, with Priority
            // 1 and 2.
            int parent = entity.ID, priority = 1;
            foreach (var item in details)
            {
                // Only PF_ID, Title and Description are taken from each detail. The status is
                // copied from the header, and any ID or link on the detail is ignored. An empty
                // list stores the header alone.
                var row = new ProductFormulCombine
                {
                    ID = id++, PFC_ID = parent, PF_ID = item.PF_ID, Title = item.Title, Description = item.Description,
                    Priority = priority++, Dom_ID_Status = entity.Dom_ID_Status
                };
                db.ProductFormulCombines.Add(row);
                parent = row.ID;
            }
            db.SaveChanges();
            return true;
        }

        public bool Update(ProductFormulCombine entity, List<ProductFormulCombine> details, HesabdariDBDataContext db)
        {
            // GetByID also matches stage rows, so any existing ID passes this test.
            if (GetByID(entity.ID, db) == null)
            {
                res.FarsiMessage = FarsiMessages.ListIsEmpty;
                return false;
            }
            // Delete saves its removals before Add runs, and Add then overwrites entity.ID with a
            // newly found free ID. The header's ID can therefore change on every update.
            Delete(entity.ID, db);
            return Add(entity, details, db);
        }

        public bool Delete(int id, HesabdariDBDataContext db)
        {
            var old = GetByID(id, db);
            if (old == null)
                return true;
            // The stages are removed together with the header in one SaveChanges. A missing ID
            // returns true without doing anything.
            db.ProductFormulCombines.RemoveRange(GetDetails(id, db));
            db.ProductFormulCombines.Remove(old);
            db.SaveChanges();
            return true;
        }

        public ProductFormulCombine GetByID(int id, HesabdariDBDataContext db)
        {
            // There is no PFC_ID filter here, so a stage ID returns that stage.
            return db.ProductFormulCombines.FirstOrDefault(c => c.ID == id);
        }

        /// <summary>The stages of a combined formula, first to last.</summary>
        public List<ProductFormulCombine> GetDetails(int id, HesabdariDBDataContext db)
        {
            // The walk starts at the given ID and repeatedly looks for the row whose PFC_ID points
            // at the last row found. It stops when no such row exists. Given a stage ID, it
            // returns only the stages after that one.
            var rows = new List<ProductFormulCombine>();
            int? parent = id;
            ProductFormulCombine row;
            while ((row = db.ProductFormulCombines.FirstOrDefault(c => c.PFC_ID == parent)) != null)
            {
                rows.Add(row);
                parent = row.ID;
            }
            return rows;
        }

        /// <summary>The combined formulas (header rows) for the list.</summary>
        public List<ProductFormulCombineView> GetListView(HesabdariDBDataContext db)
        {
            // Only headers have a null PFC_ID; a header with a null code is listed as 0.
            return db.ProductFormulCombines.Where(c => c.PFC_ID == null).OrderBy(c => c.Code)
                .Select(c => new ProductFormulCombineView { ID = c.ID, Code = c.Code ?? 0, Title = c.Title, Description = c.Description })
                .ToList();
        }

        int FindFreeID(HesabdariDBDataContext db)
        {
            // The highest ID over headers and stages alike, plus one; an empty table gives 1.
            return db.ProductFormulCombines.Any() ? db.ProductFormulCombines.Max(c => c.ID) + 1 : 1;
        }
    }
}
