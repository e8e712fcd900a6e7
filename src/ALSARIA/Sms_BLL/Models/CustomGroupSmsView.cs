/*
 * Holds one recipient number, the text to send to it and an optional send status.
 */
using ALSARIA.Entity;
using ALSARIA.Enums;
using static ALSARIA.Utility.Lan.Constants;

namespace ALSARIA.Sms_BLL.Models
{
    public class CustomGroupSmsView
    { 
        public string Mobile { get; set; }
        public string Body { get; set; }
        public string? SendSmsStatus { get; set; }
    }

}
