/*
 * Carries one scoring item as a pick-list entry with its up and down weights; no value is checked.
 */
namespace ALSARIA.Trade.CustomerClub_BLL.Models
{
    public class ScoreWeightSelectItemView
    {
        //-------------------------------------------------------------------------------
        public int ID { get; set; }
        public string Title { get; set; }
        public int UpVote { get; set; }
        public int DownVote { get; set; }
        //-------------------------------------------------------------------------------
    }
}
