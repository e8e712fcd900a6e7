// The add/edit form of a call-center campaign that frmCampaignView opens (new(forEdit, id)), written from that caller
// and the Campaign entity: title, caller number, period, channels, retries, dial target; saves through CampaignBll.
using ALSARIA.CallCenter.Campaign_BLL;
using ALSARIA.Controls;
using ALSARIA.Controls.MessageForms;
using ALSARIA.Entity;
using ALSARIA.Enums;
using ALSARIA.UserControls;
using System;
using System.Collections.Generic;
using System.Windows.Forms;

namespace ALSARIA.CallCenter.Campaign
{
    /// <summary>
    /// Adds or edits one Campaign. The constructor builds the controls and a toolbar with Save (F2)
    /// and Exit (Esc). When editing, it loads the campaign through CampaignBll and hands it to
    /// MyObject, whose setter copies the campaign, or a set of defaults, into the controls.
    /// cmdSave_Click reads the controls back into an entity and saves it in a transaction. On
    /// success the form switches to edit mode and returns DialogResult.OK.
    /// </summary>
    public class frmCampaignAdd : frmBaseNew
    {
        private readonly TableLayoutPanel tblMain = new TableLayoutPanel();
        private readonly ucToolbarProperty ToolbarProperty = new ucToolbarProperty();
        private readonly sTextBox txtTitle = new sTextBox();
        private readonly sTextBox txtCallerIdNum = new sTextBox();
        private readonly DateTimePicker dtFromDate = new DateTimePicker();
        private readonly DateTimePicker dtToDate = new DateTimePicker();
        private readonly NumericUpDown numChannelCount = new NumericUpDown();
        private readonly NumericUpDown numCallInterval = new NumericUpDown();
        private readonly NumericUpDown numRetryCount = new NumericUpDown();
        private readonly NumericUpDown numRetryInterval = new NumericUpDown();
        private readonly sTextBox txtTrunk = new sTextBox();
        private readonly sTextBox txtContext = new sTextBox();
        private readonly sTextBox txtExten = new sTextBox();
        private readonly NumericUpDown numPriority = new NumericUpDown();
        private readonly sCheckBox chkContext = new sCheckBox();
        private readonly sCheckBox chkActive = new sCheckBox();
        private readonly sTextBox txtDescription = new sTextBox();
        /// <summary>
        /// Stays null for a new campaign until the first successful save.
        /// </summary>
        private Entity.Campaign myObject;

        public frmCampaignAdd(bool forEdit, int id)
        {
            // Must run before MyObject is set, because it raises each NumericUpDown's Maximum to
            // 100000; with the default maximum of 100, a larger stored value would make the setter
            // throw.
            InitializeComponent();
            List<ToolbarButton> buttons = new List<ToolbarButton>();
            buttons.Add(new ToolbarButton() { Type = ButtonType.Save, Shortcut = "F2", Click = cmdSave_Click });
            buttons.Add(new ToolbarButton() { Type = ButtonType.Exit, Shortcut = "Esc", Click = (s, e) => Close() });
            this.ToolbarProperty.Init(buttons, true, "");
            this.ForEdit = forEdit;
            this.Text = forEdit ? "ویرایش کمپین" : "افزودن کمپین";
            if (forEdit)
            {
                using (var db = GetDb())
                    MyObject = new CampaignBll(CurrentUser).GetByID(id, db);
            }
            else
                MyObject = null;
        }

        public Entity.Campaign MyObject
        {
            get { return myObject; }
            set
            {
                myObject = value;
                // Defaults used when value is null. FromDate is today at 00:00, and ToDate is
                // eight days later minus one minute, which is 23:59 seven days from today. Status
                // 100 ticks chkActive, and DynamicCall ticks chkContext.
                var c = value ?? new Entity.Campaign { FromDate = DateTime.Today, ToDate = DateTime.Today.AddDays(8).AddMinutes(-1), ChannelCount = 1, CallInterval = 10, RetryCount = 1, RetryInterval = 60, Context = "from-internal", Exten = "s", Priority = 1, Dom_ID_Status = 100, Dom_ID_IsContext = (int)CampaignRowType.DynamicCall };
                txtTitle.Text = c.Title;
                txtCallerIdNum.Text = c.CallerIdNum;
                dtFromDate.Value = c.FromDate;
                dtToDate.Value = c.ToDate;
                numChannelCount.Value = c.ChannelCount;
                numCallInterval.Value = c.CallInterval;
                numRetryCount.Value = c.RetryCount;
                numRetryInterval.Value = c.RetryInterval;
                txtTrunk.Text = c.Trunk;
                txtContext.Text = c.Context;
                txtExten.Text = c.Exten;
                numPriority.Value = c.Priority;
                chkContext.Checked = c.Dom_ID_IsContext == (int)CampaignRowType.DynamicCall;
                chkActive.Checked = c.Dom_ID_Status == 100;
                txtDescription.Text = c.Description;
            }
        }

