/*
 * A WPF user control that shows one StationView: a title, a customer line, two amount text boxes,
 * a list of item rows and a remaining balance. Init must run before any button is used, because
 * every handler calls into the stored TimeControlActionView without checking it. Each user action
 * is passed to one of its callbacks together with the current station and a continuation. Most
 * continuations call SetData, and the SelectedStation setter then repaints the whole control.
 * WaitRowLoadData rebuilds the row controls and recomputes the balance, and each row control calls
 * back here to remove itself or report a change.
 */
#pragma warning disable 612, 618
using System;
using System.Text.RegularExpressions;
using System.Collections.Generic;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Documents;
using System.Windows.Input;
using System.Windows.Media.Imaging;
using System.Windows.Media;
using ALSARIA.Trade.Carwash_BLL.Models;
using ALSARIA.Utility;
using System.Windows.Media.Effects;
using ALSARIA.Entity;
using System.Windows.Interop;

namespace ALSARIA.Trade.Carwash.Control
{
    /// <summary>
    /// Interaction logic for ucStation.xaml
    /// </summary>
    public partial class ucStation : UserControl
    {
        private LinearGradientBrush GreenBrush;
        private LinearGradientBrush RedBrush;
        private Brush Brush_OK = Brushes.Red;
        private Brush Brush_Error = Brushes.LightGoldenrodYellow;
        private Brush Brush_Normal = null;
        private StationView _SelectedStation;
        /// <summary>
        /// Assigning through this setter is what refreshes the display, so SetData and every
        /// continuation go through it instead of the backing field.
        /// </summary>
        StationView SelectedStation
        {
            get { return _SelectedStation; }
            set
            {
                _SelectedStation = value;
                SetSelectItemTitle();
            }
        }
        /// <summary>
        /// Supplied by Init; handlers dereference it directly, so a click before Init throws
        /// NullReferenceException.
        /// </summary>
        private TimeControlActionView TimeControlAction;
        private bool IsFirstInitCompleted;

        public ucStation()
            : base()
        {
            InitializeComponent();

            // The font comes from the global application setting instead of the XAML default.
            this.FontFamily = new FontFamily(MyGlobal.Default.AppFontFamily);

            // Each gradient has two stops, at offsets 0.0 and 1.0, so the colour blends across the
            // whole brush.
            GreenBrush = new LinearGradientBrush();
            GreenBrush.GradientStops.Add(new GradientStop(Colors.DeepSkyBlue, 0.0));
            GreenBrush.GradientStops.Add(new GradientStop(Colors.Yellow, 1.0));

            RedBrush = new LinearGradientBrush();
            RedBrush.GradientStops.Add(new GradientStop(Colors.Red, 0.0));
            RedBrush.GradientStops.Add(new GradientStop(Colors.DarkRed, 1.0));

            var lstOtherProperty = new List<OtherProperty>();
            lstOtherProperty.Add(new OtherProperty { Title = "نقدی", ID = 1 });
            lstOtherProperty.Add(new OtherProperty { Title = "سند حسابداری", ID = 2 });


            // Icon buttons get a StackPanel holding a 16x16 image, converted from a GDI image
            // through GetImage.
            StackPanel spEditTafsili = new StackPanel();
            spEditTafsili = new StackPanel();
            spEditTafsili.Children.Add(new Image
            {
                Width = 16,
                Height = 16,
                Source = GetImage(ALSARIA.Resource.Images.Png(ALSARIA.Resource.ImageType.edit)),
                Margin = new Thickness(0, 5, 0, 3)
            });

            btnEditTafsili.Content = spEditTafsili;
            btnEditTafsili.Click += PanelMoshtari_Click;

            StackPanel spSave = new StackPanel();
            // Save, SaveAndPrint and Reset only get handlers here; their content is not set in
            // this constructor.
            btnSave.Click += btnSave_Click;
            btnSaveAndPrint.Click += btnSaveAndPrint_Click;
            btnReset.Click += btnReset_Click;


            StackPanel spKala = new StackPanel();
            spKala = new StackPanel();
            spKala.Children.Add(new Image
            {
                Width = 16,
                Height = 16,
                Source = GetImage(ALSARIA.Resource.Images.Png(ALSARIA.Resource.ImageType.kala)),
                Margin = new Thickness(0, 5, 0, 3)
            });
            btnAddKala.Content = spKala;
            btnAddKala.Click += btnKalaAdd_Click;


            StackPanel spCalcNaghd = new StackPanel();
            spCalcNaghd = new StackPanel();
            spCalcNaghd.Children.Add(new Image
            {
                Width = 16,
                Height = 16,
                Source = GetImage(ALSARIA.Resource.Images.Png(ALSARIA.Resource.ImageType.Calc)),
                Margin = new Thickness(0, 5, 0, 3)
            });
            btnCalcNaghd.Content = spCalcNaghd;
            btnCalcNaghd.Click += btnCalcNaghd_Click;


            StackPanel spServiceAdd = new StackPanel();
            spServiceAdd = new StackPanel();
            spServiceAdd.Children.Add(new Image
            {
                Width = 16,
                Height = 16,
                Source = GetImage(ALSARIA.Resource.Images.Png(ALSARIA.Resource.ImageType.shuffle)),
                Margin = new Thickness(0, 5, 0, 3)
            });
            btnAddService.Content = spServiceAdd;
            btnAddService.Click += ServiceAdd_Select;

        }

