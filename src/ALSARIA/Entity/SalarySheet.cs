/*
 * Maps a salary sheet row to the SalarySheet table as flat columns with no navigation properties.
 */
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace ALSARIA.Entity
{
    [Table("SalarySheet")]
    public class SalarySheet
    {
        public SalarySheet()
        {
            
        }
      
        /// <summary>
        /// No attribute marks ID as the key or sets how it is generated, which leaves both to
        /// mapping conventions or configuration.
        /// </summary>
        public int ID { get; set; }
        public int FC_ID { get; set; }
        public int Pro_ID_VahedMali { get; set; }
        public int Code { get; set; }
        public int Tarikh { get; set; }
        public long Mat_ID { get; set; }
        public long Taf_ID { get; set; }
        public int Dom_ID_Noe { get; set; }
        public string Description { get; set; }
        public decimal? Price { get; set; }
        public int? Pro_ID { get; set; }

        public int Dom_ID_Vaziat { get; set; }
    }
}
