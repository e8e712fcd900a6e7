/*
 * Shows ResidTolidView records in a grid loaded through ResidTolidBll, and lets the user add,
 * edit, delete and refresh them from the toolbar, keyboard shortcuts or a double-click. On Load,
 * CheckMahdoodiat shows or hides the toolbar buttons from the current user's permission rows, then
 * RefreshDG fills the grid. Each database call opens its own short-lived context from GetDb and
 * disposes it right after. With forSearch true the form acts as a picker: Enter or a double-click
 * on a row triggers Ok, which stores the row's Name and CODE in CurrentCode and CurrentID and
 * closes with DialogResult.OK.
 */
using ALSARIA.IndustrialAccounting_BLL;
using ALSARIA.IndustrialAccounting_BLL.Models;
using ALSARIA.Static;
using ALSARIA.Utility;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Windows.Forms;

namespace ALSARIA.IndustrialAccounting.ResidTolid
{
    public class FrmResidTolidView : Controls.frmBaseView
    {
        /// <summary>
        /// Rows bound to the grid. RefreshDG replaces this list and never leaves it null, and
        /// FormClosed clears it.
        /// </summary>
        private List<ResidTolidView> _dataList;
        private IContainer components = null;
        private UserControls.ucGridJanusProperty ucGridProperty1;
        private UserControls.ucToolbarProperty toolbarProperty1;

        public FrmResidTolidView(bool forSearch)
        {
            components = null;
            InitializeComponent();
            // The Ok button is registered on every form. The last line of the constructor hides
            // and disables it unless forSearch is set.
            toolbarProperty1.Init(new List<UserControls.ToolbarButton>() {
                new UserControls.ToolbarButton(){ Type= UserControls.ButtonType.New,Click=toolbarProperty_btnAdd_Click,
                    Shortcut=Keys.F2},
                new UserControls.ToolbarButton(){Type= UserControls.ButtonType.Edit,
                    Click=toolbarProperty_btnEdit_Click,Shortcut=Keys.F3},
                new UserControls.ToolbarButton(){Type= UserControls.ButtonType.Delete,
                    Click=toolbarProperty_btnDelete_Click,Shortcut=Keys.Delete}
                ,new UserControls.ToolbarButton(){Type=UserControls.ButtonType.Refresh,
                    Click=toolbarProperty_btnRefreshData_Click,Shortcut=Keys.F5},
                new UserControls.ToolbarButton(){Type=UserControls.ButtonType.Ok,Click=toolbarButtonOk_Click},
            }, true
                );
            // Starts empty so the field is not null before the first RefreshDG.
            _dataList = new List<ResidTolidView>();

            // Each entry maps a ResidTolidView column to its header text. Only TOTAL_AMOUNT has
            // SumCol set, so it is the one column marked for a total.
            var dataGridPropertyList = new List<EntityView.IntializeGrid>() {
                new() { NameEnglishCol="code",NameFarsiCol="کد",SumCol=false},
                new() { NameEnglishCol="Name",NameFarsiCol="بسته بندی",SumCol=false},
                new() { NameEnglishCol="COUNT",NameFarsiCol="تعداد بسته",SumCol=false},
                new() { NameEnglishCol="WEIGHT",NameFarsiCol="وزن تک",SumCol=false},
                new() { NameEnglishCol="TOTAL_WEIGHT",NameFarsiCol="وزن کل",SumCol=false},
                new() { NameEnglishCol="AMOUNT",NameFarsiCol="مبلغ تک",SumCol=false},
                new() { NameEnglishCol="TOTAL_AMOUNT",NameFarsiCol="مبلغ کل",SumCol=true},
                new() { NameEnglishCol="REMAIN_COUNT",NameFarsiCol="تعدادباقیمانده",SumCol=false},
                new() { NameEnglishCol="REMAIN_WEIGHT",NameFarsiCol="وزن باقیمانده",SumCol=false}
            };

            // Every column gets the same width of 100 before the grid is built from the list.
            foreach (var item in dataGridPropertyList)
            {
                item.Width = 100;
            }

            ucGridProperty1.Initialize(dataGridPropertyList);
            // A double-click on the inner grid runs UcGridProperty1_DoubleClick, which chooses Ok
            // or Edit from ForSearch.
            ucGridProperty1.DG.DoubleClick += this.UcGridProperty1_DoubleClick;
            this.ForSearch = forSearch;
            // The chained assignment sets Visible and then Enabled to the same value.
            // frmStockView_Load repeats this after CheckMahdoodiat has run.
            this.toolbarProperty1.Button(UserControls.ButtonType.Ok).Enabled = this.toolbarProperty1.Button(UserControls.ButtonType.Ok).Visible = forSearch;
        }

