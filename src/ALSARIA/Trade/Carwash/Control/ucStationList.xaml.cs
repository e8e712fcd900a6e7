using System.Collections.Generic;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Documents;
using ALSARIA.Entity;
using ALSARIA.EntityView;
using Entity = ALSARIA.Entity;
using Utility = ALSARIA.Utility;
using Resource = ALSARIA.Resource;
using ALSARIA.Utility;
using ALSARIA.Resource;
using ALSARIA.Trade.Carwash_BLL.Models;

namespace ALSARIA.Trade.Carwash.Control
{
  public partial class ucStationList : UserControl
  {



    WrapPanel wrapPanel = null;
    StackPanel spMain = null;

    /// <summary>
    /// Station list. The stations stack vertically inside a scroll viewer that shows its scroll bar
    /// only when needed, and that viewer replaces the XAML grid as the control's content.
    /// </summary>
    public ucStationList()
    {
      InitializeComponent();
      wrapPanel = new WrapPanel() { ItemWidth = 400 };
      spMain = new StackPanel()
                        ;
      ScrollViewer v = new ScrollViewer() { VerticalScrollBarVisibility = ScrollBarVisibility.Auto, Content = spMain };
      Content = v;
    }

    /// <summary>
    /// Adds one ucStation per entry in lst, each with a margin of 15, and passes the shared action
    /// set and the two lookup lists to every station. The items are added to spMain, which is
    /// cleared first, so calling Init again replaces the stations already shown.
    /// </summary>
    public void Init(List<StationView> lst, List<TafsiliCodeNameView> lstSandoogh, List<TafsiliCodeNameView> lstTakhfif, TimeControlActionView action)
    {

      wrapPanel.Children.Clear();
      spMain.Children.Clear();
      foreach (var w in lst)
      {
        var uc = new ucStation() { Margin = new Thickness(15) };
        uc.Init(action, lstSandoogh, lstTakhfif);
        uc.SetData(w);
        spMain.Children.Add(uc);
      }
    }
  }
}
