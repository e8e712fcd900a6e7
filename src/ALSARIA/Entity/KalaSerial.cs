/*
 * Maps one row of the KalaSerial table through data annotations: a serial string with its linked
 * IDs, two pin strings, an optional start date and warranty days, a status ID, a guid and a
 * description.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace ALSARIA.Entity
{
    [Table("KalaSerial")]
    public class KalaSerial
    {
        /// <summary>
        /// The database does not generate this key, so ID must be set before inserting.
        /// </summary>
        [Required, Key, DatabaseGenerated(DatabaseGeneratedOption.None)]
        public int ID { get; set; }

        public long Mat_ID { get; set; }

        public int Kal_ID { get; set; }

        public string Serial { get; set; }

        public long? Taf_ID { get; set; }

        public string Pin1 { get; set; }

        public string Pin2 { get; set; }

        /// <summary>
        /// Held as a nullable integer rather than a date type.
        /// </summary>
        public int? StartDate { get; set; }

        public int? WarrantyDays { get; set; }

        public int Dom_ID_Status { get; set; }

        public string Guid { get; set; }

        public string Description { get; set; }
    }
}
