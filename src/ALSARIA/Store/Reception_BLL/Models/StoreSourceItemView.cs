namespace ALSARIA.Store.Reception_BLL.Models
{
    /// <summary>
    /// One pending source line (an invoice, production, conversion or opening-stock line) that a
    /// store receipt or draft can still be made from; the reception and draft lists show these.
    /// </summary>
    public class StoreSourceItemView
    {
        public bool Selected { get; set; }
        /// <summary>Id of the source line (BargehDetail, ProductDetail, ConvertGoodDetail or KalaDarAnbar).</summary>
        public int ID { get; set; }
        /// <summary>Code of the source document.</summary>
        public int Bar_Code { get; set; }
        public int Saat { get; set; }
        public int Tarikh { get; set; }
        public int Kal_ID { get; set; }
        public string GroupName { get; set; }
        public string Kal_Code { get; set; }
        public string Kal_Title { get; set; }
        public int Pro_ID_Unit { get; set; }
        public string Pro_Title_Unit { get; set; }
        public int Dom_ID_RestorationCode { get; set; }
        public string Dom_Title_RestorationCode { get; set; }
        public double Quantity { get; set; }
        public decimal Price { get; set; }
    }
}
