/*
 * Carries ten price levels, five support and five resistance, as plain strings. Any text or null
 * is accepted, and nothing parses the values or checks that they are in order.
 */
namespace ALSARIA.Trade.Gold_BLL.Models;

public class CalculatingPriceLevelsFormulaView
{
	public string SupportLevel1
	{
		get;
		set;
	}

	public string SupportLevel2
	{
		get;
		set;
	}

	public string SupportLevel3
	{
		get;
		set;
	}

	public string SupportLevel4
	{
		get;
		set;
	}

	public string SupportLevel5
	{
		get;
		set;
	}

	public string ResistanceLevel1
	{
		get;
		set;
	}

	public string ResistanceLevel2
	{
		get;
		set;
	}

	public string ResistanceLevel3
	{
		get;
		set;
	}

	public string ResistanceLevel4
	{
		get;
		set;
	}

	public string ResistanceLevel5
	{
		get;
		set;
	}
}
