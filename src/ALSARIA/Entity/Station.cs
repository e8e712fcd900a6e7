/*
 * Maps rows of the Station table with a caller-supplied key; Code is a separate integer column
 * from ID, and the five price columns are nullable decimals.
 */
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace ALSARIA.Entity
{
    [Table("Station")]
    public class Station
    {
        [Key]
        [Required]
        [DatabaseGenerated(DatabaseGeneratedOption.None)]
        public int ID { get; set; }
        public int Code { get; set; }
        public string? Title { get; set; }
        public int Dom_ID_Type { get; set; }
        public int Dom_ID_Status { get; set; }
        /// <summary>
        /// A long, unlike the int link columns.
        /// </summary>
        public long Taf_ID { get; set; }
        public string? IP { get; set; }
        /// <summary>
        /// Nullable, so an unset price stays null rather than 0.
        /// </summary>
        public decimal? Price1 { get; set; }
        public decimal? Price2 { get; set; }
        public decimal? Price3 { get; set; }
        public decimal? Price4 { get; set; }
        public decimal? PriceOnline { get; set; }
        public int? BD_ID { get; set; }
        public string? SystemTitle { get; set; }
    }
}
