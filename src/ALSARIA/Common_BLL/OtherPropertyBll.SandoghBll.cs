/*
 * Business rules for cash boxes, stored as OtherProperty rows. The base OtherPropertyBll is given
 * the Sandoq kind, and a SandoghRepository does the data work. The list view, Add, Update and
 * Delete each first ask AuthenticationBll whether the current user holds the matching cash
 * permission. When basic-information coding is set per financial unit, the list view, Add and
 * Update also require non-admin users to name a unit. Every failed check sets a Persian message in
 * res and throws HiException, so a returned value is only ever true. Codes are generated and
 * checked per financial unit, and Delete also removes the linked detail account.
 */
using System.Collections.Generic;
using System.Data.SqlClient;
using ALSARIA.Common_BLL.Models;
using ALSARIA.Entity;
using ALSARIA.Enums;
using ALSARIA.Utility;
using ALSARIA.Common;
using ALSARIA.Authentication_BLL;

namespace ALSARIA.Common_BLL
{
    /// <summary>
    /// کلاسی برای صندوق
    /// </summary>
    public class SandoghBll : OtherPropertyBll
    {
        /// <summary>
        /// Created in the constructor and used by every member that reads or writes cash boxes.
        /// </summary>
        SandoghRepository sandoghRepository;

        public SandoghBll(CurrentUserView currentUser)
            : base(currentUser, NoeRadifProperties.Sandoq)
        {
            sandoghRepository = new SandoghRepository();
        }

        /// <summary>
        /// بررسی وجود صندوق موردنظر
        /// </summary>
        /// <param name="id">شماره صندوق موردنظر</param>
        /// <param name="db">اتصال به پایگاه داده</param>
        public bool Exists(int id, HesabdariDBDataContext db)
        {
            return sandoghRepository.Exists(id, db);
        }

        /// <summary>
        /// واکشی فهرست صندوقها
        /// </summary>
        /// <param name="orgId">شماره یکتا سطر واحد مالی</param>
        /// <param name="cnn">اتصال به پایگاه داده</param>
        public List<SandoghView> GetAllView(int orgId, SqlConnection cnn)
        {
            AuthenticationBll authenticationBll = new AuthenticationBll(CurrentUser);
            // Listing needs the ViewTarrifSandogh permission. Adding, saving and deleting each
            // check their own permission instead.
            if (!authenticationBll.UserAllowed(B_CASH_TOPIC.ViewTarrifSandogh, cnn))
            {
                res.FarsiMessage = FarsiMessages.UserCannotView;
                throw new HiException(res);
            }

            ConfigAuthenticationBll configAuthenticationBll = new ConfigAuthenticationBll(CurrentUser);
            // The financial-unit requirement applies only when this setting is on and the user is
            // not an admin. Admins may pass an orgId of 0 or below without being stopped.
            if (configAuthenticationBll.IsCodingToBasicInformationBasedOnOrgnization(cnn))
            {
                if (!CurrentUser.IsAdmin)
                {
                    if (orgId <= 0)
                    {
                        res.FarsiMessage = FarsiMessages.Instance.NotEnter(TakReshte.FarsiRishe.ShomarehVahedMali);
                        throw new HiException(res);
                    }
                }
            }

            SystemActivationBll systemActivationBll = new SystemActivationBll(CurrentUser);
            // SystemActivationBll reports whether the cash-account system is active, and that flag
            // is passed to the repository together with orgId.
            bool isActiveCashAccount = systemActivationBll.IsActiveSystem(SystemsType.B_CASH_ACCOUNT, false, cnn);
            return sandoghRepository.GetAllView(orgId, isActiveCashAccount, cnn);
        }

        /// <summary>
        /// واکشی آشکار صندوق
        /// </summary>
        /// <param name="id">شماره یکتا سطر</param>
        /// <param name="db">اتصال به پایگاه داده</param>
        public OtherProperty GetByID(long id, HesabdariDBDataContext db)
        {
            // An ID of 0 or below returns null without a repository call. GetByTaf_ID has no such
            // guard.
            if (id <= 0)
                return null;

            return sandoghRepository.GetById(id, db);
        }

