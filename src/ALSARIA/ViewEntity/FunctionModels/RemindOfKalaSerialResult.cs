/*
 * Plain data holder pairing an integer ID with integer Plus, Minus and Remind values.
 */
namespace ALSARIA.ViewEntity.FunctionModels
{
    public class RemindOfKalaSerialResult
    {
        public int ID { get; set; }
        public int Plus { get; set; }
        public int Minus { get; set; }
        public int Remind { get; set; }
        public RemindOfKalaSerialResult()
        {
        }
    }
}
