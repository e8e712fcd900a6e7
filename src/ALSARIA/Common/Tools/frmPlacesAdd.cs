/*
 * Lists the stored places in a grid and lets the user add, edit and delete them through the inputs
 * above it. RefreshDG reads every place through PlacesBll in a short-lived data context and
 * rebuilds _Locations, which is both the grid's data source and the list the duplicate-name check
 * reads. btnNew loads the selected row into FLocation and turns InEditMode on. btnSave then either
 * adds a new Place or updates the row with FLocation's ID. After a successful add, update or
 * delete, the inputs are cleared and the grid is reloaded.
 */
using ALSARIA.Common_BLL;
using ALSARIA.Controls;
using ALSARIA.Controls.MessageForms;
using ALSARIA.Entity;
using ALSARIA.EntityView;
using ALSARIA.Static;
using ALSARIA.Utility;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Imaging;
using System.IO;
using System.Linq;
using System.Windows.Forms;

namespace ALSARIA.Common.Tools
{
    public class frmPlacesAdd : frmBaseView
    {
        /// <summary>
        /// Rebuilt on every RefreshDG. btnSave reads it in add mode, so RefreshDG must run before
        /// any save, which the Load handler does.
        /// </summary>
        private List<PlaceView> _Locations;
        /// <summary>
        /// Row loaded by btnNew_Click. btnSave copies its ID when InEditMode is true. It is not
        /// cleared when edit mode ends.
        /// </summary>
        private Place FLocation;
        /// <summary>
        /// Change this only through InEditMode, so that the button labels, the Delete state and the
        /// inputs change with it.
        /// </summary>
        private bool _InEditMode;
        private IContainer components = null;
        private sDataGrid dgList;
        private GroupBox groupBox1;
        private Label label1;
        private Label label8;
        private Label label9;
        private sTextBox cmpTitle;
        private sTextBox cmpName;
        private sButton cmpBrowse;
        private PictureBox pictCurrentPage;
        private sButton btnNew;
        private sButton btnDelete;
        private sButton btnSave;
        private sButton sButton1;
        private OpenFileDialog editOpenImageDialog;
        private sButton cmpRefresh;
        private Label lblErrorTitle;

        public frmPlacesAdd()
        {
            components = null;
            InitializeComponent();
        }

        public override void RefreshDG()
        {
            PlacesBll locationsBll = new PlacesBll(UserStatic.CurrentUser);
            List<Place> lst;
            // GetAll returns a List, so the rows are already in memory when the using block
            // disposes the context.
            using (HesabdariDBDataContext db = GetDb())
            {
                lst = locationsBll.GetAll(db);
            }
            _Locations = new List<PlaceView>();
            // Each Place becomes a PlaceView: ID goes to Code, Title goes to Name, and the icon
            // bytes are decoded into an Image. A null Icon leaves the cell without an image.
            foreach (Place location in lst)
                _Locations.Add(new PlaceView
                {
                    Code = location.ID,
                    Name = location.Title,
                    Icon = location.Icon != null ? Image.FromStream(new MemoryStream(location.Icon.ToArray())) : null
                }
                );
            // Headers are set by column index, so they follow the order of the columns the grid
            // generates from PlaceView. The fourth column is hidden.
            dgList.DataSource = _Locations;
            dgList.Columns[0].HeaderText = PlacesStrings.Get(39578);
            dgList.Columns[1].HeaderText = PlacesStrings.Get(28809);
            dgList.Columns[2].HeaderText = PlacesStrings.Get(39581);
            dgList.Columns[3].Visible = false;
            // If column 0 is not an image column the cast throws, the exception is swallowed, and
            // the default layout stays.
            try
            {
                ((DataGridViewImageColumn)dgList.Columns[0]).ImageLayout = DataGridViewImageCellLayout.Zoom;
            }
            catch
            {
            }
        }

        /// <summary>
        /// True relabels Save and New and disables Delete while a row is loaded. False restores the
        /// labels, re-enables Delete and clears the title, the name and the picture.
        /// </summary>
        private bool InEditMode
        {
            get
            {
                return _InEditMode;
            }
            set
            {
                _InEditMode = value;
                if (value)
                {
                    btnSave.Text = PlacesStrings.Get(39609);
                    btnDelete.Enabled = false;
                    btnNew.Text = PlacesStrings.Get(20515);
                }
                else
                {
                    btnSave.Text = PlacesStrings.Get(39633);
                    btnDelete.Enabled = true;
                    btnNew.Text = PlacesStrings.Get(16554);
                    cmpName.Clear();
                    cmpTitle.Clear();
                    pictCurrentPage.BackgroundImage = null;
                }
            }
        }

