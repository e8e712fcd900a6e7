/*
 * Provides the business rules for guild records, which are stored through the shared
 * other-property base under the NoeRadifProperties.Guilds kind and persisted by GuildsDal. Add and
 * Update both run CheckFormField first, which throws HiException on the first failed rule. They
 * then force Dom_ID to the guild kind and default a zero status to Waiting. Before writing, they
 * check the ID against the store and attach a workflow matter. The inherited res object carries
 * the user-facing message after each call. GetAllView reads rows through a raw SqlConnection and
 * fills in the derived price columns before returning them.
 */
using System;
using System.Linq;
using System.Collections.Generic;
using ALSARIA.Entity;
using System.Linq.Expressions;
using ALSARIA.Enums;
using ALSARIA.Utility;
using ALSARIA.Help_BLL.Dal;
using System.Data.SqlClient;
using Dapper;
using ALSARIA.Help_BLL.models;

namespace ALSARIA.Help_BLL
{
    /// <summary>
    /// Passes NoeRadifProperties.Guilds to the base constructor; Add and Update also stamp that
    /// same value into each entity's Dom_ID.
    /// </summary>
    public class GuildsBll : ALSARIA.Properties_BLL.OtherPropertyBll
    {
        /// <summary>
        /// Created once per instance in the constructor and shared by every method below.
        /// </summary>
        GuildsDal dal;

        public GuildsBll(CurrentUserView currentUser)
            : base(currentUser, NoeRadifProperties.Guilds)
        {
            dal = new GuildsDal();
        }

        /// <summary>
        /// برای جدول گرید ستون ها را معرفی می کند
        /// </summary>
        /// <returns></returns>
        public List<ALSARIA.EntityView.IntializeGrid> Init()
        {
            List<ALSARIA.EntityView.IntializeGrid> cols = new List<ALSARIA.EntityView.IntializeGrid>();

            cols.Add(new ALSARIA.EntityView.IntializeGrid { NameEnglishCol = "ID", NameFarsiCol = "ID" });
            cols.Add(new ALSARIA.EntityView.IntializeGrid { NameEnglishCol = "OrderNo", NameFarsiCol = "OrderNo" });
            cols.Add(new ALSARIA.EntityView.IntializeGrid { NameEnglishCol = "Title", NameFarsiCol = "عنوان" });
            cols.Add(new ALSARIA.EntityView.IntializeGrid { NameEnglishCol = "StrRefNoe", NameFarsiCol = "نوع صنف" });
            cols.Add(new ALSARIA.EntityView.IntializeGrid { NameEnglishCol = "Price", NameFarsiCol = "قیمت واحد", ColumnFormat = "SiRials" });
            cols.Add(new ALSARIA.EntityView.IntializeGrid { NameEnglishCol = "PriceVat", NameFarsiCol = "مالیات بر ارزش افزوده", ColumnFormat = "SiRials" });
            cols.Add(new ALSARIA.EntityView.IntializeGrid { NameEnglishCol = "PriceSum", NameFarsiCol = "قیمت با احتساب مالیات", ColumnFormat = "SiRials" });
            cols.Add(new ALSARIA.EntityView.IntializeGrid { NameEnglishCol = "PriceTotal", NameFarsiCol = "جمع کل", ColumnFormat = "SiRials" });
            cols.Add(new ALSARIA.EntityView.IntializeGrid { NameEnglishCol = "Count", NameFarsiCol = "تعداد در هر واحد" });
            cols.Add(new ALSARIA.EntityView.IntializeGrid { NameEnglishCol = "StrRefNoePrice", NameFarsiCol = "بر پایه قیمت" });
            cols.Add(new ALSARIA.EntityView.IntializeGrid { NameEnglishCol = "Percent", NameFarsiCol = "درصد فروش" });
            cols.Add(new ALSARIA.EntityView.IntializeGrid { NameEnglishCol = "StrRefNoeTax", NameFarsiCol = "نوع مالیات" });
            cols.Add(new ALSARIA.EntityView.IntializeGrid { NameEnglishCol = "Status", NameFarsiCol = "وضعیت" });
            cols.Add(new ALSARIA.EntityView.IntializeGrid { NameEnglishCol = "Kar_Creator", NameFarsiCol = "کاربر ایجاد کننده" });
            cols.Add(new ALSARIA.EntityView.IntializeGrid { NameEnglishCol = "Description", NameFarsiCol = "Description" });

            // Every column gets the same width of 100 after the list is built, so widths are not
            // set per column.
            foreach (var item in cols) { item.Width = 100; }
            return cols;
        }

