/*
 * A WPF user control that shows one station's timing session (customer, tariff, time type, start,
 * end, duration and prices) from a StationView, and hands each user command to a delegate in the
 * TimeControlActionView given to Init. Each button or combo-box handler calls its delegate with
 * the current data and a callback, either UpdateData or one of the Action methods, that takes a
 * StationView and redraws the control. UpdateData is the central refresh. It assigns the _data
 * property, which fills the fields, then switches between the start button and the main grid and
 * sets which stop, save, reset and end-time buttons are shown. A DispatcherTimer reapplies the
 * current data every five seconds and tints the main grid red or yellow as the end time nears.
 * Init must run before any click or selection change, because the handlers read action without a
 * null check.
 */
namespace ALSARIA.Trade.ClubControl
{
	using ALSARIA.Entity;
	using ALSARIA.Resource;
	using ALSARIA.Trade.Club_BLL.Models;
	using ALSARIA.Utility;
	using System;
	using System.Collections.Generic;
	using System.Windows;
	using System.Windows.Controls;
	using System.Windows.Media;
	using System.Windows.Media.Imaging;
	using System.Windows.Threading;

	/// <summary>
	/// Interaction logic for ucTimeStartter.xaml
	/// </summary>
	public partial class ucTimeStartter : UserControl
	{
		/// <summary>
		/// One gradient background shared by the start, stop, save and reset buttons.
		/// </summary>
		private LinearGradientBrush brush;
		private DispatcherTimer timer = null;
		Brush BackRed = Brushes.Red;
		Brush BackYellow = Brushes.LightGoldenrodYellow;
		/// <summary>
		/// A null background, so the grid shows no colour of its own when no warning applies.
		/// </summary>
		Brush BackNormal = null;
		/// <summary>
		/// The setter writes the backing field first and then copies every shown value into the
		/// controls. Null clears them all.
		/// </summary>
		private StationView _data
		{
			set
			{
				data = value;
				if (value == null)
				{
					txtStationTitle.Text = string.Empty;
					txtMoshtari.Text = string.Empty;
					drpTarrif.SelectedValue = null;
					drpTimeType.SelectedValue = null;
					txtStart.Text = string.Empty;
					txtEnd.Text = string.Empty;
					txtTime.Text = string.Empty;
					txtPrice.Text = string.Empty;
					txtPriceGoods.Text = string.Empty;
					txtPriceSum.Text = string.Empty;
					txtNaghd.Text = string.Empty;
				}
				else
				{
					txtStationTitle.Text = value.Station_Title;
					// The separator is added only when Tavasot is non-empty: "A" with "B" gives "A
					// - B", and "A" with an empty Tavasot gives "A".
					txtMoshtari.Text = value.Taf_Title_Moshtari + (string.IsNullOrEmpty(value.Tavasot) ? "" : " - " + value.Tavasot);
					// An id of zero or less leaves the combo box on its previous selection and
					// does not clear it. Showing the data calls no edit action.
					var load = loadnolight;
					loadnolight = false;
					if (value.Dom_ID_Tarrif > 0)
					{
						drpTarrif.SelectedValue = value.Dom_ID_Tarrif;
					}
					if (value.Dom_ID_TimeType > 0)
					{
						drpTimeType.SelectedValue = value.Dom_ID_TimeType;
					}
					// Restoring the saved value, rather than setting true, keeps the handlers off
					// if Init has not run yet.
					loadnolight = load;
					txtStart.Text = value.StartDateTime;
					txtEnd.Text = value.EndDateTime;
					txtTime.Text = value.TimeDuration;
					txtPrice.Text = ALSARIA.Utility.Types.ToString(value.PriceService, true);
					txtPriceGoods.Text = ALSARIA.Utility.Types.ToString(value.PriceGoods, true);
					txtPriceSum.Text = ALSARIA.Utility.Types.ToString(value.PriceSum, true);
					txtNaghd.Text = ALSARIA.Utility.Types.ToString(value.PriceSandoogh, true);

				}
			}
			get { return data; }
		}

