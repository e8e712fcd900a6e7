/*
 * Collects voucher settings in a modal dialog and hands them back as a CustomSanad object. Saving,
 * by button or F2, runs CheckFormFields, which requires a fiscal year and a financial unit, checks
 * the date only for separate vouchers, and asks SanadBll about a duplicate number only when the
 * number is entered by hand. On success btnOk_Click copies the controls into MyCustomSanad and
 * closes with DialogResult.OK. The CallFromGardesheChek flag forces the combined option and locks
 * the number and date controls. Escape or the close button returns Cancel and leaves MyCustomSanad
 * unset.
 */
using ALSARIA.Controls;
using ALSARIA.Entity;
using ALSARIA.Enums;
using ALSARIA.EntityView;
using System;
using System.Windows.Forms;
using ALSARIA.Utility;
using ALSARIA.UserControls;
using ALSARIA.Controls.MessageForms;
using ALSARIA.Common_BLL;
using ALSARIA.Authentication_BLL;
using ALSARIA.Static;
using ALSARIA.Finance.Coding_BLL;
using ALSARIA.Finance.CorporateAccounting_BLL;

namespace ALSARIA.Finance.CorporateAccounting
{
    /// <summary>
    /// Derives from frmBaseNew, which supplies CurrentUser and declares the CheckFormFields method
    /// overridden here. The dialog keeps no state beyond its controls, the flag and the result
    /// object.
    /// </summary>
    public class frmCustomSanad : frmBaseNew
    {
        /// <summary>
        /// Changes only through CallFromGardesheChek. The parameterless constructor never touches
        /// it, so it stays false there.
        /// </summary>
        private bool _callFromGardesheChek = false;

        /// <summary>
        /// Stays null until a save passes validation, so callers should read MyCustomSanad only
        /// after DialogResult.OK.
        /// </summary>
        private ALSARIA.EntityView.CustomSanad _customSanad;

        /// <summary>
        /// Dispose releases this container only when it is non-null.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        private sPanelKeys pnlKeys;
        private sButton btnClose;
        private sButton btnSave;
        private TableLayoutPanel tableLayoutPanel1;
        private ucDate ucDate1;
        private Label lblDate;
        private Label lblCodeSanad;
        private sCheckBox chkSanadCode;
        private sTextBox txtCodeSanad;
        private GroupBox grpSanadKind;
        private GroupBox grpSaveMode;
        private sRadioButton rdoDetailSanad;
        private sRadioButton rdoSummarySanad;
        private sRadioButton rdoTitleSanad;
        private sRadioButton rdoSeparateSanad;
        private sButton btnAccept;
        private Label lblSharh;
        private sTextBox txtSharh;
        private ucFinance_CycleProperty drpCycle;
        private ucOrganizationProperty drpCompany;

        /// <summary>
        /// InitializeComponent sets rdoSeparateSanad.Checked before attaching its CheckedChanged
        /// handler, so no enable or disable handler runs here. The number box, date and check box
        /// keep their default enabled state, and automatic numbering starts unticked.
        /// </summary>
        public frmCustomSanad() : base()
        {
            InitializeComponent();
        }
        public frmCustomSanad(bool callFromGardesheChek) : base()
        {
            InitializeComponent();
            // Assigned after InitializeComponent because the setter changes controls that must
            // already exist.
            CallFromGardesheChek = callFromGardesheChek;
        }
        public bool CallFromGardesheChek
        {
            get { return _callFromGardesheChek; }
            // Checking rdoTitleSanad raises its CheckedChanged handler, which disables the number
            // and date controls, and disabling rdoSeparateSanad stops the user from switching
            // back; setting false re-enables that option but leaves the checked option unchanged.
            set
            {
                _callFromGardesheChek = value;
                if (value == true)
                {
                    rdoTitleSanad.Checked = true;
                    rdoSeparateSanad.Enabled = false;
                }
                else
                {
                    rdoSeparateSanad.Enabled = true;
                }
            }
        }

        /// <summary>
        /// Attached to the form's KeyDown in InitializeComponent. PerformClick goes through the
        /// same handlers as a mouse click, so F2 runs the full validation before anything is
        /// returned.
        /// </summary>
        private void frmAddCheckVisit_KeyDown(object sender, KeyEventArgs e)
        {
            // Matches the key by its name: F2 saves through btnSave's click handler and Escape
            // cancels through btnClose.
            if (e.KeyCode.ToString() == "F2")
                btnSave.PerformClick();

            if (e.KeyCode.ToString() == "Escape")
                btnClose.PerformClick();
        }

