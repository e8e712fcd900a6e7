/*
 * Shows the car register as a grid of CarView rows loaded through CarBll and cached in lstAll. The
 * plate and counterparty boxes filter that cache in memory and do not query the database again.
 * Every action goes through a toolbar button wired in the constructor, and double-clicks and
 * shortcut keys just PerformClick those buttons, so each action has a single handler. After an add
 * or edit dialog returns OK, RefreshWithIds reloads only the changed ids and splices them into
 * lstAll. Deletes run in a transaction, and in picker mode Confirm stores the chosen row and
 * closes with OK.
 */
using ALSARIA.Common_BLL.Models;
using ALSARIA.Static;
using Microsoft.EntityFrameworkCore.Storage;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using ALSARIA.EntityView;
using ALSARIA.Common_BLL;
using ALSARIA.Controls.MessageForms;
using ALSARIA.Controls;
using ALSARIA.Entity;
using ALSARIA.UserControls;
using ALSARIA.Utility;
using ALSARIA.Enums;

namespace ALSARIA.Common.CarFolder
{
    public class frmCarView : frmBaseView
    {
        /// <summary>
        /// Master list filled by RefreshDG, which Load triggers. The filters, RefreshWithIds and
        /// delete all start from it, so it must hold every loaded car and not just the filtered
        /// view.
        /// </summary>
        List<CarView> lstAll;
        private IContainer components = null;
        private Panel pnlSearch;
        private GroupBox grbSearch;
        private TableLayoutPanel tableSearch;
        private sTextBox TxtName;
        private System.Windows.Forms.Label lblFarsiName;
        private System.Windows.Forms.Label lblCodeFrom;
        private sTextBox TxtCode;

        private ucGridJanusProperty ucGrid1;
        private ucToolbarProperty ucToolbar;

