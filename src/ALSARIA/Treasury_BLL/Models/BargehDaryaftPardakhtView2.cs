/*
 * A plain data row for a receipts or payments listing. Its only logic is that AttachmentCount
 * reads back zero and negative counts as null. Two constants supply the names of the ID and
 * Dom_ID_Vaziat columns.
 */
using ALSARIA.Entity;
using ALSARIA.Enums;
using ALSARIA.ViewEntity;
using System;
using System.Linq.Expressions;

namespace ALSARIA.Treasury_BLL.Models
{
    public class BargehDaryaftPardakhtView2
    {
        /// <summary>Grid names of the columns the payments list (frmPardakhtView) reads back.</summary>
        public const string gn_ID = nameof(ID), gn_Dom_ID_Vaziat = nameof(Dom_ID_Vaziat);
        /// <summary>
        /// gn_ID and gn_Dom_ID_Vaziat use nameof, so renaming ID or Dom_ID_Vaziat also changes
        /// those column-name strings.
        /// </summary>
        public int ID { get; set; }
        public Int64 Mat_ID { get; set; }
        public int? NoteCount { get; set; }
        public int Code { get; set; }
        public int Tarikh { get; set; }
        public decimal Mablagh { get; set; }
        public Int64 Taf_Code_Debit { get; set; }
        public string Taf_Title_Debit { get; set; }
        public Int64 Taf_Code_Credit { get; set; }
        public string Taf_Title_Credit { get; set; }
        public int Dom_ID_Vaziat { get; set; }
        public string Dom_Title_Vaziat { get; set; }
        public string Dom_Title_DocType { get; set; }
        public string ShomarehSanad { get; set; }
        public string Sharh { get; set; }
        public int? Bar_ID { get; set; }
        public int Kat_ID_Creator { get; set; }
        public string Kat_Title_Creator { get; set; }
        public int TarikhSabt { get; set; }
        public short SaatSabt { get; set; }
        public short? Dom_ID_NoeDetail { get; set; }
        public string Dom_Title_NoeDetail { get; set; }
        public int TarikhSarResidChek { get; set; }
        /// <summary>
        /// Selected is independent of every other field, and nothing in this class sets it.
        /// </summary>
        public bool Selected { get; set; }
        public int? Vou_ID { get; set; }
        public int? Vou_Code { get; set; }
        public int? Vou_Tarikh { get; set; }
        public string AI_Title_Credit { get; set; }
        public string AI_Title_Debit { get; set; }
        /// <summary>
        /// Holds the value exactly as assigned, including zero or negative counts.
        /// </summary>
        private int? attachmentCount;
        /// <summary>
        /// A set of 5 reads back as 5, while a set of 0, -2 or null reads back as null.
        /// </summary>
        public int? AttachmentCount { get { return attachmentCount != null && attachmentCount.Value <= 0 ? (int?)null : attachmentCount; } set { attachmentCount = value; } }
    }
}