        /// <summary>
        /// The caller of ShowDialog reads DialogResult after Close. Cancel leaves MyCustomSanad as
        /// it was, so a caller must test the result before reading it.
        /// </summary>
        private void btnClose_Click(object sender, EventArgs e)
        {
            DialogResult = DialogResult.Cancel;
            Close();
        }

        private void chkSanadCode_CheckedChanged(object sender, EventArgs e)
        {
            // A checked box means automatic numbering, so the manual number box is disabled.
            txtCodeSanad.Enabled = !chkSanadCode.Checked;
        }

        private void frmCustomSanad_Load(object sender, EventArgs e)
        {
            // Defaults the date to today, so a combined voucher, whose date control is disabled,
            // still carries today's date.
            ucDate1.SetIntegerDate(ALSARIA.Utility.PersianNowDate.NowInt());
        }
        //--------------------
        public override bool CheckFormFields()
        {
            // Checks run in order and stop at the first failure, showing a single message.
            if (drpCycle.drp.SelectedValue == null)
            {
                OkErrorMessage.ShowMessage("سال مالی انتخاب نشده است.");
                return false;
            }
            if (drpCompany.drp.SelectedValue == null)
            {
                OkErrorMessage.ShowMessage("واحد مالی انتخاب نشده است.");
                return false;
            }

            // Date checks apply only to separate vouchers; for example, if the selected year's
            // Code is 1402 and getYear returns 1401 for the chosen date, saving is refused.
            if (rdoSeparateSanad.Checked)
            {
                //تاریخ سند با فعال بودن همه به یک کشیده شود
                if (!ucDate1.IsValidDate())
                {
                    OkErrorMessage.ShowMessage("تاریخ سند به درستی انتخاب نشده است.");
                    return false;
                }
                if (drpCycle.SelectedYear.Code != ALSARIA.Utility.PersianNowDate.getYear(ucDate1.GetIntegerDate()))
                {
                    OkErrorMessage.ShowMessage("سند دور مالی باید با سال مالی جاری یکسان باشد.");
                    return false;
                }
            }

            // The context and BLL are created before the numbering branch, so they exist even when
            // the duplicate lookup is skipped.
            HesabdariDBDataContext _myConexion = Global.GetDB();
            // Constructed with the user from the frmBaseNew base class.
            SanadBll _sanadBLL = new SanadBll(base.CurrentUser);

            // The duplicate lookup runs only for a manual number and is scoped to the chosen
            // financial unit and fiscal year.
            if (chkSanadCode.Checked == false)
            {
                // Reads SelectedOrganization and SelectedYear here. That relies on the two
                // SelectedValue checks above having passed. For example, a typed 125 that
                // ExistsCode finds in the chosen unit and year blocks the save.
                if (_sanadBLL.ExistsCode(txtCodeSanad.Text.ToInt(), drpCompany.SelectedOrganization.ID, drpCycle.SelectedYear.ID, _myConexion) == true)
                {
                    OkErrorMessage.ShowMessage("شماره سند انتخاب شده تکراری می باشد.");
                    return false;
                }
            }
            // A combined voucher, or automatic numbering with a separate voucher, can reach this
            // point without any date or number lookup.
            return true;
        }

        /// <summary>
        /// The public setter lets a caller assign or clear the value too. btnOk_Click replaces it
        /// after each successful validation.
        /// </summary>
        public ALSARIA.EntityView.CustomSanad MyCustomSanad
        {
            get { return _customSanad; }
            set { _customSanad = value; }
        }

