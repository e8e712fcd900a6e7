/*
 * Lets the user pick a file on a remote server through RemoteBll and returns a URL for it. The
 * form lists one remote directory at a time in a tree, and lets the user move into and out of
 * folders and create, rename, delete and upload items. The current location is kept as a stack of
 * RempteStack entries whose first entry is the configured root. GetRemotePath joins that stack
 * into a path, and the combo box mirrors it. Each server call runs on its own background thread
 * held in a field, and while that thread is alive it blocks a second request of the same kind.
 * Results come back to the UI through Invoke, and every successful change reloads the listing
 * through btnDownload_Click and DownloadComplete.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using ALSARIA.Controls;
using ALSARIA.Controls.MessageForms;
using ALSARIA.EntityView;
using ALSARIA.Resource;
using ALSARIA.UserControls;
using System.Threading;

#pragma warning disable 169


namespace ALSARIA.Markdown
{
    /// <summary>
    /// Dialog result: after DialogResult.OK, Url holds the built address for the chosen file.
    /// </summary>
    public class frmDirecrotyBrowsing : frmBaseNew
    {
        /// <summary>
        /// Supplies FtpPath as the remote root, UrlPath as the public URL prefix, and is passed to
        /// every RemoteBll that is created.
        /// </summary>
        private MarkdownConfig currentConfig;

        /// <summary>
        /// Animated spinner placed inside the tree view; it is shown while a background call runs
        /// and hidden when the call's Invoke callback runs.
        /// </summary>
        private PictureBox WaitBag = null;
        /// <summary>
        /// Navigation stack: entry 0 is the root (ID 0, Name = _URLPath), and each later entry is
        /// one folder name below it. IDs only grow, so the last entry is always the one with the
        /// highest ID.
        /// </summary>
        private List<RempteStack> rempteStacks = null;

        private ImageList images = null;
        private string _URLPath;
        private string _URL;
        /// <summary>
        /// Each thread field doubles as a busy flag for its operation: the matching handler returns
        /// early while that thread IsAlive.
        /// </summary>
        private Thread getInfo;
        private Thread Renamed;
        private Thread RemovedThread;
        private Thread uploadThread;

        private System.ComponentModel.IContainer components = null;
        private TableLayoutPanel tableLayoutPanel1;
        private sTreeView tvwRemotePath;
        private TableLayoutPanel tableLayoutPanel2;
        private sComboBox cmbDirectory;
        private ucToolbarProperty ucToolbar;


        /// <summary>
        /// The toolbar's refresh button is wired to btnDownload_Click. btnHome_Click runs while
        /// rempteStacks is still null, so it builds the root-only stack and starts the first
        /// listing before the ImageList exists. The later Shown call finds getInfo alive and skips
        /// a duplicate load.
        /// </summary>
        public frmDirecrotyBrowsing(MarkdownConfig config)
        {
            InitializeComponent();

            var buttons = new List<ToolbarButton>();
            buttons.Add(new ToolbarButton { Type = ButtonType.Custom, Name = "btnBack", Click = btnBack_Click, Image = Images.Png(ImageType.Back), DisplayStyle = ButtonDisplayStyle.Image });
            buttons.Add(new ToolbarButton { Type = ButtonType.Custom, Name = "btnHome", Click = btnHome_Click, Image = Images.Png(ImageType.Home), DisplayStyle = ButtonDisplayStyle.Image });
            buttons.Add(new ToolbarButton { Type = ButtonType.Custom, Name = "btnRefresh", Click = btnDownload_Click, Image = Images.Png(ImageType.Refresh), DisplayStyle = ButtonDisplayStyle.Image });
            buttons.Add(new ToolbarButton { Type = ButtonType.Custom, Name = "btnCreateDirectory", Click = btnCreateDirectory_Click, Image = Images.Png(ImageType.NewFolder), DisplayStyle = ButtonDisplayStyle.Image });
            buttons.Add(new ToolbarButton { Type = ButtonType.Custom, Name = "btnEdit", Click = btnEdit_Click, Image = Images.Png(ImageType.Edit), DisplayStyle = ButtonDisplayStyle.Image });
            buttons.Add(new ToolbarButton { Type = ButtonType.Custom, Name = "btnRemove", Click = btnRemote_Click, Image = Images.Png(ImageType.Delete), DisplayStyle = ButtonDisplayStyle.Image });
            buttons.Add(new ToolbarButton { Type = ButtonType.Custom, Name = "btnUpload", Click = btnUpload_Click, Image = Images.Png(ImageType.Upload), DisplayStyle = ButtonDisplayStyle.Image });
            buttons.Add(new ToolbarButton { Type = ButtonType.Accept, Click = btnAccept_Click });
            ucToolbar.Init(buttons);

            DesignComponents();
            tvwRemotePath.SizeChanged += tvwRemotePath_SizeChanged;

            currentConfig = config;
            _URLPath = config.FtpPath;
            btnHome_Click(null, null);
            cmbDirectory.ValueMember = "ID";
            cmbDirectory.DisplayMember = "Name";
            RefreshDirectory();

            images = new ImageList();
            images.Images.Add("Folder", Resource.Images.Png(ImageType.iconFolder_20_20px_255141_easyicon_net));
            images.Images.Add("File", Resource.Images.Png(ImageType.icon_pdf_512px_722080_easyicon_net));
            tvwRemotePath.ImageList = images;

        }


        /// <summary>
        /// Centres a 48x48 spinner in the tree. With the designer size of 491x327 it lands at Left
        /// 491/2 - 24 = 221 and Top 327/2 - 24 = 139.
        /// </summary>
        private void DesignComponents()
        {
            WaitBag = new PictureBox
            {
                Image = Images.Gif(GifType.AnimatedGif__2_),
                Width = 48,
                Height = 48,
                Visible = false,
            };
            WaitBag.Left = tvwRemotePath.Width / 2 - WaitBag.Width / 2;
            WaitBag.Top = tvwRemotePath.Height / 2 - WaitBag.Height / 2;
            tvwRemotePath.Controls.Add(WaitBag);
        }

        /// <summary>
        /// Binds a fresh copy of the stack so the combo box rebinds each time, then selects the
        /// deepest entry. The stack must not be empty here, or the index Count - 1 is out of range.
        /// </summary>
        private void RefreshDirectory()
        {
            cmbDirectory.DataSource = rempteStacks.ToList();
            cmbDirectory.SelectedValue = rempteStacks[rempteStacks.Count - 1].ID;
        }

        /// <summary>
        /// New ID is one above the current maximum; for example, IDs 0 and 1 give 2.
        /// </summary>
        private void AddStack(string Name)
        {
            rempteStacks.Add(new RempteStack
            {
                ID = rempteStacks.Max(a => a.ID) + 1,
                Name = Name
            });
            RefreshDirectory();
        }

        private void RemoveStack()
        {
            // Never pops the root entry, so GetRemotePath always has a base.
            if (rempteStacks.Count <= 1) return;
            rempteStacks.RemoveAt(rempteStacks.Count - 1);
            RefreshDirectory();
        }



        private void btnHome_Click(object sender, EventArgs o)
        {
            // Already at the root: nothing is rebuilt and no reload is started.
            if (rempteStacks != null && rempteStacks.Count == 1) return;

            rempteStacks = new List<RempteStack>();
            rempteStacks.Add(new RempteStack { ID = 0, Name = _URLPath });
            RefreshDirectory();
            btnDownload_Click();
        }

        /// <summary>
        /// Adds an untagged node and opens it for editing. The server call happens in
        /// tvwRemotePath_AfterLabelEdit, which treats a null Tag as "create".
        /// </summary>
        private void btnCreateDirectory_Click(object sender, EventArgs o)
        {
            if (Renamed != null && Renamed.IsAlive) return;

            var node = new TreeNode();
            node.Text = "دایرکتوری جدید";
            tvwRemotePath.Nodes.Add(node);
            node.EnsureVisible();
            tvwRemotePath.LabelEdit = true;
            if (!node.IsEditing) node.BeginEdit();
        }

        /// <summary>
        /// The root entry replaces the result, and each later entry is appended after a "/". For
        /// example, root "/srv/ftp" followed by "docs" and "img" gives "/srv/ftp/docs/img". At the
        /// root alone the result is just the root.
        /// </summary>
        private string GetRemotePath()
        {
            string result = String.Empty;
            foreach (var item in rempteStacks)
            {
                if (item.ID == 0)
                    result = item.Name;
                else
                    result += (String.IsNullOrEmpty(result) ? "" : "/") + item.Name;
            }
            return result;
        }


        private void btnEdit_Click(object sender, EventArgs o)
        {
            if (tvwRemotePath.SelectedNode == null) return;
            if (Renamed != null && Renamed.IsAlive) return;
            tvwRemotePath.LabelEdit = true;
            tvwRemotePath.SelectedNode.BeginEdit();
        }

        /// <summary>
        /// Stays null unless btnAccept_Click ran on a file.
        /// </summary>
        public string Url => _URL;

        private void btnAccept_Click(object sender, EventArgs o)
        {
            if (tvwRemotePath.SelectedNode == null) return;

            var file = (SshDirecrory) tvwRemotePath.SelectedNode.Tag;
            if (file.IsDirectory)
            {
                OkErrorMessage.ShowMessage("لطفا فایل مد نظر جهت ساخت آدرس مسیر را انتخاب فرمایید");
                return;
            }

            // Strips the root from the remote path to get the part under it. For example,
            // "/srv/ftp/docs" with root "/srv/ftp" gives "docs", and the root alone gives "".
            var subfolder = GetRemotePath().Replace(_URLPath, "").TrimStart('/');

            // Joins UrlPath, the subfolder and the file name with single slashes. UrlPath "pub",
            // subfolder "docs" and file "a.pdf" give "pub/docs/a.pdf". With an empty subfolder,
            // the "/" already at the end avoids a double slash: "pub/a.pdf".
            _URL = currentConfig.UrlPath + (!currentConfig.UrlPath.EndsWith("/") ? "/" : "") + subfolder;
            _URL = _URL + (!_URL.EndsWith("/") ? "/" : "") + file.Name;

            DialogResult = DialogResult.OK;
            Close();
        }

        private void btnUpload_Click(object sender, EventArgs o)
        {
            if (uploadThread != null && uploadThread.IsAlive)
                return;
            var openFileDialog1 = new OpenFileDialog();
            if (openFileDialog1.ShowDialog() != DialogResult.OK)
                return;

            // Target is the current remote directory plus the local file's name only, e.g.
            // "/srv/ftp/docs/" + "a.pdf".
            var subfolder = GetRemotePath();
            if (!subfolder.EndsWith("/"))
                subfolder = subfolder + "/";
            subfolder = subfolder + openFileDialog1.SafeFileName;

            WaitBag.Show();
            uploadThread = new Thread(() =>
            {
                var bll = new RemoteBll(CurrentUser, currentConfig);
                try
                {
                    var result = bll.UploadFile(openFileDialog1.FileName, subfolder);
                    Invoke(new delVoid(() =>
                    {
                        WaitBag.Hide();
                        if (result)
                            btnDownload_Click(null, null);
                        else
                            OkErrorMessage.ShowMessage(bll.LastOperationResult);
                    }));
                }
                catch (Exception ex)
                {
                    // Invoke throws if the form's handle is gone by the time the thread finishes,
                    // so that failure is swallowed.
                    try
                    {
                        Invoke(new delVoid(() =>
                        {
                            WaitBag.Hide();
                            OkErrorMessage.ShowMessage(ex);
                        }));
                    }
                    catch
                    {
                    }
                }
            });
            uploadThread.Start();
        }

        private void btnRemote_Click(object sender, EventArgs o)
        {
            if (RemovedThread != null && RemovedThread.IsAlive) return;

            if (tvwRemotePath.SelectedNode == null) return;
            if (YesNoMessage.ShowMessage() != DialogResult.Yes) return;


            var p = (SshDirecrory) tvwRemotePath.SelectedNode.Tag;

            // Full path of the selected item in the current directory.
            var completepath = GetRemotePath();
            if (!completepath.EndsWith("/")) completepath = completepath + "/";
            completepath = completepath + p.Name;

            // Case-insensitive check that blocks deleting the ".Templates" entry directly under
            // the root, e.g. "/srv/ftp/.TEMPLATES". The same name deeper down does not match.
            if (completepath.ToLower() ==
                (_URLPath.EndsWith("/") ? _URLPath : _URLPath + "/").ToLower() +
                ".Templates".ToLower())
            {
                OkErrorMessage.ShowMessage("شما مجاز به حذف دایرکتوری .Templates نیستید!");
                return;
            }

            WaitBag.Show();
            RemovedThread = new Thread(() =>
            {
                var bll = new RemoteBll(CurrentUser, currentConfig);
                try
                {
                    var result = bll.Remove(
                        completepath, p.IsDirectory);
                    Invoke(new delVoid(() =>
                    {
                        WaitBag.Hide();
                        if (result)
                            btnDownload_Click(null, null);
                        else
                            OkErrorMessage.ShowMessage(bll.LastOperationResult);
                    }));
                }
                catch (Exception ex)
                {
                    try
                    {
                        Invoke(new delVoid(() =>
                        {
                            WaitBag.Hide();
                            OkErrorMessage.ShowMessage(ex);
                        }));
                    }
                    catch
                    {
                    }
                }
            });
            RemovedThread.Start();
        }

        private void btnBack_Click(object sender, EventArgs o)
        {
            if (rempteStacks.Count > 1)
            {
                RemoveStack();
                btnDownload_Click();
            }
        }

        /// <summary>
        /// Event-signature wrapper so the refresh button and other handlers can trigger a reload.
        /// </summary>
        private void btnDownload_Click(object sender, EventArgs o)
        {
            btnDownload_Click();
        }

        private void btnDownload_Click()
        {

            // Only one listing runs at a time; a request made while one is running is dropped, not
            // queued.
            if (getInfo != null && getInfo.IsAlive) return;

            tvwRemotePath.Nodes.Clear();
            // The path is read on the UI thread before the thread starts, so later stack changes
            // don't affect this request.
            var remotePath = GetRemotePath();
            var allItem = new List<SshDirecrory>();
            WaitBag.Visible = true;

            getInfo = new Thread(() =>
            {
                try
                {
                    var bll = new RemoteBll(CurrentUser, currentConfig);

                    allItem = bll.GetAllFileAndDirectories(remotePath);
                }
                catch (Exception ex)
                {
                    try
                    {
                        Invoke(new delVoid(() =>
                        {
                            WaitBag.Visible = false;
                            OkErrorMessage.ShowMessage(ex);
                            allItem = new List<SshDirecrory>();
                        }));
                    }
                    catch
                    {
                    }

                    // Returns so DownloadComplete is not called after a failure, which leaves the
                    // tree empty.
                    return;
                }

                try
                {
                    Invoke(new delVoid(() => DownloadComplete(allItem)));
                }
                catch
                {
                }
            });
            getInfo.Start();
        }

        /// <summary>
        /// Runs on the UI thread through Invoke. Each node's Tag holds its SshDirecrory, which the
        /// accept, remove, rename and double-click handlers cast back.
        /// </summary>
        private void DownloadComplete(List<SshDirecrory> _allItem)
        {
            WaitBag.Visible = false;
            TreeNode node = null;

            // OrderBy on !IsDirectory puts directories (false) before files (true), then sorts
            // each group by name.
            _allItem = _allItem.OrderBy(x => !x.IsDirectory).ThenBy(x => x.Name).ToList();

            foreach (var x in _allItem)
            {
                node = new TreeNode();
                node.Text = x.Name;
                // Indexes follow the order the ImageList was filled in: 0 is "Folder" and 1 is
                // "File".
                node.ImageIndex = x.IsDirectory ? 0 : 1;
                node.SelectedImageIndex = x.IsDirectory ? 0 : 1;
                node.Tag = x;
                tvwRemotePath.Nodes.Add(node);
            }



        }

        private void frmDirecrotyBrowsing_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.F2)
            {
            }
            else if (e.KeyCode == Keys.Escape)
            {
                // Escape closes the dialog without setting Url.
                DialogResult = DialogResult.Cancel;
                Close();
            }
        }

        private void frmDirecrotyBrowsing_Load(object sender, EventArgs o)
        {
        }

        private void frmDirecrotyBrowsing_Shown(object sender, EventArgs o)
        {
            // If the constructor's listing is still running, the busy check makes this call do
            // nothing.
            btnDownload_Click(null, null);
        }

        private void tvwRemotePath_AfterSelect(object sender, TreeViewEventArgs e)
        {
        }

        private void tvwRemotePath_AfterLabelEdit(object sender, NodeLabelEditEventArgs e)
        {
            // A null Label means the edit was cancelled. An empty new node is removed through
            // BeginInvoke, which defers the removal until the tree has finished raising this edit
            // event.
            if (e.Label == null || e.Label.Trim().Length <= 0)
            {
                if (e.Node.Tag == null) BeginInvoke(new delVoid(() => tvwRemotePath.Nodes.Remove(e.Node)));
                return;
            }
            // A tagged node is an existing entry and gets renamed; an untagged one was added by
            // btnCreateDirectory_Click and gets created.
            var updated = e.Node.Tag != null;
            var p = (SshDirecrory) e.Node.Tag;
            if (updated)
            {
                // Same name, so no server call is made.
                if (p.Name == e.Label) return;
            }

            try
            {
                WaitBag.Show();
                var bll = new RemoteBll(CurrentUser, currentConfig);
                var remotePath = GetRemotePath();
                // Paths are built as "<dir>/<name>". For example, renaming "a" to " b " under
                // "/srv/ftp/docs" sends "/srv/ftp/docs/a" and "/srv/ftp/docs/b", with the label
                // trimmed.
                if (!remotePath.EndsWith("/")) remotePath = remotePath + "/";

                // The server call runs off the UI thread, and every control update goes back
                // through Invoke. If the call fails or throws, a new node is removed and a renamed
                // node gets its old name back, so the tree does not show a folder that does not exist.
                Renamed = new Thread(() =>
                {
                    try
                    {
                        var updatedresult = false;

                        if (updated)
                            updatedresult = bll.RenameDirectory(remotePath + p.Name, remotePath + e.Label.Trim());
                        else
                            updatedresult = bll.CreateDirectory(remotePath + e.Label.Trim());

                        Invoke(new delVoid(() =>
                        {
                            WaitBag.Hide();
                            tvwRemotePath.LabelEdit = false;
                            if (updatedresult)
                                btnDownload_Click();
                            else
                            {
                                OkErrorMessage.ShowMessage(bll.LastOperationResult);
                                if (updated)
                                    e.Node.Text = p.Name;
                                else
                                    tvwRemotePath.Nodes.Remove(e.Node);
                            }
                        }));
                    }
                    catch (Exception ex)
                    {
                        Invoke(new delVoid(() =>
                        {
                            WaitBag.Hide();
                            tvwRemotePath.LabelEdit = false;
                            OkErrorMessage.ShowMessage(ex);
                            if (updated)
                                e.Node.Text = p.Name;
                            else
                                tvwRemotePath.Nodes.Remove(e.Node);
                        }));
                    }
                });
                Renamed.Start();
            }
            catch (Exception ex)
            {
                // Runs if the thread could not be created or started; the node is removed even
                // when it was a rename.
                tvwRemotePath.Nodes.Remove(e.Node);
                WaitBag.Hide();
            }
        }

        /// <summary>
        /// Double-clicking a file acts like Accept. A ".." directory goes up one level and is
        /// refused at the root, and any other directory is pushed onto the stack; then the listing
        /// reloads.
        /// </summary>
        private void tvwRemotePath_NodeMouseDoubleClick(object sender, TreeNodeMouseClickEventArgs e)
        {
            if (e.Node == null) return;
            if (e.Button != MouseButtons.Left) return;
            var p = (SshDirecrory) e.Node.Tag;
            if (!p.IsDirectory)
                ucToolbar.Button(ButtonType.Accept).PerformClick();
            else
            {
                if (e.Node.Text == "..")
                {
                    if (rempteStacks.Count <= 1)
                    {
                        OkErrorMessage.ShowMessage("امکان پیمایش در فولدر های بالاتر نیست");
                        return;
                    }

                    RemoveStack();
                }
                else
                    AddStack(e.Node.Text);
                btnDownload_Click();
            }
        }

        /// <summary>
        /// Interrupt only raises ThreadInterruptedException in a thread that is waiting, sleeping
        /// or joining. A thread busy in a server call keeps running, which is why the background
        /// code also catches Invoke failures after the form has closed.
        /// </summary>
        private void frmDirecrotyBrowsing_FormClosing(object sender, FormClosingEventArgs o)
        {
            if (getInfo != null && getInfo.IsAlive)
                try
                {
                    getInfo.Interrupt();
                }
                catch (Exception ex)
                {
                }

            if (Renamed != null && Renamed.IsAlive)
                try
                {
                    Renamed.Interrupt();
                }
                catch (Exception ex)
                {
                }

            if (RemovedThread != null && RemovedThread.IsAlive)
                try
                {
                    RemovedThread.Interrupt();
                }
                catch (Exception ex)
                {
                }

            if (uploadThread != null && uploadThread.IsAlive)
                try
                {
                    uploadThread.Interrupt();
                }
                catch (Exception ex)
                {
                }
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Layout: a fixed 38-pixel top row holds the directory combo box in a 200-pixel column
        /// beside the toolbar, and the tree fills the rest. Tree and form events are wired here.
        /// </summary>
        private void InitializeComponent()
        {
            tvwRemotePath = new sTreeView();
            tableLayoutPanel1 = new TableLayoutPanel();
            tableLayoutPanel2 = new TableLayoutPanel();
            ucToolbar = new ucToolbarProperty();
            cmbDirectory = new sComboBox();
            tableLayoutPanel1.SuspendLayout();
            tableLayoutPanel2.SuspendLayout();
            SuspendLayout();
            // 
            // tvwRemotePath
            // 
            tvwRemotePath.Dock = DockStyle.Fill;
            tvwRemotePath.Location = new Point(3, 41);
            tvwRemotePath.Name = "tvwRemotePath";
            tvwRemotePath.RightToLeftLayout = true;
            tvwRemotePath.Size = new Size(491, 327);
            tvwRemotePath.TabIndex = 1;
            tvwRemotePath.AfterLabelEdit += tvwRemotePath_AfterLabelEdit;
            tvwRemotePath.AfterSelect += tvwRemotePath_AfterSelect;
            tvwRemotePath.NodeMouseDoubleClick += tvwRemotePath_NodeMouseDoubleClick;
            // 
            // tableLayoutPanel1
            // 
            tableLayoutPanel1.ColumnCount = 1;
            tableLayoutPanel1.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 100F));
            tableLayoutPanel1.Controls.Add(tvwRemotePath, 0, 1);
            tableLayoutPanel1.Controls.Add(tableLayoutPanel2, 0, 0);
            tableLayoutPanel1.Dock = DockStyle.Fill;
            tableLayoutPanel1.Location = new Point(0, 0);
            tableLayoutPanel1.Name = "tableLayoutPanel1";
            tableLayoutPanel1.RowCount = 2;
            tableLayoutPanel1.RowStyles.Add(new RowStyle(SizeType.Absolute, 38F));
            tableLayoutPanel1.RowStyles.Add(new RowStyle(SizeType.Percent, 100F));
            tableLayoutPanel1.RowStyles.Add(new RowStyle(SizeType.Absolute, 20F));
            tableLayoutPanel1.Size = new Size(497, 371);
            tableLayoutPanel1.TabIndex = 40;
            // 
            // tableLayoutPanel2
            // 
            tableLayoutPanel2.ColumnCount = 2;
            tableLayoutPanel2.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 200F));
            tableLayoutPanel2.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 100F));
            tableLayoutPanel2.Controls.Add(ucToolbar, 0, 0);
            tableLayoutPanel2.Controls.Add(cmbDirectory, 0, 0);
            tableLayoutPanel2.Dock = DockStyle.Fill;
            tableLayoutPanel2.Location = new Point(3, 3);
            tableLayoutPanel2.Name = "tableLayoutPanel2";
            tableLayoutPanel2.RowCount = 1;
            tableLayoutPanel2.RowStyles.Add(new RowStyle(SizeType.Percent, 100F));
            tableLayoutPanel2.Size = new Size(491, 32);
            tableLayoutPanel2.TabIndex = 22;
            // 
            // ucToolbar
            // 
            ucToolbar.Changed = false;
            ucToolbar.Dock = DockStyle.Bottom;
            ucToolbar.Font = new Font(Font.FontFamily, 9F, FontStyle.Regular, GraphicsUnit.Point);
            ucToolbar.Location = new Point(200, 1);
            ucToolbar.Margin = new Padding(0);
            ucToolbar.Name = "ucToolbar";
            ucToolbar.RightToLeft = RightToLeft.No;
            ucToolbar.Size = new Size(291, 31);
            ucToolbar.TabIndex = 39;
            // 
            // cmbDirectory
            // 
            cmbDirectory.DisplayMember = "Name";
            cmbDirectory.DropDownStyle = ComboBoxStyle.DropDownList;
            cmbDirectory.Font = new Font(Font.FontFamily, 11.25F, FontStyle.Regular, GraphicsUnit.Point);
            cmbDirectory.FormattingEnabled = true;
            cmbDirectory.Location = new Point(3, 3);
            cmbDirectory.Name = "cmbDirectory";
            cmbDirectory.Size = new Size(194, 26);
            cmbDirectory.TabIndex = 25;
            cmbDirectory.Tag = "Folder";
            cmbDirectory.ValueMember = "ID";
            // 
            // frmDirecrotyBrowsing
            // 
            AutoScaleDimensions = new SizeF(7F, 16F);
            AutoScaleMode = AutoScaleMode.Font;
            ClientSize = new Size(497, 371);
            Controls.Add(tableLayoutPanel1);
            Margin = new Padding(4, 2, 4, 2);
            Name = "frmDirecrotyBrowsing";
            RightToLeft = RightToLeft.No;
            ShowIcon = false;
            Text = "مرور دایرکتوری";
            FormClosing += frmDirecrotyBrowsing_FormClosing;
            Load += frmDirecrotyBrowsing_Load;
            Shown += frmDirecrotyBrowsing_Shown;
            KeyDown += frmDirecrotyBrowsing_KeyDown;
            tableLayoutPanel1.ResumeLayout(false);
            tableLayoutPanel2.ResumeLayout(false);
            ResumeLayout(false);
        }

        /// <summary>
        /// Recentres the spinner whenever the tree resizes, using the same integer halving as
        /// DesignComponents.
        /// </summary>
        private void tvwRemotePath_SizeChanged(object s, EventArgs a)
        {
            WaitBag.Left = tvwRemotePath.Width / 2 - WaitBag.Width / 2;
            WaitBag.Top = tvwRemotePath.Height / 2 - WaitBag.Height / 2;
        }
    }
}
