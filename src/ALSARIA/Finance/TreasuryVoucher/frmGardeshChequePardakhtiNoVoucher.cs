/*
 * Shows, for a chosen finance cycle, organization and optional date range, the rows returned by
 * GardeshChequePardakhtiNoVoucherBll.GetAllNoAccount, and sends the ticked ones to a voucher
 * settings dialog. The constructor registers the Show, Save and Cancel toolbar buttons and builds
 * the grid columns. Showing the form, or changing cycle or organization, clicks the Show button,
 * which queries and binds the list. That loaded list is the state shared by select-all and Save.
 * Save opens frmSanadSettings in corporate mode or frmVocuherSettings otherwise, and reloads the
 * grid when the dialog returns OK.
 */
#region Using Directives

using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

using ALSARIA.Controls;
using ALSARIA.Controls.MessageForms;
using ALSARIA.EntityView;
using ALSARIA.Enums;
using ALSARIA.Finance.TreasuryVoucher_BLL;
using ALSARIA.Finance.TreasuryVoucher_BLL.Models;
using ALSARIA.Finance.VoucherHandler;
using ALSARIA.Finance.VoucherHandler_BLL.Models;
using ALSARIA.Static;
using ALSARIA.UserControls;
using ALSARIA.Utility;

#endregion Using Directives

namespace ALSARIA.Finance.TreasuryVoucher
{
    public class frmGardeshChequePardakhtiNoVoucher : frmBaseView
    {
        #region Fields

        /// <summary>
        /// Backing field for IsCorporate; go through the property so the title stays in step with
        /// it.
        /// </summary>
        private bool isCorporate;
        /// <summary>
        /// The rows last loaded by Show. It stays null until the first load and becomes an empty
        /// list when loading throws; select-all and Save both read it.
        /// </summary>
        private List<GardeshChequePardakhtiNoVoucherModelView> lstGardeshChequePardakhtiNoVoucherModelView;
        private System.ComponentModel.IContainer components;
        private ucToolbarProperty toolbar;
        private TableLayoutPanel tableLayoutPanel1;
        private ucGridJanusProperty dgvNoSanadCheckGardeshChequePardakhti;
        private ucOrganizationProperty ctlOrganization;
        private ucFinance_CycleProperty ctlFinanceCycle;
        private ucTarikhAzElaProperty ctlTarikhAzEla;

        #endregion Fields

        /// <summary>
        /// Chooses the mode: it is passed to GetAllNoAccount and decides which dialog Save opens.
        /// Setting it also rewrites the title from the base title plus one of two resource
        /// suffixes.
        /// </summary>
        public bool IsCorporate
        {
            get
            {
                return isCorporate;
            }
            set
            {
                isCorporate = value;
                Text = MyResources.GardeshChequePardakhtiNoVoucher_frmGardeshChequePardakhtiNoVoucher + (value ? MyResources.ShSazman : MyResources.ShGhayreSazman);
            }
        }

        /// <summary>
        /// Parameterless constructor for the designer; it opens the form in non-corporate mode.
        /// </summary>
        public frmGardeshChequePardakhtiNoVoucher() : this(false) { }

        #region Constructor

