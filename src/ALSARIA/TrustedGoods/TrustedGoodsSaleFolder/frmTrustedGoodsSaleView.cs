/*
 * Shows trusted-goods sale rows in a Janus grid, loading them on a background thread and filtering
 * them in memory. RefreshDG checks the year, organization and user selections, stores them with
 * the date bounds in fields, and starts a thread running GetDataAsync. GetDataAsync queries the
 * business layer and marshals fillData back to the UI thread. fillData and every filter control
 * route into ChangeStatus, which derives _data from the cached _srcRows and rebinds the grid
 * without a new query. Toolbar buttons and keys drive add, edit, delete and refresh, each ending
 * in RefreshDG when something changed, while CheckMahdoodiat hides the buttons the user may not
 * use.
 */
using System.Collections.Generic;
using System.Linq;
using System;
using System.Text;
using System.Windows.Forms;
using ALSARIA.Entity;
using ALSARIA.EntityView;
using ALSARIA.Static;
using ALSARIA.Controls;
using ALSARIA.ViewEntity;
using ALSARIA.Utility;
using ALSARIA.UserControls;
using ALSARIA.Controls.MessageForms;
using ALSARIA.TrustedGoods_BLL;
using System.Threading;
using ALSARIA.Sale_BLL.Models;
using ALSARIA.Base.Goods_BLL;
using ALSARIA.Authentication_BLL;
using ALSARIA.Enums;

namespace ALSARIA.TrustedGoods.TrustedGoodsSaleFolder
{
    public class frmTrustedGoodsSaleView : frmBaseView
    {


        /// <summary>
        /// Stays false while the constructor initializes the year and organization selectors, so
        /// selection-change events raised during setup do not start a refresh.
        /// </summary>
        bool __Constructed;
        /// <summary>
        /// The filtered, sorted list last built by ChangeStatus; null until rows exist.
        /// </summary>
        List<TrustedGoodsSaleView> _data;
        /// <summary>
        /// Unfiltered rows from the last query, written by the background thread and read by
        /// ChangeStatus on the UI thread; the client-side filters always start from this copy.
        /// </summary>
        List<TrustedGoodsSaleView> _srcRows;
        Thread _RefreshThread;

        /// <summary>
        /// The date bounds and the year, organization and user lists below are captured by
        /// RefreshDG on the UI thread before the thread starts, so GetDataAsync never reads the
        /// controls itself.
        /// </summary>
        int _Date_From = 0;
        int _Date_To = 0;


        List<int> _Year;

        List<int> _Organization;
        List<int> _Karbars;

        private System.ComponentModel.IContainer components = null;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel1;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel2;
        private System.Windows.Forms.Label label1;
        private ALSARIA.Controls.sCheckBox chDate;
        private ALSARIA.UserControls.ucDate ucDateFrom;
        private ALSARIA.UserControls.ucDate ucDateTo;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel3;
        private System.Windows.Forms.Label label2;
        private ALSARIA.Controls.sTextBox txtGoodsCode;
        private ALSARIA.Controls.sComboBox cmbSearchType;
        private ALSARIA.Controls.sComboBox cmbTrustedGoodsStatus;
        private ALSARIA.UserControls.ucKarbaranProperty UC_KarbaranProperty;
        private ALSARIA.UserControls.ucGridJanusProperty DG;
        private ALSARIA.UserControls.ucFinance_CycleProperty ucProperty_Year;
        private ALSARIA.UserControls.ucOrganizationProperty ucProperty_Organization;
        private ALSARIA.UserControls.ucToolbarProperty ToolStrip;

        public frmTrustedGoodsSaleView()
        {
            InitializeComponent();

            __Constructed = false;

            ToolStrip.Init(new List<ToolbarButton>{
                new ToolbarButton
                {
                Type    = ButtonType.New,
                 Shortcut = "F1",
                 Click   = btnNew_Click
                },
                 new ToolbarButton
                {
                Type    = ButtonType.Edit,
                 Shortcut = "F3",
                 Click   = btnEdit_Click
                },
                 new ToolbarButton
                {
                Type    = ButtonType.Delete,
                 Shortcut = "Delete",
                 Click   = btnDelete_Click
                },
                  new ToolbarButton
                {
                Type    = ButtonType.Refresh,
                 Shortcut = "F5",
                 Click   = btnRefresh_Click
                }
            },true, "");


            DG.DG.DoubleClick += new EventHandler(DG_DoubleClick);


            // The grid layout comes from the business layer and is set before the selectors are
            // initialized, so it already exists before any refresh can run.
            DG.Initialize(new TrustedGoodsSaleBll(CurrentUser).InitGrid());

            ucProperty_Year.Initialize();
            ucProperty_Organization.Initialize();

            __Constructed = true;
        }

