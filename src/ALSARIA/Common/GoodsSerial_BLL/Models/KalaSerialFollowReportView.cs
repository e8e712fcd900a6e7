/*
 * Holds one row of a serial follow-up report: the goods, an event type as id and title, an integer
 * date and time, the customer's code and title, and a Selected flag for row picking.
 */
namespace ALSARIA.Common.GoodsSerial_BLL.Models
{
    public class KalaSerialFollowReportView
    {
        public bool Selected { get; set; }
        public int BDP_ID { get; set; }
        public int KS_ID { get; set; }
        public int Kal_Code { get; set; }
        public string Kal_Title { get; set; } 
        public int Dom_ID_Noe { get; set; }
        public string Dom_Title_Noe { get; set; }
        public int Tarikh { get; set; }
        public int Saat { get; set; }
        public long Taf_Code_Moshtari { get; set; }
        public string Taf_Title_Moshtari { get; set; }
    }
}
