/*
 * Shows the purchase documents for goods held in trust for one fiscal year and organization in a
 * grid. Loading runs in two stages: RefreshDG checks the filter controls, copies their IDs and
 * date bounds into fields, and starts a background thread. GetData fetches the rows into
 * lstLoadView, then marshals SetGrid onto the UI thread. CalculateTotalItems then filters and
 * sorts that cached list in memory, so search, status and date changes need no new query. Toolbar
 * buttons open the add/edit dialog or delete inside a transaction, and any change is followed by a
 * full reload.
 */
using ALSARIA.TrustedGoods_BLL;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Text;
using System.Threading;
using System.Windows.Forms;
using ALSARIA.Enums;
using ALSARIA.Utility;
using ALSARIA.EntityView;
using ALSARIA.Controls;
using ALSARIA.Static;
using ALSARIA.UserControls;
using ALSARIA.Entity;
using ALSARIA.Sale_BLL.Models;
using ALSARIA.Base.SettingManagement;
using ALSARIA.Authentication_BLL;
using ALSARIA.Controls.MessageForms;
using Janus.Windows.GridEX;
using ALSARIA.Base.Goods_BLL;
using ALSARIA.Store.Document;


namespace ALSARIA.TrustedGoods.TrustedGoodsPurchaseFolder
{
    public class frmTrustedGoodsPurchaseView : frmBaseView
    {
       

        /// <summary>
        /// Stays false until the constructor has finished, so SelectedIndexChanged events raised
        /// while the filter controls initialize do not trigger a reload.
        /// </summary>
        bool lstrfrmStart;      
        /// <summary>
        /// Full result of the last successful query, filled by the worker thread and read on the UI
        /// thread; it is the only source for in-memory filtering.
        /// </summary>
        List<TrustedGoodsSaleView> lstLoadView;
        /// <summary>
        /// Filtered and sorted copy of lstLoadView that was last bound to the grid.
        /// </summary>
        List<TrustedGoodsSaleView> lstResult;
        Thread thrSetGrid;
        /// <summary>
        /// Integer date bounds sent to the query; RefreshDG writes them before the thread starts
        /// and GetData reads them.
        /// </summary>
        int FromDate = 0;
        int ToDate = 0;
        /// <summary>
        /// Single-element ID lists built in RefreshDG for the query; an empty karIDs is sent only
        /// when an admin has no user selected.
        /// </summary>
        List<int> yearIDs;
        List<int> orgIDs;
        List<int> karIDs;

        private IContainer components = null;
        private TableLayoutPanel tableLayoutPanel1;
        private TableLayoutPanel tableLayoutPanel2;
        private Label lblTo;
        private sCheckBox chkAll;
        private ucDate dtpFrom;
        private ucDate dtpTo;
        private TableLayoutPanel tableLayoutPanel3;
        private Label lblSearch;
        private sTextBox txt;
        private sComboBox cmbEntezar;
        private sComboBox cmbVaziat;
        private ucKarbaranProperty ucKarbaran;
        private ucGridJanusProperty dgList;
        private ucFinance_CycleProperty ucFinance_Cycle;
        private ucOrganizationProperty ucOrganization;
        private ucToolbarProperty toolBar1;

        /// <summary>
        /// Refresh is bound to F5, and the KeyDown handler routes F5 to Refresh.
        /// </summary>
        public frmTrustedGoodsPurchaseView()
        {
            lstrfrmStart = false;
            InitializeComponent();

            List<ToolbarButton> ltbAll = new List<ToolbarButton>();
            ltbAll.Add(new ToolbarButton() { Type = ButtonType.New, Shortcut = "F2", Click = btnNew_Click });
            ltbAll.Add(new ToolbarButton() { Type = ButtonType.Edit, Shortcut = "F3", Click = btnEdit_Click });
            ltbAll.Add(new ToolbarButton() { Type = ButtonType.Delete, Shortcut = "F5", Click = btnDelete_Click });
            ltbAll.Add(new ToolbarButton() { Type = ButtonType.Refresh, Shortcut = "F5", Click = btnRefresh_Click });
            toolBar1.Init(ltbAll, true, "");

            dgList.DG.DoubleClick += new EventHandler(DG_DoubleClick);

            // The grid's columns come from the business layer before any data is bound.
            dgList.Initialize(new TrustedGoodsPurchaseBll(CurrentUser).InitGrid());
            ucFinance_Cycle.Initialize();
            ucOrganization.Initialize();
            lstrfrmStart = true;
        }