        /// <summary>
        /// Stores the callback set that every handler and row control depends on, and marks the
        /// first initialisation as done.
        /// </summary>
        public void Init(
            TimeControlActionView action,
            List<ALSARIA.EntityView.TafsiliCodeNameView> lstSandoogh,
            List<ALSARIA.EntityView.TafsiliCodeNameView> lstTakhfif
            )
        {
            TimeControlAction = action;
            IsFirstInitCompleted = true;
        }

        /// <summary>
        /// Entry point both for callers outside and for the continuations of every callback.
        /// </summary>
        public void SetData(StationView data)
        {
            SelectedStation = data;
        }

        /// <summary>
        /// With a null station it clears all fields and rows. Otherwise the customer label is built
        /// as "Taf_Title_Moshtari - Taf_Tel_Moshtari", and " - Tavasot" is appended only when
        /// Tavasot is non-empty, e.g. "A - 123 - B".
        /// </summary>
        private void SetSelectItemTitle()
        {
            if (SelectedStation == null)
            {
                txtStationTitle.Content = string.Empty;
                lblMoshtari.Content = string.Empty;
                txtTakhfif.Text = string.Empty;
                txtNaghd.Text = string.Empty;

                WaitRowLoadData();
                // WaitRowLoadData returns early on null without touching the background, so it is
                // cleared here.
                txtStationTitle.Background = null;
                return;
            }


            txtStationTitle.Content = SelectedStation.Title;
            lblMoshtari.Content = SelectedStation.Taf_Title_Moshtari + " - " + SelectedStation.Taf_Tel_Moshtari;

            if (!string.IsNullOrEmpty(SelectedStation.Tavasot))
                lblMoshtari.Content += " - " + SelectedStation.Tavasot;

            // The amounts are written to the text boxes first because WaitRowLoadData reads the
            // balance inputs back from them, not from the station.
            txtTakhfif.Text = Types.ToString(SelectedStation.MablaghTakhfif, true);
            txtNaghd.Text = Types.ToString(SelectedStation.MablaghNaghd, true);

            WaitRowLoadData();
        }

        private void WaitRowLoadData()
        {
            if (SelectedStation == null)
            {
                spItems.Children.Clear();
                return;
            }

            // A null list is replaced on the station itself, so the loop and the Sum below always
            // have a list to work on.
            if (SelectedStation.LstService == null)
                SelectedStation.LstService = new List<ServiceView>();

            BrushConverter bc = new BrushConverter();
            // The title background shows one colour when the station has rows and another when the
            // list is empty.
            if (SelectedStation.LstService.Count > 0)
                txtStationTitle.Background = (Brush)bc.ConvertFrom("#FFE5E5E5");
            else
                txtStationTitle.Background = (Brush)bc.ConvertFrom("#FFFFDF29");

            // Rows are rebuilt from scratch on every call, and RowNumber is renumbered 1..n in
            // list order. The edit callbacks match items by that number.
            spItems.Children.Clear();
            int rCounter = 1;
            ucStationAddRowService uc = null;
            ucStationAddRowKala uckala = null;

            foreach (var myCB in SelectedStation.LstService)
            {
                myCB.RowNumber = rCounter;

                // RowType 667 builds a service row and any other value builds a kala row. Both get
                // the same callbacks: a removal goes to DynamicRemoveRow and a change goes to
                // UpdateRowsData.
                if (myCB.RowType == 667)//service
                {
                    uc = new ucStationAddRowService();
                    uc.Init(TimeControlAction, c => { DynamicRemoveRow(c); }, () => { UpdateRowsData(); });
                    uc.MyObject = myCB;
                    spItems.Children.Add(uc);
                }
                else //kala
                {
                    uckala = new ucStationAddRowKala();
                    uckala.Init(TimeControlAction, c => { DynamicRemoveRow(c); }, () => { UpdateRowsData(); });
                    uckala.MyObject = myCB;
                    spItems.Children.Add(uckala);
                }
                rCounter++;
            }

            // Balance = sum of Tedad*Price minus the parsed discount and cash boxes. Example: rows
            // 2x50 and 1x30 give 130; with 10 and 120 in the boxes the result is 0. Tedad is cast
            // first so the product is decimal.
            var sumJam = SelectedStation.LstService.Sum(c => (decimal)c.Tedad * c.Price);
            lblMandeh.Content = Types.ToString(sumJam - Types.ToDecimal(txtTakhfif.Text) - Types.ToDecimal(txtNaghd.Text), true);
            // The label is parsed back, and a zero balance is replaced with a fixed text instead
            // of the number.
            if (Types.ToDecimal(lblMandeh.Content) == 0)
                lblMandeh.Content = "تسویه";
        }

