// The typed pair frmStockTakingItemList binds to its stock-taking combo (ValueMember "ID", DisplayMember "Value").
namespace ALSARIA.Store.Stock_Taking
{
    public class KeyValue<TKey, TValue>
    {
        public KeyValue(TKey id, TValue value)
        {
            ID = id;
            Value = value;
        }

        public TKey ID { get; set; }
        public TValue Value { get; set; }
    }
}
