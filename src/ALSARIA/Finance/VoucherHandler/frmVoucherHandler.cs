/*
 * Shows a voucher's header and item rows in a dialog and saves the voucher inside one database
 * transaction. Each constructor packs its arguments into a settings object and calls Initialize,
 * which sets up the toolbar, grid columns, default date and time, and dropdowns. The caller must
 * then call SetVoucher, which builds the grid rows, fills the header controls through MyObject and
 * binds the grid. Saving first runs CheckFormFields, then copies the control values back onto the
 * same voucher instance. It then passes that voucher, the stored settings and a shared context to
 * the business-layer SaveVoucher, and commits or rolls back.
 */
using ALSARIA.Controls;
using ALSARIA.Entity;
using ALSARIA.EntityView;
using ALSARIA.Enums;
using ALSARIA.Finance.VoucherHandler.Classes;
using ALSARIA.UserControls;
using ALSARIA.Utility;
using ALSARIA.ViewEntity;
using Microsoft.EntityFrameworkCore.Storage;
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using MessageForms = ALSARIA.Controls.MessageForms;

namespace ALSARIA.Finance.VoucherHandler
{
    public class frmVoucherHandler : frmBaseNew
    {
        /// <summary>
        /// Built once by a constructor and passed unchanged to SaveVoucher; Initialize also reads
        /// its Marja to preset the source dropdown.
        /// </summary>
        VoucherHandler_BLL.Models.VocuherSettingParams settings;
        /// <summary>
        /// The voucher being edited; btnSave_Click writes into this instance, so it must be set
        /// through SetVoucher before saving.
        /// </summary>
        private Entity.Voucher _voucher;
        /// <summary>
        /// Rows shown in the grid; CheckFormFields sums their Debit and Credit, so SetVoucher must
        /// run first.
        /// </summary>
        List<GeneralAccounting_BLL.Models.VoucherItemView> _lstVoucherItemViews;

        private System.ComponentModel.IContainer components = null;
        private ucToolbarProperty ucToolbarProperty1;
        private TableLayoutPanel tableLayoutPanel1;
        private ucGridJanusProperty ucGridJanusProperty1;
        private ucAutoCodeProperty ucAutoCodeProperty1;
        private ucFinance_CycleProperty ucFinance_CycleProperty1;
        private ucOrganizationProperty ucOrganizationProperty1;
        private ucDateTime ucDateTime1;
        public ucVaziatSanadProperty ucVaziatSanad;
        private ucMarjaAkhzSanadProperty ucMarjaAkhzSanadProperty1;
        private ucKarbarSabtKonandehProperty ucKarbarSabtKonandehProperty1;
        private ucNoeSanadProperty ucNoeSanadProperty1;
        private ucTrackingCode ucTrackingCode1;
        private ucVoucherSubjectProperty ucVoucherSubjectProperty1;
        private sTextBox txtDescription_sTextBox;
        private Label lblDescription;
        private Label lblDate;

