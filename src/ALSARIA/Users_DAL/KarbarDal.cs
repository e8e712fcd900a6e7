/*
 * Reads and writes user records and the permission rows tied to them, always through a data
 * context the caller passes in. Each method that changes data calls SaveChanges itself, so every
 * change is committed on its own rather than batched with other work on the same context. Lookups
 * match users by ID, name or linked tafsili ID. Permission queries pick KarbarPermissions rows by
 * a numeric row type code.
 */
using ALSARIA.Entity;
using ALSARIA.Users_BLL.models;
using System;
using System.Collections.Generic;
using System.Linq;
using ALSARIA.Enums;
using ALSARIA.ViewEntity;
using ALSARIA.EntityView;

namespace ALSARIA.Users_DAL
{
    public class KarbarDal
    {
        public bool Add(Karbar entity , HesabdariDBDataContext db)
        {
            db.Karbars.Add(entity);
            db.SaveChanges();
            return true;
        }
        /// <summary>
        /// Copies only the listed fields onto the stored row. Password is left untouched here and
        /// changes only through ChangePassword. An ID with no row leaves karbar null, and the first
        /// assignment throws.
        /// </summary>
        public bool Update(Karbar entity, HesabdariDBDataContext db)
        {

            Karbar karbar = db.Karbars.FirstOrDefault(p => p.ID == entity.ID);
            karbar.IsActive = entity.IsActive;
            karbar.IsAdmin = entity.IsAdmin;
            karbar.Name = entity.Name;
            karbar.PasswordHint = entity.PasswordHint;
            karbar.Semat = entity.Semat;
            karbar.Taf_ID = entity.Taf_ID;
            karbar.ExpireDate = entity.ExpireDate;
            karbar.Mat_ID = entity.Mat_ID;
            db.SaveChanges();
            return true;
        }

        public bool Delete(int code,HesabdariDBDataContext db)
        {

            Karbar karbar = db.Karbars.FirstOrDefault(p => p.ID == code);
            db.Karbars.Remove(karbar);
            db.SaveChanges();
            return true;
        }
        public List<Karbar> GetAll(HesabdariDBDataContext db)
        {
            return db.Karbars.ToList();
        }
        public List<ALSARIA.Users_BLL.models.KarbarView> GetAllView(HesabdariDBDataContext db)
        {
            // Raw SQL whose columns fill KarbarView by name, so only these six fields are set.
            string sqlCommand = "select k.ID,k.Name,k.RowVersion,k.Semat,k.PasswordHint,k.Taf_ID from dbo.Karbar k ";

            return db.ExecuteQuery<ALSARIA.Users_BLL.models.KarbarView>(sqlCommand).ToList();
        }
        public int FindFreeID(HesabdariDBDataContext db)
        {
            // An empty table yields 1. Otherwise IDs 1, 2 and 5 give 6, so gaps left by deletes
            // are not reused.
            if (db.Karbars.Count() == 0)
                return 1;
            return (db.Karbars.Max(p => p.ID) + 1);
        }
        public bool Exists(int id, HesabdariDBDataContext db)
        {
            return db.Karbars.Count(p => p.ID == id) > 0;
        }
        public int GetUserCount(ALSARIA.Entity.HesabdariDBDataContext db)
        {
            return db.Karbars.Count();
        }
        public bool ExistsUserByTafId(long tafId, ALSARIA.Entity.HesabdariDBDataContext db)
        {
            return db.Karbars.Count(p => p.Taf_ID != null && p.Taf_ID == tafId) > 0;
        }
        /// <summary>
        /// Leaves out the user being edited, so that user keeping their own tafsili is not counted
        /// as a clash.
        /// </summary>
        public bool ExistsUserByTafId(long tafId, int id, ALSARIA.Entity.HesabdariDBDataContext db)
        {
            return db.Karbars.Count(p => p.Taf_ID != null && p.Taf_ID == tafId && p.ID != id) > 0;
        }
        public bool ExistsUserName(string userName, HesabdariDBDataContext db)
        {
            return db.Karbars.Count(p => p.Name == userName) > 0;
        }
        /// <summary>
        /// Same exclusion as above, for names when a user is renamed.
        /// </summary>
        public bool ExistsUserName(string userName, int id, HesabdariDBDataContext db)
        {
            return db.Karbars.Count(p => p.Name == userName && p.ID != id) > 0;
        }
        public Karbar GetByID(int code,HesabdariDBDataContext db)
        {
            return db.Karbars.FirstOrDefault(p => p.ID == code);
        }
        public Karbar GetByUserName(string username, HesabdariDBDataContext db)
        {
            return db.Karbars.FirstOrDefault(p => p.Name == username);
        }
        public Karbar Login(string userName,string passWord,HesabdariDBDataContext db)
        {
            // Name and password must both match the stored values exactly, or the result is null.
            return db.Karbars.FirstOrDefault(p => p.Name == userName && p.Password == passWord);
        }
        /// <summary>
        /// Replaces the stored password. An unknown userId leaves karbar null and the assignment
        /// throws.
        /// </summary>
        public bool ChangePassword(int userId, string newPass, ALSARIA.Entity.HesabdariDBDataContext db)
        {
            Karbar karbar = db.Karbars.FirstOrDefault(p => p.ID == userId);

            karbar.Password = newPass;

            db.SaveChanges();
            return true;
        }

