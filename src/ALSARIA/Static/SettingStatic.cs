/*
 * Reads and writes settings for the user held in UserStatic.CurrentUser, through either a LINQ
 * data context or a SqlConnection. Nearly every method first checks for a logged-in user and then
 * creates a SettingsBll bound to that user to do the work. The exception is the SqlConnection
 * group read, which queries the Settings table directly with Dapper. Without a user, reads return
 * null (or an empty list for the list overload), flag reads return false, and writes do nothing.
 */
using Dapper;
using ALSARIA.Common_BLL;
using ALSARIA.Common_BLL.Models;
using ALSARIA.Entity;
using System;
using System.Collections.Generic;
using System.Data.SqlClient;
using System.Linq;
using System.Text;

namespace ALSARIA.Static
{
    public class SettingStatic
    {
        /// <summary>
        /// Returns Name/Value pairs for the current user's rows whose group and form match
        /// case-insensitively. It returns null when there is no user or no match, and also when
        /// grooh is empty, because the where clause demands a non-empty group. A null Kar_ID is
        /// compared as 0.
        /// </summary>
        public List<EntityView.SettingNameValue> GetUserSettingByGrooh(string grooh,string formName, ALSARIA.Entity.HesabdariDBDataContext db)
        {

            if (UserStatic.CurrentUser == null)
                return null;


            var q = (from c in db.Settings
                     where 
                    (string.IsNullOrEmpty(grooh) == false
                    && c.Gorooh.ToLower().Equals(grooh.ToLower()))
                    && (c.FormName.ToLower().Equals(formName.ToLower()))
                    && ((c.Kar_ID ?? 0) == UserStatic.CurrentUser.ID)
                     select new EntityView.SettingNameValue()
                     {
                         Name=c.Name,
                         Value=c.Value,
                     });

                // Any() and ToList() each run the query. An empty result comes back as null rather
                // than as an empty list.
                if (q.Any())
                    return q.ToList();

            
            return null;
        }

        /// <summary>
        /// Unlike the overload above, this one also returns shared rows with Kar_ID 0, drops the
        /// form or group filter when that argument is null or empty, and returns an empty list when
        /// nothing matches.
        /// </summary>
        public List<EntityView.SettingNameValue> GetUserSettingByGrooh(string grooh,string formName,  System.Data.SqlClient.SqlConnection cnn)
        {

            if (UserStatic.CurrentUser == null)
                return null;

            var query = new StringBuilder();
            var parameters = new DynamicParameters();
            parameters.Add("KarId", UserStatic.CurrentUser.ID);
            // Two parentheses open here; the Kar_ID test closes the inner one, and the ")"
            // appended to the WHERE text closes the outer one. With both filters the result is
            // WHERE ((Kar_ID=0 OR Kar_ID = @KarId) AND FormName=@FormName AND Gorooh=@Gorooh).
            query.Append("((Kar_ID=0 OR Kar_ID = @KarId)");

            if (!string.IsNullOrEmpty(formName))
            {
                query.Append(" AND FormName=@FormName");
                // Values are bound as parameters after single quotes are removed and the text is
                // lowercased. A row matches only if its stored text compares equal to that
                // lowercased value under the column's collation.
                parameters.Add("FormName", formName.Replace("'", "").ToLower());
            }

            if (!string.IsNullOrEmpty(grooh))
            {
                query.Append(" AND Gorooh=@Gorooh");
                parameters.Add("Gorooh", grooh.Replace("'", "").ToLower());
            }

            var st = cnn.Query<EntityView.SettingNameValue>(@"SELECT [Name] , [Value]"
                                  + @" FROM Settings"
                                  + @" WHERE " + query.ToString() + ")", parameters).ToList();
            return st;
        }




        /// <summary>
        /// Stamps the current user's ID onto a setting that has no owner, and modifies the passed
        /// object. An explicit Kar_ID, including 0, is kept as given. The result is whatever
        /// SetSetting reports.
        /// </summary>
        public bool SaveSetting(ALSARIA.Entity.Setting s, ALSARIA.Entity.HesabdariDBDataContext db)
        {
            if (UserStatic.CurrentUser == null)
                return false;

            if (!s.Kar_ID.HasValue)
                s.Kar_ID = UserStatic.CurrentUser.ID;

            ALSARIA.Common_BLL.SettingsBll SettingBL = new ALSARIA.Common_BLL.SettingsBll(UserStatic.CurrentUser);
            bool f  =   SettingBL.SetSetting(s, db);

            return f;
        }

        public bool GetChkAutoCodeValue(string formName,ALSARIA.Entity.HesabdariDBDataContext db)
        {
            if (UserStatic.CurrentUser == null)
                return false;

            SettingsBll SettingBL = new SettingsBll(UserStatic.CurrentUser);
            return  SettingBL.GetChkAutoCodeValue(formName, db);

        }

