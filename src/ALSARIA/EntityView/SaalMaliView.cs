/*
 * Data-only class; Saal is a string rather than a number, and IsActive stays false until set.
 */
namespace ALSARIA.EntityView;

public class SaalMaliView
{
    public int      Code            { get; set; }
    public string   Name            { get; set; }
    public string   EnglishName     { get; set; }
    public string   Saal            { get; set; }
    public bool     IsActive        { get; set; }
}