        public frmGardeshChequePardakhtiNoVoucher(bool isCorporate)
        {
            InitializeComponent();
            #region Dispose Properties
            components = null;
            #endregion

            #region Toolbar

            List<ToolbarButton> buttonList = new List<ToolbarButton>();
            buttonList.Add(new ToolbarButton()
            {
                Type = ButtonType.Show,
                Click = BtnShow
            });

            buttonList.Add(new ToolbarButton()
            {
                Type = ButtonType.Save,
                Click = BtnSave
            });

            buttonList.Add(new ToolbarButton()
            {
                Type = ButtonType.Cancel,
                Click = BtnCancel
            });

            // Handlers later look buttons up by ButtonType, so Frm_Shown and the selection
            // handlers rely on the Show button being registered here.
            toolbar.Init(buttonList);

            #endregion Toolbar

            #region Init Methods


            ctlFinanceCycle.Initialize();

            ctlOrganization.Initialize();

            #region InitializeGrid

            // Columns are bound through nameof, so renaming a model property keeps the grid in
            // step. Only Selected is an editable checkbox, and only MablaqSanad is summed.
            List<IntializeGrid> lstInitializeGrid = new List<IntializeGrid>();

            lstInitializeGrid.Add(new IntializeGrid()
            {
                NameEnglishCol = nameof(GardeshChequePardakhtiNoVoucherModelView.Selected),
                NameFarsiCol = MyResources.Entekhab,
                CanEdit = true,
                ColumnType = JanusColumnType.CheckBox,
            });

            lstInitializeGrid.Add(new IntializeGrid()
            {
                NameEnglishCol = nameof(GardeshChequePardakhtiNoVoucherModelView.NameHesabBank),
                NameFarsiCol = MyResources.Bank
            });

            lstInitializeGrid.Add(new IntializeGrid()
            {
                NameEnglishCol = nameof(GardeshChequePardakhtiNoVoucherModelView.CheckNo),
                NameFarsiCol = MyResources.ShomareCheck
            });

            lstInitializeGrid.Add(new IntializeGrid()
            {
                NameEnglishCol = nameof(GardeshChequePardakhtiNoVoucherModelView.Tarikh),
                NameFarsiCol = MyResources.Tarikh
            });

            lstInitializeGrid.Add(new IntializeGrid()
            {
                NameEnglishCol = nameof(GardeshChequePardakhtiNoVoucherModelView.IsAccept),
                NameFarsiCol = MyResources.Takhir
            });

            lstInitializeGrid.Add(new IntializeGrid()
            {
                NameEnglishCol = nameof(GardeshChequePardakhtiNoVoucherModelView.DateAccept),
                NameFarsiCol = MyResources.Tarikh
            });

            lstInitializeGrid.Add(new IntializeGrid()
            {
                NameEnglishCol = nameof(GardeshChequePardakhtiNoVoucherModelView.IsReturnCheck),
                NameFarsiCol = MyResources.Bargash_
            });

            lstInitializeGrid.Add(new IntializeGrid()
            {
                NameEnglishCol = nameof(GardeshChequePardakhtiNoVoucherModelView.NoGardeshChequePardakhti),
                NameFarsiCol = MyResources.ShGardeshChequePardakhti
            });

            lstInitializeGrid.Add(new IntializeGrid()
            {
                NameEnglishCol = nameof(GardeshChequePardakhtiNoVoucherModelView.NameMarkazHazine),
                NameFarsiCol = MyResources.XMarkaz
            });

            lstInitializeGrid.Add(new IntializeGrid()
            {
                NameEnglishCol = nameof(GardeshChequePardakhtiNoVoucherModelView.NameProject),
                NameFarsiCol = MyResources.ProjectX
            });

            lstInitializeGrid.Add(new IntializeGrid()
            {
                NameEnglishCol = nameof(GardeshChequePardakhtiNoVoucherModelView.MablaqSanad),
                NameFarsiCol = MyResources.Mablagh,
                SumCol = true
            });

            // Every column gets a width of 100 before the grid is initialized with the list.
            foreach (IntializeGrid colProp in lstInitializeGrid) { colProp.Width = 100; }

            dgvNoSanadCheckGardeshChequePardakhti.Initialize(lstInitializeGrid);

            // Hooks the grid's own select-all button to BtnSelectAll_Click.
            dgvNoSanadCheckGardeshChequePardakhti.btnSelectAll.Click += BtnSelectAll_Click;



            #endregion InitializeGrid

            // Set last and through the property so the title reflects the mode passed in.
            this.IsCorporate = isCorporate;
            #endregion Init Methods
        }
        #endregion

        /// <summary>
        /// Sets Selected on every grid row to the select-all check state. It then rebinds a new
        /// List built from the loaded field, so the grid redraws the checkboxes.
        /// </summary>
        private void BtnSelectAll_Click(object sender, EventArgs e)
        {
            // Nothing has been bound yet, so there are no rows to tick.
            if (dgvNoSanadCheckGardeshChequePardakhti.DataSource == null)
                return;
            var lst = dgvNoSanadCheckGardeshChequePardakhti.GetDataRows<GardeshChequePardakhtiNoVoucherModelView>();
            foreach (var x in lst)
            {
                x.Selected = dgvNoSanadCheckGardeshChequePardakhti.btnSelectAll.Checked;
            }
            dgvNoSanadCheckGardeshChequePardakhti.DataSource = lstGardeshChequePardakhtiNoVoucherModelView.ToList();
        }

