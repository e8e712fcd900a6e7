/*
 * Plain data object for one board row: an identifier, a name, a row-type ID and four decimal
 * prices, with no logic beyond its properties.
 */
using System.Data.SqlClient;
using Dapper;
using ALSARIA.Trade.Gold_BLL.Models;
using ALSARIA.Trade.Base_BLL.Models;

namespace ALSARIA.Trade.Gold_BLL.Models
{
    public class KalaBoardView
    {
        public int ID { get; set; }
        public string Name { get; set; }
        public int Dom_ID_RowType { get; set; }
        public decimal GheymatForoosh1 { get; set; }
        public decimal GheymatKharid1 { get; set; }
        public decimal BasePriceSale { get; set; }
        public decimal BasePricePurchase { get; set; }
    }
}
