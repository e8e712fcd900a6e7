/*
 * Maintains OtherProperty records through OtherPropertyRepository, adding, updating and deleting
 * them on the caller's data context. No user permission is checked, and failures are reported by
 * returning false with a message in res instead of throwing. Add also turns any exception from the
 * repository insert into a false result, with the exception message in res.EnglishMessage.
 */
using ALSARIA.Authentication_BLL;
using ALSARIA.Configuration_BLL;
using ALSARIA.Entity;
using ALSARIA.Enums;
using ALSARIA.Utility;
using OtherPropertyData;
using System;
using System.Collections.Generic;

namespace ALSARIA.Common_BLL
{
    public class BranchBll : BLL
    {
        OtherPropertyRepository dal;
        public BranchBll(CurrentUserView currentUser) : base(currentUser)
        {
            dal = new OtherPropertyRepository();
        }

        public bool Exists(int code, HesabdariDBDataContext db)
        {
            return dal.Exists(code, db);
        }

        public List<OtherProperty> GetAll(HesabdariDBDataContext db)
        {
            return dal.GetAll(db);
        }

        public OtherProperty GetByID(int ID, HesabdariDBDataContext db)
        {
            return dal.GetById(ID, db);
        }

        public OtherProperty GetByCode(int code, HesabdariDBDataContext db)
        {
            return dal.GetByCode(code, db);
        }

        public bool Add(OtherProperty entity, HesabdariDBDataContext db)
        {
            // An ID of 0 takes the next ID from the repository; a supplied ID already in use makes
            // Add return false without saving anything.
            if (entity.ID == 0)
            {
                entity.ID = dal.GetNextId(db);
            }
            else if (dal.Exists(entity.ID, db))
            {
                res.FarsiMessage = FarsiMessages.CodeTekrariAst;
                return false;
            }


            //اگر کد وارد نشده باشد، اتوماتیک یک کد به فیلد اضافه می‌شود 
            if (entity.Code == 0)
            {
                entity.Code = dal.GetNextCode(db);
            }

            // A Title that IsNull reports as missing stops the insert with a message in res; ID
            // and Code have already been filled by this point.
            if (entity.Title.IsNull())
            {
                res.FarsiMessage = FarsiMessages.AlrifenVaredNashode;
                return false;
            }

            // Only the insert is wrapped: any exception it raises becomes a false return with its
            // text in res.EnglishMessage, so callers must check the result.
            try
            {

                dal.Add(entity, db);
                return true;

            }
            catch (Exception ex)
            {
                res.EnglishMessage = ex.Message;
                return false;
            }



        }



        public bool Update(OtherProperty entity, HesabdariDBDataContext db)
        {
            if (dal.Exists(entity.ID, db) == false)
            {
                res.FarsiMessage = FarsiMessages.NoRecordFound;
                return false;
            }

            // Update requires an existing ID and a title, then writes the entity as given; no code
            // is generated here.
            if (entity.Title.IsNull())
            {
                res.FarsiMessage = FarsiMessages.AlrifenVaredNashode;
                return false;
            }

            dal.Update(entity, db);
            return true;
        }
        /// <summary>
        /// Delete only confirms that the ID exists before removing the record.
        /// </summary>
        public bool Delete(int Id, HesabdariDBDataContext db)
        {
            if (dal.Exists(Id, db) == false)
            {
                res.FarsiMessage = FarsiMessages.NoRecordFound;
                return false;
            }

            dal.Delete(Id, db);
            return true;
        }
    }
}