        /// <summary>
        /// ایجاد کاربرگ
        /// </summary>
        private void SetGrid()
        {
            // Deleted (Hazf) rows are removed here, but CalculateTotalItems rebinds the grid
            // straight afterwards using the status combo, so its result is what the user sees.
            dgList.DataSource = lstLoadView.Where(a => a.Dom_ID_Vaziat != (Int16)TrustedGoodsPurchaseVaziat.Hazf).ToList();
            CalculateTotalItems();
            // Re-enables the Refresh button that RefreshDG disabled while loading.
            toolBar1.Button(ButtonType.Refresh).Enabled = true;
            dgList.HideLoading();
        }

        /// <summary>
        /// Runs on the background thread and must not touch controls directly; both the error
        /// message and SetGrid go through Invoke.
        /// </summary>
        private void GetData()
        {

            TrustedGoodsPurchaseBll bll = new TrustedGoodsPurchaseBll(UserStatic.CurrentUser);
            try
            {
                using (HesabdariDBDataContext Context = GetDb())
                {
                    // If this call throws, lstLoadView keeps the rows from the previous load, and
                    // those rows are shown again.
                    lstLoadView = bll.GetAllView(yearIDs, orgIDs, karIDs, FromDate, ToDate, Context);
                }
            }
            catch (Exception ex)
            {
                Exception e = ex;
                try
                {
                    // Invoke can throw once the form handle is gone, for example after closing
                    // during a load, so the empty catch keeps the thread from failing.
                    Invoke((ALSARIA.Controls.frmBase.delVoid)(() =>
                    {
                        OkErrorMessage.ShowMessage(e);
                    }));
                }
                catch { }
            }
            // Gives SetGrid and CalculateTotalItems an empty list, so their Where calls never run
            // on null.
            if (lstLoadView == null)
            {
                lstLoadView = new List<TrustedGoodsSaleView>();
            }
            try
            {
                this.dgList.Invoke(new ALSARIA.Controls.frmBase.delVoid(SetGrid));
            }
            catch
            {
            }
        }

        /// <summary>
        /// ایجاد دیتا سورس از طریق ترِد
        /// </summary>
        public override void RefreshDG()
        {
            // The grid is cleared before validation, so a failed check leaves it empty.
            dgList.DataSource = null;
            if (ucFinance_Cycle.SelectedYear == null)
            {
                OkErrorMessage.ShowMessage("نوع سال مالی انتخاب نشده است.");
                return;
            }
            if (ucOrganization.SelectedOrganization == null)
            {
                OkErrorMessage.ShowMessage("تعاونی انتخاب نشده است.");
                return;
            }
            if (ucKarbaran.DataSource == null)
            {
                OkErrorMessage.ShowMessage("کاربر انتخاب نشده است.");
                return;
            }

            yearIDs = new List<int> { ucFinance_Cycle.SelectedYear.ID };
            orgIDs = new List<int> { ucOrganization.SelectedOrganization.ID };
            // A positive selected user ID limits the query to that user. With no selection, only
            // an admin may continue, and an empty list is sent instead.
            if (Types.ToInt(ucKarbaran.SelectedValue) > 0)
            {
                karIDs = new List<int> { Types.ToInt(ucKarbaran.SelectedValue) };
            }
            else
            {
                if (!CurrentUser.IsAdmin)
                {
                    OkErrorMessage.ShowMessage("کاربر انتخاب نشده است.");
                    return;
                }
                else
                {
                    karIDs = new List<int> { };
                }
            }
            
            // When the date checkbox is checked, the picker values are used. Otherwise the fixed
            // bounds 0 and 200000000 are sent.
            FromDate = chkAll.Checked ? dtpFrom.GetIntegerDate() : 0;
            ToDate = chkAll.Checked ? dtpTo.GetIntegerDate() : 200000000;
            // Disabled until SetGrid runs on the UI thread, which keeps a second click from
            // starting another thread while one is loading.
            toolBar1.Button(ButtonType.Refresh).Enabled = false;
            dgList.ShowLoading();
            thrSetGrid = new System.Threading.Thread(GetData);
            // A background thread does not keep the process alive after the form's application
            // exits.
            thrSetGrid.IsBackground = true;
            thrSetGrid.Start();
        }

