using System.Data.SqlClient;
using ALSARIA.Entity;
using ALSARIA.EntityView;
using ALSARIA.Store.Document_BLL.Models;
using Dapper;
using Microsoft.EntityFrameworkCore;

namespace ALSARIA.Store.Document_BLL;

/// <summary>
/// Store documents (receipts and drafts alike): the source each line came from (invoice line, production
/// line, goods conversion line, opening stock) and the documents made from given source lines.
/// </summary>
public class StoreDocumentBll : BLL
{
    public StoreDocumentBll(CurrentUserView currentUser) : base(currentUser)
    {
    }

    public StoreDocument GetByID(int id, HesabdariDBDataContext db)
    {
        return db.StoreDocuments.Include(d => d.StoreDocumentItems).FirstOrDefault(d => d.ID == id);
    }

    public List<StoreDocumentItem> GetItemsBySD_ID(int sdId, HesabdariDBDataContext db)
    {
        return db.StoreDocumentItems.Where(i => i.SD_ID == sdId).ToList();
    }

    /// <summary>
    /// Deletes a store document with its lines and their source links.
    /// </summary>
    public bool Delete(int id, HesabdariDBDataContext db)
    {
        var refBll = new StoreDocumentItemRefrenceIdBll(CurrentUser);
        foreach (var itemId in db.StoreDocumentItems.Where(i => i.SD_ID == id).Select(i => i.ID).ToList())
            refBll.DeleteBySDI_ID(itemId, db);
        new StoreDocumentItemDraftBll(CurrentUser).DeleteBySD_ID(id, db);
        var doc = db.StoreDocuments.FirstOrDefault(d => d.ID == id);
        if (doc == null)
        {
            res.FarsiMessage = FarsiMessages.NoRecordFound;
            return false;
        }
        db.StoreDocuments.Remove(doc);
        db.SaveChanges();
        res.FarsiMessage = FarsiMessages.RecordDeleted;
        return true;
    }

    private List<StoreDocument> GetByReferences(IQueryable<StoreDocumentItemRefrenceID> refs, HesabdariDBDataContext db)
    {
        var sdIds = refs.Select(r => r.StoreDocumentItem.SD_ID).Distinct().ToList();
        return db.StoreDocuments.AsNoTracking().Where(d => sdIds.Contains(d.ID)).OrderBy(d => d.ID).ToList();
    }

    /// <summary>Store documents that hold lines of these production lines.</summary>
    public List<StoreDocument> GetByProductDetail_ID(List<int> productDetailIds, HesabdariDBDataContext db)
    {
        return GetByReferences(db.StoreDocumentItemRefrenceIDs.Where(r => r.ProductDetail_ID != null && productDetailIds.Contains(r.ProductDetail_ID.Value)), db);
    }

    /// <summary>Store documents that hold lines of these goods conversion lines.</summary>
    public List<StoreDocument> GetByConvertGoodsDetail_ID(List<int> convertGoodsDetailIds, HesabdariDBDataContext db)
    {
        return GetByReferences(db.StoreDocumentItemRefrenceIDs.Where(r => r.CGI_ID != null && convertGoodsDetailIds.Contains(r.CGI_ID.Value)), db);
    }

    /// <summary>Store documents that hold lines of these invoice lines.</summary>
    public List<StoreDocument> GetByBargehDetail_ID(List<int> bargehDetailIds, HesabdariDBDataContext db)
    {
        return GetByReferences(db.StoreDocumentItemRefrenceIDs.Where(r => r.BD_ID != null && bargehDetailIds.Contains(r.BD_ID.Value)), db);
    }

    /// <summary>The productions (Product) whose given lines some store document took.</summary>
    public List<Product> GetProductsByProductDetail_ID(List<int> productDetailIds, HesabdariDBDataContext db)
    {
        var taken = db.StoreDocumentItemRefrenceIDs.Where(r => r.ProductDetail_ID != null && productDetailIds.Contains(r.ProductDetail_ID.Value))
            .Select(r => r.ProductDetail_ID.Value).Distinct().ToList();
        var prodIds = db.ProductDetails.Where(p => taken.Contains(p.ID)).Select(p => p.Prod_ID).Distinct().ToList();
        return db.Products.AsNoTracking().Where(p => prodIds.Contains(p.ID)).ToList();
    }

