/*
 * Business layer for caller-ID ring records, with storage handled by CallerIdRingDal. Before
 * inserting, Add fills in a placeholder phone number and the current values from PersianNowDate
 * when those fields are unset. Update rejects a record without a phone number by throwing
 * HiException. GetAllView returns the view rows for a range newest first, and GetByPhoneNumber
 * looks up the People record for a number. Lookups return null for a non-positive ID or an empty
 * number without querying.
 */
using ALSARIA.CallerId_BLL.Dal;
using ALSARIA.CallerId_BLL.Models;
using ALSARIA.Entity;
using ALSARIA.Utility;
using System.Collections.Generic;
using System.Linq;

namespace ALSARIA.CallerId_BLL
{
    public class CallerIdRingBll : BLL
    {
        private readonly CallerIdRingDal _dal;
        public CallerIdRingBll(CurrentUserView currentUser) : base(currentUser)
        {
            _dal = new CallerIdRingDal();
        }


        public List<CallerIdRingModelView> GetAllView(int startDate, int endDate, ALSARIA.Entity.HesabdariDBDataContext db)
        {
            var list = _dal.GetAllView(startDate, endDate, db);
            // Sorting happens in memory after the DAL call, by TarikhSabt descending with ties
            // broken by SaatSabt descending, so of two rows with the same TarikhSabt the larger
            // SaatSabt comes first.
            list = list.OrderByDescending(p => p.TarikhSabt).ThenByDescending(p=> p.SaatSabt).ToList();
            return list;
        }



        public CallerIdRing GetByID(int id, ALSARIA.Entity.HesabdariDBDataContext db)
        {
            if (id <= 0)
                return null;

            return _dal.GetByID(id, db);
        }
        public bool Add(CallerIdRing entity, ALSARIA.Entity.HesabdariDBDataContext db)
        {
            var auth = new ALSARIA.Authentication_BLL.AuthenticationBll(this.CurrentUser);           
           
            // When IsNull reports the number missing, Add stores a fixed placeholder text instead
            // of rejecting the record, unlike Update.
            if (entity.PhoneNumber.IsNull())
            {
                entity.PhoneNumber = "بدون شماره";                
            }

            // Zero or negative values count as unset and are filled from the current time;
            // positive values supplied by the caller are kept.
            if (entity.TarikhSabt <= 0)
            {
                entity.TarikhSabt = ALSARIA.Utility.PersianNowDate.NowInt();
            }

            if (entity.SaatSabt <= 0)
            {
                entity.SaatSabt = (int)ALSARIA.Utility.PersianNowDate.NowTimeInt();
            }          


            _dal.Add(entity, db);
            res.FarsiMessage = ALSARIA.Entity.FarsiMessages.ShahrestanAfzoodeShod;
            return true;
        }

        public bool Update(CallerIdRing entity, ALSARIA.Entity.HesabdariDBDataContext db)
        {
            var auth = new ALSARIA.Authentication_BLL.AuthenticationBll(this.CurrentUser);

            if (entity.PhoneNumber.IsNull())
            {
                // The thrown exception carries res with an empty message.
                res.FarsiMessage = "";
                throw new HiException(res);
            }

            _dal.Update(entity, db);
            res.FarsiMessage = ALSARIA.Entity.FarsiMessages.RecordUpdated;
            return true;
        }

        public bool Delete(int id, ALSARIA.Entity.HesabdariDBDataContext db)
        {
            var auth = new ALSARIA.Authentication_BLL.AuthenticationBll(this.CurrentUser);
            _dal.Delete(id, db);
            res.FarsiMessage = ALSARIA.Entity.FarsiMessages.RecordDeleted;
            return true;
        }



        public People GetByPhoneNumber(string phoneNumber, ALSARIA.Entity.HesabdariDBDataContext db)
        {
            if (string.IsNullOrEmpty(phoneNumber))
                return null;

            return _dal.GetByPhoneNumber(phoneNumber, db);
        }

    }
}
