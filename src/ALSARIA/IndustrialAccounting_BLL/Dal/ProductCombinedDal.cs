/*
 * Reads Product rows by their Prod_ID and writes a status value back to one row, always through a
 * HesabdariDBDataContext that the caller passes in and keeps owning.
 */
using 
ALSARIA.Entity;
using ALSARIA.Enums;
using Microsoft.EntityFrameworkCore;
using System.Collections.Generic;
using System.Linq;

namespace ALSARIA.IndustrialAccounting_BLL.Dal
{
    public class ProductCombinedDal : TolidDal
    {
        public ProductCombinedDal(ALSARIA.Entity.CurrentUserView currentUser) : base(currentUser)
                    {
        }
        #region متدهای اختصاصی
        /// <summary>
        /// Returns rows whose Prod_ID equals id, leaving out those whose Dom_ID_Vaziat is 104.
        /// ToList runs the query at once.
        /// </summary>
        public List<Product> GetNotFinalizedList(int id, HesabdariDBDataContext db)
        {
            return db.Products.Where(c => c.Prod_ID== id && c.Dom_ID_Vaziat != 104).ToList();
        }

        /// <summary>
        /// لیست رکوردهای مربوط به یک رکورد خاص را به ما می دهد
        /// </summary>
        /// <param name="id">عد صحیح</param>
        /// <returns>لیست</returns>
        public List<Product> GetProductList(int id, HesabdariDBDataContext db)
        {
            return db.Products.Where(c => c.Prod_ID == id).ToList();
        }
        #endregion
       


        public bool UpdateStatus(int id, VaziatBargeh status, HesabdariDBDataContext db)
        {
            var row = GetByID(id, db);
            // The enum is stored as its integer value. SaveChanges then commits every pending
            // change tracked by this context, not only this row.
            row.Dom_ID_Vaziat = (int)status;
            db.SaveChanges();
            // True whenever no exception was thrown.
            return true;
        }

        /// <summary>
        /// Same filter and result as GetProductList.
        /// </summary>
        public List<Product> GetProductByParentID(int id, HesabdariDBDataContext db)
        {
            return db.Products.Where(c => c.Prod_ID == id).ToList();
        }
    }
}