        /// <summary>
        /// واکشی آشکار صندوق
        /// </summary>
        /// <param name="tafId">شماره یکتا سطر حساب تفصیلی</param>
        /// <param name="db">اتصال به پایگاه داده</param>
        public OtherProperty GetByTaf_ID(long tafId, HesabdariDBDataContext db)
        {
            return sandoghRepository.GetByTafId(tafId, db);
        }

        /// <summary>
        /// افزودن صندوق جدید
        /// </summary>
        /// <param name="entity">داده ورودی صندوق</param>
        /// <param name="db">اتصال به پایگاه داده</param>
        public bool Add(OtherProperty entity, HesabdariDBDataContext db)
        {
            AuthenticationBll authenticationBll = new AuthenticationBll(CurrentUser);

            // Adding requires TarrifSandogh. Without it the add stops with UserCannotAdd before
            // any field is checked.
            if (!authenticationBll.UserAllowed(B_CASH_TOPIC.TarrifSandogh, db))
            {
                res.FarsiMessage = FarsiMessages.UserCannotAdd;
                throw new HiException(res);
            }

            ConfigAuthenticationBll configAuthenticationBll = new ConfigAuthenticationBll(CurrentUser);

            if (configAuthenticationBll.IsCodingToBasicInformationBasedOnOrgnization(db))
            {
                if (!CurrentUser.IsAdmin)
                {
                    // For a non-admin user under per-unit coding, a Pro_ID_VahedMali that is null,
                    // 0 or negative is rejected.
                    if (entity.Pro_ID_VahedMali == null || entity.Pro_ID_VahedMali <= 0)
                    {
                        res.FarsiMessage = FarsiMessages.Instance.NotEnter(TakReshte.FarsiRishe.ShomarehVahedMali);
                        throw new HiException(res);
                    }
                }
            }

            if (Types.IsNull(entity.Title))
            {
                res.FarsiMessage = FarsiMessages.AlrifenVaredNashode;
                throw new HiException(res);
            }

            // An ID of 0 gets the next value. A supplied ID that already exists throws
            // CodeTekrariAst, so Add never overwrites a cash box.
            if (entity.ID == 0)
                entity.ID = sandoghRepository.GetNextId(db);
            else
            {
                if (sandoghRepository.Exists(entity.ID, db))
                {
                    res.FarsiMessage = FarsiMessages.CodeTekrariAst;
                    throw new HiException(res);
                }
            }

            // Codes are numbered per financial unit. A null Pro_ID_VahedMali becomes 0 through
            // GetValueOrDefault, so cash boxes with no unit share unit 0's numbering and duplicate
            // checks.
            if (entity.Code == 0)
                entity.Code = sandoghRepository.GetNextCode(entity.Pro_ID_VahedMali.GetValueOrDefault(), db);
            else
            {
                if (sandoghRepository.IsCodeDuplicate(entity.Code, entity.ID, entity.Pro_ID_VahedMali.GetValueOrDefault(), db))
                {
                    res.FarsiMessage = FarsiMessages.CodeTekrariAst;
                    throw new HiException(res);
                }
            }

            // A null or 0 status defaults to Amaliat. Any other value the caller set is kept.
            if (entity.Dom_ID_Status == null || entity.Dom_ID_Status == 0)
                entity.Dom_ID_Status = (int)B_GEN_RECORDSTATUS.Amaliat;

            sandoghRepository.Insert(entity, db);

            res.FarsiMessage = FarsiMessages.SandoghAfzoodeShod;
            return true;
        }

