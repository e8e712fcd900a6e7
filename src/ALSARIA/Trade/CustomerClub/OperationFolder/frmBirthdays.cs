/*
 * Shows a grid of birthday records for a chosen date and lets the user send SMS to them. On load,
 * the date box is set to the current integer date and the Display button is clicked. That handler
 * validates the date, queries BirthdayBll inside a database context and binds the result to the
 * grid. Toolbar buttons and the F2 and Escape keys all route to the same handlers. A single SMS
 * uses the current row's CustomerId, while a group SMS collects the IDs of rows whose Selected
 * flag is set, which the select-all checkbox toggles.
 */
using System.Windows.Forms;  
using System;
using System.Linq;
using System.Collections.Generic;
using ALSARIA.Controls;
using ALSARIA.Controls.MessageForms;
using ALSARIA.Entity;
using ALSARIA.EntityView;
using ALSARIA.Enums;
using ALSARIA.Properties;
using ALSARIA.Sms;
using ALSARIA.Resource;
using ALSARIA.Trade.CustomerClub_BLL;
using ALSARIA.UserControls;
using ALSARIA.Utility;
using ALSARIA.Common_BLL;
using ALSARIA.Trade.CustomerClub_BLL.Models;
using ALSARIA.Trade.Base_BLL;


namespace ALSARIA.Trade.CustomerClub.OperationFolder
{
    public class frmBirthdays : frmBaseView
    {
        #region Designer
        private System.ComponentModel.IContainer components = null;
        public ucToolbarProperty tlb;
        private ucGridJanusProperty grdData;
        private TableLayoutPanel tableLayoutPanel1;
        private ucDate txtBirthDayOfToday;
        private Label lblDate;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.tlb = new ucToolbarProperty();
            this.grdData = new ucGridJanusProperty();
            this.txtBirthDayOfToday = new ucDate();
            this.tableLayoutPanel1 = new TableLayoutPanel();
            this.lblDate = new Label();
            this.tableLayoutPanel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // tlb
            // 
            this.tlb.Changed = false;
            this.tlb.Dock = DockStyle.Bottom;
            this.tlb.Font = new System.Drawing.Font(this.Font.FontFamily, 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            this.tlb.Location = new System.Drawing.Point(0, 539);
            this.tlb.Margin = new Padding(0);
            this.tlb.Name = "tlb";
            this.tlb.RightToLeft = RightToLeft.Yes;
            this.tlb.Size = new System.Drawing.Size(723, 32);
            this.tlb.TabIndex = 43;
            // 
            // grdData
            // 
            this.grdData.Changed = false;
            this.tableLayoutPanel1.SetColumnSpan(this.grdData, 2);
            this.grdData.DataSource = null;
            this.grdData.Dock = DockStyle.Fill;
            this.grdData.Font = new System.Drawing.Font(this.Font.FontFamily, 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            this.grdData.Location = new System.Drawing.Point(4, 35);
            this.grdData.Margin = new Padding(4, 3, 4, 3);
            this.grdData.Name = "grdData";
            this.grdData.NextControlForSendingFocuse = null;
            this.grdData.PrintSettings = null;
            this.grdData.RightToLeft = RightToLeft.Yes;
            this.grdData.ShowColumnHeader = true;
            this.grdData.ShowFilterBar = true;
            this.grdData.ShowGroupBox = false;
            this.grdData.ShowGroupTotal = true;
            this.grdData.ShowLblSelectAll = false;
            this.grdData.ShowRowHeader = true;
            this.grdData.ShowToolBar = true;
            this.grdData.ShowTotalRow = true;
            this.grdData.Size = new System.Drawing.Size(715, 501);
            this.grdData.TabIndex = 44;
            // 
            // txtBirthDayOfToday
            // 
            this.txtBirthDayOfToday.BackColor = System.Drawing.Color.LightSlateGray;
            this.txtBirthDayOfToday.Changed = false;
            this.txtBirthDayOfToday.Cursor = Cursors.IBeam;
            this.txtBirthDayOfToday.Dock = DockStyle.Left;
            this.txtBirthDayOfToday.ErrorColor = System.Drawing.Color.FromArgb(255, 0, 0);
            this.txtBirthDayOfToday.Font = new System.Drawing.Font(this.Font.FontFamily, 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            this.txtBirthDayOfToday.Location = new System.Drawing.Point(447, 3);
            this.txtBirthDayOfToday.Name = "txtBirthDayOfToday";
            this.txtBirthDayOfToday.Padding = new Padding(1);
            this.txtBirthDayOfToday.RightToLeft = RightToLeft.Yes;
            this.txtBirthDayOfToday.Size = new System.Drawing.Size(153, 26);
            this.txtBirthDayOfToday.TabIndex = 45;
            // 
            // tableLayoutPanel1
            // 
            this.tableLayoutPanel1.ColumnCount = 2;
            this.tableLayoutPanel1.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 120F));
            this.tableLayoutPanel1.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 100F));
            this.tableLayoutPanel1.Controls.Add(this.lblDate, 0, 0);
            this.tableLayoutPanel1.Controls.Add(this.txtBirthDayOfToday, 1, 0);
            this.tableLayoutPanel1.Controls.Add(this.grdData, 0, 1);
            this.tableLayoutPanel1.Dock = DockStyle.Fill;
            this.tableLayoutPanel1.Location = new System.Drawing.Point(0, 0);
            this.tableLayoutPanel1.Name = "tableLayoutPanel1";
            this.tableLayoutPanel1.RowCount = 2;
            this.tableLayoutPanel1.RowStyles.Add(new RowStyle(SizeType.Absolute, 32F));
            this.tableLayoutPanel1.RowStyles.Add(new RowStyle(SizeType.Percent, 100F));
            this.tableLayoutPanel1.Size = new System.Drawing.Size(723, 539);
            this.tableLayoutPanel1.TabIndex = 46;
            // 
            // lblDate
            // 
            this.lblDate.Dock = DockStyle.Fill;
            this.lblDate.Font = new System.Drawing.Font(this.Font.FontFamily, 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            this.lblDate.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblDate.Location = new System.Drawing.Point(606, 0);
            this.lblDate.Name = "lblDate";
            this.lblDate.Size = new System.Drawing.Size(114, 32);
            this.lblDate.TabIndex = 47;
            this.lblDate.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // frmBirthdays
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 16F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(723, 571);
            this.Controls.Add(this.tableLayoutPanel1);
            this.Controls.Add(this.tlb);
            this.Name = "frmBirthdays";
            this.Load += new EventHandler(this.onLoad);
            this.KeyDown += new KeyEventHandler(this.frmBirthdays_KeyDown);
            this.tableLayoutPanel1.ResumeLayout(false);
            this.ResumeLayout(false);
        }
        #endregion

