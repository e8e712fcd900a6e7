/*
 * Outcome codes of ServiceResult and OperationResult1 (only Success is tested by the callers).
 */
namespace ALSARIA.Core.Api.Models
{
    public enum StatusCode
    {
        Success = 0,
        Error = 1
    }
}
