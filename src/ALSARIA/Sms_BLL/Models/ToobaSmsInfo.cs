/*
 * Data holder for an SMS account's credit and its numbers.
 */
using Newtonsoft.Json;

namespace ALSARIA.Sms_BLL.Models
{
    public class ToobaSmsInfo
    {

        public long credit { get; set; }

        public bool creditSpecified { get; set; }

        public string[] sms_numebrs { get; set; }
    }
}
