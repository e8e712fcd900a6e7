/*
 * Holds one row of values as a plain property bag with no logic of its own, so nothing here
 * checks, converts or links any member to another. Every member is read and written through public
 * accessors, and any member the caller leaves unset keeps its default of 0, false or null.
 */
using System;

namespace ALSARIA.TimeCard_BLL.Models
{
    public class GozareshTimeCardView
    {
        public int RowNumber { get; set; }
        public int Tarikh { get; set; }
        public int Shift_ID { get; set; }
        public int ShiftIndex { get; set; }
        public bool IsFormalHoliday { get; set; }
        public int WG_ID { get; set; }
        public int DayOfWeek { get; set; }
        public long Taf_ID { get; set; }
        public int Dom_ID { get; set; }
        public string DayOfWeekString { get; set; }
        public string Title { get; set; }
        public int StartTime { get; set; }
        public int EndTime { get; set; }
        public string StartTimeString { get; set; }
        public string EndTimeString { get; set; }
        /// <summary>
        /// The Entry and Exit members come in four numbered slots, and slot n is mirrored by
        /// EntryStringn, ExitStringn, IsNextDayEntryn and IsNextDayExitn, but the class does not
        /// make these agree.
        /// </summary>
        public int Entry1 { get; set; }
        public int Exit1 { get; set; }
        public int Entry2 { get; set; }
        public int Exit2 { get; set; }
        public int Entry3 { get; set; }
        public int Exit3 { get; set; }
        public int Entry4 { get; set; }
        public int Exit4 { get; set; }
        public string EntryString1 { get; set; }
        public string ExitString1 { get; set; }
        public string EntryString2 { get; set; }
        public string ExitString2 { get; set; }
        public string EntryString3 { get; set; }
        public string ExitString3 { get; set; }
        public string EntryString4 { get; set; }
        public string ExitString4 { get; set; }
        /// <summary>
        /// These flags are stored apart from the Entry and Exit integers, so a caller reading a
        /// slot must check the flag itself, and setting one never changes the other.
        /// </summary>
        public bool IsNextDayEntry1 { get; set; }
        public bool IsNextDayEntry2 { get; set; }
        public bool IsNextDayEntry3 { get; set; }
        public bool IsNextDayEntry4 { get; set; }
        public bool IsNextDayExit1 { get; set; }
        public bool IsNextDayExit2 { get; set; }
        public bool IsNextDayExit3 { get; set; }
        public bool IsNextDayExit4 { get; set; }
        public int EntryExitCount { get; set; }
        public int InComplete { get; set; }
        public int VacationHourly { get; set; }
        public int VacationDaily { get; set; }
        public int VacationRemedy { get; set; }
        public int VacationDailyWithoutSalary { get; set; }
        public int OverTimeNormal { get; set; }
        public int OverTimeHoliday { get; set; }
        public int OverTimeMission { get; set; }
        public int OverTimeMissionHoliday { get; set; }
        public int AbsentHourly { get; set; }
        public int AbsentDaily { get; set; }
        public int MissionHourly { get; set; }
        public int MissionDaily { get; set; }
        public int SumOverTime { get; set; }
        public int SumPresence { get; set; }
        /// <summary>
        /// Each String member sits beside an int member with the same stem, but nothing here
        /// derives one from the other, so the caller has to set both or they can disagree.
        /// </summary>
        public string VacationHourlyString { get; set; }
        public string VacationDailyString { get; set; }
        public string OverTimeNormalString { get; set; }
        public string OverTimeHolidayString { get; set; }
        public string OverTimeMissionString { get; set; }
        public string OverTimeMissionHolidayString { get; set; }
        public string AbsentHourlyString { get; set; }
        public string MissionHourlyString { get; set; }
        public string SumOverTimeString { get; set; }
        public string SumPresenceString { get; set; }

    }
}
