/*
 * Reads SoodZian rows for a set of Sub_IDs, one third party and one accounting year, and maps each
 * row into a SoodZianView.
 */
using ALSARIA.Entity;
using ALSARIA.Enums;
using ALSARIA.EntityView;

namespace ALSARIA.Finance.CorporateAccounting_BLL.Dal
{
    public class SoodZianDal
    {
        public List<SoodZianView> ViewDetailed(List<int> sub_ids, int thirdPartyID, int accYear, HesabdariDBDataContext db)
        {
            // Sorting by Date descending, with ties broken by NumberField descending, happens
            // before Take(100), so the result holds the 100 most recent rows. An empty sub_ids
            // list matches nothing.
            return db.SoodZians.Where(c => sub_ids.Contains(c.Sub_ID) && accYear == c.AccountingYear && c.ThirdPartyID == thirdPartyID)
                .OrderByDescending(c => c.Date).ThenByDescending(c => c.NumberField).Select(c => new SoodZianView
                {
                    Sub_ID = c.Sub_ID,
                    Bedehkar = c.Bedehkar,
                    Bestankar = c.Bestankar,
                    Date = c.Date,
                    ID = c.ID,
                    Nature_Henda = c.Nature_Henda,
                    Tafzili = c.ThirdPartyTitle,
                    ThirdPartyID = c.ThirdPartyID,
                    NumberField = c.NumberField,
                    Sanad_ID = c.Sanad_ID
                }).Take(100).ToList();
        }
    }
}
