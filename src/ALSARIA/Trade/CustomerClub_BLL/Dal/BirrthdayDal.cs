// People whose birthday (People.BirthDate, a Persian yyyymmdd date) falls on a month and day: the member BirthdayBll calls, written from that caller.
using ALSARIA.Entity;
using ALSARIA.Trade.CustomerClub_BLL.Models;
using System.Collections.Generic;
using System.Linq;

namespace ALSARIA.Trade.CustomerClub_BLL.Dal
{
    public class BirrthdayDal
    {
        public List<BirthdayView> GetBirthDayView(int month, int day, HesabdariDBDataContext db)
        {
            int monthDay = month * 100 + day;
            return db.Peoples.Where(p => p.BirthDate != null && p.BirthDate % 10000 == monthDay)
                     .Select(p => new BirthdayView { ID = p.ID, FullName = p.Name, TarikhTavallod = p.BirthDate ?? 0 })
                     .ToList();
        }
    }
}
