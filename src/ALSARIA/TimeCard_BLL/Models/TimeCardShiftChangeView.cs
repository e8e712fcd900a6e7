/*
 * Plain data holder for one shift-change record, pairing numeric keys with display titles and a
 * description; it has no behavior of its own.
 */
namespace ALSARIA.TimeCard_BLL.Models
{
    public class TimeCardShiftChangeView
    {
        public int ID { get; set; }
        public int Code { get; set; }
        public long Mat_ID { get; set; }
        public int Tarikh { get; set; }
        public string Dom_Title { get; set; }
        public string Title { get; set; }
        public string Shift_Title { get; set; }
        public string Description { get; set; }
    }
}
