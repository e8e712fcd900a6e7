/*
 * Displays one ServiceView as a row showing its total price, Taf_Title_Service, Taf_Title_Visitor,
 * and quantity with unit. The constructor converts PNG resources into icons for up, down,
 * edit-service and edit-visitor buttons. Each button passes the current object to the matching
 * delegate on the TimeControlActionView from Init, together with a continuation that receives the
 * result. Up shows the result before calling updateAction, while both edits call updateAction
 * first. Down sends a row whose quantity drops to zero or below to deleteAction. Init must run
 * before any click, and all four delegates are invoked without a null check.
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
  public partial class ucStationAddRowService : UserControl
  {



    #region VARs
    /// <summary>
    /// Shared button background, white at offset 0 fading to gray at offset 1.
    /// </summary>
    LinearGradientBrush gradientBrushRect;
    Brush brushMain = Brushes.Red;
    Brush brushOn = Brushes.LightGoldenrodYellow;
    Brush brushOff = null;

    /// <summary>
    /// Row being displayed; the MyObject setter keeps the four labels in sync with it.
    /// </summary>
    ServiceView _myObject;
    TimeControlActionView action;

    /// <summary>
    /// Given by Init; receives a row whose quantity has reached zero so the owner can remove it.
    /// </summary>
    Action<ServiceView> deleteAction;
    Action updateAction;

    #endregion

    public ucStationAddRowService()
    {
      InitializeComponent();
      this.FontFamily = new FontFamily(ALSARIA.Resource.TTitle.CarWash____98588);
      gradientBrushRect = new LinearGradientBrush();
      this.gradientBrushRect.GradientStops.Add(new GradientStop(Colors.White, 0.0));
      this.gradientBrushRect.GradientStops.Add(new GradientStop(Colors.Gray, 1.0));


      // Every button's content is a StackPanel holding a single 16x16 icon.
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
        // Up is called directly, so the action passed to Init needs a non-null Up.
        action.Up(_myObject, (r) =>
        {
          // Here the new object is shown first and the owner refreshed afterwards.
          MyObject = r;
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
            Source=Image2BitmapSource(ALSARIA.Resource.Images.Png(ALSARIA.Resource.ImageType.CheveronBlueDown)),
          }
        }
      };
      btnDown.Content = sp;
      btnDown.Background = this.gradientBrushRect;
      btnDown.BorderBrush = null;
      btnDown.Click += (a, o) =>
      {
        action.Down(_myObject, (r) =>
        {
          // A quantity at or below zero is clamped to 0 and handed to deleteAction instead of
          // being shown; a result of -2 is passed on as 0.
          if (r.Tedad <= 0)
          {
            r.Tedad = 0;
            deleteAction(r);
          }
          else
            MyObject = r;
          // Called after both branches, so the owner refreshes on delete as well as on update.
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
        // The service and visitor edits share the same continuation order: refresh the owner, then
        // display the result.
        action.EditService(_myObject, (r) =>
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
      btnEditVisitor.Content = sp;
      btnEditVisitor.Background = this.gradientBrushRect;
      btnEditVisitor.BorderBrush = null;
      btnEditVisitor.Click += (a, o) =>
      {
        action.EditVisitor(_myObject, (r) =>
        {
          updateAction();
          MyObject = r;
        });
      };
    }



    /// <summary>
    /// The setter refreshes the price, service, visitor and quantity labels, and null clears all
    /// four.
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
          lblService.Content = string.Empty;
          lblVisitor.Content = string.Empty;
          lblTedad.Content = string.Empty;
        }
        else
        {
          // Price label shows quantity times unit price; for example, Tedad 2 and Price 4000 give
          // 8000 before formatting.
          lblPrice.Content = ((decimal)value.Tedad * value.Price).ToString(true);
          lblService.Content = value.Taf_Title_Service;
          lblVisitor.Content = value.Taf_Title_Visitor;
          // The quantity and unit are joined by a single space, such as "2 " followed by
          // Pro_Title_Unit.
          lblTedad.Content = value.Tedad.ToString() + " " + value.Pro_Title_Unit;

        }
      }
    }


    /// <summary>
    /// Null input yields null; any image that is not a System.Drawing.Bitmap fails at the cast.
    /// </summary>
    System.Windows.Media.Imaging.BitmapSource Image2BitmapSource(System.Drawing.Image image)
    {
      if (image == null)
        return null;

      var bitmap = (System.Drawing.Bitmap)image;
      // The GDI handle from GetHbitmap is released in finally after the WPF bitmap is created from
      // it, even if creation throws.
      var hBitmap = bitmap.GetHbitmap();
      try
      {
        var bitmapSource = System.Windows.Interop.Imaging.CreateBitmapSourceFromHBitmap(
            hBitmap,
            IntPtr.Zero,
            Int32Rect.Empty,
            System.Windows.Media.Imaging.BitmapSizeOptions.FromEmptyOptions());

        return bitmapSource;
      }
      finally
      {
        DeleteObject(hBitmap);
      }
    }

    /// <summary>
    /// Native GDI call that frees the handle created by GetHbitmap.
    /// </summary>
    [DllImport("gdi32.dll")]
    [return: MarshalAs(UnmanagedType.Bool)]
    private static extern bool DeleteObject(IntPtr hObject);

    /// <summary>
    /// Stores the delegates the click handlers depend on; it must be called before the first click.
    /// </summary>
    public void Init(TimeControlActionView action, Action<ServiceView> deleteAction, Action updateAction)
    {
      this.action = action;
      this.deleteAction = deleteAction;
      this.updateAction = updateAction;
    }

    private void lblService_MouseDoubleClick(object sender, MouseButtonEventArgs e)
    {
      // Double-clicking a label acts as a click on its edit button by raising ClickEvent.
      btnEditService.RaiseEvent(new RoutedEventArgs(Button.ClickEvent));
    }

    private void lblVisitor_MouseDoubleClick(object sender, MouseButtonEventArgs e)
    {
      btnEditVisitor.RaiseEvent(new RoutedEventArgs(Button.ClickEvent));
    }
  }
}
