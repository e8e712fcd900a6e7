/*
 * Dialog for entering or editing one paid cheque as a DaryaftPardakht record. The caller assigns
 * MyObject to fill the controls, and the form works with no assigned record as well. On save,
 * CheckFormFields validates the input and SetSanadObject builds a fresh record from the controls.
 * The form then closes with DialogResult.OK, and the caller reads the result back through
 * MyObject. When the serial box loses focus, the database is queried for an existing cheque with
 * that number, and the user is warned.
 */
namespace ALSARIA.Treasury.ChequePardakhti
{
    using ALSARIA.Controls;
    using ALSARIA.Controls.MessageForms;
    using ALSARIA.Entity;
    using ALSARIA.Enums;
    using ALSARIA.Static;
    using ALSARIA.UserControls;
    using ALSARIA.Utility;
    using System;
    using System.Collections.Generic;
    using System.ComponentModel;
    using System.Drawing;
    using System.Windows.Forms;
    using ALSARIA.Treasury.Base;
    using ALSARIA.Trade.Base_BLL;

    /// <summary>
    /// فرم افزودن چک پرداختی
    /// </summary>
    public class frmChekPardakhtiAdd : frmBaseNew
    {
        #region Declaration...

        #region [ Fields ]

        /// <summary>
        /// Record behind the form: the one the caller assigned, until a successful save replaces it
        /// with a new instance built from the controls.
        /// </summary>
        ALSARIA.Entity.DaryaftPardakht DlcSainBF;
 
        #endregion [ Fields ]

        #region [ Components ]

        private IContainer components;
        private GroupBox grpChekDetail;
        private TableLayoutPanel tbl;
        private Label label1;
        private Label label6;
        private sTextBox txtSerialNo;
        private Label label5;
        private ucDate ucTarikhSanadBF;
        private sTextBox txtMablagh;
        private Label lblMablagh;
        private sComboBox cmbSharh;
        private ucToolbarProperty ucToolbarProperty1;
        private ucTafsiliComboProperty ucTafsiliBank;
        private Label label2;
        private ucDate ucTarikhVosol;
        private Label lblSezmatShomareHesab;
        private sTextBox txtShomarehHesab;
        #endregion [ Components ]


        #endregion Declaration...

        #region Constructor...
        /// <summary>
        /// سازنده کلاس
        /// </summary>
        public frmChekPardakhtiAdd(bool forEdit)
        {
            InitializeComponent();

            var lstToolbarButton = new List<ToolbarButton>()
            {
               new ToolbarButton()
                   { Type = ButtonType.Save, Click = btnSave_Click, Shortcut = Keys.F2.ToString() },
               new ToolbarButton()
                    { Type= ButtonType.Exit,Click=btnExit_Click ,Shortcut = Keys.Escape.ToString() },
            };
            ucToolbarProperty1.Init(lstToolbarButton);
            // Assigned after InitializeComponent because the ForEdit setter sets the window title,
            // and the designer's own Text assignment would otherwise overwrite it.
            ForEdit = forEdit;
            ucTafsiliBank.LabelName.Text = ALSARIA.Resource.lang.TafsiliBank;
            // Restricts the bank picker to accounts of kind Tafsil_Bank, so its SelectedValue is
            // the bank account id later stored in Taf_ID_BestanKar.
            ucTafsiliBank.Init(new List<NoeHesab>() { NoeHesab.Tafsil_Bank });
        }
        #endregion Constructor...

        #region Properties...

        public override bool ForEdit
        {
            get => base.ForEdit;
            set
            {
                base.ForEdit = value;
                // Switches the title between the edit and add captions each time the mode changes.
                Text = value ? ALSARIA.Resource.lang.ViraysheChequePardakht :
                    ALSARIA.Resource.lang.FromAddChequePardakht;
            }
        }

