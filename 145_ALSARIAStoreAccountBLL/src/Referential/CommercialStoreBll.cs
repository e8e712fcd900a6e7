// Commercial (referential) store pricing: written from its callers (sale return and store request BLLs), only the
// check they make before a document's edit or delete, in the manner of 106 CommercialStoreReferentialBll.
using ALSARIA.Entity;
using ALSARIA.Utility;
using System.Linq;

namespace ALSARIA.Store.Account_BLL.Referential
{
    public class CommercialStoreBll : BLL
    {
        public CommercialStoreBll(CurrentUserView currentUser)
            : base(currentUser)
        {
        }

        /// <summary>
        /// Throws when a commercial store record has an item that refers to a row of this Bargeh.
        /// </summary>
        public void CheckByBar_ID(int barId, HesabdariDBDataContext db)
        {
            var commercialStores = db.CommercialStores.Where(cs => cs.CommercialStoreItems.Any(csi =>
                    csi.CommercialStoreItemRefrenceIDs.Any(r => db.BargehDetails.Any(bd => bd.ID == r.BD_ID && bd.Bar_ID == barId))))
                .Select(cs => new { cs.Code, cs.ToDate }).ToList();
            if (commercialStores.Any())
            {
                string message = EntityResource._KalaKeyErrMessage + System.Environment.NewLine;
                foreach (var item in commercialStores)
                {
                    message += EntityResource.TafsiliLoadConditionId + item.Code + EntityResource.Till +
                               item.ToDate.ToString(Types.DateFormat) + System.Environment.NewLine;
                }
                res.FarsiMessage = message;
                throw new HiException(res);
            }
        }
    }
}
