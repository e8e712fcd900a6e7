/*
 * Stores and reads the item lines of stock counts, each tied to its count by ST_ID, through a
 * context the caller passes in. Every write saves at once. Update and UpdateQuantity load the
 * tracked line through GetByID and overwrite fields on it. GetListKal_IDs gives the Kal_ID values
 * of one count's lines.
 */
using System.Collections.Generic;
using System.Linq;
using ALSARIA.Entity;
using ALSARIA.EntityView;
using ALSARIA.Store.Stock_TakingBll.Models;
using ALSARIA.Base.Goods_BLL.Dal;
using ALSARIA.Base.Goods_BLL.Models;
namespace ALSARIA.Store.Stock_TakingBll.Dal
{
    public class StockTakingItemDal
    {
        public void Add(StockTakingItem entity, HesabdariDBDataContext db)
        {
            db.StockTakingItems.Add(entity);
            db.SaveChanges();
        }
        public void Add(List<StockTakingItem> lst, HesabdariDBDataContext db)
        {
            // Adds all lines and calls SaveChanges once, which EF Core runs in a single
            // transaction, so either every line is saved or none is.
            db.StockTakingItems.AddRange(lst);
            db.SaveChanges();
        }
        public bool Update(StockTakingItem entity, HesabdariDBDataContext db)
        {
            StockTakingItem pattern = GetByID(entity.ID, db);
            pattern.ST_ID = entity.ST_ID;
            pattern.Kal_ID = entity.Kal_ID;
            pattern.Dom_ID_KalaRestoration = entity.Dom_ID_KalaRestoration;
            pattern.Pro_ID_Vahed = entity.Pro_ID_Vahed;
            pattern.Qunatity = entity.Qunatity;
            db.SaveChanges();
            return true;
        }
        public bool UpdateQuantity(int id, double quantity, HesabdariDBDataContext db)
        {
            // Only Qunatity changes here, and the count, item and unit links stay as they were.
            StockTakingItem pattern = GetByID(id, db);
            pattern.Qunatity = quantity;
            db.SaveChanges();
            return true;
        }
        public bool Delete(int code, HesabdariDBDataContext db)
        {
            db.StockTakingItems.Remove(db.StockTakingItems.FirstOrDefault(x => x.ID == code));
            db.SaveChanges();
            return true;
        }
        public StockTakingItem GetByID(int ID, HesabdariDBDataContext db)
        {
            return db.StockTakingItems.FirstOrDefault(x => x.ID == ID);
        }
        public List<StockTakingItem> GetAllList(HesabdariDBDataContext db)
        {
            return db.StockTakingItems.ToList();
        }
        public List<int> GetListKal_IDs(int st_Id, HesabdariDBDataContext db)
        {
            // The projection runs inside the query, so only Kal_ID values are returned. Duplicates
            // are kept, and an st_Id with no lines gives an empty list.
            List<int> lst = db.StockTakingItems.Where(x => x.ST_ID == st_Id).Select(x => x.Kal_ID).ToList();
            return lst;
        }
        /// <summary>
        /// Count lines with their goods and unit names; zero for id or st_Id leaves that filter out. Remind is the
        /// stock on hand of the goods in the count's store at the count's end date (KalaDal.GetMojoodiKala).
        /// </summary>
        public List<StockTakingItemView> GetAllView(int id, int st_Id, HesabdariDBDataContext db)
        {
            List<StockTakingItemView> lst = (from sti in db.StockTakingItems
                                             join k in db.kalas on sti.Kal_ID equals k.ID
                                             where (id == 0 || sti.ID == id) && (st_Id == 0 || sti.ST_ID == st_Id)
                                             select new StockTakingItemView
                                             {
                                                 ID = sti.ID,
                                                 ST_ID = sti.ST_ID,
                                                 Kal_ID = sti.Kal_ID,
                                                 Kal_Code = k.Code,
                                                 Kal_Title = k.Name,
                                                 Pro_Title_Unit = db.OtherProperties.Where(p => p.ID == sti.Pro_ID_Vahed).Select(p => p.Title).FirstOrDefault(),
                                                 Quantity = sti.Qunatity,
                                             }).ToList();
            KalaDal kalaDal = new KalaDal();
            foreach (var group in lst.GroupBy(l => l.ST_ID))
            {
                StockTaking st = db.StockTakings.First(x => x.ID == group.Key);
                foreach (StockTakingItemView item in group)
                    item.Remind = kalaDal.GetMojoodiKala(st.FC_ID, st.Pro_ID_VahedMali, item.Kal_ID, st.Pro_ID_Anbar, st.ToDate, db);
            }
            return lst;
        }
    }
}
