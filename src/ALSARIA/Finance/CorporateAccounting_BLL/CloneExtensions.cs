using ALSARIA.Utility;

namespace ALSARIA.Finance.CorporateAccounting_BLL
{
    /// <summary>
    /// Clone&lt;T&gt;() as SanadFormatBll calls it: a shallow copy of the public properties (Clones.CloneNew).
    /// </summary>
    internal static class CloneExtensions
    {
        public static T Clone<T>(this T d) where T : new()
        {
            return d.CloneNew();
        }
    }
}
