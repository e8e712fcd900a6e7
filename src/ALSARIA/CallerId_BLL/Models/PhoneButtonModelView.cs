/*
 * Describes a phone line button by its TelName, ID and CallerIdLineState.
 */
using ALSARIA.Enums;

namespace ALSARIA.CallerId_BLL.Models
{
    public class PhoneButtonModelView
    {
        public string TelName { get; set; }
        public int ID { get; set; }
        public CallerIdLineState TelState { get; set; }
    }
}