        private void DoClickOpenButton(object sender, EventArgs e)
        {
        }

        private void btnOpen_Click(object sender, EventArgs e)
        {
            // If the chosen file cannot be read as an image, the previous picture stays and the
            // box turns red. A successful load resets the box to transparent.
            if (editOpenImageDialog.ShowDialog() == DialogResult.OK)
            {
                try
                {
                    var oldImage = pictCurrentPage.BackgroundImage;
                    pictCurrentPage.BackgroundImage = Image.FromStream(new MemoryStream(File.ReadAllBytes(editOpenImageDialog.FileName)));
                    oldImage?.Dispose();
                    pictCurrentPage.BackColor = Color.Transparent;
                }
                catch
                {
                    pictCurrentPage.BackColor = Color.Red;
                }
            }
        }

        private void btnSave_Click(object sender, EventArgs e)
        {
            // Both fields must be non-blank after trimming. The first blank field gets focus and
            // nothing is saved.
            if (cmpTitle.Text.Trim().Length == 0)
                cmpTitle.Focus();
            else if (cmpName.Text.Trim().Length == 0)
                cmpName.Focus();
            else
            {
                PlacesBll locationsBll = new PlacesBll(UserStatic.CurrentUser);
                Place location = new Place();
                location.Title = cmpTitle.Text;
                // The picture is re-encoded as PNG whatever its source format. Without a picture,
                // Icon stays null.
                if (pictCurrentPage.BackgroundImage != null)
                {
                    var ms = new MemoryStream();
                    pictCurrentPage.BackgroundImage.Save(ms, ImageFormat.Png);
                    location.Icon = ms.ToArray();
                }

                bool res;
                // Runs only in add mode and ignores case against the loaded list. For example,
                // "Store" matches an existing "store" and shows the error message.
                if (!InEditMode && _Locations.Any(a => a.FormName.ToLower().Equals(cmpName.Text.ToLower())))
                {
                    OkErrorMessage.ShowMessage(PlacesStrings.Get(39637));
                }
                else
                {
                    if (!InEditMode)
                    {
                        using (HesabdariDBDataContext db = GetDb())
                        {
                            res = locationsBll.Add(location, db);
                        }
                    }
                    else
                    {
                        // Taking the ID from FLocation makes Update target the row that was loaded
                        // for editing.
                        location.ID = FLocation.ID;

                        using (HesabdariDBDataContext db = GetDb())
                        {
                            res = locationsBll.Update(location, db);
                        }
                    }
                    // On failure the inputs and the mode stay as they are, and no message is shown
                    // here.
                    if (res)
                    {
                        cmpTitle.Clear();
                        cmpName.Clear();
                        pictCurrentPage.BackgroundImage = null;
                        RefreshDG();
                        // Turning edit mode off through the setter also restores the labels and
                        // re-enables Delete.
                        if (InEditMode)
                            InEditMode = false;
                    }
                }
            }
        }

        private void btnRefresh_Click(object sender, EventArgs e)
        {
            RefreshDG();
        }

        /// <summary>
        /// Handles the form's Load event, so the grid and _Locations are filled before any button
        /// is used.
        /// </summary>
        private void DoClickRefreshButton(object sender, EventArgs e)
        {
            RefreshDG();
        }

        private void btnNew_Click(object sender, EventArgs e)
        {
            // Toggles the mode: in edit mode it cancels and clears the inputs; otherwise it loads
            // the selected row by its code column.
            if (InEditMode)
                InEditMode = false;
            else
            {
                // With no row selected, nothing happens and the mode stays off.
                if (dgList.CurrentRow == null)
                    return;
                PlacesBll locationsBll = new PlacesBll(UserStatic.CurrentUser);
                using (HesabdariDBDataContext db = GetDb())
                {
                    FLocation = locationsBll.GetByID(dgList.GetCurrentCode(PlacesStrings.Get(4617)).ToInt(), db);
                }
                if (FLocation != null)
                {
                    cmpTitle.Text = FLocation.Title;
                    pictCurrentPage.BackgroundImage =
                        FLocation.Icon != null ? Image.FromStream(new MemoryStream(FLocation.Icon.ToArray())) : null;
                    InEditMode = true;
                }
            }
        }

