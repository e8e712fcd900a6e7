using System.Collections.Generic;
using System.Linq;
using Microsoft.EntityFrameworkCore;
using ALSARIA.Entity;
using ALSARIA.Enums;
using ALSARIA.Common_BLL.Models;

namespace ALSARIA.Common_BLL
{
    /// <summary>
    /// Stored reminders (YadAvari) and the instalments and cheques that come due.
    /// </summary>
    public class YadAvariDal
    {
        /// <summary>Master types of a receipt (38) and a payment (39) that hold cheques.</summary>
        private const short NoeMasterGhabz = 38, NoeMasterSadr = 39;

        public bool Insert(YadAvari entity, HesabdariDBDataContext db)
        {
            db.YadAvaris.Add(entity);
            db.SaveChanges();
            return true;
        }

        public bool Update(YadAvari entity, HesabdariDBDataContext db)
        {
            var item = GetByID(entity.ID, db);
            if (item == null) return false;
            db.Entry(item).CurrentValues.SetValues(entity);
            db.SaveChanges();
            return true;
        }

        public bool Delete(int id, HesabdariDBDataContext db)
        {
            var item = GetByID(id, db);
            if (item == null) return false;
            db.YadAvaris.Remove(item);
            db.SaveChanges();
            return true;
        }

        /// <summary>
        /// Deletes the reminders of one kind that point at the given receipt/payment code.
        /// </summary>
        public bool Delete(NoeYadAvari noe, int codeBargehDaryaftPardakht, HesabdariDBDataContext db)
        {
            short n = (short)noe;
            db.YadAvaris.RemoveRange(db.YadAvaris.Where(_ => _.Dom_ID_Noe == n && _.Refrences_ID == codeBargehDaryaftPardakht));
            db.SaveChanges();
            return true;
        }

        public YadAvari GetByID(int id, HesabdariDBDataContext db)
        {
            return db.YadAvaris.FirstOrDefault(_ => _.ID == id);
        }

        public bool UpdateStatus(int id, VaziatYadavari vaziat, HesabdariDBDataContext db)
        {
            var item = GetByID(id, db);
            if (item == null) return false;
            item.Dom_ID_Vaziat = (short)vaziat;
            db.SaveChanges();
            return true;
        }

        public List<DaftarYadAvariView> GetAllDaftarYadAvari(HesabdariDBDataContext db)
        {
            short done = (short)VaziatYadavari.AnjamShod;
            return db.YadAvaris.AsNoTracking().OrderBy(_ => _.TarikhSarResid).Select(_ => new DaftarYadAvariView
            {
                Code = _.ID,
                Tarikh = _.Tarikh,
                TarikhYadAvari = _.TarikhSarResid,
                Title = _.Title,
                Sharh = _.Sharh,
                CodeKarbar = _.Kar_ID,
                Vaziat = _.Dom_ID_Vaziat,
                VaziatIcon = _.Dom_ID_Vaziat == done,
                Noe = _.Dom_ID_Noe ?? 0
            }).ToList();
        }

        /// <summary>
        /// Open instalments falling due up to the given date.
        /// </summary>
        public List<Aghsat> GetAllAghsat(int tarikh, HesabdariDBDataContext db)
        {
            return db.Aghsats.AsNoTracking().Where(_ => _.TarikhGhest <= tarikh && _.DaryaftPardakht_ID == null).OrderBy(_ => _.TarikhGhest).ToList();
        }

        /// <summary>
        /// Received and issued cheques whose collection or issue date falls up to the given date.
        /// </summary>
        public List<DaryaftPardakht> GetAllYadAvariCheques(int tarikh, HesabdariDBDataContext db)
        {
            return db.DaryaftPardakhts.AsNoTracking().Where(_ => _.ShomarehSanad != null &&
                ((_.Dom_ID_NoeMaster == NoeMasterGhabz && _.TarikheVosool <= tarikh) ||
                 (_.Dom_ID_NoeMaster == NoeMasterSadr && _.TarikhSodoor <= tarikh))).ToList();
        }

        /// <summary>
        /// Issued cheques whose due date is on or before the given date.
        /// </summary>
        public List<DaryaftPardakht> GetAllAkharinChekBySarResid(int tarikh, HesabdariDBDataContext db)
        {
            return db.DaryaftPardakhts.AsNoTracking().Where(_ => _.ShomarehSanad != null && _.Dom_ID_NoeMaster == NoeMasterSadr && _.TarikheVosool <= tarikh).ToList();
        }

        /// <summary>
        /// Stored reminders not yet done whose due date is up to today.
        /// </summary>
        public List<YadAvariView> GetAllNormals(int today, HesabdariDBDataContext db)
        {
            short notDone = (short)VaziatYadavari.AnjamNashod;
            return db.YadAvaris.AsNoTracking().Where(_ => _.TarikhSarResid <= today && _.Dom_ID_Vaziat == notDone)
                .OrderBy(_ => _.TarikhSarResid).Select(_ => new YadAvariView
                {
                    ID = _.ID,
                    Reference_ID = _.Refrences_ID ?? 0,
                    Tarikh = _.TarikhSarResid,
                    Noe = _.Dom_ID_Noe ?? 0,
                    Sharh = _.Sharh,
                    Title = _.Title
                }).ToList();
        }
    }
}
