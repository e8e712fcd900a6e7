/*
 * One command entry, pairing a spoken phrase with its numeric ID and action kind.
 */
namespace ALSARIA.StartUp
{
    public class SpeechWord
    {
        public string Word { get; set; }
        public int ID { get; set; }
        public SpeechActionType ActionType { get; set; }
    }
}
