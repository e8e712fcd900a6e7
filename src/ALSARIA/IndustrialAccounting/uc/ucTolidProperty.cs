/*
 * A WinForms control that picks one product by typed integer code, by a search dialog, or by
 * stepping back through earlier picks, and shows the chosen product's name with a status image.
 * Every path ends by assigning MyTolid, whose setter refreshes txtCode and lblName and raises
 * TolidChanged. Before a new lookup replaces the product, SearchStack pushes its ID onto
 * SearchHistory so Ctrl+Z in txtCode can walk back through it. Each lookup opens its own data
 * context from base.GetDb() and, except in SetTolid, uses ProductBll with the current ProductType.
 * Fixed widths for the layout columns come from lstColumnsSize and are reapplied on every paint.
 */
using ALSARIA.Enums;
using ALSARIA.Entity;
using ALSARIA.IndustrialAccounting_BLL;
using ALSARIA.Static;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Diagnostics;
using System.Linq;
using System.Windows.Forms;

namespace ALSARIA.IndustrialAccounting.uc
{
    public class ucTolidProperty : ALSARIA.Controls.ucBase
    {
        /// <summary>
        /// Set to false by the constructor and to true whenever a non-null product is assigned to
        /// MyTolid; it decides whether clearing MyTolid raises TolidChanged.
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private bool _ChangedTolid;
        /// <summary>
        /// Backing delegate for the TolidChanged event; the MyTolid setter invokes it directly
        /// after checking it for null.
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private delTolidChanged TolidChangedEvent;
        /// <summary>
        /// Position in SearchHistory from which Ctrl+Z steps back. SearchStack sets it to Count
        /// after each push, so after pushes of IDs 5 and 9 it is 2: one Ctrl+Z loads index 1 (ID
        /// 9), the next loads index 0 (ID 5), and a third does nothing.
        /// </summary>
        private int UndoIndex;
        /// <summary>
        /// Starts as ProductType.Fix and is passed to ProductBll for the search dialog, typed-code
        /// and undo lookups.
        /// </summary>
        private ProductType _ProductType;

        /// <summary>
        /// IDs of products that were current when a new lookup began, oldest first; duplicates are
        /// kept and entries are never removed.
        /// </summary>
        private List<int> SearchHistory;

        /// <summary>
        /// Holds the product that was current when SearchStack last ran.
        /// </summary>
        private Product BackupTolid { get; set; }

        private Product _MyTolid;

        /// <summary>
        /// Null until lstColumnsSize is assigned; the DefaultValue attribute on the property only
        /// affects designer serialization and does not fill this field.
        /// </summary>
        private int[] _lstColumnsSize;

        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// The layout table of the control
        /// </summary>
        public System.Windows.Forms.TableLayoutPanel tbl;
        /// <summary>
        /// The label showing the name of the tolid
        /// </summary>
        public Label lblName;
        /// <summary>
        /// The search button
        /// </summary>
        public ALSARIA.Controls.sButton btnSearch;
        /// <summary>
        /// The caption label
        /// </summary>
        public Label LabelName;
        /// <summary>
        /// The txt code
        /// </summary>
        public ALSARIA.Controls.sTextBox txtCode;
               
        /// <summary>
        /// Initializes a new instance of the <see cref="ucTolidProperty" /> class.
        /// </summary>
        public ucTolidProperty()
        {
            // Must run first, because the lines below write to labels and buttons that it creates.
            InitializeComponent();
            _ProductType = ProductType.Fix;
            LabelName.Text = "کد تولید";
            btnSearch.Text = "جستجو";
            lblName.Text = "نام تولید";
            // Starting false keeps a MyTolid = null before any product was shown from raising
            // TolidChanged.
            ChangedTolid = false;
            SearchHistory = new List<int>();
        }
        /// <summary>
        /// Sets the tolid.
        /// </summary>
        /// <param name="ID">The identifier.</param>
        public void SetTolid(int ID)
        {
            // Loads through ProductFloatBll rather than the ProductType-aware ProductBll, and does
            // not push the previous product onto SearchHistory, so the replaced product cannot be
            // reached with Ctrl+Z. A null result clears the control through the setter.
            using (HesabdariDBDataContext db = base.GetDb())
            {
                MyTolid = ((ProductBll)new ProductFloatBll(UserStatic.CurrentUser)).GetByID(ID, db);
            }
        }
        /// <summary>
        /// write the current tolid inside the Search History
        /// </summary>
        private void SearchStack()
        {
            // With no current product nothing is recorded, so the first lookup in an empty control
            // adds no history entry.
            if (MyTolid != null)
            {
                BackupTolid = MyTolid;
                // write the value
                SearchHistory.Add(MyTolid.ID);
                // Pointing past the last entry makes the next Ctrl+Z load the ID just pushed.
                UndoIndex = SearchHistory.Count;
            }
        }

