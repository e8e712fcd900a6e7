// Store accounting (حسابداری انبار): written from its callers (sale return and store request BLLs), only the check
// they make before a document's edit or delete, in the manner of 106 StoreAccountOfficialBll.
using ALSARIA.Entity;
using ALSARIA.Utility;
using System.Linq;

namespace ALSARIA.Store.Account_BLL
{
    public class StoreAccountBll : BLL
    {
        public StoreAccountBll(CurrentUserView currentUser)
            : base(currentUser)
        {
        }

        /// <summary>
        /// Throws when a store accounting document prices a store item that refers to a row of this
        /// Bargeh; the message lists those documents.
        /// </summary>
        public void CheckByBar_ID(int barId, HesabdariDBDataContext db)
        {
            var storeDocumentAccounts = (from sda in db.StoreDocumentAccounts
                                         where db.StoreDocumentAccountItems.Any(sdai => sdai.SDA_ID == sda.ID &&
                                               db.StoreDocumentItemRefrenceIDs.Any(r => r.SDI_ID == sdai.SDI_ID &&
                                                   db.BargehDetails.Any(bd => bd.ID == r.BD_ID && bd.Bar_ID == barId)))
                                         select new { sda.Code, sda.ToDate }).Distinct().ToList();
            if (storeDocumentAccounts.Any())
            {
                string message = EntityResource._KalaKeyErrMessage + System.Environment.NewLine;
                foreach (var item in storeDocumentAccounts)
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
