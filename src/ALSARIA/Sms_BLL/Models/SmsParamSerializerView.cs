using ALSARIA.Entity;
using ALSARIA.Enums;
using static ALSARIA.Utility.Lan.Constants;

namespace ALSARIA.Sms_BLL.Models
{
    public class SmsParamSerializerView
    {
        public int RowNumber { get; set; }
        /// <summary>
        /// نام پارامتر
        /// </summary>
        public string? ColName { get; set; }
        /// <summary>
        /// نام فارسی شده پارامتر
        /// </summary>
        public string? ColPersianName { get; set; }
    }
}
