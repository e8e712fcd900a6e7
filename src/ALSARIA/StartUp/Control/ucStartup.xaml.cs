/*
 * Builds a start-up dashboard from a flat menu list and a shortcut list passed to Init, and hands
 * menu, tile, search, support, update and speech actions back to the host through callbacks that
 * Init stores. The menu list forms a tree through Place_ID, where null marks a root. BindMenu
 * turns that tree into nested menu items, CreatePanel into one tab per root holding buttons for
 * the openable descendants, and the search handlers into a filtered result list. Shortcut tiles
 * are rebuilt from the shortcut list by CreateTiles, or appended one at a time by AddShortcut.
 * Init must run first, because the builders and search handlers read the fields it sets and
 * CreateBoxItem paints with brushes that CreateTiles creates.
 */
using ALSARIA.Common_BLL;
using ALSARIA.Entity;
using ALSARIA.Enums;
using ALSARIA.EntityView;
using ALSARIA.Resource;
using ALSARIA.Static;
using ALSARIA.Utility;
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Controls.Primitives;
using System.Windows.Input;
using System.Windows.Media;
using Color = System.Windows.Media.Color;
using MenuItem = System.Windows.Controls.MenuItem;
using Image = System.Windows.Controls.Image;
using Keyboard = System.Windows.Input.Keyboard;
using System.Diagnostics;
using System.Windows.Interop;
using System.Runtime.InteropServices;
using System.Windows.Media.Imaging;
using System.IO;
using System.Windows.Media.Animation;

namespace ALSARIA.Startup.Control
{
    public partial class ucStartup : System.Windows.Controls.UserControl
    {
        /// <summary>
        /// Font family name from Assets; BindMenu, CreateShortcut and CreateBoxItem each build a
        /// 9-point System.Drawing font from it.
        /// </summary>
        string FontName = Assets.GetFarsiFont();
        /// <summary>
        /// Flat menu list set by Init. Entries link to their parent through Place_ID, with null
        /// meaning a root. Only entries with a non-empty DllName appear as openable buttons in tabs
        /// and search results.
        /// </summary>
        List<MenuView> lstOrginalMenu;
        /// <summary>
        /// Shortcut list that CreateTiles renders. RefreshShortcuts replaces it, but AddShortcut
        /// adds a tile without adding to it, so a rebuild drops such tiles unless the new list
        /// contains them.
        /// </summary>
        List<ShortcutView> lstShortcutView;

        /// <summary>
        /// The three tile brushes are created in CreateTiles. CreateBoxItem uses MouseOver as the
        /// unfocused background of search results and MouseOut as the focused one.
        /// </summary>
        LinearGradientBrush TileGradientBrush;
        LinearGradientBrush TileGradientBrushMouseOver;
        LinearGradientBrush TileGradientBrushMouseOut;

        /// <summary>
        /// Host callback that opens a form. M_Click and the tab and search buttons pass a menu ID,
        /// while shortcut tiles pass the Place_ID read from their tag.
        /// </summary>
        Action<int> openFormFunc;
        /// <summary>
        /// Holds the deleteShortcutFunc argument of Init, and every delete context-menu item calls
        /// it.
        /// </summary>
        Action<int> searchFormFunc;
        /// <summary>
        /// Holds Init's addShortcutFunc, which the open context-menu items in tabs and search
        /// results call with ID, title, icon image and icon name.
        /// </summary>
        Action<int, string, System.Drawing.Image, string> AddShortcutFunc;

        Action supportFunc;
        Action updateFunc;

        /// <summary>
        /// Reassigned for every button that gets a context menu. Each button keeps its own menu
        /// through its ContextMenu property, so this field ends up holding only the last one built.
        /// </summary>
        ContextMenu mnu = null;

        /// <summary>
        /// Reports the new on/off state to the host; wasSpeech is the current state and starts as
        /// false.
        /// </summary>
        Action<bool> speechFunc;
        bool wasSpeech = false;

        public ucStartup()
        {
            // InitializeComponent loads the XAML. The resource entries added after it override the
            // system scroll-bar size keys, so scroll bars inside this control are 8 units wide or
            // high regardless of the system metric.
            InitializeComponent();

            //این خط برای کاربرهایی که سیستم عامل فارسی ندارند
            this.Resources.Add(SystemParameters.VerticalScrollBarWidthKey, 8.0);
            this.Resources.Add(SystemParameters.HorizontalScrollBarHeightKey, 8.0);
        }

       

