/*
 * Applies business rules to blog posts, the Post entity. It supplies grid column definitions,
 * lists BlogView rows over a SqlConnection, and adds, updates and deletes through PostDal with an
 * EF context. Every write runs CheckFormField first, which checks required fields, turns Name into
 * a unique hyphenated lowercase name and may create a linked Matter. SetDefaultProperties then
 * fills the row type, status, creator, registration stamp and picture paths. Errors set a Farsi
 * message on the inherited res and throw HiException.
 */
using System.Collections.Generic;
using ALSARIA.Entity;
using ALSARIA.Common.Post_BLL.Dal;
using System;
using ALSARIA.Enums;
using ALSARIA.Common.Post_BLL.models;
using ALSARIA.EntityView;
using ALSARIA.Utility;
using ALSARIA.WorkflowManagement_BLL;
using System.Data.SqlClient;

namespace ALSARIA.Common.Post_BLL
{
    using Post = ALSARIA.Entity.Post;
    public class PostBll : BLL
    {
        PostDal _dal;
        /// <summary>
        /// مشخصات کاربری که وارد سیستم شده
        /// </summary>
        /// <param name="currentUser"></param>
        public PostBll(CurrentUserView currentUser)
            : base(currentUser)
        {
            _dal = new PostDal();
        }

        /// <summary>
        /// This builds the grid layout by pairing each Post property name with its Farsi header, in
        /// display order.
        /// </summary>
        public List<IntializeGrid> Init()
        {
            List<IntializeGrid> lst = new List<IntializeGrid>();
            lst.Add(new IntializeGrid() { NameEnglishCol = "ID", NameFarsiCol = "شماره مطلب" });
            lst.Add(new IntializeGrid() { NameEnglishCol = "Title", NameFarsiCol = "عنوان" });
            lst.Add(new IntializeGrid() { NameEnglishCol = "Description", NameFarsiCol = "خلاصه" });
            lst.Add(new IntializeGrid() { NameEnglishCol = "Keyword", NameFarsiCol = "کلیدواژه" });
            lst.Add(new IntializeGrid() { NameEnglishCol = "OrginalPic", NameFarsiCol = "تصویر" });            
            lst.Add(new IntializeGrid() { NameEnglishCol = "Name", NameFarsiCol = "نام یکتا" });
            lst.Add(new IntializeGrid() { NameEnglishCol = "Content", NameFarsiCol = "متن مطلب" });
            lst.Add(new IntializeGrid() { NameEnglishCol = "Tag", NameFarsiCol = "برچسب ها" });
            lst.Add(new IntializeGrid() { NameEnglishCol = "TarikhSabt", NameFarsiCol = "تاریخ ثبت" });
            lst.Add(new IntializeGrid() { NameEnglishCol = "SaatSabt", NameFarsiCol = "ساعت ثبت" });
            lst.Add(new IntializeGrid() { NameEnglishCol = "TarikhSabtLastChange", NameFarsiCol = "تاریخ آخرین ویرایش" });

            // Every column gets the same width of 100.
            foreach (var o in lst)
                o.Width = 100;
            return lst;
        }

        public List<BlogView> GetAllView(int id, List<int> lstUser_IDs,bool fillBody, bool checkStatus, SqlConnection cnn)
        {
            // This shorter overload always asks the DAL to include page views.
            return GetAllView(id, lstUser_IDs, fillBody, checkStatus, true, cnn);
        }

        public List<BlogView> GetAllView(int id, List<int> lstUser_IDs, bool fillBody, bool checkStatus, bool showPageViewed, SqlConnection cnn)
        {
            // A null user list becomes an empty one, so the DAL never receives null.
            if (lstUser_IDs == null)
                lstUser_IDs = new List<int>();
            return _dal.GetAllView(id,lstUser_IDs, fillBody, checkStatus, showPageViewed, cnn);
        }
        public bool Add(Post entity,HesabdariDBDataContext db)
        {
            CheckFormField(entity, FormActionType.Add, db);
            // Defaults are applied after validation, so the Name and Mat_ID that CheckFormField
            // may have rewritten are the values that get saved.
            SetDefaultProperties(entity);
            _dal.Add(entity, db);
            res.FarsiMessage = FarsiMessages.AnbarAfzoodeShod;
            return true;
        }

        public bool Update(Post entity, HesabdariDBDataContext db)
        {
            CheckFormField(entity, FormActionType.Edit, db);
            // On an edit as well, SetDefaultProperties sets TarikhSabt and SaatSabt to the current
            // moment.
            SetDefaultProperties(entity);
            if (!_dal.Exists(entity.ID, db))
            {
                res.FarsiMessage = FarsiMessages.NoRecordFound;
               throw new HiException(res);
            }
            _dal.Update(entity, db);
            res.FarsiMessage = FarsiMessages.RecordUpdated;
            return true;
        }