        /// <summary>
        /// Loads the rows from the DAL and computes PriceVat and PriceSum in memory, so those
        /// values are not stored but derived on each call.
        /// </summary>
        public List<GuildsView> GetAllView(int id, bool fillBody, bool checkStatus, SqlConnection cnn)
        {
            var _GuildsView = dal.GetAllView(id, fillBody, checkStatus, cnn);

            foreach (var item in _GuildsView)
            {
                // With Price 1000 and Percent 0.09, Price*Percent is 90, so PriceVat is 9 and
                // PriceSum on the next line is 90 + 9 = 99.
                item.PriceVat = (item.Price * (decimal)item.Percent) / 10;
                item.PriceSum = (item.Price * (decimal)item.Percent) + item.PriceVat;

            }
            return _GuildsView;

        }


        /// <summary>
        /// Returns true on success; every failure path throws HiException with the message in res
        /// rather than returning false.
        /// </summary>
        public bool Add(ALSARIA.Entity.OtherProperty entity, HesabdariDBDataContext db)
        {
            CheckFormField(entity, FormActionType.Add, db);



            entity.Dom_ID = (int)NoeRadifProperties.Guilds;
            if (entity.Dom_ID_Status == 0)
            {
                entity.Dom_ID_Status = (int)RecordStatus.Waiting;
            }



            // An ID of 0 means the caller wants a new ID from the DAL; a non-zero ID is kept only
            // if no row already uses it.
            if (entity.ID == 0)
            {
                entity.ID = dal.FindFreeID(db);
            }
            else if (dal.Exists(entity.ID, db))
            {
                res.FarsiMessage = FarsiMessages.CodeTekrariAst;
                throw new HiException(res);

            }

            // A new Property matter is created for the current user's FC_ID and Pro_ID_VahedMali,
            // and its ID is set on the entity before Validate and dal.Add run.
            WorkflowManagement_BLL.MatterBll matbll = new WorkflowManagement_BLL.MatterBll(CurrentUser);
            entity.Mat_ID = matbll.Add(CurrentUser.Current.FC_ID, CurrentUser.Current.Pro_ID_VahedMali, MatterType.Property, db).ID;

            Validate(entity);
            dal.Add(entity, db);
            res.FarsiMessage = FarsiMessages.AnbarAfzoodeShod;
            return true;
        }

        /// <summary>
        /// Requires the row to exist already; unlike Add, it keeps the caller's ID and only creates
        /// a matter when none is attached.
        /// </summary>
        public bool Update(ALSARIA.Entity.OtherProperty entity, HesabdariDBDataContext db)
        {
            CheckFormField(entity, FormActionType.Update, db);

            entity.Dom_ID = (int)NoeRadifProperties.Guilds;

            if (entity.Dom_ID_Status == 0)
            {
                entity.Dom_ID_Status = (byte)RecordStatus.Waiting;
            }
            if (!dal.Exists(entity.ID, db))
            {
                res.FarsiMessage = FarsiMessages.NoRecordFound;
                throw new HiException(res);
            }








            // A Mat_ID of zero or below counts as no matter, so a new Property matter is created
            // and linked here.
            if (entity.Mat_ID <= 0)
            {
                WorkflowManagement_BLL.MatterBll matbll = new WorkflowManagement_BLL.MatterBll(CurrentUser);
                entity.Mat_ID = matbll.Add(CurrentUser.Current.FC_ID, CurrentUser.Current.Pro_ID_VahedMali, MatterType.Property, db).ID;
            }

            // The registration date and time are overwritten with the current Persian date and
            // time on every update.
            entity.TarikhSabt = PersianNowDate.NowInt();
            entity.SaatSabt = PersianNowDate.NowTimeInt();
            dal.Update(entity, db);
            res.FarsiMessage = FarsiMessages.RecordUpdated;
            return true;
        }

        /// <summary>
        /// A missing ID throws, but a DAL delete that reports failure returns false with
        /// CannotDeleteRecord set in res instead of throwing.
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
        /// Checks run in a fixed order and the first failure throws, so res holds only that one
        /// message. On Add this runs before a free ID is assigned, so entity.ID may still be 0 when
        /// it is passed to ExistsName.
        /// </summary>
        public bool CheckFormField(ALSARIA.Entity.OtherProperty entity, FormActionType actionType, HesabdariDBDataContext db)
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
            // Only the plain space character is rejected here; Name is not trimmed or lowercased
            // as it is in HelpBll.
            if (entity.Name.Contains(" "))
            {
                res.FarsiMessage = "نام انگلیسی حاوی فضای خالی است";
                throw new HiException(res);
            }
            if (Types.IsNull(entity.Value))
            {
                res.FarsiMessage = "متن خبر خالی است";
                throw new HiException(res);
            }
            if (Types.IsNull(entity.Description))
            {
                res.FarsiMessage = "شرح وضعیت خالی است";
                throw new HiException(res);
            }
            // Uses the inherited Noe value, so the duplicate-name lookup is scoped to the property
            // kind given to the base constructor.
            if (ExistsName(entity.ID, entity.Name, Noe, db))
            {
                res.FarsiMessage = "این  وضعیت قبلا ثبت شده است";
                throw new HiException(res);
            }


            return true;
        }










    }
}
