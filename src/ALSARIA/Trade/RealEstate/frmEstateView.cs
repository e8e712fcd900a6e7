/*
 * Lists real-estate records in a Janus grid filled from EstateBll.GetListView. The list is
 * filtered by a property-type combo and an optional date range, and a toolbar offers add, edit,
 * delete, print and SMS actions. The constructor wires the toolbar and grid, but no query runs
 * until the Load handler sets InitLoad, so combo events raised during setup do nothing. Each
 * action that can change data reloads the whole list through RefreshGrid afterwards. Keyboard
 * shortcuts and row double-clicks go through the toolbar buttons' PerformClick, so they share the
 * click handlers' checks.
 */
using ALSARIA.Controls;
using ALSARIA.Entity;
using ALSARIA.EntityView;
using ALSARIA.Resource.ProjectResource;
using ALSARIA.ReportGenerator;
using ALSARIA.Sms;
using ALSARIA.Trade.RealEstate_BLL;
using ALSARIA.Trade.RealEstate_BLL.Models;
using ALSARIA.UserControls;
using ALSARIA.Utility;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using MessageForms = ALSARIA.Controls.MessageForms;


namespace ALSARIA.Trade.RealEstate
{
    public class frmEstateView : frmBaseView
    {
        /// <summary>
        /// Read by RefreshGrid. It stays false until the Load handler has set the default dates, so
        /// reloads asked for while the constructor binds cmbJensiatType are skipped.
        /// </summary>
        bool InitLoad;
        private System.ComponentModel.IContainer components = null;
        private ucToolbarProperty ucToolbarProperty;
        private TableLayoutPanel tableLayoutPanel1;
        private TableLayoutPanel tableLayoutPanel2;
        private Label lblToDate;
        private sCheckBox chkFilterDate;
        private ucDate ucFromDate;
        private ucDate ucToDate;
        private ucGridJanusProperty ucGridEstate;
        private sComboBox cmbJensiatType;
        private Label lblJensiatType;

        public frmEstateView()
        {
            InitializeComponent();
            InitLoad = false;

            // frmUserInfo_KeyDown also triggers these same buttons by calling PerformClick on
            // them.
            ucToolbarProperty.Init(new List<ToolbarButton>
            {
                new ToolbarButton{Type= ButtonType.Add ,Shortcut= Shortcuts.none, Click= ucToolbar_Add},
                new ToolbarButton{Type= ButtonType.Edit ,Shortcut= Shortcuts.F2, Click= ucToolbar_Edit},
                new ToolbarButton{Type= ButtonType.Delete ,Shortcut= Shortcuts.Delete, Click= ucToolbar_Delete},
                new ToolbarButton{Type= ButtonType.Refresh ,Shortcut= Shortcuts.F5, Click= ucToolbar_Refresh},
                new ToolbarButton{Type= ButtonType.Print ,Shortcut= Shortcuts.CtrlP, Click= ucToolbar_Print},
                new ToolbarButton{Type= ButtonType.Sms ,Click= ucToolbar_Sms},
                new ToolbarButton{Type= ButtonType.SmsGroup ,Click= ucToolbar_SmsGroup},

            }, true);
            // Binding the domain list and then setting SelectedValue both raise
            // SelectedValueChanged, which reaches RefreshGrid. It returns at once here because
            // InitLoad is still false.
            using (var db = GetDb())
                cmbJensiatType.DataSource = new ALSARIA.Common_BLL.DomainBll(CurrentUser).GetByDom_ID(1416, db);
            cmbJensiatType.SelectedValue = 1417;
            // The column layout comes from EstateBll.InitGrid before any data is bound.
            ucGridEstate.Initialize(new EstateBll(CurrentUser).InitGrid());
            ucGridEstate.DG.RowDoubleClick += DG_RowDoubleClick;
        }

