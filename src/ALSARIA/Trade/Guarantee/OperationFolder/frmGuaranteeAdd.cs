/*
 * Provides a dialog that creates or edits a Guarantee record. The constructor builds the toolbar,
 * initializes the lookup controls and fills the combo boxes from one shared data context. When an
 * id is given, it loads the record through MyObject, whose setter copies each field into the
 * controls. Choosing a Marja value swaps the contract panel and the Tafsili picker by resizing
 * table rows, and choosing a Type shows or hides the bank row and relabels or hides the document
 * number. Pressing Ok or F2 runs CheckFormFields, copies the controls back into the entity and
 * adds or updates it inside a transaction on the same context, which is disposed when the form
 * closes.
 */
using ALSARIA.Common_BLL;
using ALSARIA.Controls;
using ALSARIA.Controls.MessageForms;
using ALSARIA.Entity;
using ALSARIA.Enums;
using ALSARIA.Trade.Contractor_BLL;
using ALSARIA.Utility;
using ALSARIA.UserControls;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using Microsoft.EntityFrameworkCore;
using ALSARIA.Trade.Control;

namespace ALSARIA.Trade.Guarantee.OperationFolder
{
    public class frmGuaranteeAdd : frmBaseNew
    {
        /// <summary>
        /// Single data context shared by the lookup loads in the constructor, by GetByID and by the
        /// save transaction in btnOk_Click; it is created in the constructor and disposed in the
        /// FormClosed handler, so it lives as long as the dialog.
        /// </summary>
        HesabdariDBDataContext _db = null;
        /// <summary>
        /// Backing field for MyObject; btnOk_Click assigns a new entity here directly, which
        /// bypasses the setter and so leaves the entered values in the controls.
        /// </summary>
        Entity.Guarantee _myObject = null;

        /// <summary>
        /// Indexes into tlpMain.RowStyles for the rows whose heights are toggled: row 5 holds
        /// ucContract, row 6 ucTafsili and row 10 the bank combo and branch box, matching the cells
        /// given in InitializeComponent; moving one of those controls to another row requires
        /// changing its index here too.
        /// </summary>
        int rowContract = 5;
        int rowTafsili = 6;
        int rowBank = 10;

        private IContainer components = null;
        public ucToolbarProperty ucToolbar;
        private TableLayoutPanel tlpMain;
        public ucDate dtDeliveryDate;
        private ucTrackingCode ucTracking;
        public ucOrganizationProperty ucOrg;
        private Label lblDescription;
        private sTextBox txtDocumentNumber;
        private Label lblDocumentNumber;
        private sTextBox txtDescription;
        private ucTafsiliProperty ucTafsili;
        private Label lblDueDate;
        public ucFinance_CycleProperty ucFc;
        private ucAutoCodeProperty ucAutoCode;
        private Label lblType;
        private sComboBox cmbType;
        private Label lblDeliveryDate;
        public ucDate dtDueDate;
        private Label lblMarja;
        private sComboBox cmbMarja;
        private sComboBox cmbStatus;
        private Label lblTarikh;
        public ucDate dtTarikh;
        private Label lblPrice;
        private sTextBox txtPrice;
        private ucContractProperty ucContract;
        private sComboBox cmbBank;
        private Label lblBank;
        private Label lblBranch;
        private sTextBox txtBranch;
        private Label lblStatus;
        private GroupBox grpRowType;
        private sRadioButton rdoPardakhti;
        private sRadioButton rdoVaredi;

        /// <summary>
        /// Order matters: InitializeComponent runs before the toolbar list is built, and the
        /// toolbar is initialized before ForEdit is set, because the ForEdit setter reads the
        /// Attachment button added to that list. The combo DataSources are assigned before MyObject
        /// so the SelectedValue assignments in its setter can match items. An id of zero or less
        /// leaves MyObject unassigned, so the designer defaults and the Load handler's date stand.
        /// </summary>
        public frmGuaranteeAdd(bool forEdit, int id)
        {
            _db = null;

            InitializeComponent();

            List<ToolbarButton> tbarbtn = new List<ToolbarButton>();
            tbarbtn.Add(new ToolbarButton() { Type = ButtonType.Ok, Click = btnOk_Click });
            tbarbtn.Add(new ToolbarButton() { Type = ButtonType.Attachment, Click = btnAttachment_Click });
            tbarbtn.Add(new ToolbarButton() { Type = ButtonType.Exit, Click = btnExit_Click });
            ucToolbar.Init(tbarbtn);

            ForEdit = forEdit;

            // ucTafsiliProperty ئاگایدارکردن لیست حساب های 
            ucTafsili.NoeHesabTafsiliList = new List<NoeHesab>();
            ucTafsili.NoeHesabTafsiliList.Add(NoeHesab.HesabTafsiliComboTreeNew);
            ucTafsili.NoeHesabTafsiliList.Add(NoeHesab.HesabTafsiliPeriod);

            ucFc.Initialize();
            ucOrg.Initialize();
            ucContract.Init();

            #region Domain ...
            DomainBll domainBll = new DomainBll(CurrentUser);
            OtherPropertyBll otherPropertyBll = new OtherPropertyBll(CurrentUser, NoeRadifProperties.MaliBank);
            _db = GetDb();

            // Assigning a DataSource selects its first item and can fire the SelectedValueChanged
            // handlers wired in InitializeComponent, so the row layout may already change here.
            cmbMarja.DataSource = domainBll.GetByDom_ID(Enums.Enums.GuaranteeMarja, _db);
            cmbStatus.DataSource = domainBll.GetByDom_ID(Enums.Enums.GuaranteeRahgiriStatus, _db);
            cmbType.DataSource = domainBll.GetByDom_ID(Enums.Enums.GuaranteeType, _db);
            cmbBank.DataSource = otherPropertyBll.GetCodeTitleViewActive(_db);
            #endregion

            if (id > 0)
            {
                MyObject = new GuaranteeBll(CurrentUser).GetByID(id, _db);
            }
        }

        /// <summary>
        /// Lets a caller preset the Pardakhti or Varedi radio button; any other enum value leaves
        /// the current choice, which the designer sets to Pardakhti.
        /// </summary>
        public void SetRowType(Enums.GuaranteeRowType type)
        {
            switch (type)
            {
                case Enums.GuaranteeRowType.VarediBank:
                    rdoVaredi.Checked = true;
                    break;
                case Enums.GuaranteeRowType.PardakhtiBank:
                    rdoPardakhti.Checked = true;
                    break;
            }
        }

