/*
 * Manages permission records that give either a user or a role one kind of access, and passes them
 * to the data layer after checks. Add and Update run the same sequence. CheckFormField validates
 * the record. A duplicate lookup by user or by role follows. DateAndTimeFiller then stamps the
 * creator and time and clears fields that the permission kind does not use, and only after that is
 * the dal called. Failures set a message on the inherited res object and throw HiException, and
 * most successful writes leave a message there too. Type lookups try user-level records first and
 * fall back to role-level ones, while admin users are turned into id -1 before the organisation
 * and viewer-list queries.
 */
using ALSARIA.Authentication_BLL;
using ALSARIA.Entity;
using ALSARIA.EntityView;
using ALSARIA.Enums;
using ALSARIA.Users_BLL.models;
using ALSARIA.Users_DAL;
using ALSARIA.Utility;
using ALSARIA.WorkflowManagement_BLL;
using System.Data.SqlClient;
using System.Collections.Generic;
using System.Linq;

namespace ALSARIA.Users_BLL
{
    /// <summary>
    /// Business layer for KarbarPermission. Its result messages go through the res object inherited
    /// from the base class.
    /// </summary>
    public class KarbarPermissionBll : BaseClassBLL<KarbarPermission>
    {
        /// <summary>
        /// Created once in the constructor. Every read and write in this class goes through it.
        /// </summary>
        KarbarPermissionDal dal;

        public KarbarPermissionBll(CurrentUserView currentUser)
            : base(currentUser)
        {
            dal = new KarbarPermissionDal();
        }

        /// <summary>
        /// Builds the grid column list, pairing each English column name with its Farsi header.
        /// Only TarikhSabt gets a display format, ShamsiDateTime.
        /// </summary>
        public List<IntializeGrid> Init()
        {
            List<IntializeGrid> list = new List<IntializeGrid>();
            list.Add(new IntializeGrid { NameEnglishCol = "ID", NameFarsiCol = "شماره" });
            list.Add(new IntializeGrid { NameEnglishCol = "Dom_ID_RowTypeTitle", NameFarsiCol = "نوع مجوز", IsPercentWidth = true });
            list.Add(new IntializeGrid { NameEnglishCol = "Kar_ID_Title", NameFarsiCol = "قابل مشاهده برای" });
            list.Add(new IntializeGrid { NameEnglishCol = "Dom_ID_Effect_Title", NameFarsiCol = "اثر بر نمایش اطلاعات", IsPercentWidth = true });
            list.Add(new IntializeGrid { NameEnglishCol = "Kar_ID_CreatorTitle", NameFarsiCol = "ثبت کننده" });
            list.Add(new IntializeGrid { NameEnglishCol = "Column6", NameFarsiCol = "Column6" });
            list.Add(new IntializeGrid { NameEnglishCol = "TarikhSabt", NameFarsiCol = "تاریخ ثبت", ColumnFormat = "ShamsiDateTime" });
            list.Add(new IntializeGrid { NameEnglishCol = "Column8", NameFarsiCol = "Column8" });

            // The width is set after construction, so all eight columns share 100, including the
            // two flagged IsPercentWidth.
            foreach (IntializeGrid item in list) item.Width = 100;

            return list;
        }

        public bool Exists(int id, HesabdariDBDataContext db)
        {
            return dal.Exists(id, db);
        }

        public List<KarbarPermission> GetAll(int karId, HesabdariDBDataContext db)
        {
            AuthenticationBll authenticationBll = new AuthenticationBll(CurrentUser);
            return dal.GetAll(karId, db);
        }

        /// <summary>
        /// Same as GetAllView but goes through the data context and always passes 0 as the role id.
        /// </summary>
        private List<KarbarPermissionView> GetAllView_old(int karId, KarbarPermissionType? type, HesabdariDBDataContext db)
        {
            int int_Type = 0;
            if (type != null)
            {
                int_Type = (int)type;
            }

            List<KarbarPermissionView> res = dal.GetAllView_old(karId, 0, int_Type, db);

            foreach (var item in res)
            {
                if (item.Dom_ID_RowType == (int)KarbarPermissionType.Organization_ListForTurn)
                {
                    if (item.Value?.Trim().Length > 0)
                    {
                        List<string> _ids = item.Value.Split(",").ToList();
                        item.Value = "مجموعه - " + _ids.Count.ToString();
                    }
                }
            }
            return res;
        }

