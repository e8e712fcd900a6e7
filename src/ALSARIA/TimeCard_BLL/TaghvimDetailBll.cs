/*
 * Days of a work calendar (CalendarDetail), written through TaghvimDetailDal; CalcCalendar builds
 * every day of the current Persian year for a calendar.
 */
using System;
using System.Collections.Generic;
using ALSARIA.Entity;
using ALSARIA.TimeCard_DAL;
using ALSARIA.Utility;

namespace ALSARIA.TimeCard_BLL
{
    /// <summary>
    /// Applies the rules for calendar days over TaghvimDetailDal. Validate needs a nonzero Cal_ID
    /// and a valid Persian date, fills GTarikh from Tarikh when it is unset, and stamps the user,
    /// date and time. Add refuses a second row for the same date in the same calendar and takes a
    /// fresh ID. CalcCalendar builds a whole year of days in memory and writes them in one call.
    /// </summary>
    public class TaghvimDetailBll : BLL
    {
        readonly TaghvimDetailDal _dal;

        public TaghvimDetailBll(CurrentUserView currentUser) : base(currentUser)
        {
            _dal = new TaghvimDetailDal();
        }

        public bool Add(CalendarDetail entity, HesabdariDBDataContext db)
        {
            Validate(entity);
            // Uniqueness is per calendar and date: the same Tarikh may appear once in each Cal_ID.
            if (_dal.Exists(db, entity.Tarikh, entity.Cal_ID))
            {
                res.FarsiMessage = FarsiMessages.CodeTekrariAst;
                throw new HiException(res);
            }
            entity.ID = _dal.FindFreeID(db);
            return _dal.Add(db, entity);
        }

        public bool Update(CalendarDetail entity, HesabdariDBDataContext db)
        {
            Validate(entity);
            if (!_dal.Exists(db, entity.ID))
            {
                res.FarsiMessage = FarsiMessages.NoRecordFound;
                throw new HiException(res);
            }
            return _dal.Update(db, entity);
        }

        public bool DeleteByCal_ID(HesabdariDBDataContext db, int cal_ID)
        {
            return _dal.DeleteByCal_ID(db, cal_ID);
        }

        /// <summary>
        /// One row per day of the user's current year (1 Farvardin to the year's end), the weekday's
        /// domain id (Saturday 673 ... Friday 679, as FrmTaghvimDetailAdd stores them), Fridays weekly holidays.
        /// </summary>
        public bool CalcCalendar(int cal_ID, HesabdariDBDataContext db)
        {
            // Falls back to PersianNowDate.Year when the user has no current period or its Year is
            // not positive.
            int year = CurrentUser.Current != null && CurrentUser.Current.Year > 0 ? CurrentUser.Current.Year : PersianNowDate.Year;
            // For year Y the first value is Y*10000+101, meaning month 1, day 1. The loop ends
            // once adding a day carries Tarikh into year Y+1, because its year part then no longer
            // equals Y.
            int tarikh = year * 10000 + 101;
            // The ID is fetched once and then counted up in memory, so the year's rows get
            // consecutive IDs starting from the first free one.
            int id = _dal.FindFreeID(db);
            var lst = new List<CalendarDetail>();
            while (tarikh / 10000 == year)
            {
                DateTime g = tarikh.CastToGregorianDate();
                // DayOfWeek counts Sunday as 0 through Saturday as 6, so 674 + value maps Sunday
                // to 674 and Friday to 679. Saturday (6) is sent to 673 separately.
                var entity = new CalendarDetail
                {
                    ID = id++,
                    Cal_ID = cal_ID,
                    Tarikh = tarikh,
                    GTarikh = g,
                    IsWeeklyHoliday = g.DayOfWeek == DayOfWeek.Friday,
                    Dom_ID_Day = g.DayOfWeek == DayOfWeek.Saturday ? 673 : 674 + (int)g.DayOfWeek,
                    Description = ""
                };
                // Validate throws on the first day if cal_ID is 0, before the list is handed to
                // the DAL.
                Validate(entity);
                lst.Add(entity);
                tarikh = PersianNowDate.AddToDateInt(tarikh, 1);
            }
            return _dal.Add(db, lst);
        }

        void Validate(CalendarDetail entity)
        {
            if (entity.Cal_ID == 0 || !entity.Tarikh.IsValidDate())
            {
                res.FarsiMessage = FarsiMessages.NoRecordFound;
                throw new HiException(res);
            }
            if (entity.GTarikh == default(DateTime))
                entity.GTarikh = entity.Tarikh.CastToGregorianDate();
            entity.CodeKarbar = CurrentUser.ID;
            entity.TarikhSabt = PersianNowDate.NowInt();
            entity.SaatSabt = (short)DateTime.Now.CastToPersianTime();
        }
    }
}
