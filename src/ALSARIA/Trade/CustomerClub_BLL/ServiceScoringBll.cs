/*
 * Manages the definitions of scoring services. These are OtherProperty rows of the kind given to
 * the base constructor. ID and code allocation, existence checks and saving come from the
 * inherited OtherPropertyBll, while the list view comes from ServiceScoringDal. Add and Update
 * overwrite Dom_ID and Title before calling the base method. Update and Delete first require that
 * the record exists.
 */
using System.Collections.Generic;
using ALSARIA.Entity;
using ALSARIA.EntityView;
using ALSARIA.Properties_BLL;
using ALSARIA.Trade.CustomerClub_BLL.Dal;
using ALSARIA.Trade.CustomerClub_BLL.Models;
using ALSARIA.Authentication_BLL;

namespace ALSARIA.Trade.CustomerClub_BLL
{
    public class ServiceScoringBll:OtherPropertyBll
    {
        private ServiceScoringDal _serviceScoringDal;
        /// <summary>
        /// The fixed row kind is handed to OtherPropertyBll here, and Add and Update set the same
        /// value again on each entity.
        /// </summary>
        public ServiceScoringBll(ALSARIA.Entity.CurrentUserView currentUser) : base(currentUser, ALSARIA.Enums.NoeRadifProperties.خدمات_امتیاز_دهی_مشتری)
        {
            _serviceScoringDal = new ServiceScoringDal();
        }

        #region InitGrid
        public List<IntializeGrid> InitGrid()
        {
            var result = new List<IntializeGrid>();
            result.Add(new IntializeGrid { NameEnglishCol = "NameScore", NameFarsiCol = "عنوان خدمت" });
            result.Add(new IntializeGrid { NameEnglishCol = "Code", NameFarsiCol = "کد خدمت" });
            result.Add(new IntializeGrid { NameEnglishCol = "Energy", NameFarsiCol = "مقدار", ColumnFormat="n2"});
            result.Add(new IntializeGrid { NameEnglishCol = "Description", NameFarsiCol = "توضیحات"});

            foreach (var item in result)
            {
                item.Width = 100;
            }
            return result;
        }
        #endregion

        public List<ServiceScoringView> GetAllView(HesabdariDBDataContext db)
        {
            return _serviceScoringDal.GetAllView(db);
        }

        public bool Add(OtherProperty entity, HesabdariDBDataContext db)
        {
            new SystemActivationBll(CurrentUser).IsActiveCustomerClubSystem(db);

            // An ID of 0 means a new record and gets a free ID from the inherited FindFreeID.
            if (entity.ID == 0)
            {
                entity.ID = FindFreeID(db);
            }

            // The ID is assigned first so that ExistsCode gets the record's real ID. A Code of 0
            // is replaced by a free code, and a nonzero code that is already in use is rejected.
            if (entity.Code == 0)
            {
                entity.Code = FindFreeCode(db);
            }
            else if (ExistsCode(entity.ID, entity.Code, db))
            {
                res.FarsiMessage = FarsiMessages.CodeTekrariAst;
                throw new HiException(res);
            }

            // The caller's Dom_ID and Title are ignored and replaced with fixed values on every
            // save.
            entity.Dom_ID = (int)ALSARIA.Enums.NoeRadifProperties.خدمات_امتیاز_دهی_مشتری;
            entity.Title = "تعریف سرفصل برای خدمات امتیاز دهی به مشتری";
            // The base prefix is needed because this method has the same signature; without it the
            // call would reach this Add again and recurse.
            base.Add(entity, db);
            res.FarsiMessage = FarsiMessages.RecordAdded;
            return true;
        } 

        public bool Update(OtherProperty entity,HesabdariDBDataContext db)
        {
            // A missing record fails with the no-record message before any field is changed.
            if (!Exists(entity.ID, db))
            {
                res.FarsiMessage = FarsiMessages.NoRecordFound;
                throw new HiException(res);
            }

            // Code 0 gets a free code; a nonzero code is passed to base.Update without a duplicate
            // check, unlike in Add.
            if (entity.Code == 0)
            {
                entity.Code = FindFreeCode(db);
            }

            entity.Dom_ID = (int)ALSARIA.Enums.NoeRadifProperties.خدمات_امتیاز_دهی_مشتری;
            entity.Title = "تعریف سرفصل برای خدمات امتیاز دهی به مشتری";
            base.Update(entity, db);
            res.FarsiMessage = FarsiMessages.RecordUpdated;
            return true;
        }

        public bool Delete(int id, HesabdariDBDataContext db)
        {
            // Deleting an id that does not exist raises the no-record error and does not call
            // base.Delete.
            if (!Exists(id, db))
            {
                res.FarsiMessage = FarsiMessages.NoRecordFound;
                throw new HiException(res);
            }

            base.Delete(id, db);
            res.FarsiMessage = FarsiMessages.RecordDeleted;
            return true;
        }
    }
}
