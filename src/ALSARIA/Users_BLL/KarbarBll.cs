/*
 * Business-layer operations for user accounts (Karbar). Each public method takes the caller's data
 * context and, where it applies, checks CurrentUser's rights through AuthenticationBll. It then
 * validates the input and hands the storage work to a KarbarDal created once per instance.
 * Failures fill the inherited res message object and throw HiException, so callers learn why from
 * the exception, not from a false return. Adding a user also creates a matter record through
 * MatterBll. Deleting a user first clears the user's settings, shortcuts, restrictions, sign-in
 * records and error rows, and only then removes the user row.
 */
using ALSARIA.Authentication_BLL;
using ALSARIA.Common_BLL;
using ALSARIA.EntityView;
using ALSARIA.Enums;
using ALSARIA.Users_BLL.models;
using ALSARIA.Utility;
using ALSARIA.WorkflowManagement_BLL;
using System;
using System.Collections.Generic;
using System.Linq;
using ALSARIA.Entity;
using ALSARIA.Users_DAL;

namespace ALSARIA.Users_BLL
{
    public class KarbarBll : BaseClassBLL<Karbar>
    {
        /// <summary>
        /// Data-access object built in the constructor and shared by every method of this instance;
        /// all persistence goes through it, using the context passed into each call.
        /// </summary>
        KarbarDal dal;
        /// <summary>
        /// The current user goes to the base class and is reused whenever a helper BLL is created,
        /// so permission checks and matter creation act for the same user.
        /// </summary>
        public KarbarBll(CurrentUserView currentUser) : base(currentUser)
        {
            dal = new KarbarDal();
        }
        #region Init
        /// <summary>
        /// Describes the users grid: each entry maps a row property name to its displayed title
        /// plus optional layout hints, and the loop at the end sets every column's width to 100
        /// regardless of those hints.
        /// </summary>
        public List<IntializeGrid> Init()
        {
            List<IntializeGrid> intializeGrids = new List<IntializeGrid>();
            intializeGrids.Add(new IntializeGrid() { NameEnglishCol = "ID", NameFarsiCol = "کد" });
            intializeGrids.Add(new IntializeGrid() { NameEnglishCol = "Name", NameFarsiCol = "نام کاربر", IsPercentWidth = true });
            intializeGrids.Add(new IntializeGrid() { NameEnglishCol = "Family", NameFarsiCol = "نام خانوادگی", IsPercentWidth = true, ColumnType = JanusColumnType.String });
            intializeGrids.Add(new IntializeGrid() { NameEnglishCol = "Username", NameFarsiCol = "نام کاربری", TextAlign = AlignType.Center, ColumnType = JanusColumnType.String, FontUnderline = true });
            intializeGrids.Add(new IntializeGrid() { NameEnglishCol = "LastSignIn", NameFarsiCol = "آخرین ورود", ColumnFormat = "yyyy/MM/dd HH:mm:ss", TextAlign = AlignType.Center });
            intializeGrids.Add(new IntializeGrid() { NameEnglishCol = "NameAvvalShakhs", NameFarsiCol = "شخص اول" });
            intializeGrids.Add(new IntializeGrid() { NameEnglishCol = "CounterAccountList", NameFarsiCol = "تعداد حساب" });
            intializeGrids.Add(new IntializeGrid() { NameEnglishCol = "ExpireDate", NameFarsiCol = "تاریخ اتمام" });
            intializeGrids.Add(new IntializeGrid() { NameEnglishCol = "DaysToExpire", NameFarsiCol = "روزهای باقیمانده", ColumnType = JanusColumnType.String, FontUnderline = true, TextAlign = AlignType.Center });
            intializeGrids.Add(new IntializeGrid() { NameEnglishCol = "ClientCount", NameFarsiCol = "تعداد ایستگاه مجاز" });
            intializeGrids.Add(new IntializeGrid() { NameEnglishCol = "OnlineClients", NameFarsiCol = "تعداد ایستگاه متصل", TextAlign = AlignType.Center, IsLtr = true });
            foreach (var intializeGrid in intializeGrids)
            {
                intializeGrid.Width = 100;
            }
            return intializeGrids;
        }
        #endregion