        void fillData()
        {
            // ChangeStatus then rebinds with all current filters, so its result is what the grid
            // finally shows.
            DG.DataSource = _srcRows.Where(a => a.Dom_ID_Vaziat != 101).ToList();
            ChangeStatus();
            // Re-enables the Refresh button that RefreshDG disabled when the load began.
            ToolStrip.Button(ButtonType.Refresh).Enabled = true;

            DG.HideLoading();
        }

        /// <summary>
        /// Runs on the worker thread, so every UI call goes through Invoke. If the query throws,
        /// _srcRows keeps whatever it held before and only a null value becomes an empty list, so
        /// fillData always runs.
        /// </summary>
        void GetDataAsync()
        {
            TrustedGoodsSaleBll s = new TrustedGoodsSaleBll(UserStatic.CurrentUser);
            Thread current = Thread.CurrentThread;
            List<TrustedGoodsSaleView> rows = null;

            try
            {
                // A short-lived context is used only for this query and disposed before the UI is
                // touched.
                using (var db = GetDb())
                {
                    rows = s.GetAllView(_Year, _Organization, _Karbars, _Date_From, _Date_To,db);
                }
            }
            catch (Exception ex)
            {
                // Invoke can throw once the form's handle is gone, so the failure to show the
                // message is swallowed.
                try
                {
                    this.Invoke(new delVoid(delegate
                    {
                        OkErrorMessage.ShowMessage(ex);
                    }));
                }
                catch { }
            }

            // The rows are published on the UI thread, and only while this load is still the
            // latest one started by RefreshDG.
       
            try
            {
                DG.Invoke(new delVoid(delegate
                {
                    if (_RefreshThread != current)
                    {
                        return;
                    }
                    if (rows != null)
                    {
                        _srcRows = rows;
                    }
                    if (_srcRows == null)
                    {
                        _srcRows = new List<TrustedGoodsSaleView>();
                    }
                    fillData();
                }));
            }
            catch { }
        }
        /// <summary>
        /// Clears the grid first, so any failed check below leaves it empty. Only after every
        /// selection is valid does it disable Refresh, show the loading overlay and start a
        /// background thread, whose result comes back later through fillData.
        /// </summary>
        public override void RefreshDG()
        {
            DG.DataSource = null;

            if (ucProperty_Year.SelectedYear == null)
            {
                OkErrorMessage.ShowMessage("سال مالی انتخاب نشده است");
                return;
            }

            if (ucProperty_Organization.SelectedOrganization == null)
            {
                OkErrorMessage.ShowMessage("سازمان انتخاب نشده است");
                return;

            }

            if (UC_KarbaranProperty.DataSource == null)
            {
                OkErrorMessage.ShowMessage("کاربر فعال تعیین نشده است");
                return;
            }

            _Year = new List<int>
            {
               ucProperty_Year.SelectedYear.ID
            };
            _Organization = new List<int> 
            {
               ucProperty_Organization.SelectedOrganization.ID
            };


            // A positive selection filters the query to that one user. With no selection only an
            // admin may continue, and an empty user list is passed; anyone else is stopped with a
            // message.
            if (Types.ToInt(UC_KarbaranProperty.SelectedValue) > 0)
            {
                _Karbars = new List<int> 
            {
             Types.ToInt(UC_KarbaranProperty.SelectedValue)
            };
            }
            else
            {
                if (CurrentUser.IsAdmin)
                {
                    _Karbars = new List<int>();
                }
                else
                {
                    OkErrorMessage.ShowMessage("کاربر فعال تعیین نشده است");
                    return;
                }
            }

            // When the date box is unchecked, fixed bounds are passed instead of the pickers'
            // values.
            _Date_From     = chDate.Checked ? ucDateFrom.GetIntegerDate() : 0;
            _Date_To       = chDate.Checked ? ucDateTo.GetIntegerDate() : 200000000;

            ToolStrip.Button(ButtonType.Refresh).Enabled = false;

            DG.ShowLoading();

          
            _RefreshThread = new Thread(GetDataAsync);
            // A background thread does not keep the process alive if the form is closed while
            // loading.
            _RefreshThread.IsBackground = true;
            _RefreshThread.Start();

        }

