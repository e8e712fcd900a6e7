#pragma warning disable 618,612
using ALSARIA.Base.Goods_BLL;
using ALSARIA.Common_BLL.Models;
using ALSARIA.Entity;
using ALSARIA.Enums;
using ALSARIA.Resource;
using ALSARIA.Sale_BLL;
using ALSARIA.Sale_BLL.Models;
using ALSARIA.Trade.Carwash_BLL.Models;
using ALSARIA.Static;
using ALSARIA.Trade.Sale.Wpf.Control.uc;
using ALSARIA.Utility;
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Data.SqlClient;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;
using System.Windows.Media;
using System.Windows.Media.Imaging;

namespace ALSARIA.Trade.Sale.Wpf.Control
{
    public partial class ucStartup2 : UserControl
    {
        /// <summary>
        /// The constructor applies this family to the whole control, and label_selected also uses
        /// it to build a System.Drawing font.
        /// </summary>
        string _fontFamily = "B Nazanin";
        /// <summary>
        /// These three lists are null until Init runs; Init replaces any of them that failed to
        /// load with an empty collection.
        /// </summary>
        List<GroupKalaRestooranView> _Groups;
        ObservableCollection<KalaRestooranView> _KalaRestooranViewDet;
        List<KalaProperty> _KalaProperty;

        /// <summary>
        /// The tile builders create these brushes anew on each call, replacing the previous ones.
        /// </summary>
        LinearGradientBrush lgbOrange = null;
        LinearGradientBrush lgbBlue = null;

        /// <summary>
        /// Init stores this print callback and OK hands it to wConfirmFactor; it takes an int and
        /// returns a bool.
        /// </summary>
        Func<int, bool> _fnPrint;

        /// <summary>
        /// Each setting field keeps its default when the user has no such setting. Takhfif is read
        /// as int, TaxBaseIsAfterTakhfif as bool, and the other three InitSetting reads as long.
        /// </summary>
        int _param_TeymeFactorrestooran_Takhfif = 0;
        long _param_TeymeFactorrestooran_SaleType = 0;
        long _param_TeymeFactorrestooran_TaxType = 0;
        long _param_TeymeFactorrestooran_CalKind = 0;
        long _param_TeymeFactorrestooran_MaliatNetoneorBrut = 0;
        bool _param_TeymeFactorrestooran_TaxBaseIsAfterTakhfif = false;

        public ucStartup2()
        {
            InitializeComponent();

            // Sets the scroll bars inside this control to 8 units wide by overriding the system
            // resource keys in its own Resources.
            Resources.Add(SystemParameters.VerticalScrollBarWidthKey, 8d);
            Resources.Add(SystemParameters.HorizontalScrollBarHeightKey, 8d);

            FontFamily = new FontFamily(_fontFamily);
        }


        #region Init

        /// <summary>
        /// Adds one button per group to dgGroupKala, in the order of _Groups.
        /// </summary>
        private void fill_groups_uc()
        {
            dgKala.Children.Clear();
            foreach (GroupKalaRestooranView item in _Groups)
            {
                Button uc = Button_group(item);
                dgGroupKala.Children.Add(uc);
            }

        }

        /// <summary>
        /// A grpId of 0 shows all items; otherwise it is the first selected group's ID. With group
        /// 5 selected, only items whose Pro_ID_Group is 5 get tiles.
        /// </summary>
        private void fill_kala_uc()
        {
            dgKala.Children.Clear();

            int grpId = 0;
            if (_Groups.Any(x => x.Selected))
            {
                // FirstOrDefault cannot return null here, because Any has just found a selected
                // group.
                grpId = _Groups.FirstOrDefault(x => x.Selected).ID;
            }

            foreach (KalaRestooranView item in _KalaRestooranViewDet)
            {
                if (grpId == 0 || item.Pro_ID_Group == grpId)
                {
                    uc.ucKala uc = ucKala(item);
                    uc.Init(item);
                    dgKala.Children.Add(uc);
                }
            }
        }

