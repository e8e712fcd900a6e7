/*
 * The monthly time card of a person (کارکرد ماهانه): one row per year, month and person, read by the
 * payslip calculation, listed and deleted by the time-card list form, entered or read from the attendance records
 * by its add form.
 */
using System.Collections.Generic;
using System.Linq;
using ALSARIA.Entity;
using ALSARIA.Human.Salary_BLL.Models;

namespace ALSARIA.Human.Salary_BLL
{
    public class SalaryTimecardBll : BLL
    {
        public SalaryTimecardBll(CurrentUserView currentUser) : base(currentUser)
        {
        }

        /// <summary>
        /// The time card of one person for one month of the year, or null.
        /// </summary>
        public SalaryTimecard GetData(int fcId, int domIdMonth, long tafId, HesabdariDBDataContext db)
        {
            // Check keeps year, month and person unique, so at most one card matches.
            return db.SalaryTimecards.FirstOrDefault(p => p.FC_ID == fcId && p.Dom_ID_Month == domIdMonth && p.Taf_ID == tafId);
        }

        public SalaryTimecard GetByID(int id, HesabdariDBDataContext db)
        {
            return db.SalaryTimecards.FirstOrDefault(p => p.ID == id);
        }

        public bool Delete(int id, HesabdariDBDataContext db)
        {
            // A missing card returns false with the message in res, where the sheet classes would
            // throw.
            var item = GetByID(id, db);
            if (item == null)
            {
                res.FarsiMessage = FarsiMessages.NoRecordFound;
                return false;
            }
            // The card's links to attendance records are removed with it, and both removals are
            // saved in one SaveChanges.
            db.SalaryTimecardRelations.RemoveRange(db.SalaryTimecardRelations.Where(p => p.ST_ID == id));
            db.SalaryTimecards.Remove(item);
            db.SaveChanges();
            return true;
        }

        /// <summary>
        /// Saves a new month's time card of a person (one per year, month and person). fromTimecard: the card was read
        /// from the attendance records (ReadDataFromTimecard) and keeps its links to them; otherwise it was typed in.
        /// </summary>
        public bool Add(SalaryTimecard entity, bool fromTimecard, HesabdariDBDataContext db)
        {
            // Check failing leaves its message in res and saves nothing.
            if (!Check(entity, db))
                return false;
            // The new ID is the highest existing one plus one, or 1 on an empty table: with cards
            // 3 and 7 the next is 8.
            entity.ID = db.SalaryTimecards.Any() ? db.SalaryTimecards.Max(p => p.ID) + 1 : 1;
            entity.Kar_ID_Creator = CurrentUser.ID;
            entity.TarikhSabt = ALSARIA.Utility.PersianNowDate.NowInt();
            entity.SaatSabt = ALSARIA.Utility.PersianNowDate.NowTimeInt();
            // Only cards read from attendance keep their links; links on a typed-in card are
            // dropped.
            var relations = fromTimecard ? entity.SalaryTimecardRelations : null;
            // The links are detached so the card is inserted alone and gets its ID first;
            // AddRelations then saves them under that ID.
            entity.SalaryTimecardRelations = null;
            db.SalaryTimecards.Add(entity);
            db.SaveChanges();
            AddRelations(entity.ID, relations, db);
            return true;
        }

        public bool Update(SalaryTimecard entity, bool fromTimecard, HesabdariDBDataContext db)
        {
            var old = GetByID(entity.ID, db);
            if (old == null)
            {
                res.FarsiMessage = FarsiMessages.NoRecordFound;
                return false;
            }
            if (!Check(entity, db))
                return false;
            var relations = entity.SalaryTimecardRelations;
            // The creator and the registration date and time are kept from the stored card, so an
            // update never changes them.
            entity.Kar_ID_Creator = old.Kar_ID_Creator;
            entity.TarikhSabt = old.TarikhSabt;
            entity.SaatSabt = old.SaatSabt;
            // Copies the incoming values onto the tracked stored card instead of attaching a
            // second instance with the same key.
            db.Entry(old).CurrentValues.SetValues(entity);
            // A typed-in card loses all its links. A card read from attendance with a new link
            // list has its old links replaced. A card read from attendance with a null list keeps
            // its links.
            if (!fromTimecard || relations != null)
                db.SalaryTimecardRelations.RemoveRange(db.SalaryTimecardRelations.Where(p => p.ST_ID == entity.ID));
            db.SaveChanges();
            if (fromTimecard && relations != null)
                AddRelations(entity.ID, relations.Select(r => new SalaryTimecardRelation { PEE_ID = r.PEE_ID, TCA_ID = r.TCA_ID }).ToList(), db);
            return true;
        }

