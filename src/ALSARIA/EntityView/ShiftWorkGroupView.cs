/*
 * Plain data holder that ties an ID and WG_ID to one shift. The shift's start and end times are
 * kept both as short numbers and as strings.
 */
namespace ALSARIA.EntityView
{
    public class ShiftWorkGroupView
    {
        public int ID { get; set; }
        public int WG_ID { get; set; }
        public int Priority { get; set; }
        public int Shi_ID { get; set; }
        public string? Shi_Title { get; set; }
        public short Shi_StartTime { get; set; }
        public short Shi_EndTime { get; set; }
        /// <summary>
        /// These strings are set separately, and nothing here keeps them matched to Shi_StartTime
        /// and Shi_EndTime.
        /// </summary>
        public string? Shi_StartTimeString { get; set; }
        public string? Shi_EndTimeString { get; set; }

    }
}