        #region Methods

        private void BtnShow(object _, EventArgs __)
        {
            Show();
        }

        /// <summary>
        /// The new modifier hides Form.Show. Inside this class Show() reloads the grid and does not
        /// display the form.
        /// </summary>
        private new void Show()
        {
            // Nothing loads until FormShown is true, so events raised before that are ignored.
            if (!FormShown) return;

            if (ctlFinanceCycle.SelectedYear == null)
            {
                OkErrorMessage.ShowMessage(MyResources.LtfanYekBazeMaliiraEntekhabKon);
                return;
            }

            if (ctlOrganization.SelectedOrganization == null)
            {
                OkErrorMessage.ShowMessage(MyResources.LtfanSazmanraEntekhabKonidaLtfanDobareSeyError);
                return;
            }

            // Both bounds stay 0 when the date limit box is unchecked. Otherwise they hold the
            // integer form of the from and to dates.
            int tarikhAz = 0, tarikhTa = 0;
            if (ctlTarikhAzEla.chkMahdoodiat.Checked)
            {
                tarikhAz = ctlTarikhAzEla.dtTarikhAz.GetIntegerDate();
                tarikhTa = ctlTarikhAzEla.dtTarikhEla.GetIntegerDate();
            }

            // The BLL object is built for the logged-in user.
            GardeshChequePardakhtiNoVoucherBll GardeshChequePardakhtiNoVoucherBll = new GardeshChequePardakhtiNoVoucherBll(UserStatic.CurrentUser);
            try
            {
                // The database context lives only for this one query.
                using (var db = GetDb())
                    lstGardeshChequePardakhtiNoVoucherModelView = GardeshChequePardakhtiNoVoucherBll.GetAllNoAccount(IsCorporate,
                        ctlFinanceCycle.SelectedYear.ID, ctlOrganization.SelectedOrganization.ID, tarikhAz, tarikhTa, db);
            }
            catch (Exception ex)
            {
                // After reporting the error, the list is replaced with an empty one. This clears
                // the grid and makes Save report that there is nothing to save.
                OkErrorMessage.ShowMessage(ex);

                lstGardeshChequePardakhtiNoVoucherModelView = new List<GardeshChequePardakhtiNoVoucherModelView>();
            }

            // Binds the field itself, so ticks made in the grid are read by Save from this same
            // list.
            dgvNoSanadCheckGardeshChequePardakhti.DataSource = lstGardeshChequePardakhtiNoVoucherModelView;
        }

        #endregion

        #region  Event

