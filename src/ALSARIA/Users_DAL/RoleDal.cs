/*
 * Reads and writes Role rows through the Entity Framework context passed into each method, plus
 * one Dapper query over a raw SqlConnection that returns the same ID and Title view. Every write
 * calls SaveChanges at once and returns true, so failures surface only as exceptions. FindFreeID
 * computes a next key as the highest ID plus one.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using Dapper;
using System.Data.SqlClient;
using Microsoft.EntityFrameworkCore;
using System.Security.Cryptography;
using ALSARIA.Entity;
using ALSARIA.Users_BLL.models;

namespace ALSARIA.Users_DAL
{
    public class RoleDal
    {
        public bool Add(Role entity, HesabdariDBDataContext db)
        {
            db.Roles.Add(entity);
            db.SaveChanges();
            return true;
        }

        public bool Update(Role entity, HesabdariDBDataContext db)
        {
            // The tracked entity is fetched and only Title is copied onto it; if no role has this
            // ID, target is null and the assignment throws NullReferenceException.
            Role target = db.Roles.FirstOrDefault(c => c.ID == entity.ID);
            target.Title = entity.Title;
            db.SaveChanges();
            return true;
        }

        public bool Delete(int id, HesabdariDBDataContext db)
        {
            Role target = db.Roles.FirstOrDefault(c => c.ID == id);
            db.Roles.Remove(target);
            db.SaveChanges();
            return true;
        }

        public List<Role> GetAll(HesabdariDBDataContext db)
        {
            return db.Roles.ToList();
        }

        public List<RoleView> GetAllView(SqlConnection cnn)
        {
            string sql = @"SELECT ID,Title
                        FROM  Role";


            // Dapper maps the ID and Title columns onto RoleView properties by name.
            return cnn.Query<RoleView>(sql).ToList();

        }

        public List<RoleView> GetAllView(HesabdariDBDataContext db)
        {
            return db.Roles
                .Select(c=> new RoleView() 
                {
                    ID = c.ID,
                    Title = c.Title
                })
                .ToList();

        }

        public int FindFreeID(HesabdariDBDataContext db)
        {
            // An empty table yields 1; otherwise it is the maximum plus one, so IDs 1, 2 and 5
            // give 6, and gaps are never reused.
            if (db.Roles.Count() == 0)
                return 1;
            return db.Roles.Max(c => c.ID) + 1;
        }

        public bool Exists(int id, HesabdariDBDataContext db)
        {
            return db.Roles.Where(c => c.ID == id).Count() > 0;
        }


        public Role? GetByID(int code, HesabdariDBDataContext db)
        {
            return db.Roles.FirstOrDefault(c => c.ID == code);
        }


    }
}
