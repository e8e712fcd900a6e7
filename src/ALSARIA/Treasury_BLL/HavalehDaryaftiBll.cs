/*
 * Validates a transfer receipt model before a save or edit and reports only the first problem it
 * finds, by throwing. CheckFormField checks the model's own fields first. It then does lookups
 * through the db context passed in: the debtor detail account via HesabhayeTafsiliBll and, on edit
 * only, the stored record via the BargehDaryaftDal built in the constructor. Each failure sets
 * FarsiMessage on the inherited res and throws HiException, so the method never returns false.
 */
using ALSARIA.Entity;
using ALSARIA.Enums;
using ALSARIA.Treasury_DAL;
using ALSARIA.Utility;
using ALSARIA.Common_BLL;
using System.Collections.Generic;
using ALSARIA.WorkflowManagement_BLL;
using Microsoft.EntityFrameworkCore.Storage;
using Microsoft.EntityFrameworkCore;
using ALSARIA.Users_BLL;

namespace ALSARIA.Treasury_BLL
{
    public class HavalehDaryaftiBll : DaryaftPardakhtBll
    {
        /// <summary>
        /// Built once per instance with the same user as the base class and reused for every
        /// CheckFormField call.
        /// </summary>
        BargehDaryaftDal _barg;
        /// <summary>
        /// Passes HavalehDaryafti to the base so inherited logic works on this document kind.
        /// </summary>
        public HavalehDaryaftiBll(ALSARIA.Entity.CurrentUserView currentUser)
            : base(currentUser, ALSARIA.Enums.NoeBargehDaryaftPardakht.HavalehDaryafti)
        {
            _barg = new BargehDaryaftDal(currentUser);
        }

        /// <summary>
        /// Checks run in a fixed order and stop at the first failure, so a model with several
        /// faults reports only the earliest one. Lookups use the given db rather than a new
        /// context.
        /// </summary>
        public bool CheckFormField(ALSARIA.Entity.DaryaftPardakht model, ALSARIA.Enums.FormActionType actionType, HesabdariDBDataContext db)
        {
            if (model == null)
            {
                res.FarsiMessage = "خطاي عمومي در بررسی مقادير";
                throw new HiException(res);
            }

            if (model.FC_ID == 0)
            {
                res.FarsiMessage = "خطاي عمومي در بررسی مقادير:«دوره و سال مالی»";
                throw new HiException(res);
            }

            if (model.Pro_ID_VahedMali == 0)
            {
                res.FarsiMessage = "خطاي عمومي در بررسی مقادير:«واحد مالی»";
                throw new HiException(res);
            }

            if (model.Taf_ID_BedehKar.HasValue == false)
            {
                res.FarsiMessage = ALSARIA.Entity.FarsiMessages.CodeDaryaftKonandehVaredNashode;
                throw new HiException(res);
            }

            if (string.IsNullOrEmpty(model.ShomarehSanad))
            {
                res.FarsiMessage = "خطاي عمومي در بررسی مقادير:«شماره سند»";
                throw new HiException(res);
            }

            if (PersianNowDate.IsValidDate(model.Tarikh) == false)
            {
                res.FarsiMessage = ALSARIA.Entity.FarsiMessages.TarikhEshtebahAst;
                throw new HiException(res);
            }

            if (model.Taf_ID_BestanKar.HasValue == false)
            {
                res.FarsiMessage = ALSARIA.Entity.FarsiMessages.CodePardakhtKonandeVaredNashode;
                throw new HiException(res);
            }

            // GetValueOrDefault maps null to 0, so a missing amount and an amount of 0 are both
            // rejected. Negative amounts are not caught here.
            if (model.Mablagh.GetValueOrDefault() == 0)
            {
                res.FarsiMessage = ALSARIA.Entity.FarsiMessages.MablaghVaredNashode;
                throw new HiException(res);
            }


            ALSARIA.Common_BLL.HesabhayeTafsiliBll TafBll = new HesabhayeTafsiliBll(this.CurrentUser);
            // Zero never reaches this call, because the HasValue check on Taf_ID_BedehKar has
            // already thrown.
            Tafsili tafsili = TafBll.GetByID(model.Taf_ID_BedehKar.GetValueOrDefault(), db);
            if (tafsili.Dom_ID_Noe != (int)ALSARIA.Enums.TafsiliType.HesabhayeVojuheiDaryaftiPardakhti)
            {
                res.FarsiMessage = "خطاي عمومي در بررسی مقادير:«نوع حساب تفصيلي»";
                throw new HiException(res);
            }

            if (actionType == FormActionType.ویرایش)
            {
                // Reads the status from the stored row, not the incoming model.
                var storedValue = _barg.GetByID(model.ID, db);
                if (storedValue.Dom_ID_Vaziat.HasValue && storedValue.Dom_ID_Vaziat.Value == (int)VaziatHavalehBank.Ghatee_Shodeh)
                {
                    res.FarsiMessage = ALSARIA.Entity.FarsiMessages.SanadGhateeShodeh;
                    throw new HiException(res);
                }

                //زماني که ویرایش می شود، امکان اصلاح بارگزاری وجود نداشت
                // The same saved row is checked, so Bar_ID reflects what is stored rather than
                // what the form sent.
                if (storedValue.Bar_ID.HasValue)
                {
                    res.FarsiMessage = "این مانده حواله دریافتی قبلا بارگزاری شده و امکان ویرایش آن وجود ندارد";
                    throw new HiException(res);
                }
            }

            return true;
        }
    }
}
