/*
 * Maps one line item of the TaxDetail table, holding quantities, amounts, rates and a few optional
 * fields. Each row is tied to its parent TaxHeader through TaxHeader_ID. Unlike TaxCustomer, it
 * does not derive from BaseClass and has no Key attribute, so its key comes from the naming
 * convention.
 */
using System;

namespace ALSARIA.Entity
{
    using System;
    using System.ComponentModel;
    using System.ComponentModel.DataAnnotations;
    using System.ComponentModel.DataAnnotations.Schema;
    [Table("TaxDetail")]
    public class TaxDetail 
    {
      /// <summary>
      /// Entity Framework picks this as the primary key because of its name, since no Key attribute
      /// is given.
      /// </summary>
      public int ID { get; set; }
        public int TaxHeader_ID { get; set; }
        /// <summary>
        /// This property is excluded from the table, so its value lives only in memory and is lost
        /// on save and reload.
        /// </summary>
        [NotMapped]
        public int Row_ID { get; set; }

        [DisplayName("شناسه كالا/خدمت")]
        public string Sstid{ get; set; }
        [DisplayName("شرح كالا/خدمت")]
        public string Sstt { get; set; }
        [DisplayName("واحد اندازه گیری")]
        public string Mu { get; set; }
        /// <summary>
        /// Only this amount has an explicit column type, allowing 15 digits before the point and 4
        /// after, so a value like 2.5 fits. Other decimals use the provider's default precision.
        /// </summary>
        [DisplayName("تعداد/مقدار")]
        [Column(TypeName = "decimal(19, 4)")]
        public decimal Am { get; set; }
        [DisplayName("مبلغ واحد")]
        public decimal Fee { get; set; }
        [DisplayName("میزان ارز")]
        public decimal Cfee { get; set; }
        [DisplayName("نوع ارز")]
        public string Cut { get; set; }
        [DisplayName("نرخ برابری ارز با ریال")]
        public decimal Exr { get; set; }
        [DisplayName("مبلغ قبل از تخفیف")]
        public decimal Prdis { get; set; }
        [DisplayName("مبلغ تخفیف")]
        public decimal Dis { get; set; }
        [DisplayName("مبلغ بعد از تخفیف")]
        public decimal Adis { get; set; }
        [DisplayName("نرخ مالیات بر ارزش افزوده")]
        public decimal Vra { get; set; }
        [DisplayName("مبلغ مالیات بر ارزش افزوده")]
        public decimal Vam { get; set; }
        [DisplayName("موضوع سایرمالیات و عوارض")]
        public string Odt { get; set; }
        [DisplayName("نرخ سایرمالیات و عوارض")]
        public decimal Odr { get; set; }
        [DisplayName("مبلغ سایرمالیات و عوارض")]
        public decimal Odam { get; set; }
        [DisplayName("موضوع سایر وجوه قانونی")]
        public string Olt { get; set; }
        [DisplayName("نرخ سایر وجوه قانونی")]
        public decimal Olr { get; set; }
        [DisplayName("مبلغ سایر وجوه قانونی")]
        public decimal Olam { get; set; }
        [DisplayName("اجرت ساخت")]
        public decimal Consfee { get; set; }
        [DisplayName("سود فروشنده")]
        public decimal Spro { get; set; }
        [DisplayName("حق العمل")]
        public decimal Bros { get; set; }
        [DisplayName("جمع كل اجرت، حق العمل و سود")]
        public decimal Tcpbs { get; set; }
        [DisplayName("سهم نقدی از پرداخت")]
        public decimal Cop { get; set; }
        [DisplayName("سهم ارزش افزوده از پرداخت")]
        public decimal Vop { get; set; }
        [DisplayName("شناسه یکتای ثبت قرارداد حق العمل کاری")]
        public string Bsrn { get; set; }
        [DisplayName("مبلغ كل كالا/خدمت")]
        public decimal Tsstam { get; set; }
        [DisplayName("وزن خالص")]
        public decimal Nw { get; set; }
        [DisplayName("ارزش ریالی کالا")]
        public decimal Ssrv { get; set; }
        [DisplayName("ارزش ارزی کالا")]
        public decimal Sscv { get; set; }
        [DisplayName("تفاوت نرخ خرید و فروش ارز/کارمزد فروش ارز")]
        public decimal pspd { get; set; }
        /// <summary>
        /// These three are nullable, so a row can be saved without them. The other numeric
        /// properties are non-null and default to zero.
        /// </summary>
        [DisplayName("عیار طلا")]
        public decimal? Cui { get; set; }
        [DisplayName("ماخذ مالیا ت بر ارزش افزوده در الگو ی فروش ارز")]
        public long? sovat { get; set; }
        [DisplayName("نرخ خرید ارز")]
        public decimal? cpr { get; set; }
        
        public string Guid { get; set; }

        /// <summary>
        /// TaxHeader_ID is named as this navigation's foreign key. Being virtual allows
        /// lazy-loading proxies to fill it when enabled; otherwise it stays null unless included.
        /// </summary>
        [ForeignKey("TaxHeader_ID")]
        public virtual TaxHeader TaxHeader { get; set; }
    }
}
