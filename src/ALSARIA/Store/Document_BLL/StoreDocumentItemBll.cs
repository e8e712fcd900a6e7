using ALSARIA.Entity;
using System.Linq;

namespace ALSARIA.Store.Document_BLL;

/// <summary>
/// One line of a store document; written from its callers (005 frmFreeGoodsForKartexAnbarOfficial: the line of a
/// pricing row, to reach its document).
/// </summary>
public class StoreDocumentItemBll : BLL
{
    public StoreDocumentItemBll(CurrentUserView currentUser) : base(currentUser)
    {
    }

    public StoreDocumentItem GetByID(int id, HesabdariDBDataContext db)
    {
        return db.StoreDocumentItems.FirstOrDefault(e => e.ID == id);
    }

    /// <summary>The store document line that took this goods conversion line (070 FrmTabdilAdd), or null.</summary>
    public StoreDocumentItem GetByConvertGoodsDetail_ID(int cgiId, HesabdariDBDataContext db)
    {
        return db.StoreDocumentItemRefrenceIDs.Where(r => r.CGI_ID == cgiId).Select(r => r.StoreDocumentItem).FirstOrDefault();
    }
}
