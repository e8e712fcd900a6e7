/*
 * Keeps work-group settings rows, which hold vacation, overtime and holiday rules, through a
 * context the caller passes in, and every write saves immediately. Update depends on GetByID
 * returning an entity tracked by that same context, so the values it copies reach the database.
 * FindFreeID and FindFreeCode give the next number as the current maximum plus one. Exists and
 * ExistsCode report whether a given ID or code is already stored.
 */
using ALSARIA.Entity;
using Microsoft.EntityFrameworkCore;
using System.Collections.Generic;
using System.Linq;

namespace ALSARIA.TimeCard_DAL
{
    public class WorkGroupDal
    {
        /// <summary>
        /// Always returns true; a failed save surfaces as an exception from SaveChanges, not as
        /// false.
        /// </summary>
        public bool Add(HesabdariDBDataContext db, WorkGroup entity)
        {
            db.WorkGroups.Add(entity);
            db.SaveChanges();
            return true;
        }

        /// <summary>
        /// Copies every settings field, plus CodeKarbar, TarikhSabt and SaatSabt, from the incoming
        /// entity onto the tracked row found by ID; a field left out of this list keeps its stored
        /// value and is not saved.
        /// </summary>
        public bool Update(HesabdariDBDataContext db, WorkGroup entity)
        {
            WorkGroup entityPre = GetByID(db, entity.ID);

            entityPre.Code = entity.Code;

            entityPre.Title = entity.Title;

            entityPre.PeriodCirculation = entity.PeriodCirculation;

            entityPre.TarikhBase = entity.TarikhBase;

            entityPre.TarikhBaseG = entity.TarikhBaseG;

            entityPre.Dom_ID_EnterExitType = entity.Dom_ID_EnterExitType;

            entityPre.Dom_ID_IsHolidayOfficialHoliday = entity.Dom_ID_IsHolidayOfficialHoliday;

            entityPre.Dom_ID_CalcVacation = entity.Dom_ID_CalcVacation;

            entityPre.DayVacationCountInYear = entity.DayVacationCountInYear;

            entityPre.HoursCountEqualOneDay = entity.HoursCountEqualOneDay;

            entityPre.MaxDayVacationRequireInYear = entity.MaxDayVacationRequireInYear;

            entityPre.MaxDayVacationNoRequireInYear = entity.MaxDayVacationNoRequireInYear;

            entityPre.MaxDayVacationSickInYear = entity.MaxDayVacationSickInYear;

            entityPre.MaxWatchVacationInMonth = entity.MaxWatchVacationInMonth;

            entityPre.MaxWatchVacationInDay = entity.MaxWatchVacationInDay;

            entityPre.DayVacationCountTransferToNextYear = entity.DayVacationCountTransferToNextYear;

            entityPre.Dom_ID_CalcOvertime = entity.Dom_ID_CalcOvertime;

            entityPre.MaxOvertimeInMonth = entity.MaxOvertimeInMonth;

            entityPre.CoefficientOvertimeInDayHoliday = entity.CoefficientOvertimeInDayHoliday;

            entityPre.CoefficientOvertimeInShiftHoliday = entity.CoefficientOvertimeInShiftHoliday;

            entityPre.Dom_ID_CalcOvertimeBeforeEnter = entity.Dom_ID_CalcOvertimeBeforeEnter;

            entityPre.Dom_ID_CalcOvertimeAfterExit = entity.Dom_ID_CalcOvertimeAfterExit;

            entityPre.Dom_ID_CalcOvertimeInPresenceOfVacation = entity.Dom_ID_CalcOvertimeInPresenceOfVacation;

            entityPre.Dom_ID_CalcOvertimeInPresenceOfMission = entity.Dom_ID_CalcOvertimeInPresenceOfMission;

            entityPre.Dom_ID_CalcShiftChange = entity.Dom_ID_CalcShiftChange;

            entityPre.Dom_ID_CalcOvertimeInFormalHoliday = entity.Dom_ID_CalcOvertimeInFormalHoliday;

            entityPre.CodeKarbar = entity.CodeKarbar;

            entityPre.TarikhSabt = entity.TarikhSabt;

            entityPre.SaatSabt = entity.SaatSabt;

            // One SaveChanges call writes all the copied fields together.
            db.SaveChanges();

            return true;
        }

        public bool Delete(HesabdariDBDataContext db, int id)
        {
            db.WorkGroups.Remove(
                db.WorkGroups.FirstOrDefault(current => current.ID == id));

            db.SaveChanges();
            return true;
        }

        /// <summary>
        /// Loads every work-group row into memory with no filter or ordering.
        /// </summary>
        public List<WorkGroup> GetAllView(HesabdariDBDataContext db)
        {
            return db.WorkGroups.ToList();
        }

        public int FindFreeID(HesabdariDBDataContext db)
        {
            // Count is checked first because Max over an empty table of non-nullable ints throws;
            // on an empty table the first number is 1.
            if (db.WorkGroups.Count() == 0)
            {
                return 1;
            }
            else
            {
                return db.WorkGroups.Max(current => current.ID) + 1;
            }
        }

        public int FindFreeCode(HesabdariDBDataContext db)
        {
            if (db.WorkGroups.Count() == 0)
            {
                return 1;
            }
            else
            {
                // With codes 3 and 10 stored, the next code is 11, whatever gaps lie below.
                return db.WorkGroups.Max(current => current.Code) + 1;
            }
        }

        public bool Exists(HesabdariDBDataContext db, int id)
        {
            // True when one or more rows have the ID, so duplicates also count as existing.
            return db.WorkGroups.Where(current => current.ID == id).Count() > 0;
        }

        public bool ExistsCode(HesabdariDBDataContext db, int code)
        {
            return db.WorkGroups.Where(current => current.Code == code).Count() > 0;
        }

        /// <summary>
        /// Returns null when no row matches; Update uses this lookup to find the row it changes.
        /// </summary>
        public WorkGroup GetByID(HesabdariDBDataContext db, int id)
        {
            return db.WorkGroups.FirstOrDefault(current => current.ID == id);
        }

        public WorkGroup GetByCode(HesabdariDBDataContext db, int code)
        {
            return db.WorkGroups.FirstOrDefault(current => current.Code == code);
        }

    }
}
