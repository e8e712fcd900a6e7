/*
 * A Windows Forms list window for combined production formula records. It fetches the records
 * through ProductFormulCombineBll into a Janus grid, sorts them by ID, and lets the user add,
 * edit, delete or refresh them from the toolbar or by shortcut keys. On Load, the return-record
 * button is shown only in search mode, permission entries switch the other buttons, and then the
 * list is fetched. Add and edit open frmProductFormulCombinedAdd as a dialog and reload the grid
 * only when it returns OK, while delete runs inside a database transaction. In search mode, Enter
 * on the focused grid or a row double-click returns the current row's Title and ID and closes with
 * OK.
 */
using ALSARIA.EntityView;
using ALSARIA.IndustrialAccounting_BLL;
using ALSARIA.IndustrialAccounting_BLL.Models;
using ALSARIA.Static;
using ALSARIA.UserControls;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using ALSARIA.Enums;
using ALSARIA.Authentication_BLL;
using ALSARIA.Utility;

namespace ALSARIA.IndustrialAccounting.FormulTolidCombined
{
    public class frmProductFormulCombinedView : Controls.frmBaseView
    {
        #region Properties
        /// <summary>
        /// Holds the rows from the last fetch. RefreshDG replaces it, FillDG reorders it and
        /// FormClosed clears it.
        /// </summary>
        List<ProductFormulCombineView> _lst;
        #endregion
        #region ForSearch
        bool _ForSearch;
        /// <summary>
        /// When true, the form acts as a picker. The setter only stores the value, so the
        /// ReturnRecord button's visibility follows it only when it is applied in Load.
        /// </summary>
        public override bool ForSearch
        {
            get
            {
                return _ForSearch; 
            }
            set
            {
                _ForSearch = value;
            }
        }
        #endregion
        #region Constructors
        public frmProductFormulCombinedView(bool forSearch)
        {
            InitializeComponent();
            // ReturnRecord gets no shortcut. It is reached through Enter or a row double-click in
            // search mode.
            toolbar.Init(new List<ToolbarButton> { 
                new ToolbarButton {
                    Type=ButtonType.Add,
                    Click=btnInsert_Click,
                    Shortcut="F2"},
                new ToolbarButton {
                    Type=ButtonType.Edit,
                    Click=btnEdit_Click,
                    Shortcut="F3"},
                new ToolbarButton {
                    Type=ButtonType.Delete,
                    Click=btnDelete_Click,
                    Shortcut="Del"},
                new ToolbarButton {
                    Type=ButtonType.RefreshList,
                    Click=btnRefreshDateGrid_Click,
                    Shortcut="F5"},
                new ToolbarButton {Type=ButtonType.ReturnRecord,Click=btnGetSelectedRecordsToCode_Click},
            }, true, "");
            // Column names come from nameof on ProductFormulCombineView, so they stay tied to the
            // bound property names, and each is paired with a Persian header.
            List<IntializeGrid> initializeGrids = new List<IntializeGrid>
            {
                new IntializeGrid{NameEnglishCol = nameof(ProductFormulCombineView.ID), NameFarsiCol = "شماره رکورد"},
                new IntializeGrid{NameEnglishCol = nameof(ProductFormulCombineView.Title), NameFarsiCol = "نام ترکیب"},
                new IntializeGrid{NameEnglishCol = nameof(ProductFormulCombineView.Description), NameFarsiCol = "توضیحات"},
            };
            // Widths must be set before grdView.Initialize consumes the list.
            foreach (var item in initializeGrids)
            {
                item.Width = 100;
            }
            // The handler is attached to the inner Janus grid (DG), not to the wrapper control.
            grdView.DG.RowDoubleClick += new Janus.Windows.GridEX.RowActionEventHandler(grdView_RowDoubleClick);
            grdView.Initialize(initializeGrids);
            // Stored here and read later by Load, KeyDown and the double-click handler.
            ForSearch = forSearch;
            ForSearch = forSearch;
        }
        #endregion
        #region RefreshDG
        public override void RefreshDG()
        {
            // The data context is disposed before FillDG binds the grid. A null result becomes an
            // empty list, so the grid is never bound to null.
            ProductFormulCombineBll _bll = new ProductFormulCombineBll(UserStatic.CurrentUser);
            using (var _db = GetDb())
            {

                _lst = _bll.GetListView(_db);
            }
            if (_lst == null)
            {

                _lst = new List<ProductFormulCombineView>();
            }
            FillDG();
        }
        #endregion
        #region CheckMahdoodiat
        /// <summary>
        /// Each of the four buttons becomes visible and enabled only if an entry with exactly that
        /// name exists and IsAllowed is true. A missing entry hides the button. ReturnRecord is
        /// left as Load set it.
        /// </summary>
        public override void CheckMahdoodiat()
        {
            List<MahdoodiatNameIsAllowedView> mhdd;
            MahdoodiatBll mhd = new MahdoodiatBll(UserStatic.CurrentUser);
            using (var _db = GetDb())
            {
                mhdd = mhd.GetMahdoodiatView(OperationSystem.Industrial_Accounting, _db);
            }
            MahdoodiatNameIsAllowedView mhddv;
            mhddv = mhdd.FirstOrDefault(a => a.Name.Equals("navaridForoshPage_btnIns"));
            toolbar.Button(ButtonType.Add).Enabled = toolbar.Button(ButtonType.Add).Visible = mhddv != null && mhddv.IsAllowed;
            mhddv = mhdd.FirstOrDefault(a => a.Name.Equals("navaridForoshPage_btnUpd"));
            toolbar.Button(ButtonType.Edit).Enabled = toolbar.Button(ButtonType.Edit).Visible = mhddv != null && mhddv.IsAllowed;
            mhddv = mhdd.FirstOrDefault(a => a.Name.Equals("navaridForoshPage_btnDel"));
            toolbar.Button(ButtonType.Delete).Enabled = toolbar.Button(ButtonType.Delete).Visible = mhddv != null && mhddv.IsAllowed;
            mhddv = mhdd.FirstOrDefault(a => a.Name.Equals("navaridForoshPage_btnRefreshList"));
            toolbar.Button(ButtonType.RefreshList).Enabled = toolbar.Button(ButtonType.RefreshList).Visible = mhddv != null && mhddv.IsAllowed;
        }
        #endregion
        #region FillGrid
        /// <summary>
        /// When IsNozooli is true, IDs 3,1,2 become 3,2,1; otherwise they become 1,2,3. The grid
        /// receives a new list from ToList, separate from _lst itself.
        /// </summary>
        private void FillDG()
        {
            if (_lst == null)
            {
                _lst = new List<ProductFormulCombineView>();
            }
            if (this.IsNozooli)
            {
                _lst = _lst.OrderByDescending(a => a.ID).ToList();
            }
            else
            {
                _lst = _lst.OrderBy(a => a.ID).ToList();
            }
            grdView.DataSource = _lst.ToList();
        }
        #endregion
        #region ButtonClicked
        private void btnInsert_Click(object sender, EventArgs e)
        {
            // The using disposes the dialog. A cancelled dialog leaves the current rows untouched.
            using (frmProductFormulCombinedAdd _frm = new frmProductFormulCombinedAdd(false))
            {
                if (_frm.ShowDialog() == DialogResult.OK)
                {
                    RefreshDG();
                }
            }
        }

