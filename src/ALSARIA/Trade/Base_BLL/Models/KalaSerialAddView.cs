/*
 * Pairs one Serial string with a Kal_ID and its own ID, and Serial starts null.
 */
namespace ALSARIA.Trade.Base_BLL.Models
{
    public class KalaSerialAddView
    {
        public int ID { get; set; }
        public int Kal_ID { get; set; }
        public string Serial { get; set; }
    }
}
