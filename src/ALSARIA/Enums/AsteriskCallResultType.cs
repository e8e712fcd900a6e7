/*
 * Lists call outcomes by explicit codes. ANSWERED, NOANSWER and BUSY are aliases of Answered,
 * NoAnswer and Busy, so each pair compares equal.
 */
namespace ALSARIA.Enums
{
    /// <summary>
    /// Because aliases share values, ToString on 1462 may return either Answered or ANSWERED, so
    /// compare values rather than names.
    /// </summary>
    public enum AsteriskCallResultType { Answered = 1462, NoAnswer = 1463, Congestion = 1464, Busy = 1465, EndCallInIvr = 1466, None = 1489, Timeout = 1490, BadOrginateCommand = 1491, ANSWERED = Answered, LoAnswered = 2697, ERROR = 2698, CHANUNAVAIL = 2699, CallIsNotAvailable = 2700, NOANSWER = NoAnswer, FAILED = 2701, BUSY = Busy, Normal = 2702, Abandoned = 2703, NoResources = 2704, NotAvailable = 2705, System = 2706, Received = 2707, WaitingCall = 2708, WaitingDial = 2709, Sending = 2710, Dialing = 2711, InternalBusy = 2712, InternalCancel = 2713, UnknownResult = 2714 }
}
