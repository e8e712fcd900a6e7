using ALSARIA.Entity;
using ALSARIA.Store.Account.Dependency_BLL.Models.Official;
using ALSARIA.Utility;
using System;
using System.Collections.Generic;
using System.Linq;

namespace ALSARIA.Store.Account.Dependency_BLL.Dal
{
    public class StoreAccountOfficialDal
    {
        public StoreAccountOfficialDal()
        {
        }
 


        public List<StoreDocumentCheckView> GetByKalaDarAnbar_ID(int kdaId, HesabdariDBDataContext db)
        {
            return (from sd in db.StoreDocument
                    where db.StoreDocumentAccountItem.Any(sdai => sdai.StoreDocument_Id == sd.Id &&
                                                                  sdai.CommercialStoreCode == 02 &&
                                                                  db.Store_KalaDarAnbar.Where(kda =>
                                                                      kda.Id == kdaId &&
                                                                      (kda.Store_FaktorForooshId != null || kda.Store_SanadHavaleId != null))
                                                                      .Select(kda => kda.Store_FaktorForooshId ?? kda.Store_SanadHavaleId)
                                                                      .Contains(sdai.ReferenceCode))
                    select new StoreDocumentCheckView()
                    {
                        Code = sd.Code,
                        Tarikh = sd.Tarikh,
                        Pro_Title_DocType = sd.pro.Title + sd.DocType.Title,
                    }).Distinct().ToList();

            }



        public StoreDocumentAccountItem GetStoreRowByProductDetail_ID(int productDetailId, HesabdariDBDataContext db)
        {
            return db.StoreDocumentAccountItem.FirstOrDefault(sdai =>
                sdai.Pro_DocType_TafsiliFieldAccountRow_Id == null && sdai.CommercialStoreCode == 2 &&
                db.Store_KalaDarAnbar.Any(kda => (kda.Id == productDetailId ||
                                                  db. Store_ProductDetailPartView().Any(pdp =>
                                                      pdp.Store_Product_Id == kda.Store_ProductDetailPart
                                                          .Store_Product_Id &&
                                                      pdp.Store_ProductDetail_Id == productDetailId)) &&
                                                 ((kda.Store_FaktorFoorooshItemId != null &&
                                                   kda.Store_FaktorFoorooshItemId == sdai.ReferenceCode) ||
                                                  (kda.Store_SanadHavaleItemId != null &&
                                                   kda.Store_SanadHavaleItemId == sdai.ReferenceCode))));
        }

        public StoreDocumentAccountItem GetStoreRowByConvertGoodsItem_ID(int convertGoodItemId, HesabdariDBDataContext db)
        {
            return db.StoreDocumentAccountItem.FirstOrDefault(sdai =>
                sdai.Pro_DocType_TafsiliFieldAccountRow_Id == null && sdai.CommercialStoreCode == 2 &&
                db.Store_KalaDarAnbar.Any(kda => kda.Store_ConvertGoodItem != null && kda.Store_ConvertGoodItemId == convertGoodItemId &&
                                                 ((kda.Store_FaktorFoorooshItemId != null &&
                                                   kda.Store_FaktorFoorooshItemId == sdai.ReferenceCode) ||
                                                  (kda.Store_SanadHavaleItemId != null &&
                                                   kda.Store_SanadHavaleItemId == sdai.ReferenceCode))));
        }
    }
}