        /// <summary>
        /// Reloads all rows from the business layer and rebinds the grid. It runs on Load, on
        /// Refresh, and after an add, edit or delete succeeds.
        /// </summary>
        public override void RefreshDG()
        {
            var _bll = new ResidTolidBll(UserStatic.CurrentUser);
            using (var _db = GetDb())
            {
                _dataList = _bll.GetListView(_db);
            }
            // A null result from GetListView becomes an empty list, so the grid is never bound to
            // null here.
            if (_dataList == null)
                _dataList = new List<ResidTolidView>();
            ucGridProperty1.DataSource = _dataList;
        }

        /// <summary>
        /// Reads the permission rows for the IndustrialAccounting_Production system. Each toolbar
        /// button is shown only if a row with its exact name exists and IsAllowed is true; a
        /// missing row hides and disables the button. The Ok button is not set here.
        /// </summary>
        public override void CheckMahdoodiat()
        {
            var _bl = new Authentication_BLL.MahdoodiatBll(UserStatic.CurrentUser);
            List<EntityView.MahdoodiatNameIsAllowedView> MahdoodiatView;
            using (var _db = GetDb())
            {
                MahdoodiatView = _bl.GetMahdoodiatView(Enums.OperationSystem.IndustrialAccounting_Production, _db);
            }
            // Equals is an exact, case-sensitive match. The add button is tied to the bare form
            // name, while the other buttons use the form name plus a button suffix.
            var _ob = MahdoodiatView.FirstOrDefault(x => x.Name.Equals("frmResidTolid"));
            this.toolbarProperty1.Button(UserControls.ButtonType.New).Enabled = this.toolbarProperty1.Button(UserControls.ButtonType.New).Visible = _ob != null && _ob.IsAllowed;

            _ob = MahdoodiatView.FirstOrDefault(x => x.Name.Equals("frmResidTolid.btnEdit"));
            this.toolbarProperty1.Button(UserControls.ButtonType.Edit).Enabled = this.toolbarProperty1.Button(UserControls.ButtonType.Edit).Visible = _ob != null && _ob.IsAllowed;

            _ob = MahdoodiatView.FirstOrDefault(x => x.Name.Equals("frmResidTolid.btnView"));

            _ob = MahdoodiatView.FirstOrDefault(x => x.Name.Equals("frmResidTolid.btnDelete"));
            this.toolbarProperty1.Button(UserControls.ButtonType.Delete).Enabled = this.toolbarProperty1.Button(UserControls.ButtonType.Delete).Visible = _ob != null && _ob.IsAllowed;

            _ob = MahdoodiatView.FirstOrDefault(x => x.Name.Equals("frmResidTolid.btnRefresh"));
            this.toolbarProperty1.Button(UserControls.ButtonType.Refresh).Enabled = this.toolbarProperty1.Button(UserControls.ButtonType.Refresh).Visible = _ob != null && _ob.IsAllowed;
        }

        #region ToolbarrEvent

        /// <summary>
        /// Opens the dialog in add mode. The grid is reloaded only when the dialog returns OK.
        /// </summary>
        private void toolbarProperty_btnAdd_Click(object sender, System.EventArgs e)
        {
            using (var _frm = new FrmResidTolidAdd(false))
            {
                if (_frm.ShowDialog() == DialogResult.OK)
                {
                    RefreshDG();
                }
            }
        }