		private StationView data;
		public ucTimeStartter()
		{
			brush = null;
			timer = null;

			InitializeComponent();
			this.FontFamily = new FontFamily("B Koodak");
			brush = new LinearGradientBrush();
			brush.GradientStops.Add(new GradientStop(Colors.Aqua, 0.0));
			brush.GradientStops.Add(new GradientStop(Colors.Yellow, 1.0));
			StackPanel image;

			image = new StackPanel();

			// Edit buttons get a 16-pixel pencil icon with no background or border. Command
			// buttons get a 24-pixel icon on the shared gradient.
			image.Children.Add(new Image
			{
				Width = 16,
				Height = 16,
				Source = ConvertImageSource(Images.Png(ImageType.Pencel_16)),
			});


			btnEditMoshtari.Content = image;
			btnEditMoshtari.Background = null;
			btnEditMoshtari.BorderBrush = null;
			btnEditMoshtari.Click += btnEditMoshtari_Click;

			image = new StackPanel();

			image.Children.Add(new Image
			{
				Width = 16,
				Height = 16,
				Source = ConvertImageSource(Images.Png(ImageType.Pencel_16))
			});


			btnEditStartTime.Content = image;
			btnEditStartTime.Background = null;
			btnEditStartTime.BorderBrush = null;
			btnEditStartTime.Click += btnEditStartTime_Click;

			image = new StackPanel();

			image.Children.Add(new Image
			{
				Width = 16,
				Height = 16,
				Source = ConvertImageSource(Images.Png(ImageType.Pencel_16))
			});


			btnEditEndTime.Content = image;
			btnEditEndTime.Background = null;
			btnEditEndTime.BorderBrush = null;
			btnEditEndTime.Click += btnEditEndTime_Click;

			image = new StackPanel();

			image.Children.Add(new Image
			{
				Width = 24,
				Height = 24,
				Source = ConvertImageSource(Images.Png(ImageType.Watch_24)),
				Margin = new Thickness(0, 5, 0, 3),
			});


			btnStart.Content = image;
			btnStart.Background = brush;
			btnStart.Click += btnStart_Click;

			image = new StackPanel();

			image.Children.Add(new Image
			{
				Width = 24,
				Height = 24,
				Source = ConvertImageSource(Images.Png(ImageType.Stop_Watch_24)),
				Margin = new Thickness(0, 5, 0, 3),
			});


			btnStop.Content = image;
			btnStop.Background = brush;
			btnStop.Click += btnStop_Click;

			image = new StackPanel();

			image.Children.Add(new Image
			{
				Width = 16,
				Height = 16,
				Source = ConvertImageSource(Images.Png(ImageType.Pencel_16)),
				Margin = new Thickness(0, 5, 0, 3),

			});


			btnKala.Content = image;
			btnKala.Background = null;
			btnKala.BorderBrush = null;
			btnKala.Click += btnKala_Click;

			image = new StackPanel();

			image.Children.Add(new Image
			{
				Width = 16,
				Height = 16,
				Source = ConvertImageSource(Images.Png(ImageType.Pencel_16)),
				Margin = new Thickness(0, 5, 0, 3),

			});


			btnSandoogh.Content = image;
			btnSandoogh.Background = null;
			btnSandoogh.BorderBrush = null;
			btnSandoogh.Click += btnSandoogh_Click;

			image = new StackPanel();

			image.Children.Add(new Image
			{
				Width = 24,
				Height = 24,
				Source = ConvertImageSource(Images.Png(ImageType.Save1_24)),
				Margin = new Thickness(0, 5, 0, 3),

			});


			btnSave.Content = image;
			btnSave.Background = brush;
			btnSave.Click += btnSave_Click;

			image = new StackPanel();

			image.Children.Add(new Image
			{
				Width = 24,
				Height = 24,
				Source = ConvertImageSource(Images.Png(ImageType.Save_As_24)),
				Margin = new Thickness(0, 5, 0, 3)
			});


			btnReset.Content = image;
			btnReset.Background = brush;
			btnReset.Click += btnReset_Click;

			// Reads btnStart's visibility as the XAML leaves it here, so edit controls start
			// enabled only if the start button is already collapsed.
			UISetEditable();

			//شمارشگر زماندار
			timer = new DispatcherTimer();
			// The timer runs from construction, before any data exists. A tick with null data
			// calls UpdateData(null), which only clears the fields.
			timer.Tick += new EventHandler(timer_Tick);
			timer.Interval = new TimeSpan(0, 0, 5);
			timer.Start();
		}

