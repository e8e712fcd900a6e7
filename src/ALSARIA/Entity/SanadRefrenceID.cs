/*
 * Joins one Sanad, through the required San_ID, to rows of other tables through twelve nullable ID
 * columns. Seven of those columns and San_ID have a navigation property that loads the matching
 * entity.
 */
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace ALSARIA.Entity;

[Table("SanadRefrenceID")]
public partial class SanadRefrenceID
{
    #region Constructor
    public SanadRefrenceID()
    {
    }
    #endregion

    /// <summary>
    /// The database generates this identity key on insert.
    /// </summary>
    [Key]
    [Required]
    [DatabaseGenerated(DatabaseGeneratedOption.Identity)]

    public int ID { get; set; }

    public int San_ID { get; set; }

    public int? Bar_ID { get; set; }

    public int? DaryaftPardakht_ID { get; set; }

    public int? GardesheChek_ID { get; set; }

    public int? Prod_ID { get; set; }

    public int? KalDarAnbar_ID { get; set; }

    public int? Kal_ID { get; set; }

    public long? Taf_ID { get; set; }

    /// <summary>
    /// This column and the four after it have no navigation property in this class, so their rows
    /// must be fetched by ID in a separate query.
    /// </summary>
    public int? ProductDetail_ID { get; set; }

    public int? ConvertGood_ID { get; set; }

    public int? StoreDocumentAccount_ID { get; set; }

    public int? CommercialStore_ID { get; set; }

    public int? TafsiliRemind_ID { get; set; }

    #region ForeignKey
    /// <summary>
    /// Navigation names such as Sanad_ID and Product_ID end in _ID but hold entity objects, not
    /// keys; each [ForeignKey] names the column that supplies the key.
    /// </summary>
    [ForeignKey("San_ID")]
    public virtual Sanad? Sanad_ID { get; set; }

    [ForeignKey("Bar_ID")]
    public virtual Bargeh? Bargeh_ID { get; set; }


    [ForeignKey("DaryaftPardakht_ID")]
    public virtual DaryaftPardakht? FkDaryaftPardakht_ID { get; set; }

    [ForeignKey("GardesheChek_ID")]
    public virtual GardesheChek? FkGardesheChek_ID { get; set; }

    [ForeignKey("Prod_ID")]
    public virtual Product? Product_ID { get; set; }

    [ForeignKey("KalDarAnbar_ID")]
    public virtual KalaDarAnbar? FkKalaDarAnbar_ID { get; set; }

    [ForeignKey("Kal_ID")]
    public virtual kala? Kala_ID { get; set; }

    [ForeignKey("Taf_ID")]
    public virtual Tafsili? Tafsili_ID { get; set; }

    #endregion 
}