        /// <summary>
        /// Exists, GetLoginNames, GetByID and GetByUserName make no permission check, unlike
        /// GetAll; their results come straight from the data layer.
        /// </summary>
        public bool Exists(int id, HesabdariDBDataContext db)
        {
            return dal.Exists(id, db);
        }

        public List<UserNamePasswordHintView> GetLoginNames(bool checkMedia, LoginMediaType media, HesabdariDBDataContext db)
        {
            return dal.GetLoginNames(checkMedia, media, db);
        }

        /// <summary>
        /// Returns every user only when the current user holds the view right on the user list;
        /// otherwise HiException is thrown before any query runs.
        /// </summary>
        public List<Karbar> GetAll(HesabdariDBDataContext db)
        {
            var authentication = new AuthenticationBll(CurrentUser);
            if (!authentication.UserAllowed(U_USER_LIST.C_VIEW, db))
            {
                res.FarsiMessage = FarsiMessages.UserCannotView;
                res.EnglishMessage = FarsiMessages.UserCannotView;
                throw new HiException(res);
            }
            return dal.GetAll(db);
        }

        public List<KarbarView> GetAllView(HesabdariDBDataContext db)
        {
            var authentication = new AuthenticationBll(CurrentUser);
            if (!authentication.UserAllowed(U_USER_LIST.C_VIEW, db))
            {
                res.FarsiMessage = FarsiMessages.UserCannotView;
                res.EnglishMessage = FarsiMessages.UserCannotView;
                throw new HiException(res);
            }
            var list = dal.GetAllView(db);
            foreach (var karbarView in list)
            {
                // A zero note count is turned into null, so rows without notes carry no count at
                // all.
                if (karbarView.NoteCount == 0)
                    karbarView.NoteCount = null;
            }

            // Most recent sign-in first; users with the same LastSignIn are ordered by username,
            // sorted in memory after the conversion above.
            list = list.OrderByDescending(a => a.LastSignIn).ThenBy(b => b.Username).ToList();
            return list;
        }

        public Karbar GetByID(int id, HesabdariDBDataContext db)
        {
            return dal.GetByID(id, db);
        }
        public Karbar GetByUserName(string username, HesabdariDBDataContext db)
        {
            return dal.GetByUserName(username, db);
        }

