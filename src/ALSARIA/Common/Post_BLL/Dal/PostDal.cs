/*
 * Reads and writes Post rows in two ways. GetAllView builds a raw SQL string and runs it with
 * Dapper on a caller-supplied SqlConnection to fill BlogView rows. The other methods work through
 * a caller-supplied HesabdariDBDataContext. Add, Update and Delete each save straight away.
 */
using Dapper;

using ALSARIA.Common.Post_BLL.models;
using ALSARIA.Entity;

using Microsoft.EntityFrameworkCore;

using System;
using System.Data.SqlClient;
using System.Collections.Generic;
using System.Linq;

namespace ALSARIA.Common.Post_BLL.Dal
{
    using Post = ALSARIA.Entity.Post;
    public class PostDal
    {
        public List<BlogView> GetAllView(int id, List<int> lstUser_IDs, bool fillBody, bool checkStatus, bool showPageViewed, SqlConnection cnn)
        {
            // Placeholder {0} becomes all columns or an empty Content, and {1} becomes ViewCount.
            // With showPageViewed, ViewCount is text such as "5 / 12": one plus the log rows for
            // the highest loopID among posts sharing this post's Post_ID, then all log rows for
            // that Post_ID.
            string strSql = string.Format(@"select a.ID, a.Dom_ID_RowType Page_Type, a.Title
,{1}
,{0}
,Dom_ID_Status
 from Post a   	
 where 1=1 ", fillBody == true ? @"a.* " : @"'' Content ",
                showPageViewed == true ? "cast((select 1+count(*) from Log_PageViewed where loopID = (select max(loopID) maxLoopID from post where post_id=(select  Post_id from Post ppp where ppp.id = a.id))) as nvarchar(10)) + ' / ' + cast((select count(*) from Log_PageViewed where Post_ID = a.Post_ID) as nvarchar(10)) ViewCount" : @" '' ViewCount "
                );
            // With checkStatus, rows whose Dom_ID_Status is 100 are left out.
            if (checkStatus)
            {
                short cancelStatus = 100;
                strSql += " and a.Dom_ID_Status <> " + cancelStatus.ToString();
            }
            // The "where 1=1" lets every filter be appended with "and"; an id of zero or less adds
            // no ID filter.
            if (id > 0) strSql += @" and id=" + id;
            // An empty list adds no updater filter; for example, [3,7] gives "in(3,7)".
            if (lstUser_IDs.Any()) strSql += $" and Pro_ID_Updator in({String.Join(",", lstUser_IDs)}) ";

            var enu3 = cnn.Query<BlogView>(strSql).ToList();
            return enu3;
        }




        public void Add(Post entity, HesabdariDBDataContext db)
        {
            db.Posts.Add(entity);
            db.SaveChanges();
        }

        public bool Update(Post entity, HesabdariDBDataContext db)
        {
            // The loaded entity is tracked, so the assignments below are what SaveChanges writes;
            // a row with entity.ID must exist.
            var post = GetByID(entity.ID, db);
            post.Mat_ID = entity.Mat_ID;
            post.Post_ID = entity.Post_ID;
            post.Dom_ID_RowType = entity.Dom_ID_RowType;
            post.Pro_ID_Group = entity.Pro_ID_Group;
            post.OrginalPic = entity.OrginalPic;
            post.MediumPic = entity.MediumPic;
            post.ThumbnailPic = entity.ThumbnailPic;
            post.Name = entity.Name;
            post.Title = entity.Title;
            post.SubTitle = entity.SubTitle;
            post.Tag = entity.Tag;
            post.Content = entity.Content;
            post.Style = entity.Style;
            post.Dom_ID_Status = entity.Dom_ID_Status;
            post.TarikhSabt = entity.TarikhSabt;
            post.SaatSabt = entity.SaatSabt;

            db.SaveChanges();
            return true;
        }

        public bool Delete(int id, HesabdariDBDataContext db)
        {
            // A row with this id must exist, or null is passed to Remove.
            db.Posts.Remove(db.Posts.FirstOrDefault(e => e.ID == id));
            db.SaveChanges();
            return true;
        }

        public List<Post> GetAll(HesabdariDBDataContext db)
        {
            return db.Posts.ToList();
        }
        public int FindFreeID(HesabdariDBDataContext db)
        {
            int maxID = 1;
            if (db.Posts.Count() == 0)
            {
            }
            else
            {
                // Returns the highest ID plus one, or 1 when the table is empty; for example, IDs
                // 1, 4 and 9 give 10.
                maxID = db.Posts.Max(e => e.ID) + 1;
            }
            return maxID;
        }



        public bool Exists(int ID, HesabdariDBDataContext db)
        {
            return db.Posts.Count(e => e.ID == ID) > 0;
        }
        public Post GetByID(int id, HesabdariDBDataContext db)
        {
            return db.Posts.FirstOrDefault(f => f.ID == id);
        }

        public bool ExistsName(int idExpect, string name, HesabdariDBDataContext db)
        {
            // Ignores the row whose ID is idExpect, so an edited post does not match its own name.
            return db.Posts.Any(f => f.ID != idExpect && f.Name == name);
        }
    }

}
