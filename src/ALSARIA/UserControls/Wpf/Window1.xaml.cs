/*
 * WPF window that runs UserControlManager.InitControl, then loads its XAML content.
 */
using ALSARIA.UserControls_BLL.Managers;
using System.Windows;
using System.Windows.Controls;

namespace ALSARIA.UserControls.Wpf
{
    /// <summary>
    /// Window1.xaml 的交互逻辑
    /// </summary>
    public partial class Window1 : Window
    {
        public Window1()
        {
            // Called before InitializeComponent, so this setup finishes before the XAML content is
            // built.
            UserControlManager.InitControl();
            InitializeComponent();
        }
    }
}
