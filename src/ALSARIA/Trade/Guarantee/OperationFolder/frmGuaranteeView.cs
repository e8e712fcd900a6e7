/*
 * Lists guarantee records in a grid, filtered by a finance cycle, an organization and one of two
 * row types chosen by radio buttons. From the list the user can add, view or edit, delete and post
 * records to a voucher. Every reload goes through RefreshDG, which asks GuaranteeBll for the rows
 * over a short-lived connection and rebinds the grid while keeping the current row position.
 * Keyboard shortcuts, grid double-clicks, radio button changes and dropdown changes all go through
 * the toolbar buttons via PerformClick, so each action runs in a single handler. One data context
 * is opened in the constructor, kept for the form's lifetime and disposed when the form closes,
 * while deletes and voucher checks open their own contexts.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using ALSARIA.Controls;
using ALSARIA.Entity;
using ALSARIA.Enums;
using ALSARIA.EntityView;
using ALSARIA.Trade.Guarantee_BLL.Models;
using ALSARIA.Utility;
using Microsoft.EntityFrameworkCore.Storage;
using MessageForms = ALSARIA.Controls.MessageForms;

namespace ALSARIA.Trade.Guarantee.OperationFolder
{
    public class frmGuaranteeView : frmBaseView
    {
        /// <summary>
        /// Long-lived context created at the end of the constructor, read by btnComments_Click and
        /// disposed in frmGuaranteeView_FormClosed.
        /// </summary>
        private HesabdariDBDataContext _db;
        /// <summary>
        /// Rows from the last load by RefreshDG. After a failed load it keeps the previous list,
        /// and a null list is replaced by an empty one before binding.
        /// </summary>
        private List<GuaranteeView> _lstGuarantee;
        private System.ComponentModel.IContainer components;
        public UserControls.ucToolbarProperty tlb;
        private System.Windows.Forms.GroupBox groupBox1;
        private sRadioButton rdbHesab;
        private sRadioButton rdbFathe;
        private UserControls.ucGridJanusProperty ucGridProperty1;
        private UserControls.ucOrganizationProperty ucOrganization1;
        private UserControls.ucFinance_CycleProperty ucFinance_Cycle1;

        public frmGuaranteeView()
        {
            _db = null;
            components = null;
            initializeComponent1();
            // Column specs for the grid: each maps a GuaranteeView property name to its header.
            // FromDate is formatted as a date and AmountDaryaft is summed in the total row.
            var gridEx = new List<IntializeGrid>
            {
                new IntializeGrid {NameEnglishCol = "Dom_ID_StatusGuaranteeLetter", NameFarsiCol = "وضعیت"},
                new IntializeGrid {NameEnglishCol = "GuaranteeLetterCode", NameFarsiCol = "کد قرارداد"},
                new IntializeGrid
                    {NameEnglishCol = "FromDate", NameFarsiCol = "تاریخ", ColumnFormat = "Date"},
                new IntializeGrid {NameEnglishCol = "CodeTafsili", NameFarsiCol = "حساب تفصیل 2"},
                new IntializeGrid {NameEnglishCol = "NameTafsili", NameFarsiCol = "تفصیل2"},
                new IntializeGrid {NameEnglishCol = "CodeKol", NameFarsiCol = "حساب کل"},
                new IntializeGrid {NameEnglishCol = "NameKol", NameFarsiCol = "حساب کل"},
                new IntializeGrid {NameEnglishCol = "CodeMoien", NameFarsiCol = "حساب معین"},
                new IntializeGrid {NameEnglishCol = "NameMoien", NameFarsiCol = "حساب معین"},
                new IntializeGrid {NameEnglishCol = "AmountDaryaft", NameFarsiCol = "مبلغ تضمین", SumCol = true},
                new IntializeGrid {NameEnglishCol = "Mane", NameFarsiCol = "تاریخ اعتبار"}
            };
            // Every column gets a fixed width of 100 before the grid is initialized with the list.
            foreach (var item in gridEx)
                item.Width = 100;
            ucGridProperty1.Initialize(gridEx);
            // Double-clicking a row goes through the toolbar's ViewOrEdit button, so it behaves
            // exactly like F3.
            ucGridProperty1.DG.RowDoubleClick += ShowDetails;

            // Each button pairs a type, a shortcut label and its handler; the key handler and the
            // other event handlers find buttons by these same types.
            var toolbarItems = new List<UserControls.ToolbarButton>();
            toolbarItems.Add(
                new UserControls.ToolbarButton
                {
                    Type = UserControls.ButtonType.AddNew, Shortcut = "F2",
                    Click = btnAddNew_Click
                });
            toolbarItems.Add(
                new UserControls.ToolbarButton
                {
                    Type = UserControls.ButtonType.ViewOrEdit, Shortcut = "F3",
                    Click = btnViewOrEdit_Click
                });
            toolbarItems.Add(
                new UserControls.ToolbarButton
                {
                    Type = UserControls.ButtonType.Delete, Shortcut = "Del",
                    Click = btnDelete_Click
                });
            toolbarItems.Add(
                new UserControls.ToolbarButton
                {
                    Type = UserControls.ButtonType.Refresh, Shortcut = "F5",
                    Click = btnRefresh_Click
                });
            tlb.Init(toolbarItems, false, "");
            ucFinance_Cycle1.Initialize();
            ucOrganization1.Initialize();
            // Handlers are attached after Initialize, so values set while the dropdowns initialize
            // do not trigger a refresh; later user changes do.
            ucFinance_Cycle1.drp.SelectedValueChanged += drp_SelectedValueChanged;
            ucOrganization1.drp.SelectedValueChanged += drpOrganization_SelectedValueChanged;
            // Opened last and kept open until the form closes.
            _db = GetDb();
        }

        private void ShowDetails(object sender, Janus.Windows.GridEX.RowActionEventArgs e)
        {
            tlb.Button(UserControls.ButtonType.ViewOrEdit).PerformClick();
        }

        /// <summary>
        /// Reloads the rows for the current filters, and does nothing while FormShown is false.
        /// </summary>
        public override void RefreshDG()
        {
            if (!FormShown) return;

            // Saved first so the cursor can be returned to the same index after rebinding.
            var rowIndex = ucGridProperty1.GetRowIndex();
            var guaranteerBll =
                new Contractor_BLL.GuaranteeBll(CurrentUser);

            try
            {
                using (var conection = GetCnn())
                {
                    // The row type follows the radio buttons: with rdbFathe checked it asks for
                    // GuaranteeTarafHesab rows, otherwise for Father rows. This matches the type
                    // btnAddNew_Click gives a new record.
                    _lstGuarantee =
                        guaranteerBll.GetAllView(ucFinance_Cycle1.SelectedValue.ToInt(),
                            ucOrganization1.SelectedValue.ToInt(),
                            rdbFathe.Checked ? (int) GuaranteeRowType.GuaranteeTarafHesab : (int) GuaranteeRowType.Father,
                            conection);
                }
            }
            catch (Exception exc)
            {
                // On failure the error is shown and the method continues, binding whatever list
                // was held before.
                MessageForms.OkErrorMessage.ShowMessage(exc);
            }

            if (_lstGuarantee == null)
                _lstGuarantee = new List<GuaranteeView>();
            // ToList binds a new list instance, so the grid does not hold the field's own list.
            ucGridProperty1.DataSource = _lstGuarantee.ToList();
            ucGridProperty1.MoveToRowIndex(rowIndex);
        }

        public override void CheckMahdoodiat()
        {
        }

        /// <summary>
        /// Opens the add form for a new record (ID 0), preset to the row type of the current radio
        /// choice. The grid reloads only if the dialog returns OK.
        /// </summary>
        private void btnAddNew_Click(object sender, EventArgs e)
        {
            var frm = new frmGuaranteeAdd(false, 0);
            if (rdbHesab.Checked) frm.SetRowType(GuaranteeRowType.Father);
            else if (rdbFathe.Checked) frm.SetRowType(GuaranteeRowType.GuaranteeTarafHesab);
            if (frm.ShowDialog() == DialogResult.OK)
                RefreshDG();
        }

        /// <summary>
        /// Opens the selected row's ID in edit mode. A reload follows if the dialog reports
        /// changes, even when it was not closed with OK.
        /// </summary>
        private void btnViewOrEdit_Click(object sender, EventArgs e)
        {
            if (ucGridProperty1.CurrentRow() == null) return;
            var frm = new frmGuaranteeAdd(true, ucGridProperty1.GetCurrentCode("ID").ToInt());
            frm.ShowDialog();
            if (frm.Changed || frm.DialogResult == DialogResult.OK) RefreshDG();
        }

        private void btnDelete_Click(object sender, EventArgs e)
        {
            // Needs a selected row and an explicit Yes before anything is deleted.
            if (ucGridProperty1.CurrentRow() == null) return;
            if (MessageForms.YesNoMessage.ShowMessage("آیا از پاک کردن گزارش جاری اطمینان دارید؟",
                "قرارداد از سیستم پاک گردد.") != DialogResult.Yes) return;
            var guaranteeBll = new Contractor_BLL.GuaranteeBll(CurrentUser);
            // The delete runs in its own context and transaction, separate from _db. A failure
            // rolls back, shows the error and returns before the reload, so the row stays in the
            // grid.
            using (var db = GetDb())
            {
                var transaction = db.Database.BeginTransaction();
                try
                {
                    guaranteeBll.Delete(ucGridProperty1.GetCurrentCode("ID").ToInt(), db);
                    transaction.Commit();
                }
                catch (Exception exc)
                {
                    transaction.Rollback();
                    MessageForms.OkErrorMessage.ShowMessage(exc);
                    return;
                }
            }

            RefreshDG();
        }

        /// <summary>
        /// Runs CheckMahdoodiat, which is empty here, then the first load of the grid.
        /// </summary>
        private void frmMojavezView_Load(object Sender, EventArgs e)
        {
            CheckMahdoodiat();
            RefreshDG();
        }

        private void btnRefresh_Click(object sender, EventArgs e)
        {
            RefreshDG();
        }

        /// <summary>
        /// Maps form keys onto the toolbar buttons: F2 adds, F3 views, Delete removes and F5
        /// refreshes. Escape closes the form with a Cancel result.
        /// </summary>
        private void frmDemLoanView_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.F2)
                tlb.Button(UserControls.ButtonType.AddNew).PerformClick();

            if (e.KeyCode == Keys.F3)
                tlb.Button(UserControls.ButtonType.ViewOrEdit).PerformClick();

            if (e.KeyCode == Keys.Delete)
                tlb.Button(UserControls.ButtonType.Delete).PerformClick();

            if (e.KeyCode == Keys.F5)
                tlb.Button(UserControls.ButtonType.Refresh).PerformClick();

            if (e.KeyCode == Keys.Escape)
            {
                DialogResult = DialogResult.Cancel;
                Close();
            }

            if (e.KeyCode == Keys.P && ModifierKeys == Keys.Control)
            {
            }

            if (e.KeyCode == Keys.E && ModifierKeys == Keys.Control)
            {
            }

            // Enter opens the current row only while the grid has focus, and does nothing when
            // ForSearch is set.
            if (e.KeyCode == Keys.Enter)
                if (ucGridProperty1.Focused)
                {
                    if (ForSearch)
                    {
                        return;
                    }

                    tlb.Button(UserControls.ButtonType.ViewOrEdit).PerformClick();
                }

            if (e.KeyCode == Keys.C && e.Control)
            {
            }
        }

        /// <summary>
        /// Shared by both radio buttons, so switching the row type reloads the grid through the
        /// Refresh button.
        /// </summary>
        private void rdbHesab_CheckedChanged(object sender, EventArgs e)
        {
            tlb.Button(UserControls.ButtonType.Refresh).PerformClick();
        }

        /// <summary>
        /// Starts posting the selected guarantee to a voucher. It first rereads the record through
        /// the long-lived _db and stops with a message if the record no longer exists.
        /// </summary>
        private void btnComments_Click(object sender, EventArgs e)
        {
            if (ucGridProperty1.CurrentRow() == null) return;
            var id = ucGridProperty1.GetCurrentCode("ID").ToInt();
            try
            {
                var AhdrBl = new Contractor_BLL.GuaranteeBll(CurrentUser);
                var ahd = AhdrBl.GetByID(id, _db);
                if (ahd == null)
                {
                    MessageForms.OkErrorMessage.ShowMessage("قرارداد حذف شده است");
                    return;
                }

                // A separate short-lived context checks for an existing voucher. If one is found,
                // its code and date are shown and the method returns, so no second posting starts
                // from here.
                Voucher s = null;
                using (var dt = GetDb())
                {
                    s = AhdrBl.GetVoucher(id, dt);
                }

                if (s != null)
                {
                    MessageForms.OkErrorMessage.ShowMessage(string.Format("امکان تائید و محاسبه قرارداد وجود ندارد زیرا قبلا قرارداد در اسناد به کد {0} و تاریخ {1} ثبت شده است.", s.Code, s.Tarikh.ToString("Date")));
                    return;
                }

                // The voucher pattern depends on the record's row type. A record whose
                // Dom_ID_RowType equals GuaranteeTarafHesab gets
                // SanadPatternType.GuaranteeTarafHesab; any other record keeps
                // SanadPatternType.Guarantee.
                var marjaSanad = MarjaSanad.Guarantee;
                var patern = SanadPatternType.Guarantee;
                if (ahd.Dom_ID_RowType == (int) GuaranteeRowType.GuaranteeTarafHesab) patern = SanadPatternType.GuaranteeTarafHesab;

                // The voucher form receives, in this order, the source kind, the pattern and a
                // list holding only this one ID.
                var ids = new List<int> {id};

                var parameters = new object[]
                {
                    marjaSanad,
                    patern,
                    ids,
                };
                // The voucher form is created by namespace and class name through HIAssembly with
                // these parameters. A null result skips the dialog, and the grid reloads only when
                // the voucher dialog returns OK.
                var sanadForm = (frmBaseNew) new HIAssembly().LoadHIFormWithAssembly(
                    "HI.Trade.VoucherFolder", "frmVoucher", parameters);

                if (sanadForm != null && sanadForm.ShowDialog() == DialogResult.OK) RefreshDG();
            }
            catch (Exception exc)
            {
                MessageForms.OkErrorMessage.ShowMessage(exc);
            }
        }

        /// <summary>
        /// Disposes the context opened in the constructor. Any exception from the dispose is caught
        /// and ignored, so it does not escape the close handler.
        /// </summary>
        private void frmGuaranteeView_FormClosed(object sender, FormClosedEventArgs e)
        {
            try
            {
                _db.Dispose();
            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// Standard dispose pattern: the components container is released only when disposing is
        /// true and the container exists, and then the base form cleans up.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
                components.Dispose();
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds the controls in code. The toolbar (height 34) and the filter group (height 113,
        /// placed at y 34) dock to the top. The grid fills the rest from y 147, and 147 + 333 = 480
        /// matches the client height.
        /// </summary>
        private void initializeComponent1()
        {
            this.tlb = new ALSARIA.UserControls.ucToolbarProperty();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.ucOrganization1 = new ALSARIA.UserControls.ucOrganizationProperty();
            this.ucFinance_Cycle1 = new ALSARIA.UserControls.ucFinance_CycleProperty();
            this.rdbHesab = new ALSARIA.Controls.sRadioButton();
            this.rdbFathe = new ALSARIA.Controls.sRadioButton();
            this.ucGridProperty1 = new ALSARIA.UserControls.ucGridJanusProperty();
            // Layout is suspended while properties are set and resumed at the end.
            this.groupBox1.SuspendLayout();
            this.SuspendLayout();
            // 
            // tlb
            // 
            this.tlb.Changed = false;
            this.tlb.Dock = System.Windows.Forms.DockStyle.Top;
            this.tlb.Font = new System.Drawing.Font("Tahoma", 9F);
            this.tlb.Location = new System.Drawing.Point(0, 0);
            this.tlb.Margin = new System.Windows.Forms.Padding(0);
            this.tlb.Name = "tlb";
            this.tlb.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.tlb.Size = new System.Drawing.Size(800, 34);
            this.tlb.TabIndex = 2;
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.ucOrganization1);
            this.groupBox1.Controls.Add(this.ucFinance_Cycle1);
            this.groupBox1.Controls.Add(this.rdbHesab);
            this.groupBox1.Controls.Add(this.rdbFathe);
            this.groupBox1.Dock = System.Windows.Forms.DockStyle.Top;
            this.groupBox1.Location = new System.Drawing.Point(0, 34);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(800, 113);
            this.groupBox1.TabIndex = 44;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "تعیین محدوده دید";
            // 
            // ucOrganization1
            // 
            this.ucOrganization1.AddBlankRow = false;
            this.ucOrganization1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.ucOrganization1.Changed = false;
            this.ucOrganization1.Font = new System.Drawing.Font("Tahoma", 9F);
            this.ucOrganization1.LableText = "جموعه";
            this.ucOrganization1.Location = new System.Drawing.Point(457, 68);
            this.ucOrganization1.lstColumnsSize = new int[] {
        100};
            this.ucOrganization1.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.ucOrganization1.Name = "ucOrganization1";
            this.ucOrganization1.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.ucOrganization1.SaveSetting = true;
            this.ucOrganization1.SelectedOrganization = null;
            this.ucOrganization1.SelectedValue = null;
            this.ucOrganization1.Size = new System.Drawing.Size(323, 26);
            this.ucOrganization1.TabIndex = 40;
            // 
            // ucFinance_Cycle1
            // 
            this.ucFinance_Cycle1.AddBlankRow = false;
            this.ucFinance_Cycle1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.ucFinance_Cycle1.Changed = false;
            this.ucFinance_Cycle1.DisplayMember = "";
            this.ucFinance_Cycle1.Font = new System.Drawing.Font("Tahoma", 9F);
            this.ucFinance_Cycle1.LableText = "محیط";
            this.ucFinance_Cycle1.Location = new System.Drawing.Point(457, 28);
            this.ucFinance_Cycle1.lstColumnsSize = new int[] {
        100};
            this.ucFinance_Cycle1.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.ucFinance_Cycle1.Name = "ucFinance_Cycle1";
            this.ucFinance_Cycle1.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.ucFinance_Cycle1.SaveSetting = true;
            this.ucFinance_Cycle1.SelectedValue = null;
            this.ucFinance_Cycle1.SelectedYear = null;
            this.ucFinance_Cycle1.Size = new System.Drawing.Size(323, 26);
            this.ucFinance_Cycle1.TabIndex = 39;
            // 
            // rdbHesab
            // 
            this.rdbHesab.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            // rdbHesab starts checked, and its handler is attached only afterwards, so this
            // initial state fires no refresh and the first load asks for Father rows.
            this.rdbHesab.Checked = true;
            this.rdbHesab.Location = new System.Drawing.Point(289, 32);
            this.rdbHesab.Name = "rdbHesab";
            this.rdbHesab.Size = new System.Drawing.Size(150, 22);
            this.rdbHesab.TabIndex = 38;
            this.rdbHesab.TabStop = true;
            this.rdbHesab.Tag = "1";
            this.rdbHesab.Text = "قراردادهای ترازنامه";
            this.rdbHesab.UseVisualStyleBackColor = true;
            this.rdbHesab.CheckedChanged += new System.EventHandler(this.rdbHesab_CheckedChanged);
            // 
            // rdbFathe
            // 
            this.rdbFathe.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.rdbFathe.Location = new System.Drawing.Point(289, 68);
            this.rdbFathe.Name = "rdbFathe";
            this.rdbFathe.Size = new System.Drawing.Size(150, 22);
            this.rdbFathe.TabIndex = 38;
            this.rdbFathe.TabStop = true;
            this.rdbFathe.Tag = "1";
            this.rdbFathe.Text = "اسناد انتظامی";
            this.rdbFathe.UseVisualStyleBackColor = true;
            // rdbFathe uses the same handler as rdbHesab.
            this.rdbFathe.CheckedChanged += new System.EventHandler(this.rdbHesab_CheckedChanged);
            // 
            // ucGridProperty1
            // 
            this.ucGridProperty1.Changed = false;
            this.ucGridProperty1.DataSource = null;
            this.ucGridProperty1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ucGridProperty1.Font = new System.Drawing.Font("Tahoma", 9F);
            this.ucGridProperty1.Location = new System.Drawing.Point(0, 147);
            this.ucGridProperty1.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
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
            this.ucGridProperty1.Size = new System.Drawing.Size(800, 333);
            this.ucGridProperty1.TabIndex = 45;
            // 
            // frmGuaranteeView
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 16F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(800, 480);
            // Controls are added grid first and toolbar last. WinForms docks the last-added
            // control first, so the toolbar goes to the top, the group sits under it and the grid
            // fills what remains.
            this.Controls.Add(this.ucGridProperty1);
            this.Controls.Add(this.groupBox1);
            this.Controls.Add(this.tlb);
            this.Name = "frmGuaranteeView";
            this.Text = "فهرست قراردادها";
            // Wires closing to the context cleanup, loading to the first refresh and key presses
            // to the shortcut handler.
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.frmGuaranteeView_FormClosed);
            this.Load += new System.EventHandler(this.frmMojavezView_Load);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.frmDemLoanView_KeyDown);
            this.groupBox1.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        /// <summary>
        /// A finance cycle change reloads the grid through the Refresh button.
        /// </summary>
        private void drp_SelectedValueChanged(object sender, EventArgs e)
        {
            tlb.Button(UserControls.ButtonType.Refresh).PerformClick();
        }

        /// <summary>
        /// An organization change reloads the grid the same way.
        /// </summary>
        private void drpOrganization_SelectedValueChanged(object sender, EventArgs e)
        {
            tlb.Button(UserControls.ButtonType.Refresh).PerformClick();
        }
    }
}
