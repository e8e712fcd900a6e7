/*
 * Carries an operation outcome: a status code, message text in two languages, a caption and any
 * result object.
 */
namespace ALSARIA.Core.Api.Models
{
    public class OperationResult1
    {
        public StatusCode ResultCode { get; set; }

        public string ResultText { get; set; }

        public string ResultTextEnglish { get; set; }

        public string ResultCaption { get; set; }

        public object ResultObject { get; set; }
    }
}
