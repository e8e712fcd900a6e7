/*
 * Maps one row of the cdr table to a class for Entity Framework, one property per column. EF maps
 * each property to a column of the same name, and ExecuteQuery's case-insensitive name match fills
 * the same properties from raw SQL.
 */
using System.ComponentModel.DataAnnotations.Schema;
using System.ComponentModel.DataAnnotations;

namespace ALSARIA.EntityMySql.Models.VoipAsterisk16;

[Table("cdr")]
public class Cdr {
  /// <summary>
  /// uniqueid is the primary key, and DatabaseGeneratedOption.None means EF sends its value on
  /// insert instead of expecting the database to make one.
  /// </summary>
  [Required, Key, DatabaseGenerated(DatabaseGeneratedOption.None)]
  public string uniqueid { get; set; }
  public DateTime calldate { get; set; }
  public string clid { get; set; }
  public string src { get; set; }
  public string dst { get; set; }
  public string dcontext { get; set; }
  public string channel { get; set; }
  public string dstchannel { get; set; }
  public string lastapp { get; set; }
  public string lastdata { get; set; }
  public int duration { get; set; }
  public int billsec { get; set; }
  public string disposition { get; set; }
  public int amaflags { get; set; }
  public string accountcode { get; set; }
  public string userfield { get; set; }
  public string recordingfile { get; set; }
  public string cnum { get; set; }
  public string cnam { get; set; }
  public string outbound_cnum { get; set; }
  public string outbound_cnam { get; set; }
  public string dst_cnam { get; set; }
  public string did { get; set; }
}
