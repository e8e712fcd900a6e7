/*
 * Persists and queries licence rows through a caller-supplied HesabdariDBDataContext, so the
 * caller owns the context's lifetime, and each write method commits at once with SaveChanges.
 * Update and Delete first look the row up by ID, then change or remove the tracked entity.
 * FindFreeID and Exists let a caller pick or check an ID before Add. GetBySerial reaches licences
 * through the KalaSerials row they point to.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using ALSARIA.Entity;

namespace ALSARIA.Security_BLL.Dal
{
    public class LicenseDal
    {
        
        public bool Add(ALSARIA.Entity.License entity, ALSARIA.Entity.HesabdariDBDataContext db)
        {
            // SaveChanges on the shared context also commits any other pending changes the caller
            // made on it; the method returns true whenever no exception is thrown.
            db.Licenses.Add(entity);
            db.SaveChanges();
            return true;
        }
        public bool Update(ALSARIA.Entity.License entity, ALSARIA.Entity.HesabdariDBDataContext db)
        {


            // The licence with entity's ID must already exist; its tracked copy is overwritten
            // field by field, so EF writes only the columns that changed.
            var record = db.Licenses.FirstOrDefault(a => a.ID == entity.ID);
            record.KS_ID = entity.KS_ID;
            record.Dom_ID_StartupForm = entity.Dom_ID_StartupForm;
            record.IsActiveSingleOrganization = entity.IsActiveSingleOrganization;
            record.Dom_ID_NoeGhofl = entity.Dom_ID_NoeGhofl;
            record.Dom_ID_Activation = entity.Dom_ID_Activation;
            record.InstallationDate = entity.InstallationDate;
            record.InstallationTime = entity.InstallationTime;
            record.LastDate = entity.LastDate;
            record.LastTime = entity.LastTime;
            record.FirstName = entity.FirstName;
            record.LastName = entity.LastName;
            record.NationalCode = entity.NationalCode;
            record.Mobile = entity.Mobile;
            record.IPServer = entity.IPServer;
            record.IsClient = entity.IsClient;
            record.ServerName = entity.ServerName;
            record.DababaseName = entity.DababaseName;
            record.UserName = entity.UserName;
            record.Password = entity.Password;
            record.IsWindowsAuthentication = entity.IsWindowsAuthentication;
            record.Token = entity.Token;
            record.ActivedSystems = entity.ActivedSystems;

            db.SaveChanges();
            return true;
        }
        public bool Delete(int code, ALSARIA.Entity.HesabdariDBDataContext db)
        {
            // The code must match an existing licence ID before Remove is called.
            var entity = db.Licenses.FirstOrDefault(a => a.ID == code);
            db.Licenses.Remove(entity);
            db.SaveChanges();
            return true;
        }
        public int FindFreeID(ALSARIA.Entity.HesabdariDBDataContext db)
        {
            // An empty table starts numbering at 1.
            if (db.Licenses.Count() == 0)
            {
                return 1;
            }
            else
            {
                // Gaps are not reused: with IDs 3 and 7 the result is 8.
                return db.Licenses.Max(a => a.ID) + 1;
            }
            
        }
        public bool Exists(int id,ALSARIA.Entity.HesabdariDBDataContext db)
        {
            var number = db.Licenses.Count(a => a.ID == id);
            return number>0;

        }
        public ALSARIA.Entity.License GetByID(int id,ALSARIA.Entity.HesabdariDBDataContext db)
        {
            var entity = db.Licenses.FirstOrDefault(a => a.ID == id);
            return entity;


        }
        public List<ALSARIA.Entity.License> GetBySerial(string serial , ALSARIA.Entity.HesabdariDBDataContext db)
        {
            // An inner join on KS_ID, so licences without a matching KalaSerials row are skipped,
            // and an unknown serial gives an empty list.
            var list = from a in db.Licenses
                       join ks in db.KalaSerials
                       on a.KS_ID equals ks.ID
                       where ks.Serial == serial
                       select a;
            return list.ToList();
        }
        
    }
}
