/*
 * Starts stored-procedure pricing for one store accounting document and answers two yes/no checks
 * about it, all through a context the caller supplies and disposes.
 */
using System.Linq;
using Microsoft.EntityFrameworkCore;
using ALSARIA.Entity;
using ALSARIA.Enums;

namespace ALSARIA.Store.Account_BLL.Dal
{
    public class PricingStoreOfficialDal
    {
        public void StartPricingStore(int sdaId, HesabdariDBDataContext db)
        {
            db.ExecuteNonQuery(
                @"
                exec AccStoreCalculatePricingForStoreItems " + sdaId.ToString());
        }

        public bool HasPricingStore(int sdaId, HesabdariDBDataContext db)
        {
            // Pricing counts as present once any item row references the document.
            var qq = db.StoreDocumentAccountItems.Any(ss => ss.SDA_ID == sdaId);
            return qq;
        }

        public bool HasAfterDateStorePricing(int sdaId, HesabdariDBDataContext db)
        {
            // True when any other document's ToDate is on or after this one's.
            var afterDateExist = db.StoreDocumentAccounts
                .Any(x => x.ID != sdaId && x.ToDate >= db.StoreDocumentAccounts
                    .FirstOrDefault(y => y.ID == sdaId).ToDate);

            return afterDateExist;
        }
    }
}