        /// <summary>
        /// Besides storing the mode in the base class, the setter retitles the form and shows and
        /// enables the Attachment button only in edit mode.
        /// </summary>
        public override bool ForEdit
        {
            get
            {
                return base.ForEdit;
            }
            set
            {
                base.ForEdit = value;
                this.Text = value ? "ویرایش خرید" : "خرید جدید";
                ucToolbar.Button(ButtonType.Attachment).Enabled = ucToolbar.Button(ButtonType.Attachment).Visible = value;
            }
        }
        /// <summary>
        /// Assigning a record pushes every field into the controls; assigning null resets them for
        /// a new entry, taking the financial cycle and financial unit from the current user and the
        /// date from today. Nullable dates and the nullable bank are mapped to 0, the same value
        /// the null branch uses for an empty entry.
        /// </summary>
        public Entity.Guarantee MyObject
        {
            get
            {
                return _myObject;
            }
            set
            {
                _myObject = value;
                if (value != null)
                {
                    ucAutoCode.txtCode.Text = value.Code.ToString();
                    ucFc.SelectedValue = value.FC_ID;
                    ucOrg.SelectedValue = value.Pro_ID_VahedMali;
                    ucTracking.Mat_ID = value.Mat_ID;
                    dtTarikh.SetIntegerDate(value.Tarikh);
                    // Any row type other than PardakhtiBank, including an unset value, selects
                    // Varedi.
                    if (value.Dom_ID_RowType == (int)Enums.GuaranteeRowType.PardakhtiBank)
                    {
                        rdoPardakhti.Checked = true;
                    }
                    else
                    {
                        rdoVaredi.Checked = true;
                    }
                    cmbMarja.SelectedValue = value.Dom_ID_Marja;
                    cmbStatus.SelectedValue = value.Dom_ID_Status;
                    cmbType.SelectedValue = value.Dom_ID_Type;
                    // Both contract and Tafsili are set from the record; save fills only one of
                    // Con_ID and Taf_ID, so the other one arrives here as null.
                    ucContract.SetContract(value.Con_ID);
                    ucTafsili.SetTafsili(value.Taf_ID);
                    dtDeliveryDate.SetIntegerDate(value.DeliveryDate ?? 0);
                    dtDueDate.SetIntegerDate(value.DueDate ?? 0);
                    txtPrice.Text = Types.ToString(value.Price, true);
                    cmbBank.SelectedValue = value.Pro_ID_Bank ?? 0;
                    txtBranch.Text = value.BranchTitle;
                    txtDocumentNumber.Text = value.DocumentNumber;
                    txtDescription.Text = value.Description;
                }
                else
                {
                    ucAutoCode.txtCode.Text = string.Empty;
                    ucFc.SelectedValue = CurrentUser.Current.FC_ID;
                    ucOrg.SelectedValue = CurrentUser.Current.Pro_ID_VahedMali;
                    ucTracking.Mat_ID = 0;
                    dtTarikh.SetIntegerDate(PersianNowDate.NowInt());
                    rdoPardakhti.Checked = true;
                    cmbMarja.SelectedValue = 0;
                    cmbStatus.SelectedValue = 0;
                    cmbType.SelectedValue = 0;
                    ucContract.SetContract(null);
                    ucTafsili.SetTafsili(null);
                    dtDeliveryDate.SetIntegerDate(0);
                    dtDueDate.SetIntegerDate(0);
                    txtPrice.Text = string.Empty;
                    cmbBank.SelectedValue = 0;
                    txtBranch.Text = string.Empty;
                    txtDescription.Text = string.Empty;
                    txtDocumentNumber.Text = string.Empty;
                }
            }
        }

        public override void CheckMahdoodiat()
        {
        }

        /// <summary>
        /// Checks fields in screen order and stops at the first problem, focusing the offending
        /// control and showing one message; it returns true only when every check passes. The typed
        /// code is required only when auto-code is off. A Marja of PeymanKari or PishPardakht
        /// requires a contract and any other positive Marja requires a Tafsili, the same test
        /// btnOk_Click uses to decide which id to store.
        /// </summary>
        public override bool CheckFormFields()
        {
            if (!(ucAutoCode.chkAutoCode).Checked)
            {
                if (ucAutoCode.txtCode.IntegerValue == 0)
                {
                    ucAutoCode.txtCode.Focus();
                    ucAutoCode.txtCode.RaiseError();
                    OkErrorMessage.ShowMessage("كد خريد وارد نشده است");
                    return false;
                }
            }

            // Selections are converted with Types.ToInt and must be positive, so an empty
            // selection or an id of 0 fails.
            if (!(Types.ToInt(ucFc.SelectedValue) > 0))
            {
                OkErrorMessage.ShowMessage("سال مالی وارد نشده است");
                ucFc.Focus();
                return false;
            }
            else if (!(Types.ToInt(ucOrg.SelectedValue) > 0))
            {
                OkErrorMessage.ShowMessage("واحد مالی وارد نشده است");
                ucOrg.Focus();
                return false;
            }
            else if (!dtTarikh.IsValidDate())
            {
                OkErrorMessage.ShowMessage("تاريخ خريد وارد نشده است");
                dtTarikh.Focus();
                return false;
            }
            else if (rdoPardakhti.Checked == false && rdoVaredi.Checked == false)
            {
                OkErrorMessage.ShowMessage("نوع خريد وارد نشده است");
                rdoPardakhti.Focus();
                return false;
            }
            else if (!(Types.ToInt(cmbMarja.SelectedValue) > 0))
            {
                OkErrorMessage.ShowMessage("مرجع خريد وارد نشده است");
                cmbMarja.Focus();
                return false;
            }
            else if (Types.ToInt(cmbMarja.SelectedValue) == (int)Enums.Enums.GuaranteePeymanKari || Types.ToInt(cmbMarja.SelectedValue) == (int)Enums.Enums.GuaranteePishPardakht)
            {
                if (ucContract.MyContract == null)
                {
                    ucContract.Focus();
                    OkErrorMessage.ShowMessage("قرارداد وارد نشده است");
                    return false;
                }
            }
            else
            {
                if (ucTafsili.MyTafsili == null)
                {
                    ucTafsili.txtCode.Focus();
                    OkErrorMessage.ShowMessage("تفصیلی خرید وارد نشده است");
                    return false;
                }
            }

            if (!(Types.ToInt(cmbType.SelectedValue) > 0))
            {
                OkErrorMessage.ShowMessage("نوع ضمانتنامه وارد نشده است");
                cmbType.Focus();
                return false;
            }
            else
            {
                // Every type except GuaranteeInfo needs a document number; itemIdName only changes
                // the wording of the error, so a type outside the three listed still requires the
                // number but names no field in the message.
                if (!(Types.ToInt(cmbType.SelectedValue) == (int)Enums.Enums.GuaranteeInfo))
                {
                    #region
                    string itemIdName = "";
                    if (Types.ToInt(cmbType.SelectedValue) == (int)Enums.Enums.GuaranteeShahr)
                    {
                        itemIdName = "شماره شناسه ملی";
                    }
                    else if (Types.ToInt(cmbType.SelectedValue) == (int)Enums.Enums.GuaranteeBankName)
                    {
                        itemIdName = "شماره حساب بانکی";
                    }
                    else if (Types.ToInt(cmbType.SelectedValue) == (int)Enums.Enums.GuaranteePersoonal)
                    {
                        itemIdName = "شماره کارت ملی";
                    }
                    #endregion
                    if (txtDocumentNumber.Text.IsNull())
                    {
                        txtDocumentNumber.Focus();
                        txtDocumentNumber.RaiseError();
                        OkErrorMessage.ShowMessage("" + itemIdName + " " + "بدع ضمانت وارد نشده است");
                        return false;
                    }
                }
            }

            // The amount must be strictly above zero; this is the last check, so reaching the else
            // branch means the whole form passed.
            if (txtPrice.DecimalValue <= 0)
            {
                OkErrorMessage.ShowMessage("مبلغ ضمانتنامه وارد نشده است");
                txtPrice.Focus();
                return false;
            }
            else
            {
                return true;
            }
        }