        /// <summary>
        /// Rebuilds the menu bar from lstOrginalMenu. Roots are ordered by Priority, and
        /// BindChildMenu nests their descendants recursively.
        /// </summary>
        void BindMenu()
        {
            // Clearing first lets BindMenu run again without duplicating root items.
            menu.Items.Clear();
            MenuItem M;

            Font FontIxberio = new Font(FontName, 9f);

            List<MenuView> lst = lstOrginalMenu.Where(a => a.Place_ID == null).OrderBy(a => a.Priority).ToList();

            foreach (MenuView item in lst)
            {
                // The Tag holds the menu ID as a string, which M_Click parses back. Icon.Source
                // stays null when IconName is empty or the image fails to load.
                M = new MenuItem { Tag = item.ID.ToString(), Header = item.Place_Title, Icon = new Image() { Height = 16, Width = 16, Source = CreateBitmapSourceFromBitmap(item.IconName) }, Height = 28 };

                M.Click += new System.Windows.RoutedEventHandler(M_Click);
                menu.Items.Add(M);

                // The recursion only descends into entries that have children. It relies on
                // Place_ID links forming a tree, and its depth equals the menu depth.
                if (lstOrginalMenu.Where(a => a.Place_ID == item.ID).Any())
                {
                    BindChildMenu(M, item.ID, FontIxberio);
                }
            }
        }


        


        /// <summary>
        /// Creates the three tile brushes and then rebuilds every shortcut tile from
        /// lstShortcutView, in list order.
        /// </summary>
        void CreateTiles()
        {
            TileGradientBrush = new LinearGradientBrush();
            TileGradientBrush.GradientStops.Add(new GradientStop(Colors.Orange, 0.0));
            TileGradientBrush.GradientStops.Add(new GradientStop(Colors.Green, 1.0));

            TileGradientBrushMouseOver = new LinearGradientBrush();
            TileGradientBrushMouseOver.GradientStops.Add(new GradientStop(Colors.Gold, 0.0));
            TileGradientBrushMouseOver.GradientStops.Add(new GradientStop(Colors.Purple, 1.0));

            TileGradientBrushMouseOut = new LinearGradientBrush();
            TileGradientBrushMouseOut.GradientStops.Add(new GradientStop(Colors.Blue, 0.0));
            TileGradientBrushMouseOut.GradientStops.Add(new GradientStop(Colors.Brown, 1.0));

            System.Windows.Controls.ScrollViewer svClon = new System.Windows.Controls.ScrollViewer();
            svClon.VerticalScrollBarVisibility = ScrollBarVisibility.Auto;

            System.Windows.Controls.StackPanel pnlClon = new System.Windows.Controls.StackPanel();

            // Existing tiles are removed first, so each call leaves exactly one tile per shortcut
            // in the list.
            MyPanel.Children.Clear();

            foreach (ShortcutView s in lstShortcutView)
            {
                System.Windows.Controls.Button btn = CreateShortcut(s);
                MyPanel.Children.Add(btn);
            }
        }

        /// <summary>
        /// Builds one shortcut tile: a 32x32 icon above the title, on the orange-to-green tile
        /// brush, with a delete context menu.
        /// </summary>
        System.Windows.Controls.Button CreateShortcut(ShortcutView s)
        {
            Font FontIxberio = new Font(FontName, 9f);

            // The tag encodes both IDs, for example Place_ID 12 and ID 40 give "p:12;i:40".
            // Btn_Click reads only the p part.
            System.Windows.Controls.Button btn2 = new System.Windows.Controls.Button
            {
                Margin = new Thickness(5),
                Tag = "p:" + s.Place_ID + ";i:" + s.ID,
            };

            System.Windows.Controls.StackPanel stkPnlIcon = new System.Windows.Controls.StackPanel();
            System.Windows.Controls.Image myImage = new System.Windows.Controls.Image
            {
                Source = CreateBitmapSourceFromBitmap(Images.Png(ImageType.Close16)),
                Width = 16,
                Height = 16,
                VerticalAlignment = VerticalAlignment.Center,
                HorizontalAlignment = System.Windows.HorizontalAlignment.Right
            };
            Canvas.SetRight(myImage, 5);
            Canvas.SetTop(myImage, 5);

            stkPnlIcon.Children.Add(new System.Windows.Controls.Image { Width = 32, Height = 32, Source = CreateBitmapSourceFromBitmap(s.IconName), Margin = new Thickness(0, 5, 0, 3) });

            // When a shortcut key exists it goes on a second line in parentheses, for example
            // Title "Invoices" with key "F5" shows "Invoices", then "(F5)".
            stkPnlIcon.Children.Add(new System.Windows.Controls.TextBlock { TextAlignment = TextAlignment.Center,
                Text = s.Title + (string.IsNullOrEmpty(s.ShortcutKey) ? "" : Environment.NewLine + "(" + s.ShortcutKey + ")"),
                FontWeight = FontWeights.Bold,
                Foreground = System.Windows.Media.Brushes.White,
                Padding = new Thickness(15, 5, 15, 5) });
            btn2.Content = stkPnlIcon;
            btn2.HorizontalAlignment = HorizontalAlignment.Left;
            // TileGradientBrush must already exist, so CreateTiles sets it before it creates any
            // tile. AddShortcut relies on Init having run CreateTiles.
            btn2.Background = TileGradientBrush;

            btn2.Click += new System.Windows.RoutedEventHandler(Btn_Click);

            mnu = new System.Windows.Controls.ContextMenu();

            System.Windows.Controls.MenuItem mnuDelete = new System.Windows.Controls.MenuItem
            {
                Header = "حذف کردن",
                Icon = new Image() { Height = 16, Width = 16, Source = CreateBitmapSourceFromBitmap(Images.Png(ImageType.DeleteAction)) }
            };

            // The delete callback receives the shortcut's Place_ID, not its own ID.
            mnuDelete.Click += (sender, e) => {
                searchFormFunc(s.Place_ID);
            };

            mnu.Items.Add(mnuDelete);

            btn2.ContextMenu = mnu;

            return btn2;
        }

