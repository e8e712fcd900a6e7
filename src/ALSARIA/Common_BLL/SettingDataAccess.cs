/*
 * Reads and writes per-user settings in the Settings table, where a row is identified by user
 * (Kar_ID), form name, group (Gorooh) and setting name. Queries run either through the data
 * context or through Dapper on a SqlConnection. The AsNoTracking reads return detached rows, while
 * the other context reads return tracked rows that a later SaveChanges on the same context writes
 * back. SaveSetting adds or overwrites by the four-part key, and every delete and update saves at
 * once.
 */
using System.Collections.Generic;
using System.Data.SqlClient;
using System.Linq;
using Dapper;
using Microsoft.EntityFrameworkCore;
using ALSARIA.Entity;
using ALSARIA.EntityView;
using ALSARIA.Common_BLL.Models;

namespace ALSARIA.Common_BLL
{
    /// <summary>
    /// User settings: one Settings row per user (Kar_ID), form, group (Gorooh) and name. Public
    /// settings (IsPublic) hold for every user.
    /// </summary>
    public class SettingDataAccess
    {
        /// <summary>The name under which a form keeps its "automatic code" check box.</summary>
        private const string AutoCodeSettingName = "chkAutoCode";

        public List<Setting> GetAllList(int karId, string formName, bool loadPublicSetting, HesabdariDBDataContext db)
        {
            // Other users' public rows are added only when loadPublicSetting is true; a null or
            // empty formName leaves the form filter off.
            var q = db.Settings.AsNoTracking().Where(_ => _.Kar_ID == karId || (loadPublicSetting && _.IsPublic == true));
            if (!string.IsNullOrEmpty(formName))
                q = q.Where(_ => _.FormName == formName);
            return q.ToList();
        }

        public Setting GetSetting(string name, int karId, string formName, string grooh, HesabdariDBDataContext db)
        {
            // Returns a tracked row, or null when no row matches all four fields.
            return db.Settings.FirstOrDefault(_ => _.Name == name && _.Kar_ID == karId && _.FormName == formName && _.Gorooh == grooh);
        }

        public Setting GetSetting(string name, int karId, string formName, string grooh, SqlConnection cnn)
        {
            // SQL = never matches NULL, so a null formName or grooh finds no row here;
            // QueryFirstOrDefault gives null when nothing matches.
            return cnn.QueryFirstOrDefault<Setting>(
                "select * from Settings where Name = @name and Kar_ID = @karId and FormName = @formName and Gorooh = @grooh",
                new { name, karId, formName, grooh });
        }

        public List<Setting> GetSetting(List<SettingParam3Prop> lstParam, int karId, SqlConnection cnn)
        {
            // Loads all of the user's rows, then keeps those whose name, form and group equal one
            // triple in lstParam; the in-memory comparison is case-sensitive, and an empty
            // lstParam returns an empty list.
            var all = cnn.Query<Setting>("select * from Settings where Kar_ID = @karId", new { karId }).ToList();
            return all.Where(s => lstParam.Any(p => p.Name == s.Name && p.FormName == s.FormName && p.GroupName == s.Gorooh)).ToList();
        }

        public List<Setting> GetSetting(int karId, HesabdariDBDataContext db)
        {
            // Returns tracked rows with every column, unlike the name/value projections below.
            return db.Settings.Where(_ => _.Kar_ID == karId).ToList();
        }

        public List<SettingNameValue> GetUserSettingByGrooh(int karId, string grooh, HesabdariDBDataContext db)
        {
            // Projects only Name and Value, so callers get no key or public flag.
            return db.Settings.AsNoTracking().Where(_ => _.Kar_ID == karId && _.Gorooh == grooh)
                .Select(_ => new SettingNameValue { Name = _.Name, Value = _.Value }).ToList();
        }

        public List<SettingNameValue> GetUserSettingByGrooh(int karId, string grooh, string formName, HesabdariDBDataContext db)
        {
            return db.Settings.AsNoTracking().Where(_ => _.Kar_ID == karId && _.Gorooh == grooh && _.FormName == formName)
                .Select(_ => new SettingNameValue { Name = _.Name, Value = _.Value }).ToList();
        }

        /// <summary>
        /// The user's settings of one form whose group is in lstGrooh (lower-case names); an
        /// empty list takes every group.
        /// </summary>
        public List<SettingNameValue> GetUserSettingByForm(int karId, string formName, List<string> lstGrooh, HesabdariDBDataContext db)
        {
            // The group filter runs in memory after loading. It lower-cases the stored group but
            // not the lstGrooh entries, so a stored "Grid" matches "grid" but not "Grid". Rows
            // with a null group are dropped whenever the list is non-empty.
            var list = db.Settings.AsNoTracking().Where(_ => _.Kar_ID == karId && _.FormName == formName).ToList();
            if (lstGrooh.Count > 0)
                list = list.Where(_ => _.Gorooh != null && lstGrooh.Contains(_.Gorooh.ToLower())).ToList();
            return list.Select(_ => new SettingNameValue { Name = _.Name, Value = _.Value }).ToList();
        }