        /// <summary>
        /// Rebuilds the chosen-items panel from the items with a positive Count, then refreshes the
        /// total on the OK button.
        /// </summary>
        private void fill_kalaAdd_uc()
        {
            dgDetail.Children.Clear();

            foreach (KalaRestooranView item in _KalaRestooranViewDet.Where(a => a.Count > 0))
            {
                ucKalaAdded uc = ucKalaAdded(item);
                dgDetail.Children.Add(uc);
            }


            // The "##,#" format prints 12500 as 12,500 but prints no digits for a total of 0.
            btnOk.Content = "مجوع فاکتور"
                + sumFactor().ToString("##,#") + Environment.NewLine
                + "ثبت";

        }

        /// <summary>
        /// Sums Count times GheymatForoosh1 over the items with a positive Count; 2 at 15000 plus 1
        /// at 8000 gives 38000, and no counted items gives 0.
        /// </summary>
        private decimal sumFactor()
        {
            decimal sum = 0;
            if (_KalaRestooranViewDet.Any(a => a.Count > 0))
            {
                sum = _KalaRestooranViewDet.Where(a => a.Count > 0).Sum(b => b.Count * b.GheymatForoosh1);
            }

            return sum;
        }



        /// <summary>
        /// Builds one row of the chosen-items panel. A count change copies the new Count into the
        /// shared item and rebuilds the panel, so a count that drops to 0 removes the row and
        /// updates the total.
        /// </summary>
        private ucKalaAdded ucKalaAdded(KalaRestooranView item)
        {
            ucKalaAdded uc = new ucKalaAdded();
            uc.Init(item);
            uc.OnCountChanged += (KalaRestooranView m) =>
            {
                item.Count = m.Count;
                this.fill_kalaAdd_uc();
            };

            return uc;
        }


        /// <summary>
        /// Builds an orange-gradient label 150 high: the title, the line price, and a read-only
        /// count box between minus and plus images in three equal columns.
        /// </summary>
        private Label label_selected(KalaRestooranView item)
        {
            lgbOrange = new LinearGradientBrush();
            lgbOrange.GradientStops.Add(new GradientStop(Colors.Orange, 0.0));
            lgbOrange.GradientStops.Add(new GradientStop(Colors.OrangeRed, 1.0));

            int _btnHeight = 150;
            System.Drawing.Font font0 = new System.Drawing.Font(_fontFamily, 9);
            Label uc = new Label()
            {
                Margin = new Thickness(5),
                Padding = new Thickness(5),
                Background = Brushes.White,
                Height = (double)_btnHeight,
            };
            StackPanel stack = new StackPanel();
            {
                stack.Children.Add(new TextBlock()
                {
                    FontWeight = FontWeights.Bold,
                    TextAlignment = TextAlignment.Center,
                    Text = item.Title,
                    Foreground = Brushes.White,
                    Padding = new Thickness(5),
                });
                // The line price is Count times GheymatForoosh1, and "##,###" shows an empty text
                // when that product is 0.
                stack.Children.Add(new TextBlock()
                {
                    FontWeight = FontWeights.Bold,
                    TextAlignment = TextAlignment.Center,
                    Text = (item.GheymatForoosh1 * item.Count).ToString("##,###"),
                    Foreground = Brushes.White,
                    Padding = new Thickness(5),
                });

                Grid grid1 = new Grid()
                {
                    Height = 64,
                    Background = Brushes.Yellow,
                    HorizontalAlignment = HorizontalAlignment.Stretch,
                    VerticalAlignment = VerticalAlignment.Stretch,
                    Margin = new Thickness(5),

                };
                grid1.ColumnDefinitions.Add(new ColumnDefinition { Width = new GridLength(1, GridUnitType.Star) });
                grid1.ColumnDefinitions.Add(new ColumnDefinition { Width = new GridLength(1, GridUnitType.Star) });
                grid1.ColumnDefinitions.Add(new ColumnDefinition { Width = new GridLength(1, GridUnitType.Star) });

                // CreateBitmapSourceFromBitmap returns null when the image cannot be loaded, which
                // leaves the Image with no picture.
                Image imgMin = new Image()
                {
                    Source = CreateBitmapSourceFromBitmap("510-5101197_free-png-minus-icon-png-images-transparent-png_(200x200).png"),
                    Margin = new Thickness(0, 5, 0, 3),
                };
                Grid.SetColumn(imgMin, 0);
                grid1.Children.Add(imgMin);

                TextBox txtCount = new TextBox()
                {
                    TextAlignment = TextAlignment.Center,
                    FontWeight = FontWeights.Bold,
                    Foreground = Brushes.Green,
                    Padding = new Thickness(5),
                    IsReadOnly = true,
                    MinWidth = 70,
                    VerticalContentAlignment = VerticalAlignment.Center,
                    Text = item.Count.ToString(),
                    FontSize = 20,
                };
                Grid.SetColumn(txtCount, 1);
                grid1.Children.Add(txtCount);

                Image imgPlus = new Image()
                {
                    Source = CreateBitmapSourceFromBitmap("263476_(200x200_png)_jpg_(200x200).png"),
                    Margin = new Thickness(0, 5, 0, 3),
                };
                Grid.SetColumn(imgPlus, 2);
                grid1.Children.Add(imgPlus);

                stack.Children.Add(grid1);
            }
            uc.Content = stack;
            uc.HorizontalAlignment = HorizontalAlignment.Left;
            uc.Background = lgbOrange;

            return uc;
        }

