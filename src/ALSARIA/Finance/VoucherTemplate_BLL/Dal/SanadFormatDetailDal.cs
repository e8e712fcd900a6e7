/*
 * Computes the next detail ID as the highest existing SanadFormatDetails ID plus one, or 1 when
 * the table is empty.
 */
using System.Linq;
using Microsoft.EntityFrameworkCore;
using ALSARIA.Entity;
using ALSARIA.Utility;
using ALSARIA.ViewEntity;
using ALSARIA.Finance.VoucherTemplate_BLL.Models;

namespace ALSARIA.Finance.VoucherTemplate_BLL.Dal
{
    public class SanadFormatDetailDal
    {
        public int FindFreeID(HesabdariDBDataContext db)
        {
            if (!db.SanadFormatDetails.Any())
                return 1;
            else
                return db.SanadFormatDetails.Max(x => x.ID) + 1;
        }
    }
}
