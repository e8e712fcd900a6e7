/*
 * Plain view models made only of auto-properties and empty constructors, with no logic of their
 * own. CreateStoreDocumentItemView carries one document item's identifiers, titles, quantity,
 * price and reference fields. IdCodeTitleView pairs an ID and Code with a Title. SDA_InfoView
 * holds the Sda fields for one SDI_ID.
 */
namespace ALSARIA.Store.Document_BLL.Models;

public class CreateStoreDocumentItemView
{
    public int ID { get; set; }
    public int SD_ID { get; set; }
    public int? SDI_ID { get; set; }
    public int Kal_ID { get; set; }
    public string Kal_Code { get; set; }
    public string Kal_Title { get; set; }
    public int Pro_ID_Unit { get; set; }
    public string Pro_Title_Unit { get; set; }
    public int Dom_ID_Restoration { get; set; }
    public string Dom_Title_Restoration { get; set; }
    public double Quantity { get; set; }
    public decimal Price { get; set; }
    public int? Sda_Code { get; set; }
    public int? Sda_Tarikh { get; set; }
    public decimal? Sda_Price { get; set; }
    public string? Dom_Title_PriceType { get; set; }
    public int Reference_Master_ID { get; set; }
    public int Reference_ID { get; set; }
    public int Reference_Code { get; set; }
    public int? Reference_Tarikh { get; set; }
    public string? Reference_Dom_Title { get; set; }

    public CreateStoreDocumentItemView()
    {

    }
}

public class IdCodeTitleView
{
    public int ID { get; set; }
    public int Code { get; set; }
    public string Title { get; set; }

    public IdCodeTitleView()
    {

    }
}

public class SDA_InfoView
{
    /// <summary>
    /// Holds the same Sda_Code, Sda_Tarikh, Sda_Price and Dom_Title_PriceType fields as
    /// CreateStoreDocumentItemView, keyed by a non-nullable SDI_ID where the item view's SDI_ID is
    /// nullable.
    /// </summary>
    public int SDI_ID { get; set; }
    public int? Sda_Code { get; set; }
    public int? Sda_Tarikh { get; set; }
    public decimal? Sda_Price { get; set; }
    public string? Dom_Title_PriceType { get; set; }

    public SDA_InfoView()
    {

    }
}
