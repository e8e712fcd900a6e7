// Sign-in/sign-out log of the users (table UserSignInOut), written from its callers
// (the program's exit and the user's deletion).
using System;
using ALSARIA.Entity;
using ALSARIA.Users_DAL;
using ALSARIA.Utility;

namespace ALSARIA.Users_BLL
{
    public class UserSignInOutBll
    {
        private readonly UserSignInOutDal dal = new UserSignInOutDal();

        /// <summary>Stamps the row with the present date, time and machine where unset, then adds it.</summary>
        public bool Add(UserSignInOut entity, HesabdariDBDataContext db)
        {
            if (entity.Tarikh == 0)
                entity.Tarikh = PersianNowDate.NowInt();
            if (entity.Saat == 0)
                entity.Saat = PersianNowDate.NowTimeInt();
            if (string.IsNullOrEmpty(entity.ComputerName))
                entity.ComputerName = Environment.MachineName;
            return dal.Add(entity, db);
        }

        public bool Delete(int id, HesabdariDBDataContext db)
        {
            return dal.Delete(id, db);
        }

        public bool DeleteByUser_ID(int userId, HesabdariDBDataContext db)
        {
            return dal.DeleteByUser_ID(userId, db);
        }
    }
}