        /// <summary>
        /// Goes through the Edit button, so a double-click gets the same empty-grid checks as the
        /// toolbar.
        /// </summary>
        private void DG_RowDoubleClick(object sender, Janus.Windows.GridEX.RowActionEventArgs e)
        {
            ucToolbarProperty.Button(ButtonType.Edit).PerformClick();
        }
        void ucToolbar_Sms(object sender, EventArgs e)
        {
            // Sends to the current row's Mobile and passes that row's Mat_ID as the MatID
            // parameter.
            if (ucGridEstate.CurrentRow() == null)
                return;
            var Mat_ID = Types.ToInt(ucGridEstate.GetCurrentCode("Mat_ID"));
            var cnvItem = (EstateView)ucGridEstate.CurrentRow();
            var prms = new List<KeyValue> {
                new KeyValue{Key="MatID",Value=Mat_ID}
            };
            var frm = new frmSendCustomSms(ALSARIA.Enums.SmsReferenceType.RealEstateView, cnvItem.Mobile, prms);
            frm.ShowDialog();
        }
        void ucToolbar_SmsGroup(object sender, EventArgs e)
        {

            // Uses the rows whose Selected flag is set, not the current row. Their ID values are
            // joined with commas, so IDs 4, 9 and 12 give "4,9,12".
            var selectedRows = ucGridEstate.GetDataRows<EstateView>().Where(x => x.Selected).ToList();
            if (!selectedRows.Any())
            {
                ALSARIA.Controls.MessageForms.OkErrorMessage.ShowMessage("حداقل یک ردیف را سطر را انتخاب کنید");
                return;
            }
            var prms = new List<KeyValue>
            {
                new KeyValue {Key="MatID",Value=string.Join(",",selectedRows.Select(x=>x.ID.ToString()).ToArray())}
            };
            var frm = new frmSendCustomGroupSms(ALSARIA.Enums.SmsReferenceType.RealEstatViewGroup, prms);
            frm.ShowDialog();
        }