        #region Properties
        /// <summary>
        /// Gets or sets a value indicating whether [changed tolid].
        /// </summary>
        /// <value><c>true</c> if [changed tolid]; otherwise, <c>false</c>.</value>
        public bool ChangedTolid
        {
            get => _ChangedTolid;
            set => _ChangedTolid = value;
        }
        /// <summary>
        /// Occurs when [tolid changed].
        /// </summary>
        public event delTolidChanged TolidChanged
        {
            // Adds a handler without a lock: read the current delegate, combine, and swap it in
            // only if the field still holds what was read; otherwise retry with the newer value,
            // so concurrent subscriptions do not lose a handler.
            add
            {
                delTolidChanged delTolidChanged = this.TolidChangedEvent;
                delTolidChanged delTolidChanged2;
                do
                {
                    delTolidChanged2 = delTolidChanged;
                    delTolidChanged delTolidChanged3 = (delTolidChanged)Delegate.Combine(delTolidChanged2, value);
                    delTolidChanged = System.Threading.Interlocked.CompareExchange<delTolidChanged>(ref TolidChangedEvent, delTolidChanged3, delTolidChanged2);
                }
                while (delTolidChanged != delTolidChanged2);
            }
            // Same compare-and-swap retry loop as add, using Delegate.Remove.
            remove
            {
                delTolidChanged delTolidChanged = TolidChangedEvent;
                delTolidChanged delTolidChanged2;
                do
                {
                    delTolidChanged2 = delTolidChanged;
                    delTolidChanged delTolidChanged3 = (delTolidChanged)Delegate.Remove(delTolidChanged2, value);
                    delTolidChanged = System.Threading.Interlocked.CompareExchange<delTolidChanged>(ref TolidChangedEvent, delTolidChanged3, delTolidChanged2);
                }
                while (delTolidChanged != delTolidChanged2);
            }
        }
        /// <summary>
        /// Gets or sets the product type.
        /// </summary>
        /// <value>The product type.</value>
        public ProductType ProductType
        {
            get
            {
                return this._ProductType;
            }
            set
            {
                this._ProductType = value;
            }
        }
         /// <summary>
        /// My tolid.
        /// </summary>
        public Product MyTolid
        {
            get
            {
                return this._MyTolid;
            }
            set
            {
                this._MyTolid = value;
                // A null product empties the code box and name label and shows the no-image
                // picture.
                bool flag = value == null;
                if (flag)
                {
                    this.txtCode.Text = string.Empty;
                    this.lblName.Text = string.Empty;
                    this.lblName.Image = Resource.Images.Png(Resource.ImageType.no_image);

                    // Clearing raises TolidChanged only after at least one product has been shown,
                    // so clearing an untouched control stays silent.
                    bool changedTolid = TolidChangedEvent != null && ChangedTolid;
                    if (changedTolid)
                    {
                        TolidChangedEvent();
                    }
                }
                else
                {
                    {
                        // Subscribers are notified after the name label and txtCode are
                        // refreshed, so the displayed text matches MyTolid.
                        ChangedTolid = true;
                        using (HesabdariDBDataContext db = base.GetDb())
                        {
                            // A null For_ID is looked up as 0. When a formula is found, the label
                            // reads the goods item's name, a dash and the product's Sharh, e.g.
                            // name "A" and Sharh "B" give "A - B"; otherwise only Sharh is shown.
                            ProductFormul productFormul = new ALSARIA.IndustrialAccounting_BLL.FormulTolidBll(UserStatic.CurrentUser).GetByID(value.For_ID.GetValueOrDefault(), db);
                            if (productFormul != null)
                            {
                                // The goods item is looked up by the formula's Kal_ID in the same
                                // data context.
                                ALSARIA.Entity.kala kala = new ALSARIA.Base.Goods_BLL.KalaBll(UserStatic.CurrentUser).GetByID(productFormul.Kal_ID, db);
                                lblName.Text = kala.Name + " - " + value.Sharh;
                            }
                            else
                            {
                                lblName.Text = value.Sharh;
                            }
                        }
                        // Writing the code back into txtCode makes a later txtCode_Leave see a
                        // matching code and skip a second lookup.
                        this.txtCode.Text = value.Code.ToString();
                        this.lblName.Image = Resource.Images.Gif(Resource.GifType.Success);
                        if (this.TolidChangedEvent != null)
                        {
                            this.TolidChangedEvent();
                        }
                    }
                }
            }
        }
        /// <summary>
        /// lblText
        /// </summary>
        /// <value>The label text.</value>
        [DefaultValue("کد تولید")]
        public string LabelText
        {
            // Wraps the caption label LabelName, not the product-name label lblName that lblText
            // wraps.
            get
            {
                return LabelName.Text;
            }
            set
            {
                LabelName.Text = value;
            }
        }
        /// <summary>
        /// Gets or sets the label text.
        /// </summary>
        /// <value>The text.</value>
        [DefaultValue("--")]
        public string lblText
        {
            // Writes lblName directly; the next MyTolid assignment overwrites whatever is set
            // here.
            get
            {
                return lblName.Text;
            }
            set
            {
                lblName.Text = value;
            }
        }
        /// <summary>
        /// Gets or sets the button text.
        /// </summary>
        /// <value>The text.</value>
        [DefaultValue(" ")]
        public string btnText
        {
            get
            {
                return this.btnSearch.Text;
            }
            set
            {
                this.btnSearch.Text = value;
            }
        }
        /// <summary>
        /// Gets or sets the text of sTextBox
        /// </summary>
        /// <value>The text.</value>
        public string txtText
        {
            get
            {
                return this.txtCode.Text;
            }
            // Sets only the text; MyTolid stays as it is until txtCode loses focus and
            // txtCode_Leave compares the text with the current product's code.
            set
            {
                txtCode.Text = value;
            }
        }
        /// <summary>
        /// Gets or sets the watermark of sTextBox
        /// </summary>
        /// <value>The watermark text.</value>
        [DefaultValue(" ")]
        public string txtWaterMarkText
        {
            get
            {
                return this.txtCode.WaterMark;
            }
            set
            {
                txtCode.WaterMark = value;
            }
        }
        /// <summary>
        /// On Paint
        /// </summary>
        /// <param name="e"></param>
        protected override void OnPaint(PaintEventArgs e)
        {
            // Reapplying the widths on each paint overrides any other change to the first three
            // column widths while lstColumnsSize is set; the array needs at least three entries.
            if (this.lstColumnsSize != null)
            {
                tbl.ColumnStyles[0].Width = this.lstColumnsSize[0];
                tbl.ColumnStyles[1].Width = this.lstColumnsSize[1];
                tbl.ColumnStyles[2].Width = this.lstColumnsSize[2];
            }
            base.OnPaint(e);
        }
        /// <summary>
        /// list of columns Size
        /// </summary>
        /// <value>The widths of the first three columns.</value>
        [DefaultValue(typeof(int[]), "100,100,55")]
        public int[] lstColumnsSize
        {
            get
            {
                return this._lstColumnsSize;
            }
            set
            {
                this._lstColumnsSize = value;
                // Assigning null leaves the column styles as they were, so it does not restore
                // earlier sizing. For {120, 80, 60} the caption, code and button columns become
                // 120, 80 and 60 pixels wide and the name column switches from Percent to
                // AutoSize.
                if (value != null)
                {
                    tbl.ColumnStyles[0].SizeType = SizeType.Absolute;
                    tbl.ColumnStyles[1].SizeType = SizeType.Absolute;
                    tbl.ColumnStyles[2].SizeType = SizeType.Absolute;
                    tbl.ColumnStyles[3].SizeType = SizeType.AutoSize;

                    tbl.ColumnStyles[0].Width = value[0];
                    tbl.ColumnStyles[1].Width = value[1];
                    tbl.ColumnStyles[2].Width = value[2];
                }
            }
        }
        #endregion

