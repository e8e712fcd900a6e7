/*
 * Holds a name and string value pair beside two integer identifiers, with no logic.
 */
namespace ALSARIA.EntityView
{
    public class ControlDataView
    {

        public int ID { get; set; }
        public int CSD_ID { get; set; }
        public string? Name { get; set; }
        public string? Value { get; set; }

    }
}
