// Values of the communications area (SMS, caller ID, call center) that its files name and no file holds.
namespace ALSARIA.Enums
{
    /// <summary>Domain groups by the id of their head row, as the call-center forms name them (the same ids as Enums).</summary>
    public enum DomainCode
    {
        AsteriskCallResultType = Enums.AsteriskCallResultType
    }

    /// <summary>SMS provider kinds compared with OtherProperty.Dom_ID_Detail (an int?), hence int constants.</summary>
    public static class SmsProviderType
    {
        /// <summary>The system's own internal SMS service; it may not send mass SMS.</summary>
        public const int InernalSmsService = 9601;
    }
}

namespace ALSARIA.Enums.DialerEnum
{
    /// <summary>A channel's state as the Asterisk manager interface numbers it (NewState's ChannelState).</summary>
    public enum ChannelStateType
    {
        Down = 0,
        Rsrvd = 1,
        OffHook = 2,
        Dialing = 3,
        Ring = 4,
        Ringing = 5,
        Up = 6,
        Busy = 7,
        DialingOffhook = 8,
        PreRing = 9,
        Unknown = 10
    }

    /// <summary>An extension's state as the Asterisk manager interface numbers it (ExtensionStatus's Status).</summary>
    public enum ExtensionStatusType
    {
        RemoveFromDialPlan = -2,
        HintRemoveFromDialPlan = -1,
        Idle = 0,
        InUse = 1,
        Busy = 2,
        Unavailable = 4,
        Ringing = 8,
        InUse_Ringing = 9,
        Hold = 16,
        InUse_Hold = 17,
        Onhold = 32,
        HintInUse_Ringing = 33,
        HintInUse_Hold = 34,
        Unknown = 99
    }
}

namespace ALSARIA.Enums
{
    /// <summary>What GetNewAnswer of the TCI caller-ID device reports (0 = nothing new).</summary>
    public enum CallerIdStateCommand : short
    {
        NoMessage = 0,
        EstablishConnection = 1,
        CallerIDEvent = 2,
        HookOn = 3,
        HookOff = 4,
        MissedCallEvent = 5,
        DialNumber2 = 6,
        Ring = 7,
        LineDisconnect = 8,
        DeviceChangeState = 9,
        DeviceConnect = 10,
        DeviceDisConnect = 11
    }
}

namespace ALSARIA.Enums
{
    /// <summary>How an SMS template's messages are sent (SmsTemplate.Dom_ID_SmsSendingType); Flash shows on the screen without being stored.</summary>
    public enum SmsSendingType
    {
        Normal = 9602,
        Flash = 9603
    }
}
