/*
 * Messages of the time-card screens named by enum (frmDeviceView: NoDataInGrid when no row is chosen). The text is the
 * member's Description attribute, else its name.
 */
using System.ComponentModel;
using System.Linq;

namespace ALSARIA.TimeCard_BLL
{
    public enum E_TimeCardMessage
    {
        NoDataInGrid = 1
    }

    public static class E_TimeCardMessageExtensions
    {
        public static string GetEnumDescription(this E_TimeCardMessage value)
        {
            var field = typeof(E_TimeCardMessage).GetField(value.ToString());
            var attr = field?.GetCustomAttributes(typeof(DescriptionAttribute), false).OfType<DescriptionAttribute>().FirstOrDefault();
            return attr?.Description ?? value.ToString();
        }
    }
}
