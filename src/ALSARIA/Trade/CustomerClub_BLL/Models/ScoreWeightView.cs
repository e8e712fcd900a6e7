/*
 * Holds one score weight row as two title strings and a single int Value, unlike
 * ScoreWeightSelectItemView, which splits points into UpVote and DownVote.
 */
namespace ALSARIA.Trade.CustomerClub_BLL.Models
{
    public class ScoreWeightView
    {
        //-------------------------------------------------------------------------------

        public int ID { get; set; }

        public string Dom_Detail_Title { get; set; }

        public string Dom_Status_Title { get; set; }

        public int Value { get; set; }
        //-------------------------------------------------------------------------------
    }
}
