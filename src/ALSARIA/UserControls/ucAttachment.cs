/*
 * Shows the attachments of one record as a tree of folders and files, and previews picture files
 * beside the tree. RefreshImage loads the rows for Dom_ID_AttachmentType and Reference_ID and
 * rebuilds the tree from their ATT_ID parent links. Every node keeps its AttachmentEntity in Tag,
 * and the handlers read that Tag. With SaveImmediatly on, each add, delete or rename opens its own
 * database context and transaction. With it off, edits stay in the tree until the caller passes
 * its context to Save, which deletes the stored attachments and re-adds the whole tree as
 * flattened by GetAttachment.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Diagnostics;
using System.Drawing;
using System.Drawing.Imaging;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using ALSARIA.Controls;
using ALSARIA.Controls.MessageForms;
using ALSARIA.Controls_BLL;
using ALSARIA.Entity;
using ALSARIA.EntityView;
using ALSARIA.Enums;
using ALSARIA.Resource;
using ALSARIA.Static;
using ALSARIA.Utility;
using Microsoft.EntityFrameworkCore.Storage;

namespace ALSARIA.UserControls
{
    /// <summary>
    /// کنترل مربوط به نمایش پیوست ها
    /// </summary>
    public class ucAttachment : ucBase
    {
        /// <summary>
        /// منوی شاخه های درختی
        /// </summary>
        private ContextMenuStrip cms;
        /// <summary>
        /// جعبه محاوره ای انتخاب فایل
        /// </summary>
        private OpenFileDialog ofd;
        /// <summary>
        /// دخیره سازی خودکار فعال یا خیر
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private bool _SaveImmediatly = false;
        /// <summary>
        /// نوع پیوست
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private AttachmentType _Dom_ID_AttachmentType;
        /// <summary>
        /// شماره سطر اطلاعات مورد نظر
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private long _Reference_ID;
        /// <summary>
        /// پیوست های مربوط به مرجع
        /// </summary>
        private List<AttachmentEntity> _lstAttachments;

        /// <summary>
        /// دخیره سازی خودکار
        /// </summary>
        /// من نیاز دارم کنترل پیوست دخیره سازی خودکار فعال و غیرفعال شود. در صورت فعال بودن به محض آنکه تغییری در پیوست ها اتفاق افاد تغییر بر روی پایگاه داده نیز اعمال شود
        public bool SaveImmediatly
        {
            // True makes every add, delete and label edit write to the database at once, and makes
            // Save return false without writing. False keeps changes only in the tree until Save
            // is called.
            get { return _SaveImmediatly; }
            set { _SaveImmediatly = value; }
        }
        /// <summary>
        /// نوع پیوست
        /// </summary>
        public AttachmentType Dom_ID_AttachmentType
        {
            // Passed to every AttachmentBll list, add and delete call, so it must be set before
            // RefreshImage, Save or Delete run.
            get { return _Dom_ID_AttachmentType; }
            set { _Dom_ID_AttachmentType = value; }
        }
        /// <summary>
        /// شماره سطر اطلاعات مورد نظر
        /// </summary>
        public long Reference_ID
        {
            // Read when a file or folder entity is created and when the tree is loaded, so set it
            // before RefreshImage or any add.
            get { return _Reference_ID; }
            set { _Reference_ID = value; }
        }
        /// <summary>
        /// تغییر سازنده کلاس
        /// </summary>
        public ucAttachment()
        {
            // Must come first: the menu and the extra buttons below attach to tvMain and
            // toolStrip2, which only exist after this call.
            InitializeComponent();
            //---------- Create ContextMenuStrip
            cms = new ContextMenuStrip();
            cms.Items.Add(CResource.sAccAttachment, Images.Png(ImageType.AttachNew_16X16), new EventHandler(btnAddAttachment_Click));
            cms.Items.Add(CResource.sAccFolder, Images.Png(ImageType.ExolorerFolderNew_16X16), new EventHandler(btnAddFolder_Click));
            cms.Items.Add(CResource.sAccDelete, Images.Png(ImageType.Delete_16X16), new EventHandler(btnDeleteNode_Click));
            cms.Items.Add(CResource.sAccRename, Images.Png(ImageType.FolderRename_16X16), new EventHandler(btnRename_Click));
            // The same menu serves every node, so each handler works on tvMain.SelectedNode rather
            // than on the clicked item.
            tvMain.ContextMenuStrip = cms;

            //---------- Create sToolbarButton1
            sToolbarButton tb = new sToolbarButton();
            tb.AutoSize = false;
            tb.ToolTipText = CResource.sAccSaveImage;
            tb.Margin = new Padding(0);
            tb.Image = Images.Png(ImageType.SaveImage_24X24);
            tb.Click += (s, e) =>
            {
                // Only picture nodes get an image in tvMain_AfterSelect, so a non-null image also
                // means the selected node is a picture.
                if (picMain.Image == null || tvMain.SelectedNode == null)
                {
                    return;
                }
                AttachmentEntity atach = (AttachmentEntity)tvMain.SelectedNode.Tag;
                SaveFileDialog sfd = new SaveFileDialog();
                // Proposes the stored name with a lower-cased extension, for example FileName
                // "scan" and FileExtension "JPG" give "scan.jpg".
                sfd.FileName = atach.FileName + "." + atach.FileExtension.ToLower();
                if (sfd.ShowDialog() != DialogResult.OK)
                {
                    return;
                }
                // Writes the Bitmap copy shown in picMain, not the stored Content bytes.
                string saveExt = Path.GetExtension(sfd.FileName).ToUpper();
                picMain.Image.Save(sfd.FileName, (saveExt == ".JPG" || saveExt == ".JPEG") ? ImageFormat.Jpeg : saveExt == ".GIF" ? ImageFormat.Gif : saveExt == ".BMP" ? ImageFormat.Bmp : ImageFormat.Png);
            };
            toolStrip2.Items.Add(tb);
            toolStrip2.Items.Add(new ToolStripSeparator());
            tb = new sToolbarButton();
            tb.AutoSize = false;
            tb.ToolTipText = CResource.sAccImageFitContent;
            tb.Margin = new Padding(0);
            tb.Image = Images.Png(ImageType.ImagreFitcontent_24X24);
            // This lambda captures the variable tb, not its value, and tb ends up holding this
            // second button, so the toggle updates the right button. Assigning tb again after this
            // point would make it change another button.
            tb.Click += (s, e) =>
            {
                // Tag holds the toggle state: 1 means stretched to the panel, and anything ToInt
                // reads as 0 means actual size.
                if (Types.ToInt(tb.Tag) == 0)
                {
                    // Fill plus StretchImage fits the whole picture into the panel, which may
                    // distort it.
                    picMain.Dock = DockStyle.Fill;
                    picMain.SizeMode = PictureBoxSizeMode.StretchImage;
                    tb.ToolTipText = CResource.sAccFitImageContent;
                    tb.Image = Images.Png(ImageType.ImageActualsize_24X24);
                    tb.Tag = 1;
                }
                else
                {
                    // AutoSize returns the picture to its own size, and pnlMain's AutoScroll then
                    // gives scroll bars for large images.
                    picMain.Dock = DockStyle.None;
                    picMain.SizeMode = PictureBoxSizeMode.AutoSize;
                    tb.ToolTipText = CResource.sAccImageFitContent;
                    tb.Image = Images.Png(ImageType.ImagreFitcontent_24X24);
                    tb.Tag = 0;
                }
            };
            toolStrip2.Items.Add(tb);
        }
        /// <summary>
        /// دریافت نام فایل بدون پسوند آن
        /// </summary>
        /// <param name="path"></param>
        /// <returns> نام فایل بیوند</returns>
        private string GetFileName(string path)
        {
            // Only checks path for emptiness; the name itself is taken from ofd.SafeFileName, so
            // this needs ofd to hold the dialog just accepted, as in btnAddAttachment_Click.
            if (string.IsNullOrEmpty(path))
            {
                return string.Empty;
            }
            else
            {
                string str = string.Empty;
                string[] ary = ofd.SafeFileName.Split('.');
                if (ary.Count() > 0)
                {
                    // Joins every part except the last with dots and then drops the trailing dot,
                    // so "report.final.pdf" gives "report.final".
                    for (int i = 0; i < Math.Max(ary.Count() - 1, 1); i++)
                    {
                        str += ary[i] + ".";
                    }
                }
                if (str.EndsWith("."))
                {
                    str = str.Substring(0, str.Length - 1);
                }
                return str;
            }
        }
        /// <summary>
        /// دریافت پسوند فایل
        /// </summary>
        /// <param name="path"></param>
        /// <returns> پسوند فایل</returns>
        private string GetFileExtension(string path)
        {
            if (string.IsNullOrEmpty(path))
            {
                return string.Empty;
            }
            else
            {
                string str = string.Empty;
                // Like GetFileName, this reads ofd.SafeFileName rather than path.
                string[] ary = ofd.SafeFileName.Split('.');
                if (ary.Count() > 1)
                {
                    // Upper-casing matters because the type checks here and in CreateNode compare
                    // against upper-case names only; "photo.Png" gives "PNG".
                    str = ary[ary.Count() - 1].ToUpper();
                }
                return str;
            }
        }
        /// <summary>
        /// درخواست اضافه کردن فایل
        /// </summary>
        private void btnAddAttachment_Click(object sender, EventArgs e)
        {
            // A new dialog each time, which GetFileName and GetFileExtension then read through the
            // ofd field.
            ofd = new OpenFileDialog();
            if (ofd.ShowDialog() != DialogResult.OK)
            {
                return;
            }
            AttachmentEntity item = new AttachmentEntity();
            item.FilePath = ofd.FileName;
            item.FileName = GetFileName(ofd.FileName);
            item.FileExtension = GetFileExtension(ofd.FileName);
            item.Reference_ID = Reference_ID;
            // The whole file is held in memory in Content; the tree keeps these bytes for the
            // picture preview and for a later Save.
            item.Content = File.ReadAllBytes(ofd.FileName);
            // The extension picks Dom_ID_FileType. Only 656, the value for these four picture
            // extensions, is previewed by tvMain_AfterSelect.
            if (item.FileExtension == "BMP" || item.FileExtension == "GIF" || item.FileExtension == "JPG" || item.FileExtension == "PNG")
            {
                item.Dom_ID_FileType = 656;
            }
            else if (item.FileExtension == "DOC" || item.FileExtension == "DOCX")
            {
                item.Dom_ID_FileType = 658;
            }
            else if (item.FileExtension == "CSV")
            {
                item.Dom_ID_FileType = 657;
            }
            else if (item.FileExtension == "XLS" || item.FileExtension == "XLSX")
            {
                item.Dom_ID_FileType = 659;
            }
            else
            {
                item.Dom_ID_FileType = 662;
            }
            // ATT_ID is set only when saving at once, so in deferred mode a new file always goes
            // to the tree's top level.
            int ATT_ID = 0;
            if (SaveImmediatly)
            {
                if (tvMain.SelectedNode != null)
                {
                    AttachmentEntity selectedItem = (AttachmentEntity)tvMain.SelectedNode.Tag;
                    // 655 marks a folder, as set in CreateFolderNode; a file added while a folder
                    // is selected is stored as that folder's child.
                    if (selectedItem.Dom_ID_FileType == 655)
                    {
                        item.ATT_ID = ATT_ID = selectedItem.ID;
                    }
                }
                AttachmentBll bll = new AttachmentBll(UserStatic.CurrentUser);
                using (var _db = GetDb())
                {
                    // When attachments are not active the method leaves before adding a node, so
                    // nothing appears in the tree.
                    if (!bll.IsActiveAttachment(_db))
                    {
                        return;
                    }
                    List<AttachmentEntity> lstAttachments = new List<AttachmentEntity>();
                    lstAttachments.Add(item);
                    var _transaction = _db.Database.BeginTransaction();
                    try
                    {
                        // A false result rolls back and shows the BLL's message, and the node is
                        // not added, so tree and database stay matched.
                        if (!bll.Add(lstAttachments, Dom_ID_AttachmentType, Reference_ID, _db))
                        {
                            _transaction.Rollback();
                            OkErrorMessage.ShowMessage(bll.LastOperationResult);
                            return;
                        }
                        _transaction.Commit();
                    }
                    catch (Exception ex)
                    {
                        _transaction.Rollback();
                        OkErrorMessage.ShowMessage(ex);
                        return;
                    }
                }
            }
            TreeNode node = CreateNode(item);
            // The ATT_ID check keeps a file that was not put under a folder from being nested
            // under the selected file node.
            if (tvMain.SelectedNode != null && ATT_ID > 0)
            {
                tvMain.SelectedNode.Nodes.Add(node);
                tvMain.SelectedNode.Expand();
            }
            else
            {
                tvMain.Nodes.Add(node);
            }
        }
        /// <summary>
        /// درخواست اضافه کردن پوشه
        /// </summary>
        private void btnAddFolder_Click(object sender, EventArgs e)
        {
            // Same parent rule as btnAddAttachment_Click, but worked out in both modes; only a
            // selected folder with a non-zero ID can take children.
            int ATT_ID = 0;
            if (tvMain.SelectedNode != null)
            {
                AttachmentEntity selectedItem = (AttachmentEntity)tvMain.SelectedNode.Tag;
                if (selectedItem.Dom_ID_FileType == 655)
                {
                    ATT_ID = selectedItem.ID;
                }
            }
            // The new folder starts with ID 0, so in deferred mode it cannot receive children
            // until the tree is saved and reloaded.
            TreeNode node = CreateFolderNode(CResource.sAccSubFolder, 0);
            if (SaveImmediatly)
            {
                AttachmentBll bll = new AttachmentBll(CurrentUser);
                AttachmentEntity newAttachment = (AttachmentEntity)node.Tag;
                if (ATT_ID > 0)
                {
                    newAttachment.ATT_ID = ATT_ID;
                }
                else
                {
                    newAttachment.ATT_ID = 0;
                }
                List<AttachmentEntity> lstAttachments = new List<AttachmentEntity>();
                lstAttachments.Add(newAttachment);
                using (var _db = GetDb())
                {
                    var _transaction = _db.Database.BeginTransaction();
                    try
                    {
                        // The folder entity in node.Tag is the one handed to Add, so whatever Add
                        // sets on it is what the node later holds.
                        if (!bll.Add(lstAttachments, Dom_ID_AttachmentType, Reference_ID, _db))
                        {
                            _transaction.Rollback();
                            OkErrorMessage.ShowMessage(bll.LastOperationResult);
                            return;
                        }
                        _transaction.Commit();
                        node.Tag = newAttachment;
                    }
                    catch (Exception ex)
                    {
                        _transaction.Rollback();
                        OkErrorMessage.ShowMessage(ex);
                        return;
                    }
                }
            }
            if (tvMain.SelectedNode != null && ATT_ID > 0)
            {
                tvMain.SelectedNode.Nodes.Add(node);
                tvMain.SelectedNode.Expand();
            }
            else
            {
                tvMain.Nodes.Add(node);
            }
            // Opens the label for typing. The new name reaches the database through
            // tvMain_AfterLabelEdit, or through GetAttachment when saving later.
            node.BeginEdit();
        }
        /// <summary>
        /// ایجاد یک گره برای پوشه ها
        /// </summary>
        /// <param name="title">نام پوشه</param>
        /// <param name="id">شماره پوشه</param>
        private TreeNode CreateFolderNode(string title, int id)
        {
            AttachmentEntity item = new AttachmentEntity();
            item.FilePath = string.Empty;
            item.ID = id;
            item.FileName = title;
            item.FileExtension = string.Empty;
            item.Reference_ID = Reference_ID;
            // Folders get 655 and no ImageIndex, so they show the tree's default index 0, the
            // folder picture in imageList1.
            item.Dom_ID_FileType = 655;
            TreeNode node = new TreeNode();
            node.Text = item.FileName;
            node.Tag = item;
            return node;
        }
        /// <summary>
        /// ایجاد یک گره برای هرستاوردهای مربوط به مرجع
        /// </summary>
        /// <param name="item">اطلاعات پیوست یا پوشه</param>
        private TreeNode CreateNode(AttachmentEntity item)
        {
            TreeNode node = new TreeNode();
            node.Text = item.FileName;
            node.Tag = item;
            // The indexes match imageList1's order set in InitializeComponent; reordering that
            // list changes these icons. For example, "DOCX" gives 5.
            if (item.FileExtension == "BMP" || item.FileExtension == "GIF" || item.FileExtension == "JPG" || item.FileExtension == "PNG")
            {
                node.ImageIndex = 1;
            }
            else if (item.FileExtension == "DOC" || item.FileExtension == "DOCX")
            {
                node.ImageIndex = 5;
            }
            else if (item.FileExtension == "CSV")
            {
                node.ImageIndex = 4;
            }
            else if (item.FileExtension == "XLS" || item.FileExtension == "XLSX")
            {
                node.ImageIndex = 3;
            }
            else
            {
                node.ImageIndex = 2;
            }
            // Without this the tree would swap to its default SelectedImageIndex 0, the folder
            // picture, when the node is selected.
            node.SelectedImageIndex = node.ImageIndex;
            return node;
        }
        /// <summary>
        /// درخواست حذف پیوست یا پوشه
        /// </summary>
        private void btnDeleteNode_Click(object sender, EventArgs e)
        {
            if (tvMain.SelectedNode == null)
            {
                return;
            }
            if (SaveImmediatly)
            {
                // When saving at once, a folder with children cannot be deleted, so the database
                // is never asked to remove a parent that still has rows under it.
                if (tvMain.SelectedNode.Nodes.Count > 0)
                {
                    OkErrorMessage.ShowMessage(CResource.sAccAttachmentDeleteFolderError);
                    return;
                }
                if (YesNoMessage.ShowMessage() != DialogResult.Yes)
                {
                    return;
                }
                AttachmentEntity currentAttachment = (AttachmentEntity)tvMain.SelectedNode.Tag;
                AttachmentBll bll = new AttachmentBll(ALSARIA.Static.UserStatic.CurrentUser);
                using (var _db = GetDb())
                {
                    if (!bll.IsActiveAttachment(_db))
                    {
                        return;
                    }
                    var _transaction = _db.Database.BeginTransaction();
                    try
                    {
                        // Deletes only the selected node's row, by its ID.
                        if (!bll.Delete(currentAttachment.ID, _db))
                        {
                            _transaction.Rollback();
                            OkErrorMessage.ShowMessage(bll.LastOperationResult);
                            return;
                        }
                        _transaction.Commit();
                    }
                    catch (Exception ex)
                    {
                        _transaction.Rollback();
                        OkErrorMessage.ShowMessage(ex);
                        return;
                    }
                }
            }
            // In deferred mode the node goes with no prompt, and the database changes only when
            // Save rewrites all attachments.
            tvMain.Nodes.Remove(tvMain.SelectedNode);
        }
        /// <summary>
        /// درخواست تغییر نام پوشه
        /// </summary>
        private void btnRename_Click(object sender, EventArgs e)
        {
            if (tvMain.SelectedNode == null)
            {
                return;
            }
            tvMain.SelectedNode.BeginEdit();
        }
        /// <summary>
        /// به روز رسانی تصاویر
        /// </summary>
        public void RefreshImage()
        {
            using (var _db = Global.GetDB())
            {
                var _transaction = _db.Database.BeginTransaction();
                try
                {
                    // Opens its own context rather than the GetDb used by the handlers; the list
                    // is kept in _lstAttachments, which FillNodes also reads.
                    _lstAttachments = new AttachmentBll(UserStatic.CurrentUser).GetListView(Dom_ID_AttachmentType, Reference_ID, _db);
                    _transaction.Commit();
                }
                catch (Exception ex)
                {
                    _transaction.Rollback();
                    OkErrorMessage.ShowMessage(ex.Message);
                    return;
                }
            }
            // A null list is treated as no attachments, so the tree is just cleared.
            if (_lstAttachments == null)
            {
                _lstAttachments = new List<AttachmentEntity>();
            }
            tvMain.Nodes.Clear();
            TreeNode node = null;
            //-------------پر کردن سطح اول
            List<AttachmentEntity> _lstRoot = _lstAttachments.Where(a => a.ATT_ID == 0).ToList();
            foreach (var item in _lstRoot)
            {
                if (item.Dom_ID_FileType == 655)
                {
                    node = CreateFolderNode(item.FileName, item.ID);
                }
                else
                {
                    node = CreateNode(item);
                }
                // Each level scans the full list for children; for example, root folder 7 gets
                // every row with ATT_ID 7.
                List<AttachmentEntity> _lstChild = _lstAttachments.Where(a => a.ATT_ID == item.ID).ToList();
                if (_lstChild.Any())
                {
                    //--------پر کردن سطح های دوم به بعد
                    FillNodes(node, _lstChild);
                }
                tvMain.Nodes.Add(node);
            }
            if (tvMain.Nodes.Count > 0)
            {
                // Selecting the first node fires tvMain_AfterSelect, so a picture at the top shows
                // at once.
                tvMain.SelectedNode = tvMain.Nodes[0];
                tvMain.Nodes[0].Expand();
            }
        }
        /// <summary>
        /// پر کردن سطح های دوم به بعد
        /// </summary>
        /// <param name="parent"></param>
        /// <param name="lstItems"></param>
        private void FillNodes(TreeNode parent, List<AttachmentEntity> lstItems)
        {
            // Recursion follows ATT_ID links to any depth, and each node is added to its parent
            // only after its own subtree is built.
            TreeNode node = null;
            foreach (var item in lstItems)
            {
                if (item.Dom_ID_FileType == 655)
                {
                    node = CreateFolderNode(item.FileName, item.ID);
                }
                else
                {
                    node = CreateNode(item);
                }
                List<AttachmentEntity> _lstChild = _lstAttachments.Where(a => a.ATT_ID == item.ID).ToList();
                if (_lstChild.Any())
                {
                    FillNodes(node, _lstChild);
                }
                parent.Nodes.Add(node);
            }
        }
        /// <summary>
        /// رویداد فعال شدن گره های درختی
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void tvMain_AfterSelect(object sender, TreeViewEventArgs e)
        {
            if (e.Node == null)
            {
                picMain.Image = null;
                return;
            }
            AttachmentEntity item = null;
            try
            {
                // A Tag that is not an AttachmentEntity clears the preview instead of throwing.
                item = (AttachmentEntity)e.Node.Tag;
            }
            catch
            {
                picMain.Image = null;
                return;
            }
            if (item.Dom_ID_FileType != 656)
            {
                picMain.Image = null;
                return;
            }
            Image oldImage = picMain.Image;
            MemoryStream ms = new MemoryStream(item.Content.ToArray());
            // Copying into a new Bitmap leaves the displayed picture independent of the
            // MemoryStream, which Image.FromStream would otherwise need to keep open.
            using (Image source = Image.FromStream(ms))
            {
                picMain.Image = new Bitmap(source);
            }
            ms.Dispose();
            oldImage?.Dispose();
        }
        /// <summary>
        /// حرکت موس بر روی تصویر سطر نمایش مشخصات
        /// </summary>
        private void picMain_MouseHover(object sender, EventArgs e)
        {
            // Gives focus to the picture when the pointer rests over it.
            picMain.Focus();
        }
        /// <summary>
        /// ذخیره سازی پیوست ها در پایگاه داده
        /// </summary>
        /// <returns></returns>
        public bool Save(HesabdariDBDataContext db)
        {
            // Returns false when changes were already written at once, so the caller can tell
            // nothing was saved here.
            if (SaveImmediatly)
            {
                return false;
            }
            AttachmentBll bll = new AttachmentBll(UserStatic.CurrentUser);
            // Returns true when attachments are not active, so the record's save can go on without
            // them.
            if (!bll.IsActiveAttachment(db))
            {
                return true;
            }
            List<AttachmentEntity> lstAttachments = GetAttachment();
            // Delete must come before Add: the whole stored set for this type and reference is
            // replaced by the tree's current contents, so rows removed in the tree disappear and
            // no row is stored twice. The caller owns db and any transaction around it.
            if (!bll.Delete(Dom_ID_AttachmentType, Reference_ID, db))
            {
                return false;
            }
            if (!bll.Add(lstAttachments, Dom_ID_AttachmentType, Reference_ID, db))
            {
                return false;
            }
            return true;
        }
        /// <summary>
        /// حذف پیوست های مربوط به این مرجع
        /// </summary>
        /// <returns></returns>
        public bool Delete(HesabdariDBDataContext db)
        {
            // Removes every attachment of this type and reference through the caller's context; it
            // returns true in every case the shown code reaches.
            AttachmentBll bll = new AttachmentBll(UserStatic.CurrentUser);
            if (!bll.IsActiveAttachment(db))
            {
                return true;
            }
            bll.Delete(Dom_ID_AttachmentType, Reference_ID, db);
            return true;
        }
        /// <summary>
        /// تبدیل گره های درختی به یک لیست
        /// </summary>
        /// <returns>پیوست های مربوط به مرجع</returns>
        public List<AttachmentEntity> GetAttachment()
        {
            // Walks the tree depth first and numbers items in visit order. Root folder A with file
            // b, then root file c, gives A=1, b=2 with Lst_ID_Parent 1, and c=3.
            List<AttachmentEntity> result = new List<AttachmentEntity>();
            AttachmentEntity item = null;
            foreach (TreeNode node in tvMain.Nodes)
            {
                // Changes the entities held in the node Tags directly, so their Lst_ID and
                // FileName stay updated after this returns.
                item = (AttachmentEntity)node.Tag;
                item.Lst_ID = result.Any() ? result.Max(a => a.Lst_ID) + 1 : 1;
                // Node text is the name source, so label edits made in deferred mode are kept
                // here.
                item.FileName = node.Text;
                result.Add(item);
                if (node.Nodes.Count > 0)
                {
                    GetAttachmentChild(result, node, item.Lst_ID);
                }
            }
            return result;
        }
        /// <summary>
        /// تبدیل زیر شاخه های گره های درختی به یک لیست
        /// </summary>
        /// <returns></returns>
        private void GetAttachmentChild(List<AttachmentEntity> result, TreeNode node, int Lst_ID_Parent)
        {
            AttachmentEntity item = null;
            foreach (TreeNode child in node.Nodes)
            {
                item = (AttachmentEntity)child.Tag;
                // result already holds the parent, so Max never runs on an empty list, and each
                // new item gets the next number.
                item.Lst_ID = result.Max(a => a.Lst_ID) + 1;
                item.FileName = child.Text;
                item.Lst_ID_Parent = Lst_ID_Parent;
                result.Add(item);
                if (child.Nodes.Count > 0)
                {
                    GetAttachmentChild(result, child, item.Lst_ID);
                }
            }
        }
        /// <summary>
        /// رویداد پایان ویرایش نام گره
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void tvMain_AfterLabelEdit(object sender, NodeLabelEditEventArgs e)
        {
            // In deferred mode the edited node text is read later by GetAttachment, so nothing is
            // written here.
            if (!SaveImmediatly)
            {
                return;
            }
            AttachmentEntity item = (AttachmentEntity)e.Node.Tag;
            // Label is null when the edit ends with no change, and empty or null skips the
            // database call.
            string str = e.Label ?? "";
            if (string.IsNullOrEmpty(str))
            {
                return;
            }
            AttachmentBll bll = new AttachmentBll(CurrentUser);
            using (var _db = GetDb())
            {
                var _transaction = _db.Database.BeginTransaction();
                try
                {
                    // Renames by the entity's ID. A folder still holding ID 0 has no stored row to
                    // match.
                    bll.UpdateFileName(item.ID, str, _db);
                    _transaction.Commit();
                }
                catch (Exception ex)
                {
                    _transaction.Rollback();
                    // Cancelling the edit puts the old text back, so the tree matches the database
                    // after a failed update.
                    e.CancelEdit = true;
                    OkErrorMessage.ShowMessage(ex);
                    return;
                }
            }
        }
        /// <summary>
        /// پاکسازی منابع
        /// </summary>
        /// <param name="disposing"></param>
        protected override void Dispose(bool disposing)
        {
            // Frees the designer container, which owns imageList1.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Code Init

        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        public TableLayoutPanel tbl;
        public ToolStrip toolStrip1;
        public sToolbarButton btnAdd;
        private ToolStripSeparator sToolbarSeperator1;
        public sToolbarButton btnEdit;
        private ToolStripSeparator sToolbarSeperator22;
        public sToolbarButton btnDelete;
        private ToolStripSeparator sToolbarSeperator3;
        private sTreeView tvMain;
        private sPanelTop pnlMain;
        private PictureBox picMain;
        private ImageList imageList1;
        private aSplitContainer sSplitContainer1;
        public ToolStrip toolStrip2;

        /// <summary>
        /// Builds the layout: a toolbar row over a split panel, with the tree on one side and the
        /// picture panel and its side toolbar on the other. imageList1's image order fixes the icon
        /// indexes used in CreateNode, and the tree allows label editing, which the rename flow
        /// relies on.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ucAttachment));
            this.tbl = new System.Windows.Forms.TableLayoutPanel();
            this.sSplitContainer1 = new ALSARIA.Controls.aSplitContainer();
            this.tvMain = new ALSARIA.Controls.sTreeView();
            this.imageList1 = new System.Windows.Forms.ImageList(this.components);
            this.pnlMain = new ALSARIA.Controls.sPanelTop();
            this.picMain = new System.Windows.Forms.PictureBox();
            this.toolStrip2 = new System.Windows.Forms.ToolStrip();
            this.toolStrip1 = new System.Windows.Forms.ToolStrip();
            this.btnAdd = new ALSARIA.Controls.sToolbarButton();
            this.sToolbarSeperator1 = new System.Windows.Forms.ToolStripSeparator();
            this.btnEdit = new ALSARIA.Controls.sToolbarButton();
            this.sToolbarSeperator22 = new System.Windows.Forms.ToolStripSeparator();
            this.btnDelete = new ALSARIA.Controls.sToolbarButton();
            this.sToolbarSeperator3 = new System.Windows.Forms.ToolStripSeparator();
            this.tbl.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.sSplitContainer1)).BeginInit();
            this.sSplitContainer1.Panel1.SuspendLayout();
            this.sSplitContainer1.Panel2.SuspendLayout();
            this.sSplitContainer1.SuspendLayout();
            this.pnlMain.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.picMain)).BeginInit();
            this.toolStrip1.SuspendLayout();
            this.SuspendLayout();
            // 
            // tbl
            // 
            this.tbl.CellBorderStyle = System.Windows.Forms.TableLayoutPanelCellBorderStyle.Single;
            this.tbl.ColumnCount = 2;
            this.tbl.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 150F));
            this.tbl.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tbl.Controls.Add(this.sSplitContainer1, 0, 1);
            this.tbl.Controls.Add(this.toolStrip1, 0, 0);
            this.tbl.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tbl.Location = new System.Drawing.Point(0, 0);
            this.tbl.Margin = new System.Windows.Forms.Padding(0);
            this.tbl.Name = "tbl";
            this.tbl.RowCount = 2;
            this.tbl.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 24F));
            this.tbl.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tbl.Size = new System.Drawing.Size(303, 208);
            this.tbl.TabIndex = 2;
            // 
            // sSplitContainer1
            // 
            this.tbl.SetColumnSpan(this.sSplitContainer1, 2);
            this.sSplitContainer1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.sSplitContainer1.Location = new System.Drawing.Point(1, 26);
            this.sSplitContainer1.Margin = new System.Windows.Forms.Padding(0);
            this.sSplitContainer1.Name = "sSplitContainer1";
            // 
            // sSplitContainer1.Panel1
            // 
            this.sSplitContainer1.Panel1.Controls.Add(this.tvMain);
            this.sSplitContainer1.Panel1.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            // 
            // sSplitContainer1.Panel2
            // 
            this.sSplitContainer1.Panel2.Controls.Add(this.pnlMain);
            this.sSplitContainer1.Panel2.Controls.Add(this.toolStrip2);
            this.sSplitContainer1.Panel2.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.sSplitContainer1.SaveSize = true;
            this.sSplitContainer1.Size = new System.Drawing.Size(301, 181);
            this.sSplitContainer1.SplitterDistance = 100;
            this.sSplitContainer1.TabIndex = 1;
            // 
            // tvMain
            // 
            this.tvMain.CheckBoxes = true;
            this.tvMain.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tvMain.ImageIndex = 0;
            this.tvMain.ImageList = this.imageList1;
            this.tvMain.LabelEdit = true;
            this.tvMain.Location = new System.Drawing.Point(0, 0);
            this.tvMain.Margin = new System.Windows.Forms.Padding(0);
            this.tvMain.Name = "tvMain";
            this.tvMain.RightToLeftLayout = true;
            this.tvMain.SelectedImageIndex = 0;
            this.tvMain.Size = new System.Drawing.Size(100, 181);
            this.tvMain.TabIndex = 11;
            this.tvMain.AfterLabelEdit += new System.Windows.Forms.NodeLabelEditEventHandler(this.tvMain_AfterLabelEdit);
            this.tvMain.AfterSelect += new System.Windows.Forms.TreeViewEventHandler(this.tvMain_AfterSelect);
            // 
            // imageList1
            // 
            this.imageList1.ColorDepth = System.Windows.Forms.ColorDepth.Depth8Bit;
            this.imageList1.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imageList1.ImageStream")));
            this.imageList1.TransparentColor = System.Drawing.Color.Transparent;
            this.imageList1.Images.SetKeyName(0, "ExolorerFolder_16X16.png");
            this.imageList1.Images.SetKeyName(1, "Image.png");
            this.imageList1.Images.SetKeyName(2, "File.png");
            this.imageList1.Images.SetKeyName(3, "Excel.png");
            this.imageList1.Images.SetKeyName(4, "Access.png");
            this.imageList1.Images.SetKeyName(5, "Word.png");
            // 
            // pnlMain
            // 
            this.pnlMain.AutoScroll = true;
            this.pnlMain.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pnlMain.Controls.Add(this.picMain);
            this.pnlMain.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlMain.Location = new System.Drawing.Point(0, 0);
            this.pnlMain.Margin = new System.Windows.Forms.Padding(0);
            this.pnlMain.Name = "pnlMain";
            this.pnlMain.Size = new System.Drawing.Size(165, 181);
            this.pnlMain.TabIndex = 12;
            // 
            // picMain
            // 
            this.picMain.Location = new System.Drawing.Point(3, 3);
            this.picMain.Name = "picMain";
            this.picMain.Size = new System.Drawing.Size(100, 50);
            this.picMain.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
            this.picMain.TabIndex = 0;
            this.picMain.TabStop = false;
            this.picMain.MouseHover += new System.EventHandler(this.picMain_MouseHover);
            // 
            // toolStrip2
            // 
            this.toolStrip2.AutoSize = false;
            this.toolStrip2.Dock = System.Windows.Forms.DockStyle.Right;
            this.toolStrip2.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point);
            this.toolStrip2.Location = new System.Drawing.Point(165, 0);
            this.toolStrip2.Name = "toolStrip2";
            this.toolStrip2.Size = new System.Drawing.Size(32, 181);
            this.toolStrip2.TabIndex = 13;
            // 
            // toolStrip1
            // 
            this.toolStrip1.AutoSize = false;
            this.tbl.SetColumnSpan(this.toolStrip1, 2);
            this.toolStrip1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.toolStrip1.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point);
            this.toolStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.btnAdd,
            this.sToolbarSeperator1,
            this.btnEdit,
            this.sToolbarSeperator22,
            this.btnDelete,
            this.sToolbarSeperator3});
            this.toolStrip1.Location = new System.Drawing.Point(1, 1);
            this.toolStrip1.Name = "toolStrip1";
            this.toolStrip1.Size = new System.Drawing.Size(301, 24);
            this.toolStrip1.TabIndex = 9;
            // 
            // btnAdd
            // 
            this.btnAdd.AutoSize = false;
            this.btnAdd.Image = ((System.Drawing.Image)(resources.GetObject("btnAdd.Image")));
            this.btnAdd.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnAdd.Margin = new System.Windows.Forms.Padding(0);
            this.btnAdd.Name = "btnAdd";
            this.btnAdd.Size = new System.Drawing.Size(24, 24);
            this.btnAdd.ThemeIconID = "100";
            this.btnAdd.ToolTipText = "ایجاد پیوست جدید";
            this.btnAdd.Click += new System.EventHandler(this.btnAddAttachment_Click);
            // 
            // sToolbarSeperator1
            // 
            this.sToolbarSeperator1.Name = "sToolbarSeperator1";
            this.sToolbarSeperator1.Size = new System.Drawing.Size(6, 24);
            // 
            // btnEdit
            // 
            this.btnEdit.AutoSize = false;
            this.btnEdit.Image = ((System.Drawing.Image)(resources.GetObject("btnEdit.Image")));
            this.btnEdit.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnEdit.Margin = new System.Windows.Forms.Padding(0);
            this.btnEdit.Name = "btnEdit";
            this.btnEdit.Size = new System.Drawing.Size(24, 24);
            this.btnEdit.ThemeIconID = "100";
            this.btnEdit.ToolTipText = "ایجاد پوشه جدید";
            this.btnEdit.Click += new System.EventHandler(this.btnAddFolder_Click);
            // 
            // sToolbarSeperator22
            // 
            this.sToolbarSeperator22.Name = "sToolbarSeperator22";
            this.sToolbarSeperator22.Size = new System.Drawing.Size(6, 24);
            // 
            // btnDelete
            // 
            this.btnDelete.AutoSize = false;
            this.btnDelete.Image = ((System.Drawing.Image)(resources.GetObject("btnDelete.Image")));
            this.btnDelete.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnDelete.Margin = new System.Windows.Forms.Padding(0);
            this.btnDelete.Name = "btnDelete";
            this.btnDelete.Size = new System.Drawing.Size(24, 24);
            this.btnDelete.ThemeIconID = "100";
            this.btnDelete.ToolTipText = "حذف";
            this.btnDelete.Click += new System.EventHandler(this.btnDeleteNode_Click);
            // 
            // sToolbarSeperator3
            // 
            this.sToolbarSeperator3.Name = "sToolbarSeperator3";
            this.sToolbarSeperator3.Size = new System.Drawing.Size(6, 24);
            // 
            // ucAttachment
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Inherit;
            this.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.Controls.Add(this.tbl);
            this.Margin = new System.Windows.Forms.Padding(0);
            this.Name = "ucAttachment";
            this.Size = new System.Drawing.Size(303, 208);
            this.tbl.ResumeLayout(false);
            this.sSplitContainer1.Panel1.ResumeLayout(false);
            this.sSplitContainer1.Panel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.sSplitContainer1)).EndInit();
            this.sSplitContainer1.ResumeLayout(false);
            this.pnlMain.ResumeLayout(false);
            this.pnlMain.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.picMain)).EndInit();
            this.toolStrip1.ResumeLayout(false);
            this.toolStrip1.PerformLayout();
            this.ResumeLayout(false);
        }
        #endregion
    }
}
