#nullable disable
using ALSARIA.Finance.ManagementAccounting;
namespace Startup;

/// <summary>
/// Main stays marked STAThread because Windows Forms and its COM-based dialogs and clipboard need a
/// single-threaded apartment.
/// </summary>
internal static class Program
{
    /// <summary> 
    /// The main entry point for the application.
    /// </summary>
    [STAThread]
    private static void Main()
    {
        // To customize application configuration such as set high DPI settings or default font,
        // see https://aka.ms/applicationconfiguration.
        ApplicationConfiguration.Initialize();
    }
}
