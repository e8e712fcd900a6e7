/*
 * The personnel time-card report (گزارش کارت تردد پرسنلی, FrmGozareshTimeCardPerseneli): one row per day of the range on
 * which the person has attendance records (PersenelEnterExit), the day's times in order as up to four entry/exit pairs,
 * the minutes present between them, and InComplete set when an entry has no exit. GetByInfo finds the record behind a
 * time cell so that the form can edit it.
 */
using System.Collections.Generic;
using System.Linq;
using ALSARIA.Entity;
using ALSARIA.EntityView;
using ALSARIA.TimeCard_BLL.Models;
using ALSARIA.Utility;

namespace ALSARIA.TimeCard_BLL
{
    public class GozareshTimeCardPerseneliBll : BLL
    {
        public GozareshTimeCardPerseneliBll(CurrentUserView currentUser) : base(currentUser)
        {
        }

        public List<IntializeGrid> InitGrid()
        {
            var cols = new List<IntializeGrid>
            {
                new IntializeGrid { NameEnglishCol = nameof(GozareshTimeCardView.Tarikh), NameFarsiCol = "تاریخ", ColumnSetName = "Day" },
            };
            for (int i = 1; i <= 4; i++)
            {
                cols.Add(new IntializeGrid { NameEnglishCol = "Entry" + i, NameFarsiCol = "ورود " + i, ColumnSetName = "Times", ColumnType = ALSARIA.Enums.JanusColumnType.Button });
                cols.Add(new IntializeGrid { NameEnglishCol = "Exit" + i, NameFarsiCol = "خروج " + i, ColumnSetName = "Times", ColumnType = ALSARIA.Enums.JanusColumnType.Button });
            }
            foreach (var name in new[] { nameof(GozareshTimeCardView.SumPresence), nameof(GozareshTimeCardView.AbsentHourly), nameof(GozareshTimeCardView.OverTimeNormal),
                nameof(GozareshTimeCardView.OverTimeHoliday), nameof(GozareshTimeCardView.SumOverTime), nameof(GozareshTimeCardView.MissionHourly), nameof(GozareshTimeCardView.VacationHourly) })
                cols.Add(new IntializeGrid { NameEnglishCol = name, NameFarsiCol = name, ColumnSetName = "Sums", SumCol = true });
            foreach (var c in cols)
                c.Width = 80;
            return cols;
        }

        public List<IntializeColumnSetGrid> InitGridGroup()
        {
            return new List<IntializeColumnSetGrid>
            {
                new IntializeColumnSetGrid { Name = "Day", Caption = "", Priority = 1 },
                new IntializeColumnSetGrid { Name = "Times", Caption = "", Priority = 2 },
                new IntializeColumnSetGrid { Name = "Sums", Caption = "", Priority = 3 },
            };
        }

        /// <summary>The record of the person on the day at the time (minutes; a next-day time is 1440 more, on the next day).</summary>
        public PersenelEnterExit GetByInfo(long tafId, int tarikh, int time, HesabdariDBDataContext db)
        {
            if (time >= 24 * 60)
            {
                tarikh = PersianNowDate.AddToDateInt(tarikh, 1);
                time -= 24 * 60;
            }
            return db.PersenelEnterExits.FirstOrDefault(p => p.Taf_ID == tafId && p.Tarikh == tarikh && p.Saat == time);
        }

        public List<GozareshTimeCardView> GetAllView(int fromDate, int toDate, long tafId, bool onlyDaysWithRecords, HesabdariDBDataContext db)
        {
            var records = db.PersenelEnterExits.Where(p => p.Taf_ID == tafId && p.Tarikh >= fromDate && p.Tarikh <= toDate)
                .Select(p => new { p.Tarikh, p.Saat }).ToList();
            var list = new List<GozareshTimeCardView>();
            foreach (var day in records.GroupBy(p => p.Tarikh).OrderBy(g => g.Key))
            {
                var times = day.Select(p => (int)p.Saat).OrderBy(t => t).Take(8).ToList();
                var row = new GozareshTimeCardView { RowNumber = list.Count + 1, Tarikh = day.Key, Taf_ID = tafId, EntryExitCount = times.Count, InComplete = times.Count % 2 };
                for (int i = 0; i < times.Count; i++)
                {
                    var text = Types.ConvertIntTimeTotring(times[i]);
                    var prop = (i % 2 == 0 ? "Entry" : "Exit") + (i / 2 + 1);
                    typeof(GozareshTimeCardView).GetProperty(prop).SetValue(row, times[i]);
                    typeof(GozareshTimeCardView).GetProperty(prop.Insert(prop.Length - 1, "String")).SetValue(row, text);
                    if (i % 2 == 1)
                        row.SumPresence += times[i] - times[i - 1];
                }
                row.SumPresenceString = Types.ConvertIntTimeTotring(row.SumPresence);
                list.Add(row);
            }
            return list;
        }
    }
}
