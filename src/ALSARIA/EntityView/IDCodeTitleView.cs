/*
 * Holds an integer ID, an integer Code and a Title string, with no behaviour.
 */
namespace ALSARIA.EntityView;
public class IDCodeTitleView
{
    public int ID { get; set; }
    public int Code { get; set; }
    /// <summary>
    /// null! only silences the nullable warning, so Title is null at runtime until assigned.
    /// </summary>
    public string Title { get; set; } = null!;
}
