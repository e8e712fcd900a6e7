/*
 * Holds one scoring row: an ID, decimal PriceAz, PriceEla and Price, an int Score and an int
 * Percent, all without checks.
 */
namespace ALSARIA.Trade.CustomerClub_BLL.Models;
public class SaleScoringView
{
    public int ID { get; set; }
    public decimal PriceAz { get; set; }
    public decimal PriceEla { get; set; }
    public int Score { get; set; }
    public decimal Price { get; set; }
    public int Percent { get; set; }
}
