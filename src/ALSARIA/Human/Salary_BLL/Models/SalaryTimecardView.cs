/*
 * Holds one employee's monthly timecard summary as settable properties only, with no validation or
 * conversion.
 */
using ALSARIA.Entity.SalaryAccounting;
using System;

namespace ALSARIA.Human.Salary_BLL.Models
{
    public class SalaryTimecardView
    {
        public int ID { get; set; }
        public int FC_Code { get; set; }
        public string Dom_Title_Month { get; set; }
        public Int64 Taf_code { get; set; }
        public string Taf_Title { get; set; }
        /// <summary>
        /// Whole-day counts use Int16, so each can hold at most 32767.
        /// </summary>
        public Int16 WorkDay { get; set; }
        /// <summary>
        /// Delay, the hourly mission and vacation values and all overtime values are strings, so
        /// any hour-and-minute format is kept as text and not checked here.
        /// </summary>
        public string Delay { get; set; }
        public Int16 Absence { get; set; }
        public Int16 MissionDaily { get; set; }
        public string MissionHoury { get; set; }
        public Int16 VacationRemedy { get; set; }
        public Int16 VacationDaily { get; set; }
        public Int16 VacationDailyWithoutSalary { get; set; }
        public string VacationHoury { get; set; }
        public string OvertimeNormal { get; set; }
        public string OvertimeHoliday { get; set; }
        public string OvertimeMissionNormal { get; set; }
        public string OvertimeMissionHoliday { get; set; }
        public string Description { get; set; }
        public string Dom_Title_Status { get; set; }
        public string Karbar_Creator { get; set; }
        /// <summary>
        /// The registration date and time are plain ints, not DateTime.
        /// </summary>
        public int TarikhSabt { get; set; }
        public int SaatSabt { get; set; }

    }
}