        /// <summary>
        /// Sends the item to EditService; the continuation redraws the rows from
        /// SelectedStation.LstService.
        /// </summary>
        private void AddKala_ServicePreviw_Select(ServiceView item, Action<ServiceView> action)
        {
            TimeControlAction.EditService.Invoke(item, b =>
            {
                ServiceView temp = SelectedStation.LstService.FirstOrDefault(c => c.RowNumber == b.RowNumber);
                temp = b;
                WaitRowLoadData();
            });
        }

        /// <summary>
        /// Same pattern as the service preview, routed through EditVisitor.
        /// </summary>
        private void AddKala_Visitor_Select(ServiceView item, Action<ServiceView> action)
        {
            TimeControlAction.EditVisitor.Invoke(item, z =>
            {
                ServiceView temp = SelectedStation.LstService.FirstOrDefault(c => c.RowNumber == z.RowNumber);
                temp = z;
                WaitRowLoadData();
            });
        }

        /// <summary>
        /// Also reached by double-clicking the customer label. The lambda parameter shadows the
        /// backing field, so SetData receives the station returned by the callback.
        /// </summary>
        private void PanelMoshtari_Click(object sender, RoutedEventArgs e)
        {
            if (TimeControlAction.EditMohstari != null)
                TimeControlAction.EditMohstari(SelectedStation, _SelectedStation =>
                {
                    SetData(_SelectedStation);
                });
        }

        /// <summary>
        /// Does nothing when no AddService callback is set; otherwise the returned station replaces
        /// the current one.
        /// </summary>
        private void ServiceAdd_Select(object sender, RoutedEventArgs e)
        {
            if (TimeControlAction.AddService != null)
                TimeControlAction.AddService(SelectedStation, b =>
                {
                    SetData(b);
                });
        }

        /// <summary>
        /// Copies the parsed discount onto the station before notifying EditTakhfif. The redraw
        /// afterwards runs whether or not the callback has already invoked its continuation.
        /// </summary>
        private void txtTakhfif_LostFocus(object sender, RoutedEventArgs e)
        {
            SelectedStation.MablaghTakhfif = Types.ToDecimal(txtTakhfif.Text);
            if (TimeControlAction.EditTakhfif != null)
                TimeControlAction.EditTakhfif(SelectedStation, z =>
                {
                    SetData(z);
                });

            WaitRowLoadData();
        }

        /// <summary>
        /// Cash is set to total minus discount, floored at zero. Example: total 130 with discount
        /// 10 gives 120, leaving a zero balance; with discount 150 the result is -20, so cash
        /// becomes 0.
        /// </summary>
        private void btnCalcNaghd_Click(object sender, RoutedEventArgs e)
        {
            var sumJam = SelectedStation.LstService.Sum(c => (decimal)c.Tedad * c.Price);
            var naghd = sumJam - Types.ToDecimal(txtTakhfif.Text);
            if (naghd > 0)
            {
                SelectedStation.MablaghNaghd = naghd;
            }
            else
            {
                SelectedStation.MablaghNaghd = 0;
            }

            txtNaghd.Text = Types.ToString(SelectedStation.MablaghNaghd, true);

            if (TimeControlAction.EditNaghd != null)
                TimeControlAction.EditNaghd(SelectedStation, z =>
                {
                    SetData(z);
                });

            WaitRowLoadData();
        }

        /// <summary>
        /// Same delegate-and-continue pattern as the other buttons, through AddKala.
        /// </summary>
        private void btnKalaAdd_Click(object sender, RoutedEventArgs e)
        {
            if (TimeControlAction.AddKala != null)
                TimeControlAction.AddKala(SelectedStation, b =>
                {
                    SetData(b);
                });
        }

        /// <summary>
        /// Reset, Save and SaveAndPrint each pass the station out and reload whatever station their
        /// callback returns.
        /// </summary>
        private void btnReset_Click(object sender, RoutedEventArgs e)
        {
            if (TimeControlAction.Reset != null)
            {
                TimeControlAction.Reset(SelectedStation, _SelectedStation =>
                {
                    SetData(_SelectedStation);
                });
            }
        }