        /// <summary>
        /// Handles btnDelete. It deletes the selected row after a yes/no confirmation.
        /// </summary>
        private void DoClickEditButton(object sender, EventArgs e)
        {
            if (dgList.CurrentRow == null)
            {
                return;
            }

            if (YesNoMessage.ShowMessage(PlacesStrings.Get(39661)).Equals(DialogResult.Yes))
            {
                PlacesBll locationsBll = new PlacesBll(UserStatic.CurrentUser);
                using (HesabdariDBDataContext db = GetDb())
                {
                    if (locationsBll.Delete(dgList.GetCurrentCode(PlacesStrings.Get(4617)).ToInt(), db))
                    {
                        RefreshDG();
                    }
                    else
                    {
                        // The business layer's LastOperationResult explains why the delete failed.
                        OkErrorMessage.ShowMessage(locationsBll.LastOperationResult);
                    }
                }
            }
        }

        private void frmLocationsAdd_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Escape)
            {
                // Closing with Cancel lets a caller that opened the form as a dialog tell an
                // Escape close apart.
                this.DialogResult = System.Windows.Forms.DialogResult.Cancel;
                this.Close();
            }
        }

        /// <summary>
        /// Disposes the designer container when it exists, then the base form.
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
        /// Builds the controls and wires the handlers: cmpBrowse to btnOpen_Click, btnDelete to
        /// DoClickEditButton, sButton1 to btnRefresh_Click, and Load to DoClickRefreshButton. Each
        /// BeginInit and SuspendLayout is paired with EndInit and ResumeLayout at the end, so
        /// layout is applied once.
        /// </summary>
        private void InitializeComponent()
        {
            ComponentResourceManager resources = new ComponentResourceManager(typeof(frmPlacesAdd));
            dgList = new sDataGrid();
            groupBox1 = new GroupBox();
            cmpRefresh = new sButton();
            pictCurrentPage = new PictureBox();
            cmpBrowse = new sButton();
            label1 = new Label();
            label8 = new Label();
            label9 = new Label();
            cmpName = new sTextBox();
            cmpTitle = new sTextBox();
            btnDelete = new sButton();
            btnNew = new sButton();
            btnSave = new sButton();
            editOpenImageDialog = new OpenFileDialog();
            sButton1 = new sButton();
            lblErrorTitle = new Label();
            ((ISupportInitialize)dgList).BeginInit();
            groupBox1.SuspendLayout();
            ((ISupportInitialize)pictCurrentPage).BeginInit();
            SuspendLayout();
            dgList.Anchor = (AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right);
            dgList.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            dgList.Location = new Point(0, 156);
            dgList.Name = PlacesStrings.Get(18277);
            dgList.QuickSearchField = null;
            dgList.Size = new Size(707, 394);
            dgList.TabIndex = 5;
            groupBox1.Anchor = (AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right);
            groupBox1.Controls.Add(cmpRefresh);
            groupBox1.Controls.Add(pictCurrentPage);
            groupBox1.Controls.Add(cmpBrowse);
            groupBox1.Controls.Add(label1);
            groupBox1.Controls.Add(label8);
            groupBox1.Controls.Add(label9);
            groupBox1.Controls.Add(cmpName);
            groupBox1.Controls.Add(cmpTitle);
            groupBox1.Location = new Point(12, 3);
            groupBox1.Name = PlacesStrings.Get(35794);
            groupBox1.Size = new Size(674, 105);
            groupBox1.TabIndex = 0;
            groupBox1.TabStop = false;
            cmpRefresh.Anchor = (AnchorStyles.Top | AnchorStyles.Right);
            cmpRefresh.Location = new Point(213, 53);
            cmpRefresh.Name = PlacesStrings.Get(34140);
            cmpRefresh.Size = new Size(29, 29);
            cmpRefresh.TabIndex = 2;
            cmpRefresh.Text = PlacesStrings.Get(14852);
            cmpRefresh.ThemeIconID = null;
            cmpRefresh.UseVisualStyleBackColor = true;
            cmpRefresh.Click += new EventHandler(DoClickOpenButton);
            pictCurrentPage.Anchor = (AnchorStyles.Top | AnchorStyles.Right);
            pictCurrentPage.BackColor = Color.Transparent;
            pictCurrentPage.BackgroundImageLayout = ImageLayout.Zoom;
            pictCurrentPage.BorderStyle = BorderStyle.Fixed3D;
            pictCurrentPage.Location = new Point(11, 21);
            pictCurrentPage.Name = PlacesStrings.Get(34142);
            pictCurrentPage.Size = new Size(72, 72);
            pictCurrentPage.TabIndex = 16;
            pictCurrentPage.TabStop = false;
            cmpBrowse.Anchor = (AnchorStyles.Top | AnchorStyles.Right);
            cmpBrowse.Location = new Point(89, 22);
            cmpBrowse.Name = PlacesStrings.Get(34041);
            cmpBrowse.Size = new Size(29, 29);
            cmpBrowse.TabIndex = 3;
            cmpBrowse.Text = PlacesStrings.Get(14852);
            cmpBrowse.ThemeIconID = null;
            cmpBrowse.UseVisualStyleBackColor = true;
            cmpBrowse.Click += new EventHandler(btnOpen_Click);
            label1.Anchor = (AnchorStyles.Top | AnchorStyles.Right);
            label1.AutoEllipsis = true;
            label1.Location = new Point(567, 53);
            label1.Name = PlacesStrings.Get(39649);
            label1.Size = new Size(101, 28);
            label1.TabIndex = 14;
            label1.Tag = PlacesStrings.Get(6354);
            label1.Text = PlacesStrings.Get(39581);
            label1.TextAlign = ContentAlignment.MiddleRight;
            label8.Anchor = (AnchorStyles.Top | AnchorStyles.Right);
            label8.AutoEllipsis = true;
            label8.Location = new Point(124, 22);
            label8.Name = PlacesStrings.Get(34161);
            label8.Size = new Size(91, 28);
            label8.TabIndex = 13;
            label8.Tag = PlacesStrings.Get(6354);
            label8.Text = PlacesStrings.Get(39578);
            label8.TextAlign = ContentAlignment.MiddleRight;
            label9.Anchor = (AnchorStyles.Top | AnchorStyles.Right);
            label9.AutoEllipsis = true;
            label9.Location = new Point(567, 21);
            label9.Name = PlacesStrings.Get(34058);
            label9.Size = new Size(101, 28);
            label9.TabIndex = 7;
            label9.Tag = PlacesStrings.Get(6354);
            label9.Text = PlacesStrings.Get(20278);
            label9.TextAlign = ContentAlignment.MiddleRight;
            cmpName.Anchor = (AnchorStyles.Top | AnchorStyles.Right);
            cmpName.Font = new Font(PlacesStrings.Get(28903), 11.25f, FontStyle.Regular, GraphicsUnit.Point, ((byte)(178)));
            cmpName.HelpIndex = null;
            cmpName.Location = new Point(248, 54);
            cmpName.MaxLength = 200;
            cmpName.Multiline = true;
            cmpName.Name = PlacesStrings.Get(35599);
            cmpName.RightToLeft = RightToLeft.No;
            cmpName.Size = new Size(313, 26);
            cmpName.TabIndex = 1;
            cmpName.Tag = PlacesStrings.Get(5409);
            cmpName.WaterMark = PlacesStrings.Get(18447);
            cmpTitle.Anchor = (AnchorStyles.Top | AnchorStyles.Right);
            cmpTitle.Font = new Font(PlacesStrings.Get(28903), 11.25f, FontStyle.Regular, GraphicsUnit.Point, ((byte)(178)));
            cmpTitle.HelpIndex = null;
            cmpTitle.Location = new Point(248, 22);
            cmpTitle.MaxLength = 200;
            cmpTitle.Multiline = true;
            cmpTitle.Name = PlacesStrings.Get(34215);
            cmpTitle.RightToLeft = RightToLeft.Yes;
            cmpTitle.Size = new Size(313, 26);
            cmpTitle.TabIndex = 0;
            cmpTitle.Tag = PlacesStrings.Get(5409);
            cmpTitle.WaterMark = PlacesStrings.Get(18447);
            btnDelete.Anchor = (System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right);
            btnDelete.Font = new System.Drawing.Font(PlacesStrings.Get(28903), 8.25f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            btnDelete.Image = ((System.Drawing.Image)(resources.GetObject(PlacesStrings.Get(35991))));
            btnDelete.Location = new System.Drawing.Point(423, 122);
            btnDelete.Name = PlacesStrings.Get(34263);
            btnDelete.Size = new System.Drawing.Size(30, 28);
            btnDelete.TabIndex = 3;
            btnDelete.Tag = PlacesStrings.Get(18437);
            btnDelete.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            btnDelete.ThemeIconID = PlacesStrings.Get(25179);
            btnDelete.UseVisualStyleBackColor = true;
            btnDelete.Click += new System.EventHandler(DoClickEditButton);
            btnNew.Anchor = (System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right);
            btnNew.Font = new System.Drawing.Font(PlacesStrings.Get(28903), 8.25f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            btnNew.Image = ((System.Drawing.Image)(resources.GetObject(PlacesStrings.Get(39673))));
            btnNew.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            btnNew.Location = new System.Drawing.Point(459, 122);
            btnNew.Name = PlacesStrings.Get(39703);
            btnNew.Size = new System.Drawing.Size(114, 28);
            btnNew.TabIndex = 2;
            btnNew.Tag = PlacesStrings.Get(18437);
            btnNew.Text = PlacesStrings.Get(16554);
            btnNew.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            btnNew.ThemeIconID = PlacesStrings.Get(39721);
            btnNew.UseVisualStyleBackColor = true;
            btnNew.Click += new System.EventHandler(this.btnNew_Click);
            btnSave.Anchor = (System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right);
            btnSave.Font = new System.Drawing.Font(PlacesStrings.Get(28903), 8.25f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            btnSave.Image = ((System.Drawing.Image)(resources.GetObject(PlacesStrings.Get(34149))));
            btnSave.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            btnSave.Location = new System.Drawing.Point(579, 122);
            btnSave.Name = PlacesStrings.Get(34345);
            btnSave.Size = new System.Drawing.Size(107, 28);
            btnSave.TabIndex = 1;
            btnSave.Tag = PlacesStrings.Get(18437);
            btnSave.Text = PlacesStrings.Get(39633);
            btnSave.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            btnSave.ThemeIconID = PlacesStrings.Get(39749);
            btnSave.UseVisualStyleBackColor = true;
            btnSave.Click += new System.EventHandler(btnSave_Click);
            editOpenImageDialog.Filter = PlacesStrings.Get(39759);
            editOpenImageDialog.Title = PlacesStrings.Get(39822);
            sButton1.Anchor = (System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right);
            sButton1.Font = new System.Drawing.Font(PlacesStrings.Get(28903), 8.25f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            sButton1.Image = ((System.Drawing.Image)(resources.GetObject(PlacesStrings.Get(39846))));
            sButton1.Location = new System.Drawing.Point(387, 122);
            sButton1.Name = PlacesStrings.Get(39865);
            sButton1.Size = new System.Drawing.Size(30, 28);
            sButton1.TabIndex = 4;
            sButton1.Tag = PlacesStrings.Get(18437);
            sButton1.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            sButton1.ThemeIconID = PlacesStrings.Get(26644);
            sButton1.UseVisualStyleBackColor = true;
            sButton1.Click += new System.EventHandler(btnRefresh_Click);
            lblErrorTitle.Anchor = (System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right);
            lblErrorTitle.AutoEllipsis = true;
            lblErrorTitle.Font = new System.Drawing.Font(PlacesStrings.Get(28903), 14.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            lblErrorTitle.ForeColor = System.Drawing.Color.Red;
            lblErrorTitle.Location = new System.Drawing.Point(12, 119);
            lblErrorTitle.Name = PlacesStrings.Get(34612);
            lblErrorTitle.Size = new System.Drawing.Size(277, 28);
            lblErrorTitle.TabIndex = 15;
            lblErrorTitle.Tag = PlacesStrings.Get(6354);
            lblErrorTitle.Text = PlacesStrings.Get(39885);
            lblErrorTitle.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            lblErrorTitle.Visible = false;
            base.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            base.ClientSize = new System.Drawing.Size(706, 549);
            base.Controls.Add(lblErrorTitle);
            base.Controls.Add(sButton1);
            base.Controls.Add(btnDelete);
            base.Controls.Add(btnNew);
            base.Controls.Add(btnSave);
            base.Controls.Add(groupBox1);
            base.Controls.Add(dgList);
            this.MinimumSize = new System.Drawing.Size(714, 583);
            base.Name = PlacesStrings.Get(39899);
            this.Text = PlacesStrings.Get(39916);
            base.Load += new System.EventHandler(DoClickRefreshButton);
            base.KeyDown += new System.Windows.Forms.KeyEventHandler(frmLocationsAdd_KeyDown);
            ((System.ComponentModel.ISupportInitialize)dgList).EndInit();
            groupBox1.ResumeLayout(false);
            groupBox1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)pictCurrentPage).EndInit();
            base.ResumeLayout(false);
        }
    }
}
