/*
 * Gives the station rental desk its database reads and writes, each on a context the caller passes
 * in. The update methods load one Station, BargehDetail or Bargeh row by ID, set a single column
 * and save at once, so every call is its own SaveChanges. If no row matches, FirstOrDefault
 * returns null and the assignment throws a NullReferenceException. The read methods check whether
 * any station points at a line of an invoice, and build header and line rows for printing a
 * receipt.
 */
using ALSARIA.Entity;
using ALSARIA.Enums;
using ALSARIA.Trade.Club_BLL.Models;
using ALSARIA.Utility;
using Microsoft.EntityFrameworkCore;
using System;
using System.Collections.Generic;
using System.Linq;

namespace ALSARIA.Trade.Club_BLL.Dal
{
    public class StationManagmentDal
    {
        /// <summary>
        /// Links the station to an invoice line; passing null for bd_ID clears the link, so
        /// StationInUseInFactor no longer counts that station.
        /// </summary>
        public bool UpdateBD_ID(int id, int? bd_ID, HesabdariDBDataContext db)
        {
            var station = db.Stations.FirstOrDefault(m => m.ID == id);

            station.BD_ID = bd_ID;

            db.SaveChanges();

            return true;
        }
        public bool UpdateBar_ID(int barId, int bd_ID, HesabdariDBDataContext db)
        {
            var detail = db.BargehDetails.FirstOrDefault(m => m.ID == bd_ID);

            detail.Bar_ID = barId;

            db.SaveChanges();

            return true;
        }
        public bool UpdateTime(int bdId, int value, HesabdariDBDataContext db)
        {
            var detail = db.BargehDetails.FirstOrDefault(m => m.ID == bdId);

            detail.Tedad = value;

            db.SaveChanges();

            return true;
        }
        public bool UpdateCloseTime(int bdId, int value, HesabdariDBDataContext db)
        {
            var detail = db.BargehDetails.FirstOrDefault(m => m.ID == bdId);

            detail.Meghdar2 = value;

            db.SaveChanges();

            return true;
        }
        public bool UpdateStatus(int barId, VaziatBargeh vaziat, HesabdariDBDataContext db)
        {
            var Station = db.Bargehs.FirstOrDefault(m => m.ID == barId);

            Station.Dom_ID_Vaziat = (short)vaziat;

            db.SaveChanges();

            return true;
        }
        public bool StationInUseInFactor(int barId, HesabdariDBDataContext db)
        {
            // Runs as one query that is true when some station's BD_ID is among the IDs of this
            // invoice's lines; a null BD_ID is compared as 0.
            var any = db.Stations.Any(m => db.BargehDetails.Where(b => b.Bar_ID == barId).Select(b => b.ID).Contains(m.BD_ID ?? 0));

            return any;
        }
        public List<PlatformManagmentPrintView> CreatePrintDataHeader(int barId, HesabdariDBDataContext db)
        {
            // The inner join means an invoice whose Taf_ID_Moshtari has no matching Tafsili row
            // yields an empty list.
            var q = from l in db.Bargehs join r in db.Tafsilis on l.Taf_ID_Moshtari equals (long?)r.ID
                    where l.ID == barId
                    select new PlatformManagmentPrintView
                    {
                        ID = l.ID,
                        Code = l.Code,
                        Taf_Title_Moshtari = r.Title,
                        Tarikh = l.Tarikh,
                        Tavasot = l.Tavasot,
                        PriceSandoogh = l.MablaghSandoogh ?? 0,
                        PriceTakhfif = l.MablaghTakhfif ?? 0,
                        PriceBank = (decimal?)db.DaryaftPardakhts.Where(a =>a.Bar_ID == l.ID
                        && a.Dom_ID_NoeMaster == 38
                        && a.Dom_ID_NoeDetail == 45).Sum(a => a.Mablagh ?? 0),

                    };

            return q.ToList();
        }

        public List<PlatformManagmentDetailPrintView> CreatePrintDataDetail(int barId, HesabdariDBDataContext db)
        {
            // Lines with Dom_ID_Noe 667 take their code and title from Tafsilis, and lines with
            // 666 from kalas; lines of any other type never appear on the printout.
            var l = from b in db.BargehDetails
                    join t in db.Tafsilis on b.Taf_ID_Khadamat equals (long?)t.ID
                    where b.Dom_ID_Noe == 667 && b.Bar_ID == barId
                    select new PlatformManagmentDetailPrintView
                    {
                        Bar_ID = b.Bar_ID,
                        Dom_ID_Noe = b.Dom_ID_Noe,
                        Meghdar = b.Tedad,
                        Price = b.Mablagh,
                        Row_Code = t.Code.ToString(),
                        Row_Title = t.Title
                    };

            var k = from b in db.BargehDetails
                    join t in db.kalas on b.Kal_ID equals (int?)t.ID
                    where b.Dom_ID_Noe == 666 && b.Bar_ID == barId
                    select new PlatformManagmentDetailPrintView
                    {
                        Bar_ID = b.Bar_ID,
                        Dom_ID_Noe = b.Dom_ID_Noe,
                        Meghdar = b.Tedad,
                        Price = b.Mablagh,
                        Row_Code = t.Code,
                        Row_Title = t.Name
                    };

            var res = new List<PlatformManagmentDetailPrintView>();

            // Each query runs twice, once for Any and once for ToList; the 667 rows always come
            // before the 666 rows in the result.
            if (l.Any())
            {
                res.AddRange(l.ToList());
            }
            if (k.Any())
            {
                res.AddRange(k.ToList());
            }

            return res;
        }
    }

}
