/*
 * Holds a license string and serial number returned from an activation.
 */
namespace ALSARIA.Users_BLL.models;
public class ActivationResultView
{
	public string License { get; set; }

	public string Serial { get; set; }
}
