/*
 * Runs store-document checks and lookups, each delegating to StoreAccountOfficialDal with the
 * caller's data context. CheckByKalaDarAnbar_ID raises an error naming every store document whose
 * items refer to a stock row id. The two lookups return the store account row linked to a
 * production line or to a goods-conversion line.
 */
using ALSARIA.Entity;
using ALSARIA.Store.Account.Dependency_BLL.Dal;
using ALSARIA.Store.Account.Dependency_BLL.Models.Official;
using ALSARIA.Utility;
using System.Collections.Generic;
using System.Linq;

namespace ALSARIA.Store.Account.Dependency_BLL
{
    public class StoreAccountOfficialBll : BLL
    {
        private StoreAccountOfficialDal _storeAccountOfficialDal;

        public StoreAccountOfficialBll(CurrentUserView currentUser)
            : base(currentUser)
        {
            _storeAccountOfficialDal = new StoreAccountOfficialDal();
        }
  
  

        /// <summary>
        /// The DAL applies Distinct to code, date and type title, so repeated matches collapse into
        /// one line. Each line gives the type title, label, code, the Till text and the formatted
        /// date.
        /// </summary>
        public void CheckByKalaDarAnbar_ID(int kdaId,HesabdariDBDataContext db)
        {
            List<StoreDocumentCheckView> storeDocumentChecks = _storeAccountOfficialDal.GetByKalaDarAnbar_ID(kdaId,db);
            string message = "";
            if (storeDocumentChecks != null && storeDocumentChecks.Any())
            {
                message = EntityResource._KalaKeyErrMessage + System.Environment.NewLine;
                foreach (var item in storeDocumentChecks)
                {
                    message+= item.Pro_Title_DocType +
                              EntityResource.TafsiliLoadConditionId + item.Code + EntityResource.Till +
                              item.Tarikh.ToString(Types.DateFormat) + System.Environment.NewLine;
                }
                res.FarsiMessage = message;
                throw new HiException(res);
            }
        }

        /// <summary>
        /// Gives null when no reference matches, because the DAL uses FirstOrDefault.
        /// </summary>
        public StoreDocumentAccountItem GetStoreRowByProductDetail_ID(int productDetailId, HesabdariDBDataContext db)
        {
            return _storeAccountOfficialDal.GetStoreRowByProductDetail_ID(productDetailId, db);
        }

        public StoreDocumentAccountItem GetStoreRowByConvertGoodsItem_ID(int convertGoodItemId, HesabdariDBDataContext db)
        {
            return _storeAccountOfficialDal.GetStoreRowByConvertGoodsItem_ID(convertGoodItemId, db);
        }
    }
}