        /// <summary>
        /// The month's time card of a person read from their attendance records (PersenelEnterExit) of that month of
        /// the fiscal year: the days with a record are the days worked; the card links the records it was read from.
        /// </summary>
        public SalaryTimecard ReadDataFromTimecard(int fcId, int domIdMonth, long tafId, HesabdariDBDataContext db)
        {
            // A fiscal year or month that is not found gives 0 through FirstOrDefault.
            int year = db.Finance_Cycles.Where(f => f.ID == fcId).Select(f => f.Code).FirstOrDefault();
            int month = db.Domains.Where(d => d.ID == domIdMonth).Select(d => d.Code).FirstOrDefault();
            // For year 1403 and month 5, from is 14030500 and to is 14030599, so Tarikh values
            // 14030501 to 14030599 fall in the month.
            int from = year * 10000 + month * 100, to = from + 99;
            var records = db.PersenelEnterExits.Where(p => p.Taf_ID == tafId && p.Tarikh > from && p.Tarikh <= to).ToList();
            // An existing card for the month is reused, so its other fields stay as stored and
            // only the days and links are refreshed.
            var card = GetData(fcId, domIdMonth, tafId, db) ?? new SalaryTimecard { FC_ID = fcId, Dom_ID_Month = domIdMonth, Taf_ID = tafId };
            // Days are counted by distinct date, so two records on one day count as one worked
            // day.
            card.WorkDay = (short)records.Select(p => p.Tarikh).Distinct().Count();
            // The links hold only the record IDs; ST_ID is set when AddRelations saves them.
            card.SalaryTimecardRelations = records.Select(p => new SalaryTimecardRelation { PEE_ID = p.ID }).ToList();
            return card;
        }

        private bool Check(SalaryTimecard entity, HesabdariDBDataContext db)
        {
            // Fiscal year, month and person are all required and must be positive.
            if (entity.FC_ID <= 0 || entity.Dom_ID_Month <= 0 || entity.Taf_ID <= 0)
            {
                res.FarsiMessage = FarsiMessages.NoDataIsNull;
                return false;
            }
            // The card's own ID is excluded, so updating a card does not collide with itself.
            if (db.SalaryTimecards.Any(p => p.FC_ID == entity.FC_ID && p.Dom_ID_Month == entity.Dom_ID_Month && p.Taf_ID == entity.Taf_ID && p.ID != entity.ID))
            {
                res.FarsiMessage = FarsiMessages.CodeTekrariAst;
                return false;
            }
            return true;
        }

        private static void AddRelations(int stId, List<SalaryTimecardRelation> relations, HesabdariDBDataContext db)
        {
            // A null or empty list saves nothing.
            if (relations == null || !relations.Any())
                return;
            foreach (var r in relations)
            {
                // Each link is reset to a new row under this card, and its navigation is cleared
                // so saving the links does not also try to add the card.
                r.ID = 0;
                r.ST_ID = stId;
                r.SalaryTimecard = null;
            }
            db.SalaryTimecardRelations.AddRange(relations);
            db.SaveChanges();
        }

        public List<SalaryTimecardView> GetAllView(int fcId, int domIdMonth, HesabdariDBDataContext db)
        {
            // Inner joins leave out cards whose fiscal year or detail account is missing. Month,
            // status and creator are left joins, so their titles can be null.
            return (from s in db.SalaryTimecards
                    join f in db.Finance_Cycles on s.FC_ID equals f.ID
                    join t in db.Tafsilis on s.Taf_ID equals t.ID
                    join m in db.Domains on s.Dom_ID_Month equals m.ID into mj
                    from m in mj.DefaultIfEmpty()
                    join d in db.Domains on s.Dom_ID_Status equals d.ID into dj
                    from d in dj.DefaultIfEmpty()
                    join k in db.Karbars on s.Kar_ID_Creator equals k.ID into kj
                    from k in kj.DefaultIfEmpty()
                    where s.FC_ID == fcId && (domIdMonth <= 0 || s.Dom_ID_Month == domIdMonth)
                    select new SalaryTimecardView
                    {
                        ID = s.ID,
                        FC_Code = f.Code,
                        Dom_Title_Month = m.Title,
                        Taf_code = t.Code,
                        Taf_Title = t.Title,
                        WorkDay = s.WorkDay,
                        Delay = s.Delay.ToString(),
                        Absence = s.Absence,
                        MissionDaily = s.MissionDaily,
                        MissionHoury = s.MissionHoury.ToString(),
                        VacationRemedy = s.VacationRemedy,
                        VacationDaily = s.VacationDaily,
                        VacationDailyWithoutSalary = s.VacationDailyWithoutSalary,
                        VacationHoury = s.VacationHoury.ToString(),
                        OvertimeNormal = s.OvertimeNormal.ToString(),
                        OvertimeHoliday = s.OvertimeHoliday.ToString(),
                        OvertimeMissionNormal = s.OvertimeMissionNormal.ToString(),
                        OvertimeMissionHoliday = s.OvertimeMissionHoliday.ToString(),
                        Description = s.Description,
                        Dom_Title_Status = d.Title,
                        Karbar_Creator = k.Name,
                        TarikhSabt = s.TarikhSabt,
                        SaatSabt = s.SaatSabt,
                    }).ToList();
        }
    }
}
