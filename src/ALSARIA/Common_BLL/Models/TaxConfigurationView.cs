/*
 * Plain auto-properties carry the tax settings with no validation, so unset strings stay null and
 * StartSerial defaults to zero.
 */
namespace ALSARIA.Common_BLL.Models;

public class TaxConfigurationView
{
	public string TaxUniqueCode { get; set; }

	public string TaxUniqueCodeDemo { get; set; }

	public bool IsDemo { get; set; }

	public string PublicKey { get; set; }

	public string PrivateKey { get; set; }

	public string PostalCode { get; set; }

	public string EconomicCode { get; set; }

	public string NationalId { get; set; }

	public int StartSerial { get; set; }
}
