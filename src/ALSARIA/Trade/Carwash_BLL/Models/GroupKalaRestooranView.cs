/*
 * Plain data holder: ID, Title and a Selected flag that starts false.
 */
namespace ALSARIA.Trade.Carwash_BLL.Models
{
    public class GroupKalaRestooranView
    {
        public int ID { get; set; }
        public string Title { get; set; }
        public bool Selected { get; set; }
    }
}
