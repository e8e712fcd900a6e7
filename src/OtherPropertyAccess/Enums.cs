using ALSARIA.Enums;

namespace OtherPropertyAccess
{
    /// <summary>
    /// Domain ids of the OtherProperty rows this repository works on.
    /// </summary>
    internal static class Enums
    {
        /// <summary>Autocell: the cities (ShahrestanBll) kept as OtherProperty rows.</summary>
        public enum OtherPropertyDomain
        {
            Autocell = NoeRadifProperties.Shahrestan
        }
    }
}
