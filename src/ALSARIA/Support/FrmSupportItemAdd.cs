/*
 * Shows a dialog that adds or updates one support item record. The constructor fills the two
 * dropdowns from domain lists, can preselect a support and can load an existing item through
 * MyObject, which copies its fields into the controls. Saving, from the toolbar button or F2, runs
 * CheckFormFields and then Save inside a transaction that btnSave_Click opens. Save copies the
 * control values back onto the item and calls Add or Update on SupportItemBll. ActionType sets
 * both the window title and whether Save creates a new item or updates the one held in _myObject.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using ALSARIA.Controls;
using ALSARIA.Entity;
using ALSARIA.Static;
using ALSARIA.Enums;
using ALSARIA.Utility;
using ALSARIA.Authentication_BLL;
using ALSARIA.EntityView;
using ALSARIA.Resource;
using ALSARIA.UserControls;
using ALSARIA.Common_BLL;
using ALSARIA.Support_BLL;
using ALSARIA.Controls.MessageForms;

namespace ALSARIA.Support
{
    /// <summary>
    /// فرم ثبت یک ایتم پشتیبنی
    /// </summary>
    /// <history>
    ///     <Date>1399/09/19</Date>
    /// </history>
    public class FrmSupportItemAdd : frmBaseNew
    {
        #region Fields(20)

        /// <summary>
        /// Backing field for ActionType; Save reads it to choose between Add and Update.
        /// </summary>
        private FormActionType _action;
        /// <summary>
        /// The item being edited. It stays null until MyObject is assigned, and in Add mode Save
        /// replaces it with a new instance.
        /// </summary>
        private SupportItem _myObject;
        private System.ComponentModel.IContainer components = null;
        public TableLayoutPanel tblHeader;
        public sTextBox txtResponse;
        public Label label7;
        public Label label3;
        public ucDate dtTarikh;
        public Label label8;
        public sComboBox drpSystem;
        public ucToolbarProperty ucToolbar;
        public Label label1;
        public sComboBox drpType;
        public Label label2;
        public Label label4;
        private ucTime _ucTimeEnter;
        private ucTime _ucTimeService;
        public Label label5;
        public sTextBox txtResponseTechnical;
        /// <summary>
        /// Picks the parent support: CheckFormFields requires its MySupport, and Save stores that
        /// support's ID as Sup_ID.
        /// </summary>
        ucSupportProperty ucSupportProperty;

        #endregion Fields

        #region Constructors(2)

        /// <summary>
        /// Passes id 0 and supId 0, so no support is preselected, no item is loaded and the support
        /// picker stays visible.
        /// </summary>
        public FrmSupportItemAdd(FormActionType action)
            : this(action, 0, 0, true)
        {
        }

        /// <summary>
        /// سازنده فرم فرم ثبت یک ایتم پشتیبنی
        /// </summary>
        /// <param name="id">کد ایتم پشتیبنی</param>
        /// <param name="action">نوع فرم</param>
        /// <history>
        ///     <Date>1399/09/19</Date>
        /// </history>
        public FrmSupportItemAdd(FormActionType action, int id, int supId, bool showUcSupport = true)
        {
            // Must run first, because every later step uses the controls it creates.
            InitializeComponent();
            var buttons = new List<ToolbarButton>();
            // The toolbar delegates call the click handlers directly with null sender and args,
            // which the handlers never read.
            buttons.Add(new ToolbarButton() { Type = ButtonType.Save, Click = delegate { btnSave_Click(null, null); } });
            buttons.Add(new ToolbarButton() { Type = ButtonType.Close, Click = delegate { btnEnseraf_Click(null, null); } });
            ucToolbar.Init(buttons);
            // Assigning ActionType here replaces the designer's title with the text chosen for
            // this action.
            ActionType = action;
            // One database context serves all lookups in the constructor and is disposed once they
            // finish.
            using (var db = GetDb())
            {
                // Binding a DataSource replaces the fixed designer Items. Because ValueMember is
                // ID, SelectedValue is the domain row's ID, which Save converts with Types.ToInt.
                drpType.DataSource = new DomainBll(UserStatic.CurrentUser).GetByDom_ID(832, db).ToList();
                drpSystem.DataSource = new DomainBll(UserStatic.CurrentUser).GetByDom_ID(1, db).ToList();
                // A supId of zero or less leaves the picker empty, so the user must choose a
                // support before saving.
                if (supId > 0)
                {
                    ucSupportProperty.SetSupport(supId);
                }
                // Setting row 0 to height 0 collapses the picker's row so the remaining rows move
                // up. CheckFormFields still requires MySupport, so a hidden picker needs a support
                // from supId or from a loaded item.
                if (!showUcSupport)
                {
                    ucSupportProperty.Visible = ucSupportProperty.Enabled = false;
                    tblHeader.RowStyles[0].Height = 0f;
                }
                // Loading runs after SetSupport(supId), so a loaded item's own Sup_ID takes the
                // picker's place.
                if (id > 0)
                {
                    MyObject = new SupportItemBll(base.CurrentUser).GetByID(id, db);
                }
            }
        }

        #endregion Constructors

        #region Properties(2)

        /// <summary>
        /// نوع فرم
        /// </summary>
        public override FormActionType ActionType
        {
            get { return _action; }
            set
            {
                _action = value;
                // Values other than these five cases leave the title unchanged.
                switch (_action)
                {
                    case FormActionType.Add:
                        {
                            this.Text = "افزودن  روزخور - ماموریت - تهران به تهران - اتوبوس ";
                            break;
                        }
                    case FormActionType.Edit:
                        {
                            this.Text = "ویرایش روزخور - ماموریت - تهران به تهران - اتوبوس ";
                            break;
                        }
                    case FormActionType.View:
                        {
                            this.Text = "نمایش روزخور - ماموریت - تهران به تهران - اتوبوس ";
                            break;
                        }
                    case FormActionType.Delete:
                        {
                            this.Text = "حذف روزخور - ماموریت - تهران به تهران - اتوبوس ";
                            break;
                        }
                    case FormActionType.Confirm:
                        {
                            this.Text = " تایید داده ";
                            break;
                        }
                }
            }
        }

        /// <summary>
        /// جسمی که وضعیت آن در فرم ویرایش و یا حذف می شود
        /// </summary>
        public SupportItem MyObject
        {
            get { return _myObject; }
            set
            {
                _myObject = value;
                // A null item resets the date and both times to 0 and clears both text boxes; the
                // dropdown selections keep their current values.
                if (value == null)
                {
                    ucSupportProperty.MySupport = null;
                    dtTarikh.SetIntegerDate(0);
                    _ucTimeEnter.SetShortTime(0);
                    _ucTimeService.SetShortTime(0);
                    txtResponse.Text = string.Empty;
                    txtResponseTechnical.Text = string.Empty;
                }
                else
                {
                    // Each stored field goes back into its control; Save reads the controls in the
                    // same pairing to write them back.
                    ucSupportProperty.SetSupport(value.Sup_ID);
                    drpType.SelectedValue = value.Dom_ID_Type;
                    drpSystem.SelectedValue = value.Dom_ID_System;
                    dtTarikh.SetIntegerDate(value.Tarikh);
                    _ucTimeEnter.SetShortTime(value.DoneTime);
                    _ucTimeService.SetShortTime(value.EmployerTime);
                    txtResponse.Text = value.Response;
                    txtResponseTechnical.Text = value.ResponseTechnical;
                }
            }
        }

        #endregion Properties

        #region Methods(6)

        // Public Methods (2) 

        /// <summary>
        /// بررسی درستی مقادیر ورودی
        /// </summary>
        /// <returns>درست در صورت صحیح بودن مقادیر</returns>
        public override bool CheckFormFields()
        {
            // The checks run in order and stop at the first failure, focusing the control at
            // fault. The second time control and the technical text are not checked.
            if (ucSupportProperty.MySupport == null)
            {
                OkErrorMessage.ShowMessage("وارد کردن شماره پشتیبانی الزامی است");
                ucSupportProperty.Focus();
                return false;
            }
            if (drpSystem.SelectedValue == null)
            {
                OkErrorMessage.ShowMessage("سامانه پشتیبانی انتخاب نشده است");
                drpSystem.Focus();
                return false;
            }
            if (drpType.SelectedValue == null)
            {
                OkErrorMessage.ShowMessage("نوع پشتیبانی انتخاب نشده است");
                drpType.Focus();
                return false;

            }
            if (!dtTarikh.IsValidDate())
            {
                OkErrorMessage.ShowMessage("تاریخ پشتیبانی اشتباه است");
                dtTarikh.Focus();
                return false;
            }
            if (!_ucTimeEnter.IsValidTime())
            {
                OkErrorMessage.ShowMessage("زمان ورود به محل پشتیبانی نادرست می باشد");
                _ucTimeEnter.Focus();
                return false;
            }
            // The check is on the raw text, so a response made only of spaces passes, and Save
            // then stores it trimmed.
            if (string.IsNullOrEmpty(txtResponse.Text))
            {
                txtResponse.Focus();
                txtResponse.RaiseError();
                OkErrorMessage.ShowMessage("پاسخ ارائه شده به سوال کاربر نمی تواند خالی باشد");
                return false;
            }
            return true;
        }

        /// <summary>
        /// متد ایجاد و یا به روزرسانی ایتم پشتیبانی
        /// </summary>
        /// <param name="db">بانک اطلاعاتی</param>
        /// <returns>درست در صورت موفقیت</returns>
        /// <history>
        ///     <Date>1399/09/19</Date>
        /// </history>
        public bool Save(HesabdariDBDataContext db)
        {
            // بدست آوردن مقادیر فرم
            SupportItemBll bll = new SupportItemBll(UserStatic.CurrentUser);
            // Add mode always starts from a fresh SupportItem. Every other mode writes into the
            // existing _myObject, which has to have been loaded through id > 0 first.
            if ((int)ActionType == (int)FormActionType.Add)
            {
                _myObject = new SupportItem();
            }
            _myObject.Sup_ID = ucSupportProperty.MySupport.ID;
            _myObject.Dom_ID_Type = Types.ToInt(drpType.SelectedValue);
            _myObject.Dom_ID_System = Types.ToInt(drpSystem.SelectedValue);
            // Date and times are stored as integers from the controls, the same forms that
            // MyObject passes back to SetIntegerDate and SetShortTime.
            _myObject.Tarikh = dtTarikh.GetIntegerDate();
            _myObject.DoneTime = _ucTimeEnter.GetIntTime();
            _myObject.EmployerTime =  _ucTimeService.GetIntTime();
            _myObject.Response = txtResponse.Text.Trim();
            _myObject.ResponseTechnical = txtResponseTechnical.Text.Trim();
            // Save neither commits nor disposes; the caller owns the context and any transaction
            // around it.
            if ((int)ActionType == (int)FormActionType.Add)
            {
                bll.Add(_myObject, db);
            }
            else
            {
                bll.Update(_myObject, db);
            }
            // Failures come out of Add or Update as exceptions rather than as a false result.
            return true;
        }

        // Private Methods (4) 

        private void btnEnseraf_Click(object sender, EventArgs e)
        {
            DialogResult = DialogResult.Cancel;
            Close();
        }

        private void btnSave_Click(object sender, EventArgs e)
        {
            if (!CheckFormFields())
            {
                return;
            }
            using (var db = GetDb())
            {
                // The transaction wraps Save, so a failing Add or Update is rolled back and the
                // dialog stays open showing the error.
                var transaction = db.Database.BeginTransaction();
                try
                {
                    Save(db);
                    transaction.Commit();
                    OkInfoMessage.ShowMessage();
                    // DialogResult.OK is set only after the commit, so callers that see OK can
                    // rely on the record being stored.
                    DialogResult = DialogResult.OK;
                    Close();
                }
                catch (Exception mErr)
                {
                    transaction.Rollback();
                    OkErrorMessage.ShowMessage(mErr);
                }
            }
        }

        /// <summary>
        /// CheckMahdoodiat runs before the default date is set.
        /// </summary>
        private void FrmRozKhorVasayelMissionTehranToTehran_Load(object sender, EventArgs e)
        {
            CheckMahdoodiat();
            // Only Add mode gets today's date from PersianNowDate.NowInt; the other modes keep the
            // date that MyObject loaded.
            if (this.ActionType == FormActionType.Add)
            {
                dtTarikh.SetIntegerDate(ALSARIA.Utility.PersianNowDate.NowInt());
            }
        }

        /// <summary>
        /// The shortcuts go through PerformClick on the toolbar buttons, so F2 and Escape take the
        /// same path as clicking Save or Close.
        /// </summary>
        private void FrmRozKhorVasayelMissionTehranToTehran_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.F2)
            {
                ucToolbar.Button(ButtonType.Save).PerformClick();
            }
            if (e.KeyCode == Keys.Escape)
            {
                ucToolbar.Button(ButtonType.Close).PerformClick();
            }
        }

        #endregion Methods

        #region Windows Form Designer generated code

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            // Disposes the component container only on an explicit dispose, then lets the base
            // form release its own resources.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.tblHeader = new System.Windows.Forms.TableLayoutPanel();
            this.txtResponse = new ALSARIA.Controls.sTextBox();
            this.label7 = new System.Windows.Forms.Label();
            this.label8 = new System.Windows.Forms.Label();
            this.drpSystem = new ALSARIA.Controls.sComboBox();
            this.label3 = new System.Windows.Forms.Label();
            this.dtTarikh = new ALSARIA.UserControls.ucDate();
            this.label1 = new System.Windows.Forms.Label();
            this.drpType = new ALSARIA.Controls.sComboBox();
            this.label2 = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this._ucTimeEnter = new ALSARIA.UserControls.ucTime();
            this._ucTimeService = new ALSARIA.UserControls.ucTime();
            this.label5 = new System.Windows.Forms.Label();
            this.txtResponseTechnical = new ALSARIA.Controls.sTextBox();
            this.ucSupportProperty = new ucSupportProperty();
            this.ucToolbar = new ALSARIA.UserControls.ucToolbarProperty();
            this.tblHeader.SuspendLayout();
            this.SuspendLayout();
            // 
            // tblHeader
            // 
            this.tblHeader.ColumnCount = 5;
            this.tblHeader.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 120F));
            this.tblHeader.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 200F));
            this.tblHeader.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tblHeader.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 120F));
            this.tblHeader.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 200F));
            this.tblHeader.Controls.Add(this.txtResponse, 1, 4);
            this.tblHeader.Controls.Add(this.label7, 0, 4);
            this.tblHeader.Controls.Add(this.label8, 0, 2);
            this.tblHeader.Controls.Add(this.drpSystem, 1, 2);
            this.tblHeader.Controls.Add(this.label3, 3, 1);
            this.tblHeader.Controls.Add(this.dtTarikh, 4, 1);
            this.tblHeader.Controls.Add(this.label1, 0, 1);
            this.tblHeader.Controls.Add(this.drpType, 1, 1);
            this.tblHeader.Controls.Add(this.label2, 3, 2);
            this.tblHeader.Controls.Add(this.label4, 3, 3);
            this.tblHeader.Controls.Add(this._ucTimeEnter, 4, 2);
            this.tblHeader.Controls.Add(this._ucTimeService, 4, 3);
            this.tblHeader.Controls.Add(this.label5, 0, 5);
            this.tblHeader.Controls.Add(this.txtResponseTechnical, 1, 5);
            this.tblHeader.Controls.Add(this.ucSupportProperty, 0, 0);
            this.tblHeader.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tblHeader.Location = new System.Drawing.Point(0, 0);
            this.tblHeader.Name = "tblHeader";
            this.tblHeader.RowCount = 6;
            this.tblHeader.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 150F));
            this.tblHeader.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 32F));
            this.tblHeader.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 32F));
            this.tblHeader.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 32F));
            this.tblHeader.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tblHeader.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tblHeader.Size = new System.Drawing.Size(684, 378);
            this.tblHeader.TabIndex = 0;
            // 
            // txtResponse
            // 
            this.txtResponse.AcceptsReturn = true;
            this.tblHeader.SetColumnSpan(this.txtResponse, 4);
            this.txtResponse.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txtResponse.Font = new System.Drawing.Font("Tahoma", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.txtResponse.HelpIndex = null;
            this.txtResponse.Location = new System.Drawing.Point(3, 249);
            this.txtResponse.Multiline = true;
            this.txtResponse.Name = "txtResponse";
            this.txtResponse.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.txtResponse.Size = new System.Drawing.Size(558, 60);
            this.txtResponse.TabIndex = 6;
            this.txtResponse.Tag = "";
            this.txtResponse.WaterMark = "";
            // 
            // label7
            // 
            this.label7.Dock = System.Windows.Forms.DockStyle.Fill;
            this.label7.Font = new System.Drawing.Font("Tahoma", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.label7.Location = new System.Drawing.Point(567, 246);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(114, 66);
            this.label7.TabIndex = 21;
            this.label7.Tag = "B";
            this.label7.Text = "پاسخ ارائه شده";
            this.label7.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // label8
            // 
            this.label8.Dock = System.Windows.Forms.DockStyle.Fill;
            this.label8.Font = new System.Drawing.Font("Tahoma", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.label8.Location = new System.Drawing.Point(567, 182);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(114, 32);
            this.label8.TabIndex = 21;
            this.label8.Tag = "B";
            this.label8.Text = "سامانه پشتیبانی:";
            this.label8.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // drpSystem
            // 
            this.drpSystem.DisplayMember = "Name";
            this.drpSystem.Dock = System.Windows.Forms.DockStyle.Fill;
            this.drpSystem.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.drpSystem.Font = new System.Drawing.Font("Tahoma", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.drpSystem.FormattingEnabled = true;
            this.drpSystem.Items.AddRange(new object[] {
                "فروش آسان",
                "حسابداری",
                "فروشگاه",
                "دستگاه"});
            this.drpSystem.Location = new System.Drawing.Point(367, 185);
            this.drpSystem.Name = "drpSystem";
            this.drpSystem.Size = new System.Drawing.Size(194, 26);
            this.drpSystem.TabIndex = 2;
            this.drpSystem.Tag = "C";
            this.drpSystem.ValueMember = "ID";
            // 
            // label3
            // 
            this.label3.Dock = System.Windows.Forms.DockStyle.Fill;
            this.label3.Font = new System.Drawing.Font("Tahoma", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.label3.Location = new System.Drawing.Point(203, 150);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(114, 32);
            this.label3.TabIndex = 21;
            this.label3.Tag = "B";
            this.label3.Text = "تاریخ پشتیبانی";
            this.label3.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // dtTarikh
            // 
            this.dtTarikh.BackColor = System.Drawing.Color.LightSlateGray;
            this.dtTarikh.Cursor = System.Windows.Forms.Cursors.IBeam;
            this.dtTarikh.Dock = System.Windows.Forms.DockStyle.Left;
            this.dtTarikh.ErrorColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.dtTarikh.Font = new System.Drawing.Font("Tahoma", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.dtTarikh.Location = new System.Drawing.Point(67, 153);
            this.dtTarikh.Name = "dtTarikh";
            this.dtTarikh.Padding = new System.Windows.Forms.Padding(1);
            this.dtTarikh.Size = new System.Drawing.Size(130, 26);
            this.dtTarikh.TabIndex = 3;
            this.dtTarikh.Tag = "";
            // 
            // label1
            // 
            this.label1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.label1.Font = new System.Drawing.Font("Tahoma", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.label1.Location = new System.Drawing.Point(567, 150);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(114, 32);
            this.label1.TabIndex = 21;
            this.label1.Tag = "B";
            this.label1.Text = "نوع پشتیبانی:";
            this.label1.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // drpType
            // 
            this.drpType.DisplayMember = "Name";
            this.drpType.Dock = System.Windows.Forms.DockStyle.Fill;
            this.drpType.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.drpType.Font = new System.Drawing.Font("Tahoma", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.drpType.FormattingEnabled = true;
            this.drpType.Items.AddRange(new object[] {
                "فروش آسان",
                "حسابداری",
                "فروشگاه",
                "دستگاه"});
            this.drpType.Location = new System.Drawing.Point(367, 153);
            this.drpType.Name = "drpType";
            this.drpType.Size = new System.Drawing.Size(194, 26);
            this.drpType.TabIndex = 1;
            this.drpType.Tag = "C";
            this.drpType.ValueMember = "ID";
            // 
            // label2
            // 
            this.label2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.label2.Font = new System.Drawing.Font("Tahoma", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.label2.Location = new System.Drawing.Point(203, 182);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(114, 32);
            this.label2.TabIndex = 21;
            this.label2.Tag = "B";
            this.label2.Text = "زمان ورود";
            this.label2.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label4
            // 
            this.label4.Dock = System.Windows.Forms.DockStyle.Fill;
            this.label4.Font = new System.Drawing.Font("Tahoma", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.label4.Location = new System.Drawing.Point(203, 214);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(114, 32);
            this.label4.TabIndex = 21;
            this.label4.Tag = "B";
            this.label4.Text = "زمان خروج";
            this.label4.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // _ucTimeEnter
            // 
            this._ucTimeEnter.BackColor = System.Drawing.Color.LightSlateGray;
            this._ucTimeEnter.Cursor = System.Windows.Forms.Cursors.IBeam;
            this._ucTimeEnter.Dock = System.Windows.Forms.DockStyle.Left;
            this._ucTimeEnter.Font = new System.Drawing.Font("IRANYekanMobileFN", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this._ucTimeEnter.Location = new System.Drawing.Point(127, 185);
            this._ucTimeEnter.Name = "_ucTimeEnter";
            this._ucTimeEnter.Padding = new System.Windows.Forms.Padding(1);
            this._ucTimeEnter.Size = new System.Drawing.Size(70, 26);
            this._ucTimeEnter.TabIndex = 4;
            this._ucTimeEnter.Tag = "";
            // 
            // _ucTimeService
            // 
            this._ucTimeService.BackColor = System.Drawing.Color.LightSlateGray;
            this._ucTimeService.Cursor = System.Windows.Forms.Cursors.IBeam;
            this._ucTimeService.Dock = System.Windows.Forms.DockStyle.Left;
            this._ucTimeService.Font = new System.Drawing.Font("IRANYekanMobileFN", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this._ucTimeService.Location = new System.Drawing.Point(127, 217);
            this._ucTimeService.Name = "_ucTimeService";
            this._ucTimeService.Padding = new System.Windows.Forms.Padding(1);
            this._ucTimeService.Size = new System.Drawing.Size(70, 26);
            this._ucTimeService.TabIndex = 5;
            this._ucTimeService.Tag = "";
            // 
            // label5
            // 
            this.label5.Dock = System.Windows.Forms.DockStyle.Fill;
            this.label5.Font = new System.Drawing.Font("Tahoma", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.label5.Location = new System.Drawing.Point(567, 312);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(114, 66);
            this.label5.TabIndex = 21;
            this.label5.Tag = "B";
            this.label5.Text = "شرح فنی مشکل";
            this.label5.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // txtResponseTechnical
            // 
            this.txtResponseTechnical.AcceptsReturn = true;
            this.tblHeader.SetColumnSpan(this.txtResponseTechnical, 4);
            this.txtResponseTechnical.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txtResponseTechnical.Font = new System.Drawing.Font("Tahoma", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.txtResponseTechnical.HelpIndex = null;
            this.txtResponseTechnical.Location = new System.Drawing.Point(3, 315);
            this.txtResponseTechnical.Multiline = true;
            this.txtResponseTechnical.Name = "txtResponseTechnical";
            this.txtResponseTechnical.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.txtResponseTechnical.Size = new System.Drawing.Size(558, 60);
            this.txtResponseTechnical.TabIndex = 7;
            this.txtResponseTechnical.Tag = "";
            this.txtResponseTechnical.WaterMark = "";
            // 
            // ucSupportProperty
            // 
            this.ucSupportProperty.btnText = "انتخاب پشتیبانی";
            this.ucSupportProperty.Changed = false;
            this.ucSupportProperty.ChangedSupport = false;
            this.tblHeader.SetColumnSpan(this.ucSupportProperty, 5);
            this.ucSupportProperty.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ucSupportProperty.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.ucSupportProperty.LabelText = "شماره پشتیبانی:";
            this.ucSupportProperty.lblText = "";
            this.ucSupportProperty.Location = new System.Drawing.Point(3, 3);
            this.ucSupportProperty.lstColumnsSize = new int[] {
            120,
            100,
            50};
            this.ucSupportProperty.MySupport = null;
            this.ucSupportProperty.Name = "ucSupportProperty";
            this.ucSupportProperty.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.ucSupportProperty.Size = new System.Drawing.Size(678, 144);
            this.ucSupportProperty.TabIndex = 22;
            this.ucSupportProperty.txtText = "";
            this.ucSupportProperty.txtWaterMarkText = "نام، کدملی،شماره پشتیبانی و یا تلفن را وارد کنید";
            // 
            // ucToolbar
            // 
            this.ucToolbar.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.ucToolbar.Location = new System.Drawing.Point(0, 378);
            this.ucToolbar.Margin = new System.Windows.Forms.Padding(0);
            this.ucToolbar.Name = "ucToolbar";
            this.ucToolbar.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.ucToolbar.Size = new System.Drawing.Size(684, 34);
            this.ucToolbar.TabIndex = 1;
            // 
            // FrmSupportItemAdd
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 16F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(684, 412);
            this.Controls.Add(this.tblHeader);
            this.Controls.Add(this.ucToolbar);
            this.Name = "FrmSupportItemAdd";
            this.Text = "افزودن پشتیبانی";
            this.Load += new System.EventHandler(this.FrmRozKhorVasayelMissionTehranToTehran_Load);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.FrmRozKhorVasayelMissionTehranToTehran_KeyDown);
            this.tblHeader.ResumeLayout(false);
            this.tblHeader.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion
    }
}
