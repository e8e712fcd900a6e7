/*
 * Provides the business rules for help entries stored through HelpDal. Add and Update first run
 * CheckFormField, which validates the required text fields and normalizes Name. It also attaches a
 * Help workflow matter when one is needed. Next, the name is checked for duplicates within the
 * entry's HelpRowType, taken from Dom_ID. A status of 0 defaults to Waiting, and the row is then
 * checked against the store. SetCurrentUserCreator stamps the creator and time just before each
 * write. Failures throw HiException, and the inherited res object carries the message. The read
 * methods and the two existence checks pass straight through to the DAL.
 */
using System;
using System.Collections.Generic;
using ALSARIA.Entity;
using System.Linq.Expressions;

using ALSARIA.Utility;
using ALSARIA.Help_BLL.Dal;
using ALSARIA.Enums;
using ALSARIA.Help_BLL.models;

namespace ALSARIA.Help_BLL
{
    using Help = ALSARIA.Entity.Help;
    public class HelpBll : BLL
    {
        /// <summary>
        /// Created once in the constructor and used by every method in the class.
        /// </summary>
        HelpDal dal;

        public HelpBll(CurrentUserView currentUser)
            : base(currentUser)
        {
            dal = new HelpDal();
        }

        /// <summary>
        /// برای جدول گرید ستون ها را معرفی می کند
        /// </summary>
        /// <returns></returns>
        public List<ALSARIA.EntityView.IntializeGrid> Init()
        {
            List<ALSARIA.EntityView.IntializeGrid> cols = new List<ALSARIA.EntityView.IntializeGrid>();

            cols.Add(new ALSARIA.EntityView.IntializeGrid { NameEnglishCol = "OrderNo", NameFarsiCol = "شماره مرتب سازی" });
            cols.Add(new ALSARIA.EntityView.IntializeGrid { NameEnglishCol = "StrRefNoeUnit", NameFarsiCol = "نوع واحد" });
            cols.Add(new ALSARIA.EntityView.IntializeGrid { NameEnglishCol = "Package", NameFarsiCol = "بسته بندی" });
            cols.Add(new ALSARIA.EntityView.IntializeGrid { NameEnglishCol = "Title", NameFarsiCol = "عنوان" });
            cols.Add(new ALSARIA.EntityView.IntializeGrid { NameEnglishCol = "StrRefNoe", NameFarsiCol = "نوع صنف" });
            cols.Add(new ALSARIA.EntityView.IntializeGrid { NameEnglishCol = "Vazn", NameFarsiCol = "وزن" });
            cols.Add(new ALSARIA.EntityView.IntializeGrid { NameEnglishCol = "Count", NameFarsiCol = "تعداد در هر واحد" });
            cols.Add(new ALSARIA.EntityView.IntializeGrid { NameEnglishCol = "StrRefNoePrice", NameFarsiCol = "بر پایه قیمت" });
            cols.Add(new ALSARIA.EntityView.IntializeGrid { NameEnglishCol = "Percent", NameFarsiCol = "درصد فروش" });
            cols.Add(new ALSARIA.EntityView.IntializeGrid { NameEnglishCol = "StrRefNoeTax", NameFarsiCol = "نوع مالیات" });
            cols.Add(new ALSARIA.EntityView.IntializeGrid { NameEnglishCol = "Status", NameFarsiCol = "وضعیت" });
            cols.Add(new ALSARIA.EntityView.IntializeGrid { NameEnglishCol = "Kar_Creator", NameFarsiCol = "کاربر ایجاد کننده" });
            cols.Add(new ALSARIA.EntityView.IntializeGrid { NameEnglishCol = "Description", NameFarsiCol = "Description" });
            cols.Add(new ALSARIA.EntityView.IntializeGrid { NameEnglishCol = "Price", NameFarsiCol = "قیمت واحد" });

            // Every column gets the same width of 100 after the list is built.
            foreach (var item in cols) { item.Width = 100; }
            return cols;
        }

        public bool Exists(int id, HesabdariDBDataContext db)
        {
            return dal.Exists(id, db);
        }

        /// <summary>
        /// Returns the DAL's list unchanged; no derived columns are computed here, unlike
        /// GuildsBll.GetAllView.
        /// </summary>
        public List<HelpView> GetAllView(int id, bool fillBody, bool checkStatus, HesabdariDBDataContext db)
        {
            return dal.GetAllView(id, fillBody, checkStatus, db);
        }

        public ALSARIA.Entity.Help GetByID(int ID, HesabdariDBDataContext db)
        {
            return dal.GetByID(ID, db);
        }

        /// <summary>
        /// CheckFormField runs first, so the matter is created and Name is normalized before the
        /// duplicate-name and ID checks below.
        /// </summary>
        public bool Add(Help entity, HesabdariDBDataContext db)
        {
            CheckFormField(entity, FormActionType.Add, db);

            // Dom_ID is cast to HelpRowType, so the same Name may appear once in each row type;
            // the entity's own ID is passed as the second argument.
            if (dal.ExistsName(entity.Name, entity.ID, (HelpRowType)entity.Dom_ID, db))
            {
                res.FarsiMessage = "نام وارد شده در سطر همان نوع قبلا ارائه شده";
                throw new HiException(res);
            }


            if (entity.Dom_ID_Status == 0)
            {
                entity.Dom_ID_Status =(int)RecordStatus.Waiting;
            }


            // An ID of 0 requests a free ID from the DAL; a non-zero ID that already exists throws
            // CodeTekrariAst.
            if (entity.ID == 0)
            {
                entity.ID = dal.FindFreeID(db);
            }
            else if (dal.Exists(entity.ID, db))
            {
                res.FarsiMessage = FarsiMessages.CodeTekrariAst;
                throw new HiException(res);

            }
            // Called after all checks have passed, so the creator and timestamp are set only on
            // entities that will be written.
            SetCurrentUserCreator(entity);

            dal.Add(entity, db);
            res.FarsiMessage = FarsiMessages.AnbarAfzoodeShod;
            return true;
        }

