/*
 * Maps a row of the OtherProperties table onto the shared BaseClass. It is a wide record: only ID,
 * Code and Dom_ID are required value types, and the other columns may be null.
 */
namespace ALSARIA.Entity
{
    using System;
    using System.ComponentModel.DataAnnotations;
    using System.ComponentModel.DataAnnotations.Schema;
    [Table("OtherProperties")]
    public class OtherProperty : BaseClass
    {
        /// <summary>
        /// With DatabaseGeneratedOption.None the database does not create ID, so the caller must
        /// set a unique value before inserting.
        /// </summary>
        [Required]
        [Key, DatabaseGenerated(DatabaseGeneratedOption.None)]
        public int ID { get; set; }
        public int? Pro_ID { get; set; }
        /// <summary>
        /// Code and Dom_ID are not nullable, so they default to 0 when left unset.
        /// </summary>
        public int Code { get; set; }
        public string Name { get; set; }
        public string Title { get; set; }
        public string Value { get; set; }
        public int Dom_ID { get; set; }
        /// <summary>
        /// Nullable numeric columns keep null distinct from zero when stored.
        /// </summary>
        public Nullable<decimal> Price { get; set; }
        public Nullable<int> Tarikh { get; set; }
        public Nullable<int> TarikhAz { get; set; }
        public Nullable<int> TarikhEla { get; set; }
        public Nullable<int> Priority { get; set; }
        public string Description { get; set; }
        public Nullable<int> CodeKarbar { get; set; }
        public Nullable<int> TarikhSabt { get; set; }
        public Nullable<short> SaatSabt { get; set; }
        public Nullable<int> Dom_ID_Detail { get; set; }
        public Nullable<decimal> PriceAz { get; set; }
        public Nullable<decimal> PriceEla { get; set; }
        public Nullable<bool> flag { get; set; }
        public Nullable<double> Percent { get; set; }
        public Nullable<int> CS_ID { get; set; }
        public Nullable<int> Dom_ID_Status { get; set; }
        /// <summary>
        /// Taf_ID and Mat_ID are long, unlike the int ids around them.
        /// </summary>
        public Nullable<long> Taf_ID { get; set; }
        public Nullable<int> Pro_ID_Parent { get; set; }
        public Nullable<int> Pro_ID_Unit { get; set; }
        public Nullable<int> Pro_ID_VahedMali { get; set; }
        public string SystemTitle { get; set; }
        public Nullable<long> Mat_ID { get; set; }
        public Nullable<int> AI_ID { get; set; }
        /// <summary>
        /// String columns have no Required attribute, so they may hold null.
        /// </summary>
        public string Url { get; set; }
        public string Sharh { get; set; }
        public string Thumbnail { get; set; }
        public Nullable<int> Dom_ID_Type { get; set; }
    }
}