		private void timer_Tick(object sender, EventArgs e)
		{
			updatecolor();
		}
		void updatecolor()
		{
			// Reapplies the current object on every tick, so the fields and button states follow
			// changes made to it elsewhere before the colour test.
			UpdateData(data);
			if (data == null)
				return;
			// Only time type 1194 on an unfinished session gets a warning colour, and every other
			// case resets to normal. If End is not a valid date, the colour stays as it was.
			if (data.Dom_ID_TimeType == 1194 && (!data.IsDone))
			{
				if (PersianNowDate.IsValidDate(data.End))
				{
					var now = DateTime.Now;
					// Dropping the seconds compares at minute precision. Example: 14:30:45 becomes
					// 14:30. An End of 14:30 is red, an End of 14:35 is yellow (before 14:40), and
					// 14:40 or later is normal.
					now = new DateTime(now.Year, now.Month, now.Day, now.Hour, now.Minute, 0);
					if (data.End <= now)
					{
						grdMain.Background = BackRed;
					}
					else if (data.End < now.AddMinutes(10))
					{
						grdMain.Background = BackYellow;
					}
					else
					{
						grdMain.Background = BackNormal;
					}
				}

			}
			else
			{
				grdMain.Background = BackNormal;
			}
		}

		/// <summary>
		/// true collapses the start button to zero height and shows the main grid. false does the
		/// reverse, and NaN restores automatic height.
		/// </summary>
		void hidecommand(bool hide)
		{
			if (hide)
			{
				btnStart.Height = 0;
				grdMain.Visibility = Visibility.Visible;
				btnStart.Visibility = Visibility.Collapsed;
			}
			else
			{
				btnStart.Height = double.NaN;
				grdMain.Visibility = Visibility.Collapsed;
				btnStart.Visibility = Visibility.Visible;
			}
		}
		/// <summary>
		/// Requires data to be non-null. A finished session shows save and reset and hides stop,
		/// while a running one shows only stop. The end-time edit button appears only for time type
		/// 1194.
		/// </summary>
		void SetStatus()
		{
			if (data.IsDone)
			{
				btnStop.IsEnabled = false;
				btnStop.Visibility = Visibility.Collapsed;

				btnReset.IsEnabled = true;
				btnReset.Visibility = Visibility.Visible;

				btnSave.IsEnabled = true;
				btnSave.Visibility = Visibility.Visible;

			}
			else
			{
				btnStop.IsEnabled = true;
				btnStop.Visibility = Visibility.Visible;

				btnReset.IsEnabled = false;
				btnReset.Visibility = Visibility.Collapsed;

				btnSave.IsEnabled = false;
				btnSave.Visibility = Visibility.Collapsed;
			}

			if (data.Dom_ID_TimeType == 1194)
			{
				btnEditEndTime.IsEnabled = true;
				btnEditEndTime.Visibility = Visibility.Visible;
			}
			else
			{
				btnEditEndTime.IsEnabled = false;
				btnEditEndTime.Visibility = Visibility.Collapsed;
			}

		}
		/// <summary>
		/// Edit controls are enabled only while the start button is collapsed, so this must run
		/// after hidecommand to pick up the new layout.
		/// </summary>
		void UISetEditable()
		{
			var isEnbale = btnStart.Visibility == Visibility.Collapsed;
			//command
			btnEditEndTime.IsEnabled =
			btnEditStartTime.IsEnabled = isEnbale;

			//sathe 1
			btnEditMoshtari.IsEnabled = isEnbale;
			//sathe 2
			drpTarrif.IsEnabled = isEnbale;
			//sathe 3
			drpTimeType.IsEnabled = isEnbale;
		}