        private void SetDefaultProperties(Post o)
        {
            // Row type 1457 and status 100 are filled in only when the caller left them at 0.
            if (o.Dom_ID_RowType == 0)
                o.Dom_ID_RowType = 1457;
            if (o.Dom_ID_Status == 0)
                o.Dom_ID_Status = 100;
            // Kar_ID_Creator can be null; a null or non-positive value is replaced by the current
            // user's ID.
            if (o.Kar_ID_Creator <= 0 || o.Kar_ID_Creator == null)
                o.Kar_ID_Creator = CurrentUser.ID;
            o.TarikhSabt = PersianNowDate.NowInt();
            o.SaatSabt = (int)PersianNowDate.NowTimeInt();
            // Picture paths come from the trimmed original name and only fill paths that are empty
            // or blank: OrginalPic " abc " gives MediumPic "pic/post/abc_MD.jpg" and ThumbnailPic
            // "pic/post/abc_TN.jpg".
            if (!string.IsNullOrEmpty(o.OrginalPic) && o.OrginalPic.Trim().Length > 0)
            {
                if (string.IsNullOrEmpty(o.MediumPic) || o.MediumPic.Trim().Length == 0)
                    o.MediumPic = "pic/post/" + o.OrginalPic.Trim() + "_MD.jpg";
                if (string.IsNullOrEmpty(o.ThumbnailPic) || o.ThumbnailPic.Trim().Length == 0)
                    o.ThumbnailPic = "pic/post/" + o.OrginalPic.Trim() + "_TN.jpg";
            }


        }

        public bool Delete(int id, HesabdariDBDataContext db)
        {
            if (!_dal.Exists(id, db))
            {
                res.FarsiMessage = FarsiMessages.NoRecordFound;
                throw new HiException(res);
            }
            // A missing ID has already thrown above, so only the DAL's own result chooses between
            // these two messages.
            if (_dal.Delete(id, db))
            {
                res.FarsiMessage = FarsiMessages.RecordDeleted;
                return true;
            }
            else
            {
                res.FarsiMessage = FarsiMessages.CannotDeleteRecord;
                return false;
            }

        }



        public bool CheckFormField(Post entity, FormActionType actionType, HesabdariDBDataContext db)
        {

            if (entity == null)
            {
                res.FarsiMessage = FarsiMessages.DataIsInvalid;
                res.EnglishMessage = FarsiMessages.German;
                throw new HiException(res);
            }

            // The checks run in order and the first failure sets the message; a null or
            // non-positive group is rejected before the text fields are checked.
            if (entity.Pro_ID_Group <= 0 || entity.Pro_ID_Group == null)
            { res.FarsiMessage = FarsiMessages.CodeGroohSahihNist; throw new HiException(res); }
            if (entity.Title.IsNull())
            { res.FarsiMessage = FarsiMessages.AlrifenVaredNashode; throw new HiException(res); }
            if (entity.Name.IsNull())
            { res.FarsiMessage = FarsiMessages.NameBlogNashode; throw new HiException(res); }
            if (entity.Content.IsNull())
            { res.FarsiMessage = FarsiMessages.BodyNashode; throw new HiException(res); }

            // The entity's Name is rewritten in place, so "My First Post" becomes "my-first-post",
            // before the uniqueness test. The comparison therefore uses the normalised form.
            entity.Name = entity.Name.Replace(" ", "-").ToLower();
            // entity.ID is passed as idExpect alongside the normalised name.
            if (this.ExistsName(entity.ID, entity.Name, db))
            { res.FarsiMessage = FarsiMessages.NameBlogTakrari; throw new HiException(res); }



            // A Matter is created for every Add, and on an Edit only when Mat_ID is -1; any other
            // Mat_ID on an Edit keeps its existing link.
            if ((int)actionType == (int)FormActionType.Add || entity.Mat_ID == -1)
            {
                MatterBll matter_bll = new MatterBll(CurrentUser);
                entity.Mat_ID = matter_bll.Add(CurrentUser.Current.FC_ID, CurrentUser.Current.Pro_ID_VahedMali, MatterType.Blog, db).ID;
            }

            return true;
        }

        public bool ExistsName(int idExpect, string name, HesabdariDBDataContext db)
        {
            return _dal.ExistsName(idExpect, name, db);
        }

        public Post GetByID(int ID, HesabdariDBDataContext db)
        {
            return _dal.GetByID(ID, db);
        }
    }
}
