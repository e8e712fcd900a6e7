/*
 * Builds and runs the main window shown after login. It creates a top menu strip and a side
 * accordion of sliding panels from the same `LstMenu` records, and a desktop panel of shortcut
 * buttons from `lstShortcut`; clicking any of these calls `OpenForm` with a menu ID. Dragging a
 * side-menu button onto the desktop saves a new shortcut, and dragging a shortcut onto the hidden
 * `btnDisAccess` label deletes it. On load, a `BackgroundWorker` reads the user's splash settings
 * into `SettingValue`, and its completion handler picks the background image and colours. In
 * gallery mode it also starts a thread that swaps random images until `isSplashScreenLoaded` turns
 * true.
 */
using ALSARIA.Common_BLL;
using ALSARIA.Controls;
using ALSARIA.Controls.MessageForms;
using ALSARIA.Entity;
using ALSARIA.EntityView;
using ALSARIA.Resource;
using ALSARIA.Static;
using ALSARIA.UserControls;
using ALSARIA.Users_BLL;
using ALSARIA.Utility;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.IO;
using System.Linq;
using System.Threading;
using System.Windows.Forms;

namespace ALSARIA.StartUp
{
    public class frmMainMenu : frmStartup
    {
        #region Variables

        /// <summary>
        /// Top menu strip, created in the constructor rather than the designer, and refilled by
        /// `CreateMainMenu`.
        /// </summary>
        private MenuStrip mnuDefault;
        /// <summary>
        /// Ends the gallery loop in `Timer_Tick` once true. The completion handler sets it true
        /// first, then the gallery case sets it back to false so the loop keeps running.
        /// </summary>
        private bool isSplashScreenLoaded;
        /// <summary>
        /// Image most recently loaded by the gallery thread, assigned on that thread and then
        /// handed to the UI thread as the new background.
        /// </summary>
        private Image splashScreenImage;
        /// <summary>
        /// Full paths of the .jpg, .gif and .png files found under the gallery folder. Null until
        /// gallery mode runs, and empty if the folder is missing.
        /// </summary>
        private List<string> files;
        private Thread thTimer;
        /// <summary>
        /// Gallery interval in minutes, taken from the `PictureGalleryDuration` setting or 30 when
        /// that is absent. Values below 1 are treated as 1 when sleeping.
        /// </summary>
        private int timerMinutes;
        /// <summary>
        /// Settings read by `bwViewServer_DoWork`, keyed by setting name. A key is present only
        /// when the stored setting exists, so a missing key means "not set".
        /// </summary>
        private Dictionary<string, string> SettingValue;
        private BackgroundWorker bwStarter;
        private bool isLoaded;
        /// <summary>
        /// Delegate that `RefreshMenu` and `RefreshSubmenu` run on the menu strip's thread for each
        /// menu item.
        /// </summary>
        private delInvoke manageItemInvoker;
        /// <summary>
        /// Mouse-down position in the pressed control's own coordinates. It is shared by side-menu
        /// buttons and desktop shortcuts and serves as the origin for the 10-pixel drag threshold.
        /// </summary>
        private int mX;
        private int mY;
        /// <summary>
        /// Width in pixels of the filled ramp drawn in `toolStripStatusLabel2`. It also picks the
        /// fill colour.
        /// </summary>
        private int pgbrValue;
        /// <summary>
        /// Cached triangle outline for `toolStripStatusLabel2`. It is built on the first paint from
        /// the `pgbrValue` of that moment and then reused.
        /// </summary>
        private GraphicsPath pth;

        /// <summary>
        /// Set when the user clicks `lblLoad1` to pick an image by hand, so the gallery thread
        /// waits one extra interval before it changes the image again.
        /// </summary>
        private bool isActiveSplashScreen;
        private delegate void delMenuLoaded();
        private delegate void delInvoke(ToolStripMenuItem item);
        private delegate void delCreateDesktopShortcut();
        private Thread thStart;
        private delegate void delOnLoad();
        private delegate void delFlowMouseMove();
        private delegate void delSplashChanged();

        #endregion

        #region MDI Children
        /// <summary>
        /// The fixed-height menu strip is added after `InitializeComponent`, so it joins the form's
        /// controls after all the designer controls.
        /// </summary>
        public frmMainMenu()
        {
            InitializeComponent();

            Font = new Font(fontFamily, 11, FontStyle.Regular);
            mnuDefault = new MenuStrip()
            {
                Height = 28
            };
            Controls.Add(mnuDefault);
        }

        /// <summary>
        /// Builds the top menu strip from `LstMenu`. Root records (`Place_ID` null) become top
        /// items ordered by `Priority`, and `CreateSubmenu` attaches their children. Each item's
        /// `Tag` holds its record ID as text, which `miOpenFrom_Click` turns back into the ID
        /// passed to `OpenForm`.
        /// </summary>
        private void CreateMainMenu()
        {
            ((ToolStrip)mnuDefault).Items.Clear();
            ToolStripMenuItem nItem;
            // One font object is shared by every item at every depth.
            var fnt = new Font(fontFamily, 9, FontStyle.Regular);
            foreach (var it in LstMenu.Where(a => a.Place_ID == null)
                .OrderBy(b => b.Priority).ToList())
            {
                nItem = new ToolStripMenuItem();
                nItem.Tag = it.ID.ToString();
                nItem.Text = it.Place_Title;
                nItem.Image = Images.Png(it.IconName);
                nItem.Height = 28;
                nItem.Font = fnt;
                nItem.Click += miOpenFrom_Click;

                ((ToolStrip)mnuDefault).Items.Add(nItem);

                // Recursion starts only when some record names this one as its parent, so leaf
                // items get no dropdown.
                if (LstMenu.Where(a => a.Place_ID == it.ID).Any())
                {
                    CreateSubmenu(nItem, it.ID, fnt);
                }
            }

            ((Control)mnuDefault).Refresh();
        }
        /// <summary>
        /// Adds the children of `ParentID` to `CurrentMenu` in `Priority` order and recurses for
        /// every child that has children of its own. This relies on the `Place_ID` links forming a
        /// tree, since a record that leads back to its own ancestor would recurse without end.
        /// </summary>
        private void CreateSubmenu(ToolStripMenuItem CurrentMenu, int ParentID, Font fnt)
        {
            ToolStripMenuItem nItem;
            foreach (var it in LstMenu.Where(a => a.Place_ID == ParentID)
                .OrderBy(b => b.Priority).ToList())
            {
                nItem = new ToolStripMenuItem();
                nItem.Tag = it.ID.ToString();
                nItem.Text = it.Place_Title;
                nItem.Image = Images.Png(it.IconName);
                nItem.Height = 28;
                nItem.Font = fnt;
                nItem.Click += miOpenFrom_Click;

                CurrentMenu.DropDownItems.Add(nItem);

                if (LstMenu.Where(a => a.Place_ID == it.ID).Any())
                {
                    CreateSubmenu(nItem, it.ID, fnt);
                }
            }
        }
        /// <summary>
        /// Shared click handler for every menu-strip item. It parses the ID stored in `Tag` and
        /// opens that menu entry's form.
        /// </summary>
        private void miOpenFrom_Click(object sender, EventArgs e)
        {

            ToolStripMenuItem btn = (ToolStripMenuItem)sender;

            if (btn != null)
            {
                OpenForm(btn.Tag.ToInt());
            }
        }

