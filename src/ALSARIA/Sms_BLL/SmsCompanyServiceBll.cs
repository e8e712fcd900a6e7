/*
 * Manages SMS company service records, stored as OtherProperty rows with Dom_ID 977, and does all
 * reads and writes through SmsCompanyServiceDal. Add and Update fix the Dom_ID before saving, and
 * Add also fills a missing ID and stamps the user and the Persian date and time. Update and Delete
 * set a message on the inherited res only after the DAL call returns.
 */
using ALSARIA.Common_BLL;
using ALSARIA.Entity;
using ALSARIA.EntityView;
using ALSARIA.Sms_BLL.Dal;
using ALSARIA.Sms_BLL.Models;
using ALSARIA.Utility;
using System.Collections.Generic;

namespace ALSARIA.Sms_BLL
{
    public class SmsCompanyServiceBll : BLL
    {
        SmsCompanyServiceDal _db;

        public SmsCompanyServiceBll(CurrentUserView currentUser) : base(currentUser)
        {
            _db = new SmsCompanyServiceDal();
        }

        public OtherProperty GetByID(int id, HesabdariDBDataContext db)
        {
            // An ID of zero or less returns null without a database query.
            if (id <= 0) return null;
            else return _db.GetByID(id, db);
        }

        public bool Add(OtherProperty entity, HesabdariDBDataContext db)
        {
            if (!(entity.ID > 0))
            {
                // A missing ID (zero or less) comes from the DAL's FindFreeID, not from an
                // inherited helper.
                entity.ID = _db.FindFreeID(db);
            }
            // 977 is the fixed kind for these rows, and Update sets the same value, so a record
            // can't be moved into another kind.
            entity.Dom_ID = 977;
            entity.CodeKarbar = CurrentUser.ID;
            entity.TarikhSabt = PersianNowDate.NowInt();
            entity.SaatSabt = PersianNowDate.NowTimeInt();

            _db.Add(entity, db);
            return true;
        }



        public bool Update(OtherProperty entity, HesabdariDBDataContext db)
        {
            entity.Dom_ID = 977;
            _db.Update(entity, db);
            res.FarsiMessage = FarsiMessages.RecordUpdated;
            return true;
        }


        public bool Delete(int id, HesabdariDBDataContext db)
        {
            _db.Delete(id, db);
            res.FarsiMessage = FarsiMessages.RecordDeleted;
            return true;
        }


        public List<SmsCompanyServiceView> GetAllView(HesabdariDBDataContext db)
        {
            return _db.GetAllView(db);
        }

        /// <summary>
        /// Service key-value pairs come straight from the DAL, for example to fill a selection
        /// list.
        /// </summary>
        public List<KeyValue> GetAllServices(HesabdariDBDataContext db)
        {
            return _db.GetAllServices(db);
        }

    }
}
