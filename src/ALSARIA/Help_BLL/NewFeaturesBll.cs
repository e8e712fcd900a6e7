/*
 * Validates and saves help pages of the NewFeatures row type and supplies the column definitions
 * for their grid. Add and Update both run CheckFormField first. It throws HiException at the first
 * missing or invalid field and normalizes Name in place. They then force the row type, default the
 * status, and stamp the save date, time and creator before handing the entity to NewFeaturesDal.
 * ID existence checks and free-ID allocation come from the PageBll base, while grid reads go
 * through GetAllView on a SqlConnection.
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
    /// Add, Update and CheckFormField are not overrides, so they hide the PageBll members of the
    /// same name; a caller holding a PageBll reference runs the base versions instead.
    /// </summary>
    public class NewFeaturesBll : PageBll
    {
        /// <summary>
        /// Handles this type's inserts, updates and grid reads; existence checks and ID allocation
        /// go through the base class's own PageDal.
        /// </summary>
        NewFeaturesDal bllNewFeaturesVaArzeshgozariView;

        /// <summary>
        /// Passing PageRowType.NewFeatures to the base fixes the row type used by inherited name
        /// lookups such as GetByName and ExistsName.
        /// </summary>
        public NewFeaturesBll(CurrentUserView currentUser)
            : base(currentUser, PageRowType.NewFeatures)
        {
            bllNewFeaturesVaArzeshgozariView = new NewFeaturesDal();
        }

        /// <summary>
        /// Returns thirteen column definitions, each pairing a field key with its header text; the
        /// loop then gives every column a width of 100, so a column added to the list gets that
        /// width too.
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

        public bool Add(Page entity, HesabdariDBDataContext db)
        {
            // Validation runs first, so a rejected entity throws before an ID is allocated or a
            // Matter is created; it also rewrites Name before the insert.
            CheckFormField(entity, FormActionType.Add, db);
            // The row type is forced whatever the caller sent, so this method only ever inserts
            // NewFeatures rows.
            entity.Dom_ID_RowType = (int)PageRowType.NewFeatures;
            // A null or non-positive status becomes 100; positive values pass through unchanged.
            if (entity.Dom_ID_Status == null || entity.Dom_ID_Status <= 0)
            {
                entity.Dom_ID_Status = 100;
            }
            // An ID of zero or below asks for a newly allocated one; a positive ID is kept only if
            // no row has it yet, otherwise the duplicate-code message is thrown.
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
            // When no Matter is linked, one is created with MatterType.NewFeatures for the current
            // user's FC_ID and Pro_ID_VahedMali on the same db context, and its ID is stored on
            // the page.
            if (entity.Mat_ID == null || entity.Mat_ID <= 0)
            {
                var matbll = new MatterBll(CurrentUser);
                entity.Mat_ID = matbll.Add(CurrentUser.Current.FC_ID, CurrentUser.Current.Pro_ID_VahedMali, MatterType.NewFeatures, db).ID;
            }
            // Save date, time and creator are stamped here from PersianNowDate and CurrentUser,
            // overriding any values the caller set.
            entity.TarikhSabt = PersianNowDate.NowInt();
            entity.SaatSabt = (int)PersianNowDate.NowTimeInt();
            entity.Kar_ID_Creator = CurrentUser.ID;
            bllNewFeaturesVaArzeshgozariView.Add(entity, db);
            res.FarsiMessage = FarsiMessages.RecordAdded;

            return true;
        }

        /// <summary>
        /// Needs the ID to exist already and neither allocates IDs nor creates a Matter; the
        /// name-uniqueness check that PageBll.Update performs is not run on this path.
        /// </summary>
        public bool Update(Page entity, HesabdariDBDataContext db)
        {
            CheckFormField(entity, FormActionType.Update, db);
            entity.Dom_ID_RowType = (int)PageRowType.NewFeatures;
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

            bllNewFeaturesVaArzeshgozariView.Update(entity, db);
            res.FarsiMessage = FarsiMessages.RecordUpdated;
            return true;
        }

        /// <summary>
        /// Checks fields in a fixed order and throws with the message for the first failure, so one
        /// call reports only one problem; it returns true only when every check passes.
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
                // Name is stored trimmed, lowercased and with every space removed, e.g. " New Menu
                // Item " becomes "newmenuitem", so names differing only in case or spaces end up
                // equal.
                entity.Name = entity.Name.Trim().ToLower().Replace(" ", "");
            }
            if (Utility.Types.IsNull(entity.SubTitle))
            {
                res.FarsiMessage = "قوانین و مقررات مستند فعالیت بدون نقص نمی باشد";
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

            // GetValueOrDefault turns a null Tarikh into 0 before IsValidDate runs, so a missing
            // date is judged exactly like the value 0.
            if (!PersianNowDate.IsValidDate(entity.Tarikh.GetValueOrDefault()))
            {
                res.FarsiMessage = "تاریخ نادرست است";
                throw new HiException(res);
            }
            return true;
        }

        /// <summary>
        /// Reads use the caller's SqlConnection rather than the HesabdariDBDataContext that the
        /// write methods take.
        /// </summary>
        public List<NewFeaturesView> GetAllView(System.Data.SqlClient.SqlConnection cnn)
        {
            return bllNewFeaturesVaArzeshgozariView.GetAllView(cnn);
        }
    }
}