        /// <summary>
        /// Walks every menu-strip item depth-first and runs `manageItemInvoker` on each through
        /// `Invoke`, so the work happens on the strip's thread. Top-level items are cast to
        /// `ToolStripMenuItem` directly.
        /// </summary>
        private void RefreshMenu()
        {
            foreach (ToolStripMenuItem item in ((ToolStrip)mnuDefault).Items)
            {
                ((Control)mnuDefault).Invoke(manageItemInvoker, item);
                if (item.DropDownItems.Count > 0)
                {
                    RefreshSubmenu(item.DropDownItems);
                }
            }
        }

        /// <summary>
        /// Turning `AutoSize` off first keeps the 28-pixel height from being recomputed, while the
        /// current width is kept.
        /// </summary>
        private void ManageToolStripMenuItem(ToolStripMenuItem item)
        {
            item.AutoSize = false;
            item.Size = new Size(item.Width, 28);
        }
        /// <summary>
        /// Only `ToolStripMenuItem` entries are processed and descended into. Other dropdown
        /// entries, such as separators, are skipped.
        /// </summary>
        private void RefreshSubmenu(ToolStripItemCollection items)
        {
            foreach (var it in items)
            {
                if (it is ToolStripMenuItem)
                {
                    ToolStripMenuItem item = (ToolStripMenuItem)it;
                    ((Control)mnuDefault).Invoke(manageItemInvoker, item);
                    if (item.DropDownItems.Count > 0)
                    {
                        RefreshSubmenu(item.DropDownItems);
                    }
                }
            }
        }

        #endregion        
        
        #region DesktopShortcut

        /// <summary>
        /// Runs on a worker thread started from `frmMainMenu_Load`. It empties the desktop panel
        /// and adds one button per saved shortcut, each through `Invoke` on the panel's thread. A
        /// null `lstShortcut` becomes an empty list, so later drops can append to it.
        /// </summary>
        private void CreateDesktopShortcut()
        {
            if (lstShortcut == null)
            {
                lstShortcut = new List<ShortcutView>();
            }

            ((Control)pnlShortcut).Controls.Clear();

            foreach (var it in lstShortcut)
            {
                ((Control)pnlShortcut).Invoke(new delCreateDesktopShortcut(delegate
                    {
                        ((Control)pnlShortcut).Controls.Add(CreateShortcutView(it));

                    }));
            }
        }

        /// <summary>
        /// Creates one 96x72 desktop button. Its `Tag` packs both keys as
        /// `PlaceID=&lt;place&gt;;ID=&lt;shortcut&gt;`; for example, place 12 with shortcut 5 gives
        /// `PlaceID=12;ID=5`. The click handler reads the first part, and the delete-by-drop
        /// handler reads both.
        /// </summary>
        MDesktopShortcutButton CreateShortcutView(ShortcutView sv)
        {
            Font f = new Font(fontFamily, 9, FontStyle.Bold);
            MDesktopShortcutButton item = new MDesktopShortcutButton()
            {
                Text = sv.Title,
                Image = Images.Png(sv.IconName),
                Width = 96,
                Height = 72,
                Font = f,
                Tag = "PlaceID=" + sv.Place_ID + ";ID=" + sv.ID
            };

            item.Click += pb_Click;
            item.MouseMove += Pan_MouseMove;
            item.MouseUp += pb_MouseUp;
            item.MouseDown += Pan_MouseDown;

            return item;
        }

        /// <summary>
        /// Opens the form for the shortcut's menu entry. With `Tag` `PlaceID=12;ID=5`, splitting on
        /// `;` gives `PlaceID=12`, and stripping the prefix yields 12.
        /// </summary>
        void pb_Click(object? sender, EventArgs e)
        {
            if (sender == null)
            {
                return;
            }

            MDesktopShortcutButton mb = (MDesktopShortcutButton)sender;
            var t = mb.Tag.ToString().Split(';');
            var placeID = t[0].Replace("PlaceID=", "").ToInt();
            OpenForm(placeID);                
        }
        /// <summary>
        /// Hides the delete target again when the mouse is released without a drag having started.
        /// </summary>
        void pb_MouseUp(object sender, MouseEventArgs e)
        {
            this.btnDisAccess.Hide();
        }
        void Pan_MouseDown(object sender, MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Left)
            {
                mX = e.X;
                mY = e.Y;
            }
        }
        /// <summary>
        /// Starts a move-drag once the pointer is more than 10 pixels from the mouse-down point on
        /// either axis. For example, a press at (5,5) and a move to (16,5) gives 11 and starts the
        /// drag. The delete target is shown first, because `DoDragDrop` does not return until the
        /// drop ends.
        /// </summary>
        void Pan_MouseMove(object sender, MouseEventArgs e)
        {
            var mb = (Control)sender;

            if (e.Button == MouseButtons.Left)
            {
                if (Math.Abs(e.X - mX) > 10 || Math.Abs(e.Y - mY) > 10)
                {
                    this.btnDisAccess.Show();
                    // Only `Move` is allowed here. The desktop panel's drag-over handler offers
                    // `Copy`, so a shortcut cannot be dropped back onto the panel and can only
                    // land on `btnDisAccess`, which offers `Move`.
                    mb.DoDragDrop(sender, DragDropEffects.Move);
                }
            }
        }