        private void btnSave_Click(object sender, RoutedEventArgs e)
        {
            if (TimeControlAction.Save != null)
            {
                TimeControlAction.Save(SelectedStation, _SelectedStation =>
                {
                    SetData(_SelectedStation);
                });
            }
        }

        private void btnSaveAndPrint_Click(object sender, RoutedEventArgs e)
        {
            if (TimeControlAction.SaveAndPrint != null)
            {
                TimeControlAction.SaveAndPrint(SelectedStation, _SelectedStation =>
                {
                    SetData(_SelectedStation);
                });
            }
        }

        #region "Convert Icon"

        [System.Runtime.InteropServices.DllImport("gdi32.dll")]
        private static extern bool DeleteObject(IntPtr hObject);

        /// <summary>
        /// Returns null for null input. The cast throws InvalidCastException for any Image that is
        /// not a Bitmap.
        /// </summary>
        private BitmapSource GetImage(System.Drawing.Image img)
        {
            if (img == null)
                return null;
            System.Drawing.Bitmap bitmap = (System.Drawing.Bitmap)img;

            // GetHbitmap creates a GDI handle that WPF does not own, so the finally block frees it
            // even if the conversion throws.
            IntPtr hBitmap = bitmap.GetHbitmap();
            try
            {
                return System.Windows.Interop.Imaging.CreateBitmapSourceFromHBitmap(hBitmap, IntPtr.Zero, Int32Rect.Empty, System.Windows.Media.Imaging.BitmapSizeOptions.FromEmptyOptions());
            }
            finally
            {
                DeleteObject(hBitmap);
            }
        }

        #endregion

        #region "Dynamic Fields"

        /// <summary>
        /// Removes the first list entry equal to the item, reports the change through
        /// UpdateRowsData, then redraws at once.
        /// </summary>
        private void DynamicRemoveRow(ServiceView item)
        {
            SelectedStation.LstService.Remove(item);
            UpdateRowsData();
            WaitRowLoadData();
        }

        #endregion

        #region "Button Click"

        /// <summary>
        /// The continuation ignores the station passed back and redraws from SelectedStation.
        /// </summary>
        private void UpdateRowsData()
        {
            TimeControlAction.UpdateData(SelectedStation, c => { WaitRowLoadData(); });
        }
        #endregion

        private void lblMoshtari_MouseDoubleClick(object sender, MouseButtonEventArgs e)
        {
            // Raising Click on the button runs PanelMoshtari_Click, so both gestures share one
            // path.
            btnEditTafsili.RaiseEvent(new RoutedEventArgs(System.Windows.Controls.Primitives.ButtonBase.ClickEvent));
        }

        private void txtTakhfif_TextChanged(object sender, TextChangedEventArgs e)
        {
            TxtBoxReFormat(sender);
            WaitRowLoadData();
        }

        private void txtNaghd_TextChanged(object sender, TextChangedEventArgs e)
        {
            TxtBoxReFormat(sender);
            WaitRowLoadData();

        }

        /// <summary>
        /// Parses and re-formats the text. The caret then moves to the end so typing continues
        /// after the inserted formatting. Left-to-right flow keeps the digits in order.
        /// </summary>
        void TxtBoxReFormat(object sender)
        {
            TextBox txt = (TextBox)sender;
            txt.Text = Types.ToString(Types.ToDecimal(txt.Text), true);

            txt.SelectionStart = txt.Text.Length;
            txt.FlowDirection = FlowDirection.LeftToRight;
        }

        private void txtTakhfif_PreviewTextInput(object sender, TextCompositionEventArgs e)
        {
            TextBox txt = (TextBox)sender;

            string allowChars = "1234567890,";
            Regex regex = new Regex(Resource.Client.Regex);

            // string.Contains tests for a substring, so any input that occurs inside "1234567890,"
            // passes, including multi-character input such as "12".
            if (!allowChars.Contains(e.Text))
            {
                e.Handled = true;
            }

            else if (e.Text == "-" && txt.Text.Contains("-"))
            {
                e.Handled = true;
            }
        }

        /// <summary>
        /// Mirrors the discount handler: store the parsed cash amount, notify EditNaghd, then
        /// redraw.
        /// </summary>
        private void txtNaghd_LostFocus(object sender, RoutedEventArgs e)
        {
            SelectedStation.MablaghNaghd = Types.ToDecimal(txtNaghd.Text);
            if (TimeControlAction.EditNaghd != null)
                TimeControlAction.EditNaghd(SelectedStation, z =>
                {
                    SetData(z);
                });

            WaitRowLoadData();
        }
    }
}
