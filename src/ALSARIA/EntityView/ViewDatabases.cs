/*
 * Minimal pair of Code and Name auto-properties with no behaviour.
 */
namespace ALSARIA.EntityView;

public class ViewDatabases
{
    public int    Code           { get; set; }    
    public string Name  { get; set; }
}
