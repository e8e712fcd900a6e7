/*
 * Business rules for province records stored as OtherProperty rows. Each call takes the caller's
 * HesabdariDBDataContext, checks the input and hands the data work to one OtherPropertyRepository
 * created per instance. Failed checks do not throw: the method returns false and leaves a Persian
 * message in res, which the caller reads after the call. Add and Update both set Dom_ID to the
 * Province kind before saving, so every row they write is tagged as a province whatever Dom_ID the
 * caller gave.
 */
using System.Collections.Generic;
using ALSARIA.Entity;
using ALSARIA.Enums;
using ALSARIA.Utility;
using ALSARIA.Common;

namespace ALSARIA.Common_BLL
{
    /// <summary>
    /// کلاسی برای شهرها
    /// </summary>
    public class ProvinceBll : BLL
    {
        /// <summary>
        /// Created once in the constructor and shared by every method. It holds no connection,
        /// because each call passes in its own db.
        /// </summary>
        OtherPropertyStorage.OtherPropertyRepository otherPropertyRepository;

        public ProvinceBll(CurrentUserView currentUser)
            : base(currentUser)
        {
            otherPropertyRepository = new OtherPropertyStorage.OtherPropertyRepository();
        }

        /// <summary>
        /// بررسی وجود شهر موردنظر
        /// </summary>
        /// <param name="code">شماره شهر موردنظر</param>
        /// <param name="db">اتصال به پایگاه داده</param>
        public bool Exists(int code, HesabdariDBDataContext db)
        {
            // The value is passed to IdExists, so it is matched as a row ID. Update and Delete run
            // the same check before they touch a row.
            return otherPropertyRepository.IdExists(code, db);
        }

        /// <summary>
        /// واکشی تمامی شهرها
        /// </summary>
        /// <param name="db">اتصال به پایگاه داده</param>
        /// <returns>فهرست شهرها</returns>
        public List<OtherProperty> GetAll(HesabdariDBDataContext db)
        {
            return otherPropertyRepository.GetAll(db);
        }

        /// <summary>
        /// واکشی آشکار شهر
        /// </summary>
        /// <param name="id">شماره یکتا سطر</param>
        /// <param name="db">اتصال به پایگاه داده</param>
        /// <returns>شهر</returns>
        public OtherProperty GetByID(int id, HesabdariDBDataContext db)
        {
            return otherPropertyRepository.FindOtherProperty(id, db);
        }

        /// <summary>
        /// افزودن شهر جدید
        /// </summary>
        /// <param name="entity">داده ورودی</param>
        /// <param name="db">اتصال به پایگاه داده</param>
        public bool Add(OtherProperty entity, HesabdariDBDataContext db)
        {
            // Pro_ID must be set and positive. Null, 0 and -3 are all rejected before anything is
            // read from the database.
            if (entity.Pro_ID == null || entity.Pro_ID <= 0)
            {
                res.FarsiMessage = FarsiMessages.Instance.NotEnter(TakReshte.FarsiRishe.NameStore);
                return false;
            }

            if (Types.IsNull(entity.Title))
            {
                res.FarsiMessage = FarsiMessages.NameVaredNashode;
                return false;
            }

            // An ID or Code of 0 means the caller left it blank, and the repository supplies the
            // next value.
            if (entity.ID == 0)
                entity.ID = otherPropertyRepository.GetNextId(db);

            if (entity.Code == 0)
                entity.Code = otherPropertyRepository.GetNextCode(db);
            else
            {
                // A Code chosen by the caller, say 15, is accepted only if CodeExists finds no row
                // with 15. Otherwise the add stops with CodeTekrariAst and nothing is inserted.
                if (otherPropertyRepository.CodeExists(entity.Code, db))
                {
                    res.FarsiMessage = FarsiMessages.CodeTekrariAst;
                    return false;
                }
            }


            // Dom_ID is set only after every check passes, so a rejected entity keeps the Dom_ID
            // the caller gave it.
            entity.Dom_ID = (int)NoeRadifProperties.Province;
            otherPropertyRepository.AddOtherProperty(entity, db);

            res.FarsiMessage = FarsiMessages.ShahrestanAfzoodeShod;
            return true;
        }

        /// <summary>
        /// اصلاح شهر
        /// </summary>
        /// <param name="entity">داده ورودی</param>
        /// <param name="db">اتصال به پایگاه داده</param>
        public bool Update(OtherProperty entity, HesabdariDBDataContext db)
        {
            if (entity.Pro_ID == null || entity.Pro_ID <= 0)
            {
                res.FarsiMessage = FarsiMessages.Instance.NotEnter(TakReshte.FarsiRishe.NameStore);
                return false;
            }

            if (Types.IsNull(entity.Title))
            {
                res.FarsiMessage = FarsiMessages.NameVaredNashode;
                return false;
            }

            // Update needs an existing row with this ID. It never inserts, and unlike Add it does
            // not generate an ID or a Code.
            if (!otherPropertyRepository.IdExists(entity.ID, db))
            {
                res.FarsiMessage = FarsiMessages.NoRecordFound;
                return false;
            }

            entity.Dom_ID = (int)NoeRadifProperties.Province;

            // The repository's boolean decides the outcome, so a failed write returns false with
            // CannotEditRecord instead of throwing.
            if (otherPropertyRepository.UpdateOtherProperty(entity, db))
            {
                res.FarsiMessage = FarsiMessages.RecordUpdated;
                return true;
            }
            else
            {
                res.FarsiMessage = FarsiMessages.CannotEditRecord;
                return false;
            }
        }


        /// <summary>
        /// حذف شهر موردنظر
        /// </summary>
        /// <param name="code">شهر حذفی</param>
        /// <param name="db">اتصال به پایگاه داده</param>
        public bool Delete(int code, HesabdariDBDataContext db)
        {
            // Checking first turns a missing row into a false result with NoRecordFound instead of
            // passing an unknown ID to DeleteOtherProperty.
            if (!otherPropertyRepository.IdExists(code, db))
            {
                res.FarsiMessage = FarsiMessages.NoRecordFound;
                return false;
            }

            otherPropertyRepository.DeleteOtherProperty(code, db);

            res.FarsiMessage = FarsiMessages.RecordDeleted;
            return true;
        }
    }
}
