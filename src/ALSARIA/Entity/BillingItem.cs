/*
 * Describes one line of a billing record as a data-annotated entity mapped to the BillingItem
 * table and tied to its parent Billing through Bil_ID. Requested Quantity and Price sit beside
 * confirmed counterparts, and BrowserAudit attributes note which table each id column refers to,
 * or that a price is formatted as decimal.
 */
using System.ComponentModel;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
namespace ALSARIA.Entity
{

    [Table("BillingItem")]
    public class BillingItem: BaseClass
    {
		/// <summary>
		/// ID is an identity column, so the database fills it in on insert.
		/// </summary>
		[Required]
		[Key]
		[DatabaseGenerated(DatabaseGeneratedOption.Identity)]
		[DisplayName("شناسه جدول")]
		public int ID { get; set; }

		[BrowserAudit(Table = BrowserMemberTableName.Billing)]
		[DisplayName("شناسه صورت وضعیت")]
		public int Bil_ID { get; set; }

		[BrowserAudit(Table = BrowserMemberTableName.Domain)]
		[DisplayName("نوع ردیف")]
		public int Dom_ID_RowType { get; set; }

		/// <summary>
		/// Contract item, goods and service references are nullable, so a row may carry any or none
		/// of them; Taf_ID is a long, unlike the int ids.
		/// </summary>
		[BrowserAudit(Table = BrowserMemberTableName.ContractItem)]
		[DisplayName("شناسه ردیف قرارداد")]
		public int? CI_ID { get; set; }

		[BrowserAudit(Table = BrowserMemberTableName.Kala)]
		[DisplayName("شناسه کالا")]
		public int? Kal_ID { get; set; }

		[BrowserAudit(Table = BrowserMemberTableName.Tafsili)]
		[DisplayName("شناسه خدمات")]
		public long? Taf_ID { get; set; }

		[DisplayName("عنوان")]
		public string? Title { get; set; }

		[DisplayName("مقدار")] 
		public double Quantity { get; set; }
		
		[DisplayName("مقدار تایید شده")]
		public double QuantityConfirm { get; set; }

		[DisplayName("مبلغ")]
		[BrowserAudit(Format = BrowserMemberFormat.Decimal)]
		public decimal Price { get; set; }

		[DisplayName("مبلغ تایید شده")]
		[BrowserAudit(Format=BrowserMemberFormat.Decimal)]
		public decimal PriceConfirm { get; set; }

		[DisplayName("توضیحات")]
		public string? Description { get; set; }

		[DisplayName("شناسه یکتا ردیف")]
		public string? Guid { get; set; }
		/// <summary>
		/// Names Bil_ID as the foreign key column behind this navigation.
		/// </summary>
		[ForeignKey("Bil_ID")]
		public virtual Billing Billing { get; set; }
	}
}