        #region Constructor
        public frmBirthdays()
        {
            InitializeComponent();

            // The PrintList-type button is wired to the single-SMS handler and the Email-type
            // button to the group-SMS handler, so the button types here do not match the actions
            // they trigger.
            var _listButton = new List<ToolbarButton>
            {
                new ToolbarButton{ Type = ButtonType.Display , Click = BirthdatListOfTheDay},
                
                new ToolbarButton{ Type = ButtonType.PrintList , Click = SendSingleSms},
                new ToolbarButton{ Type = ButtonType.Email , Click = SendGroupSms},
                new ToolbarButton{ Type = ButtonType.Exit , Click = Exit},
            };

            tlb.Init(listButton: _listButton, hasLeft: true);

            var _birth = new BirthdayBll(currentUser: CurrentUser);
            // The grid's layout comes from the model that BirthdayBll.InitGrid builds, so the
            // columns are fixed before any data is bound.
            grdData.Initialize(model: _birth.InitGrid());
            grdData.ShowLblSelectAll = true;
            grdData.CheckAllChanged += SelectAllCheckChange;
        }
        #endregion

        #region Methods

        #region Events

        #region ToobarButtons
        #region Exit
        private void Exit(object sender, EventArgs e)
        {
            base.DialogResult = DialogResult.Cancel;
            this.Close();
        }
        #endregion