        /// <summary>
        /// Checks run in a fixed order and the first failure throws: activation, add right,
        /// non-empty name, positive Taf_ID, unique name, Taf_ID unused by another user, then the ID
        /// and the user-count limit. A matter record is created only after all of them pass.
        /// </summary>
        public bool Add(Karbar entity, HesabdariDBDataContext db)
        {
            // Called only for its effect; the return value is discarded, so this step can stop the
            // add only by throwing.
            new SystemActivationBll(CurrentUser).IsActiveUsersManagementSystem(db);
            var authentication = new AuthenticationBll(CurrentUser);
            if (!authentication.UserAllowed(U_USER_LIST.C_ADD, db))
            {
                res.FarsiMessage = FarsiMessages.UserCannotAdd;
                res.EnglishMessage = FarsiMessages.UserCannotAdd;
                throw new HiException(res);
            }
            if (Types.IsNull(entity.Name))
            {
                res.FarsiMessage = "نام کاربر وارد نشده است";
                throw new HiException(res);
            }
            if (entity.Taf_ID == null || entity.Taf_ID <= 0)
            {
                res.FarsiMessage = "نام شخص صاحب حساب وارد نشده است";
                throw new HiException(res);
            }
            if (dal.ExistsUserName(entity.Name, db))
            {
                res.FarsiMessage = "نام کاربر تکراری است";
                throw new HiException(res);
            }
            // Taf_ID is known to be positive here, so GetValueOrDefault yields its real value.
            if (dal.ExistsUserByTafId(entity.Taf_ID.GetValueOrDefault(), db))
            {
                res.FarsiMessage = "این شخص برای کاربر دیگری تعریف شده است";
                throw new HiException(res);
            }
            // An invalid Persian date is not rejected; ExpireDate is reset to 0 and the add
            // continues.
            if (!PersianNowDate.IsValidDate(entity.ExpireDate))
            {
                entity.ExpireDate = 0;
            }
            // An ID of 0 asks the data layer to pick a free ID; a nonzero ID is kept only if no
            // user already has it.
            if (entity.ID == 0)
            {
                entity.ID = dal.FindFreeID(db);
            }
            else if (dal.Exists(entity.ID, db))
            {
                res.FarsiMessage = FarsiMessages.CodeTekrariAst;
                throw new HiException(res);
            }
            // The limit applies only once at least one user exists, so the first user is always
            // accepted. With ClientCount 3 and 3 users, 3 + 1 > 3 throws, while with 2 users 2 + 1
            // passes. A ClientCount of 0 is shown as 1 in the message, but the comparison still
            // uses 0.
            int userCount = dal.GetUserCount(db);
            if (userCount > 0)
            {
                if (userCount + 1 > CurrentUser.ClientCount)
                {
                    res.FarsiMessage = string.Format(@"شما فقط می توانید {0} کاربر تعریف کنید . به دلیل افزایش مجاز کاربران به تعداد مورد نظر اقدام نمایید." , (CurrentUser.ClientCount == 0 ? 1 : CurrentUser.ClientCount));
                    throw new HiException(res);
                }
            }
            var matterBLL = new MatterBll(CurrentUser);
            // Each new user gets its own matter record under the current financial context, and
            // its ID is stored in Mat_ID before the row is written.
            entity.Mat_ID = matterBLL.Add(CurrentUser.Current.FC_ID, CurrentUser.Current.Pro_ID_VahedMali, MatterType.R_USER, db).ID;
            // New users start with the MD5 hash of an empty string rather than any password taken
            // from the entity.
            entity.Password = Types.ToMD5("");

            dal.Add(entity, db);
            res.FarsiMessage = FarsiMessages.KarbarAfzoodeShod;
            return true;
        }

        /// <summary>
        /// Runs the same validation as Add, except that the uniqueness checks pass entity.ID, so
        /// the user being edited is not counted as its own duplicate. The row's existence is
        /// checked only after those checks.
        /// </summary>
        public bool Update(Karbar entity, HesabdariDBDataContext db)
        {
            var authentication = new AuthenticationBll(CurrentUser);
            if (!authentication.UserAllowed(U_USER_LIST.C_EDIT, db))
            {
                res.FarsiMessage = FarsiMessages.UserCannotEdit;
                res.EnglishMessage = FarsiMessages.UserCannotEdit;
                throw new HiException(res);
            }
            if (Types.IsNull(entity.Name))
            {
                res.FarsiMessage = FarsiMessages.NameVaredNashode;
                throw new HiException(res);
            }
            if (entity.Taf_ID == null || entity.Taf_ID <= 0)
            {
                res.FarsiMessage = "نام شخص صاحب حساب وارد نشده است";
                throw new HiException(res);
            }
            if (dal.ExistsUserName(entity.Name, entity.ID, db))
            {
                res.FarsiMessage = "نام کاربر تکراری است";
                throw new HiException(res);
            }
            if (dal.ExistsUserByTafId(entity.Taf_ID.GetValueOrDefault(), entity.ID, db))
            {
                res.FarsiMessage = "این شخص برای کاربر دیگری تعریف شده است";
                throw new HiException(res);
            }
            if (!dal.Exists(entity.ID, db))
            {
                res.FarsiMessage = FarsiMessages.NoRecordFound;
                throw new HiException(res);
            }
            if (!PersianNowDate.IsValidDate(entity.ExpireDate))
            {
                entity.ExpireDate = 0;
            }

            // The stored row decides whether a matter is needed. If it has no positive Mat_ID, a
            // new matter is created and set on the incoming entity; otherwise the entity's own
            // Mat_ID goes to the update unchanged.
            Karbar karbar = GetByID(entity.ID, db);
            if (!(karbar.Mat_ID > 0))
            {
                MatterBll matterBLL = new MatterBll(CurrentUser);
                entity.Mat_ID = matterBLL.Add(CurrentUser.Current.FC_ID,
                        CurrentUser.Current.Pro_ID_VahedMali, MatterType.R_USER, db)
                    .ID;
            }

            dal.Update(entity, db);
            res.FarsiMessage = FarsiMessages.RecordUpdated;
            return true;
        }

