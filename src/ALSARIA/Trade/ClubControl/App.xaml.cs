using System.Windows;

namespace ALSARIA.Trade.ClubControl
{
    /// <summary>
    /// App.xaml 的交互逻辑
    /// </summary>
    public partial class App : Application
    {
        /// <summary>
        /// WPF creates this instance before loading StartupUri; keep constructor light.
        /// </summary>
        public App() 
        {

        }
    }
}