        private TableLayoutPanel tableMap;
        /// <summary>
        /// The parameterless form opens in normal register mode, not picker mode.
        /// </summary>
        public frmCarView() : this(false)
        {

        }
        /// <summary>
        /// InitializeComponent must run first because the grid and toolbar set up below are created
        /// there. ForSearch is assigned last, and the handlers read it only when they fire.
        /// </summary>
        public frmCarView(bool forSearch)
        {
            InitializeComponent();

            #region Grid Main Fields
            // These English names are the keys later passed to GetCurrentCode ("ID", "CarName"),
            // so renaming one breaks the edit, delete and confirm lookups.
            List<IntializeGrid> lstGrid = new List<IntializeGrid>();
            lstGrid.Add(new IntializeGrid { NameEnglishCol = "ID", NameFarsiCol = "شماره رکورد" });

            lstGrid.Add(new IntializeGrid { NameEnglishCol = "Taf_Title", NameFarsiCol = "طرف حساب", ColumnType = JanusColumnType.Combobox, CanEdit = true });

            lstGrid.Add(new IntializeGrid { NameEnglishCol = "CarName", NameFarsiCol = "نام خودرو" });

            lstGrid.Add(new IntializeGrid { NameEnglishCol = "OwnerTafsili_Title", NameFarsiCol = "مالک" });

            lstGrid.Add(new IntializeGrid { NameEnglishCol = "Plaque", NameFarsiCol = "شماره پلاک" });


            lstGrid.Add(new IntializeGrid { NameEnglishCol = "CarType", NameFarsiCol = "نوع خودرو", ColumnType = JanusColumnType.Combobox });

            lstGrid.Add(new IntializeGrid { NameEnglishCol = "Color", NameFarsiCol = "رنگ" });

            lstGrid.Add(new IntializeGrid { NameEnglishCol = "RegisterDate", NameFarsiCol = "تاریخ ثبت" });

            lstGrid.Add(new IntializeGrid { NameEnglishCol = "Setting2", NameFarsiCol = "توضیحات" });

            // Every column gets the same width of 100 before the grid is initialised with the
            // list.
            foreach (var row in lstGrid)
            {
                row.Width = 100;
            }
            this.ucGrid1.Initialize(lstGrid);
            // A double-click confirms in picker mode and edits otherwise, reading ForSearch at
            // click time.
            this.ucGrid1.DG.DoubleClick += (a, b) => {
                if (ForSearch)
                {
                    this.ucToolbar.Button(ButtonType.Confirm).PerformClick();
                }
                else
                {
                    this.ucToolbar.Button(ButtonType.Edit).PerformClick();
                }
            };
            #endregion

            #region تجمیعی
            ucGrid1.ShowLblSelectAll = true;
            // Returns when nothing is bound. Otherwise it copies the select-all checkbox state
            // into each row's Selected flag, then UpdateData and Refresh make the grid show the
            // change.
            this.ucGrid1.CheckAllChanged += () =>
            {
                if (ucGrid1.DataSource == null) return;
                var list = ucGrid1.GetDataRows<CarView>();
                foreach (var row in list)
                {
                    row.Selected = ucGrid1.btnSelectAll.Checked;
                }
                this.ucGrid1.DG.UpdateData();
                this.ucGrid1.DG.Refresh();
            };
            #endregion

            // Shortcut labels are set here; the handlers are wrapped in lambdas so the private
            // methods stay the single entry points.
            var listTB = new List<ToolbarButton>();
            listTB.Add(new ToolbarButton { Type = ButtonType.Add, Shortcut = "F2", Click = (a, e) => BtnAdd_Click(a, e) });
            listTB.Add(new ToolbarButton { Type = ButtonType.Edit, Shortcut = "F3", Click = (a, e) => btn_Edit_Click(a, e) });
            listTB.Add(new ToolbarButton { Type = ButtonType.Delete, Shortcut = "Del", Click = (a, e) => btnDelete_Click(a, e) });
            listTB.Add(new ToolbarButton { Type = ButtonType.RefreshDataBase, Shortcut = "F5", Click = (a, e) => btnRefresh_Click(a, e) });
            listTB.Add(new ToolbarButton { Type = ButtonType.Confirm, Click = (a, e) => btnOk_Click(a, e) });

            this.ucToolbar.Init(listTB, false, "");
            this.ForSearch = forSearch;
        }
        /// <summary>
        /// Empty override; Load calls it before the first refresh.
        /// </summary>
        public override void CheckMahdoodiat()
        {
        }
        /// <summary>
        /// Reloads every car through a short-lived context that is disposed before binding. A null
        /// result becomes an empty list, so the filters and RefreshWithIds never see null.
        /// </summary>
        public override void RefreshDG()
        {
            CarBll _bll = new CarBll(UserStatic.CurrentUser); //کاربر جاری به سازنده کلاس پاس داده شده است
            using (var db = GetDb())
            {
                lstAll = _bll.GetAllView(null, db);
            }
            if (lstAll == null)
            {
                lstAll = new List<CarView>();
            }
            this.ucGrid1.DataSource = lstAll;
        }
        /// <summary>
        /// Reloads only the given ids and returns early when there are none. Example: lstAll ids
        /// [3,5,7] and the BLL returns 5 (edited) and 9 (new). Then 5 is removed from index 1 and
        /// reinserted there, and 9 is not found so it is appended, giving [3,5,7,9]. If the BLL
        /// returns nothing, the grid is left untouched.
        /// </summary>
        public override void RefreshWithIds(List<int> lstIds)
        {
            if (lstIds == null || !lstIds.Any()) return;
            // The row index is captured before rebinding so the cursor can return to the same
            // position afterwards.
            var currRowIndex = ucGrid1.GetRowIndex();

            CarBll _bll = new CarBll(this.CurrentUser); //کاربر جاری به سازنده کلاس پاس داده شده است
            List<CarView> list = null;
            using (var db = GetDb())
            {
                list = _bll.GetAllView(lstIds, db);
            }
            if (list != null && list.Count > 0)
            {
                foreach (var item in list)
                {
                    // The index is read before Remove, so Insert puts the fresh item back in its
                    // old slot and the order is kept.
                    int index = lstAll.FindIndex(x => x.ID == item.ID);
                    lstAll.Remove(lstAll.FirstOrDefault(x => x.ID == item.ID));
                    if (index == -1)
                    {
                        lstAll.Add(item);
                    }
                    else
                    {
                        lstAll.Insert(index, item);
                    }
                }
                // The grid gets a copy of lstAll, then the earlier row index is restored.
                ucGrid1.DataSource = lstAll.ToList();
                ucGrid1.MoveToRowIndex(currRowIndex);
            }
        }
        /// <summary>
        /// The first load goes through the refresh button, the same path as F5. Confirm is shown
        /// and enabled only in picker mode.
        /// </summary>
        void frmClassification_Load(object sender, EventArgs e)
        {
            this.CheckMahdoodiat();
            this.ucToolbar.Button(ButtonType.RefreshDataBase).PerformClick();
            this.ucToolbar.Button(ButtonType.Confirm).Visible =
                this.ucToolbar.Button(ButtonType.Confirm).Enabled = ForSearch;
        }
        void btnRefresh_Click(object sender, EventArgs e)
        {
            RefreshDG();
        }
        /// <summary>
        /// The new-car dialog is disposed on exit. Only the ids it reports in LstInsertedId are
        /// refreshed.
        /// </summary>
        void BtnAdd_Click(object sender, EventArgs e)
        {
            // ایجاد فرم جدید
            using (frmCarAdd frm = new frmCarAdd(false))
            {
                frm.SetDialogStatteForm(FormDialogState.OkVisible);
                // اگر کاربر فرم را به درستی تکمیل کرده بود
                if (frm.ShowDialog() == DialogResult.OK)
                {
                    RefreshWithIds(frm.LstInsertedId); //رفرش دیتاگربد
                }
            }
        }