        /// <summary>
        /// Order matters: ReturnRecord visibility is set from ForSearch first, then the permissions
        /// are applied, then the data is loaded.
        /// </summary>
        private void frmProductFormulCombined_Load(object sender, EventArgs e)
        {
            toolbar.Button(ButtonType.ReturnRecord).Enabled = toolbar.Button(ButtonType.ReturnRecord).Visible = ForSearch;
            //*****Permission
            CheckMahdoodiat();
            RefreshDG();
        }

        private void btnRefreshDateGrid_Click(object sender, EventArgs e)
        {
            RefreshDG();
        }

        private void btnEdit_Click(object sender, EventArgs e)
        {
            // With no selected row, edit does nothing.
            if (grdView.CurrentRow() == null)
            {
                return;
            }
            using (frmProductFormulCombinedAdd _frm = new frmProductFormulCombinedAdd(true))
            {
                using (var _db = GetDb())
                {
                    // The record is fetched by the current row's ID, and its context is disposed
                    // before the dialog opens.
                    _frm.MyObject = new ProductFormulCombineBll(UserStatic.CurrentUser).GetByID(grdView.GetCurrentCode("ID").ToInt(), _db);
                }

                if (_frm.ShowDialog() == DialogResult.OK)
                {
                    RefreshDG();
                }
            }
        }

        private void btnDelete_Click(object sender, EventArgs e)
        {
            if (grdView.CurrentRow() == null)
            {
                return;
            }
            // Any answer other than Yes cancels the delete.
            if (ALSARIA.Controls.MessageForms.YesNoMessage.ShowMessage("آیا از حذف اطمینان دارید ؟",string.Empty,"بلی") != DialogResult.Yes)
            {
                return;
            }
            using (var _db = GetDb())
            {
                // On any exception the transaction is rolled back and the error is shown. The
                // return then skips the info message and the refresh, so the grid keeps its
                // previous rows.
                var transactionDB = _db.Database.BeginTransaction();
                try
                {
                    ProductFormulCombineBll _bll = new ProductFormulCombineBll(UserStatic.CurrentUser);
                    _bll.Delete(grdView.GetCurrentCode("ID").ToInt(), _db);
                    transactionDB.Commit();
                }
                catch (Exception ex)
                {
                    transactionDB.Rollback();
                    ALSARIA.Controls.MessageForms.OkErrorMessage.ShowMessage(ex);
                    return;
                }
            }
            // The success message and reload run only after the commit.
            ALSARIA.Controls.MessageForms.OkInfoMessage.ShowMessage();
            RefreshDG();
        }

