/*
 * Declares an empty internal class with no members or behavior.
 */
namespace FollowReports
{
    internal class FollowReportOrdering
    {
    }
}
