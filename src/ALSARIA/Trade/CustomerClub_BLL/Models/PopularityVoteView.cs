/*
 * Carries one row of vote data as settable properties: a Selected flag, identifiers, titles, a
 * decimal Value and two int fields. No values are validated here.
 */
namespace ALSARIA.Trade.CustomerClub_BLL.Models;
public class PopularityVoteView
{
    /// <summary>
    /// Selected is not tied to any other property and starts false.
    /// </summary>
    public bool Selected { get; set; }
    public int ID { get; set; }
    public long Mat_ID { get; set; }
    public int Tarikh { get; set; }
    public string Dom_Title_Marja { get; set; }
    public int Dom_ID_VoteType { get; set; }
    public string Dom_Title_VoteType { get; set; }
    public string Dom_Title_RowType { get; set; }
    public decimal Value { get; set; }
    public string User_Title { get; set; }
    public string Description { get; set; }
    public string Kar_Title_Creator { get; set; }
    public int TarikhSabt { get; set; }
    public long Taf_ID { get; set; }
}