        /// <summary>
        /// Related data is removed before the user row, in this order: settings, shortcuts,
        /// restrictions, sign-in/out records and logged errors.
        /// </summary>
        public bool Delete(int id, HesabdariDBDataContext db)
        {
            var authentication = new AuthenticationBll(CurrentUser);
            if (!authentication.UserAllowed(U_USER_LIST.C_DELETE, db))
            {
                res.FarsiMessage = FarsiMessages.UserCannotDelete;
                throw new HiException(res);
            }
            if (!dal.Exists(id, db))
            {
                res.FarsiMessage = FarsiMessages.NoRecordFound;
                throw new HiException(res);
            }
            var settingsBLL = new SettingsBll(CurrentUser);
            settingsBLL.DeleteSetting(id, db);
            var shortcutBLL = new ShortcutBll(CurrentUser);
            shortcutBLL.DeleteAllShortcutUser(id, db);
            var mahdoodiatBLL = new MahdoodiatBll(CurrentUser);
            mahdoodiatBLL.DeleteByUser_ID(id, db);
            var userSignInOutBLL = new UserSignInOutBll();
            userSignInOutBLL.DeleteByUser_ID(id, db);
            db.Errors.RemoveRange(db.Errors.Where(a => a.Kar_ID == id));
            // Saves the removal of the error rows before dal.Delete runs.
            db.SaveChanges();
            dal.Delete(id, db);
            res.FarsiMessage = FarsiMessages.RecordDeleted;
            return true;
        }

        /// <summary>
        /// Changes the signed-in user's password. Old and new values are trimmed before comparing
        /// and hashing, so " abc " and "abc" give the same stored hash. Returns true after the data
        /// layer call, whatever that call returns.
        /// </summary>
        public bool ChangePassword(string oldPass, string newPass, string newPassConfirm, HesabdariDBDataContext db)
        {
            if (Types.IsNull(oldPass))
            {
                res.FarsiMessage = "کلمه عبور فعلی وارد نشده است";
                throw new HiException(res);
            }
            if (Types.IsNull(newPass))
            {
                res.FarsiMessage = "کلمه عبور جدید وارد نشده است";
                throw new HiException(res);
            }
            if (newPass.Trim() != newPassConfirm.Trim())
            {
                res.FarsiMessage = "تکرار کلمه عبور جدید مطابقت ندارد";
                throw new HiException(res);
            }
            Karbar karbar = dal.GetByID(CurrentUser.ID, db);
            if (karbar.Password != Types.ToMD5(oldPass.Trim()))
            {
                res.FarsiMessage = "کلمه عبور فعلی صحیح نایب";
                throw new HiException(res);
            }
            dal.ChangePassword(CurrentUser.ID, Types.ToMD5(newPass.Trim()), db);
            res.FarsiMessage = "کلمه عبور با موفقیت تغییر یافت";
            return true;
        }

