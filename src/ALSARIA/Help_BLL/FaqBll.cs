/*
 * Validates and stores FAQ entries as Page records through FaqDal. Each record's row type is
 * forced to Faq, outcomes are reported on the shared res object, and failures throw HiException.
 * Add and Update first run CheckFormField, which also normalizes Name, then default the status to
 * Publish and check existence before writing. Add resolves a free ID and creates a linked matter
 * when none is set. Both Add and Update stamp date, time and creator before writing. GetAllView
 * reads through a SqlConnection instead of the data context the other methods use.
 */
using ALSARIA.Entity;
using ALSARIA.EntityView;
using ALSARIA.Enums;
using ALSARIA.Help_BLL.Dal;
using ALSARIA.Utility;
using ALSARIA.WorkflowManagement_BLL;
using System.Collections.Generic;
using System.Data.SqlClient;

namespace ALSARIA.Help_BLL
{
    public class FaqBll : PageBll
    {
        /// <summary>
        /// Created in the constructor and used by Add, Update and GetAllView.
        /// </summary>
        FaqDal faqDal;

        /// <summary>
        /// The base class receives PageRowType.Faq, the same value Add and Update write into
        /// Dom_ID_RowType.
        /// </summary>
        public FaqBll(CurrentUserView currentUser) : base(currentUser, PageRowType.Faq)
        {
            faqDal = new FaqDal();
        }

        /// <summary>
        /// Returns thirteen column definitions, all with width 100. The first one uses the same
        /// value for its English and Farsi captions.
        /// </summary>
        public List<IntializeGrid> Init()
        {
            List<IntializeGrid> res = new List<IntializeGrid>();
            res.Add(new IntializeGrid { NameEnglishCol = Temps.V644, NameFarsiCol = Temps.V644 });
            res.Add(new IntializeGrid { NameEnglishCol = Temps.V652, NameFarsiCol = Temps.V668 });
            res.Add(new IntializeGrid { NameEnglishCol = Temps.V684, NameFarsiCol = Temps.V700 });

            res.Add(new IntializeGrid { NameEnglishCol = Temps.V128, NameFarsiCol = Temps.V152 });
            res.Add(new IntializeGrid { NameEnglishCol = Temps.V714, NameFarsiCol = Temps.V726 });
            res.Add(new IntializeGrid { NameEnglishCol = Temps.V756, NameFarsiCol = Temps.V766 });

            res.Add(new IntializeGrid { NameEnglishCol = Temps.V156, NameFarsiCol = Temps.V162 });
            res.Add(new IntializeGrid { NameEnglishCol = Temps.V166, NameFarsiCol = Temps.V172 });

            res.Add(new IntializeGrid { NameEnglishCol = Temps.V790, NameFarsiCol = Temps.V810 });
            res.Add(new IntializeGrid { NameEnglishCol = Temps.V186, NameFarsiCol = Temps.V192 });
            res.Add(new IntializeGrid { NameEnglishCol = Temps.V196, NameFarsiCol = Temps.V202 });

            res.Add(new IntializeGrid { NameEnglishCol = Temps.V826, NameFarsiCol = Temps.V862 });
            res.Add(new IntializeGrid { NameEnglishCol = Temps.V900, NameFarsiCol = Temps.V932 });
            foreach (var item in res) { item.Width = 100; }
            return res;
        }