        /// <summary>
        /// Each toolbar button's Enabled and Visible follow one entry of the permission list looked
        /// up by ID; a missing entry or one with IsAllowed false hides and disables the button.
        /// </summary>
        public override void CheckMahdoodiat()
        {
            List<MahdoodiatNameIsAllowedView> LMahdoodyat;

            MahdoodiatBll mbll = new MahdoodiatBll(UserStatic.CurrentUser);

            using (var db = GetDb())
            {
                LMahdoodyat = mbll.GetMahdoodiatView((OperationSystem)1650, db);
            }

            var Mahdodiat = LMahdoodyat.FirstOrDefault(a => a.ID == 1651);
            ToolStrip.Button(ButtonType.New).Enabled = ToolStrip.Button(ButtonType.New).Visible = Mahdodiat != null && Mahdodiat.IsAllowed;

            Mahdodiat = LMahdoodyat.FirstOrDefault(a => a.ID == 1652);
            ToolStrip.Button(ButtonType.Edit).Enabled = ToolStrip.Button(ButtonType.Edit).Visible = Mahdodiat != null && Mahdodiat.IsAllowed;

            Mahdodiat = LMahdoodyat.FirstOrDefault(a => a.ID == 1653);
            ToolStrip.Button(ButtonType.Delete).Enabled = ToolStrip.Button(ButtonType.Delete).Visible = Mahdodiat != null && Mahdodiat.IsAllowed;


            Mahdodiat = LMahdoodyat.FirstOrDefault(a => a.ID == 1655);
            Mahdodiat = LMahdoodyat.FirstOrDefault(a => a.ID == 1654);

            ToolStrip.Button(ButtonType.Refresh).Enabled = ToolStrip.Button(ButtonType.Refresh).Visible = Mahdodiat != null && Mahdodiat.IsAllowed;
        
        }


        /// <summary>
        /// Rebuilds _data from _srcRows by applying, in order, the search text, the user, the
        /// status, the date range and the sort. It is called on every filter change, so it reads
        /// the controls directly and never queries the database.
        /// </summary>
        void ChangeStatus()
        {
            _data = null;

            if(_srcRows == null)
            {
                return;
            }

            _data = _srcRows.ToList();

            if (txtGoodsCode.TextLength > 0)
            {
                switch (cmbSearchType.SelectedIndex)
                {
                    // Index 0 matches Code exactly against the box's integer value; the other
                    // cases are substring matches on text.
                    case 0:
                        _data = _data.Where(a => a.Code == txtGoodsCode.IntegerValue).ToList();
                        break;
                    case 1:
                        // For example, typing "12" keeps a row whose Taf_Code_Moshtari is 3125,
                        // since "3125" contains "12".
                        _data = _data.Where(a => a.Taf_Code_Moshtari.ToString().Contains(txtGoodsCode.Text)).ToList();
                        break;
                    case 2:
                        _data = _data.Where(a => a.Taf_Title_Moshtari.Contains(txtGoodsCode.Text)).ToList();
                        break;
                    case 3:
                        _data = _data.Where(a => a.Sharh.Contains(txtGoodsCode.Text)).ToList();
                        break;
                }
            }


            // Index 0 and the unselected index -1 apply no user filter.
            if (UC_KarbaranProperty.SelectedIndex > 0)
            {
                int Kar_ID = Types.ToInt(UC_KarbaranProperty.SelectedValue.ToString());

                if (Kar_ID > 0)
                {
                    _data = _data.Where(a => a.Kar_ID == Kar_ID).ToList();
                }
            }


            // Index 0 drops status 101, 1 keeps only 100 and 2 only 103; any other index,
            // including -1 when nothing is selected, keeps only 102.
            if (cmbTrustedGoodsStatus.SelectedIndex == 0)
            {
                _data = _data.Where(a => a.Dom_ID_Vaziat != 101).ToList();
            }
            else if (cmbTrustedGoodsStatus.SelectedIndex == 1)
            {
                _data = _data.Where(a => a.Dom_ID_Vaziat == 100).ToList();
            }
            else if (cmbTrustedGoodsStatus.SelectedIndex == 2)
            {
                _data = _data.Where(a => a.Dom_ID_Vaziat == 103).ToList();
            }
            else
            {
                _data = _data.Where(a => a.Dom_ID_Vaziat == 102).ToList();
            }

            // Uses the pickers' current values, so changing the dates without refreshing narrows
            // only within the rows already loaded.
            if (chDate.Checked)
            {
                _data = _data.Where(a => a.Tarikh >= ucDateFrom.GetIntegerDate() && a.Tarikh <= ucDateTo.GetIntegerDate()).ToList();
            }
            
            // The base-class flag IsNozooli selects descending order by Code; otherwise rows are
            // ascending.
            if (IsNozooli)
            {
                _data = _data.OrderByDescending(a => a.Code).ToList();
            }
            else
            {
                _data = _data.OrderBy(a => a.Code).ToList();                
            }

            DG.DataSource = _data.ToList();

           
        }

     
        void btnNew_Click(object sender, EventArgs e)
        {
            frmTrustedGoodsSaleAdd frm = new frmTrustedGoodsSaleAdd(false);
            // Refreshes when the dialog returns OK or reports Changed, so rows saved before the
            // dialog was cancelled still appear.
            if (frm.ShowDialog() == System.Windows.Forms.DialogResult.OK
                || frm.Changed)
            {
                RefreshDG();
            }
        }

