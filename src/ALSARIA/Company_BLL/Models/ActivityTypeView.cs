/*
 * Plain data holder pairing an integer ID and Code with a display Title.
 */
namespace ALSARIA.Company_BLL.Models
{
    public class ActivityTypeView
    {
        public int ID { get; set; }
        public int Code { get; set; }
        public string Title { get; set; }
    }
}