        /// <summary>
        /// Wired to the desktop panel's `DragOver`. It offers `Copy`, which only drags started by
        /// side-menu buttons allow.
        /// </summary>
        void pnlDrag_DragEnter(object sender, DragEventArgs e)
        {
            e.Effect = DragDropEffects.Copy;                
        }
        /// <summary>
        /// Adds a desktop shortcut for a side-menu button dropped on the panel. The button's `Tag`
        /// holds the menu ID. A menu ID that is already on the desktop is ignored, so each place
        /// appears at most once. The shortcut row is saved through `ShortcutBll.Add` before the
        /// view entry and button are created.
        /// </summary>
        private void pnlDrag_DragDrop(object sender, DragEventArgs e)
        {
            MButton mDropMenuItem = (MButton)e.Data.GetData(typeof(MButton));

            if (lstShortcut == null)
            {
                lstShortcut = new List<ShortcutView>();
            }
            var placeId = ((Control)mDropMenuItem).Tag.ToString().ToInt();

            if (lstShortcut.Any(a => a.Place_ID.Equals(placeId)))
            {
                return;
            }

            var item = new ALSARIA.Entity.Shortcut();
            item.Kar_ID = UserStatic.CurrentUser.ID;
            item.Place_ID = placeId;
            item.Title = ((Control)mDropMenuItem).Text;

            ShortcutBll bll = new ShortcutBll(UserStatic.CurrentUser);
            using (HesabdariDBDataContext db = Global.GetDB())
            {
                bll.Add(item, db);
            }
            ShortcutView si = new ShortcutView();
            // `item.ID` is read after `Add`, so whatever `Add` assigns is what lands in the new
            // button's `Tag` and is later sent to `Delete`.
            si.ID = item.ID;
            si.Place_ID = placeId;
            si.ShortcutKey = "";
            si.Title = ((Control)mDropMenuItem).Text;
            lstShortcut.Add(si);

            ((Control)pnlShortcut).Controls.Add(CreateShortcutView(si));
        }

        /// <summary>
        /// Wired to `btnDisAccess`. It offers `Move` to match the effect that shortcut-button drags
        /// allow.
        /// </summary>
        void pnlDrag_DragOver(object sender, DragEventArgs e)
        {
            e.Effect = DragDropEffects.Move;                
        }
        /// <summary>
        /// Deletes a shortcut dropped on `btnDisAccess`. It parses both the shortcut ID and the
        /// place ID from the `Tag`. Local state changes only after the database delete succeeds; on
        /// failure, the business layer's last result is shown and the button stays.
        /// </summary>
        void extPnl_DragDrop(object sender, DragEventArgs e)
        {
            MDesktopShortcutButton mDropItem = (MDesktopShortcutButton)e.Data.GetData(typeof(MDesktopShortcutButton));
            var t = mDropItem.Tag.ToString().Split(';');
            var ID = t[1].Replace("ID=", "").ToInt();
            var placeId_Suggest = t[0].Replace("PlaceID=", "").ToInt();

            var bll = new ShortcutBll(UserStatic.CurrentUser);
            using (HesabdariDBDataContext db = Global.GetDB())
            {
                if (bll.Delete(ID, db))
                {
                    if (lstShortcut.Any(a => a.Place_ID.Equals(placeId_Suggest)))
                    {
                        // Removes only the first entry with this place ID. The duplicate check in
                        // `pnlDrag_DragDrop` keeps at most one entry per place.
                        lstShortcut.Remove(lstShortcut.FirstOrDefault(a => a.Place_ID == placeId_Suggest));
                    }
                    ((Control)pnlShortcut).Controls.Remove(mDropItem);
                    btnDisAccess.Hide();
                }
                else
                {
                    OkErrorMessage.ShowMessage(bll.LastOperationResult);
                }
            }
        }

        void btnDisAccess_Click(object sender, EventArgs e)
        {
            btnDisAccess.Hide();
        }

        #endregion
        
        #region Menu

