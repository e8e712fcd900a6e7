namespace ALSARIA.Human.RequestManagement_BLL.Models
{
    /// <summary>
    /// Read-only view of one response to a task request, carrying its creator, description and
    /// status.
    /// </summary>
    public class VallaZoView
    {
        public int ID { get; set; }
        /// <summary>
        /// تاریخ
        /// </summary>
        public int Tarikh { get; set; }
        /// <summary>
        /// تاریخ
        /// </summary>
        public string TarikhString { get => this.Tarikh.ToString("0000/00/00"); }
        /// <summary>
        /// ساعت
        /// </summary>
        public int Saat { get; set; }
        /// <summary>
        /// تاریخ ایجاد و ثبت در سامانه
        /// </summary>
        public int TarikhSabt { get; set; }
        /// <summary>
        /// زمان ثبت
        /// </summary>
        public int SaatSabt { get; set; }
        /// <summary>
        /// Date strings use the "0000/00/00" pattern, so 14020105 reads "1402/01/05".
        /// </summary>
        public string SaatString
        {
            // Shows the response time Saat; CreateDateTime uses SaatSabt instead.
            get => ALSARIA.Utility.Types.ConvertIntTimeTotring(this.Saat, true);
        }
        /// <summary>
        /// ایجاد کننده 
        /// </summary>
        public string UserCreator { get; set; }
        public string Description { get; set; }
        /// <summary>
        /// زمان ثبت
        /// </summary>
        public string CreateDateTime { get => this.TarikhSabt.ToString("0000/00/00") + " " + ALSARIA.Utility.Types.ConvertIntTimeTotring(this.SaatSabt, true); }
        /// <summary>
        /// وضعیت
        /// </summary>
        public int Dom_ID_Status { get; set; }
        /// <summary>
        /// وضعیت
        /// </summary>
        public string Dom_Title_Status { get; set; }
    }
}
