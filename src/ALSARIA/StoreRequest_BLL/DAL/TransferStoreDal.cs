/*
 * Each method works on a HesabdariDBDataContext passed in by the caller, so the caller owns its
 * lifetime. The write methods call SaveChanges themselves, which saves every pending change on
 * that context, not only their own.
 */
using System.Linq;
using System.Transactions;
using System.Collections.Generic;
using System.Linq.Expressions;
using Microsoft.EntityFrameworkCore;

using ALSARIA.Utility;
using ALSARIA.Entity;
using ALSARIA.Enums;
using ALSARIA.ViewEntity.DBViewModel;
using ALSARIA.Trade.Base_BLL;
using ALSARIA.Trade.Base_BLL.Dal;

namespace ALSARIA.StoreRequest_BLL.DAL
{
    public class TransferStoreDal : BargehDal
    {
        public TransferStoreDal(CurrentUserView currentUser)
            : base(currentUser)
        {

        }

        public bool DeleteDetailProperties(int BD_ID, HesabdariDBDataContext db)
        {
            // Removes every property row with this BD_ID. When nothing matches, nothing is deleted
            // and true is still returned.
            db.BargehDetailProperties.RemoveRange(db.BargehDetailProperties.Where(_ => _.BD_ID == BD_ID));
            db.SaveChanges();
            return true;
        }

        public List<Bargeh> GetBargehList(int fcId, int sDate, int eDate, HesabdariDBDataContext db)
        {
            // Both date bounds are inclusive, and entries that share a Tarikh are ordered by Saat.
            // Because of AsNoTracking, edits to the returned entities are not saved through this
            // context.
            List<Bargeh> Result = db.Bargehs.AsNoTracking().Where(_ => _.FC_ID == fcId && _.Dom_ID_Noe == 36
                                                                     && _.Tarikh >= sDate && _.Tarikh <= eDate)
                                                           .OrderBy(_ => _.Tarikh).ThenBy(_ => _.Saat).ToList();

            return Result;
        }

        public bool UpdatePriceMiangin(int bdId, decimal price, HesabdariDBDataContext db)
        {
            BargehDetail bd = db.BargehDetails.FirstOrDefault(_ => _.ID == bdId);
            // The price is written into Mablagh and saved at once.
            bd.Mablagh = price;
            db.SaveChanges();

            return true;
        }
    }
}
