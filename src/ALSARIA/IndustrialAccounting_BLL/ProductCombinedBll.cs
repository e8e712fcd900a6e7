using ALSARIA.Entity;
using ALSARIA.Enums;
using ALSARIA.IndustrialAccounting_BLL.Dal;

namespace ALSARIA.IndustrialAccounting_BLL
{
    /// <summary>
    /// Combined productions (تولید ترکیبی): a production of type ProductCombined on a combined formula (PFC_ID),
    /// whose stages are productions of their own under it (Prod_ID the combined production, PFC_ID the stage of
    /// the formula), saved from its card (frmKartTolidCombined). Ending the process finalizes the production and its
    /// stages; taking it back returns them to normal. Written from its callers (070 FrmTolidCombinedView,
    /// FrmTolidAddCombined, frmKartTolidCombined) over ProductCombinedDal.
    /// </summary>
    public class ProductCombinedBll : ProductBll
    {
        private readonly ProductCombinedDal _combinedDal;

        public ProductCombinedBll(CurrentUserView currentUser) : base(currentUser, ProductType.ProductCombined)
        {
            _combinedDal = new ProductCombinedDal(currentUser);
        }

        /// <summary>The stages go with the combined production; a finalized one is not deleted.</summary>
        public new bool Delete(int id, HesabdariDBDataContext db)
        {
            foreach (Product item in _combinedDal.GetProductByParentID(id, db))
            {
                if (!base.Delete(item.ID, db))
                    return false;
            }
            return base.Delete(id, db);
        }

        public bool SetFinalizedProduct(int id, HesabdariDBDataContext db)
        {
            foreach (Product item in _combinedDal.GetNotFinalizedList(id, db))
                _combinedDal.UpdateStatus(item.ID, VaziatBargeh.ReadOnly, db);
            return _combinedDal.UpdateStatus(id, VaziatBargeh.ReadOnly, db);
        }

        public bool SetFinalizedBackProduct(int id, HesabdariDBDataContext db)
        {
            foreach (Product item in _combinedDal.GetProductList(id, db))
                _combinedDal.UpdateStatus(item.ID, VaziatBargeh.Normal, db);
            return _combinedDal.UpdateStatus(id, VaziatBargeh.Normal, db);
        }
    }
}
