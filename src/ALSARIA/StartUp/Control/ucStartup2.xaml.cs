/*
 * Builds a start page that shows shortcut buttons and a search overlay over a menu list, and hands
 * every action back to the host through callbacks. The host calls Init with the menu list, the
 * shortcut list and the callbacks. Init stores them, and InitShortcuts fills MyPanel with one
 * button per shortcut. Each text change reaches txtSearch_TextChanged, which filters menus by
 * title and fills searchPanel with result buttons; clicking one hides the overlay and opens the
 * menu. Opening, adding and deleting shortcuts, support, update and the language toggle all call
 * stored callbacks, so Init must run before any button is used.
 */
using ALSARIA.Common_BLL;
using ALSARIA.Resource;
using ALSARIA.Resource;
using ALSARIA.Static;
using ALSARIA.Utility;
using ALSARIA.Utility;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Documents;
using System.Windows.Input;
using System.Windows.Media;
using System.Windows.Media.Imaging;
using ALSARIA.Resource;
using System.Windows.Interop;
using ALSARIA.EntityView;
using ALSARIA.Entity;
using ALSARIA.Enums;
using static ALSARIA.Resource.Images;
namespace ALSARIA.Startup.Control
{
    /// <summary>
    /// Interaction logic for ucStartup2.xaml
    /// </summary>
    public partial class ucStartup2 : UserControl
    {
        string FontName1 = "Vazir";
        /// <summary>
        /// Full menu list supplied by Init and used by drag-drop lookup, search filtering and
        /// getAllChildMenus; it stays null until Init, which txtSearch_TextChanged checks before
        /// filtering.
        /// </summary>
        List<MenuView> lstMenu;
        /// <summary>
        /// Shortcuts rendered by InitShortcuts; RefreshShortcuts replaces the list, but AddShortcut
        /// does not add to it.
        /// </summary>
        List<ShortcutView> lstShortcut;
        /// <summary>
        /// Brushes are created in InitShortcuts before any button is built. Shortcut buttons use
        /// buttonbckGround. Search buttons use buttonbckGroundHover as their resting colour and
        /// shortcutbckGroundHover while they hold keyboard focus.
        /// </summary>
        LinearGradientBrush buttonbckGround;
        LinearGradientBrush buttonbckGroundHover;
        LinearGradientBrush shortcutbckGroundHover;
        /// <summary>
        /// Host callbacks stored by Init; none is null-checked before it is invoked.
        /// </summary>
        Action<int> openForm;
        Action<int> deleteShortcutFunc;
        Action<int, string, System.Drawing.Image, string> addShortcutFunc;
        Action updateButtonFunc;
        Action supportButtonFunc;
        Action<bool> speechFunc;

        /// <summary>
        /// Overwritten for every button built; each button keeps its own menu through
        /// btn.ContextMenu, so the field only points at the newest one.
        /// </summary>
        ContextMenu ShortcutContextMenu = null;
        /// <summary>
        /// Starts false and is flipped on each cmdSpeech_Click, so the first click passes true to
        /// speechFunc.
        /// </summary>
        bool IsEnglish = false;
        public ucStartup2()
        {
            InitializeComponent();
            // Overriding these system resource keys in this control's resources makes every scroll
            // bar inside it 8 units thick.
            this.Resources.Add(SystemParameters.VerticalScrollBarWidthKey, 8.0);
            this.Resources.Add(SystemParameters.HorizontalScrollBarHeightKey, 8.0);
        }

        private void MyPanel_DragEnter(object sender, DragEventArgs e)
        {
            // Accepts a copy for any dragged data; MyPanel_Drop decides what to do with it.
            e.Effects = DragDropEffects.Copy;
        }

