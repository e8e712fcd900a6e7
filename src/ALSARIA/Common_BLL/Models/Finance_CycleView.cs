/*
 * Carries a cycle's ID, Code, Title, TarikhAz, TarikhEla and Serial, plus three flags, with no
 * logic.
 */
namespace ALSARIA.Common_BLL.Models
{
    public class Finance_CycleView
    {
        public int ID { get; set; }
        public long Code { get; set; }
        public string Title { get; set; }
        public int TarikhAz { get; set; }
        public int TarikhEla { get; set; }
        public int Serial { get; set; }

        /// <summary>
        /// The flags are independent, so nothing here stops Is_Current and Is_Close from both being
        /// set.
        /// </summary>
        public bool Is_Current { get; set; }
        public bool Is_Close { get; set; }
        public bool Visible { get; set; }
    }
}