    /// <summary>The goods conversions (ConvertGood) whose given lines some store document took.</summary>
    public List<ConvertGood> GetConvertGoodByConvertGoodsDetail_ID(List<int> convertGoodsDetailIds, HesabdariDBDataContext db)
    {
        var taken = db.StoreDocumentItemRefrenceIDs.Where(r => r.CGI_ID != null && convertGoodsDetailIds.Contains(r.CGI_ID.Value))
            .Select(r => r.CGI_ID.Value).Distinct().ToList();
        var cgIds = db.ConvertGoodDetails.Where(c => taken.Contains(c.ID)).Select(c => c.CG_ID).Distinct().ToList();
        return db.ConvertGoods.AsNoTracking().Where(c => cgIds.Contains(c.ID)).ToList();
    }

    /// <summary>
    /// Fills, for the given store document lines, the source each came from (lstSDIR: the invoice, production,
    /// goods conversion or opening stock row, its code, date and kind) and, for lines taken from a purchase
    /// invoice, the invoice's definitive unit price (lstSDA).
    /// </summary>
    public void FillDataMapper(StoreDocumentMapperView mapper, List<int> itemIds, SqlConnection cnn)
    {
        if (itemIds == null || itemIds.Count == 0)
            return;
        const string sourceSql = @"
SELECT r.SDI_ID, b.ID AS Master_ID, bd.ID, b.Code, b.Tarikh, b.Saat, d.Title AS Dom_Title
  FROM StoreDocumentItemRefrenceID r
  INNER JOIN BargehDetail bd ON bd.ID = r.BD_ID
  INNER JOIN Bargeh b ON b.ID = bd.Bar_ID
  LEFT JOIN Domain d ON d.ID = b.Dom_ID_Noe
 WHERE r.SDI_ID IN @ids
UNION ALL
SELECT r.SDI_ID, p.ID, pd.ID, p.Code, ISNULL(p.Tarikh, 0), ISNULL(p.Saat, 0), N'تولید'
  FROM StoreDocumentItemRefrenceID r
  INNER JOIN ProductDetail pd ON pd.ID = r.ProductDetail_ID
  INNER JOIN Product p ON p.ID = pd.Prod_ID
 WHERE r.SDI_ID IN @ids
UNION ALL
SELECT r.SDI_ID, c.ID, cd.ID, c.Code, c.Tarikh, c.Saat, N'تبدیل کالا'
  FROM StoreDocumentItemRefrenceID r
  INNER JOIN ConvertGoodDetail cd ON cd.ID = r.CGI_ID
  INNER JOIN ConvertGood c ON c.ID = cd.CG_ID
 WHERE r.SDI_ID IN @ids
UNION ALL
SELECT r.SDI_ID, k.ID, k.ID, 0, k.Tarikh, 0, N'موجودی اول دوره'
  FROM StoreDocumentItemRefrenceID r
  INNER JOIN KalaDarAnbar k ON k.ID = r.KDA_ID
 WHERE r.SDI_ID IN @ids";
        const string priceSql = @"
SELECT r.SDI_ID, b.Code AS Sda_Code, b.Tarikh AS Sda_Tarikh, bd.Mablagh AS Sda_Price, N'قطعی' AS Dom_Title_PriceType
  FROM StoreDocumentItemRefrenceID r
  INNER JOIN BargehDetail bd ON bd.ID = r.BD_ID
  INNER JOIN Bargeh b ON b.ID = bd.Bar_ID
 WHERE r.SDI_ID IN @ids AND b.Dom_ID_Noe = @kharid";
        mapper.lstSDIR.RemoveAll(x => itemIds.Contains(x.SDI_ID));
        mapper.lstSDA.RemoveAll(x => itemIds.Contains(x.SDI_ID));
        mapper.lstSDIR.AddRange(cnn.Query<SDIR_InfoView>(sourceSql, new { ids = itemIds }));
        mapper.lstSDA.AddRange(cnn.Query<SDA_InfoView>(priceSql, new { ids = itemIds, kharid = (int)ALSARIA.Enums.NoeBargeh.FactorKharid }));
    }
}