        /// <summary>
        /// A null ID list is treated as empty, and each ID becomes a settings entry with only ID
        /// set; for example {5, 9} gives two entries.
        /// </summary>
        public frmVoucherHandler(MarjaSanad marja, SanadPatternType type, List<int> lstIds)
        {
            InitializeComponent();

            VoucherHandler_BLL.Models.VocuherSettingParams setting = new VoucherHandler_BLL.Models.VocuherSettingParams
            {
                Marja = marja,
                PatternType = type
            };

            if (lstIds == null)
            {
                lstIds = new List<int>();
            }

            setting.LstVocuherSettingInfo = new List<VoucherHandler_BLL.Models.VocuherSettingInfo>();
            foreach (var item in lstIds)
            {
                setting.LstVocuherSettingInfo.Add(new VoucherHandler_BLL.Models.VocuherSettingInfo { ID = item });
            }

            Initialize(setting);
        }
        /// <summary>
        /// Same as the shorter constructor, but the settings also carry an organization, a date and
        /// a time.
        /// </summary>
        public frmVoucherHandler(MarjaSanad marja, SanadPatternType type, List<int> lstIds, int orgId, int date,int time)
        {
            InitializeComponent();

            VoucherHandler_BLL.Models.VocuherSettingParams setting = new VoucherHandler_BLL.Models.VocuherSettingParams
            {
                Marja = marja,
                PatternType = type,
                OrgId = orgId,
                VoucherDate =date,
                VoucherTime=time
            };

            if (lstIds == null)
            {
                lstIds = new List<int>();
            }

            setting.LstVocuherSettingInfo = new List<VoucherHandler_BLL.Models.VocuherSettingInfo>();
            foreach (var item in lstIds)
            {
                setting.LstVocuherSettingInfo.Add(new VoucherHandler_BLL.Models.VocuherSettingInfo { ID = item });
            }

            Initialize(setting);
        }
        /// <summary>
        /// Takes a ready settings object as given, with no defaulting of its ID list.
        /// </summary>
        public frmVoucherHandler(VoucherHandler_BLL.Models.VocuherSettingParams setting)
        {
            InitializeComponent();
            Initialize(setting);
        }
        /// <summary>
        /// Toolbar buttons, grid columns and dropdowns are set up here, and the settings are stored
        /// last for the save.
        /// </summary>
        private void Initialize(VoucherHandler_BLL.Models.VocuherSettingParams setting)
        {
            List<ToolbarButton> btns = new List<ToolbarButton>();
            // Save is registered as the auxiliary button, which is the button the F2 handler
            // clicks.
            btns.Add(new ToolbarButton
            {
                Type = ButtonType.btnAuxiliary,
                Click = btnSave_Click,
                Shortcut = base.GetSaveShortCut()
            });
            btns.Add(new ToolbarButton
            {
                Type = ButtonType.btnClose,
                Click = btnCancel_Click,
                Shortcut = base.GetCloseShortCut()
            });
            this.ucToolbarProperty1.Init(btns);
            #region InitializeGrid

            // Column definitions keyed by property name; Debit and Credit are marked as sum
            // columns and formatted, so the total row shows both totals.
            List<IntializeGrid> grid = new List<IntializeGrid>
            {

                new IntializeGrid
                {
                    NameEnglishCol = "Title", NameFarsiCol = Classes.ClassCaption.RafCap_GhalabTafsili
                },
                 new IntializeGrid
                {
                    NameEnglishCol = "FullAccCode", NameFarsiCol = Classes.ClassCaption.Cap_AccCode,TextAlign=AlignType.تراز_سمت_چپ,IsLtr=true
                },
                new IntializeGrid
                {
                    NameEnglishCol = "Pro_ID_Taf", NameFarsiCol = Classes.ClassCaption.Cap_NameTafsili
                },
                new IntializeGrid
                {
                    NameEnglishCol = "Pro_ID_Obj", NameFarsiCol = Classes.ClassCaption.Cap_TitleOBJ
                },
                 new IntializeGrid
                {
                    NameEnglishCol = "Debit", NameFarsiCol = Classes.ClassCaption.Cap_Debit,SumCol=true,ColumnFormat=ClassCaption.ngColF
                },
                      new IntializeGrid
                {
                    NameEnglishCol = "Credit", NameFarsiCol = Classes.ClassCaption.Cap_Bestankar,SumCol=true,ColumnFormat=ClassCaption.ngColF
                }

            };

            // Every column gets a fixed width of 100 before the grid is initialized with these
            // definitions.
            foreach (var item in grid)
            {
                item.Width = 100;
            }




            #endregion

            #region iniz date

            // Defaults to the current date and time; the MyObject setter overwrites both once
            // SetVoucher runs.
            this.ucDateTime1.dtTarikh.SetIntegerDate(PersianNowDate.NowInt());
            this.ucDateTime1.txtSaat.SetShortTime(PersianNowDate.NowTimeInt());
            #endregion

            this.ucGridJanusProperty1.Initialize(grid);

            this.ucGridJanusProperty1.DG.DoubleClick += DG_DoubleClick;
            this.ucFinance_CycleProperty1.Initialize();
            this.ucOrganizationProperty1.Initialize();
            // The source dropdown is disabled in the designer, so this preset value is what
            // btnSave_Click later writes into Dom_ID_Marja.
            this.ucMarjaAkhzSanadProperty1.drp.SelectedValue = (int)setting.Marja;
            settings = setting;

        }
        public Entity.Voucher MyObject
        {
            get { return _voucher; }
            // A null value clears only the code, date, time and tracking ID; the dropdowns,
            // subject and description keep their current values.
            set
            {
                _voucher = value;

                if (value == null)
                {
                    ucAutoCodeProperty1.txtCode.Clear();

                    ucDateTime1.dtTarikh.SetIntegerDate(0);
                    ucDateTime1.txtSaat.SetShortTime();
                    ucTrackingCode1.Mat_ID=0;
                }
                else
                {
                    ucTrackingCode1.Mat_ID = value.Mat_ID;
                    ucAutoCodeProperty1.txtCode.Text = value.Code.ToString();

                    ucDateTime1.dtTarikh.SetIntegerDate(value.Tarikh);
                    ucDateTime1.txtSaat.SetShortTime(value.Saat);
                    // A context is opened here only so the subject control can resolve the
                    // voucher's subject ID.
                    using (var db = base.GetDb())
                    {
                        ucVoucherSubjectProperty1.SetVoucherSubject(value.Pro_ID_Subject, db);
                    }
                    txtDescription_sTextBox.Text = value.Description;
                    // The type and status IDs are converted through their string form before they
                    // are assigned as selected values.
                    ucNoeSanadProperty1.drp.SelectedValue = Types.ToInt(value.Dom_ID_Noe.ToString());
                    ucMarjaAkhzSanadProperty1.drp.SelectedValue = value.Dom_ID_Marja;
                    ucOrganizationProperty1.drp.SelectedValue = value.Pro_ID_VahedMali;
                    ucFinance_CycleProperty1.drp.SelectedValue = value.FC_ID;
                    ucVaziatSanad.drp.SelectedValue = Types.ToInt(value.Dom_ID_Vaziat.ToString());
                }
            }
        }