        /// <summary>
        /// بررسی محدودیت های مربوط به فرم
        /// </summary>
        public override void CheckMahdoodiat()
        {
            List<MahdoodiatNameIsAllowedView> ltFormMahdoodiat;
            MahdoodiatBll bll = new MahdoodiatBll(UserStatic.CurrentUser);
            using (HesabdariDBDataContext Context=GetDb())
            {
                // Loads the permission entries for the Goods system once. Each toolbar button is
                // then shown and enabled only if a matching entry exists and IsAllowed is true.
                ltFormMahdoodiat = bll.GetMahdoodiatView((Int32)OperationSystem.Goods, Context);
            }
            MahdoodiatNameIsAllowedView ret = ltFormMahdoodiat.FirstOrDefault(a => a.ID == (Int32)TrustedGoodsPurchaseMahdoodiat.Add);
            toolBar1.Button(ButtonType.New).Enabled = toolBar1.Button(ButtonType.New).Visible = ret != null && ret.IsAllowed;
            ret = ltFormMahdoodiat.FirstOrDefault(a => a.ID == (Int32)TrustedGoodsPurchaseMahdoodiat.Edit);
            toolBar1.Button(ButtonType.Edit).Enabled = toolBar1.Button(ButtonType.Edit).Visible = ret != null && ret.IsAllowed;
            ret = ltFormMahdoodiat.FirstOrDefault(a => a.ID == (Int32)TrustedGoodsPurchaseMahdoodiat.Delete);
            toolBar1.Button(ButtonType.Delete).Enabled = toolBar1.Button(ButtonType.Delete).Visible = ret != null && ret.IsAllowed;
            ret = ltFormMahdoodiat.FirstOrDefault(a => a.ID == (Int32)TrustedGoodsPurchaseMahdoodiat.FinalApprove);
            // Refresh visibility follows the FinalApprove entry, but SetGrid re-enables the button
            // after every load regardless of this result.
            toolBar1.Button(ButtonType.Refresh).Enabled = toolBar1.Button(ButtonType.Refresh).Visible = ret != null && ret.IsAllowed;
        }

        /// <summary>
        /// Rebuilds the grid from lstLoadView in a fixed order: search text, user, status, date
        /// range, then sort by Code. If no load has finished yet, it clears lstResult and leaves
        /// the grid as it is.
        /// </summary>
        private void CalculateTotalItems()
        {
            lstResult = null;
            if (lstLoadView == null)
            {
                return;
            }
            lstResult = lstLoadView.ToList();
            if (txt.TextLength > 0)
            {
                // The index of cmbEntezar picks the searched column. Changing only the combo does
                // not refilter; the next text change does.
                switch (cmbEntezar.SelectedIndex)
                {
                    case 0:
                        // Index 0 needs an exact numeric match. Index 1 matches on substrings of
                        // the code's text, so "12" matches customer code 3124.
                        lstResult = lstResult.Where(a => a.Code == txt.IntegerValue).ToList();
                        break;
                    case 1:
                        lstResult = lstResult.Where(a => a.Taf_Code_Moshtari.ToString().Contains(txt.Text)).ToList();
                        break;
                    case 2:
                        lstResult = lstResult.Where(a => a.Taf_Title_Moshtari != null && a.Taf_Title_Moshtari.Contains(txt.Text)).ToList();
                        break;
                    case 3:
                        lstResult = lstResult.Where(a => a.Sharh != null && a.Sharh.Contains(txt.Text)).ToList();
                        break;
                }
            }

            // Index 0 is the blank row the user control adds, so it means no user filter here.
            if (ucKarbaran.SelectedIndex > 0)
            {
                Int32 ID_Kar = Types.ToInt(ucKarbaran.SelectedValue.ToString());
                if (ID_Kar > 0)
                {
                    lstResult = lstResult.Where(a => a.Kar_ID == ID_Kar).ToList();
                }
            }
            // Index 0 ("all") still hides deleted rows. Index 3, and any unselected value such as
            // -1, shows only Ghatee rows.
            if (cmbVaziat.SelectedIndex == 0)
            {
                lstResult = lstResult.Where(a => a.Dom_ID_Vaziat != (Int16)TrustedGoodsPurchaseVaziat.Hazf).ToList();
            }
            else if (cmbVaziat.SelectedIndex == 1)
            {
                lstResult = lstResult.Where(a => a.Dom_ID_Vaziat == (Int16)TrustedGoodsPurchaseVaziat.Ejra).ToList();
            }
            else if (cmbVaziat.SelectedIndex == 2)
            {
                lstResult = lstResult.Where(a => a.Dom_ID_Vaziat == (Int16)TrustedGoodsPurchaseVaziat.Ebtal).ToList();
            }
            else
            {
                lstResult = lstResult.Where(a => a.Dom_ID_Vaziat == (Int16)TrustedGoodsPurchaseVaziat.Ghatee).ToList();
            }

            // Applies the current picker values again on the client, so changing the dates and
            // editing the search text narrows the grid without reloading.
            if (chkAll.Checked)
            {
                lstResult = lstResult.Where(a => a.Tarikh >= dtpFrom.GetIntegerDate() && a.Tarikh <= dtpTo.GetIntegerDate()).ToList();
            }
            if (IsNozooli)
            {
                lstResult = lstResult.OrderByDescending(a => a.Code).ToList();
            }
            else
            {
                lstResult = lstResult.OrderBy(a => a.Code).ToList();
            }
            dgList.DataSource = lstResult.ToList();
        }