        //********   بخش ثبت و بروز رسانی فرم
        public bool Add(Page entity, HesabdariDBDataContext db)
        {
            CheckFormField(entity, FormActionType.AddNew, db);
            // Set after validation and overriding whatever the caller passed, so this class only
            // writes FAQ rows.
            entity.Dom_ID_RowType = (int)PageRowType.Faq;

            // GetValueOrDefault turns a null status into 0, so null and non-positive statuses both
            // fall back to Publish.
            if (entity.Dom_ID_Status.GetValueOrDefault() <= 0)
                entity.Dom_ID_Status = (int)(DomainProperty.PublishStatus.Publish);

            // Any ID of zero or below is replaced by FindFreeID. A positive ID is kept only if no
            // record exists with it; otherwise a duplicate-code message is thrown.
            if (entity.ID <= 0)
                entity.ID = FindFreeID(db);
            else
            {
                if (Exists(entity.ID, db))
                {
                    res.FarsiMessage = FarsiMessages.CodeTekrariAst;
                    throw new HiException(res);
                }
            }

            // A missing or non-positive Mat_ID gets a new LearningCommunityQuestion matter. It is
            // created for the current user's FC_ID and Pro_ID_VahedMali in the same data context,
            // and its ID is stored on the page.
            if (entity.Mat_ID.GetValueOrDefault() <= 0)
            {
                var matterBll = new MatterBll(CurrentUser);
                entity.Mat_ID = matterBll.Add(CurrentUser.Current.FC_ID, CurrentUser.Current.Pro_ID_VahedMali, MatterType.LearningCommunityQuestion, db).ID;
            }

            // Unlike EducationBll, these stamps overwrite any values the caller set, with no check
            // for existing ones.
            entity.TarikhSabt = PersianNowDate.NowInt();
            entity.SaatSabt =  PersianNowDate.NowTimeInt();
            entity.Kar_ID_Creator = CurrentUser.ID;

            faqDal.Add(entity, db);
            res.FarsiMessage = FarsiMessages.RecordAdded;

            return true;
        }


        public bool Update(Page entity, HesabdariDBDataContext db)
        {
            CheckFormField(entity, FormActionType.Edit, db);
            entity.Dom_ID_RowType = (int)PageRowType.Faq;

            if (entity.Dom_ID_Status.GetValueOrDefault() <= 0)
                entity.Dom_ID_Status = (int)(DomainProperty.PublishStatus.Publish);

            if (Exists(entity.ID, db) == false)
            {
                res.FarsiMessage = FarsiMessages.NoRecordFound;
                throw new HiException(res);
            }

            // Update overwrites the registration date, time and Kar_ID_Creator with the editing
            // user's values. After an edit they therefore describe the latest save, not the first
            // one.
            entity.TarikhSabt = PersianNowDate.NowInt();
            entity.SaatSabt = (int)PersianNowDate.NowTimeInt();
            entity.Kar_ID_Creator = CurrentUser.ID;

            faqDal.Update(entity, db);
            res.FarsiMessage = FarsiMessages.RecordUpdated;
            return true;
        }

        //*********   بخش بررسی مقادیر مورد نیاز برای اعمال در دیتابس   *****
        public bool CheckFormField(Page entity, FormActionType actionType, HesabdariDBDataContext db)
        {
            if (entity == null)
            {
                res.FarsiMessage = Temps.V384;
                res.EnglishMessage = Temps.V440;
                throw new HiException(res);
            }

            if (Types.IsNull(entity.Title))
            {
                res.FarsiMessage = FarsiMessages.AlrifenVaredNashode;
                throw new HiException(res);
            }
            if (Types.IsNull(entity.Name))
            {
                res.FarsiMessage = Temps.V946;
                throw new HiException(res);
            }

            // Name is normalized in place during validation: it is trimmed, lower-cased and has
            // one substring replaced. Add and Update both store this normalized form.
            entity.Name = entity.Name.Trim().ToLower().Replace(Temps.V958, Temps.V964);

            // Pro_ID must be positive; a null value counts as 0 and is rejected.
            if (entity.Pro_ID.GetValueOrDefault() <= 0)
            {
                res.FarsiMessage = Temps.V976;
                throw new HiException(res);
            }
            if (Types.IsNull(entity.Cta))
            {
                res.FarsiMessage = Temps.V1004;
                throw new HiException(res);
            }
            if (Types.IsNull(entity.Body))
            {
                res.FarsiMessage = Temps.V572;
                throw new HiException(res);
            }

            // The date is checked as an integer, and a null Tarikh is tested as 0.
            if (PersianNowDate.IsValidDate(entity.Tarikh.GetValueOrDefault()) == false)
            {
                res.FarsiMessage = Temps.V1012;
                throw new HiException(res);
            }

            return true;
        }

        /// <summary>
        /// Takes a SqlConnection supplied by the caller and passes it straight to FaqDal.
        /// </summary>
        public List<models.FaqView> GetAllView(SqlConnection cnn)
        {
            return faqDal.GetAllView(cnn);
        }
    }
}