        /// <summary>
        /// آبجکت انتخاب شده 
        /// </summary>
        public ALSARIA.Entity.DaryaftPardakht MyObject
        {
            get
            {
                return (DlcSainBF);
            }
            set
            {
                this.DlcSainBF = value;
                if (value != null)
                {
                    // A null amount is shown as 0.
                    this.txtMablagh.Text = ALSARIA.Utility.Types.ToString(value.Mablagh.GetValueOrDefault(), true);
                    this.cmbSharh.Text = value.Sharh;
                    this.txtSerialNo.Text = value.ShomarehSanad;
                    this.txtShomarehHesab.Text = value.ShebaCode;

                    // TarikhSodoor is shown in ucTarikhVosol and Tarikh in ucTarikhSanadBF, and
                    // SetSanadObject reads them back in the same pairing.
                    this.ucTarikhVosol.SetIntegerDate(value.TarikhSodoor.GetValueOrDefault());
                    this.ucTarikhSanadBF.SetIntegerDate(value.Tarikh);

                    this.ucTafsiliBank.drp.SelectedValue = value.Taf_ID_BestanKar.GetValueOrDefault();
                }
                else
                {
                    // Clearing leaves the bank selection as it was; both dates are set to 0.
                    this.cmbSharh.Text = string.Empty;
                    this.txtShomarehHesab.Text = string.Empty;

                    this.txtMablagh.Clear();
                    this.txtSerialNo.Clear();

                    this.ucTarikhVosol.SetIntegerDate(0);
                    this.ucTarikhSanadBF.SetIntegerDate(0);
                }
            }
        }
        #endregion Properties...

        #region Methods...
        #region [ Public Method ]

        /// <summary>
        /// Checks the fields in a fixed order: bank, serial, document date, then amount. It stops
        /// at the first failure, focuses that control, shows its message and returns false.
        /// </summary>
        public override bool CheckFormFields()
        {
            // Any bank selection that converts to zero or less counts as no bank chosen.
            if (!(Types.ToLong(ucTafsiliBank.drp.SelectedValue) > 0))
            {
                ucTafsiliBank.Focus();
                ALSARIA.Controls.MessageForms.OkErrorMessage.ShowMessage(ALSARIA.Resource.lang.EntekhabBank);
                return (false);
            }
            else if (Types.IsNull(txtSerialNo.Text))
            {
                txtSerialNo.Focus();
                ALSARIA.Controls.MessageForms.OkErrorMessage.ShowMessage(ALSARIA.Resource.lang.EnterShomarehCheque);
                return (false);
            }
            else if (!ucTarikhSanadBF.IsValidDate())
            {
                ucTarikhSanadBF.Focus();
                ALSARIA.Controls.MessageForms.OkErrorMessage.ShowMessage(ALSARIA.Resource.lang.TarikhVarednashode);
                return (false);
            }
            else if (Types.IsNull(txtMablagh.Text))
            {
                txtMablagh.Focus();
                ALSARIA.Controls.MessageForms.OkErrorMessage.ShowMessage(ALSARIA.Entity.FarsiMessages.MablaghVaredNashode);
                return false;
            }
            return (true);
        }

        #endregion [ Public Method ]

        #region [ Private Method ]

        /// <summary>
        /// خواندن اطلاعات چک
        /// </summary>
        private void SetSanadObject()
        {
            // Builds a new object rather than editing the old one. In edit mode, ID, Code, Mat_ID
            // and Dom_ID_VaziatChek are copied from the previous record, so MyObject must already
            // be set before an edit is saved. In add mode they start at 0. IsAvalDoreh,
            // AutoPasChek and the two Dom_ID_Noe constants are written the same way on every save,
            // and the text fields are trimmed.
            DlcSainBF = new ALSARIA.Entity.DaryaftPardakht()
            {
                ID = ForEdit ? DlcSainBF.ID : 0,
                Code = ForEdit ? DlcSainBF.Code : 0,
                Mat_ID = ForEdit ? DlcSainBF.Mat_ID : 0,
                Dom_ID_VaziatChek = ForEdit ? DlcSainBF.Dom_ID_VaziatChek : 0,
                IsAvalDoreh = false,
                AutoPasChek = false,
                Taf_ID_BestanKar = Types.ToLong(ucTafsiliBank.drp.SelectedValue),
                Mablagh = this.txtMablagh.DecimalValue,
                Sharh = this.cmbSharh.Text.Trim(),
                ShebaCode = this.txtShomarehHesab.Text.Trim(),
                ShomarehSanad = this.txtSerialNo.Text.Trim(),
                Tarikh = this.ucTarikhSanadBF.GetIntegerDate(),
                TarikhSodoor = this.ucTarikhVosol.GetIntegerDate(),
                Dom_ID_NoeMaster = (short)39,
                Dom_ID_NoeDetail = 44
            };
        }
        #endregion [ Private Method ]
        #endregion Methods...