        private void btnNew_Click(object sender, EventArgs e)
        {
            frmTrustedGoodsPurchaseAdd frm = new frmTrustedGoodsPurchaseAdd(false);
            // Reloads even after a cancelled dialog if the dialog reports that it saved something.
            if (frm.ShowDialog() == System.Windows.Forms.DialogResult.OK || frm.Changed)
            {
                RefreshDG();
            }
        }

        private void frmTrustedGoodsPurchaseView_Load(object sender, EventArgs e)
        {
            // Permissions are applied before loading. Setting the combo indexes afterwards fires
            // CalculateTotalItems, which returns early while the first load is still running.
            CheckMahdoodiat();
            RefreshDG();
            cmbVaziat.SelectedIndex = 0;
            cmbEntezar.SelectedIndex = 0;
        }

        private void chkAll_CheckedChanged(object sender, EventArgs e)
        {
            // The date pickers are editable only while the checkbox is checked, matching when
            // RefreshDG and CalculateTotalItems use their values.
            dtpFrom.Enabled = dtpTo.Enabled = chkAll.Checked;
            if (chkAll.Checked)
            {
                dtpFrom.Focus();
            }
        }

        private void txt_TextChanged(object sender, EventArgs e)
        {            
            CalculateTotalItems();
        }

        private void cmbVaziat_SelectedIndexChanged(object sender, EventArgs e)
        {
            CalculateTotalItems();
        }

        /// <summary>
        /// These three filter controls drive the server query, so a change reloads through the
        /// Refresh button instead of filtering in memory.
        /// </summary>
        private void ucFinance_Cycle_SelectedIndexChanged()
        {
            if (lstrfrmStart)
            {
                toolBar1.Button(ButtonType.Refresh).PerformClick();
            }
        }

        private void ucOrganization_SelectedIndexChanged()
        {
            if (lstrfrmStart)
            {
                toolBar1.Button(ButtonType.Refresh).PerformClick();
            }
        }

        private void ucKarbaran_SelectedIndexChanged()
        {
            if (lstrfrmStart)
            {
                toolBar1.Button(ButtonType.Refresh).PerformClick();
            }
        }

        private void btnEdit_Click(object sender, EventArgs e)
        {
            if (dgList.CurrentRow() == null)
            {
                return;
            }
            frmTrustedGoodsPurchaseAdd frm = new frmTrustedGoodsPurchaseAdd(true);
            TrustedGoodsPurchaseBll bll = new TrustedGoodsPurchaseBll(UserStatic.CurrentUser);
            using (HesabdariDBDataContext Context=GetDb())
            {
                // The dialog receives the entity freshly read by the ID in the current row, not
                // the grid's view row.
                frm.MyObject = bll.GetByID(Types.ToInt(dgList.GetCurrentCode(TrustedGoodsPurchase._Columns.ID)), Context);
            }
            frm.ForEdit = true;
            if (frm.ShowDialog() == System.Windows.Forms.DialogResult.OK || frm.Changed)
            {
                RefreshDG();
            }
        }

        private void btnRefresh_Click(object sender, EventArgs e)
        {
            RefreshDG();
        }

