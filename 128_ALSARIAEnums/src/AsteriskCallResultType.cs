namespace ALSARIA.Enums
{
    public enum AsteriskCallResultType { Answered = 1462, NoAnswer = 1463, Congestion = 1464, Busy = 1465, EndCallInIvr = 1466, None = 1489, Timeout = 1490, BadOrginateCommand = 1491 }
}
