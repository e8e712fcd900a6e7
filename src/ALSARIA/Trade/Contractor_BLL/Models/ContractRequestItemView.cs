/*
 * Holds one contract request item for display, adding a computed creation text built from its
 * stored integer date and time.
 */
using ALSARIA.Utility;

namespace ALSARIA.Trade.Contractor_BLL.Models;

public class ContractRequestItemView
{
    public int ID { get; set; }

    public int Tarikh { get; set; }

    public string Description { get; set; }

    public int TarikhSabt { get; set; }

    public int SaatSabt { get; set; }

    public int Use_ID_Creator { get; set; }

    public string Use_Title_Creator { get; set; }

    /// <summary>
    /// The int "d" format gives plain decimal digits, not a date layout.
    /// </summary>
    public string Create_Date_Time => TarikhSabt.ToString("d") + " ساعت " + Types.ConvertIntTimeTotring(SaatSabt);

}
