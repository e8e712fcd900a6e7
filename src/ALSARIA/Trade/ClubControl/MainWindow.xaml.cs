/*
 * Main window whose constructor registers events on the shared Club_BLL EventListener instance,
 * then builds its XAML-defined controls.
 */
namespace ALSARIA.Trade.ClubControl
{
    /// <summary>
    /// MainWindow.xaml 的交互逻辑
    /// </summary>
    public partial class MainWindow : System.Windows.Window
    {
        public MainWindow()
        {
            // Registration runs before InitializeComponent, so it is done before any XAML-defined
            // control is created.
            ALSARIA.Trade.Club_BLL.Event.EventListener.GetInstance().RegisterEvent();
            InitializeComponent();
        }
    }
}