        /// <summary>
        /// F2, F3, Del and F5 click the matching toolbar buttons, and Escape closes the form.
        /// </summary>
        private void frmProductFormulCombined_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.F2)
            {
                toolbar.Button(ButtonType.Add).PerformClick();
            }
            if (e.KeyCode == Keys.F3)
            {
                toolbar.Button(ButtonType.Edit).PerformClick();
            }
            if (e.KeyCode == Keys.Delete)
            {
                toolbar.Button(ButtonType.Delete).PerformClick();
            }
            if (e.KeyCode == Keys.F5)
            {
                toolbar.Button(ButtonType.RefreshList).PerformClick();
            }
            if (e.KeyCode == Keys.Escape)
            {
                this.Close();
            }

            // Enter acts only while the grid has focus. It returns the record in search mode and
            // opens the editor otherwise.
            if (e.KeyCode == Keys.Enter)
            {
                if (grdView.Focused)
                {
                    if (ForSearch)
                    {
                        toolbar.Button(ButtonType.ReturnRecord).PerformClick();
                    }
                    else
                    {
                        toolbar.Button(ButtonType.Edit).PerformClick();
                    }
                }
            }
        }

        /// <summary>
        /// Double-click makes the same choice as Enter on the grid.
        /// </summary>
        private void grdView_RowDoubleClick(object sender, EventArgs e)
        {
            if (ForSearch)
            {
                toolbar.Button(ButtonType.ReturnRecord).PerformClick();
            }
            else
            {
                toolbar.Button(ButtonType.Edit).PerformClick();
            }
        }

        private void btnGetSelectedRecordsToCode_Click(object sender, EventArgs e)
        {
            // With no current row, the code becomes "00000" and the ID becomes 0. The form still
            // closes with OK, so a caller sees ID 0 in that case.
            CurrentCode = grdView.CurrentRow() != null ? grdView.GetCurrentCode("Title").ToString() : "00000";
            CurrentID = grdView.CurrentRow() != null ? grdView.GetCurrentCode("ID").ToInt() : 0;
            this.DialogResult = DialogResult.OK;
            this.Close();

        }
        #endregion

        /// <summary>
        /// Drops the references to the row list and the grid source. GC.GetTotalMemory(true) forces
        /// a full collection before it reports the heap size, and here it is called twice.
        /// </summary>
        private void frmProductFormulCombined_FormClosed(object sender, FormClosedEventArgs e)
        {
            _lst = null;
            grdView.DataSource = null;
            GC.GetTotalMemory(true);
            GC.GetTotalMemory(true);
        }

        #region Designer
        private IContainer components = null;
        private ucGridJanusProperty grdView;
        private ucToolbarProperty toolbar;

        /// <summary>
        /// Disposes the components container only when it exists and disposal is explicit.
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
        /// The toolbar docks to the top at 34 px, and the grid starts at y=37, anchored on all
        /// sides. Both controls are right-to-left, and the Load, KeyDown and FormClosed handlers
        /// are wired here.
        /// </summary>
        private void InitializeComponent()
        {
            this.grdView = new ucGridJanusProperty();
            this.toolbar = new ucToolbarProperty();
            this.SuspendLayout();
            // 
            // grdView
            // 
            this.grdView.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            this.grdView.DataSource = null;
            this.grdView.Location = new Point(0, 37);
            this.grdView.Margin = new Padding(4, 3, 4, 3);
            this.grdView.Name = "grdView";
            this.grdView.NextControlForSendingFocuse = null;
            this.grdView.PrintSettings = null;
            this.grdView.RightToLeft = RightToLeft.Yes;
            this.grdView.ShowColumnHeader = true;
            this.grdView.ShowFilterBar = true;
            this.grdView.ShowGroupBox = true;
            this.grdView.ShowGroupTotal = true;
            this.grdView.ShowLblSelectAll = false;
            this.grdView.ShowRowHeader = true;
            this.grdView.ShowToolBar = true;
            this.grdView.ShowTotalRow = false;
            this.grdView.Size = new Size(784, 525);
            this.grdView.TabIndex = 21;
            // 
            // toolbar
            // 
            this.toolbar.Dock = DockStyle.Top;
            this.toolbar.Location = new Point(0, 0);
            this.toolbar.Margin = new Padding(0);
            this.toolbar.Name = "toolbar";
            this.toolbar.RightToLeft = RightToLeft.Yes;
            this.toolbar.Size = new Size(784, 34);
            this.toolbar.TabIndex = 43;
            // 
            // frmProductFormulCombinedView
            // 
            this.AutoScaleDimensions = new SizeF(7F, 16F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.ClientSize = new Size(784, 562);
            this.Controls.Add(this.toolbar);
            this.Controls.Add(this.grdView);
            this.Name = "frmProductFormulCombinedView";
            this.Text = "فرمول تولید ترکیبی";
            this.FormClosed += new FormClosedEventHandler(this.frmProductFormulCombined_FormClosed);
            this.Load += new EventHandler(this.frmProductFormulCombined_Load);
            this.KeyDown += new KeyEventHandler(this.frmProductFormulCombined_KeyDown);
            this.ResumeLayout(false);
        }
        #endregion
    }
}