        /// <summary>
        /// A null type is sent to the dal as 0. For Organization_ListForTurn rows, the stored
        /// comma-separated Value is replaced by a label plus its item count, so "12,15,20" becomes
        /// "مجموعه - 3".
        /// </summary>
        public List<KarbarPermissionView> GetAllView(int karId, int rolId, KarbarPermissionType? type, SqlConnection cnn)
        {
            int int_Type = 0;
            if (type != null)
            {
                int_Type = (int)type;
            }

            List<KarbarPermissionView> res = dal.GetAllView(karId, rolId, int_Type, cnn);

            foreach (var item in res)
            {
                if (item.Dom_ID_RowType == (int)KarbarPermissionType.Organization_ListForTurn)
                {
                    // With a null Value the null-conditional gives null, and null > 0 is false, so
                    // null and whitespace-only values are left as they are.
                    if (item.Value?.Trim().Length > 0)
                    {
                        // Split keeps empty segments, so "12,,15" counts 3 and "12," counts 2.
                        List<string> _ids = item.Value.Split(",").ToList();
                        item.Value = "مجموعه - " + _ids.Count.ToString();
                    }
                }
            }

            return res;
        }

        public KarbarPermission GetByID(int id, HesabdariDBDataContext db)
        {
            return dal.GetByID(id, db);
        }

        /// <summary>
        /// Batch insert. It first calls the users-management activation check, and a null or empty
        /// list is rejected. Each entity is then validated, duplicate-checked, stamped and given an
        /// ID. Only when every entity has passed are they all handed to the dal in one call, so a
        /// throw on any item happens before anything is written here.
        /// </summary>
        public bool Add(List<KarbarPermission> lst, HesabdariDBDataContext db)
        {
            SystemActivationBll actBll = new SystemActivationBll(CurrentUser);
            actBll.IsActiveUsersManagementSystem(db);

            AuthenticationBll authenticationBll = new AuthenticationBll(CurrentUser);

            if (lst == null || !lst.Any())
            {
                res.FarsiMessage = "لیست ارجاعات ارسالی خالی می باشد";
                throw new HiException(res);
            }

            int index = 0;
            foreach (KarbarPermission entity in lst)
            {
                // After this passes, exactly one of Kar_ID and Rol_ID is positive, so only one of
                // the two duplicate checks below runs.
                CheckFormField(entity, false);

                if (entity.Kar_ID > 0)
                {
                    // Null key fields reach the dal as 0. The entity's ID is passed at this point,
                    // before the line that assigns a new ID.
                    if (dal.ExistsByKar_ID(entity.Dom_ID_RowType, entity.Kar_ID.GetValueOrDefault(), entity.Pro_ID.GetValueOrDefault(), entity.Kar_ID_View.GetValueOrDefault(), entity.Dom_ID.GetValueOrDefault(), entity.Kal_ID.GetValueOrDefault(), entity.ID, db))
                    {
                        res.FarsiMessage = "این شماره کاربری قبلا برای همین فرم و همین اطلاعات اختصاص داده شده و امکان صدور مجوز جدید برای دو بار وجود ندارد";
                        throw new HiException(res);
                    }
                }

                if (entity.Rol_ID > 0)
                {
                    if (dal.ExistsByRol_ID(entity.Dom_ID_RowType, entity.Rol_ID.GetValueOrDefault(), entity.Pro_ID.GetValueOrDefault(), entity.Kar_ID_View.GetValueOrDefault(), entity.Dom_ID.GetValueOrDefault(), entity.Kal_ID.GetValueOrDefault(), entity.ID, db))
                    {
                        res.FarsiMessage = "این شماره کاربری قبلا برای همین فرم و همین اطلاعات اختصاص داده شده و امکان صدور مجوز جدید برای دو بار وجود ندارد";
                        throw new HiException(res);
                    }
                }

                DateAndTimeFiller(entity);

                // A caller-supplied ID is always replaced here. The offset keeps IDs distinct
                // within the batch: if FindFreeID returns 50 each time, three entities get 50, 51
                // and 52.
                entity.ID = dal.FindFreeID(db) + index;
                index++;
            }

            dal.Add(lst, db);

            res.FarsiMessage = "مجوز جدید با موفقیت ثبت گردید";
            return true;
        }