        private void btnOk_Click(object sender, EventArgs e)
        {
            // On failure the message is already shown, the dialog stays open, and any earlier
            // MyCustomSanad is kept.
            if (!CheckFormFields())
                return;

            // A new object is built on every successful save, replacing any earlier one.
            MyCustomSanad = new EntityView.CustomSanad();

            // Both IDs come from selections that CheckFormFields has just confirmed.
            MyCustomSanad.FC_ID = drpCycle.SelectedYear.ID;
            MyCustomSanad.Pro_ID_VahedMali = drpCompany.SelectedOrganization.ID;
            // The number is copied even when automatic numbering is chosen.
            MyCustomSanad.CodeSanad = txtCodeSanad.Text.ToInt();
            // For a combined voucher this is whatever the disabled date control held. That is
            // today's date from Load unless it was edited before switching.
            MyCustomSanad.Tarikh = ucDate1.GetIntegerDate();
            // Only the summary option yields true. The default detail option yields false.
            MyCustomSanad.IsKholaseh = rdoSummarySanad.Checked == true;
            // SaveAllToOne is true when rdoTitleSanad is checked.
            MyCustomSanad.SaveAllToOne = rdoTitleSanad.Checked == true;
            // Leading and trailing spaces are removed. An empty description stays an empty string.
            MyCustomSanad.Sharh = txtSharh.Text.Trim();
            // Set only after MyCustomSanad is fully filled, so an OK result always comes with a
            // populated object.
            DialogResult = DialogResult.OK;
            Close();
        }

        /// <summary>
        /// Runs on every change of this button's Checked state, whether it becomes checked or
        /// unchecked, and always disables; rdoSeparateSanad_CheckedChanged enables the same
        /// controls, except the number box while automatic numbering is ticked.
        /// </summary>
        private void rdoTitleSanad_CheckedChanged(object sender, EventArgs e)
        {
            // The chained assignment writes false to all three controls in one statement. It also
            // disables chkSanadCode, so the numbering mode cannot change while the combined option
            // is checked.
            chkSanadCode.Enabled = txtCodeSanad.Enabled = ucDate1.Enabled = false;
        }