        private void cmdSave_Click(object sender, EventArgs e)
        {
            // When editing, the loaded entity is reused, so fields with no control here, such as
            // Data, keep their values.
            var c = ForEdit && myObject != null ? myObject : new Entity.Campaign();
            c.Title = txtTitle.Text.Trim();
            c.CallerIdNum = txtCallerIdNum.Text.Trim();
            c.FromDate = dtFromDate.Value;
            c.ToDate = dtToDate.Value;
            c.ChannelCount = (int)numChannelCount.Value;
            c.CallInterval = (int)numCallInterval.Value;
            c.RetryCount = (int)numRetryCount.Value;
            c.RetryInterval = (int)numRetryInterval.Value;
            c.Trunk = txtTrunk.Text.Trim();
            c.Context = txtContext.Text.Trim();
            c.Exten = txtExten.Text.Trim();
            c.Priority = (int)numPriority.Value;
            // An unticked box stores AutoCaller; the setter treats anything other than DynamicCall
            // as unticked.
            c.Dom_ID_IsContext = chkContext.Checked ? (int)CampaignRowType.DynamicCall : (int)CampaignRowType.AutoCaller;
            // 100 is the value the setter reads as active; anything else leaves chkActive
            // unticked.
            c.Dom_ID_Status = chkActive.Checked ? 100 : 101;
            c.Description = txtDescription.Text.Trim();
            // A null Data becomes an empty string; existing Data is kept as it is.
            c.Data = c.Data ?? "";
            var bll = new CampaignBll(CurrentUser);
            using (var db = GetDb())
            {
                // On any exception the transaction is rolled back and the error is shown. The form
                // stays open with myObject and ForEdit unchanged, so saving again retries the same
                // add or update.
                var tran = db.Database.BeginTransaction();
                try
                {
                    if (ForEdit)
                        bll.Update(c, db);
                    else
                        bll.Add(c, db);
                    tran.Commit();
                }
                catch (Exception ex)
                {
                    tran.Rollback();
                    OkErrorMessage.ShowMessage(ex);
                    return;
                }
            }
            // Switching to edit mode after an add means a further save updates this campaign
            // instead of adding a second one.
            myObject = c;
            ForEdit = true;
            Changed = true;
            OkInfoMessage.ShowMessage();
            DialogResult = DialogResult.OK;
        }

        /// <summary>
        /// Places fields two per row: field i gets its label in column (i%2)*2 and sits in the next
        /// column, in row i/2. For example, i=5 (numCallInterval) goes to row 2 with its label in
        /// column 2 and the field in column 3. The 14 fields fill rows 0 to 6, the description
        /// takes row 7 across three columns, and RowCount is 14/2+2 = 9.
        /// </summary>
        private void InitializeComponent()
        {
            this.SuspendLayout();
            tblMain.Dock = DockStyle.Fill;
            tblMain.ColumnCount = 4;
            tblMain.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 120F));
            tblMain.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 50F));
            tblMain.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 120F));
            tblMain.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 50F));
            foreach (var n in new[] { numChannelCount, numCallInterval, numRetryCount, numRetryInterval, numPriority })
                n.Maximum = 100000;
            foreach (var d in new[] { dtFromDate, dtToDate })   // the call queue reads the times of day too (calls end at ToDate's hour and minute)
            {
                d.Format = DateTimePickerFormat.Custom;
                d.CustomFormat = "yyyy/MM/dd HH:mm";
            }
            txtTitle.Name = "txtTitle"; txtCallerIdNum.Name = "txtCallerIdNum"; dtFromDate.Name = "dtFromDate"; dtToDate.Name = "dtToDate";
            numChannelCount.Name = "numChannelCount"; numCallInterval.Name = "numCallInterval"; numRetryCount.Name = "numRetryCount";
            numRetryInterval.Name = "numRetryInterval"; txtTrunk.Name = "txtTrunk"; txtContext.Name = "txtContext"; txtExten.Name = "txtExten";
            numPriority.Name = "numPriority"; chkContext.Name = "chkContext"; chkActive.Name = "chkActive"; txtDescription.Name = "txtDescription";
            chkContext.Text = "تماس با داخلی هر شماره"; chkActive.Text = "فعال";
            Control[] fields = { txtTitle, txtCallerIdNum, dtFromDate, dtToDate, numChannelCount, numCallInterval, numRetryCount, numRetryInterval, txtTrunk, txtContext, txtExten, numPriority, chkContext, chkActive };
            string[] titles = { "عنوان", "شماره تماس گیرنده", "از تاریخ", "تا تاریخ", "تعداد کانال", "فاصله تماس", "تعداد تلاش", "فاصله تلاش", "ترانک", "کانتکست", "داخلی", "اولویت", "", "" };
            tblMain.RowCount = fields.Length / 2 + 2;
            for (int i = 0; i < fields.Length; i++)
            {
                fields[i].Dock = DockStyle.Fill;
                tblMain.Controls.Add(new Label { Text = titles[i], Dock = DockStyle.Fill, TextAlign = System.Drawing.ContentAlignment.MiddleLeft }, (i % 2) * 2, i / 2);
                tblMain.Controls.Add(fields[i], (i % 2) * 2 + 1, i / 2);
            }
            txtDescription.Multiline = true;
            txtDescription.Dock = DockStyle.Fill;
            tblMain.Controls.Add(new Label { Text = "توضیحات", Dock = DockStyle.Fill }, 0, fields.Length / 2);
            tblMain.Controls.Add(txtDescription, 1, fields.Length / 2);
            tblMain.SetColumnSpan(txtDescription, 3);
            ToolbarProperty.Name = "ToolbarProperty";
            ToolbarProperty.Dock = DockStyle.Bottom;
            this.ClientSize = new System.Drawing.Size(640, 330);
            this.Controls.Add(tblMain);
            this.Controls.Add(ToolbarProperty);
            this.Name = "frmCampaignAdd";
            this.RightToLeft = RightToLeft.Yes;
            this.StartPosition = FormStartPosition.CenterParent;
            this.ResumeLayout(false);
        }
    }
}
