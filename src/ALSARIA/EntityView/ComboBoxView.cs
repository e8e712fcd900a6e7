/*
 * Pairs an integer value with a nullable display string; it has no logic.
 */
namespace ALSARIA.EntityView
{
    public class ComboBoxView
    {

        public int ValueMember { get; set; }
        public string? DisplayMember { get; set; }

    }
}
