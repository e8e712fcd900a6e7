/*
 * Cancels a customer's gold remittance. The encrypted id is turned into a number, the gold line
 * record is read, and then its parent header is read through the same data context. The header's
 * status moves to BargehBaTaEkhirGardide only when the header belongs to the current user's
 * account and is still in the MentazerRyaftMojodi state. Each failed check sets a message on res
 * and throws HiException, so the update is reached only after every check passes.
 */
using System.Collections.Generic;
using ALSARIA.Entity;
using ALSARIA.Enums;
using ALSARIA.Utility;
using ALSARIA.EntityView;
using ALSARIA.Trade.Gold_BLL.Models;
using ALSARIA.ViewEntity;
using ALSARIA.Trade.Gold_BLL;
namespace ALSARIA.Trade.Gold_BLL
{
    public class FactorGoldWebBll : BLL
    {
        GoldFactors.GoldFactorDal rpFactorGoldBll;


        public FactorGoldWebBll(CurrentUserView currentUser)
            : base(currentUser)
        {
            rpFactorGoldBll = new GoldFactors.GoldFactorDal(currentUser);
        }



        public bool Cancellation(string hid, HesabdariDBDataContext db)
        {
            int BargehGoldId = Utility.Types.ToInt(Security.Decrypt(hid));
            // A zero or negative value means no usable id came out of the decrypted text, so the
            // method stops before any database read.
            if(BargehGoldId <= 0)
            {
                res.FarsiMessage = FarsiMessages.SystemOrDatabaseErrorIDNotProvided; res.IsSuccess = false; // شماره حواله نامشخص 
                throw new HiException(res);
            }

            var  rpBargehGoldBll = new BargehGoldBll(base.CurrentUser);
            var rpBargehBll = new FactorGoldBll(base.CurrentUser);

            Bargeh BargehGold = null;
            ALSARIA.Entity.BargehGold BargehGoldKala = null;
            BargehGoldKala = rpBargehGoldBll.GetByID(BargehGoldId, db);

            if (BargehGoldKala == null)
            {
                res.FarsiMessage = FarsiMessages.SystemOrDatabaseErrorIDNotFound; res.IsSuccess = false; // حواله مورد نظر یافت نشد
                throw new HiException(res);
            }

            // The line record only carries Bar_ID, so the ownership and state checks run on the
            // header it points to.
            BargehGold = rpBargehBll.GetByID(BargehGoldKala.Bar_ID, db); // حواله مورد نظر خوانده شد
            // A header with no customer reads as 0 here, so it fails unless the current user's
            // Taf_ID is also 0.
            if (BargehGold.Taf_ID_Moshtari.GetValueOrDefault() != base.CurrentUser.Taf_ID)
            {
                res.FarsiMessage = FarsiMessages.RackCodeNotAccess; res.IsSuccess = false; // حواله ایجاد شده با شما نیست
                throw new HiException(res);
            }

            if (BargehGold.Dom_ID_Vaziat.GetValueOrDefault() != (int)VaziatBargeh.MentazerRyaftMojodi)
            {
                res.FarsiMessage = FarsiMessages.TheStateIsNotValid + VaziatBargeh.MentazerRyaftMojodi.ToDisplay(); res.IsSuccess = false; // وضعیت حواله باید 
                throw new HiException(res);
            }

            // Passing the caller's db keeps the read and the update on one data context, and true
            // is returned only after this call.
            rpBargehBll.UpdateStatus(BargehGold.ID, VaziatBargeh.BargehBaTaEkhirGardide, db); // حواله کنسلی

            return true;
        }
    }
}
