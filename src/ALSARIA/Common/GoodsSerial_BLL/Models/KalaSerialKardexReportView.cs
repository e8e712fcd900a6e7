/*
 * Holds one row of a serial kardex report for each goods item: Count, Plus, Minus and Remind
 * totals, plus a Selected flag for row picking.
 */
namespace ALSARIA.Common.GoodsSerial_BLL.Models
{
    public class KalaSerialKardexReportView
    {
        public bool Selected { get; set; }
        public int Kal_ID { get; set; }
        public string Kal_Code { get; set; }
        public string Kal_Title { get; set; }
        public int Count { get; set; }
        public int Plus { get; set; }
        public int Minus { get; set; }
        public int Remind { get; set; }
    }
}