        /// <summary>
        /// Tag holds the group ID. A click leaves only groups with this ID selected and redraws the
        /// item tiles, while the chosen-items panel stays as it is.
        /// </summary>
        private Button Button_group(GroupKalaRestooranView item)
        {
            Button uc = new Button()
            {
                Tag = item.ID,
                Content = item.Title,
            };

            uc.Click += (object s, RoutedEventArgs e) =>
            {
                foreach (GroupKalaRestooranView item2 in _Groups)
                {
                    item2.Selected = item2.ID == item.ID;
                }

                this.fill_kala_uc();
            };


            return uc;
        }

        /// <summary>
        /// Builds an item tile. A count change copies Count into the captured item and rebuilds
        /// only the chosen-items panel and total, not the tiles.
        /// </summary>
        private ucKala ucKala(KalaRestooranView a)
        {
            ucKala uc = new ucKala();
            uc.Init(a);
            uc.OnCountChanged += (KalaRestooranView m) =>
            {
                a.Count = m.Count;
                this.fill_kalaAdd_uc();
            };

            return uc;
        }



        /// <summary>
        /// Builds a blue-gradient button 180 wide whose content is a dock with the picture from a
        /// relative URI and the title and price text, both docked to the top.
        /// </summary>
        private Button Button(KalaRestooranView a)
        {
            lgbBlue = new LinearGradientBrush();
            lgbBlue.GradientStops.Add(new GradientStop(Colors.Blue, 0.0));
            lgbBlue.GradientStops.Add(new GradientStop(Colors.Brown, 1.0));

            int _btnWidth = 180;
            Button uc = new Button()
            {
                Margin = new Thickness(5),
                Width = (double)_btnWidth,
                Padding = new Thickness(0),
            };

            DockPanel dock = new DockPanel()
            {
                HorizontalAlignment = HorizontalAlignment.Stretch,
                VerticalAlignment = VerticalAlignment.Stretch,
                Width = (double)_btnWidth,
            };
            Image img = new Image()
            {
                Source = new BitmapImage(new Uri("650x650-3.jpg", UriKind.Relative)),
                Margin = new Thickness(5),
            };
            dock.Children.Add(img);
            DockPanel.SetDock(img, Dock.Top);

            TextBlock lbl = new TextBlock()
            {
                TextAlignment = TextAlignment.Center,
                Text = a.Title
                          + Environment.NewLine + a.GheymatForoosh1.ToString("##,###") + " تومان"
            };

            lbl.FontWeight = FontWeights.Bold;
            lbl.Padding = new Thickness(5);
            lbl.FontSize = 20;

            // The black background at 0.1 opacity gives the white title text a faint dark band.
            lbl.Background = new SolidColorBrush(Colors.Black) { Opacity = 0.1 };
            lbl.Foreground = Brushes.White;
            dock.Children.Add(lbl);
            DockPanel.SetDock(lbl, Dock.Top);

            Grid grid1 = new Grid()
            {
                Height = 64,
                HorizontalAlignment = HorizontalAlignment.Stretch,
                VerticalAlignment = VerticalAlignment.Stretch,
                Width = (double)_btnWidth,
                Margin = new Thickness(5),
            };
            grid1.ColumnDefinitions.Add(new ColumnDefinition { Width = new GridLength(1, GridUnitType.Star) });
            grid1.ColumnDefinitions.Add(new ColumnDefinition { Width = new GridLength(1, GridUnitType.Star) });
            grid1.ColumnDefinitions.Add(new ColumnDefinition { Width = new GridLength(1, GridUnitType.Star) });

            Image imgMin = new Image()
            {
                Source = CreateBitmapSourceFromBitmap("510-5101197_free-png-minus-icon-png-images-transparent-png_(200x200).png"),
                Margin = new Thickness(0, 5, 0, 3),
            };
            Grid.SetColumn(imgMin, 0);
            grid1.Children.Add(imgMin);

            TextBox txtCount = new TextBox()
            {
                TextAlignment = TextAlignment.Center,
                FontWeight = FontWeights.Bold,
                Foreground = Brushes.Green,
                Padding = new Thickness(5),
                VerticalContentAlignment = VerticalAlignment.Center,
                Text = a.Count.ToString(),
                FontSize = 20,
            };
            Grid.SetColumn(txtCount, 1);
            grid1.Children.Add(txtCount);

            Image imgPlus = new Image()
            {
                Source = CreateBitmapSourceFromBitmap("263476_(200x200_png)_jpg_(200x200).png"),
                Margin = new Thickness(0, 5, 0, 3),
            };
            Grid.SetColumn(imgPlus, 2);
            grid1.Children.Add(imgPlus);

            uc.Content = dock;

            return uc;
        }

