/*
 * Validates and saves help pages of the News row type and builds the column list for their grid.
 * Add and Update run CheckFormField first, which throws HiException at the first missing or
 * invalid field and normalizes Name. They then force the News row type, default the status, and
 * stamp save date, time and creator before passing the entity to NewsDal. Existence checks and ID
 * allocation are inherited from PageBll, and grid data comes from NewsDal over a SqlConnection.
 */
using ALSARIA.Entity;
using ALSARIA.Enums;
using ALSARIA.EntityView;
using ALSARIA.WorkflowManagement_BLL;
using System.Collections.Generic;
using ALSARIA.Utility;
using System.Data.SqlClient;
using ALSARIA.Help_BLL.models;

namespace ALSARIA.Help_BLL
{
    /// <summary>
    /// Add, Update and CheckFormField hide rather than override the PageBll members, so which
    /// version runs depends on the reference type the caller holds.
    /// </summary>
    public class NewsBll : PageBll
    {
        /// <summary>
        /// Performs this type's inserts, updates and view reads; the base class keeps a separate
        /// PageDal for existence and ID queries.
        /// </summary>
        NewsDal dalNews;
        /// <summary>
        /// PageRowType.News given to the base scopes the inherited name lookups to news rows.
        /// </summary>
        public NewsBll(CurrentUserView currentUser)
            : base(currentUser, PageRowType.News)
        {
            dalNews=new NewsDal();
        }

        /// <summary>
        /// Builds the same thirteen key and header pairs as the new-features grid, then sets every
        /// width to 100 in one loop.
        /// </summary>
        public List<IntializeGrid> Init()
        {
            var intializeGrid = new List<IntializeGrid>();
            intializeGrid.Add(new IntializeGrid { NameEnglishCol = "Status", NameFarsiCol = "Status" });
            intializeGrid.Add(new IntializeGrid { NameEnglishCol = "ShortName", NameFarsiCol = "نام مختصر" });
            intializeGrid.Add(new IntializeGrid { NameEnglishCol = "Region", NameFarsiCol = "مورد" });
            intializeGrid.Add(new IntializeGrid { NameEnglishCol = "LongName", NameFarsiCol = "نام کامل" });
            intializeGrid.Add(new IntializeGrid { NameEnglishCol = "Represent Info", NameFarsiCol = "شماره معرفی" });
            intializeGrid.Add(new IntializeGrid { NameEnglishCol = "ApproveDate", NameFarsiCol = "تاریخ تصویب" });
            intializeGrid.Add(new IntializeGrid { NameEnglishCol = "RequestingAuthority", NameFarsiCol = "مرجع تصویب" });
            intializeGrid.Add(new IntializeGrid { NameEnglishCol = "SignDate", NameFarsiCol = "تاریخ امضاء و تنفیذ" });
            intializeGrid.Add(new IntializeGrid { NameEnglishCol = "InternalRegulationPublicationDate", NameFarsiCol = "تاریخ اعتبار آغاز به کار" });
            intializeGrid.Add(new IntializeGrid { NameEnglishCol = "ExpireDate", NameFarsiCol = "تاریخ نسخ آیین نامه / شماره کارگروه" });
            intializeGrid.Add(new IntializeGrid { NameEnglishCol = "PublicationVersion", NameFarsiCol = "نسخه" });
            intializeGrid.Add(new IntializeGrid { NameEnglishCol = "Form", NameFarsiCol = "شکل سازمان" });
            intializeGrid.Add(new IntializeGrid { NameEnglishCol = "currentOrganizationalForm", NameFarsiCol = "شکل سازمان فعلى" });
            foreach (var item in intializeGrid)
            {
                item.Width = 100;
            }

            return intializeGrid;
        }