        private void toolbarProperty_btnEdit_Click(object sender, System.EventArgs e)
        {
            // With no selected row there is nothing to edit, so the handler returns.
            if (ucGridProperty1.CurrentRow() == null)
                return;

            using (var _frm = new FrmResidTolidAdd(true))
            {
                using (var _db = GetDb())
                {
                    // The record is fetched by the row's CODE, converted with ToInt, and set on
                    // the dialog before it is shown. The context is disposed before ShowDialog, so
                    // the dialog receives an object that is already loaded.
                    _frm.MyObject = new ResidTolidBll(UserStatic.CurrentUser).GetByID(ucGridProperty1.GetCurrentCode("CODE").ToInt(), _db);
                }
                if (_frm.ShowDialog() == DialogResult.OK)
                {
                    RefreshDG();
                }
            }
        }

        /// <summary>
        /// Permissions are applied first and the rows loaded second. Ok visibility is set last,
        /// from ForSearch alone.
        /// </summary>
        private void frmStockView_Load(object sender, System.EventArgs e)
        {
            CheckMahdoodiat();
            RefreshDG();
            this.toolbarProperty1.Button(UserControls.ButtonType.Ok).Visible = this.toolbarProperty1.Button(UserControls.ButtonType.Ok).Enabled = ForSearch;
        }

        private void toolbarProperty_btnRefreshData_Click(object sender, System.EventArgs e)
        {
            RefreshDG();
        }

        private void toolbarProperty_btnDelete_Click(object sender, System.EventArgs e)
        {
            if (ucGridProperty1.CurrentRow() == null)
                return;
            // Nothing is deleted unless the user answers Yes to the confirmation box.
            if (ALSARIA.Controls.MessageForms.YesNoMessage.ShowMessage("آیا رکورد جاری حذف گردد؟") == DialogResult.Yes)
            {
                var _bl = new ResidTolidBll(UserStatic.CurrentUser);
                using (var _db = GetDb())
                {
                    // Delete runs inside an explicit transaction on the same context. If Delete
                    // returns false, the transaction is rolled back and LastOperationResult is
                    // shown instead.
                    var _transaction = _db.Database.BeginTransaction();
                    // Records whether Commit has succeeded. An exception thrown after the commit,
                    // for example by RefreshDG, then shows its message without rolling back a
                    // transaction that is already committed.
                    bool committed = false;
                    try
                    {
                        if (_bl.Delete(ucGridProperty1.GetCurrentCode("CODE").ToInt(), _db))
                        {
                            _transaction.Commit();
                            committed = true;
                            RefreshDG();
                        }
                        else
                        {
                            _transaction.Rollback();
                            ALSARIA.Controls.MessageForms.OkErrorMessage.ShowMessage(_bl.LastOperationResult);
                        }
                    }
                    catch (System.Exception ex)
                    {
                        if (!committed)
                            _transaction.Rollback();
                        ALSARIA.Controls.MessageForms.OkErrorMessage.ShowMessage(ex.Message);
                        return;
                    }
                }
            }
        }

        #endregion ToolbarrEvent

        /// <summary>
        /// Form-level keys repeat the toolbar shortcuts through PerformClick, and Escape closes the
        /// form. Enter acts only while the grid has focus: it picks Ok in search mode and Edit
        /// otherwise.
        /// </summary>
        private void HI_NoSerial_Baarcode_SearchView_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
        {
            if (e.KeyCode == Keys.F2)
            {
                toolbarProperty1.Button(UserControls.ButtonType.New).PerformClick();
            }
            if (e.KeyCode == (Keys.F3))
            {
                toolbarProperty1.Button(UserControls.ButtonType.Edit).PerformClick();
            }
            if (e.KeyCode == (Keys.Delete))
            {
                toolbarProperty1.Button(UserControls.ButtonType.Delete).PerformClick();
            }
            if (e.KeyCode == (Keys.F5))
            {
                toolbarProperty1.Button(UserControls.ButtonType.Refresh).PerformClick();
            }
            if (e.KeyCode == (Keys.Escape))
            {
                this.Close();
            }
            if (e.KeyCode == Keys.Enter)
            {
                if (ucGridProperty1.Focused)
                {
                    if (ForSearch)
                    {
                        toolbarProperty1.Button(UserControls.ButtonType.Ok).PerformClick();
                    }
                    else
                    {
                        toolbarProperty1.Button(UserControls.ButtonType.Edit).PerformClick();
                    }
                }
            }
        }

        private void UcGridProperty1_DoubleClick(object sender, System.EventArgs e)
        {
            if (ForSearch)
            {
                toolbarProperty1.Button(UserControls.ButtonType.Ok).PerformClick();
            }
            else
            {
                toolbarProperty1.Button(UserControls.ButtonType.Edit).PerformClick();
            }
        }

