// Domain values the workflow (127) and its matters use and no enum declared. Where the tree names
// the value (TaskType, ReferralStatus) the same id is used; the rest take fresh values.
namespace ALSARIA.Enums
{
    /// <summary>Task.Dom_ID_Type (same ids as TaskType).</summary>
    public enum EnumTaskType
    {
        Process = TaskType.Process,
        Stage = TaskType.Stage,
        End = TaskType.EndOfProcess,
    }

    /// <summary>Task ids reserved for receivers chosen by the system (above TaskDal's free ids).</summary>
    public enum EnumTask
    {
        CreatorOfMatter = 1000001,
        Sender = 1000002,
    }

    /// <summary>KartableView.Dom_ID_Type: a referral or an inbox item.</summary>
    public enum EnumActionDoneType
    {
        Refer = 4301,
        Kartable = 4302,
    }

    public static class DomainUtility
    {
        /// <summary>Refer.Dom_ID_Status (same ids as ReferralStatus).</summary>
        public enum DomRefStatus
        {
            NoneViewed = ReferralStatus.NoneViewed,
            Viewed = ReferralStatus.Viewed,
            Done = ReferralStatus.Done,
            Suspended = 4303,
        }
    }

    public enum B_GENERAL_DOMAIN
    {
        AmadePardaht = 4304,
    }
}
