/*
 * Manages mail server records stored as OtherProperty rows of the NoeRadifProperties.mailServer
 * kind. Saving goes through the inherited OtherPropertyBll, and listings come from MailServerDal.
 * Add and Update force the record's kind before handing it to the base class, and Add also stamps
 * the ID, the user and the Persian date and time. Each method works inside the data context the
 * caller passes in.
 */
using ALSARIA.Authentication_BLL;
using ALSARIA.Common_BLL;
using ALSARIA.Entity;
using ALSARIA.Sms_BLL.Dal;
using ALSARIA.SMS_BLL.Models;
using ALSARIA.Utility;
using System.Collections.Generic;
using ALSARIA.EntityView;
using ALSARIA.Enums;

namespace ALSARIA.Sms_BLL
{
    public class MailServerBll : ALSARIA.Properties_BLL.OtherPropertyBll
    {
        MailServerDal _db;

        public MailServerBll(CurrentUserView currentUser) : base(currentUser, NoeRadifProperties.mailServer)
        {
            _db = new MailServerDal();
        }

        public bool IsActiveEmailSystem(HesabdariDBDataContext db)
        {
            SystemActivationBll smbll = new SystemActivationBll(CurrentUser);
            bool IsActiveEmailSystem = smbll.IsActiveEmailSystem(db);
            return true;
        }




        public bool Add(OtherProperty entity, HesabdariDBDataContext db)
        {
            // An ID of zero or below gets a free ID from the inherited FindFreeID, while a
            // positive ID from the caller is kept.
            if (!(entity.ID > 0))
            {
                entity.ID = FindFreeID(db);
            }
            // Dom_ID is overwritten, so the record is filed as a mail server whatever the caller
            // set.
            entity.Dom_ID = (int)NoeRadifProperties.mailServer;
            entity.CodeKarbar = CurrentUser.ID;
            // The registration date and time are stored as integers from PersianNowDate.
            entity.TarikhSabt = PersianNowDate.NowInt();
            entity.SaatSabt = PersianNowDate.NowTimeInt();

            base.Add(entity, db);
            return true;
        }



        public bool Update(OtherProperty entity, HesabdariDBDataContext db)
        {
            entity.Dom_ID = (int)NoeRadifProperties.mailServer;
            base.Update(entity, db);
            // res is inherited, and its message is set only after base.Update returns without
            // throwing.
            res.FarsiMessage = FarsiMessages.RecordUpdated;
            return true;
        }


        public bool Delete(int id, HesabdariDBDataContext db)
        {
            base.Delete(id, db);
            res.FarsiMessage = FarsiMessages.RecordDeleted;
            return true;
        }


        public List<MailServerView> GetAllView(HesabdariDBDataContext db)
        {
            return _db.GetAllView(db);
        }

        /// <summary>
        /// Server key-value pairs come from the DAL's GetAllServers.
        /// </summary>
        public List<KeyValue> GetAllServices(HesabdariDBDataContext db)
        {
            return _db.GetAllServers(db);
        }

    }
}
