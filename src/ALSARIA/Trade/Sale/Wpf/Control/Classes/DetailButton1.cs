/*
 * Holds five values for one item, Kal_ID, Pro_ID_Group, Title, Price and Count, as read-write
 * properties over private fields, with no logic of its own.
 */
namespace ALSARIA.Trade.Sale.Wpf.Control.Classes
{
    public class DetailButton1
    {
        private int _kalId;
        private int _proIdGroup;
        private string _title;
        private decimal _price;
        private int _count;

        public int Kal_ID { get => _kalId; set => _kalId = value; }
        public int Pro_ID_Group { get => _proIdGroup; set => _proIdGroup = value; }
        public string Title { get => _title; set => _title = value; }
        /// <summary>
        /// Setters store any value as given, so negative prices or counts and a null title pass
        /// unchecked.
        /// </summary>
        public decimal Price { get => _price; set => _price = value; }
        public int Count { get => _count; set => _count = value; }
    }
}
