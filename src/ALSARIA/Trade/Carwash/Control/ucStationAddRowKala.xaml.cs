/*
 * Displays one ServiceView as a row showing its total price, Kal_Title, and quantity with unit.
 * The constructor builds up, down and edit buttons whose icons are PNG resources converted into
 * WPF bitmaps. Each button forwards the current object to a delegate on the TimeControlActionView
 * given to Init, along with a continuation that receives the resulting object. Up and edit refresh
 * the owner through updateAction and then show the result. Down hands a row whose quantity falls
 * to zero or below to deleteAction instead. Init must run before any click, since every handler
 * reads the action it stores.
 */
using System;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;
using System.Windows.Media;
using System.Windows.Media.Imaging;
using System.Runtime.InteropServices;
using Entity = ALSARIA.Entity;
using Utility = ALSARIA.Utility;
using Resource = ALSARIA.Resource;
using ALSARIA.Utility;
using ALSARIA.Trade.Carwash_BLL.Models;

namespace ALSARIA.Trade.Carwash.Control
{
  public partial class ucStationAddRowKala : UserControl
  {



    #region VARs
    /// <summary>
    /// Shared background for every button in the row, with white at offset 0 and gray at offset 1.
    /// </summary>
    LinearGradientBrush gradientBrushRect;
    Brush brushMain = Brushes.Red;
    Brush brushOn = Brushes.LightGoldenrodYellow;
    Brush brushOff = null;

    /// <summary>
    /// Row currently displayed; assigned only through the MyObject setter, so the labels match it.
    /// </summary>
    ServiceView _myObject;
    TimeControlActionView action;

    /// <summary>
    /// Given by Init; the down handler calls it with a row whose quantity has reached zero.
    /// </summary>
    Action<ServiceView> deleteAction;
    Action updateAction;

    #endregion

    public ucStationAddRowKala()
    {
      InitializeComponent();
      this.FontFamily = new FontFamily(ALSARIA.Resource.TTitle.CarWash____98588);
      gradientBrushRect = new LinearGradientBrush();
      this.gradientBrushRect.GradientStops.Add(new GradientStop(Colors.White, 0.0));
      this.gradientBrushRect.GradientStops.Add(new GradientStop(Colors.Gray, 1.0));


      // Each button's content is a StackPanel that holds one 16x16 icon.
      var sp = new StackPanel()
      {
        Children =
        {
          new Image
          {
            Width = 16,
            Height = 16,
            Source=Image2BitmapSource(ALSARIA.Resource.Images.Png(ALSARIA.Resource.ImageType.CheveronBlueUp)),
          }
        }
      };
      btnUp.Content = sp;
      btnUp.Background = this.gradientBrushRect;
      btnUp.BorderBrush = null;
      btnUp.Click += (a, o) =>
      {
        // Up is optional here; when it is null, the button does nothing.
        if (action.Up != null)
          action.Up(_myObject, (r) =>
           {
             // The owner is refreshed before the returned object is displayed.
             updateAction();
             MyObject = r;
           });
      };


      sp = new StackPanel()
      {
        Children =
        {
          new Image
          {
            Width = 16,
            Height = 16,
            Source=Image2BitmapSource(ALSARIA.Resource.Images.Png(ALSARIA.Resource.ImageType.CheveronBlueDown)),
          }
        }
      };
      btnDown.Content = sp;
      btnDown.Background = this.gradientBrushRect;
      btnDown.BorderBrush = null;
      btnDown.Click += (a, o) =>
      {
        if (action.Down != null)
          action.Down(_myObject, (r) =>
          {
            // A result with Tedad at or below zero is clamped to 0 and passed to deleteAction
            // rather than displayed. For example, a result of -1 is sent on as 0.
            if (r.Tedad <= 0)
            {
              r.Tedad = 0;
              deleteAction(r);
            }
            else
              MyObject = r;
            // Runs after either branch, so the owner refreshes whether the row was deleted or
            // updated.
            updateAction();
          });
      };


      sp = new StackPanel()
      {
        Children =
        {
          new Image
          {
            Width = 16,
            Height = 16,
            Source=Image2BitmapSource(ALSARIA.Resource.Images.Png(ALSARIA.Resource.ImageType.PencilBrown)),
          }
        }
      };
      btnEditService.Content = sp;
      btnEditService.Background = this.gradientBrushRect;
      btnEditService.BorderBrush = null;
      btnEditService.Click += (a, o) =>
      {
        // EditKala is optional as well, and a null value leaves the click without effect.
        if (action.EditKala != null)
          action.EditKala(_myObject, (r) =>
          {
            updateAction();
            MyObject = r;
          });
      };


      sp = new StackPanel()
      {
        Children =
        {
          new Image
          {
            Width = 16,
            Height = 16,
            Source=Image2BitmapSource(ALSARIA.Resource.Images.Png(ALSARIA.Resource.ImageType.PencilBrown)),
          }
        }
      };
    }



    /// <summary>
    /// Setting the object redraws all three labels; null blanks them.
    /// </summary>
    public ServiceView MyObject
    {
      get { return _myObject; }
      set
      {
        _myObject = value;
        if (value == null)
        {
          lblPrice.Content = string.Empty;
          lblKala.Content = string.Empty;
          lblTedad.Content = string.Empty;
        }
        else
        {
          // Total equals quantity times unit price; for example, Tedad 3 and Price 2500 give 7500
          // before ToString(true) formats it.
          lblPrice.Content = ((decimal)value.Tedad * value.Price).ToString(true);
          lblKala.Content = value.Kal_Title;
          lblTedad.Content = value.Tedad.ToString() + " " + value.Pro_Title_Unit;

        }
      }
    }


    /// <summary>
    /// Converts a System.Drawing image for WPF; null input returns null, and the cast throws if the
    /// image is not a Bitmap.
    /// </summary>
    System.Windows.Media.Imaging.BitmapSource Image2BitmapSource(System.Drawing.Image image)
    {
      if (image == null)
        return null;

      var bitmap = (System.Drawing.Bitmap)image;
      // GetHbitmap allocates a GDI handle, and the finally block frees it even when the conversion
      // throws.
      var hBitmap = bitmap.GetHbitmap();
      System.Windows.Media.Imaging.BitmapSource bitmapSource;
      try
      {
        bitmapSource = System.Windows.Interop.Imaging.CreateBitmapSourceFromHBitmap(
            hBitmap,
            IntPtr.Zero,
            Int32Rect.Empty,
            System.Windows.Media.Imaging.BitmapSizeOptions.FromEmptyOptions());
      }
      finally
      {
        DeleteObject(hBitmap);
      }

      return bitmapSource;
    }

    [DllImport("gdi32.dll")]
    private static extern bool DeleteObject(IntPtr hObject);

    /// <summary>
    /// Stores the delegates that the click handlers read.
    /// </summary>
    public void Init(TimeControlActionView action, Action<ServiceView> deleteAction, Action updateAction)
    {
      this.action = action;
      this.deleteAction = deleteAction;
      this.updateAction = updateAction;
    }

    private void lblService_MouseDoubleClick(object sender, MouseButtonEventArgs e)
    {
      // Double-clicking the label raises the edit button's Click event, which runs the same
      // handler.
      btnEditService.RaiseEvent(new RoutedEventArgs(Button.ClickEvent));
    }
  }
}