        /// <summary>
        /// Single insert. It validates and duplicate-checks like the batch path, then keeps a
        /// non-zero ID only if no record already uses it.
        /// </summary>
        public bool Add(KarbarPermission entity, HesabdariDBDataContext db)
        {
            AuthenticationBll authenticationBll = new AuthenticationBll(CurrentUser);

            CheckFormField(entity, false);

            if (entity.Kar_ID > 0)
            {
                if (dal.ExistsByKar_ID(entity.Dom_ID_RowType, entity.Kar_ID.GetValueOrDefault(), entity.Pro_ID.GetValueOrDefault(), entity.Kar_ID_View.GetValueOrDefault(), entity.Dom_ID.GetValueOrDefault(), entity.Kal_ID.GetValueOrDefault(), entity.ID, db))
                {
                    res.FarsiMessage = "این شماره کاربری قبلا برای همین فرم و همین اطلاعات اختصاص داده شده و امکان صدور مجوز جدید برای دو بار وجود ندارد";
                    throw new HiException(res);
                }
            }

            if (entity.Rol_ID > 0)
            {
                if (dal.ExistsByRol_ID(entity.Dom_ID_RowType, entity.Rol_ID.GetValueOrDefault(), entity.Pro_ID.GetValueOrDefault(), entity.Kar_ID_View.GetValueOrDefault(), entity.Dom_ID.GetValueOrDefault(), entity.Kal_ID.GetValueOrDefault(), entity.ID, db))
                {
                    res.FarsiMessage = "این شماره کاربری قبلا برای همین فرم و همین اطلاعات اختصاص داده شده و امکان صدور مجوز جدید برای دو بار وجود ندارد";
                    throw new HiException(res);
                }
            }

            // An ID of 0 means "assign one". Any other value is kept as given and checked for
            // collision.
            if (entity.ID == 0)
            {
                entity.ID = dal.FindFreeID(db);
            }
            else
            {
                if (dal.Exists(entity.ID, db))
                {
                    res.FarsiMessage = FarsiMessages.CodeTekrariAst;
                    throw new HiException(res);
                }
            }

            DateAndTimeFiller(entity);

            dal.Add(entity, db);
            res.FarsiMessage = "مجوز جدید با موفقیت ثبت گردید";
            return true;
        }

        /// <summary>
        /// Stamps the current user as creator along with the Persian date and time. It then nulls
        /// the columns that do not belong to the permission kind. For example, Organization keeps
        /// Dom_ID and clears Pro_ID, Value, Kar_ID_View and Kal_ID. It runs after CheckFormField,
        /// and each branch keeps the field that kind was validated on, such as Pro_ID for Education
        /// and Value for PrsWarehouse. Kar_ID and Rol_ID are never touched.
        /// </summary>
        private void DateAndTimeFiller(KarbarPermission entity)
        {
            entity.Kar_ID_Creator = CurrentUser.ID;
            entity.TarikhSabt = PersianNowDate.NowInt();
            entity.SaatSabt = (int)PersianNowDate.NowTimeInt();
            if (entity.Dom_ID_RowType == (int)KarbarPermissionType.Education)
            {
                entity.Dom_ID = null;
                entity.Value = null;
                entity.Kar_ID_View = null;
                entity.Kal_ID = null;
            }
            else if (entity.Dom_ID_RowType == (int)KarbarPermissionType.Organization)
            {
                entity.Pro_ID = null;
                entity.Value = null;
                entity.Kar_ID_View = null;
                entity.Kal_ID = null;
            }
            else if (entity.Dom_ID_RowType == (int)KarbarPermissionType.Organization_OutSide)
            {
                entity.Pro_ID = null;
                entity.Value = null;
                entity.Kar_ID_View = null;
                entity.Kal_ID = null;
            }
            else if (entity.Dom_ID_RowType == (int)KarbarPermissionType.PrsOutSide)
            {
                entity.Pro_ID = null;
                entity.Value = null;
                entity.Dom_ID = null;
                entity.Kal_ID = null;
            }
            else if (entity.Dom_ID_RowType == (int)KarbarPermissionType.Organization_Amount)
            {
                entity.Pro_ID = null;
                entity.Dom_ID = null;
                entity.Kar_ID_View = null;
                entity.Kal_ID = null;
            }
            else if (entity.Dom_ID_RowType == (int)KarbarPermissionType.Organization_ListForTurn)
            {
                entity.Pro_ID = null;
                entity.Dom_ID = null;
                entity.Kar_ID_View = null;
            }
            else if (entity.Dom_ID_RowType == (int)KarbarPermissionType.PrsWarehouse)
            {
                entity.Pro_ID = null;
                entity.Dom_ID = null;
                entity.Kar_ID_View = null;
            }
            else if (entity.Dom_ID_RowType == (int)KarbarPermissionType.Project)
            {
                entity.Pro_ID = null;
                entity.Dom_ID = null;
                entity.Kar_ID_View = null;
            }
        }

