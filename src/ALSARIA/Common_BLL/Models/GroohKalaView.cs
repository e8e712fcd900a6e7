/*
 * A flat node record; any hierarchy exists only through Parent_ID referring to another node's ID.
 */
namespace ALSARIA.Common_BLL.Models
{
    public class GroohKalaView
    {
        public int ID { get; set; }
        public int? Parent_ID { get; set; }
        public string Title { get; set; }
    }
}
