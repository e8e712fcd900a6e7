/*
 * Mutable holder of five auto-properties with no behaviour; Date is an int, and Status defaults to
 * false.
 */
namespace ALSARIA.EntityView;

public class QueryAdd
{
    public int    Code           { get; set; }    
    public int Date            { get; set; }
    public string NameFile         { get; set; }
    public string Paths            { get; set; }
    public bool   Status           { get; set; }
}