        void frmTrustedGoodsSaleView_Load(object sender, EventArgs e)
        {
            // Permissions are applied before the first refresh. Because loading is asynchronous,
            // the combo defaults set afterwards run ChangeStatus on whatever data is cached, and
            // fillData applies them again once rows arrive.
            CheckMahdoodiat();
            RefreshDG();
            cmbTrustedGoodsStatus.SelectedIndex = 0;
            cmbSearchType.SelectedIndex = 0;

        }

        void chDate_CheckedChanged(object sender, EventArgs e)
        {

            // The pickers are usable only while the date filter is checked.
            ucDateFrom.Enabled = ucDateTo.Enabled = chDate.Checked;
            if (chDate.Checked)
            {
                ucDateFrom.Focus();
            }
        }

        void txtGoodsCode_TextChanged(object sender, EventArgs e)
        {
            ChangeStatus();
        }

        void cmbKala_SelectedIndexChanged(object sender, EventArgs e)
        {
            ChangeStatus();
        }

        void ucTafsiliJPAnbar_SelectedIndexChanged(object sender, EventArgs e)
        {
            ChangeStatus();
        }

        void ucTafsiliGoodsGroup_SelectedIndexChanged(object sender, EventArgs e)
        {
            ChangeStatus();
        }

        void btnEdit_Click(object sender, EventArgs e)
        {
            if (DG.CurrentRow() == null)
            {
                return;
            }

            // The record is reloaded by the ID of the current row rather than taken from
            // the grid, so the dialog edits fresh data from the database.
            frmTrustedGoodsSaleAdd frm = new frmTrustedGoodsSaleAdd(true);

            TrustedGoodsSaleBll b = new TrustedGoodsSaleBll(UserStatic.CurrentUser);

            using (var db = GetDb())
            {
                frm.MyObject = b.GetByID(Types.ToInt(DG.GetCurrentCode("ID")), db);
            }
            
            frm.ForEdit = true;
            if (frm.ShowDialog() == System.Windows.Forms.DialogResult.OK
                || frm.Changed)
            {
                RefreshDG();
            }
        }

        void btnRefresh_Click(object sender, EventArgs e)
        {
            RefreshDG();
        }

        /// <summary>
        /// Keyboard shortcuts act by clicking the toolbar buttons, so a button hidden by
        /// CheckMahdoodiat decides whether its shortcut has any effect.
        /// </summary>
        void frmTrustedGoodsSaleView_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
        {
            switch (e.KeyCode)
            {
                case Keys.F2:
                    ToolStrip.Button(ButtonType.New).PerformClick();
                    break;
                case Keys.F3:
                    ToolStrip.Button(ButtonType.Edit).PerformClick();
                    break;
                case Keys.F5:
                    ToolStrip.Button(ButtonType.Refresh).PerformClick();
                    break;
                case Keys.F8:
                    break;
                case Keys.Delete:
                    ToolStrip.Button(ButtonType.Delete).PerformClick();
                    break;
                case Keys.Escape:
                    this.Close();
                    break;
                case Keys.Enter:
                    // Enter opens the editor only while the grid has focus and the form is not in
                    // ForSearch mode.
                    if (DG.Focused)
                    {
                        if (ForSearch)
                        {
                            return;
                         
                        }
                        else
                        {
                            ToolStrip.Button(ButtonType.Edit).PerformClick();                            
                        }
                    }                
                    break;
            }
        }