        private void MyPanel_Drop(object sender, DragEventArgs e)
        {
            // Only an int payload is handled, and it is read as a menu ID; zero or negative IDs
            // are ignored.
            if (e.Data.GetDataPresent(typeof(int)))
            {
                var k = (int)e.Data.GetData(typeof(int));
                if (k > 0)
                {
                    var dt = lstMenu.FirstOrDefault(a => a.ID == k);
                    // The dropped menu's ID, title, PNG image and icon name are handed to the
                    // host, which decides how the shortcut is stored and shown.
                    addShortcutFunc(dt.ID, dt.Place_Title, Resource.Images.Png(dt.IconName), dt.IconName);
                }
            }
        }
        /// <summary>
        /// Rebuilds the brushes and then the whole shortcut panel from lstShortcut, in list order.
        /// </summary>
        private void InitShortcuts()
        {
            buttonbckGround = new LinearGradientBrush();
            buttonbckGround.GradientStops.Add(new GradientStop(Colors.Orange, 0.0));
            buttonbckGround.GradientStops.Add(new GradientStop(Colors.OrangeRed, 1));

            buttonbckGroundHover = new LinearGradientBrush();
            buttonbckGroundHover.GradientStops.Add(new GradientStop(Colors.Gold, 0.0));
            buttonbckGroundHover.GradientStops.Add(new GradientStop(Colors.Purple, 1));

            shortcutbckGroundHover = new LinearGradientBrush();
            shortcutbckGroundHover.GradientStops.Add(new GradientStop(Colors.Blue, 0.0));
            shortcutbckGroundHover.GradientStops.Add(new GradientStop(Colors.Brown, 1));

            ScrollViewer sc = new ScrollViewer();
            sc.VerticalScrollBarVisibility = ScrollBarVisibility.Auto;
            StackPanel sp = new StackPanel();
            // Clearing first lets repeated calls through RefreshShortcuts replace the buttons
            // instead of appending duplicates.
            MyPanel.Children.Clear();
            foreach (var item in lstShortcut)
            {
                Button btn = GetShortcut(item);
                MyPanel.Children.Add(btn);
            }
        }

        private Button GetShortcut(ShortcutView s)
        {
            // Builds one shortcut button: a 32x32 icon over a bold white title, with a delete item
            // in its context menu.
            System.Drawing.Font f = new System.Drawing.Font(FontName1, 9);

            // Tag format is "PlaceID:{Place_ID};ShortcutID:{ID}"; for example, Place_ID 12 and ID
            // 5 give "PlaceID:12;ShortcutID:5", which MyButton_Click parses.
            Button btn = new Button()
            {
                Margin = new Thickness(5.0),
                Tag = "PlaceID:" + s.Place_ID.ToString() + ";ShortcutID:" + s.ID.ToString()
            };


            StackPanel sp = new StackPanel();

            Image img = new Image()
            {
                Source = CreateBitmapSourceFromBitmap(Resource.Images.Png(ImageType.StarIcon)),
                Width = 16,
                Height = 16,
                VerticalAlignment = VerticalAlignment.Center,
                HorizontalAlignment = System.Windows.HorizontalAlignment.Right
            };
            Canvas.SetRight(img, 5);
            Canvas.SetTop(img, 5);
            sp.Children.Add(new Image() { Width = 32, Height = 32, Source = CreateBitmapSourceFromBitmap(s.IconName), Margin = new Thickness(0.0, 5.0, 0.0, 3.0) });
            // The shortcut key, when present, goes on a second line in parentheses; for example,
            // title "Sales" and key "F2" show "Sales" over "(F2)".
            sp.Children.Add(new TextBlock()
            {
                TextAlignment = TextAlignment.Center,
                Text = s.Title + (string.IsNullOrEmpty(s.ShortcutKey) ? "" : Environment.NewLine + "(" + s.ShortcutKey + ")"),
                FontWeight = FontWeights.Bold,
                Foreground = System.Windows.Media.Brushes.White,
                Padding = new Thickness(15, 5, 15, 5),
            });

            btn.Content = sp;
            btn.HorizontalAlignment = HorizontalAlignment.Left;

            btn.Background = buttonbckGround;
            btn.Click += new RoutedEventHandler(MyButton_Click);

            ShortcutContextMenu = new ContextMenu();
        
            MenuItem mn21 = new MenuItem();
            mn21.Header = "حذف میانبر";
            mn21.Icon = new Image()
            {
                Height = 16,
                Width = 16,
                Source = CreateBitmapSourceFromBitmap(Resource.Images.Png(ImageType.MenuDelete)),
            };
            // The lambda captures s, so each button's delete item passes its own Place_ID to
            // deleteShortcutFunc. Search buttons pass the menu ID instead.
            mn21.Click += delegate (object sender, RoutedEventArgs e)
            {
                deleteShortcutFunc(s.Place_ID);
            };

            ShortcutContextMenu.Items.Add(mn21);
            btn.ContextMenu = ShortcutContextMenu;
            return btn;
        }

