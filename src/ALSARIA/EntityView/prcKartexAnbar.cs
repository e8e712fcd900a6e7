/*
 * Holds one row of a stored procedure's result as plain settable properties with no logic of its
 * own; an instance is filled per row and then only read.
 */
namespace ALSARIA.EntityView
{
    /// <summary>
    /// Result row of the prcKartexAnbar procedure (database/070_Store.sql): one goods movement of a store, read by
    /// 027 KartexAnbarAutomaticDal. Property types match the procedure's columns, since ExecuteQuery sets them unconverted.
    /// </summary>
    public class prcKartexAnbar
    {
        public int ID { get; set; }
        public int? Anb_ID { get; set; }
        public int Bar_Code { get; set; }
        public int Pro_ID_Unit { get; set; }
        public int Pro_ID_GroohKala { get; set; }
        public int Pro_ID_GroohAshkhas { get; set; }
        /// <summary>
        /// Taf_Code and Taf_ID are long? while every other id here is int or int?, so a change to a
        /// column's type must be mirrored here.
        /// </summary>
        public long? Taf_Code { get; set; }
        public int? Kal_ID { get; set; }
        public string Kal_Code { get; set; }
        public string TechnicalCode { get; set; }
        public int Kar_ID { get; set; }
        public long? Taf_ID { get; set; }
        /// <summary>
        /// Fee and the Mablagh properties are decimal, some nullable; the non-nullable ones read 0
        /// when unset, so 0 and an absent value look the same.
        /// </summary>
        public decimal? Fee { get; set; }
        public decimal? Mablagh { get; set; }
        public decimal? MablaghJam { get; set; }
        public decimal MablaghJamSadereh { get; set; }
        public decimal MablaghMandeh { get; set; }
        public decimal MablaghJamVaredeh { get; set; }
        public decimal MablaghMiangin { get; set; }
        public decimal MablaghSadereh { get; set; }
        public decimal? MablaghVaredeh { get; set; }
        public decimal? MablaghBargashtBeAnbar { get; set; }
        /// <summary>
        /// The Meghdar properties and Tedad are double, not decimal, except MeghdarPack, which is a
        /// string.
        /// </summary>
        public double MeghdarMandeh { get; set; }
        public string MeghdarPack { get; set; }
        public double? MeghdarSadereh { get; set; }
        public double? MeghdarVaredeh { get; set; }
        public string Kal_Name { get; set; }
        public string Taf_Name { get; set; }
        public int? Noe { get; set; }
        public int? SaatSabt { get; set; }
        /// <summary>
        /// Tarikh and Saat are plain int, unlike SaatSabt, which is int?, so they read 0 when
        /// unset.
        /// </summary>
        public int Tarikh { get; set; }
        public int Saat { get; set; }
        public double? Tedad { get; set; }
        public string Sharh { get; set; }
        public bool? IsEntry { get; set; }
        public int? Dom_ID_Restoration { get; set; }
        public int Pro_ID_Size { get; set; }
        public int Pro_ID_Color { get; set; }
        public int BD_ID { get; set; }
        public int Con_ID { get; set; }
        public int PP_ID { get; set; }
        public int PPI_ID { get; set; }
        public int Booth_ID { get; set; }
    }
}