        private void toolbarProperty_ButtonPrint_Click(object sender, System.EventArgs e)
        {
            Print(true);
        }

        private void Print(bool v)
        {
        }

        private void toolbarButtonOk_Click(object sender, System.EventArgs e)
        {
            // With no selected row, the picker returns a fixed fallback text and ID 0; otherwise
            // it reads the row's Name and CODE. Name goes through a null-conditional ToString, so
            // a null cell gives a null CurrentCode.
            CurrentCode = ucGridProperty1.CurrentRow() != null ? ucGridProperty1.GetCurrentCode("Name")?.ToString() : "همه";
            CurrentID = ucGridProperty1.CurrentRow() != null ? ucGridProperty1.GetCurrentCode("CODE").ToInt() : 0;
            this.DialogResult = DialogResult.OK;
            this.Close();
        }

        /// <summary>
        /// Drops the list and unbinds the grid after closing, then calls GC.GetTotalMemory(true)
        /// twice. The true argument makes the runtime attempt a full collection before it returns.
        /// </summary>
        private void frmStockView_FormClosed(object sender, FormClosedEventArgs e)
        {
            _dataList = null;
            ucGridProperty1.DataSource = null;
            System.GC.GetTotalMemory(true);
            System.GC.GetTotalMemory(true);
        }

        /// <summary>
        /// Disposes the designer container only when disposing is true and the container exists,
        /// then lets the base form release its own resources.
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
        /// Creates the grid and the toolbar, docks the toolbar at the top and lets the grid fill
        /// the rest. It also wires Load, FormClosed and KeyDown to this form's handlers.
        /// </summary>
        private void InitializeComponent()
        {
            this.ucGridProperty1 = new UserControls.ucGridJanusProperty();
            this.toolbarProperty1 = new UserControls.ucToolbarProperty();
            this.SuspendLayout();
            // 
            // ucGridProperty1
            // 
            this.ucGridProperty1.DataSource = null;
            this.ucGridProperty1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ucGridProperty1.Location = new System.Drawing.Point(0, 34);
            this.ucGridProperty1.Margin = new System.Windows.Forms.Padding(3, 7, 3, 7);
            this.ucGridProperty1.Name = "ucGridProperty1";
            this.ucGridProperty1.NextControlForSendingFocuse = null;
            this.ucGridProperty1.PrintSettings = null;
            this.ucGridProperty1.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.ucGridProperty1.ShowColumnHeader = true;
            this.ucGridProperty1.ShowFilterBar = true;
            this.ucGridProperty1.ShowGroupBox = true;
            this.ucGridProperty1.ShowGroupTotal = true;
            this.ucGridProperty1.ShowLblSelectAll = false;
            this.ucGridProperty1.ShowRowHeader = true;
            this.ucGridProperty1.ShowToolBar = true;
            this.ucGridProperty1.ShowTotalRow = true;
            this.ucGridProperty1.Size = new System.Drawing.Size(784, 528);
            this.ucGridProperty1.TabIndex = 25;
            // 
            // toolbarProperty1
            // 
            this.toolbarProperty1.Dock = System.Windows.Forms.DockStyle.Top;
            this.toolbarProperty1.Location = new System.Drawing.Point(0, 0);
            this.toolbarProperty1.Margin = new System.Windows.Forms.Padding(0);
            this.toolbarProperty1.Name = "toolbarProperty1";
            this.toolbarProperty1.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.toolbarProperty1.Size = new System.Drawing.Size(784, 34);
            this.toolbarProperty1.TabIndex = 43;
            // 
            // FrmResidTolidView
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 16F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(784, 562);
            this.Controls.Add(this.ucGridProperty1);
            this.Controls.Add(this.toolbarProperty1);
            this.MinimumSize = new System.Drawing.Size(800, 600);
            this.Name = "frmResidTolidView";
            this.Text = "لیست";
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.frmStockView_FormClosed);
            this.Load += new System.EventHandler(this.frmStockView_Load);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.HI_NoSerial_Baarcode_SearchView_KeyDown);
            this.ResumeLayout(false);
        }
    }
}
