/*
 * Business rules for cars: CheckFormFields validates the entity, IDs and codes are generated or
 * checked, and CarRepository handles storage and lookups. Every failure fills res and throws
 * HiException, so a true return only means the work completed. Adding a car also creates a Matter
 * of type Car for the current user's FC_ID and Pro_ID_VahedMali, and the car stores that matter's
 * ID in Mat_ID. Of the methods here, only Update checks a permission, B_TAFSILI_LIST.Edit.
 */
using CarStorage;
using ALSARIA.Authentication_BLL;
using ALSARIA.Common_BLL.Models;
using ALSARIA.Configuration_BLL;
using ALSARIA.Entity;
using ALSARIA.Enums;
using ALSARIA.Utility;
using ALSARIA.WorkflowManagement_BLL;
using System.Collections.Generic;

namespace ALSARIA.Common_BLL
{
    public class CarBll : BLL
    {
        CarRepository dal;
        public CarBll(CurrentUserView currentUser) : base(currentUser)
        {
            dal = new CarRepository();
        }

        public bool Add(Car entity, HesabdariDBDataContext db)
        {

            // Validation runs first, so a car that fails it throws before any ID or code is
            // generated and before any matter is created.
            CheckFormFields(entity, false, db);

            if (entity.ID == 0)
            {
                entity.ID = dal.GetNextCarId(db);
            }
            else if (dal.CarIdExists(entity.ID, db))
            {
                res.FarsiMessage = FarsiMessages.CodeTekrariAst;
                throw new HiException(res);
            }

            // A Code whose ToInt is 0 is replaced by GetNextCarCode; any other code is refused if
            // IsCodeTakenByOtherCar reports it for this car's ID.
            if (entity.Code.ToInt() == 0)
            {
                entity.Code = dal.GetNextCarCode(db);
            }
            else
            {
                if (dal.IsCodeTakenByOtherCar(entity.Code, entity.ID, db))
                {
                    res.FarsiMessage = FarsiMessages.CodeTekrariAst;
                    throw new HiException(res);
                }
            }

            var matterBll = new MatterBll(CurrentUser);

            // The matter is created on the same context before the car is stored, which gives the
            // new car its Mat_ID link.
            entity.Mat_ID = matterBll.Add(CurrentUser.Current.FC_ID, CurrentUser.Current.Pro_ID_VahedMali, MatterType.Car, db).ID;



            dal.AddCar(entity, db);

            res.FarsiMessage = FarsiMessages.HesabTafsiliAfzoodeShod;
            return true;
        }

        public bool Update(Car entity, HesabdariDBDataContext db)
        {
            var auth = new AuthenticationBll(CurrentUser);

            if (auth.UserAllowed(B_TAFSILI_LIST.Edit, db) == false)
            {
                res.FarsiMessage = FarsiMessages.UserCannotEdit;
                throw new HiException(res);
            }

            // Validation runs after the permission check and before the existence check, so an
            // unauthorized caller gets the permission error first.
            CheckFormFields(entity, true, db);


            if (dal.CarIdExists(entity.ID, db) == false)
            {
                res.FarsiMessage = FarsiMessages.NoRecordFound;
                throw new HiException(res);

            }

            if (entity.Code.ToInt() == 0)
            {
                entity.Code = dal.GetNextCarCode(db);
            }
            else
            {
                if (dal.IsCodeTakenByOtherCar(entity.Code, entity.ID, db))
                {
                    res.FarsiMessage = FarsiMessages.CodeTekrariAst;
                    throw new HiException(res);
                }
            }


            dal.UpdateCar(entity, db);
            res.FarsiMessage = FarsiMessages.RecordUpdated;
            return true;
        }

        public bool Delete(int id, HesabdariDBDataContext db)
        {

            // Delete only requires the ID to exist; it checks no permission.
            if (dal.CarIdExists(id, db) == false)
            {
                res.FarsiMessage = FarsiMessages.NoRecordFound;
                throw new HiException(res);
            }

            dal.Delete(id, db);
            res.FarsiMessage = FarsiMessages.RecordDeleted;
            return true;
        }

        public int GetCodeCount(int code, HesabdariDBDataContext db)
        {
            return dal.CountCarsByCode(code, db);
        }

        public Car GetByCode(int code, HesabdariDBDataContext db)
        {
            return dal.GetCarByCode(code, db);
        }

        public Car GetByTaf_ID(long tafId, HesabdariDBDataContext db)
        {
            return dal.GetCarByTafId(tafId, db);
        }


        public Car GetByID(long id, HesabdariDBDataContext db)
        {
            return dal.GetCarById(id, db);
        }

        public Car GetByPlaque(string name, HesabdariDBDataContext db)
        {
            // A null or empty plaque returns null without querying the repository.
            if (string.IsNullOrEmpty(name))
            {
                return null;
            }
            return dal.GetCarByPlaque(name, db);
        }

        public List<Car> GetAll(HesabdariDBDataContext db)
        {
            return dal.GetAllCars(db);
        }

        public List<CarView> GetAllView(List<int> lstIds, HesabdariDBDataContext db)
        {
            // A null ID list is swapped for an empty one, so the repository never receives null.
            if (lstIds == null)
            {
                lstIds = new List<int>();
            }
            return dal.GetAllView(lstIds, db);
        }

        /// <summary>
        /// Throws HiException for a null model, for a plaque that IsNull reports as missing, or for
        /// a plaque that IsPlaqueTakenByOtherCar reports for another ID. Otherwise it returns true,
        /// so the return value carries no information.
        /// </summary>
        public bool CheckFormFields(Car model, bool foredit, HesabdariDBDataContext db)
        {

            if (model == null)
            {
                res.FarsiMessage = "مدلی برای ذخیره خالی است";
                res.EnglishMessage = "The model is empty";
                throw new HiException(res);
            }

            if (model.Plaque.IsNull())
            {
                res.FarsiMessage = "شماره شاسی خالی است";
                res.EnglishMessage = "The Chasse is empty";
                throw new HiException(res);
            }
            if (!string.IsNullOrEmpty(model.Plaque))
            {
                if (dal.IsPlaqueTakenByOtherCar(model.Plaque, model.ID, db))
                {
                    res.FarsiMessage = "شماره پلاک تکراری است";
                    res.EnglishMessage = "The Plaque is repeated";
                    throw new HiException(res);
                }
            }

            return true;
        }

    }
}