        private void MyButton_Click(object sender, RoutedEventArgs e)
        {
            // Only the first tag segment is used, so shortcut buttons open by place ID. For
            // example, "PlaceID:12;ShortcutID:5" splits to "PlaceID:12", the prefix is stripped to
            // "12", and openForm(12) is called.
            if (sender == null)
                return;
            Button btn = (Button)sender;
            string[] tag = btn.Tag.ToString().Split(';');
            int ID = Utility.Types.ToInt(tag[0].Replace("PlaceID:", ""));
            openForm(ID);
        }

        /// <summary>
        /// GDI call used to free the HBITMAP handle that Bitmap.GetHbitmap creates.
        /// </summary>
        [System.Runtime.InteropServices.DllImport("gdi32.dll")]
        private static extern bool DeleteObject(IntPtr hObject);

        /// <summary>
        /// Converts a System.Drawing image to a WPF BitmapSource through a GDI bitmap handle. It
        /// returns null for null input and for any exception, including an image that is not a
        /// Bitmap and fails the cast.
        /// </summary>
        public System.Windows.Media.Imaging.BitmapSource CreateBitmapSourceFromBitmap(System.Drawing.Image img)
        {
            if (img == null)
                return null;
            try
            {


                System.Drawing.Bitmap bmp = (System.Drawing.Bitmap)img;
                IntPtr hBitmap = bmp.GetHbitmap();
                try
                {
                    return System.Windows.Interop.Imaging.CreateBitmapSourceFromHBitmap(hBitmap,
                        IntPtr.Zero, Int32Rect.Empty,
                        System.Windows.Media.Imaging.BitmapSizeOptions.FromEmptyOptions());
                }
                finally
                {
                    // Runs in finally, so the handle is released whether the conversion succeeds
                    // or throws.
                    DeleteObject(hBitmap);
                }
            }
            catch (Exception)
            {
                return null;
            }
        }
        /// <summary>
        /// Loads a PNG resource by name and converts it with the overload above. The loaded bitmap
        /// is disposed once conversion returns, and null or empty names, like any exception, give
        /// null.
        /// </summary>
        public System.Windows.Media.Imaging.BitmapSource CreateBitmapSourceFromBitmap(string img)
        {
            if (string.IsNullOrEmpty(img))
                return null;
            try
            {


                using (System.Drawing.Bitmap bmp = (System.Drawing.Bitmap)Resource.Images.Png(img))
                {

                    return CreateBitmapSourceFromBitmap(bmp);
                }
            }
            catch (Exception)
            {
                return null;
            }
        }
        private void MenuItem_Click(object sender, RoutedEventArgs e)
        {
            MenuItem btn = (System.Windows.Controls.MenuItem)sender;
            if (btn != null)
            {
                // The menu item's Tag is expected to hold the menu ID as text.
                openForm(Utility.Types.ToInt(btn.Tag.ToString()));
            }


        }
        #region


