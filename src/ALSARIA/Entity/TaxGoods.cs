using System.ComponentModel;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using static System.ComponentModel.DataAnnotations.Schema.DatabaseGeneratedOption;

namespace ALSARIA.Entity;

/// <summary>
/// جدول کالا و خدمات
/// </summary>
[Table("TaxGoods")]
public class TaxGoods : BaseClass
{
    /// <summary>
    /// شناسه جدول
    /// </summary>
    [DatabaseGenerated(Identity), DisplayName("شناسه جدول"), Required, Key]
    public int ID { get; set; }

    /// <summary>
    /// کد رهگیری
    /// </summary>
    [DisplayName("کد رهگیری")]
    public long Mat_ID { get; set; }

    /// <summary>
    /// کد
    /// </summary>
    [DisplayName("کد")]
    public string Code { get; set; }

    /// <summary>
    /// عنوان کالا
    /// </summary>
    [DisplayName("عنوان کالا")]
    public string Title { get; set; }

    /// <summary>
    /// کد واحد
    /// </summary>
    [DisplayName("کد واحد")]
    public int Pro_ID_Unit { get; set; }

    /// <summary>
    /// مبلغ
    /// </summary>
    [DisplayName("مبلغ")]
    public decimal Price { get; set; }

    /// <summary>
    /// نرخ ارزش افزوده
    /// </summary>
    [DisplayName("نرخ ارزش افزوده")]
    public int VatPercent { get; set; }

    /// <summary>
    /// توضیحات
    /// </summary>
    [DisplayName("توضیحات")]
    public string Description { get; set; }

    /// <summary>
    /// کد یکتای ردیف
    /// </summary>
    [DisplayName("کد یکتای ردیف")]
    public string Guid { get; set; }


    /// <summary>
    /// Only Code and Title are given empty strings here; Description and Guid stay null until set,
    /// so code reading a new instance must allow null for those two.
    /// </summary>
    public TaxGoods()
    {
        // Starting from empty rather than null lets string operations on Code run on a fresh
        // instance without a null check.
        Code = "";
        // Title is set to empty for the same reason as Code, so a new row never carries a null
        // title.
        Title = "";
    }
}