        /// <summary>
        /// Has three outcomes: a message when nothing is loaded, a message when nothing is ticked,
        /// or a settings dialog. For example, with 5 rows loaded and 2 ticked, only those 2 IDs are
        /// passed on.
        /// </summary>
        private void BtnSave(object _, EventArgs __)
        {
            if (lstGardeshChequePardakhtiNoVoucherModelView == null ||
                !lstGardeshChequePardakhtiNoVoucherModelView.Any())
            {
                OkErrorMessage.ShowMessage(MyResources.Sanadhaxaliast);
            }

            else
            {
                // Only rows whose Selected checkbox is ticked take part.
                var lstSanad = lstGardeshChequePardakhtiNoVoucherModelView.Where(a => a.Selected).ToList();

                if (!lstSanad.Any())
                {
                    OkErrorMessage.ShowMessage(MyResources.HichsanadiDKhrdidkardeidExist);
                }
                else if (IsCorporate)
                {
                    using ALSARIA.Finance.SanadHandler.frmSanadSettings frm =
                        new ALSARIA.Finance.SanadHandler.frmSanadSettings(MarjaSanad.Daryaft_SarMayegozari, SanadPatternType.Gozareshi,
                            lstSanad.Select(a => a.ID).ToList());
                    // In corporate mode, frmSanadSettings gets the ticked IDs with the
                    // Daryaft_SarMayegozari reference and the Gozareshi pattern; OK reloads the
                    // grid.
                    if (frm.ShowDialog() == DialogResult.OK) Show();
                }
                else
                {
                    // In non-corporate mode, organization and cycle ids come from the controls'
                    // SelectedValue converted with ToInt, and each ticked row adds its ID and
                    // Tarikh.
                    VocuherSettingParams vocuherSettingParams = new VocuherSettingParams()
                    {
                        Marja = MarjaSanad.Daryaft_SarMayegozari,
                        PatternType = SanadPatternType.Gozareshi,
                        NoeSanad = NoeSanad.Hesabdari,
                        OrgId = ctlOrganization.SelectedValue.ToInt(),
                        FcId = ctlFinanceCycle.SelectedValue.ToInt(),
                        LstVocuherSettingInfo = new List<VocuherSettingInfo>()
                    };
                    foreach (var item in lstSanad)
                    {
                        vocuherSettingParams.LstVocuherSettingInfo.Add(new VocuherSettingInfo()
                        {
                            ID = item.ID,
                            Tarikh = item.Tarikh,
                        });
                    }

                    using frmVocuherSettings frm = new frmVocuherSettings(vocuherSettingParams);
                    // Reloads the grid only when the dialog returns OK.
                    if (frm.ShowDialog() == DialogResult.OK) Show();
                }
            }
        }

        /// <summary>
        /// Closes the form with a Cancel result.
        /// </summary>
        private void BtnCancel(object _, EventArgs __)
        {
            DialogResult = DialogResult.Cancel;
            Close();
        }

