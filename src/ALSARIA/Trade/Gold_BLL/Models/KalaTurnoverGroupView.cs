/*
 * Plain data object pairing an ID and title with a Pro_Title_Vahed text, holding no logic.
 */
using System.Data.SqlClient;
using Dapper;
using ALSARIA.Trade.Gold_BLL.Models;
using ALSARIA.Trade.Base_BLL.Models;

namespace ALSARIA.Trade.Gold_BLL.Models
{
    public class KalaTurnoverGroupView
    {
        public int ID { get; set; }

        public string Title { get; set; }
        
        public string Pro_Title_Vahed { get; set; }
    }
}
