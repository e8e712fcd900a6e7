/*
 * Plain data holder for one phone row, with display-only row position and selection flag alongside
 * stored fields.
 */
namespace ALSARIA.Common_BLL.Models;

public class PhoneNumberView
{
    public int RowNumber { get; set; }
    public bool Selected { get; set; }

    public int Code { get; set; }
    public string? NoeIcon { get; set; }
    public string? Description { get; set; }
    public string? Phone { get; set; }
    public bool SMS { get; set; }
    public short Noe { get; set; }
}
