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
            // Store documents with an item that refers to this stock row.
            return (from sd in db.StoreDocuments
                    where sd.StoreDocumentItems.Any(sdi => sdi.StoreDocumentItemRefrenceIDs.Any(r => r.KDA_ID == kdaId))
                    select new StoreDocumentCheckView()
                    {
                        Code = sd.Code,
                        Tarikh = sd.Tarikh,
                        Pro_Title_DocType = db.OtherProperties.Where(p => p.ID == sd.Pro_ID_DocType).Select(p => p.Title).FirstOrDefault(),
                    }).Distinct().ToList();
        }

        public StoreDocumentAccountItem GetStoreRowByProductDetail_ID(int productDetailId, HesabdariDBDataContext db)
        {
            // The store account row of the store document item that refers to this production line.
            return db.StoreDocumentAccountItems.FirstOrDefault(sdai =>
                db.StoreDocumentItemRefrenceIDs.Any(r => r.SDI_ID == sdai.SDI_ID && r.ProductDetail_ID == productDetailId));
        }

        public StoreDocumentAccountItem GetStoreRowByConvertGoodsItem_ID(int convertGoodItemId, HesabdariDBDataContext db)
        {
            // The store account row of the store document item that refers to this goods-conversion line.
            return db.StoreDocumentAccountItems.FirstOrDefault(sdai =>
                db.StoreDocumentItemRefrenceIDs.Any(r => r.SDI_ID == sdai.SDI_ID && r.CGI_ID == convertGoodItemId));
        }
    }
}
