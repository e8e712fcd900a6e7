using System.Linq;
using ALSARIA.Entity;
using ALSARIA.EntityView;

namespace ALSARIA.Store.Document_BLL;

/// <summary>
/// Lines of a store document (draft or receipt); written from the callers in StoreDocumentReceptionBll.
/// </summary>
public class StoreDocumentItemDraftBll : BLL
{
    private readonly Dal.StoreDocumentItemDraftDal _dal = new();

    public StoreDocumentItemDraftBll(CurrentUserView currentUser) : base(currentUser)
    {
    }

    public bool DeleteBySD_ID(int id, HesabdariDBDataContext db)
    {
        return _dal.DeleteBySD_ID(id, db);
    }
}

/// <summary>
/// Links of store document lines to their source lines (invoice, production, conversion, opening stock).
/// </summary>
public class StoreDocumentItemRefrenceIdBll : BLL
{
    public StoreDocumentItemRefrenceIdBll(CurrentUserView currentUser) : base(currentUser)
    {
    }

    /// <summary>
    /// Refuses a line whose source line another store document of the same store already takes
    /// (any store document when the line's document is not known).
    /// </summary>
    public void CheckExistsDraftOrReception(StoreDocumentItem item, bool isDraft, HesabdariDBDataContext db)
    {
        if (item.StoreDocumentItemRefrenceIDs == null) return;
        int? anbarId = item.StoreDocument?.Pro_ID_Anbar;
        foreach (var r in item.StoreDocumentItemRefrenceIDs)
        {
            var taken = db.StoreDocumentItemRefrenceIDs
                .Where(e => e.SDI_ID != item.ID
                            && ((r.BD_ID != null && e.BD_ID == r.BD_ID) || (r.ProductDetail_ID != null && e.ProductDetail_ID == r.ProductDetail_ID)
                                || (r.CGI_ID != null && e.CGI_ID == r.CGI_ID) || (r.KDA_ID != null && e.KDA_ID == r.KDA_ID))
                            && (anbarId == null || e.StoreDocumentItem.StoreDocument.Pro_ID_Anbar == anbarId))
                .Select(e => e.StoreDocumentItem.StoreDocument.Code)
                .FirstOrDefault();
            if (taken != 0)
            {
                res.FarsiMessage = $"این ردیف قبلا در سند انبار به شماره {taken} ثبت شده است";
                throw new HiException(res);
            }
        }
    }

    public bool DeleteBySDI_ID(int sdiId, HesabdariDBDataContext db)
    {
        db.StoreDocumentItemRefrenceIDs.RemoveRange(db.StoreDocumentItemRefrenceIDs.Where(e => e.SDI_ID == sdiId));
        db.SaveChanges();
        return true;
    }
}
