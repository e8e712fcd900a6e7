/*
 * Provides a modal dialog that adds or edits one calendar-detail record: a chosen calendar, a
 * date, weekly and official holiday flags and a note. The caller sets ForEdit through the
 * constructor and, when editing, assigns MyObject to fill the controls. On Load the form checks
 * the user's permission for the current mode and shows or hides the Confirm button. Confirm
 * validates the fields, rebuilds the record from the controls and saves it inside one database
 * transaction. It closes with DialogResult.OK only after a successful commit.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using ALSARIA.Authentication_BLL;
using ALSARIA.Common_BLL;
using ALSARIA.Static;
using ALSARIA.UserControls;
using ALSARIA.Utility;
using ALSARIA.TimeCard_BLL;
using ALSARIA.Controls;
using ALSARIA.Controls.MessageForms;
using ALSARIA.Entity;
using ALSARIA.EntityView;
using ALSARIA.Enums;
using ToolbarButton = ALSARIA.UserControls.ToolbarButton;

namespace ALSARIA.TimeCard.Taghvims
{
    public class FrmTaghvimDetailAdd : frmBaseNew
    {
        private IContainer components = null;
        private GroupBox groupBox1;
        private TableLayoutPanel tableLayoutPanel1;
        private Label lblDate;
        private ucDate ucDate1;
        private sCheckBox chckIsWeekly;
        private ucTaghvimProperty taghvimSearchUserControl1;
        private sCheckBox chckIsFormal;
        private Label lblDescription;
        private sTextBox txtDescription;
        private ucToolbarProperty _btnReport;

        /// <summary>
        /// The setter also retitles the window, so a later change of mode updates the caption
        /// straight away.
        /// </summary>
        public override bool ForEdit
        {
            get { return base.ForEdit; }
            set { base.ForEdit = value; this.Text = value ? "ویرایش " : "افزودن "; }
        }
        private CalendarDetail _myObject;
        public CalendarDetail MyObject
        {
            get { return _myObject; }
            // Copies the record into the controls. Null clears the form and sets the date to
            // today. The calendar is located by its Cal_ID rather than copied as an object.
            set
            {
                _myObject = value;
                if (value != null)
                {
                    var courseCategoryBll = new HesabhayeTafsiliBll(UserStatic.CurrentUser);


                    taghvimSearchUserControl1.SetTaghvim(value.Cal_ID);
                    ucDate1.SetIntegerDate(value.Tarikh);
                    chckIsWeekly.Checked = value.IsWeeklyHoliday;
                    chckIsFormal.Checked = value.IsFormalHoliday;
                    txtDescription.Text = value.Description;
                }
                else
                {
                    taghvimSearchUserControl1.MyTaghvim = null;
                    ucDate1.SetIntegerDate(PersianNowDate.NowInt());
                    chckIsWeekly.Checked = false;
                    chckIsFormal.Checked = false;
                    txtDescription.Text = string.Empty;
                }
            }
        }

        /// <summary>
        /// Builds a toolbar with Confirm on F2 and Back on Escape. ForEdit is set after the toolbar
        /// exists, because its setter changes the title that the dialog shows.
        /// </summary>
        public FrmTaghvimDetailAdd(bool forEdit)
        {
            InitializeComponent();

            var toolbarButtons = new List<ToolbarButton>
            {
                new ToolbarButton()
                {
                    Type = ButtonType.Confirm,
                    Click = btnOk_Click,
                    Shortcut = Keys.F2.ToString()
                },
                new ToolbarButton()
                {
                    Type = ButtonType.BackToPrevious,
                    Click = btnExit_Click,
                    Shortcut = Keys.Escape.ToString()
                }
            };

            _btnReport.Init(toolbarButtons, true, "");
            ForEdit = forEdit;
        }

        /// <summary>
        /// Loads the TimeCard permission list and picks the entry for the current mode,
        /// "ChangeTaghvimDetail" or "AddTaghvimDetail". Confirm is visible and enabled only when
        /// that entry exists and IsAllowed is true, so a missing entry hides the button. It reads
        /// ForEdit, so the mode must be set before Load runs.
        /// </summary>
        public override void CheckMahdoodiat()
        {
            var mBll = new MahdoodiatBll(UserStatic.CurrentUser);

            List<MahdoodiatNameIsAllowedView> mahdoodiyatLst;
            using (var db = GetDb())
            {
                mahdoodiyatLst = mBll.GetMahdoodiatView(OperationSystem.TimeCard, db);
            }

            var mahdoodiatNameIsAllowed = ForEdit
                ? mahdoodiyatLst.FirstOrDefault(uuu => uuu.Name.Equals("ChangeTaghvimDetail"))
                : mahdoodiyatLst.FirstOrDefault(uuu => uuu.Name.Equals("AddTaghvimDetail"));

            // تغییر
            _btnReport.Button(ButtonType.Confirm).Enabled =
                _btnReport.Button(ButtonType.Confirm).Visible =
                    (mahdoodiatNameIsAllowed != null && mahdoodiatNameIsAllowed.IsAllowed);
        }

        /// <summary>
        /// Checks the calendar first and then the date. The first failure focuses the offending
        /// control, shows its message and returns false, so later checks are skipped.
        /// </summary>
        public override bool CheckFormFields()
        {
            if (taghvimSearchUserControl1.MyTaghvim == null)
            {
                taghvimSearchUserControl1.Focus();
                OkErrorMessage.ShowMessage("تقویمی انتخاب نشده است.");
                return false;
            }
            if (ucDate1.IsValidDate(false) == false)
            {
                ucDate1.Focus();
                OkErrorMessage.ShowMessage("تاریخ انتخاب نشده است.");
                return false;
            }
            return true;
        }

        private bool SaveChanged(HesabdariDBDataContext db)
        {
            // Always builds a new entity instead of changing the loaded one. Only the ID is kept
            // in edit mode, which means edit mode needs MyObject to be set beforehand. In add mode
            // the ID is 0.
            _myObject = new CalendarDetail
            {
                ID = ForEdit ? _myObject.ID : 0
            };

            _myObject.Cal_ID = taghvimSearchUserControl1.MyTaghvim.ID;
            _myObject.Tarikh = ucDate1.GetIntegerDate(false);
            _myObject.IsWeeklyHoliday = chckIsWeekly.Checked;
            _myObject.IsFormalHoliday = chckIsFormal.Checked;
            _myObject.Description = txtDescription.Text.Trim();

            // Stores a fixed Dom_ID_Day for the weekday of the entered date. For example, a date
            // that falls on a Saturday gets 673. If no case matches, the property keeps its
            // default value.
            switch (ucDate1.GetIntegerDate(false).CastToGregorianDate().DayOfWeek)
            {
                case DayOfWeek.Friday:
                    _myObject.Dom_ID_Day = 679;
                    break;
                case DayOfWeek.Monday:
                    _myObject.Dom_ID_Day = 675;
                    break;
                case DayOfWeek.Saturday:
                    _myObject.Dom_ID_Day = 673;
                    break;
                case DayOfWeek.Sunday:
                    _myObject.Dom_ID_Day = 674;
                    break;
                case DayOfWeek.Thursday:
                    _myObject.Dom_ID_Day = 678;
                    break;
                case DayOfWeek.Tuesday:
                    _myObject.Dom_ID_Day = 676;
                    break;
                case DayOfWeek.Wednesday:
                    _myObject.Dom_ID_Day = 677;
                    break;
            }

            var tdbo = new TaghvimDetailBll(UserStatic.CurrentUser);

            // The boolean returned by Update or Add decides whether the caller commits or rolls
            // back.
            return ForEdit ? tdbo.Update(_myObject, db) : tdbo.Add(_myObject, db);
        }
        private void btnOk_Click(object sender, EventArgs e)
        {
            if (CheckFormFields() == false)
                return;
            using (var db = GetDb())
            {
                // Every write made by SaveChanged goes through this one transaction, so a save
                // either succeeds completely or is undone.
                var transaction = db.Database.BeginTransaction();
                try
                {
                    if (this.SaveChanged(db))
                    {
                        transaction.Commit();
                        OkInfoMessage.ShowMessage();
                        DialogResult = DialogResult.OK;
                        Close();
                    }
                    else
                    {
                        // A false result rolls back without any message and leaves the dialog
                        // open.
                        transaction.Rollback();
                    }
                }
                catch (Exception ex)
                {
                    // An exception is rolled back and its message is shown. The form stays open so
                    // the user can correct the input and try again.
                    transaction.Rollback();
                    OkErrorMessage.ShowMessage(ex.Message);
                }
            }
        }

        private void btnExit_Click(object sender, EventArgs e)
        {
            DialogResult = DialogResult.Cancel;
            Close();
        }

        /// <summary>
        /// Sends keyboard shortcuts to the matching buttons. F2 and Escape go through the toolbar
        /// buttons, so a hidden or disabled Confirm also blocks F2. F5 opens the calendar search.
        /// </summary>
        private void FrmTaghvimDetailAdd_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.F2)
                _btnReport.Button(ButtonType.Confirm).PerformClick();
            else if (e.KeyCode == Keys.F5)
                taghvimSearchUserControl1.btnSearch.PerformClick();
            else if (e.KeyCode == Keys.Escape)
                _btnReport.Button(ButtonType.BackToPrevious).PerformClick();
        }

        /// <summary>
        /// In add mode this sets the date to today, which overrides any date MyObject may have set.
        /// The permission check runs last, after the mode is known.
        /// </summary>
        private void FrmTaghvimDetailAdd_Load(object sender, EventArgs e)
        {
            if (ForEdit == false)
                ucDate1.SetIntegerDate(PersianNowDate.NowInt());
            else
            {

            }

            SearchUserControls();
            CheckMahdoodiat();
        }

        private void SearchUserControls()
        {
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Lays out the controls in a five-column table: calendar search on the top row, then the
        /// date, the two holiday checkboxes and the note area. The toolbar is docked at the bottom.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new Container();
            this.groupBox1 = new GroupBox();
            this.tableLayoutPanel1 = new TableLayoutPanel();
            this.txtDescription = new sTextBox();
            this.lblDate = new Label();
            this.ucDate1 = new ucDate();
            this.taghvimSearchUserControl1 = new ucTaghvimProperty();
            this.chckIsWeekly = new sCheckBox();
            this.chckIsFormal = new sCheckBox();
            this.lblDescription = new Label();
            this._btnReport = new ucToolbarProperty();
            this.groupBox1.SuspendLayout();
            this.tableLayoutPanel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.tableLayoutPanel1);
            this.groupBox1.Dock = DockStyle.Fill;
            this.groupBox1.Location = new Point(0, 0);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new Size(479, 217);
            this.groupBox1.TabIndex = 0;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "";
            // 
            // tableLayoutPanel1
            // 
            this.tableLayoutPanel1.ColumnCount = 5;
            this.tableLayoutPanel1.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 120F));
            this.tableLayoutPanel1.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 150F));
            this.tableLayoutPanel1.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 50F));
            this.tableLayoutPanel1.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 150F));
            this.tableLayoutPanel1.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 100F));
            this.tableLayoutPanel1.Controls.Add(this.txtDescription, 1, 4);
            this.tableLayoutPanel1.Controls.Add(this.lblDate, 0, 1);
            this.tableLayoutPanel1.Controls.Add(this.ucDate1, 1, 1);
            this.tableLayoutPanel1.Controls.Add(this.taghvimSearchUserControl1, 0, 0);
            this.tableLayoutPanel1.Controls.Add(this.chckIsWeekly, 1, 3);
            this.tableLayoutPanel1.Controls.Add(this.chckIsFormal, 1, 2);
            this.tableLayoutPanel1.Controls.Add(this.lblDescription, 0, 4);
            this.tableLayoutPanel1.Dock = DockStyle.Fill;
            this.tableLayoutPanel1.Location = new Point(3, 19);
            this.tableLayoutPanel1.Name = "tableLayoutPanel1";
            this.tableLayoutPanel1.RowCount = 5;
            this.tableLayoutPanel1.RowStyles.Add(new RowStyle(SizeType.Absolute, 32F));
            this.tableLayoutPanel1.RowStyles.Add(new RowStyle(SizeType.Absolute, 32F));
            this.tableLayoutPanel1.RowStyles.Add(new RowStyle(SizeType.Absolute, 32F));
            this.tableLayoutPanel1.RowStyles.Add(new RowStyle(SizeType.Absolute, 32F));
            this.tableLayoutPanel1.RowStyles.Add(new RowStyle(SizeType.Percent, 100F));
            this.tableLayoutPanel1.RowStyles.Add(new RowStyle(SizeType.Absolute, 20F));
            this.tableLayoutPanel1.Size = new Size(473, 195);
            this.tableLayoutPanel1.TabIndex = 0;
            // 
            // txtDescription
            // 
            this.tableLayoutPanel1.SetColumnSpan(this.txtDescription, 3);
            this.txtDescription.Dock = DockStyle.Fill;
            this.txtDescription.Font = new Font("", 11.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(178)));
            this.txtDescription.HelpIndex = null;
            this.txtDescription.Location = new Point(6, 131);
            this.txtDescription.Multiline = true;
            this.txtDescription.Name = "txtDescription";
            this.txtDescription.RightToLeft = RightToLeft.Yes;
            this.txtDescription.Size = new Size(344, 61);
            this.txtDescription.TabIndex = 15;
            this.txtDescription.Tag = "";
            this.txtDescription.WaterMark = "";
            // 
            // lblDate
            // 
            this.lblDate.Dock = DockStyle.Fill;
            this.lblDate.Font = new Font("", 11.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(178)));
            this.lblDate.Location = new Point(356, 32);
            this.lblDate.Name = "lblDate";
            this.lblDate.Size = new Size(114, 32);
            this.lblDate.TabIndex = 14;
            this.lblDate.Tag = "";
            this.lblDate.Text = "";
            this.lblDate.TextAlign = ContentAlignment.MiddleRight;
            // 
            // ucDate1
            // 
            this.ucDate1.BackColor = Color.LightSlateGray;
            this.ucDate1.Cursor = Cursors.IBeam;
            this.ucDate1.Dock = DockStyle.Fill;
            this.ucDate1.ErrorColor = Color.FromArgb(255, 0, 0);
            this.ucDate1.Font = new Font("", 11.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(178)));
            this.ucDate1.Location = new Point(206, 35);
            this.ucDate1.Name = "ucDate1";
            this.ucDate1.Padding = new Padding(1);
            this.ucDate1.Size = new Size(144, 26);
            this.ucDate1.TabIndex = 1;
            this.ucDate1.Tag = "";
            // 
            // taghvimSearchUserControl1
            // 
            this.taghvimSearchUserControl1.btnText = "";
            this.taghvimSearchUserControl1.ChangedTaghvim = false;
            this.tableLayoutPanel1.SetColumnSpan(this.taghvimSearchUserControl1, 4);
            this.taghvimSearchUserControl1.Dock = DockStyle.Fill;
            this.taghvimSearchUserControl1.LabelText = "";
            this.taghvimSearchUserControl1.lblText = "";
            this.taghvimSearchUserControl1.Location = new Point(6, 3);
            this.taghvimSearchUserControl1.lstColumnsSize = new int[] { 120, 100, 50 };
            this.taghvimSearchUserControl1.MyTaghvim = null;
            this.taghvimSearchUserControl1.Name = "taghvimSearchUserControl1";
            this.taghvimSearchUserControl1.RightToLeft = RightToLeft.Yes;
            this.taghvimSearchUserControl1.Size = new Size(464, 26);
            this.taghvimSearchUserControl1.TabIndex = 0;
            this.taghvimSearchUserControl1.txtText = "";
            this.taghvimSearchUserControl1.txtWaterMarkText = "";
            // 
            // chckIsWeekly
            // 
            this.tableLayoutPanel1.SetColumnSpan(this.chckIsWeekly, 2);
            this.chckIsWeekly.Dock = DockStyle.Fill;
            this.chckIsWeekly.Font = new Font("", 11.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(178)));
            this.chckIsWeekly.Location = new Point(156, 99);
            this.chckIsWeekly.Name = "chckIsWeekly";
            this.chckIsWeekly.Size = new Size(194, 26);
            this.chckIsWeekly.TabIndex = 3;
            this.chckIsWeekly.Tag = "";
            this.chckIsWeekly.Text = "";
            this.chckIsWeekly.UseVisualStyleBackColor = true;
            // 
            // chckIsFormal
            // 
            this.tableLayoutPanel1.SetColumnSpan(this.chckIsFormal, 2);
            this.chckIsFormal.Dock = DockStyle.Fill;
            this.chckIsFormal.Font = new Font("", 11.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(178)));
            this.chckIsFormal.Location = new Point(156, 67);
            this.chckIsFormal.Name = "chckIsFormal";
            this.chckIsFormal.Size = new Size(194, 26);
            this.chckIsFormal.TabIndex = 2;
            this.chckIsFormal.Tag = "";
            this.chckIsFormal.Text = "";
            this.chckIsFormal.UseVisualStyleBackColor = true;
            // 
            // lblDescription
            // 
            this.lblDescription.Dock = DockStyle.Fill;
            this.lblDescription.Font = new Font("", 11.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(178)));
            this.lblDescription.Location = new Point(356, 128);
            this.lblDescription.Name = "lblDescription";
            this.lblDescription.Size = new Size(114, 67);
            this.lblDescription.TabIndex = 14;
            this.lblDescription.Tag = "";
            this.lblDescription.Text = "";
            this.lblDescription.TextAlign = ContentAlignment.TopRight;
            // 
            // _btnReport
            // 
            this._btnReport.Dock = DockStyle.Bottom;
            this._btnReport.Location = new Point(0, 217);
            this._btnReport.Margin = new Padding(0);
            this._btnReport.Name = "_btnReport";
            this._btnReport.RightToLeft = RightToLeft.Yes;
            this._btnReport.Size = new Size(479, 34);
            this._btnReport.TabIndex = 44;
            // 
            // FrmTaghvimDetailAdd
            // 
            this.AutoScaleDimensions = new SizeF(7F, 16F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.ClientSize = new Size(479, 251);
            this.Controls.Add(this.groupBox1);
            this.Controls.Add(this._btnReport);
            this.MinimumSize = new Size(495, 270);
            this.Name = "FrmTaghvimDetailAdd";
            this.Text = "";
            this.Load += new EventHandler(this.FrmTaghvimDetailAdd_Load);
            this.KeyDown += new KeyEventHandler(this.FrmTaghvimDetailAdd_KeyDown);
            this.groupBox1.ResumeLayout(false);
            this.tableLayoutPanel1.ResumeLayout(false);
            this.tableLayoutPanel1.PerformLayout();
            this.ResumeLayout(false);
        }
    }
}