        private void TrustedGoodsPurchaseView_KeyDown(object sender, KeyEventArgs e)
        {
            switch (e.KeyCode)
            {
                case Keys.F2:
                    toolBar1.Button(ButtonType.New).PerformClick();
                    break;
                case Keys.F3:
                    toolBar1.Button(ButtonType.Edit).PerformClick();
                    break;
                case Keys.F5:
                    toolBar1.Button(ButtonType.Refresh).PerformClick();
                    break;
                case Keys.Delete:
                    toolBar1.Button(ButtonType.Delete).PerformClick();
                    break;
                case Keys.Escape:
                    Close();
                    break;
                case Keys.Enter:
                    // Enter opens the edit dialog only when the grid has focus and the form is not
                    // in search mode.
                    if (dgList.Focused)
                    {
                        if (!ForSearch)
                        {
                            toolBar1.Button(ButtonType.Edit).PerformClick();
                        }
                    }
                    break;
            }
        }

        private void btnDelete_Click(object sender, EventArgs e)
        {
            if (dgList.CurrentRow() == null)
            {
                return;
            }
            // Final (Ghatee) documents cannot be deleted; the check uses the status shown in the
            // grid row.
            if (Types.ToShort(dgList.GetCurrentCode(TrustedGoodsPurchase._Columns.Dom_ID_Vaziat)) == (Int16)TrustedGoodsPurchaseVaziat.Ghatee)
            {
                OkErrorMessage.ShowMessage(FarsiMessages.SanadGhateeShodeh);
                return;
            }
            StringBuilder Message = new StringBuilder();
            if (YesNoMessage.ShowMessage("توجه! ", Message.ToString(), "حذف") != System.Windows.Forms.DialogResult.Yes)
                return;


            using (HesabdariDBDataContext Context = GetDb())
            {
                // The business delete runs inside an explicit transaction. It is committed only
                // when Delete returns true and rolled back otherwise, including on an exception.
                Microsoft.EntityFrameworkCore.Storage.IDbContextTransaction transaction = Context.Database.BeginTransaction();
                try
                {

                    TrustedGoodsPurchaseBll MyBll = new TrustedGoodsPurchaseBll(UserStatic.CurrentUser);
                    if (MyBll.Delete(Types.ToInt(dgList.GetCurrentCode(TrustedGoodsPurchase._Columns.ID)), Context))
                    {

                        transaction.Commit();
                        // Reloads only after the commit, so the grid never shows a row that was
                        // rolled back.
                        RefreshDG();
                    }
                    else
                    {
                        transaction.Rollback();
                        OkErrorMessage.ShowMessage(MyBll.LastOperationResult);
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
        /// Double-click goes through the Edit button, so it has no effect while that button is
        /// hidden or disabled by permissions.
        /// </summary>
        private void DG_DoubleClick(object sender, EventArgs e)
        {
            toolBar1.Button(ButtonType.Edit).PerformClick();
        }

        private void frmTrustedGoodsPurchaseView_FormClosed(object sender, FormClosedEventArgs e)
        {
            // Stops a load that is still running when the form closes. Any exception from Abort is
            // swallowed so that closing cannot fail.
            if (thrSetGrid != null && thrSetGrid.IsAlive)
            {
                try
                {
                    thrSetGrid.Abort();
                }
                catch
                {
                }
            }
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds the layout: a three-row table below the toolbar, with the filter controls in the
        /// first two rows and the grid spanning all four columns of the last row.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.tableLayoutPanel1 = new System.Windows.Forms.TableLayoutPanel();
            this.ucOrganization = new ALSARIA.UserControls.ucOrganizationProperty();
            this.ucFinance_Cycle = new ALSARIA.UserControls.ucFinance_CycleProperty();
            this.tableLayoutPanel2 = new System.Windows.Forms.TableLayoutPanel();
            this.lblTo = new System.Windows.Forms.Label();
            this.chkAll = new ALSARIA.Controls.sCheckBox();
            this.dtpFrom = new ALSARIA.UserControls.ucDate();
            this.dtpTo = new ALSARIA.UserControls.ucDate();
            this.tableLayoutPanel3 = new System.Windows.Forms.TableLayoutPanel();
            this.lblSearch = new System.Windows.Forms.Label();
            this.txt = new ALSARIA.Controls.sTextBox();
            this.cmbEntezar = new ALSARIA.Controls.sComboBox();
            this.ucKarbaran = new ALSARIA.UserControls.ucKarbaranProperty();
            this.cmbVaziat = new ALSARIA.Controls.sComboBox();
            this.dgList = new ALSARIA.UserControls.ucGridJanusProperty();
            this.toolBar1 = new ALSARIA.UserControls.ucToolbarProperty();
            this.tableLayoutPanel1.SuspendLayout();
            this.tableLayoutPanel2.SuspendLayout();
            this.tableLayoutPanel3.SuspendLayout();
            this.SuspendLayout();
            // 
            // tableLayoutPanel1
            // 
            this.tableLayoutPanel1.ColumnCount = 4;
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 250F));
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 400F));
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 190F));
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tableLayoutPanel1.Controls.Add(this.ucOrganization, 0, 1);
            this.tableLayoutPanel1.Controls.Add(this.ucFinance_Cycle, 0, 0);
            this.tableLayoutPanel1.Controls.Add(this.tableLayoutPanel2, 1, 0);
            this.tableLayoutPanel1.Controls.Add(this.tableLayoutPanel3, 1, 1);
            this.tableLayoutPanel1.Controls.Add(this.ucKarbaran, 2, 0);
            this.tableLayoutPanel1.Controls.Add(this.cmbVaziat, 2, 1);
            this.tableLayoutPanel1.Controls.Add(this.dgList, 0, 2);
            this.tableLayoutPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel1.Location = new System.Drawing.Point(0, 34);
            this.tableLayoutPanel1.Name = "tableLayoutPanel1";
            this.tableLayoutPanel1.RowCount = 3;
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 32F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 32F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tableLayoutPanel1.Size = new System.Drawing.Size(916, 507);
            this.tableLayoutPanel1.TabIndex = 1;
            // 
            // ucOrganization
            // 
            this.ucOrganization.AddBlankRow = false;
            this.ucOrganization.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ucOrganization.LableText = "تعاونی";
            this.ucOrganization.Location = new System.Drawing.Point(669, 35);
            this.ucOrganization.lstColumnsSize = new int[1];
            this.ucOrganization.Name = "ucOrganization";
            this.ucOrganization.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.ucOrganization.SelectedOrganization = null;
            this.ucOrganization.SelectedValue = null;
            this.ucOrganization.Size = new System.Drawing.Size(244, 26);
            this.ucOrganization.TabIndex = 33;
            this.ucOrganization.SelectedIndexChanged += new ALSARIA.UserControls.ucOrganizationProperty.delSelectedIndexChanged(this.ucOrganization_SelectedIndexChanged);
            // 
            // ucFinance_Cycle
            // 
            this.ucFinance_Cycle.AddBlankRow = false;
            this.ucFinance_Cycle.DisplayMember = "";
            this.ucFinance_Cycle.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ucFinance_Cycle.LableText = "سال مالی";
            this.ucFinance_Cycle.Location = new System.Drawing.Point(669, 3);
            this.ucFinance_Cycle.lstColumnsSize = new int[1];
            this.ucFinance_Cycle.Name = "ucFinance_Cycle";
            this.ucFinance_Cycle.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.ucFinance_Cycle.SelectedValue = null;
            this.ucFinance_Cycle.SelectedYear = null;
            this.ucFinance_Cycle.Size = new System.Drawing.Size(244, 26);
            this.ucFinance_Cycle.TabIndex = 32;
            this.ucFinance_Cycle.SelectedIndexChanged += new ALSARIA.UserControls.ucFinance_CycleProperty.delSelectedIndexChanged(this.ucFinance_Cycle_SelectedIndexChanged);
            // 
            // tableLayoutPanel2
            // 
            this.tableLayoutPanel2.ColumnCount = 5;
            this.tableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 80F));
            this.tableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 130F));
            this.tableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 60F));
            this.tableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 130F));
            this.tableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel2.Controls.Add(this.lblTo, 2, 0);
            this.tableLayoutPanel2.Controls.Add(this.chkAll, 0, 0);
            this.tableLayoutPanel2.Controls.Add(this.dtpFrom, 1, 0);
            this.tableLayoutPanel2.Controls.Add(this.dtpTo, 3, 0);
            this.tableLayoutPanel2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel2.Location = new System.Drawing.Point(266, 0);
            this.tableLayoutPanel2.Margin = new System.Windows.Forms.Padding(0);
            this.tableLayoutPanel2.Name = "tableLayoutPanel2";
            this.tableLayoutPanel2.RowCount = 1;
            this.tableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel2.Size = new System.Drawing.Size(400, 32);
            this.tableLayoutPanel2.TabIndex = 3;
            // 
            // lblTo
            // 
            this.lblTo.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblTo.Font = new System.Drawing.Font("Tahoma", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.lblTo.Location = new System.Drawing.Point(133, 0);
            this.lblTo.Name = "lblTo";
            this.lblTo.Size = new System.Drawing.Size(54, 32);
            this.lblTo.TabIndex = 2;
            this.lblTo.Tag = "Lbl";
            this.lblTo.Text = "تا تاریخ";
            this.lblTo.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // chkAll
            // 
            this.chkAll.Dock = System.Windows.Forms.DockStyle.Fill;
            this.chkAll.Font = new System.Drawing.Font("Tahoma", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.chkAll.Location = new System.Drawing.Point(323, 3);
            this.chkAll.Name = "chkAll";
            this.chkAll.Size = new System.Drawing.Size(74, 26);
            this.chkAll.TabIndex = 0;
            this.chkAll.Tag = "Lbl";
            this.chkAll.Text = "از تاریخ";
            this.chkAll.UseVisualStyleBackColor = true;
            this.chkAll.CheckedChanged += new System.EventHandler(this.chkAll_CheckedChanged);
            // 
            // dtpFrom
            // 
            this.dtpFrom.BackColor = System.Drawing.Color.LightSlateGray;
            this.dtpFrom.Cursor = System.Windows.Forms.Cursors.IBeam;
            this.dtpFrom.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dtpFrom.Enabled = false;
            this.dtpFrom.ErrorColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.dtpFrom.Font = new System.Drawing.Font("Tahoma", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.dtpFrom.Location = new System.Drawing.Point(193, 3);
            this.dtpFrom.Name = "dtpFrom";
            this.dtpFrom.Padding = new System.Windows.Forms.Padding(1);
            this.dtpFrom.Size = new System.Drawing.Size(124, 26);
            this.dtpFrom.TabIndex = 1;
            this.dtpFrom.Tag = "Date";
            // 
            // dtpTo
            // 
            this.dtpTo.BackColor = System.Drawing.Color.LightSlateGray;
            this.dtpTo.Cursor = System.Windows.Forms.Cursors.IBeam;
            this.dtpTo.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dtpTo.Enabled = false;
            this.dtpTo.ErrorColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.dtpTo.Font = new System.Drawing.Font("Tahoma", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.dtpTo.Location = new System.Drawing.Point(3, 3);
            this.dtpTo.Name = "dtpTo";
            this.dtpTo.Padding = new System.Windows.Forms.Padding(1);
            this.dtpTo.Size = new System.Drawing.Size(124, 26);
            this.dtpTo.TabIndex = 3;
            this.dtpTo.Tag = "Date";
            // 
            // tableLayoutPanel3
            // 
            this.tableLayoutPanel3.ColumnCount = 3;
            this.tableLayoutPanel3.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 80F));
            this.tableLayoutPanel3.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 130F));
            this.tableLayoutPanel3.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel3.Controls.Add(this.lblSearch, 0, 0);
            this.tableLayoutPanel3.Controls.Add(this.txt, 2, 0);
            this.tableLayoutPanel3.Controls.Add(this.cmbEntezar, 1, 0);
            this.tableLayoutPanel3.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel3.Location = new System.Drawing.Point(266, 32);
            this.tableLayoutPanel3.Margin = new System.Windows.Forms.Padding(0);
            this.tableLayoutPanel3.Name = "tableLayoutPanel3";
            this.tableLayoutPanel3.RowCount = 1;
            this.tableLayoutPanel3.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel3.Size = new System.Drawing.Size(400, 32);
            this.tableLayoutPanel3.TabIndex = 4;
            // 
            // lblSearch
            // 
            this.lblSearch.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblSearch.Font = new System.Drawing.Font("Tahoma", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.lblSearch.Location = new System.Drawing.Point(323, 0);
            this.lblSearch.Name = "lblSearch";
            this.lblSearch.Size = new System.Drawing.Size(74, 32);
            this.lblSearch.TabIndex = 5;
            this.lblSearch.Tag = "Lbl";
            this.lblSearch.Text = "جستجو در";
            this.lblSearch.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // txt
            // 
            this.txt.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.txt.Font = new System.Drawing.Font("Tahoma", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.txt.HelpIndex = null;
            this.txt.Location = new System.Drawing.Point(3, 3);
            this.txt.Multiline = true;
            this.txt.Name = "txt";
            this.txt.Size = new System.Drawing.Size(184, 26);
            this.txt.TabIndex = 4;
            this.txt.Tag = "Txt";
            this.txt.WaterMark = "جستجو...";
            this.txt.TextChanged += new System.EventHandler(this.txt_TextChanged);
            // 
            // cmbEntezar
            // 
            this.cmbEntezar.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.cmbEntezar.DisplayMember = "Title";
            this.cmbEntezar.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbEntezar.Font = new System.Drawing.Font("Tahoma", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.cmbEntezar.FormattingEnabled = true;
            this.cmbEntezar.Items.AddRange(new object[] {
            "کد",
            "کد مشتری",
            "نام مشتری",
            "شرح"});
            this.cmbEntezar.Location = new System.Drawing.Point(193, 3);
            this.cmbEntezar.Name = "cmbEntezar";
            this.cmbEntezar.Size = new System.Drawing.Size(124, 26);
            this.cmbEntezar.TabIndex = 0;
            this.cmbEntezar.Tag = "Txt";
            // 
            // ucKarbaran
            // 
            this.ucKarbaran.AddBlankRow = true;
            this.ucKarbaran.Location = new System.Drawing.Point(79, 3);
            this.ucKarbaran.Name = "ucKarbaran";
            this.ucKarbaran.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.ucKarbaran.SelectedIndex = -1;
            this.ucKarbaran.SelectedItem = null;
            this.ucKarbaran.SelectedText = "";
            this.ucKarbaran.SelectedValue = 0;
            this.ucKarbaran.Size = new System.Drawing.Size(184, 26);
            this.ucKarbaran.TabIndex = 10;
            this.ucKarbaran.SelectedIndexChanged += new ALSARIA.UserControls.ucKarbaranProperty.delSelectedIndexChanged(this.ucKarbaran_SelectedIndexChanged);
            // 
            // cmbVaziat
            // 
            this.cmbVaziat.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.cmbVaziat.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbVaziat.Font = new System.Drawing.Font("Tahoma", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.cmbVaziat.FormattingEnabled = true;
            this.cmbVaziat.Items.AddRange(new object[] {
            "همه",
            "اجرا",
            "ابطال",
            "قطعی"});
            this.cmbVaziat.Location = new System.Drawing.Point(79, 35);
            this.cmbVaziat.Name = "cmbVaziat";
            this.cmbVaziat.Size = new System.Drawing.Size(184, 26);
            this.cmbVaziat.TabIndex = 9;
            this.cmbVaziat.Tag = "Txt";
            this.cmbVaziat.SelectedIndexChanged += new System.EventHandler(this.cmbVaziat_SelectedIndexChanged);
            // 
            // dgList
            // 
            this.tableLayoutPanel1.SetColumnSpan(this.dgList, 4);
            this.dgList.DataSource = null;
            this.dgList.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgList.Location = new System.Drawing.Point(3, 67);
            this.dgList.Name = "dgList";
            this.dgList.NextControlForSendingFocuse = null;
            this.dgList.PrintSettings = null;
            this.dgList.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.dgList.ShowColumnHeader = true;
            this.dgList.ShowFilterBar = true;
            this.dgList.ShowGroupBox = true;
            this.dgList.ShowGroupTotal = true;
            this.dgList.ShowLblSelectAll = false;
            this.dgList.ShowRowHeader = true;
            this.dgList.ShowToolBar = true;
            this.dgList.ShowTotalRow = true;
            this.dgList.Size = new System.Drawing.Size(910, 437);
            this.dgList.TabIndex = 21;
            // 
            // toolBar1
            // 
            this.toolBar1.Dock = System.Windows.Forms.DockStyle.Top;
            this.toolBar1.Location = new System.Drawing.Point(0, 0);
            this.toolBar1.Margin = new System.Windows.Forms.Padding(0);
            this.toolBar1.Name = "toolBar1";
            this.toolBar1.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.toolBar1.Size = new System.Drawing.Size(916, 34);
            this.toolBar1.TabIndex = 50;
            // 
            // frmTrustedGoodsPurchaseView
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.ClientSize = new System.Drawing.Size(916, 541);
            this.Controls.Add(this.tableLayoutPanel1);
            this.Controls.Add(this.toolBar1);
            this.Name = "frmTrustedGoodsPurchaseView";
            this.Text = "خرید کالای امانی";
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.frmTrustedGoodsPurchaseView_FormClosed);
            this.Load += new System.EventHandler(this.frmTrustedGoodsPurchaseView_Load);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.TrustedGoodsPurchaseView_KeyDown);
            this.tableLayoutPanel1.ResumeLayout(false);
            this.tableLayoutPanel2.ResumeLayout(false);
            this.tableLayoutPanel3.ResumeLayout(false);
            this.tableLayoutPanel3.PerformLayout();
            this.ResumeLayout(false);

        }

    }
}
