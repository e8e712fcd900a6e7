/*
 * Pairs an integer ID with an optional name.
 */
namespace ALSARIA.Markdown
{
    public class RempteStack
    {
        public int ID { get; set; }

        public string? Name { get; set; }
    }
}
