/*
 * Shows a scrollable set of timer controls, one per station. The constructor wraps a wrap panel in
 * a stack panel inside an auto-scrolling scroll viewer, and Init fills that wrap panel.
 */
using System.Collections.Generic;





using System.Windows;
using System.Windows.Controls;
using System.Windows.Documents;
using ALSARIA.Trade.Club_BLL.Models;
using ALSARIA.Entity;
namespace ALSARIA.Trade.ClubControl
{
    /// <summary>
    /// ucTimeStartterList.xaml 的交互逻辑
    /// </summary>
    public partial class ucTimeStartterList: UserControl
    {
        public ucTimeStartterList()
        {
            InitializeComponent();
            spStationList = new WrapPanel();
            sp = new StackPanel();
            sp.Children.Add(spStationList);
            ScrollViewer sv = new ScrollViewer() { VerticalScrollBarVisibility = ScrollBarVisibility.Auto };
            sv.Content = sp;
            // Setting Content here replaces any content InitializeComponent loaded from the XAML.
            this.Content = sv;
        }
        public void Init(List<StationView> lst,TimeControlActionView action, List<Domain> lstTarrif,List<Domain> lstTimeType)
        {
            // Clearing first means calling Init again rebuilds the list rather than adding to it.
            spStationList.Children.Clear();
            foreach (StationView o in lst)
            {
                ucTimeStartter timer = new ucTimeStartter() {  Margin =new Thickness(1)};
                // Every timer gets the same action and lists, then its own station.
                timer.Init(action, lstTarrif,lstTimeType);
                timer.UpdateData(o);
                spStationList.Children.Add(timer);
            }
        }

        WrapPanel spStationList;
        StackPanel sp;
    }
}