        /// <summary>
        /// Opens the form for a clicked shortcut tile by taking the Place_ID back out of the tag
        /// that CreateShortcut wrote.
        /// </summary>
        private void Btn_Click(object a, RoutedEventArgs e)
        {
            if (a == null) return;

            System.Windows.Controls.Button btn = (System.Windows.Controls.Button)a;



            // For the tag "p:12;i:40", the split gives "p:12" first. Removing "p:" leaves "12",
            // and openFormFunc receives 12.
            string[] lst = btn.Tag.ToString().Split(';');

            int i = Types.ToInt(lst[0].Replace("p:", ""));


            openFormFunc(i);
        }

        #region Convert HBitmap To ImageSource
        /// <summary>
        /// Returns the application icon as a BitmapImage by saving it as PNG into a memory stream
        /// and decoding from there.
        /// </summary>
        public System.Windows.Media.Imaging.BitmapImage ImageFromBuffer()
        {
            System.Drawing.Bitmap img1 = (System.Drawing.Bitmap)Images.Png(ImageType.APP_ICON);

            System.Windows.Media.Imaging.BitmapImage biImg = new System.Windows.Media.Imaging.BitmapImage();

            using (MemoryStream memoryStream = new MemoryStream())
            {
                img1.Save(memoryStream, System.Drawing.Imaging.ImageFormat.Png);
                memoryStream.Position = 0;
                biImg.BeginInit();
                // OnLoad makes EndInit read the whole stream, so the image stays usable after the
                // using block disposes the stream.
                biImg.CacheOption = System.Windows.Media.Imaging.BitmapCacheOption.OnLoad;
                biImg.UriSource = null;
                biImg.StreamSource = memoryStream;
                biImg.EndInit();
            }

            return biImg;
        }

        /// <summary>
        /// Frees the GDI bitmap handle that GetHbitmap creates, which the converter below must
        /// release itself.
        /// </summary>
        [DllImport("gdi32.dll")]
        private static extern bool DeleteObject(IntPtr hObject);

