namespace ALSARIA.Human.RequestManagement_BLL.Models
{
    /// <summary>
    /// Read-only view of a task request; date fields are yyyymmdd integers and time fields are
    /// integers passed to ConvertIntTimeTotring.
    /// </summary>
    public class TaskRequestView
    {
        public int ID { get; set; }
        /// <summary>
        /// کد استعلام
        /// </summary>
        public int Code { get; set; }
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
        /// Formatting happens on every read, so changing Saat changes this text at once.
        /// </summary>
        public string SaatString
        {
            // Formats the request time Saat, not the registration time SaatSabt; that one feeds
            // CreateDateTime.
            get => ALSARIA.Utility.Types.ConvertIntTimeTotring(this.Saat, true);
        }
        public string Title { get; set; }
        /// <summary>
        /// ایجاد کننده
        /// </summary>
        public string UserCreator { get; set; }
        /// <summary>
        /// زمان ثبت
        /// </summary>
        public string CreateDateTime { get => this.TarikhSabt.ToString("0000/00/00") + " " + ALSARIA.Utility.Types.ConvertIntTimeTotring(this.SaatSabt, true); }
    }
}
