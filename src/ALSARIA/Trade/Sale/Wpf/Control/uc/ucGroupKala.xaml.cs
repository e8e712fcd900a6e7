/*
 * Code-behind for a user control that only loads its XAML layout and adds no logic of its own.
 */
using ALSARIA.Sale_BLL.Models;
using System.Windows;
using System.Windows.Controls;

namespace ALSARIA.Trade.Sale.Wpf.Control.uc
{
    /// <summary>
    /// Interaction logic for ucGroupKala.xaml
    /// </summary>
    public partial class ucGroupKala : UserControl
    {
        public ucGroupKala()
        {
            InitializeComponent();
        }
    }
}
