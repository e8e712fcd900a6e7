/*
 * Shape of a provider's JSON reply: a result holding a numeric code and a message, plus an array
 * of long item values.
 */
using ALSARIA.Entity;
using ALSARIA.Enums;
using static ALSARIA.Utility.Lan.Constants;

namespace ALSARIA.Sms_BLL.Models
{
    public class GhasedakSmsInfo
    { 
        public GhasedakSmsItemInfo result { get; set; }
        public long[] items { get; set; }
    }
    public class GhasedakSmsItemInfo
    {
        public int code { get; set; } 
        public string message { get; set; }
    }
}