        /// <summary>
        /// The order is validation, existence, duplicate check, restamp, then save. A missing
        /// record gives NoRecordFound before any duplicate lookup.
        /// </summary>
        public bool Update(KarbarPermission entity, HesabdariDBDataContext db)
        {
            CheckFormField(entity, true);

            if (!dal.Exists(entity.ID, db))
            {
                res.FarsiMessage = FarsiMessages.NoRecordFound;
                throw new HiException(res);
            }

            if (entity.Kar_ID > 0)
            {
                if (dal.ExistsByKar_ID(entity.Dom_ID_RowType, entity.Kar_ID.GetValueOrDefault(), entity.Pro_ID.GetValueOrDefault(), entity.Kar_ID_View.GetValueOrDefault(), entity.Dom_ID.GetValueOrDefault(), entity.Kal_ID.GetValueOrDefault(), entity.ID, db))
                {
                    res.FarsiMessage = "این شماره کاربری قبلا برای همین فرم و همین اطلاعات اختصاص داده شده و امکان صدور مجوز جدید برای دو بار وجود ندارد";
                    throw new HiException(res);
                }
            }

            if (entity.Rol_ID > 0)
            {
                if (dal.ExistsByRol_ID(entity.Dom_ID_RowType, entity.Rol_ID.GetValueOrDefault(), entity.Pro_ID.GetValueOrDefault(), entity.Kar_ID_View.GetValueOrDefault(), entity.Dom_ID.GetValueOrDefault(), entity.Kal_ID.GetValueOrDefault(), entity.ID, db))
                {
                    res.FarsiMessage = "این شماره کاربری قبلا برای همین فرم و همین اطلاعات اختصاص داده شده و امکان صدور مجوز جدید برای دو بار وجود ندارد";
                    throw new HiException(res);
                }
            }

            // Update also goes through the filler, so Kar_ID_Creator, TarikhSabt and SaatSabt are
            // overwritten with the editing user and the current time.
            DateAndTimeFiller(entity);

            dal.Update(entity, db);
            res.FarsiMessage = FarsiMessages.RecordUpdated;
            return true;
        }

        public bool Delete(int id, HesabdariDBDataContext db)
        {
            // The existence check turns a missing id into NoRecordFound instead of reaching the
            // dal.
            if (!dal.Exists(id, db))
            {
                res.FarsiMessage = FarsiMessages.NoRecordFound;
                throw new HiException(res);
            }

            dal.Delete(id, db);
            res.FarsiMessage = FarsiMessages.RecordDeleted;
            return true;
        }

        /// <summary>
        /// Deletes by user, kind and organisation id with no existence check. RecordDeleted is set
        /// whatever the dal removes.
        /// </summary>
        public bool DeleteByOrg_ID(int userId, KarbarPermissionType rowType, int orgId, HesabdariDBDataContext db)
        {
            dal.DeleteByOrg_ID(userId, rowType, orgId, db);
            res.FarsiMessage = FarsiMessages.RecordDeleted;
            return true;
        }

