/*
 * Runs the UsersTransferSetting stored procedure with two user IDs through the context's
 * ExecuteNonQuery, then saves and returns true.
 */
using ALSARIA.Entity;

namespace ALSARIA.Users_DAL
{
    public class TransferSettingDal
    {
        public bool UsersTransferSetting(int fromUser, int toUser, HesabdariDBDataContext db)
        {
            string strQuery = $"exec UsersTransferSetting {fromUser},{toUser}";

            db.ExecuteNonQuery(strQuery);

            db.SaveChanges();

            return true;
        }
    }
}
