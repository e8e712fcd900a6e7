/*
 * Reads and writes UserRole rows that link a Kar_ID to a Rol_ID. Every method except the view
 * query works on a caller-supplied HesabdariDBDataContext; the view query runs SQL through Dapper
 * on a caller-supplied SqlConnection. Each write method commits at once with SaveChanges, so any
 * changes queued earlier on the same context are saved along with it.
 */
using ALSARIA.Entity;
using Microsoft.EntityFrameworkCore;
using System;
using System.Collections.Generic;
using System.Linq;
using Dapper;
using ALSARIA.Users_BLL.models;

namespace ALSARIA.Users_DAL;

public class UserRoleDal
    {
        
        public bool Add(UserRole entity, HesabdariDBDataContext db)
        {
            db.UserRoles.Add(entity);
            db.SaveChanges();
            return true;
        }
        public bool Add(List<UserRole> lst , HesabdariDBDataContext db)
        {            
            db.UserRoles.AddRange(lst);
            db.SaveChanges();
            return true;
        }
        
        /// <summary>
        /// Only Rol_ID and Kar_ID are copied onto the tracked row found by ID, and SaveChanges then
        /// writes those two changes.
        /// </summary>
        public bool Update(UserRole entity, HesabdariDBDataContext db)
        {
            var res=db.UserRoles.FirstOrDefault(x=>x.ID==entity.ID);
            res.Rol_ID=entity.Rol_ID;
            res.Kar_ID=entity.Kar_ID;
            
            db.SaveChanges();
            return true;
        }
        
        public bool Delete(int id, HesabdariDBDataContext db)
        {
            var res=db.UserRoles.FirstOrDefault(x=>x.ID==id);
            db.UserRoles.Remove(res);
            db.SaveChanges();
            return true;
        }
        
        /// <summary>
        /// Removes every role link of one user in a single SaveChanges and returns true even when
        /// no row matched.
        /// </summary>
        public bool DeleteByUserId(int userId,HesabdariDBDataContext db)
        {
            var res=db.UserRoles.Where(x=>x.Kar_ID==userId);
            db.UserRoles.RemoveRange(res);
            db.SaveChanges();
            return true;
        }
        
        public List<UserRole> GetAll(int rolId , HesabdariDBDataContext db)
        {      
            return db.UserRoles.Where(x=>x.Rol_ID==rolId).ToList();
        }
        public List<UserRoleView> GetAllView(int userId, System.Data.SqlClient.SqlConnection cnn)
        {
            string cmdStr = @"SELECT        dbo.UserRole.*, dbo.Rol.Name AS Rol_Name
                FROM            dbo.Rol INNER JOIN
                         dbo.UserRole ON dbo.Rol.ID = dbo.UserRole.Rol_ID";
            // A userId of zero or less leaves the WHERE clause off, so rows of all users come
            // back; the userId parameter is passed either way.
            if (userId > 0)
                cmdStr = cmdStr + @" where Kar_ID=@userId";
            var lst = cnn.Query<UserRoleView>(cmdStr, new { userId }).ToList();
            return lst;
        }
        /// <summary>
        /// Returns one past the largest ID, or 1 on an empty table; for example, IDs 3 and 7 give
        /// 8.
        /// </summary>
        public int FindFreeID(HesabdariDBDataContext db)
        {
            if (db.UserRoles.Count()==0) 
            {
                return 1;
            }
            var Res=db.UserRoles.Max(x=>x.ID)+1;
            return Res;
        }
        public bool Exists(int id, HesabdariDBDataContext db)
        {
            return db.UserRoles.Count(x=>x.ID==id) > 0;
        }
        public UserRole GetByID(int code, HesabdariDBDataContext db)
        {
            return db.UserRoles.FirstOrDefault(x=>x.ID==code);
        }
    }
