/*
 * Forwards every settings read, save, delete and copy to a data-access object, and keys most
 * lookups to the ID of the current user held by the base class. Each method takes a db context or
 * SqlConnection from the caller and passes it straight through, so this class opens no storage of
 * its own. Several methods return false or null when there is no current user, without touching
 * storage. UsersTransferSetting combines a read, a delete and repeated saves in a fixed order to
 * replace one user's settings with copies of another user's.
 */
using System;
using System.Collections.Generic;
using System.Data.SqlClient;
using ALSARIA.Entity;
using ALSARIA.EntityView;
using ALSARIA.Common_BLL.Models;
using ALSARIA.Utility;

namespace ALSARIA.Common_BLL
{
    public class SettingsBll : BLL
    {
        /// <summary>
        /// Created in the constructor; every method in this class delegates to it.
        /// </summary>
        private SettingDataAccess dal;

        public SettingsBll(CurrentUserView currentUser):base(currentUser)
        {
            dal = new SettingDataAccess();

        }
        #region Setting
        /// <summary>
        /// Same as the overload below, with an empty form name and public settings excluded.
        /// </summary>
        public List<Setting> GetAllList(int kar_id,HesabdariDBDataContext db)
        {
            return GetAllList(kar_id, "",false, db);
        }
        public List<Setting> GetAllList(int kar_id, string formName,bool loadPublicSetting, HesabdariDBDataContext db)
        {
            return dal.GetAllList(kar_id, formName,loadPublicSetting, db);
        }
        /// <summary>
        /// The user key is always CurrentUser.ID, never a caller-supplied user.
        /// </summary>
        public Setting GetUserSetting(string name, string formName, string grooh, HesabdariDBDataContext db)
        {
            return dal.GetSetting(name, CurrentUser.ID, formName, grooh, db);
        }
        public Setting GetUserSetting(string name, string formName, string grooh, SqlConnection cnn)
        {


            return dal.GetSetting(name, CurrentUser.ID, formName, grooh, cnn);

        }
        public List<Setting> GetUserSetting(List<SettingParam3Prop> lstParam, int userId, SqlConnection cnn)
        {

            // A null parameter list gives an empty list rather than null, so callers can enumerate
            // the result without checking it.
            if (lstParam == null)
            {
                return new List<Setting>();
            }
            return dal.GetSetting(lstParam, userId, cnn);

        }
        public List<SettingNameValue> GetUserSettingByGrooh(string grooh, HesabdariDBDataContext db)
        {
            return dal.GetUserSettingByGrooh(CurrentUser.ID, grooh, db);
        }
        public List<SettingNameValue> GetUserSettingByGrooh(string grooh, string formName, HesabdariDBDataContext db)
        {
            // Returns null, not an empty list, when there is no current user.
            if (CurrentUser == null)
            {
                return null;
            }
            return dal.GetUserSettingByGrooh(CurrentUser.ID, grooh, formName, db);
        }
        public List<SettingNameValue> GetUserSettingByFrom(int karId, string formName, List<string> lstGrooh, HesabdariDBDataContext db)
        {

            // A null group list is treated as empty.
            if (lstGrooh == null)
            {
                lstGrooh = new List<string>();
            }
            // Group names are lower-cased in place before the query, so the caller's own list
            // changes too; for example ["Main","TAX"] becomes ["main","tax"].
            for (int i = 0; i < lstGrooh.Count; i++)
            {
                lstGrooh[i] = lstGrooh[i].ToLower();
            }


            return dal.GetUserSettingByForm(karId, formName, lstGrooh, db);
        }
        public bool SaveSetting(Setting s, HesabdariDBDataContext db)
        {
            if (CurrentUser == null)
            {
                return false;
            }
            // A setting with no user ID is stored under the current user, while one that already
            // has an ID keeps it, so this can also save for another user.
            if (s.Kar_ID == null)
            {
                s.Kar_ID = CurrentUser.ID;
            }
            bool result = dal.SaveSetting(s, db);


            return result;
        }
        /// <summary>
        /// Performs the same save as SaveSetting, but with no current-user check and no Kar_ID
        /// default, so s is stored exactly as given.
        /// </summary>
        public bool SetSetting(Setting s, HesabdariDBDataContext db)
        {
            bool result = dal.SaveSetting(s, db);

            return result;
        }
        public bool GetChkAutoCodeValue(string formName, HesabdariDBDataContext db)
        {
            if (CurrentUser == null)
            {
                return false;
            }
            return dal.GetChkAutoCodeValue(CurrentUser.ID, formName, db);
        }
        public bool GetChkAutoCodeValue(string formName, string name, HesabdariDBDataContext db)
        {
            if (CurrentUser == null)
            {
                return false;
            }
            return dal.GetChkAutoCodeValue(CurrentUser.ID, formName, name, db);
        }
        public Setting GetPublicSetting(string name, string nameForm, string nameGrooh, HesabdariDBDataContext db)
        {
            if (CurrentUser == null)
            {
                return null;
            }
            // The data layer takes the group before the form, so nameGrooh and nameForm are passed
            // in swapped order compared with this method's parameters.
            return dal.GetPublicSetting(name,  nameGrooh,nameForm,db);
        }
        public List<SettingNameValue> GetPublicSettingByGrooh(string nameGrooh, string nameForm, HesabdariDBDataContext db)
        {
            if (CurrentUser == null)
            {
                return null;
            }
            return dal.GetPublicSettingByGrooh(nameGrooh,  nameForm, db);
        }

        public List<Setting> GetSetting(int kar_Id, HesabdariDBDataContext db)
        {
            return dal.GetSetting(kar_Id, db);
        }
        public bool DeleteSetting(int kar_Id, HesabdariDBDataContext db)
        {
            return dal.DeleteSetting(kar_Id, db);
        }
        public bool DeleteSetting(int karId, string formName, string grooh, HesabdariDBDataContext db)
        {
            return dal.DeleteSetting(karId, formName, grooh, db);
        }
        public bool DeleteSetting(int karId, string formName, HesabdariDBDataContext db)
        {
            return dal.DeleteSetting(karId, formName, db);
        }
        public bool UsersTransferSetting(int karIdAz, int KarIdTo, HesabdariDBDataContext db)
        {
            if (CurrentUser == null)
            {
                return false;
            }
            // The source list is read before the target is deleted, so when both IDs are equal the
            // rows just read are saved back after the delete.
            List<Setting> lst = GetSetting(karIdAz, db);
            // If deleting the target user's settings fails, nothing is copied and the method
            // returns false.
            if (DeleteSetting(KarIdTo, db))
            {
                foreach (Setting s in lst)
                {
                    // Each source row is given ID 0 and the target user's ID before saving;
                    // individual save results are ignored, so true reflects only the delete.
                    s.ID = 0;
                    s.Kar_ID = KarIdTo;
                    dal.SaveSetting(s, db);
                }
                return true;

            }
            else
            {
                return false;
            }
        }
        public Setting GetByID(int id, HesabdariDBDataContext db)
        {
            return dal.GetByID(id, db);
        }
        public bool Delete(int id, HesabdariDBDataContext db)
        {
            return dal.Delete(id, db);
        }
        public bool Update(Setting s, HesabdariDBDataContext db)
        {
            return dal.Update(s, db);
        }
        #endregion

    }
}
