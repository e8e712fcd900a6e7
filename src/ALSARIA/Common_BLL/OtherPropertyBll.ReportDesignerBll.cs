/*
 * Business rules for report template records stored as OtherProperty rows, with the data work done
 * by one OtherPropertyService. Add and Update first check the ID, then call PishFarz to stamp the
 * current user, the Persian date and time, and a status before saving. FillParameters collects the
 * company settings, the current user and the print time into a ReportParameters object for report
 * headers. Failed checks return false with a message in res instead of throwing.
 */
using ALSARIA.Entity;
using ALSARIA.EntityView;
using ALSARIA.Enums;
using ALSARIA.Utility;
using ALSARIA.Common;

namespace ALSARIA.Common_BLL
{
    /// <summary>
    /// کلاسی برای ساخت قالب
    /// </summary>
    public class ReportDesignerBll : BLL
    {
        Accounting.Services.OtherPropertyService otherPropertyService;

        public ReportDesignerBll(CurrentUserView currentUser)
            : base(currentUser)
        {
            otherPropertyService = new Accounting.Services.OtherPropertyService();
        }

        /// <summary>
        /// افزودن قالب جدید
        /// </summary>
        /// <param name="entity">اطلاعات قالب</param>
        /// <param name="db">اتصال به پایگاه داده</param>
        public bool Add(OtherProperty entity, HesabdariDBDataContext db)
        {
            // An ID of 0 gets the next free value. A caller-supplied ID must not exist yet, so Add
            // never overwrites an existing template.
            if (entity.ID == 0)
                entity.ID = otherPropertyService.GetNextId(db);
            else
            {
                if (otherPropertyService.Exists(entity.ID, db))
                {
                    res.FarsiMessage = FarsiMessages.CodeTekrariAst;
                    return false;
                }
            }

            if (!PishFarz(entity))
                return false;

            return otherPropertyService.Insert(entity, db);
        }


        /// <summary>
        /// اصلاح قالب
        /// </summary>
        /// <param name="entity">اطلاعات قالب</param>
        /// <param name="db">اتصال به پایگاه داده</param>
        public bool Update(OtherProperty entity, HesabdariDBDataContext db)
        {
            // An ID of 0 is rejected before any database call. An unknown ID is rejected after the
            // Exists check. Both cases give NoRecordWithThisCode.
            if (entity.ID == 0)
            {
                res.FarsiMessage = FarsiMessages.Instance.NoRecordWithThisCode(TakReshte.FarsiRishe.NoeReport);
                return false;
            }

            if (!otherPropertyService.Exists(entity.ID, db))
            {
                res.FarsiMessage = FarsiMessages.Instance.NoRecordWithThisCode(TakReshte.FarsiRishe.NoeReport);
                return false;
            }

            if (!PishFarz(entity))
                return false;

            // The service receives what Clones.CloneNew returns for the stamped entity, not the
            // entity object itself.
            return otherPropertyService.Update(Clones.CloneNew<OtherProperty>(entity), db);
        }

        /// <summary>
        /// واکشی آشکار قالب
        /// </summary>
        /// <param name="id">شماره یکتا سطر</param>
        /// <param name="db">اتصال به پایگاه داده</param>
        public OtherProperty GetByID(int id, HesabdariDBDataContext db)
        {
            return otherPropertyService.GetById(id, db);
        }

        /// <summary>
        /// Overwrites the owner, the registration date and time, and the status on every save, so
        /// values the caller put in these fields are replaced. It returns true in every case.
        /// </summary>
        bool PishFarz(OtherProperty entity)
        {
            entity.CodeKarbar = CurrentUser.ID;
            entity.TarikhSabt = PersianNowDate.NowInt();
            entity.SaatSabt = PersianNowDate.NowTimeInt();
            entity.Dom_ID_Status = (int)B_GEN_RECORDSTATUS.FarsiType;
            return true;
        }

        /// <summary>
        /// جایگزینی پارامترهای عمومی
        /// </summary>
        /// <param name="db">اتصال به پایگاه داده</param>
        public ReportParameters FillParameters(HesabdariDBDataContext db)
        {
            ReportParameters result = new ReportParameters();
            SettingsBll sBll = new SettingsBll(CurrentUser);

            // Each setting is looked up with an empty default. A null result becomes an empty
            // string, so a missing address, company name or phone never leaves a null in the
            // report.
            Setting keyValue = sBll.GetPublicSetting(SettingProperties.AddressSherkat, string.Empty, ProjectCaptions.AlmeRo, db);
            result.Address = (keyValue == null) ? string.Empty : keyValue.Value;

            keyValue = sBll.GetPublicSetting(SettingProperties.Sherkat, string.Empty, ProjectCaptions.AlmeRo, db);
            result.NameSherkat = (keyValue == null) ? string.Empty : keyValue.Value;

            keyValue = sBll.GetPublicSetting(SettingProperties.TelSherkat, string.Empty, ProjectCaptions.AlmeRo, db);
            result.Tel = (keyValue == null) ? string.Empty : keyValue.Value;

            result.Kar_ID = CurrentUser.ID;
            result.NameKarbar = CurrentUser.Name;

            // The print time and date are each stored twice: once as an integer and once as a
            // string formatted with a ProjectCaptions pattern. Each value comes from its own
            // PersianNowDate call.
            result.SaatChap = PersianNowDate.NowTimeInt();
            result.SaatChapString = PersianNowDate.nowTimeColon(ProjectCaptions.HH_mm);
            result.TarikhChap = PersianNowDate.NowInt();
            result.TarikhChapString = PersianNowDate.now(ProjectCaptions.ShamsiBind);

            return result;
        }

        /// <summary>
        /// به روز رسانی شخصیت اصلی فاکتور در گزارش
        /// </summary>
        /// <param name="Taf_id">شماره یکتا سطر حسابهای تفصیلی</param>
        /// <param name="Pro_ID">شماره یکتا سطر شخصیت اصلی فاکتور</param>
        /// <param name="db">اتصال به پایگاه داده</param>
        public bool UpdatePro_IDTafsili(long Taf_id, int Pro_ID, HesabdariDBDataContext db)
        {
            // Returns the result of the service's IsValid check for this pair of detail-account ID
            // and Pro_ID.
            return otherPropertyService.IsValid(Taf_id, Pro_ID, db);
        }
    }
}
