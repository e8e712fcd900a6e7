// net48's RandomNumberGenerator lacks the static GetInt32 (.NET Core 3.0) the coupon code generator calls:
// the same over the framework's cryptographic generator, for PopularityDiscountCouponBll's namespace.
using System;

namespace ALSARIA.Trade.CustomerClub_BLL
{
    internal static class RandomNumberGenerator
    {
        public static int GetInt32(int toExclusive)
        {
            if (toExclusive <= 0) throw new ArgumentOutOfRangeException(nameof(toExclusive));
            var bytes = new byte[4];
            using (var rng = System.Security.Cryptography.RandomNumberGenerator.Create())
                rng.GetBytes(bytes);
            return (int)(BitConverter.ToUInt32(bytes, 0) % (uint)toExclusive);
        }
    }
}