        /// <summary>
        /// Stores the menus, shortcuts and callbacks, then builds the shortcut panel. Search,
        /// drag-drop and every button depend on what is stored here.
        /// </summary>
        public void Init(string version, string owner,
            List<MenuView> lstMenu,
            List<ShortcutView> lstShortcut,
            Action<int> openForm,
            Action<int, string, System.Drawing.Image, string> addShortcutFunc,
            Action<int> deleteShortcutFunc,
            Action supportButtonFunc,
            Action updateButtonFunc,
            Action<bool> speechFunc)
        {

            using (var _Db = Global.GetDB())
            {
                OtherProperty p = new OtherPropertyBll(UserStatic.CurrentUser, NoeRadifProperties.VahedFaaliatEghtesadi).GetByID(UserStatic.CurrentUser.Current.Pro_ID_VahedMali, _Db);
                if (p != null)
                {
                }
                else
                {
                }

            }

            this.lstMenu = lstMenu;
            this.lstShortcut = lstShortcut;
            this.openForm = openForm;
            this.addShortcutFunc = addShortcutFunc;
            this.deleteShortcutFunc = deleteShortcutFunc;
            this.supportButtonFunc = supportButtonFunc;
            this.updateButtonFunc = updateButtonFunc;
            this.speechFunc = speechFunc;
            InitShortcuts();
        }

        /// <summary>
        /// Depth-first walk that appends every menu whose Place_ID equals id, each followed at once
        /// by its own descendants. For example, with A(ID 1, Place_ID 0), B(2, 1) and C(3, 2), a
        /// call with 0 yields A, B, C.
        /// </summary>
        private void getAllChildMenus(int id, List<MenuView> lstMenutoReturn)
        {
            foreach (var item in lstMenu.Where(a => a.Place_ID == id))
            {
                lstMenutoReturn.Add(item);
                if (lstMenu.Any(a => a.Place_ID == item.ID))
                {
                    getAllChildMenus(item.ID, lstMenutoReturn);
                }
            }

        }
        /// <summary>
        /// Appends a single button at the end of the panel without changing lstShortcut, so a later
        /// InitShortcuts over the stored list would not include it.
        /// </summary>
        public void AddShortcut(ShortcutView s)
        {
            MyPanel.Children.Add(GetShortcut(s));
        }
        /// <summary>
        /// Replaces the stored list and rebuilds the panel from scratch.
        /// </summary>
        public void RefreshShortcuts(List<ShortcutView> lstShortcut)
        {
            this.lstShortcut = lstShortcut;
            InitShortcuts();
        }

        #endregion

        private void hyperlinkAboutUs_MouseDown(object sender, System.Windows.Input.MouseButtonEventArgs e)
        {
            string url = "http://vendor.example/?page_id=6";
            // Shell execute with the "open" verb hands the address to the system's default
            // handler.
            System.Diagnostics.ProcessStartInfo sInfo = new System.Diagnostics.ProcessStartInfo(url);
            sInfo.UseShellExecute = true;
            sInfo.Verb = "open";
            System.Diagnostics.Process.Start(sInfo);
        }

        private void UserControl_KeyUp(object sender, KeyEventArgs e)
        {


        }

        private void UserControl_KeyDown(object sender, KeyEventArgs e)
        {

        }

        private void spMainStack_KeyDown(object sender, KeyEventArgs e)
        {
            try
            {
                // Up or Down moves keyboard focus into the search results. It walks the layout
                // built by txtSearch_TextChanged: the first ScrollViewer, then its StackPanel,
                // then the Grid, then the first Button.
                if (e.Key == Key.Down || e.Key == Key.Up)
                {
                    if (searchPanel.Children != null && searchPanel.Children.Count > 0)
                    {
                        foreach (var item in searchPanel.Children)
                        {
                            if (item.GetType() == typeof(ScrollViewer))
                            {
                                ScrollViewer svc = (ScrollViewer)item;
                                StackPanel st = (StackPanel)svc.Content;
                                if (st.Children != null && st.Children.Count > 0)
                                {
                                    Grid gg = (Grid)st.Children[0];
                                    foreach (var gitem in gg.Children)
                                    {
                                        if (gitem.GetType() == typeof(Button))
                                        {
                                            Button btn = (Button)gitem;
                                            btn.Focus();
                                            break;
                                        }
                                    }
                                }
                                // Only the first ScrollViewer is examined, whether or not a button
                                // was found in it.
                                break;
                            }
                        }
                    }
                }
            }
            catch (Exception ex)
            {
            }

        }

        private void imgSupport_MouseUp(object sender, RoutedEventArgs e)
        {
            supportButtonFunc();
        }

