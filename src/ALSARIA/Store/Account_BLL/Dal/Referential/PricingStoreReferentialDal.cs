/*
 * Maps a receipt line to its BD_ID, then returns the price of the first commercial store item
 * linked to that BD_ID through the reference table; both methods differ only in the document type
 * code.
 */
using System.Linq;
using ALSARIA.Entity;

namespace ALSARIA.Store.Account_BLL.Dal.Referential;

public class PricingStoreReferentialDal
{
    public decimal GetPriceBargashAzForoosh(int bdId, HesabdariDBDataContext db)
    {
        // A missing line gives BD_ID 0, and the query still runs with 0.
        var bd_id = db.BargehDetails.FirstOrDefault(t => t.ID == bdId)?.BD_ID ?? 0;
        var price = (from si in db.CommercialStoreItems
                     join sir in db.CommercialStoreItemRefrenceIDs on si.ID equals sir.CSI_ID
                     where sir.BD_ID == bd_id && si.Dom_ID_DocType == 223
                     select si.Price).FirstOrDefault();
        // Zero when nothing matches, as FirstOrDefault on decimal gives 0.
        return price;
    }
    public decimal GetPriceBargashAzKharid(int bdId, HesabdariDBDataContext db)
    {
        var bd_id = db.BargehDetails.FirstOrDefault(t => t.ID == bdId)?.BD_ID ?? 0;
        var price = (from si in db.CommercialStoreItems
                     join sir in db.CommercialStoreItemRefrenceIDs on si.ID equals sir.CSI_ID
                     where sir.BD_ID == bd_id && si.Dom_ID_DocType == 214
                     select si.Price).FirstOrDefault();
        return price;
    }
}
