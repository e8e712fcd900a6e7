/*
 * Plain data classes shaped as a response: a success flag, a message, and a nested result holding
 * a decimal credit.
 */
namespace ALSARIA.SMS_BLL.Models
{
    public class LimooSmsCharjInfo
    {
        public bool success { get; set; }

        public string message { get; set; }

        public LimooSmsCharjInfoData result { get; set; }

    }
    public class LimooSmsCharjInfoData
    {

        public decimal credit { get; set; }


    }
}