        /// <summary>
        /// Imported from GDI so the bitmap handle that GetHbitmap creates can be freed; the garbage
        /// collector does not release it.
        /// </summary>
        [System.Runtime.InteropServices.DllImport("gdi32.dll")]
        private static extern bool DeleteObject(IntPtr hObject);

        /// <summary>
        /// Loads a named PNG through Images.Png and converts it to a WPF BitmapSource. Returns null
        /// for an empty name or on any exception.
        /// </summary>
        public BitmapSource CreateBitmapSourceFromBitmap(string img)
        {
            if (string.IsNullOrEmpty(img))
            {
                return null;
            }

            try
            {
                // If Images.Png returns null or a non-Bitmap image, the cast or the GetHbitmap
                // call throws, and the catch turns that into null.
                using (System.Drawing.Bitmap bitmap = (System.Drawing.Bitmap)Images.Png(img))
                {
                    IntPtr hBitmap = bitmap.GetHbitmap();
                    try
                    {
                        // The source this call returns no longer needs the handle, so the finally
                        // block can delete the handle right away on every path, including when the
                        // conversion throws.
                        return System.Windows.Interop.Imaging.CreateBitmapSourceFromHBitmap(
                            hBitmap,
                            IntPtr.Zero,
                            Int32Rect.Empty,
                            BitmapSizeOptions.FromEmptyOptions());
                    }
                    finally
                    {
                        DeleteObject(hBitmap);
                    }
                }
            }
            catch (Exception)
            {
                return null;
            }
        }
        #endregion


        #region Events

        private void PreviewKeyDowndown(object sender, KeyEventArgs e)
        {
        }



        #endregion

