using ALSARIA.WorkflowManagement_BLL.Services;
using ALSARIA.Utility;

namespace ALSARIA.WorkflowManagement_BLL.Models
{
    /// <summary>
    /// کلاس مدل گفتگوها و یادداشت های پرونده
    /// </summary>
    public class MatterNoteView
    {
        #region برای api تغییر نیافته
        /// <summary>   
        /// شماره
        /// </summary>
        public int ID { get; set; }
        /// <summary>
        /// تاریخ تایید
        /// </summary>
        public int Tarikh { get; set; }
        /// <summary>
        /// ساعت
        /// </summary>
        public int Saat { get; set; }
        /// <summary>
        /// ساعت فرمت رشته ای
        /// </summary>
        public string SaatString { get { return Saat.ConvertTimeTotring(); } }
        /// <summary>
        /// تاریخ
        /// </summary>
        public string DateTime
        {
            get
            {
                return Tarikh.ToString("0000/00/00") + " " + Saat.ConvertTimeTotring();
            }
        }
        /// <summary>
        /// متن
        /// </summary>
        public string Value { get; set; }
        /// <summary>
        /// نام کاربر ایجاد کننده
        /// </summary>
        public string Karbar_Creator { get; set; }
        /// <summary>
        /// تاریخ ثبت
        /// </summary>
        public int TarikhSabt { get; set; }
        /// <summary>
        /// ساعت ثبت
        /// </summary>
        public int SaatSabt { get; set; }
        /// <summary>
        /// ساعت ثبت فرمت رشته ای
        /// </summary>
        public string SaatSabtString { get { return SaatSabt.ConvertTimeTotring(); } }
        /// <summary>
        /// تاریخ ثبت
        /// </summary>
        public string CreateDateTime
        {
            get
            {
                return TarikhSabt.ToString("0000/00/00") + " " + SaatSabt.ConvertTimeTotring();
            }
        }
        #endregion
    }
}
