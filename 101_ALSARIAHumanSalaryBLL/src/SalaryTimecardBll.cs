/*
 * The monthly time card of a person (کارکرد ماهانه): one row per year, month and person, read by the
 * payslip calculation and listed and deleted by the time-card list form.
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
            return db.SalaryTimecards.FirstOrDefault(p => p.FC_ID == fcId && p.Dom_ID_Month == domIdMonth && p.Taf_ID == tafId);
        }

        public SalaryTimecard GetByID(int id, HesabdariDBDataContext db)
        {
            return db.SalaryTimecards.FirstOrDefault(p => p.ID == id);
        }

        public bool Delete(int id, HesabdariDBDataContext db)
        {
            var item = GetByID(id, db);
            if (item == null)
            {
                res.FarsiMessage = FarsiMessages.NoRecordFound;
                return false;
            }
            db.SalaryTimecardRelations.RemoveRange(db.SalaryTimecardRelations.Where(p => p.ST_ID == id));
            db.SalaryTimecards.Remove(item);
            db.SaveChanges();
            return true;
        }

        public List<SalaryTimecardView> GetAllView(int fcId, int domIdMonth, HesabdariDBDataContext db)
        {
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