        #region form
        /// <summary>
        /// Loads the data, fills the three panels, reads the settings and stores the print
        /// callback. A repeat call replaces all of this state.
        /// </summary>
        public void Init(Func<int, bool> fnPrint)
        {
            FactorForooshRestooranBll bll = new FactorForooshRestooranBll(UserStatic.CurrentUser);
            try
            {
                // All three reads share one connection, which is disposed at the end of the block.
                // Any exception is swallowed, leaving whatever the fields held before.
                using (SqlConnection dbContext = Global.GetSqlConnection())
                {
                    _Groups = bll.GetGroupKalaList(dbContext);
                    _KalaRestooranViewDet = new ObservableCollection<KalaRestooranView>(bll.GetKalaList(dbContext));
                    // Only image-type properties are fetched, and only for the IDs of the items
                    // just loaded.
                    _KalaProperty = new KalaPropertyBll(UserStatic.CurrentUser)
                        .GetByKal_ID(_KalaRestooranViewDet.Select(a => a.ID).ToList(), new List<KalaPropertyType>() { KalaPropertyType.Image }, dbContext);
                }
            }
            catch (Exception)
            {
            }
            // A failed load can leave any of the three fields null, so each null is swapped for an
            // empty collection that the fill methods can enumerate.
            if (_KalaRestooranViewDet == null)
            {
                _KalaRestooranViewDet = new ObservableCollection<KalaRestooranView>();
            }
            if (_Groups == null)
            {
                _Groups = new List<GroupKalaRestooranView>();
            }
            if (_KalaProperty == null)
            {
                _KalaProperty = new List<KalaProperty>();
            }

            // Each item takes the Value of the first image property with its ID, and a null Value
            // becomes an empty string; an item with no such property keeps its ImgPath.
            foreach (KalaRestooranView item in _KalaRestooranViewDet)
            {
                KalaProperty p = _KalaProperty.FirstOrDefault(a => a.Kal_ID == item.ID);
                if (p != null)
                {
                    item.ImgPath = p.Value ?? "";
                }
            }

            // When there are groups but none is selected, the first group is selected, so its
            // tiles show instead of every item; with no groups, all items show.
            if (_Groups.Count > 0)
            {
                if (!_Groups.Any(a => a.Selected))
                {
                    _Groups[0].Selected = true;
                }
            }

            // The order matters: fill_kala_uc reads the selection just set, and the total comes
            // from the counts the items already hold.
            fill_groups_uc();
            fill_kala_uc();
            fill_kalaAdd_uc();

            InitSetting();

            _fnPrint = fnPrint;
        }


