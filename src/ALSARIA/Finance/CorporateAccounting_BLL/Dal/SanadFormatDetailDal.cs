/*
 * Gives the next detail ID as the highest existing ID plus one, or 1 when the table is empty.
 */
using ALSARIA.Entity;
using ALSARIA.Enums;

namespace ALSARIA.Finance.CorporateAccounting_BLL.Dal
{
    public class SanadFormatDetailDal
    {
        public int FindFreeID(HesabdariDBDataContext db)
        {
            return db.SanadFormatDetails.Any() ? db.SanadFormatDetails.Max(c => c.ID) + 1 : 1;
        }
    }
}