		/// <summary>
		/// Edit handlers pass UpdateData as the callback, so the object they get back redraws the
		/// whole control, including layout and button states.
		/// </summary>
		private void btnEditMoshtari_Click(object sender, RoutedEventArgs e)
		{
			if (action.EditMohstari != null)
			{
				action.EditMohstari(this.data, UpdateData);
			}
		}

		private void btnEditStartTime_Click(object sender, RoutedEventArgs e)
		{
			if (action.EditStartTime != null)
			{
				action.EditStartTime(this.data, UpdateData);
			}
		}

		private void btnEditEndTime_Click(object sender, RoutedEventArgs e)
		{
			if (action.EditEndTime != null)
			{
				action.EditEndTime(this.data, UpdateData);
			}
		}

		private void btnKala_Click(object sender, RoutedEventArgs e)
		{
			if (action.AddKala != null)
			{
				action.AddKala(this.data, UpdateData);
			}
		}

		/// <summary>
		/// The layout switches to the session view at once, without waiting for the Start delegate.
		/// ActionStart, when called back, redraws with the returned data.
		/// </summary>
		private void btnStart_Click(object sender, RoutedEventArgs e)
		{
			if (action.Start != null)
			{
				action.Start(this.data, ActionStart);
			}
			hidecommand(true);
			UISetEditable();
			setstop(false);

		}

		private void btnStop_Click(object sender, RoutedEventArgs e)
		{
			if (action.Stop != null)
			{
				action.Stop(this.data, ActionStop);
			}
		}
		private void setstop(bool sw)
		{

		}

		private void btnReset_Click(object sender, RoutedEventArgs e)
		{
			if (action.Reset != null)
			{
				action.Reset(this.data, ActionReset);
			}
		}
		/// <summary>
		/// Clears the display and returns to the start-button layout, then assigns o only through
		/// the property setter. The fields are filled, but layout and button states are not
		/// recomputed. If the timer is running, the next tick's UpdateData switches the layout back
		/// when o has a valid Start.
		/// </summary>
		private void ActionReset(StationView o)
		{
			UpdateData(null);
			hidecommand(false);
			UISetEditable();
			setstop(false);
			this._data = o;
		}


		private void btnSave_Click(object sender, RoutedEventArgs e)
		{
			if (action.Save != null)
			{
				action.Save(this.data, ActionSave);
			}
		}

		private void btnSandoogh_Click(object sender, RoutedEventArgs e)
		{
			if (action.EditPrice != null)
			{
				action.EditPrice(this.data, UpdateData);
			}
		}


		[System.Runtime.InteropServices.DllImport("gdi32.dll")]
		private static extern bool DeleteObject(IntPtr hObject);

		/// <summary>
		/// Convert an IImage to a WPF BitmapSource. The result can be used in the Source property of an Image control
		/// </summary>
		/// <param name="image">The Image to convert</param>
		/// <returns>The equivalent BitmapSource</returns>
		private BitmapSource ConvertImageSource(System.Drawing.Image image)
		{
			if (image == null)
				return null;
			var bitmap = (System.Drawing.Bitmap)image;

			BitmapSource retval;
			IntPtr hBitmap = bitmap.GetHbitmap();
			try
			{
				retval = System.Windows.Interop.Imaging.CreateBitmapSourceFromHBitmap(hBitmap, IntPtr.Zero, Int32Rect.Empty, System.Windows.Media.Imaging.BitmapSizeOptions.FromEmptyOptions());
			}
			finally
			{
				DeleteObject(hBitmap);
			}

			return retval;
		}

		#region Action

