/*
 * Holds the same ten level names as the string model, but as decimals so they can be computed.
 * Every level starts at zero, and neither class defines a conversion to the other.
 */
namespace ALSARIA.Trade.Gold_BLL.Models;

public class CalculatingPriceLevelsFormulaViewDecimal
{
	public decimal SupportLevel1
	{
		get;
		set;
	}

	public decimal SupportLevel2
	{
		get;
		set;
	}

	public decimal SupportLevel3
	{
		get;
		set;
	}

	public decimal SupportLevel4
	{
		get;
		set;
	}

	public decimal SupportLevel5
	{
		get;
		set;
	}

	public decimal ResistanceLevel1
	{
		get;
		set;
	}

	public decimal ResistanceLevel2
	{
		get;
		set;
	}

	public decimal ResistanceLevel3
	{
		get;
		set;
	}

	public decimal ResistanceLevel4
	{
		get;
		set;
	}

	public decimal ResistanceLevel5
	{
		get;
		set;
	}
}