        /// <summary>
        /// Validation runs first, so the contract and Tafsili objects used below are present for
        /// the chosen Marja. In add mode a fresh entity replaces _myObject through the field; in
        /// edit mode the loaded entity is updated in place and passed to Update.
        /// </summary>
        private void btnOk_Click(object o, EventArgs s)
        {
            if (!CheckFormFields()) return;

            if (!ForEdit) _myObject = new Entity.Guarantee();
            MyObject.Code = ucAutoCode.txtCode.IntegerValue;
            MyObject.Mat_ID = ucTracking.Mat_ID;
            MyObject.FC_ID = Types.ToInt(ucFc.SelectedValue);
            MyObject.Pro_ID_VahedMali = Types.ToInt(ucOrg.SelectedValue);
            MyObject.Tarikh = dtTarikh.GetIntegerDate();
            MyObject.Dom_ID_Status = Types.ToInt(cmbStatus.SelectedValue);
            MyObject.Dom_ID_Marja = Types.ToInt(cmbMarja.SelectedValue);
            MyObject.Dom_ID_Type = Types.ToInt(cmbType.SelectedValue);
            MyObject.DeliveryDate = dtDeliveryDate.GetIntegerDate();
            MyObject.DueDate = dtDueDate.GetIntegerDate();
            MyObject.Price = txtPrice.DecimalValue;
            MyObject.Description = txtDescription.Text.Trim();
            // For GuaranteeInfo the document number is blanked even if the hidden text box still
            // holds text from an earlier type.
            if (Types.ToInt(cmbType.SelectedValue) == (int)Enums.Enums.GuaranteeInfo)
            {
                MyObject.DocumentNumber = "";
            }
            else
            {
                MyObject.DocumentNumber = txtDocumentNumber.Text.Trim();
            }
            if (rdoPardakhti.Checked == true)
            {
                MyObject.Dom_ID_RowType = (int)Enums.GuaranteeRowType.PardakhtiBank;
            }
            else
            {
                MyObject.Dom_ID_RowType = (int)Enums.GuaranteeRowType.VarediBank;
            }

            // Exactly one of Con_ID and Taf_ID is kept, chosen by the same Marja test used in
            // validation and in cmbMarja_SelectedValueChanged; the other is cleared so a record
            // switched between kinds drops its old link.
            if ((Types.ToInt(cmbMarja.SelectedValue) == (int)Enums.Enums.GuaranteePeymanKari) || (Types.ToInt(cmbMarja.SelectedValue) == (int)Enums.Enums.GuaranteePishPardakht))
                {
                    MyObject.Con_ID = ucContract.MyContract.ID;
                    MyObject.Taf_ID = null;
                }
                else
                {
                    MyObject.Taf_ID = ucTafsili.MyTafsili.ID;
                    MyObject.Con_ID = null;
                }

            // Bank and branch are stored only for GuaranteeBankName; other types clear them even
            // if values remain in the hidden controls.
            if (Types.ToInt(cmbType.SelectedValue) == (int)Enums.Enums.GuaranteeBankName)
            {
                MyObject.Pro_ID_Bank = Types.ToInt(cmbBank.SelectedValue);
                MyObject.BranchTitle = txtBranch.Text.Trim();
            }
            else
            {
                MyObject.Pro_ID_Bank = null;
                MyObject.BranchTitle = "";
            }

            GuaranteeBll bll = new GuaranteeBll(CurrentUser);
            // The add or update runs in a transaction on _db; on any exception it is rolled back,
            // the error is shown and the dialog stays open with the entered values, and the
            // finally block disposes the transaction in both cases.
            var transaction = _db.Database.BeginTransaction();
            try
            {
                if (!ForEdit)
                    bll.Add(MyObject, _db);
                else
                    bll.Update(MyObject, _db);
                transaction.Commit();
            }
            catch (Exception ee)
            {
                transaction.Rollback();
                OkErrorMessage.ShowMessage(ee);
                return;
            }
            finally
            {
                transaction.Dispose();
            }
            // Reached only after a commit; DialogResult OK tells the caller a record was saved.
            DialogResult = DialogResult.OK;
            OkInfoMessage.ShowMessage();
            Close();
        }

