/*
 * Declares an internal report state holder class that defines no members or fields.
 */
namespace AccountingReportState
{
    internal class AccountingReportStateHolder
    {
    }
}