        /// <summary>
        /// Does nothing without a current row. The entity is read by the grid's ID column, and its
        /// context closes before the dialog opens, so the dialog holds no database context.
        /// </summary>
        void btn_Edit_Click(object sender, EventArgs e)
        {
            if (ucGrid1.CurrentRow() == null) return;
            //اگر سطری در دیتا گردید انتخاب شده باشد
            CarBll _bll = new CarBll(UserStatic.CurrentUser); //کاربر جاری به سازنده کلاس پاس داده شده است

            using (frmCarAdd frm = new frmCarAdd(true)) //ایجاد فرم ویرایش
            {
                frm.SetDialogStatteForm(FormDialogState.OkVisible);
                using (var db = GetDb())
                {
                    //انتساب موجودیت انتخاب شده در گرید به فرم ویرایش
                    frm.MyObject = _bll.GetByID(ucGrid1.GetCurrentCode("ID").ToInt(), db);
                }

                if (frm.ShowDialog() == DialogResult.OK) //اگر کاربر فرم را به درستی تکمیل کرده بود
                {
                    RefreshWithIds(frm.LstInsertedId); //رفرش دیتاگربد
                }
            }
        }

        /// <summary>
        /// Asks for confirmation first. A false result from Delete rolls back and shows
        /// LastOperationResult, and an exception rolls back and shows the exception. The cached row
        /// is removed only after a commit, so a failed delete leaves the grid as it was.
        /// </summary>
        void btnDelete_Click(object sender, EventArgs e)
        {
            if (ucGrid1.CurrentRow() == null) return;
            if (YesNoMessage.ShowMessage("آیا مایل به حذف رکورد هستید؟") != DialogResult.Yes) return;

            int id = ucGrid1.GetCurrentCode("ID").ToInt();
            CarBll _bll = new CarBll(UserStatic.CurrentUser); //کاربر جاری به سازنده کلاس پاس داده شده است
            using (var db = GetDb())
            {
                IDbContextTransaction transaction = db.Database.BeginTransaction();
                try
                {
                    if (_bll.Delete(id, db))
                    {
                        transaction.Commit();
                        lstAll.Remove(lstAll.FirstOrDefault(x => x.ID == id));
                        this.ucGrid1.DataSource = lstAll.ToList();
                    }
                    else
                    {
                        transaction.Rollback();
                        OkErrorMessage.ShowMessage(_bll.LastOperationResult);
                    }
                }
                catch (Exception ex)
                {
                    transaction.Rollback();
                    OkErrorMessage.ShowMessage(ex);
                    return;
                }
            }
        }
        /// <summary>
        /// Escape cancels and closes the form. Enter and Delete act only while the grid has focus,
        /// so pressing them in a search box does not edit or delete a car. F7 confirms only in
        /// picker mode, and F9 jumps to the plate box.
        /// </summary>
        void frmMahdoodiatQuery_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Escape)
            {
                this.DialogResult = DialogResult.Cancel;
                this.Close();
            }
            else if (e.KeyCode == Keys.Enter && ucGrid1.DG.Focused)
            {
                if (ForSearch)
                {
                    this.ucToolbar.Button(ButtonType.Confirm).PerformClick();
                }
                else
                {
                    this.ucToolbar.Button(ButtonType.Edit).PerformClick();
                }
            }
            else if (e.KeyCode == Keys.F7 && ForSearch)
            {
                this.ucToolbar.Button(ButtonType.Confirm).PerformClick();
            }
            //اضافه کردن گزینه حذف 
            else if (e.KeyCode == Keys.Delete && ucGrid1.DG.Focused)
            {
                this.ucToolbar.Button(ButtonType.Delete).PerformClick();
            }
            else if (e.KeyCode == Keys.F2)
            {
                this.ucToolbar.Button(ButtonType.Add).PerformClick();
            }
            else if (e.KeyCode == Keys.F3)
            {
                this.ucToolbar.Button(ButtonType.Edit).PerformClick();
            }
            else if (e.KeyCode == Keys.F5)
            {
                this.ucToolbar.Button(ButtonType.RefreshDataBase).PerformClick();
            }
            else if (e.KeyCode == Keys.F9)
            {
                TxtCode.Focus();
            }
        }
        /// <summary>
        /// Disposes the designer container, if one exists, before the base form.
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
        /// Without a current row the result is CurrentID 0 and CurrentCode "___". Both values are
        /// set before DialogResult, so they are ready when ShowDialog returns to the caller.
        /// </summary>
        void btnOk_Click(object sender, System.EventArgs e)
        {
            //شماره رکورد انتخاب شده توسط کاربر
            CurrentID = ucGrid1.CurrentRow() == null ? 0 : ucGrid1.GetCurrentCode("ID").ToString().ToInt();
            //شماره کد همان رکورد
            CurrentCode = ucGrid1.CurrentRow() == null ? "___" : ucGrid1.GetCurrentCode("CarName").ToString();

            DialogResult = DialogResult.OK;
            Close();
        }
        /// <summary>
        /// InitializeComponent does not wire this; TxtName_TextChanged_1 handles that box.
        /// </summary>
        void TxtName_TextChanged(object sender, EventArgs e)
        {

        }
        /// <summary>
        /// InitializeComponent does not wire this; TxtCode_TextChanged_1 handles that box.
        /// </summary>
        void TxtCode_TextChanged(object sender, EventArgs e)
        {

        }
        /// <summary>
        /// Follows the same confirm-or-edit routing as the grid's DoubleClick lambda.
        /// </summary>
        void ucGrid1_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            if (ForSearch)
            {
                this.ucToolbar.Button(ButtonType.Confirm).PerformClick();
            }
            else
            {
                this.ucToolbar.Button(ButtonType.Edit).PerformClick();
            }
        }
        /// <summary>
        /// Matches plates exactly after trimming the input, so "12" does not match "12A". Each
        /// filter starts from the full lstAll, so the plate and counterparty filters never combine;
        /// the box edited last decides the view.
        /// </summary>
        void TxtCode_TextChanged_1(object sender, EventArgs e)
        {
            if (TxtCode.Text.IsNotNull())
            {
                this.ucGrid1.DataSource = lstAll.Where(x => x.Plaque.Equals(TxtCode.Text.Trim())).ToList();
            }
            else
            {
                this.ucGrid1.DataSource = lstAll;
            }
        }
        /// <summary>
        /// Substring match on Taf_Title using the untrimmed text. string.Contains is ordinal and
        /// case-sensitive here.
        /// </summary>
        void TxtName_TextChanged_1(object sender, EventArgs e)
        {
            if (TxtName.Text.IsNotNull())
            {
                this.ucGrid1.DataSource = lstAll.Where(x => x.Taf_Title.Contains(TxtName.Text) || x.Taf_Title.Contains(TxtName.Text)).ToList();
            }
            else
            {
                this.ucGrid1.DataSource = lstAll;
            }
        }

        /// <summary>
        /// Docks the toolbar at the top with tableMap filling the rest: a 55-pixel search row above
        /// the grid. Load, KeyDown and the two filter handlers are hooked up here.
        /// </summary>
        private void InitializeComponent()
        {
            this.pnlSearch = new System.Windows.Forms.Panel();
            this.grbSearch = new System.Windows.Forms.GroupBox();
            this.tableSearch = new System.Windows.Forms.TableLayoutPanel();
            this.TxtName = new ALSARIA.Controls.sTextBox();
            this.lblFarsiName = new System.Windows.Forms.Label();
            this.lblCodeFrom = new System.Windows.Forms.Label();
            this.TxtCode = new ALSARIA.Controls.sTextBox();
            this.ucGrid1 = new ALSARIA.UserControls.ucGridJanusProperty();
            this.ucToolbar = new ALSARIA.UserControls.ucToolbarProperty();
            this.tableMap = new System.Windows.Forms.TableLayoutPanel();
            this.pnlSearch.SuspendLayout();
            this.grbSearch.SuspendLayout();
            this.tableSearch.SuspendLayout();
            this.tableMap.SuspendLayout();
            this.SuspendLayout();
            // 
            // pnlSearch
            // 
            this.pnlSearch.Controls.Add(this.grbSearch);
            this.pnlSearch.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlSearch.Location = new System.Drawing.Point(3, 3);
            this.pnlSearch.Name = "pnlSearch";
            this.pnlSearch.Size = new System.Drawing.Size(766, 49);
            this.pnlSearch.TabIndex = 15;
            // 
            // grbSearch
            // 
            this.grbSearch.Controls.Add(this.tableSearch);
            this.grbSearch.Dock = System.Windows.Forms.DockStyle.Fill;
            this.grbSearch.Location = new System.Drawing.Point(0, 0);
            this.grbSearch.Name = "grbSearch";
            this.grbSearch.Size = new System.Drawing.Size(766, 49);
            this.grbSearch.TabIndex = 12;
            this.grbSearch.TabStop = false;
            this.grbSearch.Text = "مشخصات جستجو";
            // 
            // tableSearch
            // 
            this.tableSearch.ColumnCount = 4;
            this.tableSearch.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 120F));
            this.tableSearch.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 150F));
            this.tableSearch.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 120F));
            this.tableSearch.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableSearch.Controls.Add(this.TxtName, 3, 0);
            this.tableSearch.Controls.Add(this.lblFarsiName, 0, 0);
            this.tableSearch.Controls.Add(this.lblCodeFrom, 2, 0);
            this.tableSearch.Controls.Add(this.TxtCode, 1, 0);
            this.tableSearch.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableSearch.Location = new System.Drawing.Point(3, 19);
            this.tableSearch.Name = "tableSearch";
            this.tableSearch.RowCount = 2;
            this.tableSearch.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 32F));
            this.tableSearch.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableSearch.Size = new System.Drawing.Size(760, 27);
            this.tableSearch.TabIndex = 0;
            // 
            // TxtName
            // 
            this.TxtName.Dock = System.Windows.Forms.DockStyle.Fill;
            this.TxtName.Font = new System.Drawing.Font("Tahoma", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            this.TxtName.HelpIndex = null;
            this.TxtName.Location = new System.Drawing.Point(3, 3);
            this.TxtName.Multiline = true;
            this.TxtName.Name = "TxtName";
            this.TxtName.Size = new System.Drawing.Size(364, 26);
            this.TxtName.TabIndex = 3;
            this.TxtName.Tag = "";
            this.TxtName.WaterMark = "طرف حساب";
            this.TxtName.TextChanged += new System.EventHandler(this.TxtName_TextChanged_1);
            // 
            // lblFarsiName
            // 
            this.lblFarsiName.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblFarsiName.Font = new System.Drawing.Font("Tahoma", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            this.lblFarsiName.Location = new System.Drawing.Point(643, 0);
            this.lblFarsiName.Name = "lblFarsiName";
            this.lblFarsiName.Size = new System.Drawing.Size(114, 32);
            this.lblFarsiName.TabIndex = 0;
            this.lblFarsiName.Tag = "";
            this.lblFarsiName.Text = "مالک";
            this.lblFarsiName.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // lblCodeFrom
            // 
            this.lblCodeFrom.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblCodeFrom.Font = new System.Drawing.Font("Tahoma", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            this.lblCodeFrom.Location = new System.Drawing.Point(373, 0);
            this.lblCodeFrom.Name = "lblCodeFrom";
            this.lblCodeFrom.Size = new System.Drawing.Size(114, 32);
            this.lblCodeFrom.TabIndex = 1;
            this.lblCodeFrom.Tag = "";
            this.lblCodeFrom.Text = "شماره پلاک";
            this.lblCodeFrom.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // TxtCode
            // 
            this.TxtCode.Dock = System.Windows.Forms.DockStyle.Fill;
            this.TxtCode.Font = new System.Drawing.Font("Tahoma", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            this.TxtCode.HelpIndex = null;
            this.TxtCode.Location = new System.Drawing.Point(493, 3);
            this.TxtCode.Multiline = true;
            this.TxtCode.Name = "TxtCode";
            this.TxtCode.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.TxtCode.Size = new System.Drawing.Size(144, 26);
            this.TxtCode.TabIndex = 2;
            this.TxtCode.Tag = "";
            this.TxtCode.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.TxtCode.ValidationCheck = ALSARIA.Controls.ValidationStates.Free;
            this.TxtCode.WaterMark = "";
            this.TxtCode.TextChanged += new System.EventHandler(this.TxtCode_TextChanged_1);
            // 
            // ucGrid1
            // 
            this.ucGrid1.DataSource = null;
            this.ucGrid1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ucGrid1.Location = new System.Drawing.Point(4, 58);
            this.ucGrid1.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.ucGrid1.Name = "ucGrid1";
            this.ucGrid1.NextControlForSendingFocuse = null;
            this.ucGrid1.PrintSettings = null;
            this.ucGrid1.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.ucGrid1.ShowColumnHeader = true;
            this.ucGrid1.ShowFilterBar = true;
            this.ucGrid1.ShowGroupBox = true;
            this.ucGrid1.ShowGroupTotal = true;
            this.ucGrid1.ShowLblSelectAll = false;
            this.ucGrid1.ShowRowHeader = true;
            this.ucGrid1.ShowToolBar = true;
            this.ucGrid1.ShowTotalRow = false;
            this.ucGrid1.Size = new System.Drawing.Size(764, 441);
            this.ucGrid1.TabIndex = 1;
            // 
            // ucToolbar
            // 
            this.ucToolbar.Dock = System.Windows.Forms.DockStyle.Top;
            this.ucToolbar.Location = new System.Drawing.Point(0, 0);
            this.ucToolbar.Margin = new System.Windows.Forms.Padding(0);
            this.ucToolbar.Name = "ucToolbar";
            this.ucToolbar.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.ucToolbar.Size = new System.Drawing.Size(772, 34);
            this.ucToolbar.TabIndex = 41;
            // 
            // tableMap
            // 
            this.tableMap.ColumnCount = 1;
            this.tableMap.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableMap.Controls.Add(this.ucGrid1, 0, 1);
            this.tableMap.Controls.Add(this.pnlSearch, 0, 0);
            this.tableMap.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableMap.Location = new System.Drawing.Point(0, 34);
            this.tableMap.Name = "tableMap";
            this.tableMap.RowCount = 2;
            this.tableMap.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 55F));
            this.tableMap.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableMap.Size = new System.Drawing.Size(772, 502);
            this.tableMap.TabIndex = 42;
            // 
            // frmClassification
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.ClientSize = new System.Drawing.Size(772, 536);
            this.Controls.Add(this.tableMap);
            this.Controls.Add(this.ucToolbar);
            this.Name = "frmClassification";
            this.Text = "مشخصات خودرو";
            this.Load += new System.EventHandler(this.frmClassification_Load);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.frmMahdoodiatQuery_KeyDown);
            this.pnlSearch.ResumeLayout(false);
            this.grbSearch.ResumeLayout(false);
            this.tableSearch.ResumeLayout(false);
            this.tableSearch.PerformLayout();
            this.tableMap.ResumeLayout(false);
            this.ResumeLayout(false);

        }
    }
}
