/*
 * Holds the caller-ID settings that CallerIdConfigBll serializes into a Configuration row's Value.
 */
namespace ALSARIA.CallerId_BLL.Models
{
    public class CallerIdConfig
    {
        /// <summary>
        /// IsActiveCallerId returns this flag as its answer.
        /// </summary>
        public bool IsActive { get; set; }
        public int Dom_ID_CallerIdType { get; set; }
        public int Dom_ID_NotificationType { get; set; }
    }
}