        public List<int> GetOrganizationUnitOfCurrentUser(HesabdariDBDataContext db)
        {
            // اگر مدیر سازمان بود مجوز بقیه واحد ها را برای وی صادر مینمایند

            int karId = CurrentUser.ID;
            // A value that is not true keeps the user's own id. An admin is sent as -1.
            if (CurrentUser.IsAdmin == true)
            {
                karId = -1;
            }

            return dal.GetOrganizationUnitByUserId(karId, db);
        }

        /// <summary>
        /// Decides by the admin flag of the user looked up through KarbarBll, not by the current
        /// user's flag.
        /// </summary>
        public List<int> GetOrganizationUnitByUserId(int karId, HesabdariDBDataContext db)
        {
            // اگر مدیر سازمان بود مجوز بقیه واحد ها را برای وی صادر مینمایند

            Karbar karbar1 = new KarbarBll(CurrentUser).GetByID(karId, db);

            if (karbar1.IsAdmin == true)
            {
                karId = -1;
            }

            return dal.GetOrganizationUnitByUserId(karId, db);
        }

        /// <summary>
        /// Same admin-to-minus-one mapping as GetOrganizationUnitOfCurrentUser, but returns the
        /// viewer list from GetKarbarViewByUserId.
        /// </summary>
        public List<int> GetKarbarViewOfCurrentUser(HesabdariDBDataContext db)
        {
            // اگر مدیر سازمان بود مجوز بقیه واحد ها را برای وی صادر مینمایند

            int karId = CurrentUser.ID;
            if (CurrentUser.IsAdmin == true)
            {
                karId = -1;
            }

            return dal.GetKarbarViewByUserId(karId, db);
        }
        /// <summary>
        /// Uses the admin flag of the looked-up user, as GetOrganizationUnitByUserId does.
        /// </summary>
        public List<int> GetKarbarViewByUserId(int karId, HesabdariDBDataContext db)
        {
            // اگر مدیر سازمان بود مجوز بقیه واحد ها را برای وی صادر مینمایند

            Karbar karbar1 = new KarbarBll(CurrentUser).GetByID(karId, db);

            if (karbar1.IsAdmin == true)
            {
                karId = -1;
            }

            return dal.GetKarbarViewByUserId(karId, db);
        }

        /// <summary>
        /// Shorthand that passes 0 as kalId.
        /// </summary>
        public KarbarPermission GetByType(int karId, KarbarPermissionType type, HesabdariDBDataContext db)
        {
            return GetByType(karId, type, 0, db);
        }
        /// <summary>
        /// A record stored directly for the user wins. Only when none is found is the role-level
        /// record searched. Null comes back when neither exists.
        /// </summary>
        public KarbarPermission GetByType(int karId, KarbarPermissionType type, int kalId, HesabdariDBDataContext db)
        {
            var res = dal.GetByType(karId, type, kalId, db);

            if (res == null)
            {
                res = dal.GetByTypeInRolePermission(karId, type, kalId, db);
            }

            return res;
        }
        /// <summary>
        /// Connection-based twin of the data-context overload, with kalId 0.
        /// </summary>
        public KarbarPermission GetByType(int karId, KarbarPermissionType type, SqlConnection cnn)
        {
            return GetByType(karId, type, 0, cnn);
        }

        /// <summary>
        /// Same user-first, then role fallback order as the data-context version.
        /// </summary>
        public KarbarPermission GetByType(int karId, KarbarPermissionType type, int kalId, SqlConnection cnn)
        {
            var res = dal.GetByType(karId, type, kalId, cnn);

            if (res == null)
            {
                res = dal.GetByTypeInRolePermission(karId, type, kalId, cnn);
            }

            return res;
        }

