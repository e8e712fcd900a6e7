/*
 * Reads Configuration rows by Dom_ID to report whether certain settings exist and which version
 * number is stored.
 */
using System.Linq;
using ALSARIA.Entity;
using ALSARIA.Utility;

namespace ALSARIA.Common_BLL
{
    public class DownloadBll : BLL
    {
        public DownloadBll(CurrentUserView currentUser)
            : base(currentUser) { }



        public bool ExsistDbConfig(HesabdariDBDataContext db)
        {
            return db.Configurations.Any(x => x.Dom_ID == 1315);
        }

        public bool ExsistUpdateConfig(HesabdariDBDataContext db)
        {
            return db.Configurations.Any(x => x.Dom_ID == 1337);
        }

        public bool PingTest()
        {
            // Always returns true without touching the database.
            return true;
        }

        public int GetCurrentVersion(HesabdariDBDataContext db)
        {
            // With no matching row the version is 0. Otherwise the row's Value is converted with
            // Types.ToInt.
            var any = db.Configurations.FirstOrDefault(x => x.Dom_ID == 1336);
            if (any == null)
                return 0;
            int ver = Types.ToInt(db.Configurations.FirstOrDefault(x => x.Dom_ID == 1336).Value);
            return ver;
        }
    }
}