        private void cmdSpeech_Click(object sender, RoutedEventArgs e)
        {
            // Flips the language flag before telling the host, so speechFunc receives the new
            // value.
            IsEnglish = !IsEnglish;
            RefreshSpeech();
            speechFunc(IsEnglish);
        }

        private void RefreshSpeech()
        {
        }


        private void imgUpdate_Click(object sender, RoutedEventArgs e)
        {
            updateButtonFunc();
        }

        public void HideOverlay()
        {
            this.Overlay.Visibility = Visibility.Collapsed;
        }

        public void ShowOverlay()
        {
            this.Overlay.Visibility = Visibility.Visible;
        }

        /// <summary>
        /// Called by the host on each search text change. Blank text hides the overlay and returns
        /// early, so the earlier results stay in searchPanel but are not visible.
        /// </summary>
        public void txtSearch_TextChanged(string str)
        {
            try
            {
                if (str.Trim().Length == 0)
                {
                    Overlay.Visibility = Visibility.Collapsed;
                }
                else
                {
                    Overlay.Visibility = Visibility.Visible;
                }

                if (lstMenu == null || str.Trim().Length == 0)
                {
                    return;
                }

                if (lstMenu == null || str.Trim().Length == 0)
                {
                    return;
                }
                // Arabic ي and ك are replaced with Persian ی and ک in both the query and the
                // titles, so text typed with either keyboard layout matches.
                string searchWord = str.Trim().Replace("ي", "ی").Replace("ك", "ک");

                // Only menus with a non-blank DllName and a non-null title can be found.
                List<MenuView> filteredMenu = lstMenu.Where(a => a.DllName != null && a.DllName.Trim().Length > 0
                    && a.Place_Title != null
                    ).ToList();
                // A "|" splits the query into terms, and a title matches only if it contains every
                // term. For example, "sale|invoice" needs both words. Empty terms are dropped, so
                // "sale|" searches for "sale" alone. Terms are not trimmed, so "sale | invoice"
                // looks for "sale " and " invoice".
                if (searchWord.Contains("|"))
                {
                    var items = searchWord.Split('|').ToList();
                    items = items.Where(a => a.Trim().Length > 0).ToList();
                    if (items.Count == 2)
                    {

                        filteredMenu = filteredMenu.Where(a =>
                       a.Place_Title.Trim().Replace("ي", "ی").Replace("ك", "ک").Contains(items[0]) &&
                       a.Place_Title.Trim().Replace("ي", "ی").Replace("ك", "ک").Contains(items[1])
                       ).OrderBy(b => b.Place_Title).ToList();
                    }
                    else if (items.Count == 3)
                    {
                        filteredMenu = filteredMenu.Where(a =>
                        a.Place_Title.Trim().Replace("ي", "ی").Replace("ك", "ک").Contains(items[0]) &&
                        a.Place_Title.Trim().Replace("ي", "ی").Replace("ك", "ک").Contains(items[1]) &&
                        a.Place_Title.Trim().Replace("ي", "ی").Replace("ك", "ک").Contains(items[2])
                        ).OrderBy(b => b.Place_Title).ToList();
                    }
                    else
                    {
                        // Covers one term or four and more; it applies the same all-terms rule as
                        // the 2- and 3-term branches.
                        filteredMenu = filteredMenu.Where(a =>
                        items.All(i => a.Place_Title.Trim().Replace("ي", "ی").Replace("ك", "ک").Contains(i))
                        ).OrderBy(b => b.Place_Title).ToList();
                    }
                }
                else
                {
                    // Without "|", the whole trimmed query must appear in the title as one
                    // substring; results are sorted by title.
                    filteredMenu = filteredMenu.Where(a => a.Place_Title.Trim().Replace("ي", "ی").Replace("ك", "ک").Contains(searchWord)).OrderBy(a => a.Place_Title).ToList();
                }

                // Results go into one auto-height Grid row per match, inside a StackPanel inside a
                // 250-wide ScrollViewer; spMainStack_KeyDown relies on this nesting.
                searchPanel.Children.Clear();

                Grid g = new Grid();
                int gRow = 0;
                foreach (var item in filteredMenu)
                {
                    Button btn = GetSearchButton(item);
                    g.RowDefinitions.Add(new RowDefinition() { Height = GridLength.Auto });
                    Grid.SetRow(btn, gRow);
                    g.Children.Add(btn);
                    gRow++;
                }
                ScrollViewer tsw = new ScrollViewer();
                StackPanel tw = new StackPanel();
                tsw.VerticalScrollBarVisibility = System.Windows.Controls.ScrollBarVisibility.Auto;
                tsw.Width = 250;
                tw.Children.Add(g);
                tsw.Content = tw;
                searchPanel.Children.Add(tsw);
            }
            catch (Exception EX)
            {
            }

        }
        /// <summary>
        /// Builds a search result button. Its click and context-menu actions use the captured menu
        /// item, not the Tag, so it opens by menu ID.
        /// </summary>
        private Button GetSearchButton(MenuView s)
        {
            System.Drawing.Font f = new System.Drawing.Font(FontName1, 9);
            Button btn = new Button()
            {
                Margin = new Thickness(3),
                Tag = "PlaceID:" + s.Place_ID.ToString() + ";ShortcutID:" + s.ID.ToString()
            };
            btn.GotKeyboardFocus += SearchButton_GotKeyboardFocus;
            // Focus swaps the background to shortcutbckGroundHover, and losing focus restores the
            // resting colour.
            btn.LostKeyboardFocus += (sender, e) => btn.Background = buttonbckGroundHover;

            StackPanel stp = new StackPanel();
            Image img = new Image() { Width = 16, Height = 16 };
            stp.Children.Add(img);

            stp.Children.Add(new TextBlock
            {
                TextAlignment = TextAlignment.Center,
                Text = s.Place_Title,
                FontWeight = FontWeights.Bold,
                Foreground = System.Windows.Media.Brushes.White,
                Padding = new Thickness(15, 5, 15, 5),
                HorizontalAlignment = System.Windows.HorizontalAlignment.Stretch
            });

            btn.Content = stp;
            btn.Background = buttonbckGroundHover;
            // Hides the overlay before asking the host to open the selected menu by ID.
            btn.Click += (sender, e) => SearchButton_Click(sender, s);

            // Escape on a focused result closes the overlay without opening anything.
            btn.KeyDown += (sender, e) => SearchButton_KeyDown(sender, e, s);

            ShortcutContextMenu = new ContextMenu();

            MenuItem mn2 = new MenuItem();
            mn2.Header = "اضافه کردن به بخش میانبر";
            mn2.Click += delegate (object sender, RoutedEventArgs e)
            {
                // Adds a shortcut from a search result with the same arguments a drag-drop sends.
                addShortcutFunc(s.ID, s.Place_Title, Resource.Images.Png(s.IconName), s.IconName);
            };

            MenuItem mn3 = new MenuItem();
            mn3.Header = "حذف میانبر";
            mn3.Click += delegate (object sender, RoutedEventArgs e)
            {
                // Deletes by menu ID, whereas the shortcut buttons' delete item passes Place_ID.
                deleteShortcutFunc(s.ID);
            };

            ShortcutContextMenu.Items.Add(mn2);
            ShortcutContextMenu.Items.Add(mn3);
            btn.ContextMenu = ShortcutContextMenu;
            return btn;
        }

        private void SearchButton_GotKeyboardFocus(object sender, KeyboardFocusChangedEventArgs e)
        {
            (sender as System.Windows.Controls.Control).Background = shortcutbckGroundHover;
        }

        private void SearchButton_Click(object sender, MenuView menu)
        {
            HideOverlay();
            openForm(menu.ID);
        }

        private void SearchButton_KeyDown(object sender, KeyEventArgs e, MenuView s)
        {
            if (e.Key == Key.Escape)
            {
                HideOverlay();
            }
        }

        private void cmdUpdate_Click(object sender, RoutedEventArgs e)
        {

        }
    }
}
