/*
 * Generic result envelope carrying a success flag, typed data and a message.
 */
namespace ALSARIA.Core.Api.Models
{
    public class ServiceResultJson<T>
    {
        public bool IsSuccess { get; set; }
        public T Data { get; set; }
        public string Message { get; set; }
    }
}