        /// <summary>
        /// Escape behaves the same as the Cancel button.
        /// </summary>
        private void Frm_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Escape)
            {
                DialogResult = DialogResult.Cancel;
                Close();
            }
        }

        /// <summary>
        /// The first load goes through the Show button's click, the same path as a user click,
        /// after FormShown allows it.
        /// </summary>
        private void Frm_Shown(object _, EventArgs __)
        {
            toolbar.Button(ButtonType.Show).PerformClick();
        }


        /// <summary>
        /// Changing the finance cycle reloads the grid.
        /// </summary>
        private void ctlFinanceCycle_SelectedIndexChanged()
        {
            toolbar.Button(ButtonType.Show).PerformClick();
        }

        /// <summary>
        /// Changing the organization reloads the grid.
        /// </summary>
        private void ctlOrganization_SelectedIndexChanged()
        {
            toolbar.Button(ButtonType.Show).PerformClick();
        }

        #endregion

        #region Designer

        /// <summary>
        /// Disposes the components container only when it is set, then the base form.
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
        /// Lays out finance cycle, organization and date range in rows 0 to 2 and the grid in row 3
        /// across all three columns. The toolbar is docked at the bottom, and the cycle and
        /// organization change events and the form's Shown and KeyDown events are wired here.
        /// </summary>
        private void InitializeComponent()
        {
            toolbar = new ucToolbarProperty();
            tableLayoutPanel1 = new TableLayoutPanel();
            dgvNoSanadCheckGardeshChequePardakhti = new ucGridJanusProperty();
            ctlOrganization = new ucOrganizationProperty();
            ctlFinanceCycle = new ucFinance_CycleProperty();
            ctlTarikhAzEla = new ucTarikhAzElaProperty();
            tableLayoutPanel1.SuspendLayout();
            SuspendLayout();
            // 
            // toolbar
            // 
            toolbar.Changed = false;
            toolbar.Dock = DockStyle.Bottom;
            toolbar.Font = new Font("Tahoma", 9F, FontStyle.Regular, GraphicsUnit.Point);
            toolbar.Location = new Point(0, 473);
            toolbar.Margin = new Padding(0);
            toolbar.Name = "toolbar";
            toolbar.RightToLeft = RightToLeft.Yes;
            toolbar.Size = new Size(827, 31);
            toolbar.TabIndex = 39;
            // 
            // tableLayoutPanel1
            // 
            tableLayoutPanel1.ColumnCount = 3;
            tableLayoutPanel1.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 100F));
            tableLayoutPanel1.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 370F));
            tableLayoutPanel1.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 100F));
            tableLayoutPanel1.Controls.Add(dgvNoSanadCheckGardeshChequePardakhti, 0, 3);
            tableLayoutPanel1.Controls.Add(ctlOrganization, 0, 1);
            tableLayoutPanel1.Controls.Add(ctlFinanceCycle, 0, 0);
            tableLayoutPanel1.Controls.Add(ctlTarikhAzEla, 0, 2);
            tableLayoutPanel1.Dock = DockStyle.Fill;
            tableLayoutPanel1.Location = new Point(0, 0);
            tableLayoutPanel1.Name = "tableLayoutPanel1";
            tableLayoutPanel1.RowCount = 4;
            tableLayoutPanel1.RowStyles.Add(new RowStyle(SizeType.Absolute, 32F));
            tableLayoutPanel1.RowStyles.Add(new RowStyle(SizeType.Absolute, 32F));
            tableLayoutPanel1.RowStyles.Add(new RowStyle(SizeType.Absolute, 32F));
            tableLayoutPanel1.RowStyles.Add(new RowStyle(SizeType.Percent, 100F));
            tableLayoutPanel1.RowStyles.Add(new RowStyle(SizeType.Absolute, 20F));
            tableLayoutPanel1.RowStyles.Add(new RowStyle(SizeType.Absolute, 20F));
            tableLayoutPanel1.RowStyles.Add(new RowStyle(SizeType.Absolute, 20F));
            tableLayoutPanel1.RowStyles.Add(new RowStyle(SizeType.Absolute, 20F));
            tableLayoutPanel1.Size = new Size(827, 473);
            tableLayoutPanel1.TabIndex = 40;
            // 
            // dgvNoSanadCheckGardeshChequePardakhti
            // 
            dgvNoSanadCheckGardeshChequePardakhti.Changed = false;
            tableLayoutPanel1.SetColumnSpan(dgvNoSanadCheckGardeshChequePardakhti, 3);
            dgvNoSanadCheckGardeshChequePardakhti.DataSource = null;
            dgvNoSanadCheckGardeshChequePardakhti.Dock = DockStyle.Fill;
            dgvNoSanadCheckGardeshChequePardakhti.Font = new Font("Tahoma", 9F, FontStyle.Regular, GraphicsUnit.Point);
            dgvNoSanadCheckGardeshChequePardakhti.Location = new Point(4, 99);
            dgvNoSanadCheckGardeshChequePardakhti.Margin = new Padding(4, 3, 4, 3);
            dgvNoSanadCheckGardeshChequePardakhti.Name = "dgvNoSanadCheckGardeshChequePardakhti";
            dgvNoSanadCheckGardeshChequePardakhti.NextControlForSendingFocuse = null;
            dgvNoSanadCheckGardeshChequePardakhti.PrintSettings = null;
            dgvNoSanadCheckGardeshChequePardakhti.RightToLeft = RightToLeft.Yes;
            dgvNoSanadCheckGardeshChequePardakhti.ShowColumnHeader = true;
            dgvNoSanadCheckGardeshChequePardakhti.ShowFilterBar = true;
            dgvNoSanadCheckGardeshChequePardakhti.ShowGroupBox = true;
            dgvNoSanadCheckGardeshChequePardakhti.ShowGroupTotal = true;
            dgvNoSanadCheckGardeshChequePardakhti.ShowLblSelectAll = true;
            dgvNoSanadCheckGardeshChequePardakhti.ShowRowHeader = true;
            dgvNoSanadCheckGardeshChequePardakhti.ShowToolBar = true;
            dgvNoSanadCheckGardeshChequePardakhti.ShowTotalRow = true;
            dgvNoSanadCheckGardeshChequePardakhti.Size = new Size(819, 371);
            dgvNoSanadCheckGardeshChequePardakhti.TabIndex = 43;
            // 
            // ctlOrganization
            // 
            ctlOrganization.AddBlankRow = false;
            ctlOrganization.Changed = false;
            tableLayoutPanel1.SetColumnSpan(ctlOrganization, 2);
            ctlOrganization.Dock = DockStyle.Fill;
            ctlOrganization.Font = new Font("Tahoma", 9F, FontStyle.Regular, GraphicsUnit.Point);
            ctlOrganization.LableText = "Organization";
            ctlOrganization.Location = new Point(361, 35);
            ctlOrganization.lstColumnsSize = new int[] { 100 };
            ctlOrganization.Margin = new Padding(4, 3, 4, 3);
            ctlOrganization.Name = "ctlOrganization";
            ctlOrganization.RightToLeft = RightToLeft.Yes;
            ctlOrganization.SelectedOrganization = null;
            ctlOrganization.SelectedValue = null;
            ctlOrganization.Size = new Size(462, 26);
            ctlOrganization.TabIndex = 46;
            ctlOrganization.SelectedIndexChanged += new ucOrganizationProperty.delSelectedIndexChanged(ctlOrganization_SelectedIndexChanged);
            // 
            // ctlFinanceCycle
            // 
            ctlFinanceCycle.AddBlankRow = false;
            ctlFinanceCycle.Changed = false;
            tableLayoutPanel1.SetColumnSpan(ctlFinanceCycle, 2);
            ctlFinanceCycle.DisplayMember = "";
            ctlFinanceCycle.Dock = DockStyle.Fill;
            ctlFinanceCycle.Font = new Font("Tahoma", 9F, FontStyle.Regular, GraphicsUnit.Point);
            ctlFinanceCycle.LableText = "Finance cycle";
            ctlFinanceCycle.Location = new Point(361, 3);
            ctlFinanceCycle.lstColumnsSize = new int[] { 100 };
            ctlFinanceCycle.Margin = new Padding(4, 3, 4, 3);
            ctlFinanceCycle.Name = "ctlFinanceCycle";
            ctlFinanceCycle.RightToLeft = RightToLeft.Yes;
            ctlFinanceCycle.SelectedValue = null;
            ctlFinanceCycle.SelectedYear = null;
            ctlFinanceCycle.Size = new Size(462, 26);
            ctlFinanceCycle.TabIndex = 45;
            ctlFinanceCycle.SelectedIndexChanged += new ucFinance_CycleProperty.delSelectedIndexChanged(ctlFinanceCycle_SelectedIndexChanged);
            // 
            // ctlTarikhAzEla
            // 
            ctlTarikhAzEla.Changed = false;
            ctlTarikhAzEla.ChkChecked = false;
            ctlTarikhAzEla.ChkText = MyResources.Tarikh;
            tableLayoutPanel1.SetColumnSpan(ctlTarikhAzEla, 2);
            ctlTarikhAzEla.Dock = DockStyle.Fill;
            ctlTarikhAzEla.Font = new Font("Tahoma", 9F, FontStyle.Regular, GraphicsUnit.Point);
            ctlTarikhAzEla.Location = new Point(360, 67);
            ctlTarikhAzEla.lstColumnsSize = new int[] { 100, 40, 140, 40, 140 };
            ctlTarikhAzEla.Name = "ctlTarikhAzEla";
            ctlTarikhAzEla.RightToLeft = RightToLeft.Yes;
            ctlTarikhAzEla.Size = new Size(464, 26);
            ctlTarikhAzEla.TabIndex = 54;
            // 
            // frmGardeshChequePardakhtiNoVoucher
            // 
            AutoScaleDimensions = new SizeF(7F, 16F);
            AutoScaleMode = AutoScaleMode.Font;
            ClientSize = new Size(827, 504);
            Controls.Add(tableLayoutPanel1);
            Controls.Add(toolbar);
            Name = "frmGardeshChequePardakhtiNoVoucher";
            Text = MyResources.GardeshChequePardakhtiNoVoucher_frmGardeshChequePardakhtiNoVoucher;
            Shown += new EventHandler(Frm_Shown);
            KeyDown += new KeyEventHandler(Frm_KeyDown);
            tableLayoutPanel1.ResumeLayout(false);
            ResumeLayout(false);
        }

        #endregion Designer
    }
}
