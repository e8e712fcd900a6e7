/*
 * Validates a payment record of one fixed slip kind before it is saved. The class passes the
 * current user and that kind to its base class, and keeps a data-access object for reloading saved
 * rows. CheckFormField checks the model's required fields, then the type of the credit-side detail
 * account. On edits it also checks the stored row's status and slip link. Each failed check sets a
 * message on the inherited res object and throws HiException.
 */
using ALSARIA.Entity;
using ALSARIA.Treasury_DAL;
using ALSARIA.Utility;
using ALSARIA.Enums;
using System.Data.SqlClient;
using ALSARIA.Common_BLL;
using System.Data.Common;
using Microsoft.EntityFrameworkCore.Storage;
namespace ALSARIA.Treasury_BLL
{
    /// <summary>
    /// res and CurrentUser are not declared here, so they come from DaryaftPardakhtBll.
    /// </summary>
    public class HavalehPardakhtiBll : DaryaftPardakhtBll
    {
        /// <summary>
        /// Used only to reload the saved row during edit checks; it is built with the same user.
        /// </summary>
        BargehPardakhtDal Bd;
        public HavalehPardakhtiBll(CurrentUserView currentUser) : base(currentUser,
            NoeBargehDaryaftPardakht.VahedMoshtaghBedehiFaktorChek) {
            Bd = new BargehPardakhtDal(currentUser);
        }
        /// <summary>
        /// Checks run in a fixed order and stop at the first failure, so a model with FC_ID 0 and
        /// Mablagh 0 reports only the year-code message; the method never returns false.
        /// </summary>
        public bool CheckFormField(DaryaftPardakht model, FormActionType actionType, HesabdariDBDataContext db)
        {
            if (model == null)
            {
                res.FarsiMessage = FarsiMessages.ErrorAttemptingToAccessToSourceFile;
                throw new HiException(res);
            }
            if (model.FC_ID == 0)
            {
                res.FarsiMessage = FarsiMessages.CodeSalVaredNashodeAst;
                throw new HiException(res);
            }
            if (model.Pro_ID_VahedMali == 0)
            {
                res.FarsiMessage = FarsiMessages.VahedMaliVaredNashodeAst;
                throw new HiException(res);
            }
            if (model.Taf_ID_BedehKar == null)
            {
                res.FarsiMessage = FarsiMessages.CodeDaryaftKonandehVaredNashode;
                throw new HiException(res);
            }
            if (string.IsNullOrEmpty(model.ShomarehSanad))
            {
                res.FarsiMessage = FarsiMessages.ShomarehSanadVaredNashodeAst;
                throw new HiException(res);
            }
            if (!PersianNowDate.IsValidDate(model.Tarikh))
            {
                res.FarsiMessage = FarsiMessages.TarikhEshtebahAst;
                throw new HiException(res);
            }
            if (model.Taf_ID_BestanKar == null)
            {
                res.FarsiMessage = FarsiMessages.CodePardakhtKonandeVaredNashode;
                throw new HiException(res);
            }
            // A null amount counts as zero and is rejected; negative amounts pass this check.
            if (model.Mablagh.GetValueOrDefault() == 0)
            {
                res.FarsiMessage = FarsiMessages.MablaghVaredNashode;
                throw new HiException(res);
            }
            // Reads the account through the caller's db context; its Dom_ID_Noe must equal the one
            // allowed detail-account type.
            Tafsili Taf = new HesabhayeTafsiliBll(CurrentUser).GetByID(model.Taf_ID_BestanKar.GetValueOrDefault(), db);
            if (Taf.Dom_ID_Noe != (int)NoeHesabTafsili.TafsiliVahedMoshtaghBedehiFaktorCheck)
            {
                res.FarsiMessage = "حساب بستانکار از نوع واحد جاری نمی باشد";
                throw new HiException(res);
            }
            // A confirmed (Tayeed) status of the stored row, not the incoming model, blocks editing.
            if (actionType == FormActionType.Edit)
            {
                // Looks up model.ID through the same context; Add actions skip this lookup
                // entirely.
                DaryaftPardakht storedValue = Bd.GetByID(model.ID, db);
                if (storedValue.Dom_ID_Vaziat != null && storedValue.Dom_ID_Vaziat.Value == (int)NoeVaziatSanadSanadPardakht.Tayeed)
                {
                    res.FarsiMessage = FarsiMessages.SanadGhateeShodeh;
                    throw new HiException(res);
                }
                // The same saved record, not the model, gives the payment slip link checked here;
                // a linked payment slip blocks the edit.
                if (storedValue.Bar_ID != null)
                {
                    res.FarsiMessage = "امکان ویرایش رکورد برگه پرداخت به دلیل فعال بودن حداقل یک سند پرداخت وجود ندارد";
                    throw new HiException(res);
                }
            }
            return true;
        }


    }
}
