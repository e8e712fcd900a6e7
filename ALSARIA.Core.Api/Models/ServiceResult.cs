/*
 * Wraps a service outcome as a status, a data payload and messages in Persian and English.
 */
namespace ALSARIA.Core.Api.Models
{
    public class ServiceResult
    {
        public ServiceResult()
        {

        }

        public StatusCode status { get; set; }
        public object data { get; set; }
        public string persianMessage { get; set; }
        public string englishMessage { get; set; }

        /// <summary>
        /// Not stored; true only when status equals StatusCode.Success.
        /// </summary>
        public bool isSuccess
        {
            get
            {
                if (status == StatusCode.Success)
                    return true;
                return false;
            }
        }
    }
}