        /// <summary>
        /// Disposes the shared context when the form closes; any exception thrown by the dispose is
        /// ignored.
        /// </summary>
        private void frmKharidAdd_FormClosed(object sender, FormClosedEventArgs e)
        {
            try
            {
                _db.Dispose();
            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// Runs CheckMahdoodiat, whose body is empty in this form, and for a new entry sets the
        /// date to today.
        /// </summary>
        private void frmKharidAdd_Load(object o, EventArgs s)
        {
            CheckMahdoodiat();
            if (!ForEdit)
            {
                dtTarikh.SetIntegerDate(PersianNowDate.NowInt());
            }
        }

        private void btnExit_Click(object o, EventArgs s)
        {
            DialogResult = DialogResult.Cancel;
            Close();
        }

        /// <summary>
        /// F2 and Escape call PerformClick on the toolbar buttons, so they take the same path as
        /// clicking Ok or Exit, including validation and the DialogResult.
        /// </summary>
        private void frmKharidAdd_KeyDown(object o, KeyEventArgs s)
        {
            if (s.KeyCode == Keys.F2) ucToolbar.Button(ButtonType.Ok).PerformClick();
            else if (s.KeyCode == Keys.Escape) ucToolbar.Button(ButtonType.Exit).PerformClick();
        }

        private void btnAttachment_Click(object o, EventArgs s)
        {
            if (!ForEdit)
            {
                OkErrorMessage.ShowMessage("eW7 kZdfja tZr7f kܙdwEa Zdجاa An kjܙ fjQtـ tYAwhd");
                return;
            }
        }

        /// <summary>
        /// Choosing PeymanKari or PishPardakht sets row 5 to 128 pixels and row 6 to 0, showing the
        /// contract panel and hiding the Tafsili picker; any other positive Marja does the reverse,
        /// with row 6 at 32 pixels. Non-positive values return early, so the layout keeps its last
        /// state.
        /// </summary>
        private void cmbMarja_SelectedValueChanged(object sender, EventArgs e)
        {
            if (!(Types.ToInt(cmbMarja.SelectedValue) > 0)) return;

            if (Types.ToInt(cmbMarja.SelectedValue) == (int)Enums.Enums.GuaranteePeymanKari || Types.ToInt(cmbMarja.SelectedValue) == (int)Enums.Enums.GuaranteePishPardakht)
            {
                tlpMain.RowStyles[rowContract].Height = 128;
                tlpMain.RowStyles[rowTafsili].Height = 0;
                ucContract.Enabled = ucContract.Visible = true;
                ucTafsili.Enabled = ucTafsili.Visible = false;
            }
            else
            {
                tlpMain.RowStyles[rowContract].Height = 0;
                tlpMain.RowStyles[rowTafsili].Height = 32;
                ucContract.Enabled = ucContract.Visible = false;
                ucTafsili.Enabled = ucTafsili.Visible = true;
            }
        }

        /// <summary>
        /// For GuaranteeBankName row 10 grows to 32 pixels and the bank combo, branch box and their
        /// labels appear; any other positive type collapses it to 0. The document-number pair is
        /// then made visible with a default caption that the bank, Shahr and Persoonal types
        /// replace, and GuaranteeInfo hides the pair again, matching validation that skips the
        /// number for that type.
        /// </summary>
        private void cmbType_SelectedValueChanged(object sender, EventArgs e)
        {
            if (!(Types.ToInt(cmbType.SelectedValue) > 0)) return;

            if (Types.ToInt(cmbType.SelectedValue) == (int)Enums.Enums.GuaranteeBankName)
            {
                tlpMain.RowStyles[rowBank].Height = 32;
                cmbBank.Enabled = cmbBank.Visible = lblBranch.Visible = lblBank.Visible = txtBranch.Visible = txtBranch.Enabled = true;
            }
            else
            {
                tlpMain.RowStyles[rowBank].Height = 0;
                cmbBank.Enabled = cmbBank.Visible = lblBranch.Visible = lblBank.Visible = txtBranch.Visible = txtBranch.Enabled = false;
            }

            lblDocumentNumber.Visible = txtDocumentNumber.Visible = txtDocumentNumber.Enabled = true;
            lblDocumentNumber.Text = "شماره سند خرمزف";
            if (Types.ToInt(cmbType.SelectedValue) == (int)Enums.Enums.GuaranteeBankName)
            {
                lblDocumentNumber.Text = "شماره حساب بانکی";
            }
            else if (Types.ToInt(cmbType.SelectedValue) == (int)Enums.Enums.GuaranteeShahr)
            {
                lblDocumentNumber.Text = "شماره شناسه ملی";
            }
            else if (Types.ToInt(cmbType.SelectedValue) == (int)Enums.Enums.GuaranteePersoonal)
            {
                lblDocumentNumber.Text = "شماره ملی";
            }
            else if (Types.ToInt(cmbType.SelectedValue) == (int)Enums.Enums.GuaranteeInfo)
            {
                lblDocumentNumber.Visible = txtDocumentNumber.Visible = txtDocumentNumber.Enabled = false;
            }
        }

        /// <summary>
        /// Disposes the designer component container before the base form's own cleanup.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds the controls and a 5-column, 13-row table layout; the row heights set here are
        /// the starting values that the Marja and Type handlers later resize by index, and the
        /// combo, FormClosed, Load and KeyDown handlers are wired here.
        /// </summary>
        private void InitializeComponent()
        {
            components = new Container();
            ucToolbar = new ucToolbarProperty();
            tlpMain = new TableLayoutPanel();
            ucContract = new ucContractProperty();
            ucTracking = new ucTrackingCode();
            ucOrg = new ucOrganizationProperty();
            lblDescription = new Label();
            txtDescription = new sTextBox();
            ucTafsili = new ucTafsiliProperty();
            ucFc = new ucFinance_CycleProperty();
            ucAutoCode = new ucAutoCodeProperty();
            lblMarja = new Label();
            cmbMarja = new sComboBox();
            cmbStatus = new sComboBox();
            lblTarikh = new Label();
            dtTarikh = new ucDate();
            lblPrice = new Label();
            txtPrice = new sTextBox();
            lblType = new Label();
            cmbType = new sComboBox();
            lblBank = new Label();
            cmbBank = new sComboBox();
            dtDeliveryDate = new ucDate();
            dtDueDate = new ucDate();
            lblDeliveryDate = new Label();
            lblDueDate = new Label();
            lblStatus = new Label();
            grpRowType = new GroupBox();
            rdoPardakhti = new sRadioButton();
            rdoVaredi = new sRadioButton();
            lblBranch = new Label();
            txtBranch = new sTextBox();
            lblDocumentNumber = new Label();
            txtDocumentNumber = new sTextBox();
            tlpMain.SuspendLayout();
            grpRowType.SuspendLayout();
            SuspendLayout();
            // 
            // ucToolbar
            // 
            ucToolbar.Changed = false;
            ucToolbar.Dock = DockStyle.Bottom;
            ucToolbar.Font = new Font(this.Font.FontFamily, 9F, FontStyle.Regular, GraphicsUnit.Point);
            ucToolbar.Location = new Point(0, 545);
            ucToolbar.Margin = new Padding(0);
            ucToolbar.Name = "ucToolbar";
            ucToolbar.RightToLeft = RightToLeft.Yes;
            ucToolbar.Size = new Size(815, 32);
            ucToolbar.TabIndex = 1;
            // 
            // tlpMain
            // 
            tlpMain.ColumnCount = 5;
            tlpMain.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 140F));
            tlpMain.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 260F));
            tlpMain.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 100F));
            tlpMain.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 120F));
            tlpMain.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 180F));
            tlpMain.Controls.Add(ucContract, 0, 5);
            tlpMain.Controls.Add(ucTracking, 3, 0);
            tlpMain.Controls.Add(ucOrg, 0, 1);
            tlpMain.Controls.Add(lblDescription, 0, 12);
            tlpMain.Controls.Add(txtDescription, 1, 12);
            tlpMain.Controls.Add(ucTafsili, 0, 6);
            tlpMain.Controls.Add(ucFc, 0, 0);
            tlpMain.Controls.Add(ucAutoCode, 3, 1);
            tlpMain.Controls.Add(lblMarja, 0, 4);
            tlpMain.Controls.Add(cmbMarja, 1, 4);
            tlpMain.Controls.Add(cmbStatus, 4, 2);
            tlpMain.Controls.Add(lblTarikh, 0, 2);
            tlpMain.Controls.Add(dtTarikh, 1, 2);
            tlpMain.Controls.Add(lblPrice, 0, 8);
            tlpMain.Controls.Add(txtPrice, 1, 8);
            tlpMain.Controls.Add(lblType, 0, 7);
            tlpMain.Controls.Add(cmbType, 1, 7);
            tlpMain.Controls.Add(lblBank, 0, 10);
            tlpMain.Controls.Add(cmbBank, 1, 10);
            tlpMain.Controls.Add(lblStatus, 3, 2);
            tlpMain.Controls.Add(grpRowType, 0, 3);
            tlpMain.Controls.Add(lblBranch, 3, 10);
            tlpMain.Controls.Add(txtBranch, 4, 10);
            tlpMain.Controls.Add(lblDocumentNumber, 0, 9);
            tlpMain.Controls.Add(txtDocumentNumber, 1, 9);
            tlpMain.Controls.Add(lblDeliveryDate, 0, 11);
            tlpMain.Controls.Add(dtDeliveryDate, 1, 11);
            tlpMain.Controls.Add(lblDueDate, 3, 11);
            tlpMain.Controls.Add(dtDueDate, 4, 11);
            tlpMain.Dock = DockStyle.Fill;
            tlpMain.Location = new Point(0, 0);
            tlpMain.Name = "tlpMain";
            tlpMain.RowCount = 13;
            tlpMain.RowStyles.Add(new RowStyle(SizeType.Absolute, 32F));
            tlpMain.RowStyles.Add(new RowStyle(SizeType.Absolute, 32F));
            tlpMain.RowStyles.Add(new RowStyle(SizeType.Absolute, 32F));
            tlpMain.RowStyles.Add(new RowStyle(SizeType.Absolute, 50F));
            tlpMain.RowStyles.Add(new RowStyle(SizeType.Absolute, 32F));
            tlpMain.RowStyles.Add(new RowStyle(SizeType.Absolute, 128F));
            tlpMain.RowStyles.Add(new RowStyle(SizeType.Absolute, 32F));
            tlpMain.RowStyles.Add(new RowStyle(SizeType.Absolute, 32F));
            tlpMain.RowStyles.Add(new RowStyle(SizeType.Absolute, 32F));
            tlpMain.RowStyles.Add(new RowStyle(SizeType.Absolute, 32F));
            tlpMain.RowStyles.Add(new RowStyle(SizeType.Absolute, 32F));
            tlpMain.RowStyles.Add(new RowStyle(SizeType.Absolute, 32F));
            tlpMain.RowStyles.Add(new RowStyle(SizeType.Percent, 100F));
            tlpMain.Size = new Size(815, 545);
            tlpMain.TabIndex = 0;
            // 
            // ucContract
            // 
            ucContract.BorderStyle = BorderStyle.FixedSingle;
            ucContract.ChangedContract = false;
            tlpMain.SetColumnSpan(ucContract, 5);
            ucContract.Dock = DockStyle.Fill;
            ucContract.lblText = "";
            ucContract.Location = new Point(3, 181);
            ucContract.lstColumnsSize = new int[] { 140, 100, 45 };
            ucContract.MyContract = null;
            ucContract.Name = "ucContract";
            ucContract.RightToLeft = RightToLeft.Yes;
            ucContract.ShowDateTime = true;
            ucContract.Size = new Size(809, 122);
            ucContract.TabIndex = 5;
            ucContract.txtText = "";
            // 
            // ucTracking
            // 
            ucTracking.Changed = false;
            tlpMain.SetColumnSpan(ucTracking, 2);
            ucTracking.Dock = DockStyle.Fill;
            ucTracking.Font = new Font(this.Font.FontFamily, 9F, FontStyle.Regular, GraphicsUnit.Point);
            ucTracking.Location = new Point(3, 2);
            ucTracking.lstColumnsSize = new int[] { 120 };
            ucTracking.Margin = new Padding(3, 2, 3, 2);
            ucTracking.Mat_ID = 0L;
            ucTracking.Name = "ucTracking";
            ucTracking.RightToLeft = RightToLeft.Yes;
            ucTracking.Size = new Size(294, 28);
            ucTracking.TabIndex = 41;
            ucTracking.TabStop = false;
            // 
            // ucOrg
            // 
            ucOrg.AddBlankRow = false;
            ucOrg.Changed = false;
            tlpMain.SetColumnSpan(ucOrg, 2);
            ucOrg.Dock = DockStyle.Fill;
            ucOrg.Font = new Font(this.Font.FontFamily, 9F, FontStyle.Regular, GraphicsUnit.Point);
            ucOrg.Location = new Point(419, 35);
            ucOrg.lstColumnsSize = new int[] { 140, 0 };
            ucOrg.Margin = new Padding(4, 3, 4, 3);
            ucOrg.Name = "ucOrg";
            ucOrg.RightToLeft = RightToLeft.Yes;
            ucOrg.SelectedOrganization = null;
            ucOrg.SelectedValue = null;
            ucOrg.Size = new Size(392, 26);
            ucOrg.TabIndex = 1;
            // 
            // lblDescription
            // 
            lblDescription.Dock = DockStyle.Fill;
            lblDescription.Font = new Font(this.Font.FontFamily, 11.25F, FontStyle.Regular, GraphicsUnit.Point);
            lblDescription.Location = new Point(678, 498);
            lblDescription.Name = "lblDescription";
            lblDescription.Size = new Size(134, 47);
            lblDescription.TabIndex = 31;
            lblDescription.TextAlign = ContentAlignment.TopRight;
            // 
            // txtDescription
            // 
            txtDescription.AcceptsReturn = true;
            tlpMain.SetColumnSpan(txtDescription, 4);
            txtDescription.DisabledReplacePersianChar = false;
            txtDescription.Dock = DockStyle.Fill;
            txtDescription.Font = new Font(this.Font.FontFamily, 11.25F, FontStyle.Regular, GraphicsUnit.Point);
            txtDescription.HelpIndex = null;
            txtDescription.Location = new Point(3, 501);
            txtDescription.MaxLength = 3000;
            txtDescription.Multiline = true;
            txtDescription.Name = "txtDescription";
            txtDescription.RightToLeft = RightToLeft.Yes;
            txtDescription.ScrollBars = ScrollBars.Vertical;
            txtDescription.Size = new Size(669, 41);
            txtDescription.TabIndex = 14;
            // 
            // ucTafsili
            // 
            ucTafsili.Changed = false;
            ucTafsili.ChangedTafsili = false;
            tlpMain.SetColumnSpan(ucTafsili, 5);
            ucTafsili.Dock = DockStyle.Fill;
            ucTafsili.FC_ID = 0;
            ucTafsili.Font = new Font(this.Font.FontFamily, 9F, FontStyle.Regular, GraphicsUnit.Point);
            ucTafsili.lblText = "";
            ucTafsili.Location = new Point(3, 308);
            ucTafsili.lstColumnsSize = new int[] { 140, 100, 50 };
            ucTafsili.Margin = new Padding(3, 2, 3, 2);
            ucTafsili.MyBankAccount = null;
            ucTafsili.MyCompany = null;
            ucTafsili.MyCost = null;
            ucTafsili.MyPeople = null;
            ucTafsili.MySandoogh = null;
            ucTafsili.MyService = null;
            ucTafsili.MyTafsili = null;
            ucTafsili.Name = "ucTafsili";
            ucTafsili.NoeHesabPeriod = NoeHesab.HesabTafsiliPeriod;
            ucTafsili.Pro_ID_VahedMali = 0;
            ucTafsili.RightToLeft = RightToLeft.Yes;
            ucTafsili.ShowRemind = false;
            ucTafsili.Size = new Size(809, 28);
            ucTafsili.TabIndex = 6;
            ucTafsili.ToDate = 0;
            ucTafsili.txtText = "";
            // 
            // ucFc
            // 
            ucFc.AddBlankRow = false;
            ucFc.Changed = false;
            tlpMain.SetColumnSpan(ucFc, 2);
            ucFc.DisplayMember = "";
            ucFc.Dock = DockStyle.Fill;
            ucFc.Font = new Font(this.Font.FontFamily, 9F, FontStyle.Regular, GraphicsUnit.Point);
            ucFc.Location = new Point(419, 3);
            ucFc.lstColumnsSize = new int[] { 140, 0 };
            ucFc.Margin = new Padding(4, 3, 4, 3);
            ucFc.Name = "ucFc";
            ucFc.RightToLeft = RightToLeft.Yes;
            ucFc.SelectedValue = null;
            ucFc.SelectedYear = null;
            ucFc.Size = new Size(392, 26);
            ucFc.TabIndex = 0;
            // 
            // ucAutoCode
            // 
            ucAutoCode.Changed = false;
            tlpMain.SetColumnSpan(ucAutoCode, 2);
            ucAutoCode.Dock = DockStyle.Fill;
            ucAutoCode.Font = new Font(this.Font.FontFamily, 9F, FontStyle.Regular, GraphicsUnit.Point);
            ucAutoCode.Location = new Point(3, 35);
            ucAutoCode.lstColumnsSize = new int[] { 120, 100, 70 };
            ucAutoCode.Name = "ucAutoCode";
            ucAutoCode.RightToLeft = RightToLeft.Yes;
            ucAutoCode.ShowDeleteButton = false;
            ucAutoCode.ShowEditButton = false;
            ucAutoCode.Size = new Size(294, 26);
            ucAutoCode.TabIndex = 3;
            ucAutoCode.txtText = "";
            // 
            // lblMarja
            // 
            lblMarja.Dock = DockStyle.Fill;
            lblMarja.Font = new Font(this.Font.FontFamily, 11.25F, FontStyle.Regular, GraphicsUnit.Point);
            lblMarja.ImageAlign = ContentAlignment.MiddleLeft;
            lblMarja.Location = new Point(678, 146);
            lblMarja.Name = "lblMarja";
            lblMarja.Size = new Size(134, 32);
            lblMarja.TabIndex = 3;
            lblMarja.TextAlign = ContentAlignment.MiddleRight;
            // 
            // cmbMarja
            // 
            tlpMain.SetColumnSpan(cmbMarja, 4);
            cmbMarja.Dock = DockStyle.Fill;
            cmbMarja.DisplayMember = "Title";
            cmbMarja.ValueMember = "ID";
            cmbMarja.DropDownStyle = ComboBoxStyle.DropDownList;
            cmbMarja.Font = new Font(this.Font.FontFamily, 11.25F, FontStyle.Regular, GraphicsUnit.Point);
            cmbMarja.FormattingEnabled = true;
            cmbMarja.Location = new Point(3, 149);
            cmbMarja.Name = "cmbMarja";
            cmbMarja.Size = new Size(669, 26);
            cmbMarja.TabIndex = 4;
            cmbMarja.SelectedValueChanged += new EventHandler(cmbMarja_SelectedValueChanged);
            // 
            // cmbStatus
            // 
            cmbStatus.Dock = DockStyle.Fill;
            cmbStatus.DisplayMember = "Title";
            cmbStatus.ValueMember = "ID";
            cmbStatus.DropDownStyle = ComboBoxStyle.DropDownList;
            cmbStatus.Enabled = false;
            cmbStatus.Font = new Font(this.Font.FontFamily, 11.25F, FontStyle.Regular, GraphicsUnit.Point);
            cmbStatus.FormattingEnabled = true;
            cmbStatus.Location = new Point(3, 67);
            cmbStatus.Name = "cmbStatus";
            cmbStatus.Size = new Size(174, 26);
            cmbStatus.TabIndex = 5;
            // 
            // lblTarikh
            // 
            lblTarikh.Dock = DockStyle.Fill;
            lblTarikh.Font = new Font(this.Font.FontFamily, 11.25F, FontStyle.Regular, GraphicsUnit.Point);
            lblTarikh.Location = new Point(678, 64);
            lblTarikh.Name = "lblTarikh";
            lblTarikh.Size = new Size(134, 32);
            lblTarikh.TabIndex = 2;
            lblTarikh.TextAlign = ContentAlignment.MiddleRight;
            // 
            // dtTarikh
            // 
            dtTarikh.BackColor = Color.LightSlateGray;
            dtTarikh.Changed = false;
            dtTarikh.Cursor = Cursors.IBeam;
            dtTarikh.Dock = DockStyle.Left;
            dtTarikh.ErrorColor = Color.FromArgb(255, 0, 0);
            dtTarikh.Font = new Font(this.Font.FontFamily, 11.25F, FontStyle.Regular, GraphicsUnit.Point);
            dtTarikh.Location = new Point(521, 67);
            dtTarikh.Name = "dtTarikh";
            dtTarikh.Padding = new Padding(1);
            dtTarikh.RightToLeft = RightToLeft.Yes;
            dtTarikh.Size = new Size(151, 26);
            dtTarikh.TabIndex = 2;
            // 
            // lblPrice
            // 
            lblPrice.Dock = DockStyle.Fill;
            lblPrice.Font = new Font(this.Font.FontFamily, 11.25F, FontStyle.Regular, GraphicsUnit.Point);
            lblPrice.Location = new Point(678, 370);
            lblPrice.Name = "lblPrice";
            lblPrice.Size = new Size(134, 32);
            lblPrice.TabIndex = 34;
            lblPrice.TextAlign = ContentAlignment.MiddleRight;
            // 
            // txtPrice
            // 
            txtPrice.DisabledReplacePersianChar = false;
            txtPrice.Dock = DockStyle.Fill;
            txtPrice.Font = new Font(this.Font.FontFamily, 11.25F, FontStyle.Regular, GraphicsUnit.Point);
            txtPrice.HelpIndex = null;
            txtPrice.Location = new Point(418, 373);
            txtPrice.MaxLength = 100;
            txtPrice.Multiline = true;
            txtPrice.Name = "txtPrice";
            txtPrice.RightToLeft = RightToLeft.Yes;
            txtPrice.Size = new Size(254, 26);
            txtPrice.TabIndex = 8;
            txtPrice.TextAlign = HorizontalAlignment.Right;
            // 
            // lblType
            // 
            lblType.Dock = DockStyle.Fill;
            lblType.Font = new Font(this.Font.FontFamily, 11.25F, FontStyle.Regular, GraphicsUnit.Point);
            lblType.ImageAlign = ContentAlignment.MiddleLeft;
            lblType.Location = new Point(678, 338);
            lblType.Name = "lblType";
            lblType.Size = new Size(134, 32);
            lblType.TabIndex = 3;
            lblType.TextAlign = ContentAlignment.MiddleRight;
            // 
            // cmbType
            // 
            cmbType.Dock = DockStyle.Fill;
            cmbType.DisplayMember = "Title";
            cmbType.ValueMember = "ID";
            cmbType.DropDownStyle = ComboBoxStyle.DropDownList;
            cmbType.Font = new Font(this.Font.FontFamily, 11.25F, FontStyle.Regular, GraphicsUnit.Point);
            cmbType.FormattingEnabled = true;
            cmbType.Location = new Point(418, 341);
            cmbType.Name = "cmbType";
            cmbType.Size = new Size(254, 26);
            cmbType.TabIndex = 7;
            cmbType.SelectedValueChanged += new EventHandler(cmbType_SelectedValueChanged);
            // 
            // lblBank
            // 
            lblBank.Dock = DockStyle.Fill;
            lblBank.Font = new Font(this.Font.FontFamily, 11.25F, FontStyle.Regular, GraphicsUnit.Point);
            lblBank.ImageAlign = ContentAlignment.MiddleLeft;
            lblBank.Location = new Point(678, 434);
            lblBank.Name = "lblBank";
            lblBank.Size = new Size(134, 32);
            lblBank.TabIndex = 3;
            lblBank.TextAlign = ContentAlignment.MiddleRight;
            // 
            // cmbBank
            // 
            cmbBank.Dock = DockStyle.Fill;
            cmbBank.DisplayMember = "Title";
            cmbBank.ValueMember = "ID";
            cmbBank.DropDownStyle = ComboBoxStyle.DropDownList;
            cmbBank.Font = new Font(this.Font.FontFamily, 11.25F, FontStyle.Regular, GraphicsUnit.Point);
            cmbBank.FormattingEnabled = true;
            cmbBank.Location = new Point(418, 437);
            cmbBank.Name = "cmbBank";
            cmbBank.Size = new Size(254, 26);
            cmbBank.TabIndex = 10;
            // 
            // dtDeliveryDate
            // 
            dtDeliveryDate.BackColor = Color.LightSlateGray;
            dtDeliveryDate.Changed = false;
            dtDeliveryDate.Cursor = Cursors.IBeam;
            dtDeliveryDate.Dock = DockStyle.Left;
            dtDeliveryDate.ErrorColor = Color.FromArgb(255, 0, 0);
            dtDeliveryDate.Font = new Font(this.Font.FontFamily, 11.25F, FontStyle.Regular, GraphicsUnit.Point);
            dtDeliveryDate.Location = new Point(498, 469);
            dtDeliveryDate.Name = "dtDeliveryDate";
            dtDeliveryDate.Padding = new Padding(1);
            dtDeliveryDate.RightToLeft = RightToLeft.Yes;
            dtDeliveryDate.Size = new Size(174, 26);
            dtDeliveryDate.TabIndex = 12;
            // 
            // dtDueDate
            // 
            dtDueDate.BackColor = Color.LightSlateGray;
            dtDueDate.Changed = false;
            dtDueDate.Cursor = Cursors.IBeam;
            dtDueDate.Dock = DockStyle.Fill;
            dtDueDate.ErrorColor = Color.FromArgb(255, 0, 0);
            dtDueDate.Font = new Font(this.Font.FontFamily, 11.25F, FontStyle.Regular, GraphicsUnit.Point);
            dtDueDate.Location = new Point(3, 469);
            dtDueDate.Name = "dtDueDate";
            dtDueDate.Padding = new Padding(1);
            dtDueDate.RightToLeft = RightToLeft.Yes;
            dtDueDate.Size = new Size(174, 26);
            dtDueDate.TabIndex = 13;
            // 
            // lblDeliveryDate
            // 
            lblDeliveryDate.Dock = DockStyle.Fill;
            lblDeliveryDate.Font = new Font(this.Font.FontFamily, 11.25F, FontStyle.Regular, GraphicsUnit.Point);
            lblDeliveryDate.ImageAlign = ContentAlignment.MiddleLeft;
            lblDeliveryDate.Location = new Point(678, 466);
            lblDeliveryDate.Name = "lblDeliveryDate";
            lblDeliveryDate.Size = new Size(134, 32);
            lblDeliveryDate.TabIndex = 3;
            lblDeliveryDate.TextAlign = ContentAlignment.MiddleRight;
            // 
            // lblDueDate
            // 
            lblDueDate.Dock = DockStyle.Fill;
            lblDueDate.Font = new Font(this.Font.FontFamily, 11.25F, FontStyle.Regular, GraphicsUnit.Point);
            lblDueDate.Location = new Point(183, 466);
            lblDueDate.Name = "lblDueDate";
            lblDueDate.Size = new Size(114, 32);
            lblDueDate.TabIndex = 34;
            lblDueDate.TextAlign = ContentAlignment.MiddleRight;
            // 
            // lblStatus
            // 
            lblStatus.Dock = DockStyle.Fill;
            lblStatus.Font = new Font(this.Font.FontFamily, 11.25F, FontStyle.Regular, GraphicsUnit.Point);
            lblStatus.ImageAlign = ContentAlignment.MiddleLeft;
            lblStatus.Location = new Point(183, 64);
            lblStatus.Name = "lblStatus";
            lblStatus.Size = new Size(114, 32);
            lblStatus.TabIndex = 3;
            lblStatus.TextAlign = ContentAlignment.MiddleRight;
            // 
            // grpRowType
            // 
            tlpMain.SetColumnSpan(grpRowType, 2);
            grpRowType.Controls.Add(rdoPardakhti);
            grpRowType.Controls.Add(rdoVaredi);
            grpRowType.Dock = DockStyle.Fill;
            grpRowType.Location = new Point(418, 99);
            grpRowType.Name = "grpRowType";
            grpRowType.Size = new Size(394, 44);
            grpRowType.TabIndex = 3;
            grpRowType.TabStop = false;
            // 
            // rdoPardakhti
            // 
            rdoPardakhti.Checked = true;
            rdoPardakhti.Location = new Point(43, 17);
            rdoPardakhti.Name = "rdoPardakhti";
            rdoPardakhti.Size = new Size(150, 21);
            rdoPardakhti.TabIndex = 1;
            rdoPardakhti.TabStop = true;
            rdoPardakhti.UseVisualStyleBackColor = true;
            // 
            // rdoVaredi
            // 
            rdoVaredi.Location = new Point(203, 17);
            rdoVaredi.Name = "rdoVaredi";
            rdoVaredi.Size = new Size(150, 21);
            rdoVaredi.TabIndex = 0;
            rdoVaredi.TabStop = true;
            rdoVaredi.UseVisualStyleBackColor = true;
            // 
            // lblBranch
            // 
            lblBranch.Dock = DockStyle.Fill;
            lblBranch.Font = new Font(this.Font.FontFamily, 11.25F, FontStyle.Regular, GraphicsUnit.Point);
            lblBranch.ImageAlign = ContentAlignment.MiddleLeft;
            lblBranch.Location = new Point(183, 434);
            lblBranch.Name = "lblBranch";
            lblBranch.Size = new Size(114, 32);
            lblBranch.TabIndex = 3;
            lblBranch.TextAlign = ContentAlignment.MiddleRight;
            // 
            // txtBranch
            // 
            txtBranch.DisabledReplacePersianChar = false;
            txtBranch.Dock = DockStyle.Fill;
            txtBranch.Font = new Font(this.Font.FontFamily, 11.25F, FontStyle.Regular, GraphicsUnit.Point);
            txtBranch.HelpIndex = null;
            txtBranch.Location = new Point(3, 437);
            txtBranch.MaxLength = 100;
            txtBranch.Multiline = true;
            txtBranch.Name = "txtBranch";
            txtBranch.RightToLeft = RightToLeft.Yes;
            txtBranch.Size = new Size(174, 26);
            txtBranch.TabIndex = 11;
            // 
            // lblDocumentNumber
            // 
            lblDocumentNumber.Dock = DockStyle.Fill;
            lblDocumentNumber.Font = new Font(this.Font.FontFamily, 11.25F, FontStyle.Regular, GraphicsUnit.Point);
            lblDocumentNumber.Location = new Point(678, 402);
            lblDocumentNumber.Name = "lblDocumentNumber";
            lblDocumentNumber.Size = new Size(134, 32);
            lblDocumentNumber.TabIndex = 2;
            lblDocumentNumber.TextAlign = ContentAlignment.MiddleRight;
            // 
            // txtDocumentNumber
            // 
            txtDocumentNumber.DisabledReplacePersianChar = false;
            txtDocumentNumber.Dock = DockStyle.Fill;
            txtDocumentNumber.Font = new Font(this.Font.FontFamily, 11.25F, FontStyle.Regular, GraphicsUnit.Point);
            txtDocumentNumber.HelpIndex = null;
            txtDocumentNumber.Location = new Point(418, 405);
            txtDocumentNumber.MaxLength = 100;
            txtDocumentNumber.Multiline = true;
            txtDocumentNumber.Name = "txtDocumentNumber";
            txtDocumentNumber.RightToLeft = RightToLeft.Yes;
            txtDocumentNumber.Size = new Size(254, 26);
            txtDocumentNumber.TabIndex = 9;
            // 
            // frmGuaranteeAdd
            // 
            AutoScaleDimensions = new SizeF(7F, 16F);
            AutoScaleMode = AutoScaleMode.Font;
            ClientSize = new Size(815, 577);
            Controls.Add(tlpMain);
            Controls.Add(ucToolbar);
            Name = "frmGuaranteeAdd";
            FormClosed += new FormClosedEventHandler(frmKharidAdd_FormClosed);
            Load += new EventHandler(frmKharidAdd_Load);
            KeyDown += new KeyEventHandler(frmKharidAdd_KeyDown);
            tlpMain.ResumeLayout(false);
            tlpMain.PerformLayout();
            grpRowType.ResumeLayout(false);
            ResumeLayout(false);
        }
    }
}
