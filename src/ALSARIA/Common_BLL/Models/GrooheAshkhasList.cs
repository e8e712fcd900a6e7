/*
 * Pairs an int Code with a Name, with no logic or validation.
 */
namespace ALSARIA.Common_BLL.Models
{
    public class GrooheAshkhasList
    {
        public int Code { get; set; }
        public string Name { get; set; }
    }
}
