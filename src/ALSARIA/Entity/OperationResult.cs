/*
 * Carries the outcome of an operation: an error code, messages in Farsi and English, success and
 * error flags, a help reference and attached data. BLL creates one when it is built and exposes it
 * as its last result.
 */
using System.Diagnostics;

namespace ALSARIA.Entity
{
    public class OperationResult
    {
        #region Properties

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        public int ErrorCode { get; set; }

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        public string EnglishMessage { get; set; }

        /// <summary>More of the answer of an outside service (the SMS forms show it after the message).</summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        public object OtherData { get; set; }

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        public string FarsiMessage { get; set; }

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        public bool IsErrorOccured { get; set; }

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        public bool IsSuccess { get; set; }

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        public bool HideStackTrace { get; set; }

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        public string HelpReference { get; set; }

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        public object Data { get; set; }

        #endregion

        #region Structures

        /// <summary>
        /// A new result starts with a please-wait progress message in both languages, ErrorCode 0
        /// and both flags false. IsSuccess and IsErrorOccured are separate properties, and nothing
        /// here keeps them opposite.
        /// </summary>
        public OperationResult()
        {
            FarsiMessage = "محاسبهدر مرحله انجام محاسبه,لطفا منتظر بمانید";
            EnglishMessage = "Progress, Please wait!";
        }
        #endregion
    }
}