        #region Display
        private void BirthdatListOfTheDay(object sender, EventArgs e)
        {
            // The grid is cleared first, so an invalid date or a failed query never leaves the
            // previous day's rows on screen.
            grdData.DataSource = null;

            #region Check Validity

            if (!txtBirthDayOfToday.IsValidDate())
            {
                OkErrorMessage.ShowMessage("InvalidDate");
                return;
            }

            #endregion

            List<BirthdayView> list;

            BirthdayBll _birth = new BirthdayBll(currentUser: CurrentUser);
            try
            {
                using (var _db = GetDb())
                    list = _birth.GetAllView(tarikh: txtBirthDayOfToday.GetIntegerDate(), db: _db);
            }
            catch (Exception ex)
            {
                OkErrorMessage.ShowMessage(ex);
                // After a failed query an empty list is bound, so the grid shows no rows instead
                // of stale data.
                list = new List<BirthdayView>();
            }



            grdData.DataSource = list.ToList();
        }
        #endregion

        #region Send SMS
        private void SendSingleSms(object sender, EventArgs e)
        {

            if (grdData.CurrentRow() == null)
                return;

            // CustomerId is read from the current row and converted to int, then used both as the
            // SMS parameter and to look up the mobile number.
            var _customerId = Types.ToInt(grdData.GetCurrentCode("CustomerId"));

            PeopleBll _people = new PeopleBll(currentUser: CurrentUser);

            List<KeyValue> _listKeyValue = new List<KeyValue>();

            _listKeyValue.Add(new KeyValue { Key = "BirthdayPersonName", Value = _customerId });

            // The database context stays open until the dialog closes, because ShowDialog blocks
            // inside the using block.
            using (var _db = GetDb())
            {
                var _sendSms = new frmSendCustomSms(refrenceType: SmsReferenceType.Birthday, mobileNumber: _people.GetByID(id: _customerId, db: _db).Mobile, lstParam: _listKeyValue);
                _sendSms.SetDialogStatteForm(state: FormDialogState.Dialog);
                _sendSms.ShowDialog();
            }
        }
        #endregion

        #region GroupSms
        private void SendGroupSms(object sender, EventArgs e)
        {
            // Only rows whose Selected flag is true are sent; these flags are set by row
            // checkboxes or by SelectAllCheckChange.
            List<BirthdayView> _existSelected = grdData.GetDataRows<BirthdayView>().Where(_sel => _sel.Selected).ToList();

            if (_existSelected.Any() == false)
            {
                OkErrorMessage.ShowMessage(message: ALSARIA.Resource.Resources.ModlessMessage_PleaseselectAtLeastOneRecord);
                return;
            }

            var _list = new List<KeyValue>();
            // The selected IDs are joined with commas into one parameter value, so rows with IDs 4
            // and 9 give "4,9".
            _list.Add(new KeyValue { Key = "BirthdayPersonName", Value = string.Join(",", _existSelected.Select(i => i.ID.ToString()).ToArray()) });


            var _moarefi = new frmSendCustomGroupSms(refrenceType: SmsReferenceType.Birthday, lstParam: _list);
            _moarefi.SetDialogStatteForm(state: FormDialogState.Dialog);

            _moarefi.ShowDialog();
        }
        #endregion
        #endregion

        #region CheckedChange
        private void SelectAllCheckChange()
        {
            // With nothing bound there are no rows to mark, so the handler returns early.
            if (grdData.DataSource == null)
                return;

            var _accGrid = grdData.GetDataRows<BirthdayView>();

            foreach (var _acc in _accGrid)
            {
                _acc.Selected = grdData.btnSelectAll.Checked;
            }
            // UpdateData and Refresh make the grid show the flags that were just changed on the
            // bound objects.
            grdData.DG.UpdateData();
            grdData.DG.Refresh();

        }
        #endregion

        #region Load
        private void onLoad(object sender, EventArgs e)
        {
            txtBirthDayOfToday.SetIntegerDate(Utility.PersianNowDate.NowInt());
            // Clicking Display here fills the grid with today's birthdays as soon as the form
            // opens.
            tlb.Button(ButtonType.Display).PerformClick();
        }
        #endregion

        #region KeyDown
        private void frmBirthdays_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.F2)
            {
                tlb.Button(ButtonType.Display).PerformClick();
            }
            else if (e.KeyCode == Keys.Escape)
            {
                tlb.Button(ButtonType.Exit).PerformClick();
            }
        }
        #endregion

        #endregion

        #endregion
    }
}