        /// <summary>
        /// Rows whose status is 102 are refused with a message and never reach the delete call.
        /// Otherwise, after confirmation, the delete runs inside a transaction that is committed
        /// only when the business layer returns true.
        /// </summary>
        void btnDelete_Click(object sender, EventArgs e)
        {

            if (DG.CurrentRow() == null)
            {
                return;
            }

            if (Types.ToShort(DG.GetCurrentCode("Dom_ID_Vaziat")) == 102)
            {
                OkErrorMessage.ShowMessage(FarsiMessages.SanadGhateeShodeh);
                return;
            }

            StringBuilder sb = new StringBuilder();
            if (YesNoMessage.ShowMessage("حذف مبالغ تضمین شده", sb.ToString(), "حذف") != System.Windows.Forms.DialogResult.Yes)
            {
                return;
            }
           
            using (var db = GetDb())
            {
                var _trans = db.Database.BeginTransaction();

                try
                {
                    TrustedGoodsSaleBll b = new TrustedGoodsSaleBll(UserStatic.CurrentUser);
                    if (b.Delete(Types.ToInt(DG.GetCurrentCode("ID")),db))
                    {
                        _trans.Commit();

                        RefreshDG();
                    }
                    else
                    {
                        // A false result rolls back and shows the business layer's
                        // LastOperationResult text.
                        _trans.Rollback();
                        OkErrorMessage.ShowMessage(b.LastOperationResult);
                    }
                }
                catch (Exception ex)
                {
                    // Any exception also rolls back, so a failed delete leaves no partial change
                    // and the grid is not refreshed.
                    _trans.Rollback();
                    OkErrorMessage.ShowMessage(ex);
                    return;
                }
            }



        }

        /// <summary>
        /// Double-clicking a row goes through the Edit button, so it follows the same permission as
        /// Edit.
        /// </summary>
        void DG_DoubleClick(object sender, EventArgs e)
        {
            ToolStrip.Button(ButtonType.Edit).PerformClick();
        }

        void txtCode_TextChanged(object sender, EventArgs e)
        {
            ChangeStatus();
        }

        void cmbSearchType_SelectedIndexChanged(object sender, EventArgs e)
        {
            ChangeStatus();
        }

        void DG_RowCheckStateChanged(object sender, Janus.Windows.GridEX.RowCheckStateChangeEventArgs e)
        {
            if (_data == null)
            {
                return;
            }

            FillSelectedRows(true);
        }

        /// <summary>
        /// Replaces _data with the grid's bound list. The cast relies on this class only ever
        /// binding a List&lt;TrustedGoodsSaleView&gt; or null.
        /// </summary>
        void FillSelectedRows(bool frombutton)
        {
          
            _data = (List<TrustedGoodsSaleView>)DG.DataSource;
        }

        /// <summary>
        /// The year, organization and user selectors all refresh through the Refresh button once
        /// construction is done.
        /// </summary>
        void ucProperty_Year_SelectedIndexChanged()
        {
            if (__Constructed)
            {
                ToolStrip.Button(ButtonType.Refresh).PerformClick();
            }
        }

        void ucProperty_Organization_SelectedIndexChanged()
        {
            if (__Constructed)
            {
                ToolStrip.Button(ButtonType.Refresh).PerformClick();
            }
        }

        void UC_KarbaranProperty_SelectedIndexChanged()
        {
            if (__Constructed)
            {
                ToolStrip.Button(ButtonType.Refresh).PerformClick();
            }
        }

