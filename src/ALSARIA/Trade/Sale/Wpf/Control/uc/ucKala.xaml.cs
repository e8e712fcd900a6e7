/*
 * Shows one goods item as a tile bound to a KalaRestooranView. Clicking the tile adds one to the
 * item's count and raises OnCountChanged with the model so the host can react. A menu entry opens
 * ChangePictureWindow to replace the item's picture. Init must be called before any click, since
 * every handler uses model.
 */
using ALSARIA.Sale_BLL.Models;
using ALSARIA.Trade.Carwash_BLL.Models;
using ALSARIA.Trade.Sale.Wpf.Control.Windows;
using System;
using System.IO;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Media.Imaging;

namespace ALSARIA.Trade.Sale.Wpf.Control.uc
{
    /// <summary>
    /// Interaction logic for ucKala.xaml
    /// </summary>
    public partial class ucKala : UserControl
    {
        public KalaRestooranView model { get; set; }
        public delegate void CountHandler(KalaRestooranView m);
        public event CountHandler OnCountChanged;
        public ucKala()
        {
            InitializeComponent();
        }

        public void Init(KalaRestooranView model)
        {
            this.model = model;

            this.DataContext = model;

            // An empty path clears the image, while a non-empty path to a missing file leaves the
            // current source untouched.
            if (string.IsNullOrEmpty(model.ImgPath))
                img.Source = null;
            else
            {
                if (File.Exists(model.ImgPath))
                    img.Source = new BitmapImage(new Uri(model.ImgPath, UriKind.Absolute));
            }
        }

        private void Button_Click(object sender, RoutedEventArgs e)
        {
            // Counts only go up here; lowering them is left to other controls.
            model.Count++;
            if (OnCountChanged != null)
                OnCountChanged.Invoke(model);
        }

        private void mnChangePicture_Click(object sender, RoutedEventArgs e)
        {
            ChangePictureWindow win = new ChangePictureWindow(model.ID);

            var result = win.ShowDialog();
            if (result == true)
            {
                // Only the displayed image changes here; model.ImgPath keeps its old value.
                if (File.Exists(win.SelectedPath))
                    img.Source = new BitmapImage(new Uri(win.SelectedPath, UriKind.Absolute));
            }
        }
    }
}
