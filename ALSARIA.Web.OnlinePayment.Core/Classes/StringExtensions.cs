// String helpers the payment controllers call as extension methods.
namespace ALSARIA.Utility
{
    public static class OnlinePaymentStringExtensions
    {
        /// <summary>Security.Decrypt of the text.</summary>
        public static string Decrypt(this string text) => Security.Decrypt(text);

        public static bool IsLong(this string text) => long.TryParse(text, out _);
    }
}
