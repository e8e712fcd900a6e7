/*
 * Shows a goods item already added to the order, bound to a KalaRestooranView, with plus and minus
 * buttons. Each button changes the item's count and raises OnCountChanged with the model. Init
 * must run before the buttons are used, because both handlers read model.
 */
using ALSARIA.Sale_BLL.Models;
using ALSARIA.Trade.Carwash_BLL.Models;
using System;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Media;

namespace ALSARIA.Trade.Sale.Wpf.Control.uc
{
    /// <summary>
    /// Interaction logic for ucKalaAdded.xaml
    /// </summary>
    public partial class ucKalaAdded : UserControl
    {
        public KalaRestooranView model { get; set; }
        public delegate void CountHandler(KalaRestooranView m);
        public event CountHandler OnCountChanged;

        public ucKalaAdded()
        {
            InitializeComponent();

            // The background is built in code as a gradient from orange at offset 0 to orange-red
            // at offset 1.
            LinearGradientBrush myVerticalGradient = new LinearGradientBrush();

            myVerticalGradient.GradientStops.Add(new GradientStop(Colors.Orange, 0.0));
            myVerticalGradient.GradientStops.Add(new GradientStop(Colors.OrangeRed, 1));

            this.spMain.Background = myVerticalGradient;
        }

        public void Init(KalaRestooranView model)
        {
            this.model = model;

            this.DataContext = model;
        }

        private void btnMinus_Click(object sender, RoutedEventArgs e)
        {
            // The count never goes below zero. At 1, a click makes it 0 and raises the event; at
            // 0, it stays 0 and no event is raised.
            if (model.Count <= 0)
                model.Count = 0;
            else
            {
                model.Count--;
                if (OnCountChanged != null)
                    OnCountChanged.Invoke(model);
            }
        }

        private void btnPlus_Click(object sender, RoutedEventArgs e)
        {
            model.Count++;
            if (OnCountChanged != null)
                OnCountChanged.Invoke(model);
        }
    }
}