        #region Events...
        private void btnSave_Click(object sender, System.EventArgs e)
        {
            // Nothing is built or closed while validation fails, so MyObject keeps its previous
            // value.
            if (CheckFormFields() == false)
                return;
            this.SetSanadObject();
            // Changed and DialogResult.OK are set only after the new record exists, so a caller
            // that sees OK can read MyObject directly.
            Changed = true;
            DialogResult = System.Windows.Forms.DialogResult.OK;
            Close();
        }

        private void btnExit_Click(object sender, System.EventArgs e)
        {
            // Cancel leaves MyObject untouched.
            DialogResult = System.Windows.Forms.DialogResult.Cancel;
            Close();
        }

        private void frmSandSandoghForm_KeyDown(object sender, KeyEventArgs e)
        {
            // F2 and Escape trigger the same toolbar buttons as their registered shortcuts; F3
            // asks the toolbar for a Delete button.
            if (e.KeyCode == Keys.F2)
                ucToolbarProperty1.Button(ButtonType.Save).PerformClick();
            else if (e.KeyCode == Keys.F3)
                ucToolbarProperty1.Button(ButtonType.Delete).PerformClick();
            else if (e.KeyCode == Keys.Escape)
                ucToolbarProperty1.Button(ButtonType.Exit).PerformClick();
        }
        private void frmSandSandoghForm_Load(object sender, EventArgs e)
        {
            if (ForEdit == false)
            {
            }
        }

        private void ucNooeScBF_Load(object sender, System.EventArgs e)
        {
        }

        /// <summary>
        /// Wired to the Leave event of the serial box. The duplicate check only warns; saving is
        /// still allowed.
        /// </summary>
        private void txtShomarehSandoogh_Leave(object sender, EventArgs e)
        {
            // In edit mode, an unchanged serial (compared after trimming) is the record's own
            // number, so no lookup is made. Without this, every edit would warn about itself.
            if (ForEdit && DlcSainBF != null && txtSerialNo.Text.Trim() == (DlcSainBF.ShomarehSanad ?? string.Empty).Trim())
                return;
            ALSARIA.Trade.Base_BLL.PardakhtBll bll = new ALSARIA.Trade.Base_BLL.PardakhtBll(UserStatic.CurrentUser);
            // The data context from GetDb is disposed as soon as the lookup returns.
            using (HesabdariDBDataContext db = GetDb())
            {
                var exists = bll.ChekNumberExistsPardakht(txtSerialNo.Text, db);
                if (exists != null)
                {
                    // The warning includes the Code of the record that already uses this cheque
                    // number.
                    OkErrorMessage.ShowMessage(ALSARIA.Resource.lang.TheChequeNumber + exists.Code.ToString() + ALSARIA.Resource.lang.IsRecorderdAlready);
                }
            }
        }

        #region [ Method ]
        /// <summary>
        /// Sets the document date only when PersianNowDate accepts the value; otherwise the current
        /// date stays in place.
        /// </summary>
        public void SetTarikh(int tarikh)
        {
            if (PersianNowDate.IsValidDate(tarikh))
            {
                this.ucTarikhSanadBF.SetIntegerDate(tarikh);
            }
        }

        #endregion [Method]
        #endregion Events...