        /// <summary>
        /// Runs on a worker thread and builds the side accordion: one `ucSlidePanel` per root menu
        /// record, in list order. Each panel gets a flat list of buttons for every descendant
        /// record, at any depth, that has a non-empty `DllName`. An empty or null `LstMenu` leaves
        /// the accordion empty.
        /// </summary>
        void CreateMenu()
        {
            if (LstMenu == null || LstMenu.Count == 0)
            {
                return;
            }

            List<MenuView> lv = LstMenu.Where(a => a.Place_ID == null).ToList();

            ucSlidePanel pnl = null;
            MButton btn = null;
            List<MenuView> allSubmenu = null;
            var fnt = new System.Drawing.Font(fontFamily, 10f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            for (int i = 0; i < lv.Count; i++)
            {
                pnl = new ucSlidePanel();
                pnl.HeaderText = lv[i].Place_Title;
                if (lv[i].IconName != null)
                {
                    pnl.Image = Images.Png(lv[i].IconName);
                }
                pnl.Font = fnt;
                pnl.Size = new Size(200, 43);
                pnl.Left = 10;
                // Panels are 43 pixels high with a 10-pixel gap. For example, index 2 gives a
                // `Top` of 10 + 86 + 20 = 116.
                pnl.Top = 10 + i * 43 + i * 10;
                pnl.OnExpand += new ucSlidePanel.DelOnExpand(pnl_OnExpand);

                allSubmenu = new List<MenuView>();
                SubmenuList(lv[i].ID, allSubmenu);

                // Drops records without a library name, such as grouping headings, so their
                // children appear directly under the root panel.
                allSubmenu = allSubmenu.Where(d => d.DllName.Length > 0).ToList();

                foreach (var item in allSubmenu)
                {
                    btn = new MButton();
                    btn.Tag = item.ID.ToString();
                    btn.Text = item.Place_Title;
                    btn.Image = null;
                    btn.TextShortcutKey = item.ShortCut_Key;
                    btn.Name = "";
                    btn.Height = 24;
                    btn.TextAlign = ContentAlignment.MiddleRight;
                    btn.Visible = true;
                    btn.Enabled = true;

                    if (item.IconName != null)
                    {
                        btn.Image = Images.Png(item.IconName);
                    }

                    btn.Click += new EventHandler(btn_Click);
                    btn.MouseMove += new MouseEventHandler(btn_MouseMove);
                    btn.MouseDown += new MouseEventHandler(btn_MouseDown);

                    pnl.AddControlToPanel(btn);
                }

                // `Invoke` waits until the UI thread has added the panel. That is why reusing the
                // shared `pnl` variable in the next iteration cannot swap in a different panel.
                mFlow.Invoke(new delMenuLoaded(delegate { this.mFlow.Controls.Add(pnl); }));
            }
        }

        /// <summary>
        /// Makes the side panels behave as an accordion: expanding one collapses every other
        /// `ucSlidePanel` in the same parent.
        /// </summary>
        void pnl_OnExpand(ucSlidePanel sender)
        {
            foreach (var p in ((Control)sender).Parent.Controls)
            {
                if (p is ucSlidePanel & !p.Equals(sender))
                {
                    ((ucSlidePanel)p).Collspan();
                }
            }
        }

        void btn_Click(object sender, EventArgs e)
        {
            MButton btn = (MButton)sender;

            if (btn == null)
            { return; }

            OpenForm(btn.Tag.ToString().ToInt());
        }

        /// <summary>
        /// Starts a copy-drag past the same 10-pixel threshold as desktop shortcuts. `Copy` is the
        /// effect the desktop panel accepts, so this is the only drag that creates shortcuts.
        /// </summary>
        void btn_MouseMove(object sender, MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Left)
            {
                if (Math.Abs(e.X - mX) > 10 || Math.Abs(e.Y - mY) > 10)
                {
                    var mb = (MButton)sender;
                    mb.DoDragDrop(sender, DragDropEffects.Copy);
                }
            }
        }
        void btn_MouseDown(object sender, MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Left)
            {
                mX = e.X;
                mY = e.Y;
            }
        }

        /// <summary>
        /// Appends every descendant of `menuId` to `ret` in pre-order, meaning each child comes
        /// before its own children. For example, with root 1 having children 2 and 3, and 2 having
        /// child 4, the order is 2, 4, 3.
        /// </summary>
        void SubmenuList(int menuId, List<MenuView> ret)
        {
            foreach (var item in LstMenu.Where(a => a.Place_ID == menuId))
            {
                ret.Add(item);

                if (LstMenu.Where(b =>
                    b.Place_ID == item.ID).Any())
                {
                    SubmenuList(item.ID, ret);
                }
            }
        }

        #endregion
                
        #region Timer

        void GetTimeInfo()
        {
        }

        void TempAmount()
        {
        }

        void tmr_Tick()
        {
            toolStripStatusLabel2.Text = "پردازش در پایان مد : " + ((pgbrValue * 100 / 31).ToString("#,#.#")) + "%";
            pth = new GraphicsPath();
            pth.AddLine(0, toolStripStatusLabel2.Height, pgbrValue, 0);
            pth.AddLine(pgbrValue, 0, pgbrValue, toolStripStatusLabel2.Height);
            pth.AddLine(pgbrValue, toolStripStatusLabel2.Height, 0, toolStripStatusLabel2.Height);
        }

        #endregion

        #region Splash Screen

        private void toolStripStatusLabel2_Click(object sender, EventArgs e)
        {
            pgbrValue = 0;
            toolStripStatusLabel2.Text = "در حال پردازش...";
            new Thread(SetStartTimer).Start();
        }
        private void SetStartTimer()
        {
        }

        /// <summary>
        /// Draws a right triangle from the bottom-left corner up to (`pgbrValue`, 0) and down to
        /// the bottom. The fill is red below 10, gold below 20, and green-yellow after that. White
        /// and grey tick lines are drawn every 5 pixels, with heights scaled over 31 pixels; for
        /// example, at a height of 17, the tick at x=10 starts at y = 17 - 170/31 = 12.
        /// </summary>
        void toolStripStatusLabel2_Paint(object sender, PaintEventArgs e)
        {
            if (pth == null)
            {
                pth = new GraphicsPath();
                pth.AddLine(0, toolStripStatusLabel2.Height, pgbrValue, 0);
                pth.AddLine(pgbrValue, 0, pgbrValue, toolStripStatusLabel2.Height);
                pth.AddLine(pgbrValue, toolStripStatusLabel2.Height, 0, toolStripStatusLabel2.Height);
            }
            e.Graphics.SmoothingMode = SmoothingMode.AntiAlias;
            e.Graphics.CompositingQuality = CompositingQuality.HighQuality;

            e.Graphics.FillPath(pgbrValue < 10 ? Brushes.Red : pgbrValue < 20 ? Brushes.Gold : Brushes.GreenYellow, pth);
            e.Graphics.DrawPath(Pens.Gray, pth);
            for (int i = 5; i < pgbrValue; i += 5)
            {
                e.Graphics.DrawLine(Pens.White, i, toolStripStatusLabel2.Height - (i * toolStripStatusLabel2.Height / 31), i, toolStripStatusLabel2.Height);
                e.Graphics.DrawLine(Pens.Gray, i - 1, toolStripStatusLabel2.Height - (i * toolStripStatusLabel2.Height / 31), i - 1, toolStripStatusLabel2.Height);
            }
        }
        #endregion

        /// <summary>
        /// Builds the top menu synchronously, then starts the settings worker. Shortcut and
        /// side-menu creation run on separate threads, which add their controls through `Invoke`.
        /// </summary>
        private void frmMainMenu_Load(object sender, EventArgs e)
        {            
            CreateMainMenu();            

            bwStarter = new BackgroundWorker();
            bwStarter.WorkerReportsProgress = true;
            bwStarter.DoWork += new DoWorkEventHandler(bwViewServer_DoWork);
            bwStarter.RunWorkerCompleted += new RunWorkerCompletedEventHandler(bwViewServer_RunWorkerCompleted);
            bwStarter.ProgressChanged += new ProgressChangedEventHandler(bwViewServer_ProgressChanged);

            bwStarter.RunWorkerAsync();
                        
            new Thread(() => CreateDesktopShortcut()).Start();            
            new Thread(() => CreateMenu()).Start();
        }
        /// <summary>
        /// Progress 100 is the worker's final report: it clears the status image and shows the
        /// finished text. Other reports show their message when one is attached.
        /// </summary>
        void bwViewServer_ProgressChanged(object sender, ProgressChangedEventArgs e)
        {
            if (e.ProgressPercentage == 100)
            {
                toolStripStatusLabel1.Image = null;
                toolStripStatusLabel1.Text = "پردازش تنظیمات با موفقیت به پایان رسید.";
                return;
            }

            if (e.UserState != null)
            {
                toolStripStatusLabel1.Text = e.UserState.ToString();
            }
        }
        /// <summary>
        /// Applies the splash settings once the worker has finished. A missing
        /// `IsFitSplashToBackground` zooms the current image. A false value removes the image and
        /// uses the stored ARGB `BackColor`, or white on black. Any other value branches on
        /// `SplashScreenMode`, which defaults to `Center`.
        /// </summary>
        void bwViewServer_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            isSplashScreenLoaded = true;

            lblLoad1.Hide();

            if (e.Error != null)
            {
                OkErrorMessage.ShowMessage(e.Error);
                // After a worker error, an empty dictionary sends everything below through the
                // missing-key path, so the form keeps its current image zoomed.
                SettingValue = new Dictionary<string, string>();
            }

            if (!SettingValue.ContainsKey("IsFitSplashToBackground"))
            {
                BackgroundImageLayout = ImageLayout.Zoom;
                BackColor = Utility.Common.GetAverageColor(BackgroundImage);
                var fc = Utility.Common.InvertToBlackOrWhite(BackColor);
                ForeColor = fc;
            }
            else
            {
                if (SettingValue["IsFitSplashToBackground"].IsFalse())
                {
                    BackgroundImage = null;
                    if (SettingValue.ContainsKey("BackColor"))
                    {
                        BackColor = Color.FromArgb(SettingValue["BackColor"].ToInt());
                        ForeColor = Utility.Common.InvertToBlackOrWhite(BackColor);
                    }
                    else
                    {
                        BackColor = Color.White;
                        ForeColor = Color.Black;
                    }
                }
                else
                {
                    BackgroundImageLayout = ImageLayout.Stretch;

                    var ms = "Center";
                    // An unrecognised mode matches no case and leaves the `Stretch` layout set
                    // just above.
                    ms = SettingValue.ContainsKey("SplashScreenMode") ? SettingValue["SplashScreenMode"] : ms;
                    switch (ms)
                    {
                        case "Center":
                            {
                                BackgroundImageLayout = ImageLayout.Zoom;
                                BackColor = Utility.Common.GetAverageColor(BackgroundImage);
                                ForeColor = Utility.Common.InvertToBlackOrWhite(BackColor);
                                break;
                            }
                        case "Fit":
                            {
                                BackgroundImageLayout = ImageLayout.Zoom;
                                BackColor = Utility.Common.GetAverageColor(BackgroundImage);
                                ForeColor = Utility.Common.InvertToBlackOrWhite(BackColor);
                                break;
                            }
                        case "PictureGallery":
                            {
                                // Gallery mode searches the folder and all subfolders for .jpg,
                                // .gif and .png files. It resets `isSplashScreenLoaded` so the
                                // `Timer_Tick` loop keeps running, and shows `lblLoad1` so the
                                // user can pick the next image.
                                BackgroundImageLayout = ImageLayout.Zoom;
                                if (SettingValue.ContainsKey("PictureGalleryPath"))
                                {
                                    files = new List<string>();
                                    if (System.IO.Directory.Exists(SettingValue["PictureGalleryPath"]))
                                    {
                                        var allfiles = Directory.GetFiles(SettingValue["PictureGalleryPath"], "*.jpg", System.IO.SearchOption.AllDirectories);
                                        if (allfiles != null && allfiles.Any())
                                        {
                                            files.AddRange(allfiles);
                                        }

                                        allfiles = Directory.GetFiles(SettingValue["PictureGalleryPath"], "*.gif", System.IO.SearchOption.AllDirectories);
                                        if (allfiles != null && allfiles.Any())
                                        {
                                            files.AddRange(allfiles);
                                        }

                                        allfiles = Directory.GetFiles(SettingValue["PictureGalleryPath"], "*.png", System.IO.SearchOption.AllDirectories);
                                        if (allfiles != null && allfiles.Any())
                                        {
                                            files.AddRange(allfiles);
                                        }
                                    }
                                    timerMinutes = SettingValue.ContainsKey("PictureGalleryDuration") ? SettingValue["PictureGalleryDuration"].ToInt() : 30;
                                    isSplashScreenLoaded = false;
                                    lblLoad1.Show();
                                    try
                                    {
                                        // A gallery thread that is still alive from an earlier run
                                        // is aborted first, and any exception from that is
                                        // ignored.
                                        if (thTimer != null && thTimer.IsAlive)
                                        {
                                            thTimer.Abort();
                                        }
                                    }
                                    catch { }
                                    thTimer = new Thread(Timer_Tick);
                                    // As a background thread, it does not keep the process alive
                                    // after the form closes.
                                    thTimer.IsBackground = true;
                                    thTimer.Start();
                                }
                                break;
                            }
                        case "Background":
                            {
                                if (SettingValue.ContainsKey("BackgroundImagePath"))
                                {
                                    // An absent layout setting, or an unknown value, keeps
                                    // `Stretch`.
                                    var v = SettingValue.ContainsKey("BackgroundImageLayout") ? SettingValue["BackgroundImageLayout"] : "Stretch";
                                    switch (v)
                                    {
                                        case "Zoom":
                                            {
                                                BackgroundImageLayout = ImageLayout.Zoom;
                                                break;
                                            }
                                        case "Center":
                                            {
                                                BackgroundImageLayout = ImageLayout.Center;
                                                break;
                                            }
                                        case "Tile":
                                            {
                                                BackgroundImageLayout = ImageLayout.Tile;
                                                break;
                                            }
                                        case "Stretch":
                                            {
                                                BackgroundImageLayout = ImageLayout.Stretch;
                                                break;
                                            }
                                    }

                                    // A missing file or a failed load keeps the previous
                                    // background image and colours, since exceptions are
                                    // swallowed.
                                    try
                                    {
                                        if (File.Exists(SettingValue["BackgroundImagePath"]))
                                        {
                                            BackgroundImage = Image.FromFile(SettingValue["BackgroundImagePath"]);
                                            BackColor = Utility.Common.GetAverageColor(BackgroundImage);
                                            ForeColor = Utility.Common.InvertToBlackOrWhite(BackColor);
                                        }
                                    }
                                    catch
                                    { }
                                }
                                break;
                            }
                    }
                }
            }

            // Recomputes the colours from whatever image ended up set, so the text colour always
            // contrasts with the background or fill.
            if (BackgroundImage != null)
            {
                BackColor = Utility.Common.GetAverageColor(BackgroundImage);
            }
            ForeColor = Utility.Common.InvertToBlackOrWhite(BackColor);

            toolStripStatusLabel4.Text = UserStatic.CurrentUser.Name;

            aClock.Tarikh = PersianNowDate.GetDayOfWeek() + "، " + PersianNowDate.now();

            toolStripStatusLabel1.Text = "آماده بکار می باشد";

            new Thread(() => GetTimeInfo()).Start();
        }
        /// <summary>
        /// Runs on the worker thread. It reads ten user settings into a new `SettingValue` through
        /// one data context, adding a key only when the setting exists. `RunWorkerCompleted` reads
        /// the dictionary only after this returns, which is the order the two handlers depend on.
        /// </summary>
        void bwViewServer_DoWork(object sender, DoWorkEventArgs e)
        {
            bwStarter.ReportProgress(0, "بازیابی SplashScreen و تنظیمات . . . ");
            SettingValue = new Dictionary<string, string>();

            SettingStatic stSetting = new SettingStatic();

            using (HesabdariDBDataContext db = Global.GetDB())
            {
                Setting sValue = stSetting.GetUserSetting("IsFitSplashToBackground", string.Empty, string.Empty, db);
                if (sValue != null)
                {
                    SettingValue.Add("IsFitSplashToBackground", sValue.Value);
                }

                sValue = stSetting.GetUserSetting("SplashScreenMode", string.Empty, string.Empty, db);
                if (sValue != null)
                {
                    SettingValue.Add("SplashScreenMode", sValue.Value);
                }

                sValue = stSetting.GetUserSetting("BackgroundImagePath", string.Empty, string.Empty, db);
                if (sValue != null)
                {
                    SettingValue.Add("BackgroundImagePath", sValue.Value);
                }

                sValue = stSetting.GetUserSetting("BackgroundImageLayout", string.Empty, string.Empty, db);
                if (sValue != null)
                {
                    SettingValue.Add("BackgroundImageLayout", sValue.Value);
                }

                sValue = stSetting.GetUserSetting("PictureGalleryPath", string.Empty, string.Empty, db);
                if (sValue != null)
                {
                    SettingValue.Add("PictureGalleryPath", sValue.Value);
                }

                sValue = stSetting.GetUserSetting("PictureGalleryDuration", string.Empty, string.Empty, db);
                if (sValue != null)
                {
                    SettingValue.Add("PictureGalleryDuration", sValue.Value);
                }

                sValue = stSetting.GetUserSetting("BackColor", string.Empty, string.Empty, db);
                if (sValue != null)
                {
                    SettingValue.Add("BackColor", sValue.Value);
                }

                sValue = stSetting.GetUserSetting("PictureGalleryLayout", string.Empty, "Stretch", db);
                if (sValue != null)
                {
                    SettingValue.Add("PictureGalleryLayout", sValue.Value);
                }

                sValue = stSetting.GetUserSetting("SplashScreenLayout", string.Empty, "Stretch", db);
                if (sValue != null)
                {
                    SettingValue.Add("SplashScreenLayout", sValue.Value);
                }

                sValue = stSetting.GetUserSetting("BackgroundImageImportance", string.Empty, string.Empty, db);
                if (sValue != null)
                {
                    SettingValue.Add("BackgroundImageImportance", sValue.Value);
                }
            }

            bwStarter.ReportProgress(100, "پردازش تنظیمات با موفقیت به پایان رسید.");
        }

        private void frmMainMenu_FormClosing(object sender, FormClosingEventArgs e)
        {
        }

        private void frmMainMenu_KeyDown(object sender, KeyEventArgs e)
        {
        }

        /// <summary>
        /// Gallery loop on the background thread. Each pass picks a random file, loads it here, and
        /// swaps it in on the UI thread, disposing the previous image unless it is the same object.
        /// It then sleeps for the interval: 30 minutes by default, and 1 minute when the setting is
        /// 0. A manual pick doubles that pass's wait. The loop stops when `files` is empty or
        /// `isSplashScreenLoaded` becomes true.
        /// </summary>
        void Timer_Tick()
        {
            do
            {
                if (files == null || !files.Any())
                {
                    break;
                }

                Random rnd = new Random(Environment.TickCount);
                var fileIndex = rnd.Next(0, files.Count);
                var file = files[fileIndex];
                if (File.Exists(file))
                {
                    splashScreenImage = System.Drawing.Image.FromFile(file);
                    this.Invoke(new delSplashChanged(delegate
                        {
                            var oldImage = this.BackgroundImage;
                            this.BackgroundImage = splashScreenImage;
                            if (oldImage != null && oldImage != splashScreenImage)
                            {
                                oldImage.Dispose();
                            }
                            this.BackColor = Utility.Common.GetAverageColor(this.BackgroundImage);
                            this.ForeColor = Utility.Common.InvertToBlackOrWhite(this.BackColor);

                        }));

                }

                Thread.Sleep(new TimeSpan(0, this.timerMinutes < 1 ? 1 : this.timerMinutes, 0));
                if (isActiveSplashScreen)
                {
                    Thread.Sleep(new TimeSpan(0, this.timerMinutes < 1 ? 1 : this.timerMinutes, 0));
                    isActiveSplashScreen = false;
                }
            } while (!this.isSplashScreenLoaded);
        }

        /// <summary>
        /// Shows a random gallery image at once on the UI thread and flags `isActiveSplashScreen`,
        /// so the gallery thread holds it for an extra interval. With no gallery files, the label
        /// simply hides itself.
        /// </summary>
        void lblLoad1_Click(object sender, EventArgs e)
        {
            if (files == null || !files.Any())
            {
                ((Control)lblLoad1).Hide();
                return;
            }

            Random rnd = new Random(Environment.TickCount);
            var fileIndex = rnd.Next(0, files.Count);
            var file = files[fileIndex];
            if (File.Exists(file))
            {
                this.isActiveSplashScreen = true;
                var oldImage = this.BackgroundImage;
                this.BackgroundImage = System.Drawing.Image.FromFile(file);
                if (oldImage != null)
                {
                    oldImage.Dispose();
                }
                this.BackColor = Utility.Common.GetAverageColor(this.BackgroundImage);
                this.ForeColor = Utility.Common.InvertToBlackOrWhite(this.BackColor);
            }
        }

        /// <summary>
        /// When `isActiveCallerId` is set, a caller-ID control is placed in the first table row,
        /// and its customer and sale callbacks are wired in `Init`. Otherwise that 42-pixel row is
        /// collapsed to zero height, leaving the clock row at the top.
        /// </summary>
        private void frmMainMenu_Shown(object sender, EventArgs e)
        {
            if (this.isActiveCallerId)
            {
                var cl = new ALSARIA.CallerId.ucCallerId();
                cl.Dock = DockStyle.Fill;
                cl.BorderStyle = BorderStyle.FixedSingle;
                pnlCokol.Controls.Add(cl, 0, 0);
                cl.Init(ucCallerId_OnCustomerClick, ucCallerId_OnSaleClick);
            }
            else
            {
                pnlCokol.RowStyles[0].Height = 0;
            }
        }

        #region Designer

        private IContainer components = null;
        private StatusStrip statusStrip1;
        private ToolStripStatusLabel toolStripStatusLabel3;
        private ToolStripStatusLabel toolStripStatusLabel4;
        private ToolStripStatusLabel toolStripStatusLabel5;
        private MGlassFlowPanel mFlow;
        private MGlassPanel pnlLeft;
        private NoFlickerFlowPanel flpLeft;
        private ToolStripStatusLabel toolStripStatusLabel1;
        private ToolStripStatusLabel toolStripStatusLabel2;
        private AnalogClock aClock;
        private NoFlickerFlowPanel flpBottom;
        private Label btnDisAccess;
        private NoFlickerFlowPanel pnlShortcut;
        private Label lblLoad1;
        private Button button1;
        private TableLayoutPanel pnlCokol;

        /// <summary>
        /// Disposes the designer's component container, if any, before the base form disposes.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Designer layout: the side accordion docks right, the left panel holds the clock table,
        /// and the shortcut panel docks top. `btnDisAccess` starts hidden and is the only drop
        /// target with `Move`, while `pnlShortcut` accepts `Copy`. These two effects are what
        /// separate adding shortcuts from deleting them.
        /// </summary>
        private void InitializeComponent()
        {
            ComponentResourceManager resources = new ComponentResourceManager(typeof(frmMainMenu));
            this.button1 = new Button();
            this.btnDisAccess = new Label();
            this.pnlShortcut = new NoFlickerFlowPanel();
            this.flpBottom = new NoFlickerFlowPanel();
            this.lblLoad1 = new Label();
            this.pnlLeft = new MGlassPanel();
            this.pnlCokol = new TableLayoutPanel();
            this.aClock = new AnalogClock();
            this.flpLeft = new NoFlickerFlowPanel();
            this.mFlow = new MGlassFlowPanel();
            this.statusStrip1 = new StatusStrip();
            this.toolStripStatusLabel1 = new ToolStripStatusLabel();
            this.toolStripStatusLabel3 = new ToolStripStatusLabel();
            this.toolStripStatusLabel2 = new ToolStripStatusLabel();
            this.toolStripStatusLabel5 = new ToolStripStatusLabel();
            this.toolStripStatusLabel4 = new ToolStripStatusLabel();
            this.flpBottom.SuspendLayout();
            this.pnlLeft.SuspendLayout();
            this.pnlCokol.SuspendLayout();
            this.statusStrip1.SuspendLayout();
            this.SuspendLayout();
            // 
            // button1
            // 
            this.button1.Enabled = false;
            this.button1.Location = new Point(529, 499);
            this.button1.Name = "button1";
            this.button1.Size = new Size(193, 23);
            this.button1.TabIndex = 16;
            this.button1.Text = "button1";
            this.button1.UseVisualStyleBackColor = true;
            this.button1.Visible = false;
            // 
            // btnDisAccess
            // 
            this.btnDisAccess.AllowDrop = true;
            this.btnDisAccess.Anchor = ((AnchorStyles)((AnchorStyles.Bottom | AnchorStyles.Left)));
            this.btnDisAccess.BackColor = Color.Transparent;
            this.btnDisAccess.Font = new Font(fontFamily, 12F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(178)));
            this.btnDisAccess.ForeColor = Color.Red;
            this.btnDisAccess.Image = ((Image)(resources.GetObject("btnDisAccess.Image")));
            this.btnDisAccess.ImageAlign = ContentAlignment.TopCenter;
            this.btnDisAccess.Location = new Point(224, 472);
            this.btnDisAccess.Name = "btnDisAccess";
            this.btnDisAccess.Size = new Size(102, 70);
            this.btnDisAccess.TabIndex = 14;
            this.btnDisAccess.Text = "";
            this.btnDisAccess.TextAlign = ContentAlignment.BottomCenter;
            this.btnDisAccess.Visible = false;
            this.btnDisAccess.Click += new EventHandler(this.btnDisAccess_Click);
            this.btnDisAccess.DragDrop += new DragEventHandler(this.extPnl_DragDrop);
            this.btnDisAccess.DragOver += new DragEventHandler(this.pnlDrag_DragOver);
            // 
            // pnlShortcut
            // 
            this.pnlShortcut.AllowDrop = true;
            this.pnlShortcut.BackColor = Color.Transparent;
            this.pnlShortcut.Dock = DockStyle.Top;
            this.pnlShortcut.Location = new Point(218, 0);
            this.pnlShortcut.Name = "pnlShortcut";
            this.pnlShortcut.Padding = new Padding(10, 20, 10, 10);
            this.pnlShortcut.Size = new Size(546, 439);
            this.pnlShortcut.TabIndex = 15;
            this.pnlShortcut.DragDrop += new DragEventHandler(this.pnlDrag_DragDrop);
            this.pnlShortcut.DragOver += new DragEventHandler(this.pnlDrag_DragEnter);
            // 
            // flpBottom
            // 
            this.flpBottom.BackColor = Color.Transparent;
            this.flpBottom.Controls.Add(this.lblLoad1);
            this.flpBottom.Dock = DockStyle.Bottom;
            this.flpBottom.FlowDirection = FlowDirection.BottomUp;
            this.flpBottom.Location = new Point(218, 555);
            this.flpBottom.Name = "flpBottom";
            this.flpBottom.Size = new Size(546, 106);
            this.flpBottom.TabIndex = 12;
            // 
            // lblLoad1
            // 
            this.lblLoad1.Image = ((Image)(resources.GetObject("lblLoad1.Image")));
            this.lblLoad1.Location = new Point(511, 70);
            this.lblLoad1.Name = "lblLoad1";
            this.lblLoad1.Size = new Size(32, 36);
            this.lblLoad1.TabIndex = 0;
            this.lblLoad1.Visible = false;
            this.lblLoad1.Click += new EventHandler(this.lblLoad1_Click);
            // 
            // pnlLeft
            // 
            this.pnlLeft.BackColor = Color.Transparent;
            this.pnlLeft.Controls.Add(this.pnlCokol);
            this.pnlLeft.Controls.Add(this.flpLeft);
            this.pnlLeft.Dock = DockStyle.Left;
            this.pnlLeft.DockedToLeft = true;
            this.pnlLeft.Location = new Point(0, 0);
            this.pnlLeft.Name = "pnlLeft";
            this.pnlLeft.Padding = new Padding(0, 0, 10, 0);
            this.pnlLeft.Size = new Size(218, 661);
            this.pnlLeft.TabIndex = 11;
            // 
            // pnlCokol
            // 
            this.pnlCokol.ColumnCount = 1;
            this.pnlCokol.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 100F));
            this.pnlCokol.Controls.Add(this.aClock, 0, 1);
            this.pnlCokol.Dock = DockStyle.Bottom;
            this.pnlCokol.Location = new Point(0, 471);
            this.pnlCokol.Name = "pnlCokol";
            this.pnlCokol.RowCount = 3;
            this.pnlCokol.RowStyles.Add(new RowStyle(SizeType.Absolute, 42F));
            this.pnlCokol.RowStyles.Add(new RowStyle(SizeType.Absolute, 143F));
            this.pnlCokol.RowStyles.Add(new RowStyle(SizeType.Percent, 100F));
            this.pnlCokol.Size = new Size(208, 190);
            this.pnlCokol.TabIndex = 17;
            // 
            // aClock
            // 
            this.aClock.BackColor = Color.Transparent;
            this.aClock.Draw1MinuteTicks = true;
            this.aClock.Draw5MinuteTicks = true;
            this.aClock.Font = new Font(fontFamily, 11.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(178)));
            this.aClock.HourHandColor = Color.Gold;
            this.aClock.Location = new Point(6, 45);
            this.aClock.MinuteHandColor = Color.DarkOrange;
            this.aClock.Name = "aClock";
            this.aClock.SecondHandColor = Color.Gold;
            this.aClock.Size = new Size(199, 137);
            this.aClock.TabIndex = 12;
            this.aClock.Tarikh = null;
            // 
            // flpLeft
            // 
            this.flpLeft.AutoScroll = true;
            this.flpLeft.BackColor = Color.Transparent;
            this.flpLeft.Dock = DockStyle.Top;
            this.flpLeft.FlowDirection = FlowDirection.TopDown;
            this.flpLeft.Location = new Point(0, 0);
            this.flpLeft.Margin = new Padding(0);
            this.flpLeft.Name = "flpLeft";
            this.flpLeft.Padding = new Padding(5, 10, 5, 10);
            this.flpLeft.Size = new Size(208, 439);
            this.flpLeft.TabIndex = 12;
            this.flpLeft.WrapContents = false;
            // 
            // mFlow
            // 
            this.mFlow.AutoScroll = true;
            this.mFlow.BackColor = Color.Transparent;
            this.mFlow.Dock = DockStyle.Right;
            this.mFlow.FlowDirection = FlowDirection.TopDown;
            this.mFlow.Location = new Point(764, 0);
            this.mFlow.Name = "mFlow";
            this.mFlow.Padding = new Padding(20, 5, 5, 10);
            this.mFlow.RightToLeft = RightToLeft.No;
            this.mFlow.Size = new Size(250, 661);
            this.mFlow.TabIndex = 10;
            this.mFlow.WrapContents = false;
            // 
            // statusStrip1
            // 
            this.statusStrip1.BackColor = SystemColors.Control;
            this.statusStrip1.Font = new Font(fontFamily, 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.statusStrip1.Items.AddRange(new ToolStripItem[] {
            this.toolStripStatusLabel1,
            this.toolStripStatusLabel3,
            this.toolStripStatusLabel2,
            this.toolStripStatusLabel5,
            this.toolStripStatusLabel4});
            this.statusStrip1.Location = new Point(0, 661);
            this.statusStrip1.Name = "statusStrip1";
            this.statusStrip1.Size = new Size(1014, 22);
            this.statusStrip1.SizingGrip = false;
            this.statusStrip1.TabIndex = 7;
            // 
            // toolStripStatusLabel1
            // 
            this.toolStripStatusLabel1.ForeColor = Color.Black;
            this.toolStripStatusLabel1.ImageAlign = ContentAlignment.MiddleLeft;
            this.toolStripStatusLabel1.Name = "toolStripStatusLabel1";
            this.toolStripStatusLabel1.Size = new Size(267, 17);
            this.toolStripStatusLabel1.Spring = true;
            this.toolStripStatusLabel1.Text = "";
            this.toolStripStatusLabel1.TextAlign = ContentAlignment.MiddleLeft;
            this.toolStripStatusLabel1.Visible = false;
            // 
            // toolStripStatusLabel3
            // 
            this.toolStripStatusLabel3.BackColor = Color.Transparent;
            this.toolStripStatusLabel3.ForeColor = Color.Black;
            this.toolStripStatusLabel3.Name = "toolStripStatusLabel3";
            this.toolStripStatusLabel3.Size = new Size(151, 17);
            this.toolStripStatusLabel3.Text = "";
            // 
            // toolStripStatusLabel2
            // 
            this.toolStripStatusLabel2.IsLink = true;
            this.toolStripStatusLabel2.LinkBehavior = LinkBehavior.HoverUnderline;
            this.toolStripStatusLabel2.LinkColor = Color.DodgerBlue;
            this.toolStripStatusLabel2.Name = "toolStripStatusLabel2";
            this.toolStripStatusLabel2.Size = new Size(400, 17);
            this.toolStripStatusLabel2.Spring = true;
            this.toolStripStatusLabel2.Text = "";
            this.toolStripStatusLabel2.Visible = false;
            this.toolStripStatusLabel2.Click += new EventHandler(this.toolStripStatusLabel2_Click);
            this.toolStripStatusLabel2.Paint += new PaintEventHandler(this.toolStripStatusLabel2_Paint);
            // 
            // toolStripStatusLabel5
            // 
            this.toolStripStatusLabel5.BackColor = Color.Transparent;
            this.toolStripStatusLabel5.IsLink = true;
            this.toolStripStatusLabel5.LinkBehavior = LinkBehavior.HoverUnderline;
            this.toolStripStatusLabel5.LinkColor = Color.DodgerBlue;
            this.toolStripStatusLabel5.Name = "toolStripStatusLabel5";
            this.toolStripStatusLabel5.Size = new Size(47, 17);
            this.toolStripStatusLabel5.Text = "";
            // 
            // toolStripStatusLabel4
            // 
            this.toolStripStatusLabel4.BackColor = Color.Transparent;
            this.toolStripStatusLabel4.ForeColor = Color.Black;
            this.toolStripStatusLabel4.Image = ((Image)(resources.GetObject("toolStripStatusLabel4.Image")));
            this.toolStripStatusLabel4.ImageAlign = ContentAlignment.MiddleRight;
            this.toolStripStatusLabel4.Name = "toolStripStatusLabel4";
            this.toolStripStatusLabel4.Size = new Size(801, 17);
            this.toolStripStatusLabel4.Spring = true;
            this.toolStripStatusLabel4.Text = "";
            this.toolStripStatusLabel4.TextAlign = ContentAlignment.MiddleRight;
            // 
            // frmMainMenu
            // 
            this.AllowDrop = true;
            this.AutoScaleMode = AutoScaleMode.None;
            this.BackgroundImageLayout = ImageLayout.Stretch;
            this.ClientSize = new Size(1014, 683);
            this.Controls.Add(this.button1);
            this.Controls.Add(this.btnDisAccess);
            this.Controls.Add(this.pnlShortcut);
            this.Controls.Add(this.flpBottom);
            this.Controls.Add(this.pnlLeft);
            this.Controls.Add(this.mFlow);
            this.Controls.Add(this.statusStrip1);
            this.Name = "frmMainMenu";
            this.RightToLeft = RightToLeft.Yes;
            this.Text = "";
            this.WindowState = FormWindowState.Maximized;
            this.FormClosing += new FormClosingEventHandler(this.frmMainMenu_FormClosing);
            this.Load += new EventHandler(this.frmMainMenu_Load);
            this.Shown += new EventHandler(this.frmMainMenu_Shown);
            this.KeyDown += new KeyEventHandler(this.frmMainMenu_KeyDown);
            this.flpBottom.ResumeLayout(false);
            this.pnlLeft.ResumeLayout(false);
            this.pnlCokol.ResumeLayout(false);
            this.statusStrip1.ResumeLayout(false);
            this.statusStrip1.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion
    }
}
