/*
 * Holds one record as settable properties, with no validation or behavior.
 */
namespace ALSARIA.Sale_BLL.Models;

public class SaleReferenceInfoView
{
    public int ID { get; set; }

    public int BD_ID {  get; set; }

    public int Code { get; set; }

    public int Tarikh { get; set; }

    /// <summary>
    /// Tedad is the only field that is not an integer.
    /// </summary>
    public double Tedad { get; set; }
}
