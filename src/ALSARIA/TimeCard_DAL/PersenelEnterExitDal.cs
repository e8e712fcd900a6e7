/*
 * Reads and writes staff entry and exit rows through a HesabdariDBDataContext that the caller
 * passes in; no method here creates its own context. Every write method calls SaveChanges itself,
 * so each call is committed on its own and either returns true or throws. Update reloads the
 * stored row with GetByID and copies fields onto it, so the caller's entity never has to be
 * attached. HasRecord finds an existing row by Taf_ID, date and hour. The last two methods link
 * Taf_ID and employment codes through PrescriptionPeopleInfos.
 */
using ALSARIA.Entity;
using ALSARIA.Utility;
using Microsoft.EntityFrameworkCore;
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.Linq;

namespace ALSARIA.TimeCard_DAL
{
    public class PersenelEnterExitDal
    {
        #region Primary Members

        #region Add
        /// <summary>
        /// افزودن
        /// </summary>
        /// <param name="entity">گره مورد نظر</param>
        /// <returns>نتیجه عملیات</returns>
        public bool Add(ALSARIA.Entity.PersenelEnterExit entity, HesabdariDBDataContext db)
        {
            db.PersenelEnterExits.Add(entity);
            db.SaveChanges();
            return true;
        }

        /// <summary>
        /// افزودن لیست رکوردها به صورت گروهی
        /// </summary>
        /// <param name="lst">لیست مور نظر</param>
        /// <returns></returns>
        public bool Add(List<ALSARIA.Entity.PersenelEnterExit> lst, HesabdariDBDataContext db)
        {
            // AddRange queues every row in lst and the single SaveChanges below writes them
            // together.
            db.PersenelEnterExits.AddRange(lst);
            db.SaveChanges();
            return true;
        }
        #endregion

        #region Update

        /// <summary>
        /// ویرایش
        /// </summary>
        /// <param name="entity">گره مورد نظر</param>
        /// <returns>نتیجه عملیات</returns>
        public bool Update(ALSARIA.Entity.PersenelEnterExit entity, HesabdariDBDataContext db)
        {

            // The row comes back tracked, so the assignments below are saved by change tracking.
            // ID is used only for the lookup and is never copied. If no row has this ID, GetByID
            // returns null and the first assignment throws.
            ALSARIA.Entity.PersenelEnterExit persenelEnterExit = this.GetByID(entity.ID, db);

            persenelEnterExit.Code = entity.Code;
            persenelEnterExit.Tarikh = entity.Tarikh;
            persenelEnterExit.Taf_ID = entity.Taf_ID;
            persenelEnterExit.Dom_ID = entity.Dom_ID;
            persenelEnterExit.Saat = entity.Saat;
            persenelEnterExit.CodeKarbar = entity.CodeKarbar;
            persenelEnterExit.TarikhSabt = entity.TarikhSabt;
            persenelEnterExit.SaatSabt = entity.SaatSabt;

            db.SaveChanges();

            return true;
        }
        #endregion

        #region Delete

        /// <summary>
        /// حذف
        /// </summary>
        /// <param name="id">شماره ای که باید حذف شود</param>
        /// <returns>نتیجه عملیات</returns>
        public bool Delete(int id, HesabdariDBDataContext db)
        {
            // When no row matches, FirstOrDefault yields null and Remove throws on it, so nothing
            // is saved.
            db.PersenelEnterExits.Remove(db.PersenelEnterExits.FirstOrDefault(x => x.ID == id));

            db.SaveChanges();

            return true;
        }

        /// <summary>
        /// حذف یک لیست
        /// </summary>
        /// <param name="lstIds">لیست شماره های مورد نظر</param>
        /// <returns>نتیجه عملیات</returns>
        public bool Delete(List<int> lstIds, HesabdariDBDataContext db)
        {
            // The Contains call becomes an SQL IN over lstIds. An empty list matches no rows, and
            // SaveChanges then writes nothing.
            db.PersenelEnterExits.RemoveRange(db.PersenelEnterExits.Where(x => lstIds.Contains(x.ID)));

            db.SaveChanges();

            return true;
        }

        #endregion
        #region GetInfo

        /// <summary>
        /// آیا رکوردی با این شماره وجود دارد
        /// </summary>
        /// <param name="id">شماره مورد نظر</param>
        /// <returns>بودن یا نبودن</returns>
        public bool Exists(int id, HesabdariDBDataContext db)
        {
            // The result is true whenever one or more rows carry this ID.
            return db.PersenelEnterExits.Count(x => x.ID == id) > 0;
        }

        /// <summary>
        /// فراخوانی با شماره
        /// </summary>
        /// <param name="id">شماره مورد نظر</param>
        /// <returns>کلاس مورد نظر</returns>
        public PersenelEnterExit GetByID(int id, HesabdariDBDataContext db)
        {
            // Returns null when no row has this ID.
            return db.PersenelEnterExits.FirstOrDefault(x => x.ID == id);
        }
        public bool HasRecord(long tafId, int tarikh, short saat, HesabdariDBDataContext db)
        {
            // All three values must match, so a row for the same tafId and tarikh at a different
            // saat gives false.
            return db.PersenelEnterExits.Any(x => x.Taf_ID == tafId && x.Tarikh == tarikh && x.Saat == saat);
        }
        #endregion

        #endregion

        public string GetEmploymentCodeByTaf_ID(long tafId, HesabdariDBDataContext db)
        {
            // Only the first matching person row is used if several share this tafId.
            var prescriptionPeople = db.PrescriptionPeopleInfos.FirstOrDefault(q => q.Taf_ID == tafId);

            if (prescriptionPeople != null)
            {
                // A missing row and a null EmploymentCode both give an empty string, so callers
                // cannot tell the two cases apart.
                return prescriptionPeople.EmploymentCode ?? "";
            }
            return "";
        }

        public List<PrescriptionPeopleInfo> GetByEmploymentCode(List<string> lstEmploymentCode, HesabdariDBDataContext db)
        {
            // The null check drops people with no code. Given ["A1"], every row whose code equals
            // "A1" is returned, possibly several. An empty list returns an empty list.
            var list = db.PrescriptionPeopleInfos.Where(q => q.EmploymentCode != null && lstEmploymentCode.Contains(q.EmploymentCode)).ToList();
            return list;
        }
    }
}
