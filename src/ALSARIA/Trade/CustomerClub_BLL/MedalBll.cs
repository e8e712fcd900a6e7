/*
 * Business rules for medal records, which are stored as OtherProperty rows marked with the Medal
 * domain value and read or written through a MedalDal created per instance. Add fills a zero ID,
 * and both Add and Update fill a zero Code from the DAL and reject a code held by another record.
 * Both then require a positive Dom_ID_Detail and a title, and stamp Dom_ID before saving. A
 * failure sets a Farsi message on the inherited res object and throws it in a HiException. On
 * success res holds a success message and the method returns true.
 */
using System.Collections.Generic;
using ALSARIA.Entity;
using ALSARIA.Enums;
using ALSARIA.Authentication_BLL;
using ALSARIA.EntityView;
using ALSARIA.WorkflowManagement_BLL;
using ALSARIA.Utility;
using ALSARIA.Trade.CustomerClub_BLL.Models;
using ALSARIA.Trade.CustomerClub_BLL.Dal;

namespace ALSARIA.Trade.CustomerClub_BLL
{
    public class MedalBll : ALSARIA.Entity.BLL
    {
        private MedalDal dal;

        public MedalBll(ALSARIA.Entity.CurrentUserView currentUser)
            : base(currentUser)
        {
            dal = new MedalDal();
        }

        public bool Exists(int id, HesabdariDBDataContext db)
        {
            return dal.Exists(id, db);
        }

        /// <summary>
        /// Builds the six grid columns shown for medals, with Dom_ID_Detail as the only combo
        /// column; the loop then sets every width to 100, overriding any width given above.
        /// </summary>
        public List<IntializeGrid> InitGrid()
        {
            List<IntializeGrid> cols = new List<IntializeGrid>();

            cols.Add(new IntializeGrid() { NameEnglishCol = "ID", NameFarsiCol = "کد" });
            cols.Add(new IntializeGrid() { NameEnglishCol = "Code", NameFarsiCol = "کد سیستمی" });
            cols.Add(new IntializeGrid() { NameEnglishCol = "Title", NameFarsiCol = "عنوان" });
            cols.Add(new IntializeGrid() { NameEnglishCol = "Adad_Min", NameFarsiCol = "حداقل امتیاز" });
            cols.Add(new IntializeGrid() { NameEnglishCol = "Dom_ID_Detail", NameFarsiCol = "نوع مدال", ColumnType = JanusColumnType.Combo });
            cols.Add(new IntializeGrid() { NameEnglishCol = "Description", NameFarsiCol = "توضیحات" });
            foreach (var item in cols)
                item.Width = 100;
            return cols;
        }

        public List<MedalView> GetAllView(HesabdariDBDataContext db)
        {
            return dal.GetAllView(db);
        }

        public OtherProperty GetByID(int id, HesabdariDBDataContext db)
        {
            // An id of zero or below throws NoRecordFound without calling the DAL.
            // PopularityBadgeBll goes through this method when it loads the medal of a badge.
            if (id <= 0)
            {
                res.FarsiMessage = FarsiMessages.NoRecordFound;
                throw new HiException(res);
            }
            return dal.GetByID(id, db);
        }

        public OtherProperty GetByCode(int code, HesabdariDBDataContext db)
        {
            return dal.GetByCode(code, db);
        }

        public bool Add(OtherProperty entity, HesabdariDBDataContext db)
        {
            // Add runs the customer club activation check first, before any ID or code is
            // assigned.
            SystemActivationBll systemBll = new SystemActivationBll(CurrentUser);
            systemBll.IsActiveCustomerClubSystem(db);

            // ID and Code are filled before the field checks below, so an entity rejected later
            // already carries the values taken from the DAL.
            if (entity.ID == 0)
                entity.ID = dal.FindFreeID(db);
            if (entity.Code == 0)
                entity.Code = dal.FindFreeCode(db);
            else if (dal.ExistsCode(entity.Code, db))
            {
                res.FarsiMessage = FarsiMessages.CodeTekrariAst;
                throw new HiException(res);
            }

            // GetValueOrDefault turns a null Dom_ID_Detail into 0, so null, zero and negative
            // values all fail this check.
            if (!(entity.Dom_ID_Detail.GetValueOrDefault() > 0))
            {
                res.FarsiMessage = "مدل بودن مدال در فرم مدال مشخص نشده است.";
                throw new HiException(res);
            }
            if (Types.IsNull(entity.Title))
            {
                res.FarsiMessage = FarsiMessages.AlrifenVaredNashode;
                throw new HiException(res);
            }
            // Dom_ID is forced to the Medal domain value whatever the caller sent, which marks
            // this OtherProperty row as a medal.
            entity.Dom_ID = (int)ALSARIA.Enums.DomainAmounts.Medal;

            dal.Add(entity, db);

            res.FarsiMessage = FarsiMessages.RecordAdded;
            return true;
        }

        public bool Update(OtherProperty entity, HesabdariDBDataContext db)
        {
            // Update needs an existing ID and, unlike Add, never assigns a new one.
            if (!dal.Exists(entity.ID, db))
            {
                res.FarsiMessage = FarsiMessages.NoRecordFound;
                throw new HiException(res);
            }
            if (!(entity.Dom_ID_Detail.GetValueOrDefault() > 0))
            {
                res.FarsiMessage = "مدل بودن مدال در فرم مدال مشخص نشده است.";
                throw new HiException(res);
            }
            if (Types.IsNull(entity.Title))
            {
                res.FarsiMessage = FarsiMessages.AlrifenVaredNashode;
                throw new HiException(res);
            }

            // A zero code gets a free one; a code used by another medal is rejected.
            if (entity.Code == 0)
                entity.Code = dal.FindFreeCode(db);
            else if (dal.GetByCode(entity.Code, db) is OtherProperty other && other.ID != entity.ID)
            {
                // For example, saving ID 5 with a code held by ID 7 lands here, while keeping the
                // code ID 5 already has passes.
                res.FarsiMessage = FarsiMessages.CodeTekrariAst;
                throw new HiException(res);
            }

            entity.Dom_ID = (int)ALSARIA.Enums.DomainAmounts.Medal;

            dal.Update(entity, db);

            res.FarsiMessage = FarsiMessages.RecordUpdated;
            return true;
        }

        public bool Delete(int code, HesabdariDBDataContext db)
        {
            if (!dal.Exists(code, db))
            {
                res.FarsiMessage = FarsiMessages.NoRecordFound;
                throw new HiException(res);
            }
            dal.Delete(code, db);

            res.FarsiMessage = FarsiMessages.RecordDeleted;
            return true;
        }


    }
}
