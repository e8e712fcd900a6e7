/*
 * Declares an internal filter helper class that defines no members or behavior.
 */
namespace AccountingReportFilters
{
    internal class AccountingReportFilterHelper
    {
    }
}
