namespace Accounting.Reports
{
    /// <summary>
    /// The detail account (Tafsili ID) a report is filtered on.
    /// </summary>
    internal class AccountIdFilter
    {
        public long ChildId { get; set; }
    }
}
