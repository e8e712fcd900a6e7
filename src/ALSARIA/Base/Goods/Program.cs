/*
 * Entry point that only applies the application configuration, then returns.
 */
namespace ALSARIA.Base.Goods
{
    internal static class Program
    {
        /// <summary>
        /// Windows Forms needs a single-threaded apartment.
        /// </summary>
        [System.STAThread]
        static void Main()
        {
            ApplicationConfiguration.Initialize();
        }
    }
}