        /// <summary>
        /// Changes a given user's password after checking the old one. Unlike the overload above,
        /// values are not trimmed, an empty confirmation is rejected explicitly, and the data
        /// layer's result is returned. No permission check is made here; the MD5 of oldPassword
        /// must match the stored hash.
        /// </summary>
        public bool ChangePassword(int karId, string oldPassword, string newPassword, string newPasswordConfirm, HesabdariDBDataContext db)
        {
            if (string.IsNullOrEmpty(oldPassword))
            {
                res.FarsiMessage = @"کلمه عبور فعلی وارد نشده است";
                throw new HiException(res);
            }
            if (string.IsNullOrEmpty(newPassword))
            {
                res.FarsiMessage = @"کلمه عبور جدید وارد نشده است";
                throw new HiException(res);
            }
            if (string.IsNullOrEmpty(newPasswordConfirm))
            {
                res.FarsiMessage = @"تکرار کلمه عبور وارد نشده است";
                throw new HiException(res);
            }

            if (newPasswordConfirm != newPassword)
            {
                res.FarsiMessage = @"تکرار کلمه عبور جدید مطابقت ندارد";
                throw new HiException(res);
            }

            // The lookup goes through a new KarbarBll, which ends in the same dal.GetByID call; a
            // null result means no such user.
            Karbar karbar = new KarbarBll(CurrentUser).GetByID(karId, db);
            if (karbar == null)
            {
                res.FarsiMessage = @"چنین کاربری ثبت نشده است";
                throw new HiException(res);
            }
            if (karbar.Password != Types.ToMD5(oldPassword))
            {
                res.FarsiMessage = @"کلمه عبور فعلی صحیح نمی باشد";
                throw new HiException(res);
            }

            return dal.ChangePassword(karId, Types.ToMD5(newPassword), db);
        }
        /// <summary>
        /// Resets a password without the old one: it needs the edit right on the user list, then
        /// stores the MD5 of the untrimmed new password.
        /// </summary>
        public bool ChangePassword(int karId, string newPassword, string newPasswordConfirm, HesabdariDBDataContext db)
        {
            var authentication = new AuthenticationBll(CurrentUser);
            if (!authentication.UserAllowed(U_USER_LIST.C_EDIT, db))
            {
                res.FarsiMessage = FarsiMessages.UserCannotEdit;
                res.EnglishMessage = FarsiMessages.UserCannotEdit;
                throw new HiException(res);
            }
            if (string.IsNullOrEmpty(newPassword))
            {
                res.FarsiMessage = @"کلمه عبور جدید وارد نشده است";
                throw new HiException(res);
            }
            if (string.IsNullOrEmpty(newPasswordConfirm))
            {
                res.FarsiMessage = @"تکرار کلمه عبور وارد نشده است";
                throw new HiException(res);
            }
            if (newPasswordConfirm != newPassword)
            {
                res.FarsiMessage = @"تکرار کلمه عبور جدید مطابقت ندارد";
                throw new HiException(res);
            }
            Karbar karbar = new KarbarBll(CurrentUser).GetByID(karId, db);
            if (karbar == null)
            {
                res.FarsiMessage = @"چنین کاربری ثبت نشده است";
                throw new HiException(res);
            }
            return dal.ChangePassword(karId, Types.ToMD5(newPassword), db);
        }

        /// <summary>
        /// The remaining members forward to the data layer without permission checks.
        /// </summary>
        public List<IDCodeTitleView> GetOrganizationByKar_ID(int karId, HesabdariDBDataContext db)
        {
            return dal.GetOrganizationByKar_ID(karId, db);
        }

        public string GetUserFullName(int karId, HesabdariDBDataContext db)
        {
            return dal.GetUserFullName(karId, db);
        }

        public bool RemoveUpdateLastetDate(HesabdariDBDataContext db)
        {
            return dal.RemoveUpdateLastetDate(db);
        }

        public List<int> GetAuthorizedUsers(int userId, HesabdariDBDataContext db)
        {
            return dal.GetAuthorizedUsers(userId, db);
        }
    }
}