        private void rdoSeparateSanad_CheckedChanged(object sender, EventArgs e)
        {
            // This runs whenever this button's Checked state changes. It re-enables the date and
            // numbering choice that rdoTitleSanad_CheckedChanged turned off.
            chkSanadCode.Enabled = ucDate1.Enabled = true;
            // This mirrors chkSanadCode_CheckedChanged. With automatic numbering ticked the box
            // stays disabled; unticked, it becomes editable.
            txtCodeSanad.Enabled = !chkSanadCode.Checked;
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            // The base Dispose runs whether or not the container existed or disposing is true.
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds the layout: the detail and separate options start checked, btnSave is wired to
        /// btnOk_Click, and btnAccept is hidden.
        /// </summary>
        private void InitializeComponent()
        {
            this.pnlKeys = new ALSARIA.Controls.sPanelKeys();
            this.btnAccept = new ALSARIA.Controls.sButton();
            this.btnClose = new ALSARIA.Controls.sButton();
            this.btnSave = new ALSARIA.Controls.sButton();
            this.tableLayoutPanel1 = new System.Windows.Forms.TableLayoutPanel();
            this.lblSharh = new System.Windows.Forms.Label();
            this.chkSanadCode = new ALSARIA.Controls.sCheckBox();
            this.txtCodeSanad = new ALSARIA.Controls.sTextBox();
            this.lblCodeSanad = new System.Windows.Forms.Label();
            this.lblDate = new System.Windows.Forms.Label();
            this.ucDate1 = new ALSARIA.UserControls.ucDate();
            this.grpSanadKind = new System.Windows.Forms.GroupBox();
            this.rdoDetailSanad = new ALSARIA.Controls.sRadioButton();
            this.rdoSummarySanad = new ALSARIA.Controls.sRadioButton();
            this.grpSaveMode = new System.Windows.Forms.GroupBox();
            this.rdoTitleSanad = new ALSARIA.Controls.sRadioButton();
            this.rdoSeparateSanad = new ALSARIA.Controls.sRadioButton();
            this.txtSharh = new ALSARIA.Controls.sTextBox();
            this.drpCompany = new ALSARIA.UserControls.ucOrganizationProperty();
            this.drpCycle = new ALSARIA.UserControls.ucFinance_CycleProperty();
            this.pnlKeys.SuspendLayout();
            this.tableLayoutPanel1.SuspendLayout();
            this.grpSanadKind.SuspendLayout();
            this.grpSaveMode.SuspendLayout();
            this.SuspendLayout();
            // 
            // pnlKeys
            // 
            this.pnlKeys.Controls.Add(this.btnAccept);
            this.pnlKeys.Controls.Add(this.btnClose);
            this.pnlKeys.Controls.Add(this.btnSave);
            this.pnlKeys.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.pnlKeys.Location = new System.Drawing.Point(0, 306);
            this.pnlKeys.Name = ResourceStrings.CryptoHelper.DecryptString(3036);
            this.pnlKeys.Size = new System.Drawing.Size(477, 50);
            this.pnlKeys.TabIndex = 2;
            // 
            // btnAccept
            // 
            this.btnAccept.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnAccept.Font = new System.Drawing.Font(ResourceStrings.CryptoHelper.DecryptString(1776), 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.btnAccept.Location = new System.Drawing.Point(430, 7);
            this.btnAccept.Name = ResourceStrings.CryptoHelper.DecryptString(3062);
            this.btnAccept.Size = new System.Drawing.Size(34, 31);
            this.btnAccept.TabIndex = 16;
            this.btnAccept.Tag = ResourceStrings.CryptoHelper.DecryptString(1812);
            this.btnAccept.ThemeIconID = ResourceStrings.CryptoHelper.DecryptString(3088);
            this.btnAccept.UseVisualStyleBackColor = true;
            this.btnAccept.Visible = false;
            // 
            // btnClose
            // 
            this.btnClose.Font = new System.Drawing.Font(ResourceStrings.CryptoHelper.DecryptString(1776), 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.btnClose.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnClose.Location = new System.Drawing.Point(12, 7);
            this.btnClose.Name = ResourceStrings.CryptoHelper.DecryptString(1792);
            this.btnClose.Size = new System.Drawing.Size(78, 31);
            this.btnClose.TabIndex = 1;
            this.btnClose.Tag = ResourceStrings.CryptoHelper.DecryptString(1812);
            this.btnClose.Text = ResourceStrings.CryptoHelper.DecryptString(1818);
            this.btnClose.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnClose.ThemeIconID = ResourceStrings.CryptoHelper.DecryptString(3104);
            this.btnClose.UseVisualStyleBackColor = true;
            this.btnClose.Click += new System.EventHandler(this.btnClose_Click);
            // 
            // btnSave
            // 
            this.btnSave.Font = new System.Drawing.Font(ResourceStrings.CryptoHelper.DecryptString(1776), 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.btnSave.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnSave.Location = new System.Drawing.Point(96, 7);
            this.btnSave.Name = ResourceStrings.CryptoHelper.DecryptString(1834);
            this.btnSave.Size = new System.Drawing.Size(94, 31);
            this.btnSave.TabIndex = 0;
            this.btnSave.Tag = ResourceStrings.CryptoHelper.DecryptString(1812);
            this.btnSave.Text = ResourceStrings.CryptoHelper.DecryptString(3124);
            this.btnSave.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnSave.ThemeIconID = ResourceStrings.CryptoHelper.DecryptString(3088);
            this.btnSave.UseVisualStyleBackColor = true;
            this.btnSave.Click += new System.EventHandler(this.btnOk_Click);
            // 
            // tableLayoutPanel1
            // 
            this.tableLayoutPanel1.ColumnCount = 3;
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 120F));
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 151F));
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel1.Controls.Add(this.lblSharh, 0, 4);
            this.tableLayoutPanel1.Controls.Add(this.chkSanadCode, 2, 3);
            this.tableLayoutPanel1.Controls.Add(this.txtCodeSanad, 1, 3);
            this.tableLayoutPanel1.Controls.Add(this.lblCodeSanad, 0, 3);
            this.tableLayoutPanel1.Controls.Add(this.lblDate, 0, 2);
            this.tableLayoutPanel1.Controls.Add(this.ucDate1, 1, 2);
            this.tableLayoutPanel1.Controls.Add(this.grpSanadKind, 0, 5);
            this.tableLayoutPanel1.Controls.Add(this.grpSaveMode, 0, 6);
            this.tableLayoutPanel1.Controls.Add(this.txtSharh, 1, 4);
            this.tableLayoutPanel1.Controls.Add(this.drpCompany, 0, 1);
            this.tableLayoutPanel1.Controls.Add(this.drpCycle, 0, 0);
            this.tableLayoutPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel1.Location = new System.Drawing.Point(0, 0);
            this.tableLayoutPanel1.Name = ResourceStrings.CryptoHelper.DecryptString(3148);
            this.tableLayoutPanel1.RowCount = 8;
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 32F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 32F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 32F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 32F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 32F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 48F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 52F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 34F));
            this.tableLayoutPanel1.Size = new System.Drawing.Size(477, 306);
            this.tableLayoutPanel1.TabIndex = 4;
            // 
            // lblSharh
            // 
            this.lblSharh.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblSharh.Font = new System.Drawing.Font(ResourceStrings.CryptoHelper.DecryptString(1776), 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.lblSharh.Location = new System.Drawing.Point(360, 128);
            this.lblSharh.Name = ResourceStrings.CryptoHelper.DecryptString(3164);
            this.lblSharh.Size = new System.Drawing.Size(114, 32);
            this.lblSharh.TabIndex = 17;
            this.lblSharh.Tag = ResourceStrings.CryptoHelper.DecryptString(3180);
            this.lblSharh.Text = ResourceStrings.CryptoHelper.DecryptString(3186);
            this.lblSharh.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // chkSanadCode
            // 
            this.chkSanadCode.Dock = System.Windows.Forms.DockStyle.Fill;
            this.chkSanadCode.Font = new System.Drawing.Font(ResourceStrings.CryptoHelper.DecryptString(1776), 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.chkSanadCode.Location = new System.Drawing.Point(3, 99);
            this.chkSanadCode.Name = ResourceStrings.CryptoHelper.DecryptString(3196);
            this.chkSanadCode.Size = new System.Drawing.Size(200, 26);
            this.chkSanadCode.TabIndex = 9;
            this.chkSanadCode.Tag = ResourceStrings.CryptoHelper.DecryptString(3180);
            this.chkSanadCode.Text = ResourceStrings.CryptoHelper.DecryptString(3222);
            this.chkSanadCode.UseVisualStyleBackColor = true;
            this.chkSanadCode.CheckedChanged += new System.EventHandler(this.chkSanadCode_CheckedChanged);
            // 
            // txtCodeSanad
            // 
            this.txtCodeSanad.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txtCodeSanad.Font = new System.Drawing.Font(ResourceStrings.CryptoHelper.DecryptString(1776), 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.txtCodeSanad.HelpIndex = null;
            this.txtCodeSanad.Location = new System.Drawing.Point(209, 99);
            this.txtCodeSanad.Multiline = true;
            this.txtCodeSanad.Name = ResourceStrings.CryptoHelper.DecryptString(3238);
            this.txtCodeSanad.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.txtCodeSanad.Size = new System.Drawing.Size(145, 26);
            this.txtCodeSanad.TabIndex = 8;
            this.txtCodeSanad.Tag = ResourceStrings.CryptoHelper.DecryptString(3256);
            this.txtCodeSanad.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtCodeSanad.ValidationCheck = ALSARIA.Controls.ValidationStates.Numeric;
            this.txtCodeSanad.WaterMark = ResourceStrings.CryptoHelper.DecryptString(3262);
            // 
            // lblCodeSanad
            // 
            this.lblCodeSanad.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblCodeSanad.Font = new System.Drawing.Font(ResourceStrings.CryptoHelper.DecryptString(1776), 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.lblCodeSanad.Location = new System.Drawing.Point(360, 96);
            this.lblCodeSanad.Name = ResourceStrings.CryptoHelper.DecryptString(3284);
            this.lblCodeSanad.Size = new System.Drawing.Size(114, 32);
            this.lblCodeSanad.TabIndex = 5;
            this.lblCodeSanad.Tag = ResourceStrings.CryptoHelper.DecryptString(3180);
            this.lblCodeSanad.Text = ResourceStrings.CryptoHelper.DecryptString(3262);
            this.lblCodeSanad.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // lblDate
            // 
            this.lblDate.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblDate.Font = new System.Drawing.Font(ResourceStrings.CryptoHelper.DecryptString(1776), 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.lblDate.Location = new System.Drawing.Point(360, 64);
            this.lblDate.Name = ResourceStrings.CryptoHelper.DecryptString(3300);
            this.lblDate.Size = new System.Drawing.Size(114, 32);
            this.lblDate.TabIndex = 2;
            this.lblDate.Tag = ResourceStrings.CryptoHelper.DecryptString(3180);
            this.lblDate.Text = ResourceStrings.CryptoHelper.DecryptString(3316);
            this.lblDate.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // ucDate1
            // 
            this.ucDate1.BackColor = System.Drawing.Color.LightSlateGray;
            this.ucDate1.Cursor = System.Windows.Forms.Cursors.IBeam;
            this.ucDate1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ucDate1.Font = new System.Drawing.Font(ResourceStrings.CryptoHelper.DecryptString(1776), 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.ucDate1.Location = new System.Drawing.Point(209, 67);
            this.ucDate1.Name = ResourceStrings.CryptoHelper.DecryptString(3338);
            this.ucDate1.Padding = new System.Windows.Forms.Padding(1);
            this.ucDate1.Size = new System.Drawing.Size(145, 26);
            this.ucDate1.TabIndex = 7;
            this.ucDate1.Tag = ResourceStrings.CryptoHelper.DecryptString(3256);
            // 
            // grpSanadKind
            // 
            this.tableLayoutPanel1.SetColumnSpan(this.grpSanadKind, 3);
            this.grpSanadKind.Controls.Add(this.rdoDetailSanad);
            this.grpSanadKind.Controls.Add(this.rdoSummarySanad);
            this.grpSanadKind.Dock = System.Windows.Forms.DockStyle.Fill;
            this.grpSanadKind.Location = new System.Drawing.Point(3, 163);
            this.grpSanadKind.Name = ResourceStrings.CryptoHelper.DecryptString(1866);
            this.grpSanadKind.Size = new System.Drawing.Size(471, 42);
            this.grpSanadKind.TabIndex = 12;
            this.grpSanadKind.TabStop = false;
            // 
            // rdoDetailSanad
            // 
            this.rdoDetailSanad.AutoSize = true;
            this.rdoDetailSanad.Checked = true;
            this.rdoDetailSanad.Location = new System.Drawing.Point(340, 16);
            this.rdoDetailSanad.Name = ResourceStrings.CryptoHelper.DecryptString(3358);
            this.rdoDetailSanad.Size = new System.Drawing.Size(95, 17);
            this.rdoDetailSanad.TabIndex = 1;
            this.rdoDetailSanad.TabStop = true;
            this.rdoDetailSanad.Text = ResourceStrings.CryptoHelper.DecryptString(3372);
            this.rdoDetailSanad.UseVisualStyleBackColor = true;
            // 
            // rdoSummarySanad
            // 
            this.rdoSummarySanad.AutoSize = true;
            this.rdoSummarySanad.Location = new System.Drawing.Point(246, 16);
            this.rdoSummarySanad.Name = ResourceStrings.CryptoHelper.DecryptString(3406);
            this.rdoSummarySanad.Size = new System.Drawing.Size(53, 17);
            this.rdoSummarySanad.TabIndex = 0;
            this.rdoSummarySanad.Text = ResourceStrings.CryptoHelper.DecryptString(3430);
            this.rdoSummarySanad.UseVisualStyleBackColor = true;
            // 
            // grpSaveMode
            // 
            this.tableLayoutPanel1.SetColumnSpan(this.grpSaveMode, 3);
            this.grpSaveMode.Controls.Add(this.rdoTitleSanad);
            this.grpSaveMode.Controls.Add(this.rdoSeparateSanad);
            this.grpSaveMode.Dock = System.Windows.Forms.DockStyle.Fill;
            this.grpSaveMode.Location = new System.Drawing.Point(3, 211);
            this.grpSaveMode.Name = ResourceStrings.CryptoHelper.DecryptString(3444);
            this.tableLayoutPanel1.SetRowSpan(this.grpSaveMode, 2);
            this.grpSaveMode.Size = new System.Drawing.Size(471, 92);
            this.grpSaveMode.TabIndex = 11;
            this.grpSaveMode.TabStop = false;
            // 
            // rdoTitleSanad
            // 
            this.rdoTitleSanad.AutoSize = true;
            this.rdoTitleSanad.Location = new System.Drawing.Point(262, 48);
            this.rdoTitleSanad.Name = ResourceStrings.CryptoHelper.DecryptString(3466);
            this.rdoTitleSanad.Size = new System.Drawing.Size(162, 17);
            this.rdoTitleSanad.TabIndex = 2;
            this.rdoTitleSanad.Text = ResourceStrings.CryptoHelper.DecryptString(3490);
            this.rdoTitleSanad.UseVisualStyleBackColor = true;
            this.rdoTitleSanad.CheckedChanged += new System.EventHandler(this.rdoTitleSanad_CheckedChanged);
            // 
            // rdoSeparateSanad
            // 
            this.rdoSeparateSanad.AutoSize = true;
            this.rdoSeparateSanad.Checked = true;
            this.rdoSeparateSanad.Location = new System.Drawing.Point(174, 18);
            this.rdoSeparateSanad.Name = ResourceStrings.CryptoHelper.DecryptString(3548);
            this.rdoSeparateSanad.Size = new System.Drawing.Size(228, 17);
            this.rdoSeparateSanad.TabIndex = 1;
            this.rdoSeparateSanad.TabStop = true;
            this.rdoSeparateSanad.Text = ResourceStrings.CryptoHelper.DecryptString(3572);
            this.rdoSeparateSanad.UseVisualStyleBackColor = true;
            this.rdoSeparateSanad.CheckedChanged += new System.EventHandler(this.rdoSeparateSanad_CheckedChanged);
            // 
            // txtSharh
            // 
            this.tableLayoutPanel1.SetColumnSpan(this.txtSharh, 2);
            this.txtSharh.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txtSharh.Font = new System.Drawing.Font(ResourceStrings.CryptoHelper.DecryptString(1776), 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.txtSharh.HelpIndex = null;
            this.txtSharh.Location = new System.Drawing.Point(3, 131);
            this.txtSharh.Multiline = true;
            this.txtSharh.Name = ResourceStrings.CryptoHelper.DecryptString(3656);
            this.txtSharh.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.txtSharh.Size = new System.Drawing.Size(351, 26);
            this.txtSharh.TabIndex = 18;
            this.txtSharh.Tag = ResourceStrings.CryptoHelper.DecryptString(3256);
            this.txtSharh.WaterMark = ResourceStrings.CryptoHelper.DecryptString(3676);
            // 
            // drpCompany
            // 
            this.drpCompany.AddBlankRow = false;
            this.tableLayoutPanel1.SetColumnSpan(this.drpCompany, 3);
            this.drpCompany.Dock = System.Windows.Forms.DockStyle.Left;
            this.drpCompany.LableText = ResourceStrings.CryptoHelper.DecryptString(2128);
            this.drpCompany.Location = new System.Drawing.Point(124, 35);
            this.drpCompany.Name = ResourceStrings.CryptoHelper.DecryptString(3694);
            this.drpCompany.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.drpCompany.SelectedOrganization = null;
            this.drpCompany.Size = new System.Drawing.Size(350, 26);
            this.drpCompany.TabIndex = 20;
            // 
            // drpCycle
            // 
            this.drpCycle.AddBlankRow = false;
            this.tableLayoutPanel1.SetColumnSpan(this.drpCycle, 3);
            this.drpCycle.Dock = System.Windows.Forms.DockStyle.Left;
            this.drpCycle.LableText = ResourceStrings.CryptoHelper.DecryptString(2090);
            this.drpCycle.Location = new System.Drawing.Point(124, 3);
            this.drpCycle.Name = ResourceStrings.CryptoHelper.DecryptString(3726);
            this.drpCycle.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.drpCycle.SelectedYear = null;
            this.drpCycle.Size = new System.Drawing.Size(350, 26);
            this.drpCycle.TabIndex = 19;
            // 
            // frmCustomSanad
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 16F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(477, 356);
            this.Controls.Add(this.tableLayoutPanel1);
            this.Controls.Add(this.pnlKeys);
            this.MinimumSize = new System.Drawing.Size(493, 394);
            this.Name = ResourceStrings.CryptoHelper.DecryptString(3760);
            this.Text = ResourceStrings.CryptoHelper.DecryptString(3792);
            this.Load += new System.EventHandler(this.frmCustomSanad_Load);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.frmAddCheckVisit_KeyDown);
            this.pnlKeys.ResumeLayout(false);
            this.tableLayoutPanel1.ResumeLayout(false);
            this.tableLayoutPanel1.PerformLayout();
            this.grpSanadKind.ResumeLayout(false);
            this.grpSanadKind.PerformLayout();
            this.grpSaveMode.ResumeLayout(false);
            this.grpSaveMode.PerformLayout();
            this.ResumeLayout(false);
        }
    }
}