        /// <summary>
        /// Tries to stop a load still running when the form closes; any exception from the attempt
        /// is swallowed so closing always completes.
        /// </summary>
        void frmTrustedGoodsSaleView_FormClosed(object sender, FormClosedEventArgs e)
        {
            if (_RefreshThread != null && _RefreshThread.IsAlive)
            {
                try
                {
                    _RefreshThread.Abort();
                }
                catch { }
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
        /// Builds a three-row layout: year and organization selectors, date range, search box, user
        /// selector and status combo in the top two rows, with the grid spanning all four columns
        /// below and the toolbar docked above.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.tableLayoutPanel1 = new System.Windows.Forms.TableLayoutPanel();
            this.ucProperty_Organization = new ALSARIA.UserControls.ucOrganizationProperty();
            this.ucProperty_Year = new ALSARIA.UserControls.ucFinance_CycleProperty();
            this.tableLayoutPanel2 = new System.Windows.Forms.TableLayoutPanel();
            this.label1 = new System.Windows.Forms.Label();
            this.chDate = new ALSARIA.Controls.sCheckBox();
            this.ucDateFrom = new ALSARIA.UserControls.ucDate();
            this.ucDateTo = new ALSARIA.UserControls.ucDate();
            this.tableLayoutPanel3 = new System.Windows.Forms.TableLayoutPanel();
            this.label2 = new System.Windows.Forms.Label();
            this.txtGoodsCode = new ALSARIA.Controls.sTextBox();
            this.cmbSearchType = new ALSARIA.Controls.sComboBox();
            this.UC_KarbaranProperty = new ALSARIA.UserControls.ucKarbaranProperty();
            this.cmbTrustedGoodsStatus = new ALSARIA.Controls.sComboBox();
            this.DG = new ALSARIA.UserControls.ucGridJanusProperty();
            this.ToolStrip = new ALSARIA.UserControls.ucToolbarProperty();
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
            this.tableLayoutPanel1.Controls.Add(this.ucProperty_Organization, 0, 1);
            this.tableLayoutPanel1.Controls.Add(this.ucProperty_Year, 0, 0);
            this.tableLayoutPanel1.Controls.Add(this.tableLayoutPanel2, 1, 0);
            this.tableLayoutPanel1.Controls.Add(this.tableLayoutPanel3, 1, 1);
            this.tableLayoutPanel1.Controls.Add(this.UC_KarbaranProperty, 2, 0);
            this.tableLayoutPanel1.Controls.Add(this.cmbTrustedGoodsStatus, 2, 1);
            this.tableLayoutPanel1.Controls.Add(this.DG, 0, 2);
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
            // ucProperty_Organization
            // 
            this.ucProperty_Organization.AddBlankRow = false;
            this.ucProperty_Organization.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ucProperty_Organization.LableText = "";
            this.ucProperty_Organization.Location = new System.Drawing.Point(669, 35);
            this.ucProperty_Organization.lstColumnsSize = new int[] { 0 };
            this.ucProperty_Organization.Name = "ucProperty_Organization";
            this.ucProperty_Organization.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.ucProperty_Organization.SelectedOrganization = null;
            this.ucProperty_Organization.SelectedValue = null;
            this.ucProperty_Organization.Size = new System.Drawing.Size(244, 26);
            this.ucProperty_Organization.TabIndex = 33;
            this.ucProperty_Organization.SelectedIndexChanged += new ALSARIA.UserControls.ucOrganizationProperty.delSelectedIndexChanged(this.ucProperty_Organization_SelectedIndexChanged);
            // 
            // ucProperty_Year
            // 
            this.ucProperty_Year.AddBlankRow = false;
            this.ucProperty_Year.DisplayMember = "";
            this.ucProperty_Year.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ucProperty_Year.LableText = "";
            this.ucProperty_Year.Location = new System.Drawing.Point(669, 3);
            this.ucProperty_Year.lstColumnsSize = new int[] { 0 };
            this.ucProperty_Year.Name = "ucProperty_Year";
            this.ucProperty_Year.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.ucProperty_Year.SelectedValue = null;
            this.ucProperty_Year.SelectedYear = null;
            this.ucProperty_Year.Size = new System.Drawing.Size(244, 26);
            this.ucProperty_Year.TabIndex = 32;
            this.ucProperty_Year.SelectedIndexChanged += new ALSARIA.UserControls.ucFinance_CycleProperty.delSelectedIndexChanged(this.ucProperty_Year_SelectedIndexChanged);
            // 
            // tableLayoutPanel2
            // 
            this.tableLayoutPanel2.ColumnCount = 5;
            this.tableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 80F));
            this.tableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 130F));
            this.tableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 60F));
            this.tableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 130F));
            this.tableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel2.Controls.Add(this.label1, 2, 0);
            this.tableLayoutPanel2.Controls.Add(this.chDate, 0, 0);
            this.tableLayoutPanel2.Controls.Add(this.ucDateFrom, 1, 0);
            this.tableLayoutPanel2.Controls.Add(this.ucDateTo, 3, 0);
            this.tableLayoutPanel2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel2.Location = new System.Drawing.Point(266, 0);
            this.tableLayoutPanel2.Margin = new System.Windows.Forms.Padding(0);
            this.tableLayoutPanel2.Name = "tableLayoutPanel2";
            this.tableLayoutPanel2.RowCount = 1;
            this.tableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel2.Size = new System.Drawing.Size(400, 32);
            this.tableLayoutPanel2.TabIndex = 3;
            // 
            // label1
            // 
            this.label1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.label1.Font = new System.Drawing.Font(System.Windows.Forms.Control.DefaultFont.FontFamily, 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.label1.Location = new System.Drawing.Point(133, 0);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(54, 32);
            this.label1.TabIndex = 2;
            this.label1.Tag = "";
            this.label1.Text = "";
            this.label1.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // chDate
            // 
            this.chDate.Dock = System.Windows.Forms.DockStyle.Fill;
            this.chDate.Font = new System.Drawing.Font(System.Windows.Forms.Control.DefaultFont.FontFamily, 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.chDate.Location = new System.Drawing.Point(323, 3);
            this.chDate.Name = "chDate";
            this.chDate.Size = new System.Drawing.Size(74, 26);
            this.chDate.TabIndex = 0;
            this.chDate.Tag = "";
            this.chDate.Text = "";
            this.chDate.UseVisualStyleBackColor = true;
            this.chDate.CheckedChanged += new System.EventHandler(this.chDate_CheckedChanged);
            // 
            // ucDateFrom
            // 
            this.ucDateFrom.BackColor = System.Drawing.Color.LightSlateGray;
            this.ucDateFrom.Cursor = System.Windows.Forms.Cursors.IBeam;
            this.ucDateFrom.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ucDateFrom.Enabled = false;
            this.ucDateFrom.ErrorColor = System.Drawing.Color.FromArgb(255, 0, 0);
            this.ucDateFrom.Font = new System.Drawing.Font(System.Windows.Forms.Control.DefaultFont.FontFamily, 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.ucDateFrom.Location = new System.Drawing.Point(193, 3);
            this.ucDateFrom.Name = "ucDateFrom";
            this.ucDateFrom.Padding = new System.Windows.Forms.Padding(1);
            this.ucDateFrom.Size = new System.Drawing.Size(124, 26);
            this.ucDateFrom.TabIndex = 1;
            this.ucDateFrom.Tag = "";
            // 
            // ucDateTo
            // 
            this.ucDateTo.BackColor = System.Drawing.Color.LightSlateGray;
            this.ucDateTo.Cursor = System.Windows.Forms.Cursors.IBeam;
            this.ucDateTo.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ucDateTo.Enabled = false;
            this.ucDateTo.ErrorColor = System.Drawing.Color.FromArgb(255, 0, 0);
            this.ucDateTo.Font = new System.Drawing.Font(System.Windows.Forms.Control.DefaultFont.FontFamily, 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.ucDateTo.Location = new System.Drawing.Point(3, 3);
            this.ucDateTo.Name = "ucDateTo";
            this.ucDateTo.Padding = new System.Windows.Forms.Padding(1);
            this.ucDateTo.Size = new System.Drawing.Size(124, 26);
            this.ucDateTo.TabIndex = 3;
            this.ucDateTo.Tag = "";
            // 
            // tableLayoutPanel3
            // 
            this.tableLayoutPanel3.ColumnCount = 3;
            this.tableLayoutPanel3.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 80F));
            this.tableLayoutPanel3.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 130F));
            this.tableLayoutPanel3.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel3.Controls.Add(this.label2, 0, 0);
            this.tableLayoutPanel3.Controls.Add(this.txtGoodsCode, 2, 0);
            this.tableLayoutPanel3.Controls.Add(this.cmbSearchType, 1, 0);
            this.tableLayoutPanel3.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel3.Location = new System.Drawing.Point(266, 32);
            this.tableLayoutPanel3.Margin = new System.Windows.Forms.Padding(0);
            this.tableLayoutPanel3.Name = "tableLayoutPanel3";
            this.tableLayoutPanel3.RowCount = 1;
            this.tableLayoutPanel3.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel3.Size = new System.Drawing.Size(400, 32);
            this.tableLayoutPanel3.TabIndex = 4;
            // 
            // label2
            // 
            this.label2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.label2.Font = new System.Drawing.Font(System.Windows.Forms.Control.DefaultFont.FontFamily, 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.label2.Location = new System.Drawing.Point(323, 0);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(74, 32);
            this.label2.TabIndex = 5;
            this.label2.Tag = "";
            this.label2.Text = "";
            this.label2.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // txtGoodsCode
            // 
            this.txtGoodsCode.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.txtGoodsCode.Font = new System.Drawing.Font(System.Windows.Forms.Control.DefaultFont.FontFamily, 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.txtGoodsCode.HelpIndex = null;
            this.txtGoodsCode.Location = new System.Drawing.Point(3, 3);
            this.txtGoodsCode.Multiline = true;
            this.txtGoodsCode.Name = "txtGoodsCode";
            this.txtGoodsCode.Size = new System.Drawing.Size(184, 26);
            this.txtGoodsCode.TabIndex = 4;
            this.txtGoodsCode.Tag = "";
            this.txtGoodsCode.WaterMark = "";
            this.txtGoodsCode.TextChanged += new System.EventHandler(this.txtGoodsCode_TextChanged);
            // 
            // cmbSearchType
            // 
            this.cmbSearchType.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.cmbSearchType.DisplayMember = "";
            this.cmbSearchType.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbSearchType.Font = new System.Drawing.Font(System.Windows.Forms.Control.DefaultFont.FontFamily, 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.cmbSearchType.FormattingEnabled = true;
            this.cmbSearchType.Items.AddRange(new object[] {
            "",
            "",
            "",
            ""});
            this.cmbSearchType.Location = new System.Drawing.Point(193, 3);
            this.cmbSearchType.Name = "cmbSearchType";
            this.cmbSearchType.Size = new System.Drawing.Size(124, 26);
            this.cmbSearchType.TabIndex = 0;
            this.cmbSearchType.Tag = "";
            this.cmbSearchType.SelectedIndexChanged += new System.EventHandler(this.cmbSearchType_SelectedIndexChanged);
            // 
            // UC_KarbaranProperty
            // 
            this.UC_KarbaranProperty.AddBlankRow = true;
            this.UC_KarbaranProperty.Location = new System.Drawing.Point(79, 3);
            this.UC_KarbaranProperty.Name = "UC_KarbaranProperty";
            this.UC_KarbaranProperty.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.UC_KarbaranProperty.SelectedIndex = -1;
            this.UC_KarbaranProperty.SelectedItem = null;
            this.UC_KarbaranProperty.SelectedText = "";
            this.UC_KarbaranProperty.SelectedValue = 0;
            this.UC_KarbaranProperty.Size = new System.Drawing.Size(184, 26);
            this.UC_KarbaranProperty.TabIndex = 10;
            this.UC_KarbaranProperty.SelectedIndexChanged += new ALSARIA.UserControls.ucKarbaranProperty.delSelectedIndexChanged(this.UC_KarbaranProperty_SelectedIndexChanged);
            // 
            // cmbTrustedGoodsStatus
            // 
            this.cmbTrustedGoodsStatus.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.cmbTrustedGoodsStatus.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbTrustedGoodsStatus.Font = new System.Drawing.Font(System.Windows.Forms.Control.DefaultFont.FontFamily, 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.cmbTrustedGoodsStatus.FormattingEnabled = true;
            this.cmbTrustedGoodsStatus.Items.AddRange(new object[] {
            "",
            "",
            "",
            ""});
            this.cmbTrustedGoodsStatus.Location = new System.Drawing.Point(79, 35);
            this.cmbTrustedGoodsStatus.Name = "cmbTrustedGoodsStatus";
            this.cmbTrustedGoodsStatus.Size = new System.Drawing.Size(184, 26);
            this.cmbTrustedGoodsStatus.TabIndex = 9;
            this.cmbTrustedGoodsStatus.Tag = "";
            this.cmbTrustedGoodsStatus.SelectedIndexChanged += new System.EventHandler(this.txtCode_TextChanged);
            // 
            // DG
            // 
            this.tableLayoutPanel1.SetColumnSpan(this.DG, 4);
            this.DG.DataSource = null;
            this.DG.Dock = System.Windows.Forms.DockStyle.Fill;
            this.DG.Location = new System.Drawing.Point(3, 67);
            this.DG.Name = "DG";
            this.DG.NextControlForSendingFocuse = null;
            this.DG.PrintSettings = null;
            this.DG.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.DG.ShowColumnHeader = true;
            this.DG.ShowFilterBar = true;
            this.DG.ShowGroupBox = true;
            this.DG.ShowGroupTotal = true;
            this.DG.ShowLblSelectAll = false;
            this.DG.ShowRowHeader = true;
            this.DG.ShowToolBar = true;
            this.DG.ShowTotalRow = true;
            this.DG.Size = new System.Drawing.Size(910, 437);
            this.DG.TabIndex = 21;
            // 
            // ToolStrip
            // 
            this.ToolStrip.Dock = System.Windows.Forms.DockStyle.Top;
            this.ToolStrip.Location = new System.Drawing.Point(0, 0);
            this.ToolStrip.Margin = new System.Windows.Forms.Padding(0);
            this.ToolStrip.Name = "ToolStrip";
            this.ToolStrip.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.ToolStrip.Size = new System.Drawing.Size(916, 34);
            this.ToolStrip.TabIndex = 50;
            // 
            // frmTrustedGoodsSaleView
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.ClientSize = new System.Drawing.Size(916, 541);
            this.Controls.Add(this.tableLayoutPanel1);
            this.Controls.Add(this.ToolStrip);
            this.Name = "frmTrustedGoodsSaleView";
            this.Text = "";
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.frmTrustedGoodsSaleView_FormClosed);
            this.Load += new System.EventHandler(this.frmTrustedGoodsSaleView_Load);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.frmTrustedGoodsSaleView_KeyDown);
            this.tableLayoutPanel1.ResumeLayout(false);
            this.tableLayoutPanel2.ResumeLayout(false);
            this.tableLayoutPanel3.ResumeLayout(false);
            this.tableLayoutPanel3.PerformLayout();
            this.ResumeLayout(false);

        }
    }
}
