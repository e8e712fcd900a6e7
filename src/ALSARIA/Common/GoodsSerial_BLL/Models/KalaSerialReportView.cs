/*
 * Holds one row of the report that GetAllView returns. It carries the serial and its two pins,
 * warranty start, length and status, and the goods. For each of sale, sale return, purchase and
 * purchase return it adds a document id and a date, and for sale and purchase also the customer
 * name.
 */
namespace ALSARIA.Common.GoodsSerial_BLL.Models
{
    public class KalaSerialReportView
    {
        public bool Selected { get; set; }
        public long Mat_ID { get; set; }
        public int ID { get; set; }
        public string Serial { get; set; }
        public string Pin1 { get; set; }
        public string Pin2 { get; set; }
        /// <summary>
        /// Dates and warranty days are nullable ints, so a row can lack them. The matching document
        /// ids are plain ints.
        /// </summary>
        public int? StartDate { get; set; }
        public int? WarrantyDays { get; set; }
        public string Dom_Title_Status { get; set; }
        public int Kal_Code { get; set; }
        public string Kal_Title { get; set; }
        public int Bar_ID_Sale { get; set; }
        public int? Bar_Date_Sale { get; set; }
        public string Bar_Customer_Sale { get; set; }
        public int Bar_ID_SaleBack { get; set; }
        public int? Bar_Date_SaleBack { get; set; }
        public int Bar_ID_Purchase { get; set; }
        public int? Bar_Date_Purchase { get; set; }
        public string Bar_Customer_Purchase { get; set; }
        public int Bar_ID_PurchaseBack { get; set; }
        public int? Bar_Date_PurchaseBack { get; set; }
    }
}