        public bool Add(ALSARIA.Entity.Page entity, HesabdariDBDataContext db)
        {
            // Validating before any other step means a failed check throws before an ID is taken
            // or a Matter is created.
            CheckFormField(entity, FormActionType.Add, db);
            entity.Dom_ID_RowType = (int)PageRowType.News;
            if (entity.Dom_ID_Status == null || entity.Dom_ID_Status <= 0)
            {
                entity.Dom_ID_Status = 100;
            }
            // ID <= 0 means allocate, using FindFreeID from the base. A positive ID is accepted
            // only if unused; e.g. ID 15 when row 15 already exists throws the duplicate-code
            // message.
            if (entity.ID <= 0)
            {
                entity.ID = FindFreeID(db);
            }
            else
            {
                if (Exists(entity.ID, db))
                {
                    res.FarsiMessage = FarsiMessages.CodeTekrariAst;
                    throw new HiException(res);
                }
            }
            // A page without a Matter gets a new MatterType.News matter for the current user's
            // FC_ID and Pro_ID_VahedMali. It is created in the same db context before the page
            // insert.
            if (entity.Mat_ID == null || entity.Mat_ID <= 0)
            {
                var matbll = new MatterBll(CurrentUser);
                entity.Mat_ID = matbll.Add(CurrentUser.Current.FC_ID, CurrentUser.Current.Pro_ID_VahedMali, MatterType.News, db).ID;
            }
            // Save date, time and creator always come from the clock and CurrentUser, not from the
            // incoming entity.
            entity.TarikhSabt = PersianNowDate.NowInt();
            entity.SaatSabt = (int)PersianNowDate.NowTimeInt();
            entity.Kar_ID_Creator = CurrentUser.ID;
            dalNews.Add(entity,db);
            res.FarsiMessage = FarsiMessages.RecordAdded;

            return true;
        }

        /// <summary>
        /// Requires an existing ID, otherwise throws the no-record message; no Matter is created,
        /// and the name-uniqueness check in PageBll.Update is not run here.
        /// </summary>
        public bool Update(Page entity, HesabdariDBDataContext db)
        {
            CheckFormField(entity, FormActionType.Update, db);
            entity.Dom_ID_RowType = (int)PageRowType.News;
            if (entity.Dom_ID_Status == null || entity.Dom_ID_Status <= 0)
            {
                entity.Dom_ID_Status = 100;
            }
            if (!Exists(entity.ID, db))
            {
                res.FarsiMessage = FarsiMessages.NoRecordFound;
                throw new HiException(res);
            }
            entity.TarikhSabt = PersianNowDate.NowInt();
            entity.SaatSabt = (int)PersianNowDate.NowTimeInt();
            entity.Kar_ID_Creator = CurrentUser.ID;

            dalNews.Update(entity, db);
            res.FarsiMessage = FarsiMessages.RecordUpdated;
            return true;
        }

        /// <summary>
        /// Checks fields in the same order as the new-features check, except that a positive Pro_ID
        /// is required instead of SubTitle. The first failing rule sets res and throws, and a full
        /// pass returns true.
        /// </summary>
        public bool CheckFormField(Page entity, FormActionType actionType, HesabdariDBDataContext db)
        {

            if (entity == null)
            {
                res.FarsiMessage = "اطلاعات خالی است";
                res.EnglishMessage = "object is null";
                throw new HiException(res);
            }

            if (Utility.Types.IsNull(entity.Title))
            {
                res.FarsiMessage = FarsiMessages.AlrifenVaredNashode;
                throw new HiException(res);
            }

            if (Utility.Types.IsNull(entity.Name))
            {
                res.FarsiMessage = "نام مختصر ورودی استاندارد سازمان نمونه، حوزه تحت اشراف و یا نام مختصر شرکت اصلاح نشده است";
                throw new HiException(res);
            }
            else
            {
                // Removes surrounding whitespace, lowercases and deletes inner spaces, so "Daily
                // News" is saved as "dailynews".
                entity.Name = entity.Name.Trim().ToLower().Replace(" ", "");
            }

            // Pro_ID must be present and positive; null, 0 or a negative value is rejected.
            if (entity.Pro_ID == null || entity.Pro_ID <= 0)
            {
                res.FarsiMessage = "محل درج خبر انتخاب نشده است";
                throw new HiException(res);
            }

            if (Utility.Types.IsNull(entity.Cta))
            {
                res.FarsiMessage = "پست الکترونیکی رابط کاری قوانین فعالیتها وارد نشده است";
                throw new HiException(res);
            }

            if (Utility.Types.IsNull(entity.Body))
            {
                res.FarsiMessage = "بخش خصوصی مورد نظر تعیین نشده است";
                throw new HiException(res);
            }

            // GetValueOrDefault maps a null Tarikh to 0 before validation.
            if (!PersianNowDate.IsValidDate(entity.Tarikh.GetValueOrDefault()))
            {
                res.FarsiMessage = "تاریخ نادرست است";
                throw new HiException(res);
            }
            return true;
        }

        /// <summary>
        /// Grid reads bypass the data context and use the supplied SqlConnection.
        /// </summary>
        public List<NewsView> GetAllView(System.Data.SqlClient.SqlConnection cnn)
        {
            return dalNews.GetAllView(cnn);
        }

    }
}