        /// <summary>
        /// Replaces a null item collection on the entity itself with an empty list, then rebuilds
        /// the row list from scratch on each call. Nullable account levels become 0; for example,
        /// an item with no Moin ID gives a row with AI_ID_Moin = 0.
        /// </summary>
        public void SetVoucher(Entity.Voucher entity)
        {
            if (entity.VoucherItems == null)
            {
                entity.VoucherItems = new List<VoucherItem>();
            }
            _lstVoucherItemViews = new List<GeneralAccounting_BLL.Models.VoucherItemView>();

            foreach (var item in entity.VoucherItems)
            {
                var row = new GeneralAccounting_BLL.Models.VoucherItemView
                {
                    ID = item.ID,
                    AI_ID_Kol = item.AI_ID_Kol,
                    AI_ID_Moin = item.AI_ID_Moin.GetValueOrDefault(),
                    AI_ID_Taf1 = item.AI_ID_Taf1.GetValueOrDefault(),
                    AI_ID_Taf2 = item.AI_ID_Taf2.GetValueOrDefault(),
                    AI_ID_Taf3 = item.AI_ID_Taf3.GetValueOrDefault(),
                    AI_ID_Taf4 = item.AI_ID_Taf4.GetValueOrDefault(),
                    Acc_Code = item.Acc_Code,
                    Acc_Title = item.Acc_Title,
                    Dom_ID_Marja = item.Dom_ID_Marja,
                    Credit = item.Credit,
                    Debit = item.Debit,
                    SerialNo = item.SerialNo,
                    Title = item.Title,
                    Refrence_ID = item.Refrence_ID
                };

                _lstVoucherItemViews.Add(row);

            }
            // The header is filled before the grid is bound, so the controls and rows come from
            // the same entity.
            MyObject = entity;
            LoadGrid();
        }

        private void LoadGrid()
        {
            ucGridJanusProperty1.DataSource = _lstVoucherItemViews;
        }

        #region Methodes

        /// <summary>
        /// Closes with Cancel and leaves the voucher unsaved.
        /// </summary>
        private void btnCancel_Click(object sender, EventArgs e)
        {
            DialogResult = DialogResult.Cancel;
            Close();
        }
        /// <summary>
        /// Validation runs before any value is copied, so a rejected save leaves _voucher
        /// untouched.
        /// </summary>
        private void btnSave_Click(object sender, EventArgs e)
        {
            if (!CheckFormFields()) return;

            // Header fields are copied from the controls; the usage type is always -1, and the
            // status is not written back.
            _voucher.Code = ucAutoCodeProperty1.txtCode.IntegerValue;
            _voucher.Tarikh = ucDateTime1.dtTarikh.GetIntegerDate();
            _voucher.Saat = ucDateTime1.txtSaat.GetIntTime();
            _voucher.Description = txtDescription_sTextBox.Text.Trim();
            _voucher.FC_ID = ucFinance_CycleProperty1.SelectedYear.ID;
            _voucher.Pro_ID_VahedMali = ucOrganizationProperty1.SelectedOrganization.ID;
            _voucher.Dom_ID_Noe = Types.ToShort(ucNoeSanadProperty1.drp.SelectedValue.ToString());
            _voucher.Dom_ID_Marja = Types.ToInt(ucMarjaAkhzSanadProperty1.drp.SelectedValue);
            _voucher.Pro_ID_UsageType = -1;
            _voucher.Pro_ID_Subject = ucVoucherSubjectProperty1.MyVoucherSubject.ID;

            VoucherHandler_BLL.VoucherHandler BLL = new VoucherHandler_BLL.VoucherHandler(CurrentUser);

            using (var db =base.GetDb())
            {
              

              // The transaction is begun on the same context passed to SaveVoucher, so all of that
              // call's writes commit or roll back together.
              var transaction=  db.Database.BeginTransaction();

                try
                {
                    // MyObject returns _voucher, so the values copied above are the ones saved.
                    BLL.SaveVoucher(MyObject, settings,db);
                    transaction.Commit();
                    MessageForms.OkInfoMessage.ShowMessage();
                    Changed = true;
                    DialogResult = DialogResult.OK;
                    this.Close();
                }
                catch (Exception ex)
                {
                    // On any exception the work is rolled back and the dialog stays open, so the
                    // user can correct the input and save again.
                    transaction.Rollback();
                    MessageForms.OkErrorMessage.ShowMessage(ex);
                    return;
                }
            }
  
        }

      
        /// <summary>
        /// Checks run in a fixed order; the first failure shows its message, moves focus to the
        /// offending control where one applies, and returns false.
        /// </summary>
        public override bool CheckFormFields()
        {
            // The cycle must have a bound list, a selection and a positive ID; the organization
            // check below follows the same rule.
            if (ucFinance_CycleProperty1.drp.DataSource == null || ucFinance_CycleProperty1.drp.SelectedValue == null || Types.ToInt(ucFinance_CycleProperty1.drp.SelectedValue.ToString()) <= 0)
            {
                MessageForms.OkErrorMessage.ShowMessage(ClassCaption.Err_EmptySel_Dore_Mali);
                ucFinance_CycleProperty1.Focus();
                return false;
            }
            if (ucOrganizationProperty1.drp.DataSource == null || ucOrganizationProperty1.drp.SelectedValue == null || Types.ToInt(ucOrganizationProperty1.drp.SelectedValue.ToString()) <= 0)
            {
                MessageForms.OkErrorMessage.ShowMessage(ClassCaption.Err_EmptySel_VahedMali);
                ucOrganizationProperty1.Focus();
                return false;
            }

            // A code is required only when automatic coding is unchecked; then it must be greater
            // than 0.
            if (!ucAutoCodeProperty1.chkAutoCode.Checked && !(ucAutoCodeProperty1.txtCode.IntegerValue > 0))
            {
                MessageForms.OkErrorMessage.ShowMessage(ClassCaption.Err_EmptyOrZero_Code);
                ucAutoCodeProperty1.Focus();
                return false;
            }
            if (ucDateTime1.dtTarikh.GetIntegerDate(true) == 0)
            {
                MessageForms.OkErrorMessage.ShowMessage(ClassCaption.Err_EmptyOrZero_Tarikh);
                ucDateTime1.dtTarikh.Focus();
                return false;
            }
            if (ucDateTime1.txtSaat.GetIntTime() == 0)
            {
                MessageForms.OkErrorMessage.ShowMessage(ClassCaption.Err_EmptyOrZero_Saat);
                ucDateTime1.txtSaat.Focus();
                return false;
            }
            // The year taken from the entered date must equal the Code of the selected cycle.
            if (PersianNowDate.getYear(ucDateTime1.dtTarikh.GetIntegerDate(true)) != ucFinance_CycleProperty1.SelectedYear.Code)
            {
                MessageForms.OkErrorMessage.ShowMessage(ClassCaption.Err_DifferentyearSanad);
                ucFinance_CycleProperty1.Focus();
                return false;
            }
            if (ucVoucherSubjectProperty1.MyVoucherSubject == null)
            {
                MessageForms.OkErrorMessage.ShowMessage(ClassCaption.Err_EmtyTitleVoucherSubject);
                ucVoucherSubjectProperty1.Focus();
                return false;
            }
            // Vouchers cannot be saved into a closed cycle.
            if (ucFinance_CycleProperty1.SelectedYear.Is_Close == true)
            {
                MessageForms.OkErrorMessage.ShowMessage(ClassCaption.Err_BoldegiClosedYear);
                ucFinance_CycleProperty1.Focus();
                return false;
            }
            else
            {
                // At least one row is required, and total debit must equal total credit. For
                // example, rows (100, 0) and (0, 100) pass, while (100, 0) and (0, 90) fail with
                // 100 ≠ 90.
                if (_lstVoucherItemViews.Any())
                {
                    decimal debit = _lstVoucherItemViews.Sum(a => a.Debit);
                    decimal credit = _lstVoucherItemViews.Sum(a => a.Credit);
                    if (debit != credit)
                    {
                        MessageForms.OkErrorMessage.ShowMessage(ClassCaption.Err_ErrDifferenceDebitCredit);
                         return false;
                    }
                }
                else
                {
                    MessageForms.OkErrorMessage.ShowMessage(ClassCaption.Err_EmptyOrZero_Row);
                    return false;
                }
                return true;
            }
        }

