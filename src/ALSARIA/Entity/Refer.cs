/*
 * Maps rows of the Refer table, keyed by a long ID that the caller assigns because
 * DatabaseGeneratedOption.None stops the database from generating it.
 */
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace ALSARIA.Entity
{
    [Table("Refer")]
    public class Refer
    {
        [DatabaseGenerated(DatabaseGeneratedOption.None), Key, Required]
        public long ID { get; set; }
        public long Mat_ID { get; set; }
        public int? Dom_ID_Action { get; set; }
        public int Tas_ID { get; set; }
        public int TD_ID { get; set; }
        public int Kar_ID { get; set; }
        public int ReferDate { get; set; }
        public short ReferTime { get; set; }
        /// <summary>
        /// ViewDate, ViewTime, SendDate and SendTime are non-nullable, so each row always holds a
        /// value, zero in a new object unless set.
        /// </summary>
        public int ViewDate { get; set; }
        public short ViewTime { get; set; }
        public int SendDate { get; set; }
        public short SendTime { get; set; }
        public int Dom_ID_Status { get; set; }
        public string ReferComment { get; set; }
        /// <summary>
        /// Ref_ID has the same type as ID, but no ForeignKey attribute or navigation property links
        /// it to another row.
        /// </summary>
        public long? Ref_ID { get; set; }
        public int? Kar_ID_Sender { get; set; }
        public int? Kar_ID_Receiver { get; set; }
        public string MachineName { get; set; }
        /// <summary>
        /// These three are non-nullable here, whereas QuestionProperty declares the same names as
        /// nullable.
        /// </summary>
        public int TarikhSabt { get; set; }
        public short SaatSabt { get; set; }
        public int CodeKarbar { get; set; }
        /// <summary>
        /// Refer, View and Send each also appear as a string column, which is stored separately
        /// from the int and short pair.
        /// </summary>
        public string ReferDateTime { get; set; }
        public string ViewDateTime { get; set; }
        public string SendDateTime { get; set; }
       
    }
}