        /// <summary>
        /// Returns true or throws. The rules are: the entity is not null, exactly one of user and
        /// role is positive, and Dom_ID_RowType is one of the eight handled kinds, each with its
        /// own required field. For example, Kar_ID 5 with Rol_ID 3 fails the second check, and
        /// Kar_ID null with Rol_ID 0 fails the first.
        /// </summary>
        public bool CheckFormField(KarbarPermission entity, bool forEdit)
        {
            if (entity == null)
            {
                res.FarsiMessage = "مجوز دسترسی یافت نشد";
                throw new HiException(res);
            }

            // GetValueOrDefault turns null into 0, so null and non-positive ids count as empty
            // alike.
            if (entity.Kar_ID.GetValueOrDefault() <= 0 && entity.Rol_ID.GetValueOrDefault() <= 0)
            {
                res.FarsiMessage = "حداقل بایستی یکی از موارد کاربر یا نقش باید پر شود";
                throw new HiException(res);
            }

            // A lifted comparison with null is false, so a null id never counts as filled here.
            if (entity.Kar_ID > 0 && entity.Rol_ID > 0)
            {
                res.FarsiMessage = "بایستی یکی از مواردی که کاربر یا نقش هستند باید خالی بماند";
                throw new HiException(res);
            }

            if (entity.Dom_ID_RowType <= 0)
            {
                res.FarsiMessage = "نوع مجوز یافت نشد";
                throw new HiException(res);
            }

            if (entity.Dom_ID_RowType == (int)KarbarPermissionType.Education)
            {
                if (entity.Pro_ID == null || entity.Pro_ID <= 0)
                {
                    res.FarsiMessage = "شماره پروژه صادر کننده فیش حقوقی یافت نشد";
                    throw new HiException(res);
                }
            }
            else if (entity.Dom_ID_RowType == (int)KarbarPermissionType.Organization)
            {
                if (entity.Dom_ID == null || entity.Dom_ID <= 0)
                {
                    res.FarsiMessage = "شماره سازمان صادر کننده فیش حقوقی یافت نشد";
                    throw new HiException(res);
                }
            }
            else if (entity.Dom_ID_RowType == (int)KarbarPermissionType.PrsOutSide)
            {
                if (entity.Kar_ID_View == null || entity.Kar_ID_View <= 0)
                {
                    res.FarsiMessage = "شماره واحد سازمانی، قابل مشاهده برای یافت نشد";
                    throw new HiException(res);
                }
            }
            else if (entity.Dom_ID_RowType == (int)KarbarPermissionType.Organization_Amount)
            {
                // IsNullOrEmpty guards the Trim call against null. The Trim length catches values
                // that are only spaces.
                if (string.IsNullOrEmpty(entity.Value) || entity.Value.Trim().Length <= 0)
                {
                    res.FarsiMessage = "مقدار لیست شماره واحد های سازمانی مورد نظر یافت نشد";
                    throw new HiException(res);
                }
            }
            else if (entity.Dom_ID_RowType == (int)KarbarPermissionType.Organization_OutSide)
            {
                if (entity.Dom_ID == null || entity.Dom_ID <= 0)
                {
                    res.FarsiMessage = "کاربر خارج سازمان مورد نظر یافت نشد";
                    throw new HiException(res);
                }
            }
            else if (entity.Dom_ID_RowType == (int)KarbarPermissionType.Organization_ListForTurn)
            {
                if (string.IsNullOrEmpty(entity.Value) || entity.Value.Trim().Length <= 0)
                {
                    res.FarsiMessage = "لیست خارج سازمان انتخابی مورد نظر یافت نشد";
                    throw new HiException(res);
                }
            }
            else if (entity.Dom_ID_RowType == (int)KarbarPermissionType.PrsWarehouse)
            {
                if (entity.Value == null || Types.ToDouble(entity.Value) <= 0)
                {
                    res.FarsiMessage = "درصد حق دسترسی انبار یافت نشد";
                    throw new HiException(res);
                }
            }
            else if (entity.Dom_ID_RowType == (int)KarbarPermissionType.Project)
            {
                if (entity.Value == null || Types.ToDouble(entity.Value) <= 0)
                {
                    res.FarsiMessage = "درصد سودی که به پروژه ها تخصیص خواهد یافت یافت نشد";
                    throw new HiException(res);
                }
            }
            else
            {
                res.FarsiMessage = "نوع مجوز یافت نشد";
                throw new HiException(res);
            }

            return true;
        }
    }
}