        /// <summary>
        /// CheckFormField is given the Update action here, so it creates a matter only when Mat_ID
        /// is -1.
        /// </summary>
        public bool Update(Help entity, HesabdariDBDataContext db)
        {
            CheckFormField(entity, FormActionType.Update, db);
            // The entity's own ID is passed with the normalized name, in the same way as in Add.
            if (dal.ExistsName(entity.Name, entity.ID, (HelpRowType)entity.Dom_ID, db))
            {
                res.FarsiMessage = "نام وارد شده در سطر همان نوع قبلا ارائه شده";
                throw new HiException(res);
            }

            if (entity.Dom_ID_Status == 0)
            {
                entity.Dom_ID_Status = (byte)RecordStatus.Waiting;
            }
            if (!dal.Exists(entity.ID, db))
            {
                res.FarsiMessage = FarsiMessages.NoRecordFound;
                throw new HiException(res);
            }
            // Keeps an existing creator, because SetCurrentUserCreator only fills Kar_ID_Creator
            // when it is 0, but always refreshes the date and time.
            SetCurrentUserCreator(entity);

            dal.Update(entity, db);
            res.FarsiMessage = FarsiMessages.RecordUpdated;
            return true;
        }




        /// <summary>
        /// A creator of 0 is replaced by the current user's ID; the registration date and time are
        /// set from the current Persian clock on every call.
        /// </summary>
        void SetCurrentUserCreator(Help el)
        {
            if (el.Kar_ID_Creator == 0)
            {
                el.Kar_ID_Creator = CurrentUser.ID;
            }
            el.TarikhSabt = PersianNowDate.NowInt();
            el.SaatSabt = Convert.ToInt32(PersianNowDate.NowTimeInt());
        }
        /// <summary>
        /// A missing ID throws, while a DAL delete that reports failure returns false with
        /// CannotDeleteRecord set in res.
        /// </summary>
        public bool Delete(int id, HesabdariDBDataContext db)
        {
            if (!dal.Exists(id, db))
            {
                res.FarsiMessage = FarsiMessages.NoRecordFound;
                throw new HiException(res);
            }


            if (dal.Delete(id, db))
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


        /// <summary>
        /// Mutates the entity as well as checking it: it rewrites Name and may assign Mat_ID, so
        /// callers should use the entity after this call rather than a copy taken before it.
        /// </summary>
        public bool CheckFormField(Help entity, FormActionType actionType, HesabdariDBDataContext db)
        {
            if (entity == null)
            {
                res.FarsiMessage = "وضعیت  فرم ثبت نامعتبر است ";
                res.EnglishMessage = "Form Status is not Valid";
                throw new HiException(res);
            }
            if (Types.IsNull(entity.Title))
            {
                res.FarsiMessage = FarsiMessages.AlrifenVaredNashode;
                throw new HiException(res);
            }
            if (Types.IsNull(entity.Name))
            {
                res.FarsiMessage = "نام انگلیسی  خالی است";
                throw new HiException(res);
            }
            // For example, " My Page " becomes "My Page" after Trim, then "my page" after ToLower,
            // then "mypage"; this happens before the Tag and Body checks, so Name is rewritten
            // even if a later check throws.
            entity.Name = entity.Name.Trim().ToLower().Replace(" ", String.Empty);
            if (Types.IsNull(entity.Tag))
            {
                res.FarsiMessage = "کلید واژه خالی است";
                throw new HiException(res);
            }
            if (Types.IsNull(entity.Body))
            {
                res.FarsiMessage = "متن خبر خالی است";
                throw new HiException(res);
            }

            // Add always gets a new Help matter; Update gets one only when Mat_ID holds -1.
            if (actionType == FormActionType.Add || entity.Mat_ID == -1)
            {
                WorkflowManagement_BLL.MatterBll matbll = new WorkflowManagement_BLL.MatterBll(CurrentUser);
                entity.Mat_ID = matbll.Add(CurrentUser.Current.FC_ID, CurrentUser.Current.Pro_ID_VahedMali, MatterType.Help, db).ID;
            }

            return true;
        }

        /// <summary>
        /// Passes straight to the DAL; Add and Update call the DAL version directly rather than
        /// this method.
        /// </summary>
        public bool ExistsName(string name, int idExpect, HelpRowType type, HesabdariDBDataContext db)
        {
            return dal.ExistsName(name, idExpect, type, db);
        }
        public bool ExistsByPlace_ID(int placeId, int idExpect, HelpRowType type, HesabdariDBDataContext db)
        {
            return dal.ExistsByPlace_ID(placeId, idExpect, type, db);
        }






    }
}