		private List<Domain> tarrifType;
		private List<Domain> lstTimeType;
		private TimeControlActionView action;
		/// <summary>
		/// Clears any warning colour at once instead of waiting for a tick, and restarts the timer
		/// if ActionStop had stopped it.
		/// </summary>
		private void ActionStart(StationView o)
		{
			this.UpdateData(o);
			this.grdMain.Background = BackNormal; 
			if (!timer.IsEnabled)
			{
				timer.Start();
			}
		}
		/// <summary>
		/// Stopping the timer ends the periodic refresh and colouring for the finished session.
		/// </summary>
		private void ActionStop(StationView o)
		{
			this.UpdateData(o);
			this.setstop(true);
			this.SetStatus();
			if (timer.IsEnabled)
			{
				timer.Stop();
			}
		}
		/// <summary>
		/// Same steps as ActionReset, so the same remark about the next timer tick applies.
		/// </summary>
		private void ActionSave(StationView o)
		{
			this.UpdateData(null);
			this.hidecommand(false);
			this.UISetEditable();
			this.setstop(false);
			this._data = o;
		}
		private void ActionTimeTypeChanged(StationView o)
		{
			this.SetStatus();
		}
		#endregion



		#region Method

		/// <summary>
		/// Binds both combo boxes by Id_Domain, showing Dom_description, and wires their change
		/// handlers. loadnolight becomes true only here, so selection changes made before Init call
		/// no edit action.
		/// </summary>
		public void Init(TimeControlActionView action, List<ALSARIA.Entity.Domain> lstTar, List<ALSARIA.Entity.Domain> lstTime)
		{
			this.action = action;
			this.tarrifType = lstTar;
			this.lstTimeType = lstTime;
			drpTarrif.ItemsSource = lstTar;
			drpTarrif.DisplayMemberPath = "Dom_description";
			drpTarrif.SelectedValuePath = "Id_Domain";
			drpTarrif.SelectionChanged += drptarif_SelectionChanged;


			drpTimeType.ItemsSource = lstTime;
			drpTimeType.DisplayMemberPath = "Dom_description";
			drpTimeType.SelectedValuePath = "Id_Domain";
			drpTimeType.SelectionChanged += drpTimeType_SelectionChanged;


			loadnolight = true;
		}
		/// <summary>
		/// Gate for both selection handlers. The _data setter also clears it briefly while it sets
		/// selections from data.
		/// </summary>
		bool loadnolight = false;
		void drpTimeType_SelectionChanged(object sender, SelectionChangedEventArgs e)
		{
			if (action.EditTimeType != null && loadnolight)
			{
				// A selected value of zero or less calls no delegate.
				if (Types.ToInt(drpTimeType.SelectedValue) > 0)
				{
					action.EditTimeType(this.data, Types.ToInt(drpTimeType.SelectedValue), ActionTimeTypeChanged);
					if (Types.ToInt(drpTimeType.SelectedValue) == 1193) //مصرف
					{

					}
					else
					{
						// For any time type other than 1193, a synthetic click follows, which runs
						// btnEditEndTime_Click and so the EditEndTime delegate with UpdateData.
						btnEditEndTime.RaiseEvent(new RoutedEventArgs(Button.ClickEvent));
					}
				}
			}
		}

		void drptarif_SelectionChanged(object sender, SelectionChangedEventArgs e)
		{
			if (action.EditTarrif != null && loadnolight)
			{
				if (Types.ToInt(drpTarrif.SelectedValue) > 0)
				{
					// EditTarrif gets UpdateData as its callback. EditTimeType gets
					// ActionTimeTypeChanged, which only recomputes button states.
					action.EditTarrif(this.data, Types.ToInt(drpTarrif.SelectedValue), UpdateData);
				}
			}
		}

		/// <summary>
		/// Public entry for showing a station. Null clears the fields and leaves the layout as it
		/// is. A valid Start switches to the session layout, and nothing here switches back; only
		/// ActionSave and ActionReset do that.
		/// </summary>
		public void UpdateData(StationView data)
		{
			this._data = data;
			if (data == null)
				return;
			if (PersianNowDate.IsValidDate(data.Start))
			{
				hidecommand(true);
				UISetEditable();
			}
			if (PersianNowDate.IsValidDate(data.End))
			{
				setstop(true);
			}
			SetStatus();

		}
		#endregion
	}
}