        private void DG_DoubleClick(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// F2 and Escape click the toolbar buttons, so keyboard and mouse go through the same save
        /// and close handlers.
        /// </summary>
        private void frmAddAmadeSazi_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.F2)
            {
                ucToolbarProperty1.Button(ButtonType.btnAuxiliary).PerformClick();
            }
            else if (e.KeyCode == Keys.Escape)
            {
                ucToolbarProperty1.Button(ButtonType.btnClose).PerformClick();

            }
        }
        #endregion

        /// <summary>
        /// Focuses the code box when it is editable. Otherwise the date gets focus if it still
        /// equals today; in all other cases the subject control does.
        /// </summary>
        private void frmAccCodeMoshaKhsih_Shown(object sender, EventArgs e)
        {
            if (ucAutoCodeProperty1.txtCode.Enabled)
                ucAutoCodeProperty1.txtCode.Focus();
            else
            {
                if (ucDateTime1.dtTarikh.GetIntegerDate() == PersianNowDate.NowInt())
                {
                    ucDateTime1.dtTarikh.Focus();
                }
                else
                    ucVoucherSubjectProperty1.Focus();
            }
        }

        /// <summary>
        /// Releases the designer container when disposing and then always defers to the base form.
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
        /// Lays out a 4-column, 7-row table in which the grid row takes the remaining height. The
        /// source, status and type dropdowns are disabled, and the Shown and KeyDown handlers are
        /// wired here.
        /// </summary>
        private void InitializeComponent()
        {
            this.ucToolbarProperty1 = new ucToolbarProperty();
            this.tableLayoutPanel1 = new TableLayoutPanel();
            this.lblDate = new Label();
            this.txtDescription_sTextBox = new sTextBox();
            this.lblDescription = new Label();
            this.ucVoucherSubjectProperty1 = new ucVoucherSubjectProperty();
            this.ucGridJanusProperty1 = new ucGridJanusProperty();
            this.ucTrackingCode1 = new ucTrackingCode();
            this.ucKarbarSabtKonandehProperty1 = new ucKarbarSabtKonandehProperty();
            this.ucMarjaAkhzSanadProperty1 = new ucMarjaAkhzSanadProperty();
            this.ucVaziatSanad = new ucVaziatSanadProperty();
            this.ucNoeSanadProperty1 = new ucNoeSanadProperty();
            this.ucAutoCodeProperty1 = new ucAutoCodeProperty();
            this.ucOrganizationProperty1 = new ucOrganizationProperty();
            this.ucFinance_CycleProperty1 = new ucFinance_CycleProperty();
            this.ucDateTime1 = new ucDateTime();
            this.tableLayoutPanel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // ucToolbarProperty1
            // 
            this.ucToolbarProperty1.Changed = false;
            this.ucToolbarProperty1.Dock = DockStyle.Bottom;
            this.ucToolbarProperty1.Font = new Font("", 9F, FontStyle.Regular, GraphicsUnit.Point);
            this.ucToolbarProperty1.Location = new Point(0, 529);
            this.ucToolbarProperty1.Margin = new Padding(0);
            this.ucToolbarProperty1.Name = "ucToolbarProperty1";
            this.ucToolbarProperty1.RightToLeft = RightToLeft.Yes;
            this.ucToolbarProperty1.Size = new Size(784, 32);
            this.ucToolbarProperty1.TabIndex = 1;
            // 
            // tableLayoutPanel1
            // 
            this.tableLayoutPanel1.ColumnCount = 4;
            this.tableLayoutPanel1.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 100F));
            this.tableLayoutPanel1.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 260F));
            this.tableLayoutPanel1.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 100F));
            this.tableLayoutPanel1.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 350F));
            this.tableLayoutPanel1.Controls.Add(this.lblDate, 0, 3);
            this.tableLayoutPanel1.Controls.Add(this.txtDescription_sTextBox, 1, 6);
            this.tableLayoutPanel1.Controls.Add(this.lblDescription, 0, 6);
            this.tableLayoutPanel1.Controls.Add(this.ucVoucherSubjectProperty1, 0, 4);
            this.tableLayoutPanel1.Controls.Add(this.ucGridJanusProperty1, 0, 5);
            this.tableLayoutPanel1.Controls.Add(this.ucTrackingCode1, 3, 0);
            this.tableLayoutPanel1.Controls.Add(this.ucKarbarSabtKonandehProperty1, 3, 1);
            this.tableLayoutPanel1.Controls.Add(this.ucMarjaAkhzSanadProperty1, 3, 2);
            this.tableLayoutPanel1.Controls.Add(this.ucVaziatSanad, 3, 3);
            this.tableLayoutPanel1.Controls.Add(this.ucNoeSanadProperty1, 3, 4);
            this.tableLayoutPanel1.Controls.Add(this.ucAutoCodeProperty1, 0, 2);
            this.tableLayoutPanel1.Controls.Add(this.ucOrganizationProperty1, 0, 1);
            this.tableLayoutPanel1.Controls.Add(this.ucFinance_CycleProperty1, 0, 0);
            this.tableLayoutPanel1.Controls.Add(this.ucDateTime1, 1, 3);
            this.tableLayoutPanel1.Dock = DockStyle.Fill;
            this.tableLayoutPanel1.Location = new Point(0, 0);
            this.tableLayoutPanel1.Name = "tableLayoutPanel1";
            this.tableLayoutPanel1.RowCount = 7;
            this.tableLayoutPanel1.RowStyles.Add(new RowStyle(SizeType.Absolute, 32F));
            this.tableLayoutPanel1.RowStyles.Add(new RowStyle(SizeType.Absolute, 32F));
            this.tableLayoutPanel1.RowStyles.Add(new RowStyle(SizeType.Absolute, 32F));
            this.tableLayoutPanel1.RowStyles.Add(new RowStyle(SizeType.Absolute, 32F));
            this.tableLayoutPanel1.RowStyles.Add(new RowStyle(SizeType.Absolute, 32F));
            this.tableLayoutPanel1.RowStyles.Add(new RowStyle(SizeType.Percent, 100F));
            this.tableLayoutPanel1.RowStyles.Add(new RowStyle(SizeType.Absolute, 32F));
            this.tableLayoutPanel1.Size = new Size(784, 529);
            this.tableLayoutPanel1.TabIndex = 0;
            // 
            // lblDate
            // 
            this.lblDate.Dock = DockStyle.Fill;
            this.lblDate.Font = new Font("", 11.25F, FontStyle.Regular, GraphicsUnit.Point);
            this.lblDate.Location = new Point(687, 96);
            this.lblDate.Name = "lblDate";
            this.lblDate.Size = new Size(94, 32);
            this.lblDate.TabIndex = 53;
            this.lblDate.Tag = "";
            this.lblDate.Text = "";
            this.lblDate.TextAlign = ContentAlignment.MiddleRight;
            // 
            // txtDescription_sTextBox
            // 
            this.tableLayoutPanel1.SetColumnSpan(this.txtDescription_sTextBox, 3);
            this.txtDescription_sTextBox.DisabledReplacePersianChar = false;
            this.txtDescription_sTextBox.Dock = DockStyle.Fill;
            this.txtDescription_sTextBox.Font = new Font("", 11.25F, FontStyle.Regular, GraphicsUnit.Point);
            this.txtDescription_sTextBox.HelpIndex = null;
            this.txtDescription_sTextBox.Location = new Point(3, 500);
            this.txtDescription_sTextBox.MaxLength = 200;
            this.txtDescription_sTextBox.Multiline = true;
            this.txtDescription_sTextBox.Name = "txtDescription_sTextBox";
            this.txtDescription_sTextBox.RightToLeft = RightToLeft.Yes;
            this.txtDescription_sTextBox.Size = new Size(678, 26);
            this.txtDescription_sTextBox.TabIndex = 5;
            this.txtDescription_sTextBox.Tag = "";
            this.txtDescription_sTextBox.WaterMark = "";
            // 
            // lblDescription
            // 
            this.lblDescription.AutoEllipsis = true;
            this.lblDescription.Dock = DockStyle.Fill;
            this.lblDescription.Location = new Point(687, 497);
            this.lblDescription.Name = "lblDescription";
            this.lblDescription.Size = new Size(94, 32);
            this.lblDescription.TabIndex = 52;
            this.lblDescription.Tag = "";
            this.lblDescription.Text = "";
            this.lblDescription.TextAlign = ContentAlignment.MiddleRight;
            // 
            // ucVoucherSubjectProperty1
            // 
            this.ucVoucherSubjectProperty1.btnText = "";
            this.ucVoucherSubjectProperty1.Changed = false;
            this.ucVoucherSubjectProperty1.ChangedVoucherSubject = false;
            this.tableLayoutPanel1.SetColumnSpan(this.ucVoucherSubjectProperty1, 3);
            this.ucVoucherSubjectProperty1.Dock = DockStyle.Fill;
            this.ucVoucherSubjectProperty1.Font = new Font("", 9F, FontStyle.Regular, GraphicsUnit.Point);
            this.ucVoucherSubjectProperty1.LabelText = "";
            this.ucVoucherSubjectProperty1.lblText = "";
            this.ucVoucherSubjectProperty1.Location = new Point(354, 131);
            this.ucVoucherSubjectProperty1.lstColumnsSize = new int[] { 100, 160, 50 };
            this.ucVoucherSubjectProperty1.Margin = new Padding(4, 3, 4, 3);
            this.ucVoucherSubjectProperty1.MyVoucherSubject = null;
            this.ucVoucherSubjectProperty1.Name = "ucVoucherSubjectProperty1";
            this.ucVoucherSubjectProperty1.RightToLeft = RightToLeft.Yes;
            this.ucVoucherSubjectProperty1.Size = new Size(426, 26);
            this.ucVoucherSubjectProperty1.TabIndex = 4;
            this.ucVoucherSubjectProperty1.txtText = "";
            this.ucVoucherSubjectProperty1.txtWaterMarkText = "";
            // 
            // ucGridJanusProperty1
            // 
            this.ucGridJanusProperty1.Changed = false;
            this.tableLayoutPanel1.SetColumnSpan(this.ucGridJanusProperty1, 4);
            this.ucGridJanusProperty1.DataSource = null;
            this.ucGridJanusProperty1.Dock = DockStyle.Fill;
            this.ucGridJanusProperty1.Font = new Font("", 9F, FontStyle.Regular, GraphicsUnit.Point);
            this.ucGridJanusProperty1.Location = new Point(3, 165);
            this.ucGridJanusProperty1.Margin = new Padding(3, 5, 3, 5);
            this.ucGridJanusProperty1.Name = "ucGridJanusProperty1";
            this.ucGridJanusProperty1.NextControlForSendingFocuse = null;
            this.ucGridJanusProperty1.PrintSettings = null;
            this.ucGridJanusProperty1.RightToLeft = RightToLeft.Yes;
            this.ucGridJanusProperty1.ShowColumnHeader = true;
            this.ucGridJanusProperty1.ShowFilterBar = true;
            this.ucGridJanusProperty1.ShowGroupBox = false;
            this.ucGridJanusProperty1.ShowGroupTotal = true;
            this.ucGridJanusProperty1.ShowLblSelectAll = false;
            this.ucGridJanusProperty1.ShowRowHeader = true;
            this.ucGridJanusProperty1.ShowToolBar = true;
            this.ucGridJanusProperty1.ShowTotalRow = true;
            this.ucGridJanusProperty1.Size = new Size(778, 327);
            this.ucGridJanusProperty1.TabIndex = 43;
            // 
            // ucTrackingCode1
            // 
            this.ucTrackingCode1.Changed = false;
            this.ucTrackingCode1.Dock = DockStyle.Fill;
            this.ucTrackingCode1.Font = new Font("", 9F, FontStyle.Regular, GraphicsUnit.Point);
            this.ucTrackingCode1.LabelText = "";
            this.ucTrackingCode1.Location = new Point(4, 3);
            this.ucTrackingCode1.lstColumnsSize = new int[] { 120 };
            this.ucTrackingCode1.Margin = new Padding(4, 3, 4, 3);
            this.ucTrackingCode1.Mat_ID = 0L;
            this.ucTrackingCode1.Name = "ucTrackingCode1";
            this.ucTrackingCode1.RightToLeft = RightToLeft.Yes;
            this.ucTrackingCode1.Size = new Size(342, 26);
            this.ucTrackingCode1.TabIndex = 50;
            this.ucTrackingCode1.TabStop = false;
            this.ucTrackingCode1.txtText = "";
            // 
            // ucKarbarSabtKonandehProperty1
            // 
            this.ucKarbarSabtKonandehProperty1.Changed = false;
            this.ucKarbarSabtKonandehProperty1.CodeKarbar = 0;
            this.ucKarbarSabtKonandehProperty1.Dock = DockStyle.Fill;
            this.ucKarbarSabtKonandehProperty1.Font = new Font("", 9F, FontStyle.Regular, GraphicsUnit.Point);
            this.ucKarbarSabtKonandehProperty1.LabelText = "";
            this.ucKarbarSabtKonandehProperty1.Location = new Point(4, 35);
            this.ucKarbarSabtKonandehProperty1.lstColumnsSize = new int[] { 120 };
            this.ucKarbarSabtKonandehProperty1.Margin = new Padding(4, 3, 4, 3);
            this.ucKarbarSabtKonandehProperty1.Name = "ucKarbarSabtKonandehProperty1";
            this.ucKarbarSabtKonandehProperty1.RightToLeft = RightToLeft.Yes;
            this.ucKarbarSabtKonandehProperty1.Size = new Size(342, 26);
            this.ucKarbarSabtKonandehProperty1.TabIndex = 44;
            this.ucKarbarSabtKonandehProperty1.TabStop = false;
            this.ucKarbarSabtKonandehProperty1.txtText = "";
            // 
            // ucMarjaAkhzSanadProperty1
            // 
            this.ucMarjaAkhzSanadProperty1.AddBlankRow = false;
            this.ucMarjaAkhzSanadProperty1.Changed = false;
            this.ucMarjaAkhzSanadProperty1.Dock = DockStyle.Fill;
            this.ucMarjaAkhzSanadProperty1.Enabled = false;
            this.ucMarjaAkhzSanadProperty1.Font = new Font("", 9F, FontStyle.Regular, GraphicsUnit.Point);
            this.ucMarjaAkhzSanadProperty1.LableText = "";
            this.ucMarjaAkhzSanadProperty1.Location = new Point(4, 67);
            this.ucMarjaAkhzSanadProperty1.lstColumnsSize = new int[] { 120 };
            this.ucMarjaAkhzSanadProperty1.Margin = new Padding(4, 3, 4, 3);
            this.ucMarjaAkhzSanadProperty1.Name = "ucMarjaAkhzSanadProperty1";
            this.ucMarjaAkhzSanadProperty1.RightToLeft = RightToLeft.Yes;
            this.ucMarjaAkhzSanadProperty1.Size = new Size(342, 26);
            this.ucMarjaAkhzSanadProperty1.TabIndex = 43;
            // 
            // ucVaziatSanad
            // 
            this.ucVaziatSanad.AddBlankRow = false;
            this.ucVaziatSanad.Changed = false;
            this.ucVaziatSanad.Dock = DockStyle.Fill;
            this.ucVaziatSanad.Enabled = false;
            this.ucVaziatSanad.Font = new Font("", 9F, FontStyle.Regular, GraphicsUnit.Point);
            this.ucVaziatSanad.LableText = "";
            this.ucVaziatSanad.Location = new Point(4, 99);
            this.ucVaziatSanad.lstColumnsSize = new int[] { 120 };
            this.ucVaziatSanad.Margin = new Padding(4, 3, 4, 3);
            this.ucVaziatSanad.Name = "ucVaziatSanad";
            this.ucVaziatSanad.RightToLeft = RightToLeft.Yes;
            this.ucVaziatSanad.Size = new Size(342, 26);
            this.ucVaziatSanad.TabIndex = 48;
            // 
            // ucNoeSanadProperty1
            // 
            this.ucNoeSanadProperty1.AddBlankRow = false;
            this.ucNoeSanadProperty1.Changed = false;
            this.ucNoeSanadProperty1.Dock = DockStyle.Fill;
            this.ucNoeSanadProperty1.Enabled = false;
            this.ucNoeSanadProperty1.Font = new Font("", 9F, FontStyle.Regular, GraphicsUnit.Point);
            this.ucNoeSanadProperty1.LableText = "";
            this.ucNoeSanadProperty1.Location = new Point(4, 131);
            this.ucNoeSanadProperty1.lstColumnsSize = new int[] { 120 };
            this.ucNoeSanadProperty1.Margin = new Padding(4, 3, 4, 3);
            this.ucNoeSanadProperty1.Name = "ucNoeSanadProperty1";
            this.ucNoeSanadProperty1.RightToLeft = RightToLeft.Yes;
            this.ucNoeSanadProperty1.Size = new Size(342, 26);
            this.ucNoeSanadProperty1.TabIndex = 42;
            this.ucNoeSanadProperty1.TabStop = false;
            // 
            // ucAutoCodeProperty1
            // 
            this.ucAutoCodeProperty1.Changed = false;
            this.tableLayoutPanel1.SetColumnSpan(this.ucAutoCodeProperty1, 2);
            this.ucAutoCodeProperty1.Dock = DockStyle.Fill;
            this.ucAutoCodeProperty1.Font = new Font("", 9F, FontStyle.Regular, GraphicsUnit.Point);
            this.ucAutoCodeProperty1.LabelText = "";
            this.ucAutoCodeProperty1.Location = new Point(427, 67);
            this.ucAutoCodeProperty1.lstColumnsSize = new int[] { 100, 160, 100 };
            this.ucAutoCodeProperty1.Name = "ucAutoCodeProperty1";
            this.ucAutoCodeProperty1.RightToLeft = RightToLeft.Yes;
            this.ucAutoCodeProperty1.ShowDeleteButton = false;
            this.ucAutoCodeProperty1.ShowEditButton = false;
            this.ucAutoCodeProperty1.ShowOtherButton = false;
            this.ucAutoCodeProperty1.Size = new Size(354, 26);
            this.ucAutoCodeProperty1.TabIndex = 2;
            this.ucAutoCodeProperty1.txtText = "";
            this.ucAutoCodeProperty1.txtWaterMarkText = "";
            // 
            // ucOrganizationProperty1
            // 
            this.ucOrganizationProperty1.AddBlankRow = false;
            this.ucOrganizationProperty1.Changed = false;
            this.tableLayoutPanel1.SetColumnSpan(this.ucOrganizationProperty1, 2);
            this.ucOrganizationProperty1.Dock = DockStyle.Fill;
            this.ucOrganizationProperty1.Font = new Font("", 9F, FontStyle.Regular, GraphicsUnit.Point);
            this.ucOrganizationProperty1.LableText = "";
            this.ucOrganizationProperty1.Location = new Point(428, 35);
            this.ucOrganizationProperty1.lstColumnsSize = new int[] { 100 };
            this.ucOrganizationProperty1.Margin = new Padding(4, 3, 4, 3);
            this.ucOrganizationProperty1.Name = "ucOrganizationProperty1";
            this.ucOrganizationProperty1.RightToLeft = RightToLeft.Yes;
            this.ucOrganizationProperty1.SaveSetting = true;
            this.ucOrganizationProperty1.SelectedOrganization = null;
            this.ucOrganizationProperty1.SelectedValue = null;
            this.ucOrganizationProperty1.Size = new Size(352, 26);
            this.ucOrganizationProperty1.TabIndex = 1;
            // 
            // ucFinance_CycleProperty1
            // 
            this.ucFinance_CycleProperty1.AddBlankRow = false;
            this.ucFinance_CycleProperty1.Changed = false;
            this.tableLayoutPanel1.SetColumnSpan(this.ucFinance_CycleProperty1, 2);
            this.ucFinance_CycleProperty1.DisplayMember = "";
            this.ucFinance_CycleProperty1.Dock = DockStyle.Fill;
            this.ucFinance_CycleProperty1.Font = new Font("", 9F, FontStyle.Regular, GraphicsUnit.Point);
            this.ucFinance_CycleProperty1.LableText = "";
            this.ucFinance_CycleProperty1.Location = new Point(428, 3);
            this.ucFinance_CycleProperty1.lstColumnsSize = new int[] { 100 };
            this.ucFinance_CycleProperty1.Margin = new Padding(4, 3, 4, 3);
            this.ucFinance_CycleProperty1.Name = "ucFinance_CycleProperty1";
            this.ucFinance_CycleProperty1.RightToLeft = RightToLeft.Yes;
            this.ucFinance_CycleProperty1.SaveSetting = true;
            this.ucFinance_CycleProperty1.SelectedValue = null;
            this.ucFinance_CycleProperty1.SelectedYear = null;
            this.ucFinance_CycleProperty1.Size = new Size(352, 26);
            this.ucFinance_CycleProperty1.TabIndex = 0;
            // 
            // ucDateTime1
            // 
            this.ucDateTime1.Changed = false;
            this.ucDateTime1.Dock = DockStyle.Fill;
            this.ucDateTime1.Font = new Font("", 9F, FontStyle.Regular, GraphicsUnit.Point);
            this.ucDateTime1.Location = new Point(427, 99);
            this.ucDateTime1.lstColumnsSize = new int[] { 160, 90 };
            this.ucDateTime1.Name = "ucDateTime1";
            this.ucDateTime1.RightToLeft = RightToLeft.Yes;
            this.ucDateTime1.Size = new Size(254, 26);
            this.ucDateTime1.TabIndex = 3;
            // 
            // frmVoucherHandler
            // 
            this.AutoScaleDimensions = new SizeF(7F, 16F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.ClientSize = new Size(784, 561);
            this.Controls.Add(this.tableLayoutPanel1);
            this.Controls.Add(this.ucToolbarProperty1);
            this.MaximizeBox = true;
            this.MinimizeBox = true;
            this.MinimumSize = new Size(800, 600);
            this.Name = "frmVoucherHandler";
            this.Text = "";
            this.Shown += new EventHandler(this.frmAccCodeMoshaKhsih_Shown);
            this.KeyDown += new KeyEventHandler(this.frmAddAmadeSazi_KeyDown);
            this.tableLayoutPanel1.ResumeLayout(false);
            this.tableLayoutPanel1.PerformLayout();
            this.ResumeLayout(false);
        }
    }
}