        /// <summary>
        /// Stores s over the row of the same user, form, group and name, or adds it.
        /// </summary>
        public bool SaveSetting(Setting s, HesabdariDBDataContext db)
        {
            // Looks up the row by the four-part key that identifies a setting.
            var item = db.Settings.FirstOrDefault(_ => _.Kar_ID == s.Kar_ID && _.FormName == s.FormName && _.Gorooh == s.Gorooh && _.Name == s.Name);
            if (item == null)
            {
                // Clears any ID the caller set before the row is added.
                s.ID = 0;
                db.Settings.Add(s);
            }
            else
            {
                // Only these four fields are overwritten; the key fields already match.
                item.Value = s.Value;
                item.DefaultValue = s.DefaultValue;
                item.Tag = s.Tag;
                item.IsPublic = s.IsPublic;
            }
            db.SaveChanges();
            return true;
        }

        public bool GetChkAutoCodeValue(int karId, string formName, HesabdariDBDataContext db)
        {
            // Reads the setting stored under the form's "chkAutoCode" name.
            return GetChkAutoCodeValue(karId, formName, AutoCodeSettingName, db);
        }

        /// <summary>
        /// True when the user's setting of that name on the form holds "true"; false when unset.
        /// </summary>
        public bool GetChkAutoCodeValue(int karId, string formName, string name, HesabdariDBDataContext db)
        {
            // Ignores the group, and FirstOrDefault has no ordering, so if the name exists in
            // several groups the row read is not fixed. bool.TryParse ignores case: "TRUE" gives
            // true, while "1", null or any other text gives false.
            var value = db.Settings.Where(_ => _.Kar_ID == karId && _.FormName == formName && _.Name == name).Select(_ => _.Value).FirstOrDefault();
            return bool.TryParse(value, out bool b) && b;
        }

        public Setting GetPublicSetting(string name, string nameGrooh, string nameForm, HesabdariDBDataContext db)
        {
            // Matches the public row of any user.
            return db.Settings.FirstOrDefault(_ => _.IsPublic == true && _.Name == name && _.Gorooh == nameGrooh && _.FormName == nameForm);
        }

        public List<SettingNameValue> GetPublicSettingByGrooh(string nameGrooh, string nameForm, HesabdariDBDataContext db)
        {
            return db.Settings.AsNoTracking().Where(_ => _.IsPublic == true && _.Gorooh == nameGrooh && _.FormName == nameForm)
                .Select(_ => new SettingNameValue { Name = _.Name, Value = _.Value }).ToList();
        }

        public bool DeleteSetting(int karId, HesabdariDBDataContext db)
        {
            // Removes all of the user's rows in one SaveChanges and reports true even when there
            // were none.
            db.Settings.RemoveRange(db.Settings.Where(_ => _.Kar_ID == karId));
            db.SaveChanges();
            return true;
        }

        public bool DeleteSetting(int karId, string formName, string grooh, HesabdariDBDataContext db)
        {
            // Reports true even when no row matched.
            db.Settings.RemoveRange(db.Settings.Where(_ => _.Kar_ID == karId && _.FormName == formName && _.Gorooh == grooh));
            db.SaveChanges();
            return true;
        }

        public bool DeleteSetting(int karId, string formName, HesabdariDBDataContext db)
        {
            // Covers every group of the form, unlike the overload above, which also narrows by
            // group.
            db.Settings.RemoveRange(db.Settings.Where(_ => _.Kar_ID == karId && _.FormName == formName));
            db.SaveChanges();
            return true;
        }

        public Setting GetByID(int id, HesabdariDBDataContext db)
        {
            return db.Settings.FirstOrDefault(_ => _.ID == id);
        }

        public bool Delete(int id, HesabdariDBDataContext db)
        {
            var item = GetByID(id, db);
            // False when no row has that ID.
            if (item == null) return false;
            db.Settings.Remove(item);
            db.SaveChanges();
            return true;
        }

        public bool Update(Setting s, HesabdariDBDataContext db)
        {
            var item = GetByID(s.ID, db);
            if (item == null) return false;
            // SetValues copies every matching property of s, so unlike SaveSetting this also
            // overwrites Kar_ID, FormName, Gorooh and Name.
            db.Entry(item).CurrentValues.SetValues(s);
            db.SaveChanges();
            return true;
        }
    }
}
