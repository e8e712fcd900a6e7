/*
 * Holds a Code and a Name, plus the NameGrooh1/CodeGrooh1 and NameGrooh2/CodeGrooh2 pairs, with no
 * logic.
 */
namespace ALSARIA.Common_BLL.Models
{
    public class GrooheAshkhasView
    {
        public int Code { get; set; }
        public string Name { get; set; }
        public string NameGrooh1 { get; set; }
        public string NameGrooh2 { get; set; }
        public int CodeGrooh1 { get; set; }
        public int CodeGrooh2 { get; set; }
    }
}