        /// <summary>
        /// Converts a GDI+ image to a WPF BitmapSource through an HBITMAP. It returns null for null
        /// input or on any exception, including an image that is not a Bitmap and so fails the
        /// cast.
        /// </summary>
        public System.Windows.Media.Imaging.BitmapSource CreateBitmapSourceFromBitmap(System.Drawing.Image img)
        {
            if (img == null) return null;

            try
            {
                System.Drawing.Bitmap bmp = (System.Drawing.Bitmap)img;
                // GetHbitmap allocates a GDI handle on every call. The finally block below
                // releases it whether or not the conversion throws.
                IntPtr hBitmap = bmp.GetHbitmap();
                try
                {
                    return Imaging.CreateBitmapSourceFromHBitmap(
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
            catch (Exception)
            {
                return null;
            }
        }

        /// <summary>
        /// Loads a named image through Images.Png and converts it. An empty name, or any failure
        /// while loading or converting, yields null, which callers assign as an empty image source.
        /// </summary>
        public System.Windows.Media.Imaging.BitmapSource CreateBitmapSourceFromBitmap(string img)
        {
            if (string.IsNullOrEmpty(img)) return null;

            try
            {
                // The loaded bitmap is disposed as soon as the conversion returns.
                using (System.Drawing.Bitmap bmp = (System.Drawing.Bitmap)Images.Png(img))
                {
                    return CreateBitmapSourceFromBitmap(bmp);
                }
            }
            catch (Exception)
            {
                return null;
            }
        }
        #endregion

        /// <summary>
        /// Adds the children of pid under the given menu item, ordered by Priority, and recurses
        /// into any child that has its own children. The font argument is only passed down.
        /// </summary>
        void BindChildMenu(MenuItem menu, int pid, Font font)
        {
            List<MenuView> lst = lstOrginalMenu.Where(a => a.Place_ID == pid).OrderBy(a => a.Priority).ToList();

            MenuItem M;


            foreach (MenuView item in lst)
            {
                M = new MenuItem { Tag = item.ID.ToString(), Header = item.Place_Title, Icon = new Image() { Height = 16, Width = 16, Source = CreateBitmapSourceFromBitmap(item.IconName) }, Height = 28 };

                M.Click += new System.Windows.RoutedEventHandler(M_Click);
                menu.Items.Add(M);

                if (lstOrginalMenu.Where(a => a.Place_ID == item.ID).Any())
                {
                    BindChildMenu(M, item.ID, font);
                }
            }
        }

        /// <summary>
        /// Opens the form whose menu ID is stored in the clicked item's Tag, which BindMenu and
        /// BindChildMenu set.
        /// </summary>
        private void M_Click(object a, RoutedEventArgs e)
        {
            System.Windows.Controls.MenuItem btn = (System.Windows.Controls.MenuItem)a;

            if (btn == null) return;

            openFormFunc(Types.ToInt(btn.Tag.ToString()));
        }


        #region HYPER LINKED
        /// <summary>
        /// Opens a fixed web address in the system's default handler when the linked element is
        /// clicked.
        /// </summary>
        private void navigate_to_hyperlink(object sender,
                                                System.Windows.Input.MouseButtonEventArgs e)
        {
            System.Diagnostics.ProcessStartInfo sInfo =
              new System.Diagnostics.ProcessStartInfo("https://www.vendor.example");
            // With shell execute the operating system picks the program for the address; without
            // it, Process.Start would try to run the address as an executable.
            sInfo.UseShellExecute = true; // This is important
            sInfo.Verb = "open";
            System.Diagnostics.Process.Start(sInfo);


        }
        #endregion

        #region SearchBox
        private void txtSearch_LostFocus(object sender, RoutedEventArgs e)
        {
        }

        /// <summary>
        /// Up or Down in the search box moves keyboard focus to the first result button. Both keys
        /// go to the first result, and focus triggers that button's highlight brush.
        /// </summary>
        private void txtSearch_PreviewKeyDown(object sender, KeyEventArgs e)
        {
            try
            {
                if (e.Key == Key.Up || e.Key == Key.Down)
                {
                    if (searchPanel.Children != null && searchPanel.Children.Count > 0)
                    {
                        // Walks the structure built by the text-changed handlers: searchPanel
                        // holds a ScrollViewer, which holds a StackPanel, which holds a Grid of
                        // buttons. The exact type comparisons skip subclasses.
                        foreach (var single in searchPanel.Children)
                        {
                            if (single.GetType() == typeof(ScrollViewer))
                            {
                                ScrollViewer sv = (ScrollViewer)single;
                                StackPanel sp = (StackPanel)sv.Content;
                                if (sp.Children != null && sp.Children.Count > 0)
                                {
                                    Grid gr = (Grid)sp.Children[0];

                                    foreach (var controls in gr.Children)
                                    {
                                        if(controls.GetType() == typeof(Button))
                                        {
                                            Button btn = (Button)controls;
                                            btn.Focus();
                                            break;
                                        }
                                    }
                                }
                                // Only the first ScrollViewer is examined. Any exception from the
                                // casts is swallowed, leaving focus where it was.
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
        #endregion

        #region Log Out
        /// <summary>
        /// Passes the support-button click to the host callback stored by Init.
        /// </summary>
        private void btnSupportRequest_Click(object sender, RoutedEventArgs e)
        {
            supportFunc();
        }
        #endregion

        /// <summary>
        /// Flips the speech state, recolours the button, and then tells the host the new state.
        /// </summary>
        private void btnSpeech_Click(object sender, RoutedEventArgs e)
        {
            wasSpeech = !wasSpeech;
            SpeechStatus();
            speechFunc(wasSpeech);
            
        }

        /// <summary>
        /// Green means speech is on and red means it is off. Init calls this once, so the button
        /// starts red.
        /// </summary>
        private void SpeechStatus()
        {
            btnSpeech.Background = wasSpeech ? new SolidColorBrush(Colors.Green) : new SolidColorBrush(Colors.Red);
        }

        /// <summary>
        /// Passes the update-button click to the host callback stored by Init.
        /// </summary>
        private void btnUpdate_Click(object sender, RoutedEventArgs e)
        {
            updateFunc();
        }

        /// <summary>
        /// Sets up the whole control: images, labels, organization name, stored data and callbacks,
        /// then the menu, tiles and tabs. Every handler in this class depends on it having run.
        /// </summary>
        public void Init(string version, string owner, List<MenuView> lstMenu, List<ShortcutView> lstShortcut, Action<int> openForm, Action<int, string, System.Drawing.Image, string> addShortcutFunc, Action<int> deleteShortcutFunc, Action supportButtonFunc, Action updateButtonFunc, Action<bool> speechFunc)
        {
            //set defaukt parameters
            imgUser.Source = CreateBitmapSourceFromBitmap(Images.Png(ImageType.LoginPicBig));
            imgIcon.Source = CreateBitmapSourceFromBitmap(Images.Png(ImageType.AppIcon));
            imgRobot.Source = CreateBitmapSourceFromBitmap(Images.Png(ImageType.RobotPic16));
            imgSearch.Source = CreateBitmapSourceFromBitmap(Images.Png(ImageType.SearchIconBlue));



            // Requires UserStatic.CurrentUser to be set; its Current.Pro_ID_VahedMali also selects
            // the organization record below.
            lblUserName.Content = UserStatic.CurrentUser.Name;
            lblVersion.Content = "Version : " + version;
            lblOwner.Content = "Programed By : " + owner;

            // The data context is disposed when the using block ends. A missing organization
            // record leaves a placeholder label instead of failing.
            using (HesabdariDBDataContext db = Global.GetDB())
            {
                OtherProperty pro = new OtherPropertyBll(UserStatic.CurrentUser, NoeRadifProperties.اطلاعات_سازمان).GetByID(UserStatic.CurrentUser.Current.Pro_ID_VahedMali, db);
                if (pro == null)
                {
                    lblOrgniationName.Content = "Main Organization(Not Selected)";
                }
                else
                {
                    lblOrgniationName.Content = pro.Title;
                }
            }

            // The data and callbacks are stored before building, because BindMenu, CreateTiles and
            // CreatePanel read these fields and the click lambdas call the callbacks through them.
            lstOrginalMenu = lstMenu;
            lstShortcutView = lstShortcut; 
            openFormFunc = openForm;

            AddShortcutFunc = addShortcutFunc;
            searchFormFunc = deleteShortcutFunc;

            supportFunc = supportButtonFunc;
            updateFunc = updateButtonFunc;

            this.speechFunc = speechFunc;

            // BindMenu and CreateTiles clear their containers first, but CreatePanel only adds.
            // Calling Init again therefore adds a second set of tabs and another tabMain KeyDown
            // handler.
            BindMenu();

            CreateTiles();

            CreatePanel();

            SpeechStatus();
        }

        /// <summary>
        /// Adds one tab per root menu entry, ordered by Priority, tagged with its ID. Only roots
        /// that have children get button content, through BindTabItems.
        /// </summary>
        void CreatePanel()
        {
            TabItem tab = null;
            List<MenuView> lst = lstOrginalMenu.Where(a => a.Place_ID == null).OrderBy(a => a.Priority).ToList();

            foreach (MenuView m in lst)
            {
                tab = new TabItem()
                {
                    Tag = m.ID.ToString(),
                    FontWeight = FontWeights.Bold,
                    MinWidth = 80
                };

                StackPanel stkPnlHeader = new StackPanel();
                stkPnlHeader.Children.Add(new TextBlock
                {
                    Text = m.Place_Title,
                    FontWeight = FontWeights.Bold,
                    Foreground = System.Windows.Media.Brushes.Black,
                    VerticalAlignment = VerticalAlignment.Bottom,
                    Margin = new Thickness(5)
                });
                tab.Header = stkPnlHeader;

                tabMain.Items.Add(tab);

                if (lstOrginalMenu.Where(a => a.Place_ID == m.ID).Any())
                {
                    BindTabItems(tab, m.ID);
                }

                // Each tab and the tab control both route Ctrl+F to the search box. KeyDown
                // bubbles from a tab to tabMain, so both handlers can run for one key press, which
                // just focuses the box twice.
                tab.KeyDown += new KeyEventHandler(TabItem_KeyDown);
            }

            tabMain.KeyDown += new KeyEventHandler(tabMain_KeyDown);
        }

        /// <summary>
        /// Appends every descendant of pid to result in depth-first pre-order, following
        /// lstOrginalMenu order rather than Priority. For example, root 1 with children 2 and 3,
        /// where 2 has child 4, gives 2, 4, 3.
        /// </summary>
        void GetAllChildMenus(int pid, List<MenuView> result)
        {
            foreach (MenuView item in lstOrginalMenu.Where(a => a.Place_ID == pid))
            {
                result.Add(item);

                if (lstOrginalMenu.Where(a => a.Place_ID == item.ID).Any())
                {
                    GetAllChildMenus(item.ID, result);
                }
            }
        }

        /// <summary>
        /// Fills a tab with one button for every descendant of pid that has a DllName, inside a
        /// scrollable wrap panel. Intermediate entries without a DllName get no button.
        /// </summary>
        void BindTabItems(TabItem tab, int pid)
        {
            WrapPanel pnl = new WrapPanel();

            // One brush instance is shared by all buttons of this tab.
            LinearGradientBrush tabGradientBrush = new LinearGradientBrush();
            tabGradientBrush.GradientStops.Add(new GradientStop(Colors.Yellow, 0.0));
            tabGradientBrush.GradientStops.Add(new GradientStop(Colors.Red, 1.0));

            List<MenuView> lst = new List<MenuView>();
            GetAllChildMenus(pid, lst);
            // string.IsNullOrEmpty keeps a whitespace-only DllName here, while the search handlers
            // trim before checking.
            lst = lst.Where(a => !string.IsNullOrEmpty(a.DllName)).ToList();

            foreach (MenuView m in lst)
            {
                Button btn = new Button()
                {
                    Margin = new Thickness(5),
                    Tag = m.ID.ToString(),
                    MinWidth = 130
                };
                btn.Background = tabGradientBrush;

                StackPanel stkPnlIcon = new StackPanel();
                stkPnlIcon.Children.Add(new Image { Width = 32, Height = 32, Source = CreateBitmapSourceFromBitmap(m.IconName), Margin = new Thickness(0, 5, 0, 3) });
                stkPnlIcon.Children.Add(new TextBlock
                {
                    Text = m.Place_Title,
                    FontWeight = FontWeights.Bold,
                    Foreground = System.Windows.Media.Brushes.Black,
                    Padding = new Thickness(15, 5, 15, 5)
                });
                btn.Content = stkPnlIcon;

                // m is a fresh variable on each foreach iteration, so each lambda opens its own
                // entry.
                btn.Click += (s, e) => {
                    openFormFunc(m.ID);
                };

                mnu = new System.Windows.Controls.ContextMenu();

                System.Windows.Controls.MenuItem mnuOpen = new System.Windows.Controls.MenuItem
                {
                    Header = "باز کردن",
                    Icon = new Image() { Height = 16, Width = 16, Source = CreateBitmapSourceFromBitmap(Images.Png(ImageType.AddPlace)) }
                };

                // The open item hands the entry to the add-shortcut callback, reloading the icon
                // image by name.
                mnuOpen.Click += (sender, e) => {
                    AddShortcutFunc(m.ID, m.Place_Title, Images.Png(m.IconName), m.IconName);
                };

                System.Windows.Controls.MenuItem mnuDelete = new System.Windows.Controls.MenuItem
                {
                    Icon = new Image() { Height = 16, Width = 16, Source = CreateBitmapSourceFromBitmap(Images.Png(ImageType.DeleteAction)) },
                    Header = "حذف کردن"
                };

                // Passes the entry's own ID, whereas shortcut tiles pass Place_ID.
                mnuDelete.Click += (sender, e) => {
                    searchFormFunc(m.ID);
                };

                mnu.Items.Add(mnuOpen);
                mnu.Items.Add(mnuDelete);

                btn.ContextMenu = mnu;

                pnl.Children.Add(btn);
            }

            ScrollViewer sv = new ScrollViewer { VerticalScrollBarVisibility = ScrollBarVisibility.Auto };
            StackPanel sp = new StackPanel();
            sp.Children.Add(pnl);
            sv.Content = sp;
            tab.Content = sv;
        }

        /// <summary>
        /// Appends one tile for a new shortcut without rebuilding the others. Needs CreateTiles to
        /// have run first for its brush.
        /// </summary>
        public void AddShortcut(ShortcutView s)
        {
            MyPanel.Children.Add(CreateShortcut(s));
        }

        /// <summary>
        /// Replaces the shortcut list and rebuilds all tiles from it.
        /// </summary>
        public void RefreshShortcuts(List<ShortcutView> lstShortcut)
        {
            lstShortcutView = lstShortcut;

            CreateTiles();
        }

        /// <summary>
        /// Escape clears a non-blank search, which fires TextChanged and hides the overlay. Ctrl+F,
        /// checked with either Ctrl key, focuses the box.
        /// </summary>
        private void txtSearch_KeyDown(object sender, KeyEventArgs e)
        {
            if(e.Key == Key.Escape)
            {
                if(txtSearch.Text.Trim().Length > 0)
                {
                    txtSearch.Text = string.Empty;
                }
            }else if (e.Key == Key.F && (Keyboard.IsKeyDown(Key.LeftCtrl) || Keyboard.IsKeyDown(Key.RightCtrl)))
            {
                txtSearch.Focus();
            }
        }

        /// <summary>
        /// Clears the search text on Escape, even when it is already blank.
        /// </summary>
        private void txtSearch_KeyDown_Pulan(object sender, KeyEventArgs e)
        {
            if (e.Key == Key.Escape)
            {
                txtSearch.Text = string.Empty;
            }
        }

        /// <summary>
        /// Runs the search for text supplied by the caller, with the same logic as the TextBox
        /// handler below. Any exception is swallowed, which leaves the previous results in place.
        /// </summary>
        public void txtSearch_TextChanged(string str)
        {
            try
            {
                // Blank text hides the overlay and returns without clearing searchPanel, so the
                // old result buttons remain until the next non-blank search.
                if (str.Trim().Length == 0)
                {
                    Overlay.Visibility = Visibility.Collapsed;
                }
                else
                {
                    Overlay.Visibility = Visibility.Visible;
                }

                if (lstOrginalMenu == null || str.Trim().Length == 0)
                {
                    return;
                }


                if (lstOrginalMenu == null || str.Trim().Length == 0)
                {
                    return;
                }

                // The query and every title get the same two character replacements, swapping the
                // Persian forms of yeh and kaf for their Arabic forms. Text typed with either
                // keyboard layout then compares equal under the ordinal, case-sensitive Contains.
                string s = str.Trim().Replace("ی", "ي").Replace("ک", "ك");

                // Only entries with a non-blank DllName and a non-null title can be found.
                List<MenuView> lst = lstOrginalMenu.Where(a => (a.DllName != null && a.DllName.Trim().Length > 0) && a.Place_Title != null).ToList();


                // A star splits the query into terms, and a title must contain every term. For
                // example, "sale*report" matches "Monthly sales report". The two- and three-term
                // branches give the same result as the general branch.
                if (s.Contains("*"))
                {
                    List<string> allString = s.Split('*').ToList();

                    // Empty terms are dropped, but the remaining terms are not trimmed, so "sale *
                    // report" searches for "sale " and " report". A query of only "*" leaves no
                    // terms, and All over an empty list matches every openable entry.
                    allString = allString.Where(a => a.Trim().Length > 0).ToList();

                    if (allString.Count == 2)
                    {
                        lst = lst.Where(a => a.Place_Title.Trim().Replace("ی", "ي").Replace("ک", "ك").Contains(allString[0]) && a.Place_Title.Trim().Replace("ی", "ي").Replace("ک", "ك").Contains(allString[1])).OrderBy(a => a.Place_Title).ToList();
                    }
                    else if (allString.Count == 3)
                    {
                        lst = lst.Where(a => a.Place_Title.Trim().Replace("ی", "ي").Replace("ک", "ك").Contains(allString[0]) && a.Place_Title.Trim().Replace("ی", "ي").Replace("ک", "ك").Contains(allString[1]) && a.Place_Title.Trim().Replace("ی", "ي").Replace("ک", "ك").Contains(allString[2])).OrderBy(a => a.Place_Title).ToList();
                    }
                    else
                    {
                        lst = lst.Where(a => allString.All(t => a.Place_Title.Trim().Replace("ی", "ي").Replace("ک", "ك").Contains(t))).OrderBy(a => a.Place_Title).ToList();
                    }
                }
                else
                {
                    lst = lst.Where(a => a.Place_Title.Trim().Replace("ی", "ي").Replace("ک", "ك").Contains(s)).OrderBy(a => a.Place_Title).ToList();
                }


                // Old results are removed only after filtering succeeds.
                searchPanel.Children.Clear();

                // Results are stacked one per auto-height row, sorted by title, inside a scroll
                // viewer 250 units wide. txtSearch_PreviewKeyDown depends on this nesting.
                Grid g = new Grid();
                int rowNo = 0;
                foreach (MenuView m in lst)
                {
                    Button btn = CreateBoxItem(m);

                    

                    g.RowDefinitions.Add(new RowDefinition() { Height = GridLength.Auto });

                    Grid.SetRow(btn, rowNo);

                    g.Children.Add(btn);

                    rowNo++;
                }


                ScrollViewer sv = new ScrollViewer { VerticalScrollBarVisibility = ScrollBarVisibility.Auto, Width = 250 };
                StackPanel sp = new StackPanel();
                sp.Children.Add(g);
                sv.Content = sp;
                searchPanel.Children.Add(sv);
            }
            catch (Exception ex)
            {
            }
        }

        /// <summary>
        /// Performs the same search as the public overload, reading the query from txtSearch on
        /// every text change.
        /// </summary>
        private void txtSearch_TextChanged(object sender, TextChangedEventArgs e)
        {
            try
            {
                if(txtSearch.Text.Trim().Length == 0)
                {
                    Overlay.Visibility = Visibility.Collapsed;
                }
                else
                {
                    Overlay.Visibility = Visibility.Visible;
                }

                if (lstOrginalMenu == null || txtSearch.Text.Trim().Length == 0)
                {
                    return;
                }

               

                if (lstOrginalMenu == null || txtSearch.Text.Trim().Length == 0)
                {
                    return;
                }

                string s = txtSearch.Text.Trim().Replace("ی", "ي").Replace("ک", "ك");

                List<MenuView> lst = lstOrginalMenu.Where(a => (a.DllName != null && a.DllName.Trim().Length > 0) && a.Place_Title != null).ToList();


                if (s.Contains("*"))
                {
                    List<string> allString = s.Split('*').ToList();

                    allString = allString.Where(a => a.Trim().Length > 0).ToList();

                    if (allString.Count == 2)
                    {
                        lst = lst.Where(a => a.Place_Title.Trim().Replace("ی", "ي").Replace("ک", "ك").Contains(allString[0]) && a.Place_Title.Trim().Replace("ی", "ي").Replace("ک", "ك").Contains(allString[1])).OrderBy(a => a.Place_Title).ToList();
                    }else if(allString.Count == 3)
                    {
                        lst = lst.Where(a => a.Place_Title.Trim().Replace("ی", "ي").Replace("ک", "ك").Contains(allString[0]) && a.Place_Title.Trim().Replace("ی", "ي").Replace("ک", "ك").Contains(allString[1]) && a.Place_Title.Trim().Replace("ی", "ي").Replace("ک", "ك").Contains(allString[2])).OrderBy(a => a.Place_Title).ToList();

                    }
                    else
                    {
                        lst = lst.Where(a => allString.All(t => a.Place_Title.Trim().Replace("ی", "ي").Replace("ک", "ك").Contains(t))).OrderBy(a => a.Place_Title).ToList();
                    }
                }
                else
                {
                    lst = lst.Where(a => a.Place_Title.Trim().Replace("ی", "ي").Replace("ک", "ك").Contains(s)).OrderBy(a => a.Place_Title).ToList();
                }

                

                searchPanel.Children.Clear();

                Grid g = new Grid();
                int rowNo = 0;
                foreach (MenuView m in lst)
                {
                    Button btn = CreateBoxItem(m);

                    g.RowDefinitions.Add(new RowDefinition() { Height = GridLength.Auto });

                    Grid.SetRow(btn, rowNo);

                    g.Children.Add(btn);

                    rowNo++;
                }

                
                ScrollViewer sv = new ScrollViewer { VerticalScrollBarVisibility = ScrollBarVisibility.Auto, Width = 250 };
                StackPanel sp = new StackPanel();
                sp.Children.Add(g);
                sv.Content = sp;
                searchPanel.Children.Add(sv);
            }
            catch (Exception ex)
            {
            }
        }

        /// <summary>
        /// Builds one search result button, tagged "p:Place_ID;i:ID" like a shortcut tile. Its
        /// background swaps between the two tile brushes as keyboard focus arrives and leaves.
        /// </summary>
        private Button CreateBoxItem(MenuView m)
        {

            Font FontIxberio = new Font(FontName, 9f);

            Button btn = new Button()
            {
                Margin = new Thickness(3),
                Tag = "p:" + m.Place_ID + ";i:" + m.ID
            };

            btn.GotKeyboardFocus += (s, e) =>
            {
                btn.Background = TileGradientBrushMouseOut;


            };

            btn.LostKeyboardFocus += (s, e) =>
            {
                btn.Background = TileGradientBrushMouseOver;

            };

            System.Windows.Controls.StackPanel stkPnlIcon = new System.Windows.Controls.StackPanel();
            // An empty 16x16 image keeps every result's text at the same offset.
            stkPnlIcon.Children.Add(new System.Windows.Controls.Image { Width = 16, Height = 16});

            stkPnlIcon.Children.Add(new System.Windows.Controls.TextBlock
            {
                TextAlignment = TextAlignment.Center,
                Text = m.Place_Title,
                FontWeight = FontWeights.Bold,
                Foreground = System.Windows.Media.Brushes.White,
                Padding = new Thickness(15, 5, 15, 5),
                HorizontalAlignment = System.Windows.HorizontalAlignment.Stretch,
                
            });
            btn.Content = stkPnlIcon;

            btn.Background = TileGradientBrushMouseOver;

            // Clearing the text first fires TextChanged, which hides the overlay before the form
            // opens.
            btn.Click += (s, e) =>
            {
                txtSearch.Text = string.Empty;
                openFormFunc(m.ID);
            };

            // The open item adds the entry as a shortcut and the delete item passes its ID to the
            // delete callback; neither item has an icon here.
            mnu = new System.Windows.Controls.ContextMenu();

            System.Windows.Controls.MenuItem mnuOpen = new System.Windows.Controls.MenuItem
            {
                Header = "باز کردن",
            };

            mnuOpen.Click += (sender, e) => {
                AddShortcutFunc(m.ID, m.Place_Title, Images.Png(m.IconName), m.IconName);
            };
            mnu.Items.Add(mnuOpen);

            System.Windows.Controls.MenuItem mnuDelete = new System.Windows.Controls.MenuItem
            {
                Header = "حذف کردن",
            };

            mnuDelete.Click += (sender, e) => {
                searchFormFunc(m.ID);
            };

            mnu.Items.Add(mnuDelete);

            btn.ContextMenu = mnu;

            return btn;
        }

        /// <summary>
        /// Hides the footer and takes back its space in the main grid.
        /// </summary>
        public void HideFooter()
        {
            spFooter.Visibility = Visibility.Hidden;

            // Hidden still reserves layout space, so the fifth row is also set to zero height.
            // gridMain must have at least five rows or this index throws.
            gridMain.RowDefinitions[4].Height = new GridLength(0);

            Overlay.Margin = new Thickness(0);
        }

        /// <summary>
        /// Ctrl+F on a focused tab moves focus to the search box.
        /// </summary>
        private void TabItem_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.Key == Key.F && (Keyboard.IsKeyDown(Key.LeftCtrl) || Keyboard.IsKeyDown(Key.RightCtrl)))
            {
                txtSearch.Focus();
            }
        }

        /// <summary>
        /// Ctrl+F anywhere in the tab control, including keys that bubble up from a tab, moves
        /// focus to the search box.
        /// </summary>
        private void tabMain_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.Key == Key.F && (Keyboard.IsKeyDown(Key.LeftCtrl) || Keyboard.IsKeyDown(Key.RightCtrl)))
            {
                txtSearch.Focus();
            }
        }
    }
}
