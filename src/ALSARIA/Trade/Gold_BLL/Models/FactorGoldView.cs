/*
 * Describes one record for display: identifiers, customer code and title, description, status and
 * creator titles, and dates and times stored as integers.
 */
using static ResourceStrings.GoldStrings;
using ALSARIA.Utility;

namespace ALSARIA.Trade.Gold_BLL.Models;

public class FactorGoldView
{
	public int ID
	{
		get;
		set;
	}

	public int Code
	{
		get;
		set;
	}

	public long Mat_ID
	{
		get;
		set;
	}

	public int DailyNumber
	{
		get;
		set;
	}

	/// <summary>
	/// Rebuilt on every read by formatting Tarikh with the format string from Get(5510), appending
	/// Get(59320), then appending the text ConvertIntTimeTotring makes from SaatSabt. TarikhSabt is
	/// not used here.
	/// </summary>
	public string CreateDateTime => Tarikh.ToString(Get(5510)) + Get(59320) + Types.ConvertIntTimeTotring(SaatSabt);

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

	public string Sharh
	{
		get;
		set;
	}

	public string Dom_Title_Vaziat
	{
		get;
		set;
	}

	public string Kar_Title_Creator
	{
		get;
		set;
	}

	public int TarikhSabt
	{
		get;
		set;
	}

	public int SaatSabt
	{
		get;
		set;
	}
}
