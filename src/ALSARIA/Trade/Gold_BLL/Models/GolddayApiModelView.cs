/*
 * Carries one priced item: a code, a title, and decimal buy and sell prices.
 */
namespace ALSARIA.Trade.Gold_BLL.Models;

public class GolddayApiModelView
{
	public int Code
	{
		get;
		set;
	}

	public string Title
	{
		get;
		set;
	}

	public decimal BuyPrice
	{
		get;
		set;
	}

	public decimal SellPrice
	{
		get;
		set;
	}
}