        /// <summary>
        /// Left empty, though frmUserInfo_Load still calls it before the first load.
        /// </summary>
        public override void CheckMahdoodiat()
        {
        }
        void ucToolbar_Add(object sender, EventArgs e)
        {
            var frm = new frmEstateAdd(ALSARIA.Enums.FormActionType.New);
            // Reloads when the dialog returns OK or when the add form reports Changed, so a save
            // made before cancelling still shows up.
            if (frm.ShowDialog() == DialogResult.OK || frm.Changed)
            {
                RefreshGrid();
            }
            frm.Dispose();
        }
        void ucToolbar_Edit(object sender, EventArgs e)
        {
            if (ucGridEstate.DataSource == null || ucGridEstate.CurrentRow() == null)
                return;
            var Mat_ID = Types.ToInt(ucGridEstate.GetCurrentCode("Mat_ID"));
            // The row position is taken before the reload so the cursor can go back to it
            // afterwards. It is a position, not a record key, so a different record can land there
            // after the reload.
            int rowIndex = ucGridEstate.CurrentRowIndex();
            var frm = new frmEstateAdd(ALSARIA.Enums.FormActionType.Edit);
            // The record is read in a short-lived context that is disposed before the dialog
            // opens.
            using (var db = GetDb())
                frm.MyObject = new EstateBll(CurrentUser).GetByID(Mat_ID, db);

            if (frm.ShowDialog() == DialogResult.OK || frm.Changed)
            {
                RefreshGrid();
                ucGridEstate.MoveToRowIndex(rowIndex);
            }
            frm.Dispose();
        }
        void ucToolbar_Delete(object sender, EventArgs e)
        {
            if (ucGridEstate.DataSource == null || ucGridEstate.CurrentRow() == null)
                return;

            if (MessageForms.YesNoMessage.ShowMessage() != DialogResult.Yes)
                return;
            var Mat_ID = Types.ToInt(ucGridEstate.GetCurrentCode("Mat_ID"));
            var bll = new EstateBll(Static.UserStatic.CurrentUser);
            using (var db = GetDb())
            {
                // The transaction is committed only when bll.Delete returns true. A false result
                // rolls back and shows LastOperationResult, and an exception also rolls back and
                // shows the exception. The grid reloads only after a commit.
                var trans = db.Database.BeginTransaction();
                try
                {
                    if (bll.Delete(Mat_ID, db))
                    {
                        trans.Commit();
                        RefreshGrid();
                    }
                    else
                    {
                        trans.Rollback();
                        ALSARIA.Controls.MessageForms.OkErrorMessage.ShowMessage(bll.LastOperationResult);
                    }
                }
                catch (Exception exp)
                {
                    trans.Rollback();
                    ALSARIA.Controls.MessageForms.OkErrorMessage.ShowMessage(exp);
                }
            }
        }
        void ucToolbar_Refresh(object sender, EventArgs e)
        {
            RefreshGrid();
        }
        void RefreshGrid()
        {
            if (!InitLoad)
                return;
            // When the date filter is unchecked, GetListView receives zero for both dates.
            int fDate = 0, tDate = 0;
            if (chkFilterDate.Checked)
            {
                fDate = ucFromDate.GetIntegerDate();
                tDate = ucToDate.GetIntegerDate();
            }
            // The grid is cleared before the query, and the catch clears it again, so a failed
            // load leaves the grid empty rather than showing the old list.
            ucGridEstate.DataSource = null;
            try
            {
                using (var db = Global.GetDB(true))
                {
                    var lst = new EstateBll(CurrentUser).GetListView(Types.ToInt(cmbJensiatType.SelectedValue), fDate, tDate, db);
                    // IsNozooli comes from the base form; when true, rows with higher Mat_ID come
                    // first.
                    if (IsNozooli)
                        ucGridEstate.DataSource = lst.OrderByDescending(x => x.Mat_ID).ToList();
                    else
                        ucGridEstate.DataSource = lst.OrderBy(x => x.Mat_ID).ToList();
                }
            }
            catch (Exception exp)
            {
                ucGridEstate.DataSource = null;
                ALSARIA.Controls.MessageForms.OkErrorMessage.ShowMessage(exp);
            }
        }
        private void frmUserInfo_Load(object sender, EventArgs e)
        {
            CheckMahdoodiat();
            // Both pickers default to today's integer date. InitLoad is set only after that, so
            // the RefreshGrid call that follows runs the first real query with these dates.
            ucFromDate.SetIntegerDate(PersianNowDate.NowInt());
            ucToDate.SetIntegerDate(PersianNowDate.NowInt());
            InitLoad = true;
            RefreshGrid();
        }
        void ucToolbar_Print(object sender, EventArgs e)
        {
            if (ucGridEstate.CurrentRow() == null)
                return;

            // The user picks a report of this type first; cancelling that picker prints nothing.
            // The preview then gets the current row's Mat_ID as its only parameter.
            var frm = new FrmSelectReport(ALSARIA.Enums.ReportType.RealEstateNarm_Note);
            if (frm.ShowDialog() != DialogResult.OK)
                return;
            var RepId = frm.SelectedId;
            var Mat_ID = Types.ToInt(ucGridEstate.GetCurrentCode("Mat_ID"));

            var param = new System.Collections.Generic.Dictionary<string, object>();
            param.Add("Mat_ID", Mat_ID);
            var frmp = new FrmReportPreview(RepId, null, "RealEstateNarm_Note", param);
            frmp.ShowDialog();
        }
        private void frmUserInfo_KeyDown(object sender, KeyEventArgs e)
        {
            // Every key is routed to a toolbar button except Escape, which closes the form. P acts
            // only when Control is held, and a plain P is ignored.
            switch (e.KeyCode)
            {
                case Keys.F3:
                    ucToolbarProperty.Button(ButtonType.Edit).PerformClick();
                    break;
                case Keys.Delete:
                    ucToolbarProperty.Button(ButtonType.Delete).PerformClick();
                    break;
                case Keys.F5:
                    ucToolbarProperty.Button(ButtonType.Refresh).PerformClick();
                    break;
                case Keys.Escape:
                    Close();
                    break;
                case Keys.P:
                    if (e.Control)
                        ucToolbarProperty.Button(ButtonType.Print).PerformClick();
                    break;
            }
        }
        private void chkFilterDate_CheckedChanged(object sender, EventArgs e)
        {
            // The date pickers are enabled only while the filter is checked. Toggling the box does
            // not reload the grid; the new range applies at the next refresh.
            ucFromDate.Enabled = ucToDate.Enabled = chkFilterDate.Checked;
            if (chkFilterDate.Checked)
                ucFromDate.Focus();
        }
        /// <summary>
        /// Wired to SelectedValueChanged in InitializeComponent, so every change of property type
        /// reloads the grid once InitLoad is true.
        /// </summary>
        private void cmbType_SelectedIndexChanged(object sender, EventArgs e)
        {
            RefreshGrid();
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
        /// Places the toolbar on top and a two-row table below it. The first row holds the type
        /// combo and the date range, and the grid spans all four columns of the second row. The
        /// Load and KeyDown handlers the form depends on are attached here.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.ucToolbarProperty = new ALSARIA.UserControls.ucToolbarProperty();
            this.tableLayoutPanel1 = new System.Windows.Forms.TableLayoutPanel();
            this.lblJensiatType = new System.Windows.Forms.Label();
            this.cmbJensiatType = new ALSARIA.Controls.sComboBox();
            this.tableLayoutPanel2 = new System.Windows.Forms.TableLayoutPanel();
            this.lblToDate = new System.Windows.Forms.Label();
            this.chkFilterDate = new ALSARIA.Controls.sCheckBox();
            this.ucFromDate = new ALSARIA.UserControls.ucDate();
            this.ucToDate = new ALSARIA.UserControls.ucDate();
            this.ucGridEstate = new ALSARIA.UserControls.ucGridJanusProperty();
            this.tableLayoutPanel1.SuspendLayout();
            this.tableLayoutPanel2.SuspendLayout();
            this.SuspendLayout();
            // 
            // ucToolbarProperty
            // 
            this.ucToolbarProperty.Dock = System.Windows.Forms.DockStyle.Top;
            this.ucToolbarProperty.Location = new System.Drawing.Point(0, 0);
            this.ucToolbarProperty.Margin = new System.Windows.Forms.Padding(0);
            this.ucToolbarProperty.Name = "ucToolbarProperty";
            this.ucToolbarProperty.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.ucToolbarProperty.Size = new System.Drawing.Size(769, 36);
            this.ucToolbarProperty.TabIndex = 44;
            // 
            // tableLayoutPanel1
            // 
            this.tableLayoutPanel1.ColumnCount = 4;
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 100F));
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 200F));
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 450F));
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel1.Controls.Add(this.lblJensiatType, 0, 0);
            this.tableLayoutPanel1.Controls.Add(this.cmbJensiatType, 1, 0);
            this.tableLayoutPanel1.Controls.Add(this.tableLayoutPanel2, 2, 0);
            this.tableLayoutPanel1.Controls.Add(this.ucGridEstate, 0, 1);
            this.tableLayoutPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel1.Location = new System.Drawing.Point(0, 36);
            this.tableLayoutPanel1.Name = "tableLayoutPanel1";
            this.tableLayoutPanel1.RowCount = 2;
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 32F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel1.Size = new System.Drawing.Size(769, 414);
            this.tableLayoutPanel1.TabIndex = 45;
            // 
            // lblJensiatType
            // 
            this.lblJensiatType.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblJensiatType.Font = new System.Drawing.Font("Tahoma", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            this.lblJensiatType.Location = new System.Drawing.Point(672, 0);
            this.lblJensiatType.Name = "lblJensiatType";
            this.lblJensiatType.Size = new System.Drawing.Size(94, 32);
            this.lblJensiatType.TabIndex = 40;
            this.lblJensiatType.Tag = "Label";
            this.lblJensiatType.Text = "نوع ملک:";
            this.lblJensiatType.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // cmbJensiatType
            // 
            this.cmbJensiatType.DisplayMember = "Title";
            this.cmbJensiatType.Dock = System.Windows.Forms.DockStyle.Fill;
            this.cmbJensiatType.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbJensiatType.Font = new System.Drawing.Font("Tahoma", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            this.cmbJensiatType.FormattingEnabled = true;
            this.cmbJensiatType.Items.AddRange(new object[] {
            "Type 1",
            "Type 2",
            "Type 3",
            "Type 4",
            "Type 5",
            "Type 6"});
            this.cmbJensiatType.Location = new System.Drawing.Point(472, 3);
            this.cmbJensiatType.Name = "cmbJensiatType";
            this.cmbJensiatType.Size = new System.Drawing.Size(194, 26);
            this.cmbJensiatType.TabIndex = 39;
            this.cmbJensiatType.Tag = "ComboBox";
            this.cmbJensiatType.ValueMember = "ID";
            this.cmbJensiatType.SelectedValueChanged += new System.EventHandler(this.cmbType_SelectedIndexChanged);
            // 
            // tableLayoutPanel2
            // 
            this.tableLayoutPanel2.ColumnCount = 4;
            this.tableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 120F));
            this.tableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 130F));
            this.tableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 60F));
            this.tableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 130F));
            this.tableLayoutPanel2.Controls.Add(this.lblToDate, 2, 0);
            this.tableLayoutPanel2.Controls.Add(this.chkFilterDate, 0, 0);
            this.tableLayoutPanel2.Controls.Add(this.ucFromDate, 1, 0);
            this.tableLayoutPanel2.Controls.Add(this.ucToDate, 3, 0);
            this.tableLayoutPanel2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel2.Location = new System.Drawing.Point(19, 0);
            this.tableLayoutPanel2.Margin = new System.Windows.Forms.Padding(0);
            this.tableLayoutPanel2.Name = "tableLayoutPanel2";
            this.tableLayoutPanel2.RowCount = 1;
            this.tableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel2.Size = new System.Drawing.Size(450, 32);
            this.tableLayoutPanel2.TabIndex = 38;
            // 
            // lblToDate
            // 
            this.lblToDate.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblToDate.Font = new System.Drawing.Font("Tahoma", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            this.lblToDate.Location = new System.Drawing.Point(143, 0);
            this.lblToDate.Name = "lblToDate";
            this.lblToDate.Size = new System.Drawing.Size(54, 32);
            this.lblToDate.TabIndex = 2;
            this.lblToDate.Tag = "Label";
            this.lblToDate.Text = "تا تاریخ";
            this.lblToDate.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // chkFilterDate
            // 
            this.chkFilterDate.Dock = System.Windows.Forms.DockStyle.Fill;
            this.chkFilterDate.Font = new System.Drawing.Font("Tahoma", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            this.chkFilterDate.Location = new System.Drawing.Point(333, 3);
            this.chkFilterDate.Name = "chkFilterDate";
            this.chkFilterDate.Size = new System.Drawing.Size(114, 26);
            this.chkFilterDate.TabIndex = 0;
            this.chkFilterDate.Tag = "Label";
            this.chkFilterDate.Text = "از تاریخ";
            this.chkFilterDate.UseVisualStyleBackColor = true;
            this.chkFilterDate.CheckedChanged += new System.EventHandler(this.chkFilterDate_CheckedChanged);
            // 
            // ucFromDate
            // 
            this.ucFromDate.BackColor = System.Drawing.Color.LightSlateGray;
            this.ucFromDate.Cursor = System.Windows.Forms.Cursors.IBeam;
            this.ucFromDate.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ucFromDate.Enabled = false;
            this.ucFromDate.ErrorColor = System.Drawing.Color.FromArgb(255, 0, 0);
            this.ucFromDate.Font = new System.Drawing.Font("Tahoma", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            this.ucFromDate.Location = new System.Drawing.Point(203, 3);
            this.ucFromDate.Name = "ucFromDate";
            this.ucFromDate.Padding = new System.Windows.Forms.Padding(1);
            this.ucFromDate.Size = new System.Drawing.Size(124, 26);
            this.ucFromDate.TabIndex = 1;
            this.ucFromDate.Tag = "Date";
            // 
            // ucToDate
            // 
            this.ucToDate.BackColor = System.Drawing.Color.LightSlateGray;
            this.ucToDate.Cursor = System.Windows.Forms.Cursors.IBeam;
            this.ucToDate.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ucToDate.Enabled = false;
            this.ucToDate.ErrorColor = System.Drawing.Color.FromArgb(255, 0, 0);
            this.ucToDate.Font = new System.Drawing.Font("Tahoma", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            this.ucToDate.Location = new System.Drawing.Point(3, 3);
            this.ucToDate.Name = "ucToDate";
            this.ucToDate.Padding = new System.Windows.Forms.Padding(1);
            this.ucToDate.Size = new System.Drawing.Size(134, 26);
            this.ucToDate.TabIndex = 3;
            this.ucToDate.Tag = "Date";
            // 
            // ucGridEstate
            // 
            this.tableLayoutPanel1.SetColumnSpan(this.ucGridEstate, 4);
            this.ucGridEstate.DataSource = null;
            this.ucGridEstate.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ucGridEstate.Location = new System.Drawing.Point(4, 35);
            this.ucGridEstate.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.ucGridEstate.Name = "ucGridEstate";
            this.ucGridEstate.NextControlForSendingFocuse = null;
            this.ucGridEstate.PrintSettings = null;
            this.ucGridEstate.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.ucGridEstate.ShowColumnHeader = true;
            this.ucGridEstate.ShowFilterBar = true;
            this.ucGridEstate.ShowGroupBox = true;
            this.ucGridEstate.ShowGroupTotal = true;
            this.ucGridEstate.ShowLblSelectAll = false;
            this.ucGridEstate.ShowRowHeader = true;
            this.ucGridEstate.ShowToolBar = true;
            this.ucGridEstate.ShowTotalRow = true;
            this.ucGridEstate.Size = new System.Drawing.Size(761, 376);
            this.ucGridEstate.TabIndex = 35;
            // 
            // frmEstateView
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 16F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(769, 450);
            this.Controls.Add(this.tableLayoutPanel1);
            this.Controls.Add(this.ucToolbarProperty);
            this.Name = "frmEstateView";
            this.Text = "املاک";
            this.Load += new System.EventHandler(this.frmUserInfo_Load);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.frmUserInfo_KeyDown);
            this.tableLayoutPanel1.ResumeLayout(false);
            this.tableLayoutPanel2.ResumeLayout(false);
            this.ResumeLayout(false);
        }
    }
}
