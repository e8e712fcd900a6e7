namespace ALSARIA.Enums
{
    /// <summary>
    /// The licence editions whose repair count is capped (RepairBll.checkActivation casts the
    /// licence type read by SystemActivationBll.GetLicenceType to this enum): the two free editions.
    /// </summary>
    public enum LicenceType
    {
        Basic = NoeGhofl.پشتیبان_رایگان_بآلایشگر_متنی,
        Weavers = NoeGhofl.پشتیبان_رایگان_باگرافیک
    }
}

namespace ALSARIA.Enums
{
    /// <summary>The toolbar actions whose shortcut key TextMessages.GetShortcut gives.</summary>
    public enum ShortcutItem
    {
        AddRecord = 9720,
        ChangeRecord = 9721,
        DeleteRecord = 9722,
        Refresh = 9723,
        Print = 9724
    }
}

namespace ALSARIA.Enums
{
    /// <summary>Workflow tasks (Task table IDs) that forms open by name.</summary>
    public enum TaskId
    {
        Repaire_Insert = 9730
    }
}
