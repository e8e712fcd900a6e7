/*
 * Settings for a background file cleaner: a stop flag, a day count and an interval.
 */
namespace ALSARIA.Trade.Gold_BLL.Models;

public class FileCleanerHostedServiceConfig
{
	public bool IsStoped
	{
		get;
		set;
	}

	public int DayCount
	{
		get;
		set;
	}

	public int Interval
	{
		get;
		set;
	}

	/// <summary>
	/// Sets DayCount to 7 and Interval to 1 unless a caller replaces them. IsStoped starts false.
	/// </summary>
	public FileCleanerHostedServiceConfig()
	{
		DayCount = 7;
		Interval = 1;
	}
}
