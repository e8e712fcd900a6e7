// Site-wide flags of the utility layer read by the payment controllers.
namespace ALSARIA.Utility
{
    public static class Tools
    {
        /// <summary>True when the host runs in the Development environment (set by Program).</summary>
        public static bool IsDevolopment { get; set; }
    }
}