        /// <summary>
        /// اصلاح صندوق
        /// </summary>
        /// <param name="entity">داده ورودی صندوق</param>
        /// <param name="db">اتصال به پایگاه داده</param>
        public bool Update(OtherProperty entity, HesabdariDBDataContext db)
        {
            AuthenticationBll authenticationBll = new AuthenticationBll(CurrentUser);

            // Saving requires SaveTarrifSandogh, a separate permission from the TarrifSandogh used
            // for adding.
            if (!authenticationBll.UserAllowed(B_CASH_TOPIC.SaveTarrifSandogh, db))
            {
                res.FarsiMessage = FarsiMessages.UserCannotEdit;
                throw new HiException(res);
            }

            ConfigAuthenticationBll configAuthenticationBll = new ConfigAuthenticationBll(CurrentUser);

            if (configAuthenticationBll.IsCodingToBasicInformationBasedOnOrgnization(db))
            {
                if (!CurrentUser.IsAdmin)
                {
                    if (entity.Pro_ID_VahedMali == null || entity.Pro_ID_VahedMali <= 0)
                    {
                        res.FarsiMessage = FarsiMessages.Instance.NotEnter(TakReshte.FarsiRishe.ShomarehVahedMali);
                        throw new HiException(res);
                    }
                }
            }

            // The checks run in a different order from Add: existence, then code, then title. This
            // means a code may already be generated when a missing title stops the update.
            if (!sandoghRepository.Exists(entity.ID, db))
            {
                res.FarsiMessage = FarsiMessages.NoRecordFound;
                throw new HiException(res);
            }

            // A Code of 0 on update is replaced by the next code for the unit, whereas RouteBll
            // keeps 0 in that case.
            if (entity.Code == 0)
                entity.Code = sandoghRepository.GetNextCode(entity.Pro_ID_VahedMali.GetValueOrDefault(), db);
            else
            {
                if (sandoghRepository.IsCodeDuplicate(entity.Code, entity.ID, entity.Pro_ID_VahedMali.GetValueOrDefault(), db))
                {
                    res.FarsiMessage = FarsiMessages.CodeTekrariAst;
                    throw new HiException(res);
                }
            }

            if (Types.IsNull(entity.Title))
            {
                res.FarsiMessage = FarsiMessages.AlrifenVaredNashode;
                throw new HiException(res);
            }

            if (entity.Dom_ID_Status == null || entity.Dom_ID_Status == 0)
                entity.Dom_ID_Status = (int)B_GEN_RECORDSTATUS.Amaliat;

            // Unlike ProvinceBll, a false result from the repository throws HiException with
            // CannotEditRecord instead of returning false.
            if (sandoghRepository.Update(entity, db))
            {
                res.FarsiMessage = FarsiMessages.RecordUpdated;
                return true;
            }
            else
            {
                res.FarsiMessage = FarsiMessages.CannotEditRecord;
                throw new HiException(res);
            }
        }

        /// <summary>
        /// حذف صندوقهای موردنظر
        /// </summary>
        /// <param name="id">شماره یکتا صندوق حذفی</param>
        /// <param name="db">اتصال به پایگاه داده</param>
        public bool Delete(int id, HesabdariDBDataContext db)
        {
            AuthenticationBll authenticationBll = new AuthenticationBll(CurrentUser);

            // Deleting requires DeleteTarrifSandogh, which is checked before the row is even
            // looked up.
            if (!authenticationBll.UserAllowed(B_CASH_TOPIC.DeleteTarrifSandogh, db))
            {
                res.FarsiMessage = FarsiMessages.UserCannotDelete;
                throw new HiException(res);
            }

            if (!sandoghRepository.Exists(id, db))
            {
                res.FarsiMessage = FarsiMessages.NoRecordFound;
                throw new HiException(res);
            }

            // The detail-account ID is read while the cash-box row still exists. Then the row is
            // deleted, and after that the detail account with that ID is deleted through
            // HesabhayeTafsiliBll, in that order.
            long tafId = GetTaf_IDByID(id, db);

            sandoghRepository.Delete(id, db);

            HesabhayeTafsiliBll hesabhayeTafsiliBll = new HesabhayeTafsiliBll(CurrentUser);
            hesabhayeTafsiliBll.Delete(tafId, db);

            res.FarsiMessage = FarsiMessages.RecordDeleted;
            return true;
        }

        /// <summary>
        /// واکشی صندوق به کد سند
        /// </summary>
        /// <param name="orgId">شماره یکتا واحد مالی</param>
        /// <param name="codeHesab">کد سند</param>
        /// <param name="db">اتصال به پایگاه داده</param>
        public OtherProperty GetByCode(int orgId, long codeHesab, HesabdariDBDataContext db)
        {
            // The lookup uses the financial unit and the account code together, in line with the
            // per-unit code numbering that Add and Update apply.
            return sandoghRepository.GetByCode(orgId, codeHesab, db);
        }
    }
}
