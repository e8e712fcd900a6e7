namespace ALSARIA.Purchase_BLL.Models
{
    public class PurchaseReferenceInfoView
    {
        /// <summary>
        /// یونیک
        /// </summary>
        public int ID { get; set; }
        /// <summary>
        /// کد
        /// </summary>
        public int BD_ID { get; set; }
        /// <summary>
        /// کد
        /// </summary>
        public int Code { get; set; }
        /// <summary>
        /// تاریخ
        /// </summary>
        public int Tarikh { get; set; }     
       /// <summary>
       /// تعدادخرید
       /// </summary>
        public double Tedad { get; set; }

    }
}