        /// <summary>
        /// Builds the list of settings to request, each with a group name and form name, reads the
        /// user's values on one connection, and copies five of them into fields.
        /// </summary>
        private void InitSetting()
        {
            List<SettingParam3Prop> settingList = new List<SettingParam3Prop>();
            settingList.Add(new SettingParam3Prop() { Name = SettingParam.Teymefactorrestooran_Takhfif, GroupName = SettingParam.Teymefactorrestooran_Takhfif });
            settingList.Add(new SettingParam3Prop() { Name = SettingParam.Teymefactorrestooran_SaleType, GroupName = string.Empty });
            settingList.Add(new SettingParam3Prop() { Name = SettingParam.Teymefactorrestooran_TaxType, GroupName = SettingParam.Kala_Takhfif });
            settingList.Add(new SettingParam3Prop() { Name = SettingParam.Teymefactorrestooran_CalKind, GroupName = "" });
            settingList.Add(new SettingParam3Prop() { Name = SettingParam.Teymefactorrestooran_MaliatNetoneorBrut, GroupName = SettingParam.Kala_Takhfif });
            settingList.Add(new SettingParam3Prop() { Name = SettingParam.Teymefactorrestooran_MaliatArzeshAfzoode, GroupName = SettingParam.Kala_Takhfif });
            settingList.Add(new SettingParam3Prop() { Name = SettingParam.Teymefactorrestooran_AvarezArzeshAfzoode, GroupName = SettingParam.Kala_Takhfif });
            settingList.Add(new SettingParam3Prop() { Name = SettingParam.Teymefactorrestooran_TaxIsActive, GroupName = SettingParam.Kala_Takhfif });
            // The first eight requests have no FormName yet, so all get the edit form. The
            // TaxBaseIsAfterTakhfif request is added after the loop with its own form, so the loop
            // does not overwrite it.
            foreach (SettingParam3Prop item in settingList)
            {
                if (string.IsNullOrEmpty(item.FormName))
                {
                    item.FormName = FormName.Form_SaleFacotrForosh_Edit;
                }
            }
            settingList.Add(new SettingParam3Prop() { Name = SettingParam.Teymefactorrestooran_TaxBaseIsAfterTakhfif, GroupName = SettingParam.Kala_Takhfif, FormName = FormName.Form_SaleFactorForosh_KalasList });

            SettingStatic settingStatic = new SettingStatic();
            List<Setting> settingListUser = null;
            using (SqlConnection con = Global.GetSqlConnection())
            {
                settingListUser = settingStatic.GetUserSetting(settingList, con);
            }

            // A null result is treated as no settings found, so every field keeps its default.
            if (settingListUser == null)
            {
                settingListUser = new List<Setting>();
            }

            // Names are compared after lowering both sides, so the stored case does not matter;
            // when several settings share a name, the first one's value is used.
            Setting setting = settingListUser.FirstOrDefault(a => a.Name.ToLower() == SettingParam.Teymefactorrestooran_SaleType.ToLower());
            if (setting != null)
            {
                _param_TeymeFactorrestooran_SaleType = Types.ToLong(setting.Value);
            }
            setting = settingListUser.FirstOrDefault(a => a.Name.ToLower() == SettingParam.Teymefactorrestooran_TaxType.ToLower());
            if (setting != null)
            {
                _param_TeymeFactorrestooran_TaxType = Types.ToLong(setting.Value);
            }
            setting = settingListUser.FirstOrDefault(a => a.Name.ToLower() == SettingParam.Teymefactorrestooran_CalKind.ToLower());
            if (setting != null)
            {
                _param_TeymeFactorrestooran_CalKind = Types.ToLong(setting.Value);
            }
            setting = settingListUser.FirstOrDefault(a => a.Name.ToLower() == SettingParam.Teymefactorrestooran_Takhfif.ToLower());
            if (setting != null)
            {
                _param_TeymeFactorrestooran_Takhfif = Types.ToInt(setting.Value);
            }

            setting = settingListUser.FirstOrDefault(a => a.Name.ToLower() == SettingParam.Teymefactorrestooran_TaxBaseIsAfterTakhfif.ToLower());
            if (setting != null)
            {
                _param_TeymeFactorrestooran_TaxBaseIsAfterTakhfif = Types.ToBool(setting.Value);
            }
        }



        #endregion

        /// <summary>
        /// Collapsed removes Overlay from the layout entirely, so it takes no space.
        /// </summary>
        public void HideOverlay()
        {
            Overlay.Visibility = System.Windows.Visibility.Collapsed;
        }


        private void ucForm_Loaded(object sender, RoutedEventArgs e)
        {
        }

        /// <summary>
        /// A total of zero or less shows a message and stops. Otherwise the counted items go to the
        /// confirmation window as a list snapshot; the items themselves are the same shared
        /// objects.
        /// </summary>
        private void btnOk_Click(object sender, RoutedEventArgs e)
        {
            decimal sum = sumFactor();
            if (sum <= 0)
            {
                MessageBox.Show("هیچ کالایی برای فاکتور انتخاب نشده");
                return;
            }

            wConfirmFactor w = new wConfirmFactor(_KalaRestooranViewDet
                .Where(a => a.Count > 0)
                .ToList(), sum, _param_TeymeFactorrestooran_Takhfif, _param_TeymeFactorrestooran_TaxType
                , _param_TeymeFactorrestooran_SaleType
                , _param_TeymeFactorrestooran_CalKind
                , _param_TeymeFactorrestooran_TaxBaseIsAfterTakhfif
                , _fnPrint);
            var res = w.ShowDialog();
            // ShowDialog returns a nullable bool. Only true resets the counts; false or null keeps
            // them so the order can still be edited.
            if (res == true)
            {
                //reset
                foreach (var item in _KalaRestooranViewDet.Where(a => a.Count > 0))
                {
                    // Counts are reset on the shared items, and then only the chosen-items panel
                    // and the OK total are rebuilt.
                    item.Count = 0;
                }
                fill_kalaAdd_uc();
            }


        }
    }
}
#pragma warning restore 618,612
