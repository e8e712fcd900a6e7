using ALSARIA.WorkflowManagement_BLL.Services;
using ALSARIA.Utility;

namespace ALSARIA.WorkflowManagement_BLL.Models
{
    /// <summary>
    /// vaedaet ya vazife
    /// </summary>
    public class KartableView
    {
        #region برای api تغییر نیافته
        /// <summary>
        /// شماره پرونده
        /// </summary>
        public long Mat_ID { get; set; }
        /// <summary>
        /// شماره ارجاع
        /// </summary>
        public long Ref_ID { get; set; }
        /// <summary>
        /// شماره مرحله تایید
        /// </summary>
        public int TD_ID { get; set; }
        /// <summary>
        /// کد پرونده
        /// </summary>
        public int Mat_Code { get; set; }
        /// <summary>
        /// عنوان فرآیند کاری
        /// </summary>
        public string Tas_Process_Title { get; set; }
        /// <summary>
        /// نام ارجاع دهنده
        /// </summary>
        public string Kar_Name_Sender { get; set; }
        /// <summary>
        /// نام اقدام ارجاعی
        /// </summary>
        public string Action_Title { get; set; }
        /// <summary>
        /// تاریخ ارجاع
        /// </summary>
        public string ReferDateTime { get; set; }
        /// <summary>
        /// توضیحات ارجاع
        /// </summary>
        public string ReferComment { get; set; }
        /// <summary>
        /// تاریخ مشاهده
        /// </summary>
        public string ViewDateTime { get; set; }
        /// <summary>
        /// نام کاربر مشاهده کننده ارجاع
        /// </summary>
        public string Kar_Name_Creator { get; set; }
        /// <summary>
        /// نوع ارجاع
        /// </summary>
        public int Dom_ID_Type { get; set; }
        /// <summary>
        /// شماره ارجاع مربوط به کارتابل
        /// </summary>
        public string H_ID 
        {
            get
            {
                return Security.Encrypt(Ref_ID.ToString());
            }
        }
        public string Url 
        { 
            get
            {
                string link = "";
                if (Dom_ID_Type == (int)ALSARIA.Enums.EnumActionDoneType.Refer)
                    link = Owf_Config.AngularUrl + @"/pages/edareh_kol/matters/monitoring-refer/kartable-refer/" + H_ID;
                else if (Dom_ID_Type == (int)ALSARIA.Enums.EnumActionDoneType.Kartable)
                    link = Owf_Config.AngularUrl + @"/pages/edareh_kol/matters/monitoring-refer/kartable/" + H_ID;
                else
                    link = Owf_Config.AngularUrl + @"/pages/edareh_kol/matters/monitoring-refer";
                return link;
            }
        }
        #endregion
    }
}