        #region Events
        /// <summary>
        /// Handles the Click event of the btnSearch control.
        /// </summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">The <see cref="EventArgs" /> instance containing the event data.</param>
        private void btnSearch_Click(object sender, EventArgs e)
        {
            // The dialog is disposed when the block ends; the product is loaded only when it
            // closes with OK.
            using (ALSARIA.IndustrialAccounting.Tolid.FrmTolidView frmView = new ALSARIA.IndustrialAccounting.Tolid.FrmTolidView(true))
            if (frmView.ShowDialog() == DialogResult.OK)
            {
                // Pushing before the assignment records the product being replaced, not the one
                // just chosen.
                SearchStack();
                using (HesabdariDBDataContext db = base.GetDb())
                {
                    MyTolid = new ProductBll(UserStatic.CurrentUser, ProductType).GetByID(frmView.CurrentID, db);
                }
            }
        }
        /// <summary>
        /// Handles the Leave event of the txtCode control.
        /// </summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">The <see cref="EventArgs" /> instance containing the event data.</param>
        private void txtCode_Leave(object sender, EventArgs e)
        {
            // An empty code box clears the selection, which raises TolidChanged only if a product
            // has been shown before.
            if (Utility.Types.IsNull(this.txtCode.Text))
            {
                MyTolid = null;
            }
            else
            {
                // A lookup runs only when nothing is selected or the typed integer differs from
                // the current product's Code, so leaving the box unedited neither queries nor adds
                // history.
                bool flag1 = (MyTolid == null) || (MyTolid != null && !(MyTolid.Code == this.txtCode.IntegerValue));
                if (flag1)
                {
                    SearchStack();
                    ProductBll productBll = new ProductBll(UserStatic.CurrentUser, ProductType);
                    using (HesabdariDBDataContext db = base.GetDb())
                    {
                        // Whatever GetByCode returns replaces MyTolid; a null result clears the
                        // box and the name label.
                        MyTolid = productBll.GetByCode(Utility.Types.ToInt(this.txtCode.Text), db);
                    }

                }
            }
        }
        /// <summary>
        /// Handles the SearchFor event of the txtCode control.
        /// </summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">The <see cref="EventArgs" /> instance containing the event data.</param>
        private void txtCode_SearchFor(object sender, EventArgs e)
        {
            // Opens the same search dialog as the button, through its Click handler.
            this.btnSearch.PerformClick();
        }
        /// <summary>
        /// Handles the KeyDown event of the txtCode control.
        /// </summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">The <see cref="KeyEventArgs" /> instance containing the event data.</param>
        private void txtCode_KeyDown(object sender, KeyEventArgs e)
        {
            // Ctrl+Z with history reloads the previous ID. The undo itself pushes nothing, so a
            // later lookup pushes the current product and moves UndoIndex back to the end of the
            // list.
            if (e.Control && e.KeyCode == Keys.Z && SearchHistory.Any())
            {
                // Index 0 means the oldest entry is already shown.
                if (UndoIndex == 0)
                    return;
                UndoIndex--;
                using (HesabdariDBDataContext db = base.GetDb())
                {
                    MyTolid = new ProductBll(UserStatic.CurrentUser, ProductType).GetByID(SearchHistory[UndoIndex], db);
                }
            }
            // Together with the Ctrl+Space check below, any Space press opens the search dialog.
            if (e.KeyCode == Keys.Space && !e.Control)
            {
                this.btnSearch.PerformClick();
            }
            if (e.Control && e.KeyCode == Keys.Space)
            {
                this.btnSearch.PerformClick();
            }
        }
        #endregion
        /// <summary>
        /// Releases unmanaged and - optionally - managed resources.
        /// </summary>
        /// <param name="disposing">true to release both managed and unmanaged resources; false to release only unmanaged resources.</param>
        protected override void Dispose(bool disposing)
        {
            // Releases components held by the designer container only on an explicit Dispose, then
            // lets the base class release the rest.
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager componentResourceManager = new System.ComponentModel.ComponentResourceManager(typeof(ucTolidProperty));
            tbl = new System.Windows.Forms.TableLayoutPanel();
            lblName = new System.Windows.Forms.Label();
            btnSearch = new ALSARIA.Controls.sButton();
            LabelName = new System.Windows.Forms.Label();
            txtCode = new ALSARIA.Controls.sTextBox();
            tbl.SuspendLayout();
            SuspendLayout();
            // 
            // tbl
            // 
            tbl.ColumnCount = 4;
            tbl.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 100f));
            tbl.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 100f));
            tbl.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 55f));
            tbl.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100f));
            tbl.Controls.Add(lblName, 3, 0);
            tbl.Controls.Add(btnSearch, 2, 0);
            tbl.Controls.Add(LabelName, 0, 0);
            tbl.Controls.Add(txtCode, 1, 0);
            tbl.Dock = System.Windows.Forms.DockStyle.Fill;
            tbl.Location = new System.Drawing.Point(0, 0);
            tbl.Margin = new System.Windows.Forms.Padding(0);
            tbl.Name = "tbl";
            tbl.RowCount = 1;
            tbl.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100f));
            tbl.Size = new System.Drawing.Size(416, 28);
            tbl.TabIndex = 3;
            // 
            // lblName
            // 
            lblName.AutoEllipsis = true;
            lblName.AutoSize = true;
            lblName.Dock = System.Windows.Forms.DockStyle.Fill;
            lblName.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 178);
            lblName.ForeColor = System.Drawing.Color.MediumBlue;
            lblName.Image = (System.Drawing.Image)componentResourceManager.GetObject("lblName.Image");
            lblName.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            lblName.Location = new System.Drawing.Point(0, 0);
            lblName.Margin = new System.Windows.Forms.Padding(0);
            lblName.Name = "lblName";
            lblName.Size = new System.Drawing.Size(161, 28);
            lblName.TabIndex = 7;
            lblName.Tag = "1";
            lblName.Text = "نام تولید";
            lblName.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // btnSearch
            // 
            btnSearch.Dock = System.Windows.Forms.DockStyle.Fill;
            btnSearch.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 178);
            btnSearch.Image = (System.Drawing.Image)componentResourceManager.GetObject("btnSearch.Image");
            btnSearch.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            btnSearch.Location = new System.Drawing.Point(161, 0);
            btnSearch.Margin = new System.Windows.Forms.Padding(0);
            btnSearch.Name = "btnSearch";
            btnSearch.Size = new System.Drawing.Size(55, 28);
            btnSearch.TabIndex = 2;
            btnSearch.TabStop = false;
            btnSearch.Tag = "3";
            btnSearch.Text = "جستجو";
            btnSearch.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            btnSearch.ThemeIconID = "0";
            btnSearch.UseVisualStyleBackColor = true;
            btnSearch.Click += btnSearch_Click;
            // 
            // LabelName
            // 
            LabelName.Dock = System.Windows.Forms.DockStyle.Fill;
            LabelName.Font = new System.Drawing.Font("Tahoma", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 178);
            LabelName.Location = new System.Drawing.Point(316, 0);
            LabelName.Margin = new System.Windows.Forms.Padding(0);
            LabelName.Name = "LabelName";
            LabelName.Size = new System.Drawing.Size(100, 28);
            LabelName.TabIndex = 6;
            LabelName.Tag = "2";
            LabelName.Text = "کد تولید";
            LabelName.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // txtCode
            // 
            txtCode.Dock = System.Windows.Forms.DockStyle.Fill;
            txtCode.Font = new System.Drawing.Font("Tahoma", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 178);
            txtCode.HelpIndex = null;
            txtCode.Location = new System.Drawing.Point(216, 0);
            txtCode.Margin = new System.Windows.Forms.Padding(0);
            txtCode.MaxLength = 15;
            txtCode.Multiline = true;
            txtCode.Name = "txtCode";
            txtCode.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            txtCode.Size = new System.Drawing.Size(100, 28);
            txtCode.TabIndex = 1;
            txtCode.Tag = "0";
            txtCode.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            txtCode.ValidationCheck = ALSARIA.Controls.ValidationStates.Integer;
            txtCode.WaterMark = "کد تولید";
            txtCode.SearchFor += txtCode_SearchFor;
            txtCode.KeyDown += txtCode_KeyDown;
            txtCode.Leave += txtCode_Leave;
            // 
            // ucTolidProperty
            // 
            AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            Controls.Add(tbl);
            Name = "ucTolidProperty";
            RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            Size = new System.Drawing.Size(416, 28);
            tbl.ResumeLayout(false);
            tbl.PerformLayout();
            ResumeLayout(false);
        }
        /// <summary>
        /// delTolidChanged
        /// </summary>
        public delegate void delTolidChanged();
    }
}
