/*
 * Flat display row with customer, item, unit-type and nature titles, a quantity, a price and a
 * description. It has no behaviour of its own.
 */
namespace ALSARIA.Trade.Gold_BLL.Models;

public class FirstPeriodRemindView
{
	public int ID
	{
		get;
		set;
	}

	public long Mat_ID
	{
		get;
		set;
	}

	public int Code
	{
		get;
		set;
	}

	public int Tarikh
	{
		get;
		set;
	}

	public long Taf_Code_Moshtari
	{
		get;
		set;
	}

	public string Taf_Title_Moshtari
	{
		get;
		set;
	}

	public string Kal_Title
	{
		get;
		set;
	}

	public string Dom_Title_UnitType
	{
		get;
		set;
	}

	public string Dom_Title_Nuture
	{
		get;
		set;
	}

	/// <summary>
	/// Quantity is a double and Price is a decimal, so multiplying them needs an explicit cast.
	/// </summary>
	public double Quantity
	{
		get;
		set;
	}

	public decimal Price
	{
		get;
		set;
	}

	public string Description
	{
		get;
		set;
	}
}
