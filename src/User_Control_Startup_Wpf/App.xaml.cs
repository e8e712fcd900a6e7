using System.Windows;
using ALSARIA.Enums;
using ALSARIA.Entity;
using ALSARIA.Users_BLL;
using ALSARIA.Static;
 

namespace User_Control_Startup_Wpf;
/// <summary>
/// Interaction logic for App.xaml
/// </summary>
public partial class App : Application
{
}
