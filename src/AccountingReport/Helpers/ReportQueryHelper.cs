/*
 * Declares an internal class that has only an empty parameterless constructor and no other
 * members.
 */
namespace AccountingReport.Helpers
{
    internal class ReportQueryHelper
    {
        public ReportQueryHelper()
        {
        }
    }
}