        public List<ALSARIA.EntityView.IDCodeTitleView> GetOrganizationByKar_ID(int karId, ALSARIA.Entity.HesabdariDBDataContext db)
        {
            // Inner join of this user's row type 820 permissions to OtherProperties. The int? cast
            // matches the nullable Pro_ID, and rows with a null Pro_ID drop out.
            var query = from a in db.KarbarPermissions
                        join pro in db.OtherProperties on a.Pro_ID equals (int?)pro.ID
                        where a.Dom_ID_RowType == 820 && a.Kar_ID == karId
                        select new { a, pro };
            return query.Select(p => new IDCodeTitleView()
            {
                ID = p.pro.ID,
                Title = p.pro.Title
            }).ToList();
        }
        /// <summary>
        /// Returns the title of the user's linked tafsili, or "" when the user is missing or has no
        /// Taf_ID.
        /// </summary>
        public string GetUserFullName(int karId, HesabdariDBDataContext db)
        {
            var query = from k in db.Karbars
                        join taf in db.Tafsilis on k.Taf_ID equals (long?)taf.ID
                        where k.ID == karId
                        select new { k, taf };
            return query.Select(p => p.taf.Title).FirstOrDefault() ?? "";
        }

        public bool RemoveUpdateLastetDate(ALSARIA.Entity.HesabdariDBDataContext db)
        {

            // Removes the first configuration with Dom_ID 1336 and returns true whether or not one
            // existed.
            Configuration configuration = db.Configurations.FirstOrDefault(p => p.Dom_ID == 1336);
            if (configuration != null)
            {
                db.Configurations.Remove(configuration);
                db.SaveChanges();
            }
            return true;
        }
        public List<int> GetAuthorizedUsers(int userId, ALSARIA.Entity.HesabdariDBDataContext db)
        {

            // Row type 821 rows for this user; a null Kar_ID_View becomes 0 in the list.
            var users = db.KarbarPermissions.Where(p => p.Dom_ID_RowType == 821 &&
                                                     p.Kar_ID == userId).Select(p => p.Kar_ID_View ?? 0).ToList();
            return users;

        }
        /// <summary>
        /// Active users for a login list. With checkMedia, once any user has a media permission
        /// (row type 1845), only users allowed on the given media are listed.
        /// </summary>
        public List<UserNamePasswordHintView> GetLoginNames(bool checkMedia, LoginMediaType media, ALSARIA.Entity.HesabdariDBDataContext db)
        {
            // Keeps users whose IsActive is true or null; only an explicit false is dropped.
            var users = db.Karbars.Where(p => p.IsActive != false);
            if (checkMedia && HasMedia(db))
            {
                // Left as a query, so Contains becomes a subquery rather than loading the IDs
                // first.
                var allowed = db.KarbarPermissions.Where(p => p.Dom_ID_RowType == 1845 && p.Dom_ID == (int)media).Select(p => p.Kar_ID);
                users = users.Where(p => allowed.Contains(p.ID));
            }
            return users.OrderBy(p => p.ID).Select(p => new UserNamePasswordHintView
            {
                ID = p.ID,
                Name = p.Name,
                UserName = p.Name,
                PassHint = p.PasswordHint
            }).ToList();
        }
        public bool HasMedia(ALSARIA.Entity.HesabdariDBDataContext db)
        {
            // True once any media permission row exists for any user; with none, GetLoginNames
            // lists every active user.
            return db.KarbarPermissions.Any(p => p.Dom_ID_RowType == 1845);
        }
    }
}
