/*
 * Maps a row of the Finance_Cycle_Detail table for one day. The row holds Year, Month, Day, JDate,
 * the week numbers and a DateTime GDate, and is tied to the int FC_ID column.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using Microsoft.EntityFrameworkCore;

namespace ALSARIA.Entity
{
    [Table("Finance_Cycle_Detail")]
    public class Finance_Cycle_Detail
    {
        public Finance_Cycle_Detail()
        {


        }


        [Key]
        [Required]
        [DatabaseGenerated(DatabaseGeneratedOption.None)]
        public int ID { get; set; } = default!;

        public int FC_ID { get; set; } = default!;

        public int Year { get; set; } = default!;

        public int Month { get; set; } = default!;

        public int Day { get; set; } = default!;

        public int Dom_ID_DayOfWeek { get; set; } = default!;

        public int JDate { get; set; } = default!;

        public int WeekOfYear { get; set; } = default!;

        public int WeekOfMonth { get; set; } = default!;

        /// <summary>
        /// GDate is a non-nullable DateTime, so it holds DateTime.MinValue until it is set.
        /// </summary>
        public DateTime GDate { get; set; } = default!;

    }
}
