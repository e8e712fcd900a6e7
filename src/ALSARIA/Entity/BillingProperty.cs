/*
 * Holds one property attached to a billing record in the BillingProperty table, linked to its
 * Billing by Bil_ID. It pairs a text Value with a quantity and a price, and records the creating
 * user and the registration date and time as integers. Unlike BillingItem, it does not derive from
 * BaseClass.
 */
using System.ComponentModel;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace ALSARIA.Entity
{

    [Table("BillingProperty")]
    public class BillingProperty
    {
		[DisplayName("شناسه جدول")]
		[Required]
		[Key]
		[DatabaseGenerated(DatabaseGeneratedOption.Identity)]
		public int ID { get; set; }

		[BrowserAudit(Table = BrowserMemberTableName.Billing)]
		[DisplayName("شناسه صورت وضعیت")]
		public int Bil_ID { get; set; }

		[BrowserAudit(Table = BrowserMemberTableName.Domain)]
		[DisplayName("نوع ردیف")]
		public int Dom_ID_RowType { get; set; }

		[BrowserAudit(Table = BrowserMemberTableName.Domain)]
		[DisplayName("نوع")]
		public int? Dom_ID { get; set; }

		/// <summary>
		/// Dom_ID and Pro_ID are both nullable, so a property row may reference neither a domain
		/// value nor a property.
		/// </summary>
		[DisplayName("شناسه پراپرتی")]
		[BrowserAudit(Table = BrowserMemberTableName.Property)]
		public int? Pro_ID { get; set; }

		[DisplayName("مقدار")]
		public string Value { get; set; }

		/// <summary>
		/// Quantity has the same display label as Value, so the two columns show identical
		/// captions.
		/// </summary>
		[DisplayName("مقدار")]
		public double Quantity { get; set; }

		[DisplayName("مبلغ")]
		[BrowserAudit(Format = BrowserMemberFormat.Decimal)]
		public decimal Price { get; set; }

		[BrowserAudit(Table = BrowserMemberTableName.Karbar)]
		[DisplayName("شناسه کاربر")]
		public int Kar_ID_Creator { get; set; }

		[DisplayName("تاریخ ثبت")]
		public int TarikhSabt { get; set; }

		[DisplayName("ساعت ثبت")]
		public int SaatSabt { get; set; }

		[DisplayName("شناسه یکتا ردیف")]
		public string? Guid { get; set; }

		[ForeignKey("Bil_ID")]
		public virtual Billing Billing { get; set; }

    }
}