        #region [ Dispose ]
        /// <summary>
        /// آزادسازی منابع
        /// </summary>
        /// <param name="disposing">فلگ</param>
        protected override void Dispose(bool disposing)
        {
            // components holds the designer-created container and may be null.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
        #endregion [ Dispose ]
        #region [ Component Designer generated code ]
        /// <summary>
        /// Designer layout: a three-column table with 32-pixel rows inside the group box, the bank
        /// picker spanning the top row, and the toolbar docked at the bottom. lblMablagh sits in
        /// the document-date row, and label1 labels the amount. This method also wires the serial
        /// box's Leave handler and the form's Load and KeyDown handlers.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.grpChekDetail = new System.Windows.Forms.GroupBox();
            this.tbl = new System.Windows.Forms.TableLayoutPanel();
            this.lblMablagh = new System.Windows.Forms.Label();
            this.ucTarikhSanadBF = new ALSARIA.UserControls.ucDate();
            this.ucTafsiliBank = new ALSARIA.UserControls.ucTafsiliComboProperty();
            this.cmbSharh = new ALSARIA.Controls.sComboBox();
            this.label5 = new System.Windows.Forms.Label();
            this.label6 = new System.Windows.Forms.Label();
            this.txtMablagh = new ALSARIA.Controls.sTextBox();
            this.label1 = new System.Windows.Forms.Label();
            this.ucTarikhVosol = new ALSARIA.UserControls.ucDate();
            this.label2 = new System.Windows.Forms.Label();
            this.txtSerialNo = new ALSARIA.Controls.sTextBox();
            this.lblSezmatShomareHesab = new System.Windows.Forms.Label();
            this.txtShomarehHesab = new ALSARIA.Controls.sTextBox();
            this.ucToolbarProperty1 = new ALSARIA.UserControls.ucToolbarProperty();
            this.grpChekDetail.SuspendLayout();
            this.tbl.SuspendLayout();
            this.SuspendLayout();
            // 
            // grpChekDetail
            // 
            this.grpChekDetail.Controls.Add(this.tbl);
            this.grpChekDetail.Dock = System.Windows.Forms.DockStyle.Fill;
            this.grpChekDetail.Location = new System.Drawing.Point(0, 0);
            this.grpChekDetail.Name = "grpChekDetail";
            this.grpChekDetail.Size = new System.Drawing.Size(459, 260);
            this.grpChekDetail.TabIndex = 0;
            this.grpChekDetail.TabStop = false;
            this.grpChekDetail.Text = "جزیئات سند";
            // 
            // tbl
            // 
            this.tbl.ColumnCount = 3;
            this.tbl.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 110F));
            this.tbl.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 160F));
            this.tbl.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tbl.Controls.Add(this.lblMablagh, 0, 1);
            this.tbl.Controls.Add(this.ucTarikhSanadBF, 0, 1);
            this.tbl.Controls.Add(this.ucTafsiliBank, 0, 0);
            this.tbl.Controls.Add(this.cmbSharh, 1, 6);
            this.tbl.Controls.Add(this.label5, 0, 4);
            this.tbl.Controls.Add(this.label6, 0, 6);
            this.tbl.Controls.Add(this.txtMablagh, 1, 5);
            this.tbl.Controls.Add(this.label1, 0, 5);
            this.tbl.Controls.Add(this.ucTarikhVosol, 1, 4);
            this.tbl.Controls.Add(this.label2, 0, 2);
            this.tbl.Controls.Add(this.txtSerialNo, 1, 2);
            this.tbl.Controls.Add(this.lblSezmatShomareHesab, 0, 3);
            this.tbl.Controls.Add(this.txtShomarehHesab, 1, 3);
            this.tbl.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tbl.Location = new System.Drawing.Point(3, 19);
            this.tbl.Name = "tbl";
            this.tbl.RowCount = 8;
            this.tbl.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 32F));
            this.tbl.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 32F));
            this.tbl.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 32F));
            this.tbl.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 32F));
            this.tbl.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 32F));
            this.tbl.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 32F));
            this.tbl.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 32F));
            this.tbl.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tbl.Size = new System.Drawing.Size(453, 238);
            this.tbl.TabIndex = 0;
            // 
            // lblMablagh
            // 
            this.lblMablagh.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblMablagh.Font = new System.Drawing.Font("B Titr", 11.25F);
            this.lblMablagh.Location = new System.Drawing.Point(346, 32);
            this.lblMablagh.Name = "lblMablagh";
            this.lblMablagh.Size = new System.Drawing.Size(104, 32);
            this.lblMablagh.TabIndex = 17;
            this.lblMablagh.Tag = ".";
            this.lblMablagh.Text = "تاریخ ثبت";
            this.lblMablagh.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // ucTarikhSanadBF
            // 
            this.ucTarikhSanadBF.BackColor = System.Drawing.Color.LightSlateGray;
            this.ucTarikhSanadBF.Changed = false;
            this.ucTarikhSanadBF.Cursor = System.Windows.Forms.Cursors.IBeam;
            this.ucTarikhSanadBF.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ucTarikhSanadBF.ErrorColor = System.Drawing.Color.FromArgb(255, 0, 0);
            this.ucTarikhSanadBF.Font = new System.Drawing.Font("B Titr", 11.25F);
            this.ucTarikhSanadBF.Location = new System.Drawing.Point(186, 35);
            this.ucTarikhSanadBF.Name = "ucTarikhSanadBF";
            this.ucTarikhSanadBF.Padding = new System.Windows.Forms.Padding(1);
            this.ucTarikhSanadBF.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.ucTarikhSanadBF.Size = new System.Drawing.Size(154, 26);
            this.ucTarikhSanadBF.TabIndex = 1;
            this.ucTarikhSanadBF.Tag = "";
            // 
            // ucTafsiliBank
            // 
            this.ucTafsiliBank.AddBlankRow = false;
            this.ucTafsiliBank.Changed = false;
            this.tbl.SetColumnSpan(this.ucTafsiliBank, 3);
            this.ucTafsiliBank.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ucTafsiliBank.Font = new System.Drawing.Font("B Titr", 9F);
            this.ucTafsiliBank.LabelText = "بانک";
            this.ucTafsiliBank.Location = new System.Drawing.Point(4, 3);
            this.ucTafsiliBank.lstColumnsSize = new int[]{
        110};
            this.ucTafsiliBank.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.ucTafsiliBank.Name = "ucTafsiliBank";
            this.ucTafsiliBank.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.ucTafsiliBank.SelectedValue = ((long)(0));
            this.ucTafsiliBank.Size = new System.Drawing.Size(445, 26);
            this.ucTafsiliBank.TabIndex = 0;
            // 
            // cmbSharh
            // 
            this.cmbSharh.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.cmbSharh.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.tbl.SetColumnSpan(this.cmbSharh, 2);
            this.cmbSharh.Dock = System.Windows.Forms.DockStyle.Fill;
            this.cmbSharh.Font = new System.Drawing.Font("B Titr", 11.25F);
            this.cmbSharh.FormattingEnabled = true;
            this.cmbSharh.Location = new System.Drawing.Point(3, 195);
            this.cmbSharh.MaxLength = 1000;
            this.cmbSharh.Name = "cmbSharh";
            this.cmbSharh.Size = new System.Drawing.Size(337, 26);
            this.cmbSharh.TabIndex = 6;
            this.cmbSharh.Tag = "بنام مراجع";
            // 
            // label5
            // 
            this.label5.Dock = System.Windows.Forms.DockStyle.Fill;
            this.label5.Font = new System.Drawing.Font("B Titr", 11.25F);
            this.label5.Location = new System.Drawing.Point(346, 128);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(104, 32);
            this.label5.TabIndex = 14;
            this.label5.Tag = ".";
            this.label5.Text = "تاریخ وصول";
            this.label5.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label6
            // 
            this.label6.Dock = System.Windows.Forms.DockStyle.Fill;
            this.label6.Font = new System.Drawing.Font("B Titr", 11.25F);
            this.label6.Location = new System.Drawing.Point(346, 192);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(104, 32);
            this.label6.TabIndex = 15;
            this.label6.Tag = ".";
            this.label6.Text = "شرح چک";
            this.label6.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // txtMablagh
            // 
            this.txtMablagh.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txtMablagh.Font = new System.Drawing.Font("B Titr", 11.25F);
            this.txtMablagh.HelpIndex = null;
            this.txtMablagh.Location = new System.Drawing.Point(186, 163);
            this.txtMablagh.MaxLength = 14;
            this.txtMablagh.Multiline = true;
            this.txtMablagh.Name = "txtMablagh";
            this.txtMablagh.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.txtMablagh.Size = new System.Drawing.Size(154, 26);
            this.txtMablagh.TabIndex = 5;
            this.txtMablagh.Tag = ".";
            this.txtMablagh.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtMablagh.ValidationCheck = ALSARIA.Controls.ValidationStates.OnlyNumber;
            this.txtMablagh.WaterMark = "مبلغ";
            // 
            // label1
            // 
            this.label1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.label1.Font = new System.Drawing.Font("B Titr", 11.25F);
            this.label1.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.label1.Location = new System.Drawing.Point(346, 160);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(104, 32);
            this.label1.TabIndex = 3;
            this.label1.Tag = ".";
            this.label1.Text = "مبلغ";
            this.label1.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // ucTarikhVosol
            // 
            this.ucTarikhVosol.BackColor = System.Drawing.Color.LightSlateGray;
            this.ucTarikhVosol.Changed = false;
            this.ucTarikhVosol.Cursor = System.Windows.Forms.Cursors.IBeam;
            this.ucTarikhVosol.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ucTarikhVosol.ErrorColor = System.Drawing.Color.FromArgb(255, 0, 0);
            this.ucTarikhVosol.Font = new System.Drawing.Font("B Titr", 11.25F);
            this.ucTarikhVosol.Location = new System.Drawing.Point(186, 131);
            this.ucTarikhVosol.Name = "ucTarikhVosol";
            this.ucTarikhVosol.Padding = new System.Windows.Forms.Padding(1);
            this.ucTarikhVosol.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.ucTarikhVosol.Size = new System.Drawing.Size(154, 26);
            this.ucTarikhVosol.TabIndex = 4;
            this.ucTarikhVosol.Tag = "";
            // 
            // label2
            // 
            this.label2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.label2.Font = new System.Drawing.Font("B Titr", 11.25F);
            this.label2.Location = new System.Drawing.Point(346, 64);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(104, 32);
            this.label2.TabIndex = 15;
            this.label2.Tag = ".";
            this.label2.Text = "سریال چک";
            this.label2.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // txtSerialNo
            // 
            this.txtSerialNo.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txtSerialNo.Font = new System.Drawing.Font("B Titr", 11.25F);
            this.txtSerialNo.HelpIndex = null;
            this.txtSerialNo.Location = new System.Drawing.Point(186, 67);
            this.txtSerialNo.MaxLength = 20;
            this.txtSerialNo.Multiline = true;
            this.txtSerialNo.Name = "txtSerialNo";
            this.txtSerialNo.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.txtSerialNo.Size = new System.Drawing.Size(154, 26);
            this.txtSerialNo.TabIndex = 2;
            this.txtSerialNo.Tag = ".";
            this.txtSerialNo.ValidationCheck = ALSARIA.Controls.ValidationStates.OnlyNumber;
            this.txtSerialNo.WaterMark = "سریال";
            this.txtSerialNo.Leave += new System.EventHandler(this.txtShomarehSandoogh_Leave);
            // 
            // lblSezmatShomareHesab
            // 
            this.lblSezmatShomareHesab.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblSezmatShomareHesab.Font = new System.Drawing.Font("B Titr", 11.25F);
            this.lblSezmatShomareHesab.Location = new System.Drawing.Point(346, 96);
            this.lblSezmatShomareHesab.Name = "lblSezmatShomareHesab";
            this.lblSezmatShomareHesab.Size = new System.Drawing.Size(104, 32);
            this.lblSezmatShomareHesab.TabIndex = 15;
            this.lblSezmatShomareHesab.Tag = ".";
            this.lblSezmatShomareHesab.Text = "سزمت شماره حساب";
            this.lblSezmatShomareHesab.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // txtShomarehHesab
            // 
            this.tbl.SetColumnSpan(this.txtShomarehHesab, 2);
            this.txtShomarehHesab.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txtShomarehHesab.Font = new System.Drawing.Font("B Titr", 11.25F);
            this.txtShomarehHesab.HelpIndex = null;
            this.txtShomarehHesab.Location = new System.Drawing.Point(3, 99);
            this.txtShomarehHesab.MaxLength = 20;
            this.txtShomarehHesab.Multiline = true;
            this.txtShomarehHesab.Name = "txtShomarehHesab";
            this.txtShomarehHesab.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.txtShomarehHesab.Size = new System.Drawing.Size(337, 26);
            this.txtShomarehHesab.TabIndex = 3;
            this.txtShomarehHesab.Tag = ".";
            this.txtShomarehHesab.ValidationCheck = ALSARIA.Controls.ValidationStates.OnlyNumber;
            this.txtShomarehHesab.WaterMark = "سریال";
            // 
            // ucToolbarProperty1
            // 
            this.ucToolbarProperty1.Changed = false;
            this.ucToolbarProperty1.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.ucToolbarProperty1.Font = new System.Drawing.Font("B Titr", 9F);
            this.ucToolbarProperty1.Location = new System.Drawing.Point(0, 260);
            this.ucToolbarProperty1.Margin = new System.Windows.Forms.Padding(0);
            this.ucToolbarProperty1.Name = "ucToolbarProperty1";
            this.ucToolbarProperty1.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.ucToolbarProperty1.Size = new System.Drawing.Size(459, 34);
            this.ucToolbarProperty1.TabIndex = 1;
            // 
            // frmChekPardakhtiAdd
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 16F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(459, 294);
            this.Controls.Add(this.grpChekDetail);
            this.Controls.Add(this.ucToolbarProperty1);
            this.MinimumSize = new System.Drawing.Size(470, 290);
            this.Name = "frmChekPardakhtiAdd";
            this.Text = "افزودن چک های پرداختی دیگر";
            this.Load += new System.EventHandler(this.frmSandSandoghForm_Load);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.frmSandSandoghForm_KeyDown);
            this.grpChekDetail.ResumeLayout(false);
            this.tbl.ResumeLayout(false);
            this.tbl.PerformLayout();
            this.ResumeLayout(false);

        }
        #endregion [ Component Designer generated code ]
    }
}
