/*
 * Every method works on the Shifts set of the HesabdariDBDataContext the caller passes in, and
 * each write calls SaveChanges at once, which saves every pending change in that context. Update
 * loads the stored row through GetByID and copies the incoming values onto it. FindFreeID and
 * FindFreeCode suggest one past the current highest value.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Data.SqlClient;
using ALSARIA.Entity;
using ALSARIA.ViewEntity;
using ALSARIA.Enums;
using ALSARIA.Utility;
namespace ALSARIA.TimeCard_DAL
{
    public class ShiftDal
    {
        #region Add
        public bool Add(HesabdariDBDataContext db,Shift entity)
        {
            db.Shifts.Add(entity);
            db.SaveChanges();
            return true;
        }
        #endregion

        #region Update
        public bool Update(HesabdariDBDataContext db,Shift entity)
        {
            // entity.ID must belong to a stored shift, because the lookup yields null when nothing
            // matches. The incoming values are copied onto the instance the context already
            // tracks, so SaveChanges writes them back to that row.
            Shift Ahari = this.GetByID(db,entity.ID);

            #region انتساب فیلدها
            Ahari.Code = entity.Code;

            Ahari.Title = entity.Title;

            Ahari.Dom_ID = entity.Dom_ID;

            Ahari.StartTime = entity.StartTime;

            Ahari.EndTime = entity.EndTime;

            Ahari.RestStartTime = entity.RestStartTime;

            Ahari.RestEndTime = entity.RestEndTime;

            Ahari.IsEndTimeInNextDay = entity.IsEndTimeInNextDay;

            Ahari.Description = entity.Description;

            Ahari.CodeKarbar = entity.CodeKarbar;

            Ahari.TarikhSabt = entity.TarikhSabt;

            Ahari.SaatSabt = entity.SaatSabt;



            #endregion
            db.SaveChanges();
            return true;
        }
        #endregion

        #region Delete
        public bool Delete(HesabdariDBDataContext db,int id)
        {       
            // The row is looked up first so that Remove gets the instance this context tracks.
            db.Shifts.Remove(db.Shifts.FirstOrDefault(p=>p.ID==id));
            db.SaveChanges();
            return true;
        }
        #endregion

        #region GetAll
        public List<Shift> GetAllView(HesabdariDBDataContext db)
        {
            return db.Shifts.ToList();
        }
        #endregion

        #region FindFreeID

        public int FindFreeID(HesabdariDBDataContext db)
        {
            // The count check comes first because Max over an empty set of non-nullable ints
            // throws. With IDs 3 and 7 stored the result is 8, so gaps are never reused.
            if (db.Shifts.Count() == 0)
                return 1;
            else
                return db.Shifts.Max(p => p.ID) + 1;
        }
        #endregion

        #region FindFreeCode
        public int FindFreeCode(HesabdariDBDataContext db)
        {
            // The same rule applies to Code: with codes 2 and 5 stored the result is 6.
            if (db.Shifts.Count() == 0)
                return 1;
            else
                return db.Shifts.Max(p => p.Code) + 1;
        }
        #endregion

        #region Exists
        public bool Exists(HesabdariDBDataContext db,int id)
        {
            // The result is true for one or more matches, so duplicate rows still count as
            // present.
            return db.Shifts.Count(p => p.ID == id) > 0;
        }
        #endregion

        #region ExistsCode
        public bool ExistsCode(HesabdariDBDataContext db,int code)
        {
            // A code may be stored on more than one row, and any match gives true.
            return db.Shifts.Count(p => p.Code == code) > 0;
        }
        #endregion

        #region GetByID
        public Shift GetByID(HesabdariDBDataContext db,int id)
        {
            return db.Shifts.FirstOrDefault(p => p.ID == id);
        }
        #endregion

        #region GetByCode
        public Shift GetByCode(HesabdariDBDataContext db,int code)
        {
            // When several shifts share a code, one of them is returned; null means the code is
            // not in use.
            return db.Shifts.FirstOrDefault(p => p.Code == code);
        }
        #endregion


    }
}