        public bool GetChkAutoCodeValue(string formName,string name, ALSARIA.Entity.HesabdariDBDataContext db)
        {
            if (UserStatic.CurrentUser == null)
                return false;

            SettingsBll SettingBL = new SettingsBll(UserStatic.CurrentUser);
            return SettingBL.GetChkAutoCodeValue(formName,name, db);

        }

        /// <summary>
        /// Stores the form's auto-code flag as a private setting of the current user, under a fixed
        /// name and group. The bool is saved as its ToString text, "True" or "False".
        /// </summary>
        public void SetChkAutoCodeValue(string formName, bool val, ALSARIA.Entity.HesabdariDBDataContext db)
        {
            if (UserStatic.CurrentUser == null)
                return;

            ALSARIA.Entity.Setting ss = new ALSARIA.Entity.Setting();
            ss.Kar_ID = UserStatic.CurrentUser.ID;
            ss.FormName = formName;
            ss.Value = val.ToString();
            ss.IsPublic = false;
            ss.Name = "غیرفعال سازی کد خودکار فرم";
            ss.Gorooh = "عمومی";


            ALSARIA.Common_BLL.SettingsBll SettingBL = new ALSARIA.Common_BLL.SettingsBll(UserStatic.CurrentUser);
            SettingBL.SetSetting(ss, db);
        }

        /// <summary>
        /// Same as above, but the caller chooses the setting name.
        /// </summary>
        public void SetChkAutoCodeValue(string formName, string Name, bool val, ALSARIA.Entity.HesabdariDBDataContext db)
        {
            if (UserStatic.CurrentUser == null)
                return;

            ALSARIA.Entity.Setting ss = new ALSARIA.Entity.Setting();
            ss.Kar_ID = UserStatic.CurrentUser.ID;
            ss.FormName = formName;
            ss.Value = val.ToString();
            ss.IsPublic = false;
            ss.Name = Name;
            ss.Gorooh = "عمومی";


            ALSARIA.Common_BLL.SettingsBll SettingBL = new ALSARIA.Common_BLL.SettingsBll(UserStatic.CurrentUser);
            SettingBL.SetSetting(ss, db);
        }


        public Setting GetPublicSetting(string name, string nameForm, string nameGrooh, ALSARIA.Entity.HesabdariDBDataContext db)
        {
            if (UserStatic.CurrentUser == null)
                return null;
            ALSARIA.Common_BLL.SettingsBll SettingBL = new SettingsBll(UserStatic.CurrentUser);
           // SettingsBll receives the arguments as name, group, form, which is not the order this
           // method takes them in.
           return SettingBL.GetPublicSetting(name, nameGrooh, nameForm, db);
        }

        public List<EntityView.SettingNameValue> GetPublicSettingByGrooh(string nameGrooh, string nameForm, ALSARIA.Entity.HesabdariDBDataContext db)
        {
            if (UserStatic.CurrentUser == null)
                return null;

            ALSARIA.Common_BLL.SettingsBll SettingBL = new SettingsBll(UserStatic.CurrentUser);
            return SettingBL.GetPublicSettingByGrooh(nameGrooh, nameForm, db);
        }
        public ALSARIA.Entity.Setting GetUserSetting(string name,string formName,string grooh, ALSARIA.Entity.HesabdariDBDataContext db)
        {
            if (UserStatic.CurrentUser == null)
                return null;


            ALSARIA.Common_BLL.SettingsBll SettingBL = new SettingsBll(UserStatic.CurrentUser);
            ALSARIA.Entity.Setting s = SettingBL.GetUserSetting(name, formName, grooh, db);
            return s;
        }


        public ALSARIA.Entity.Setting GetUserSetting(string name, string formName, string grooh,  System.Data.SqlClient.SqlConnection cnn)
        {
            if (UserStatic.CurrentUser == null)
                return null;


            ALSARIA.Common_BLL.SettingsBll SettingBL = new SettingsBll(UserStatic.CurrentUser);
            ALSARIA.Entity.Setting s = SettingBL.GetUserSetting(name, formName, grooh, cnn);
            return s;
        }
        /// <summary>
        /// Returns an empty list rather than null when there is no user or no parameter list. The
        /// user's ID is passed to SettingsBll explicitly.
        /// </summary>
        public List<Entity.Setting> GetUserSetting(List<SettingParam3Prop> lstParam, System.Data.SqlClient.SqlConnection cnn)
        {
            if (UserStatic.CurrentUser == null)
                return new List<Entity.Setting>();

            if (lstParam == null)
                return new List<Entity.Setting>();

            ALSARIA.Common_BLL.SettingsBll SettingBL = new SettingsBll(UserStatic.CurrentUser);
            return SettingBL.GetUserSetting(lstParam,UserStatic.CurrentUser.ID, cnn);
        }
    }
}
