using ALSARIA.Utility;

namespace ALSARIA.TrustedGoods
{
    /// <summary>
    /// Clone&lt;T&gt;() as the trusted-goods receipt screen calls it on its Bargeh and lines: a shallow copy of the public properties (Clones.CloneNew).
    /// </summary>
    internal static class CloneExtensions
    {
        public static T Clone<T>(this T d) where T : new()
        {
            return d.CloneNew();
        }
    }
}
