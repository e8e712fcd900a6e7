/*
 * Lists records in a Janus grid for a chosen financial cycle and organization, optionally limited
 * by a date range, and sends the checked rows to a voucher-settings dialog. The Show button loads
 * rows from AdditionProjectNoVoucherBll into _lstDatasource, which is the single list that the
 * grid, select-all and the Print button all read. Changing the cycle or organization, and showing
 * the form, click the Show button again, so every reload goes through btnShow_click. IsCorporate
 * picks which settings dialog opens, and it also sets the window title.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using ALSARIA.Controls;
using ALSARIA.Controls.MessageForms;
using ALSARIA.Entity;
using ALSARIA.Enums;
using ALSARIA.EntityView;
using ALSARIA.Finance.PlanningProgramVoucher_BLL;
using ALSARIA.Finance.PlanningProgramVoucher_BLL.Models;
using ALSARIA.Finance.SanadHandler;
using ALSARIA.Finance.VoucherHandler;
using ALSARIA.Finance.VoucherHandler_BLL.Models;
using ALSARIA.UserControls;
using ALSARIA.Utility;

namespace ALSARIA.Finance.PlanningProgramVoucher
{
    public class frmAdditionProjectNoVoucher : frmBaseView
    {
        private bool _isCorporate = false;
        /// <summary>
        /// Holds the rows from the last load. It is null until the first load and becomes an empty
        /// list when loading fails, so the Print button can tell that nothing is listed.
        /// </summary>
        private List<AdditionProjectNoVoucherModelView> _lstDatasource;

        private IContainer components = null;
        private TableLayoutPanel tableLayoutPanel1;
        private ucGridJanusProperty ucvoucher;
        private ucOrganizationProperty ucOrganization;
        private ucFinance_CycleProperty uccycle;
        private ucTarikhAzElaProperty ucshebakhshi;
        private ucToolbarProperty ucToolbar;

        #region constructor
        public frmAdditionProjectNoVoucher() : this(false) { }

        public frmAdditionProjectNoVoucher(bool isCorporate)
        {
            InitializeComponent();


            #region toolbar
            // The Print button is wired to btnExcel_Click, which opens the voucher-settings dialog
            // for the checked rows.
            var toolbarbuttons = new List<ToolbarButton>
              {
                  new ToolbarButton
                  {
                      Type = ButtonType.ShowData,
                      Click = btnShow_Click
                  },
                  new ToolbarButton
                  {
                      Type = ButtonType.Print,
                      Click = btnExcel_Click
                  },
                  new ToolbarButton
                  {
                      Type = ButtonType.Cancel,
                      Click = btnCancel_Click
                  },
              };

            ucToolbar.Init(toolbarbuttons);
            #endregion

            #region Properties

            uccycle.Initialize();
            ucOrganization.Initialize();

            // ایجاد و مقدار دهی ستون های گرید
            var lstcol = new List<IntializeGrid>();
            // Only the Selected checkbox column is editable. Its values are what btnExcel_Click
            // filters on.
            lstcol.Add(new IntializeGrid { NameEnglishCol = FieldName.Selected, NameFarsiCol = "انتخاب", CanEdit = true, ColumnType = JanusColumnType.CheckBox });
            lstcol.Add(new IntializeGrid { NameEnglishCol = FieldName.TypeTitle, NameFarsiCol = "نوع سند" });
            lstcol.Add(new IntializeGrid { NameEnglishCol = FieldName.NOSanad, NameFarsiCol = "شماره سند" });
            lstcol.Add(new IntializeGrid { NameEnglishCol = FieldName.NoePardakht, NameFarsiCol = "شماره تنخواه/چک" });
            lstcol.Add(new IntializeGrid { NameEnglishCol = FieldName.Shomare_Daftarche_Check, NameFarsiCol = "شماره چک/سند عمومی" });
            lstcol.Add(new IntializeGrid { NameEnglishCol = FieldName.OrganizationTitle, NameFarsiCol = "نام واحد سازمانی" });
            lstcol.ForEach(a => a.Width = 100);

            ucvoucher.Initialize(lstcol);

            ucvoucher.btnSelectAll.Click += BtnSelectAll_Click;

            #endregion

            // Set last so the title it builds replaces the plain Text set in InitializeComponent.
            IsCorporate = isCorporate;
        }
        #endregion

        public bool IsCorporate
        {
            get { return _isCorporate; }
            set
            {
                _isCorporate = value;
                Text = "لیست پروژه های بدون سند - " + (value ? "ادغام شده" : "تفکیکی");
            }
        }

        /// <summary>
        /// Sets every grid row's Selected flag to match the select-all checkbox. It then assigns a
        /// new list copy of _lstDatasource, rather than the same instance, so the grid is given its
        /// rows again.
        /// </summary>
        private void BtnSelectAll_Click(object sender, EventArgs e)
        {
            if (ucvoucher.DataSource == null) return;

            var selectedRows = ucvoucher.GetDataRows<AdditionProjectNoVoucherModelView>();
            foreach (var a in selectedRows)
            {
                a.Selected = ucvoucher.btnSelectAll.Checked;
            }
            ucvoucher.DataSource = _lstDatasource.ToList();
        }

        private void btnShow_Click(object sender, EventArgs e)
        {
            btnShow_click();
        }

        private void btnShow_click()
        {

            // Events that fire before the form is shown do nothing here. The Shown handler then
            // triggers the first load.
            if (!FormShown)
                return;

            if (uccycle.SelectedYear == null)
            {
                OkErrorMessage.ShowMessage(LanguageSource.CyclePleaseSelect);
                return;
            }
            if (ucOrganization.SelectedOrganization == null)
            {
                OkErrorMessage.ShowMessage(LanguageSource.Organization_please_select);
                return;
            }

            // 0 for both dates means no date limit. The limit applies only when the chkMahdoodiat
            // box is ticked.
            int fromDate = 0;
            int toDate = 0;

            if (ucshebakhshi.chkMahdoodiat.Checked)
            {
                fromDate = ucshebakhshi.dtTarikhAz.GetIntegerDate();
                toDate = ucshebakhshi.dtTarikhEla.GetIntegerDate();
            }

            var bll = new AdditionProjectNoVoucherBll(CurrentUser);
            try
            {
                using (var db = GetDb())
                {
                    _lstDatasource = bll.GetAllNoAccount(IsCorporate, uccycle.SelectedYear.ID, ucOrganization.SelectedOrganization.ID, fromDate, toDate, db);
                }
            }
            catch (Exception ex)
            {
                // On failure the error is shown and the grid is bound to an empty list, so stale
                // rows from an earlier load are not left selectable.
                OkErrorMessage.ShowMessage(ex);
                _lstDatasource = new List<AdditionProjectNoVoucherModelView>();
            }

            ucvoucher.DataSource = _lstDatasource;
        }

        private void btnExcel_Click(object sender, EventArgs e)
        {
            if (_lstDatasource == null || !_lstDatasource.Any())
            {
                OkErrorMessage.ShowMessage(LanguageSource.Error_No_Item_Selected);
                return;
            }

            // Reads the Selected flags from _lstDatasource. A checkbox ticked in the grid counts
            // only if the grid writes back to these same objects.
            var selectedVochers = _lstDatasource.Where(a => a.Selected).ToList();
            if (!selectedVochers.Any())
            {
                OkErrorMessage.ShowMessage("هیچ سندی برای انتقال به دفتر کل انتخاب نشده است");
                return;
            }

            if (IsCorporate)
            {
                // The merged mode passes only the IDs of the selected rows. After OK the list is
                // reloaded so that rows handled by the dialog are refreshed.
                using (var frm = new frmSanadSettings(MarjaSanad.PardakhtVosol, SanadPatternType.PardakhtDaramad, selectedVochers.Select(a => a.ID).ToList()))
                if (frm.ShowDialog() == DialogResult.OK)
                {
                    btnShow_click();
                }
            }
            else
            {
                //ویرایش الگوی سند
                var parameters = new VocuherSettingParams
                {
                    Marja = MarjaSanad.PardakhtVosol,
                    PatternType = SanadPatternType.PardakhtDaramad,
                    NoeSanad = NoeSanad.TaghvimMali,
                    OrgId = ucOrganization.SelectedValue.ToInt(),
                    FcId = uccycle.SelectedValue.ToInt(),
                    LstVocuherSettingInfo = new List<VocuherSettingInfo>()
                };

                // The separate mode sends each row's ID together with its Tarikh, plus the
                // organization and cycle chosen in the filters. For example, two checked rows
                // produce two VocuherSettingInfo entries.
                foreach (var a in selectedVochers)
                {
                    var info = new VocuherSettingInfo
                    {
                        ID = a.ID,
                        Tarikh = a.Tarikh
                    };
                    parameters.LstVocuherSettingInfo.Add(info);
                }

                using (var frm = new frmVocuherSettings(parameters))
                if (frm.ShowDialog() == DialogResult.OK)
                {
                    btnShow_click();
                }
            }
        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
            DialogResult = DialogResult.Cancel;
            Close();
        }

        /// <summary>
        /// Escape closes the form with Cancel, the same as the Cancel button.
        /// </summary>
        void this_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Escape)
            {
                DialogResult = DialogResult.Cancel;
                Close();
            }
        }

        /// <summary>
        /// Changing the cycle reloads the list. The load still stops with a message if no
        /// organization is chosen yet.
        /// </summary>
        private void uccycle_SelectedIndexChanged()
        {
            ucToolbar.Button(ButtonType.ShowData).PerformClick();
        }

        private void ucOrganization_SelectedIndexChanged()
        {
            ucToolbar.Button(ButtonType.ShowData).PerformClick();
        }



        /// <summary>
        /// Runs the first load once FormShown is true, through the same toolbar button that the
        /// user clicks.
        /// </summary>
        private void frmSabt_faktors_shown(object sender, EventArgs e)
        {
            ucToolbar.Button(ButtonType.ShowData).PerformClick();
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
        /// Lays out the cycle, organization and date filters in three 32-pixel rows, with the grid
        /// filling the rest. It also wires the selection-changed and Shown events that drive the
        /// reloads.
        /// </summary>
        private void InitializeComponent()
        {
            tableLayoutPanel1 = new TableLayoutPanel();
            ucvoucher = new ucGridJanusProperty();
            ucOrganization = new ucOrganizationProperty();
            uccycle = new ucFinance_CycleProperty();
            ucshebakhshi = new ucTarikhAzElaProperty();
            ucToolbar = new ucToolbarProperty();
            tableLayoutPanel1.SuspendLayout();
            SuspendLayout();
            // 
            // tableLayoutPanel1
            // 
            tableLayoutPanel1.ColumnCount = 3;
            tableLayoutPanel1.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 100F));
            tableLayoutPanel1.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 370F));
            tableLayoutPanel1.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 100F));
            tableLayoutPanel1.Controls.Add(ucvoucher, 0, 3);
            tableLayoutPanel1.Controls.Add(ucOrganization, 0, 1);
            tableLayoutPanel1.Controls.Add(uccycle, 0, 0);
            tableLayoutPanel1.Controls.Add(ucshebakhshi, 0, 2);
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
            tableLayoutPanel1.Size = new Size(785, 466);
            tableLayoutPanel1.TabIndex = 41;
            // 
            // ucvoucher
            // 
            ucvoucher.Changed = false;
            tableLayoutPanel1.SetColumnSpan(ucvoucher, 3);
            ucvoucher.DataSource = null;
            ucvoucher.Dock = DockStyle.Fill;
            ucvoucher.Font = new Font("Tahoma", 9F, FontStyle.Regular, GraphicsUnit.Point);
            ucvoucher.Location = new Point(4, 99);
            ucvoucher.Margin = new Padding(4, 3, 4, 3);
            ucvoucher.Name = "ucvoucher";
            ucvoucher.NextControlForSendingFocuse = null;
            ucvoucher.PrintSettings = null;
            ucvoucher.RightToLeft = RightToLeft.Yes;
            ucvoucher.ShowColumnHeader = true;
            ucvoucher.ShowFilterBar = true;
            ucvoucher.ShowGroupBox = true;
            ucvoucher.ShowGroupTotal = true;
            ucvoucher.ShowLblSelectAll = true;
            ucvoucher.ShowRowHeader = true;
            ucvoucher.ShowToolBar = true;
            ucvoucher.ShowTotalRow = false;
            ucvoucher.Size = new Size(777, 364);
            ucvoucher.TabIndex = 43;
            // 
            // ucOrganization
            // 
            ucOrganization.AddBlankRow = false;
            ucOrganization.Changed = false;
            tableLayoutPanel1.SetColumnSpan(ucOrganization, 2);
            ucOrganization.Dock = DockStyle.Fill;
            ucOrganization.Font = new Font("Tahoma", 9F, FontStyle.Regular, GraphicsUnit.Point);
            ucOrganization.LableText = "واحد سازمانی";
            ucOrganization.Location = new Point(319, 35);
            ucOrganization.lstColumnsSize = new int[] { 100 };
            ucOrganization.Margin = new Padding(4, 3, 4, 3);
            ucOrganization.Name = "ucOrganization";
            ucOrganization.RightToLeft = RightToLeft.Yes;
            ucOrganization.SelectedOrganization = null;
            ucOrganization.SelectedValue = null;
            ucOrganization.Size = new Size(462, 26);
            ucOrganization.TabIndex = 46;
            ucOrganization.SelectedIndexChanged += ucOrganization_SelectedIndexChanged;
            // 
            // uccycle
            // 
            uccycle.AddBlankRow = false;
            uccycle.Changed = false;
            tableLayoutPanel1.SetColumnSpan(uccycle, 2);
            uccycle.DisplayMember = "";
            uccycle.Dock = DockStyle.Fill;
            uccycle.Font = new Font("Tahoma", 9F, FontStyle.Regular, GraphicsUnit.Point);
            uccycle.LableText = "سال مالی";
            uccycle.Location = new Point(319, 3);
            uccycle.lstColumnsSize = new int[] { 100 };
            uccycle.Margin = new Padding(4, 3, 4, 3);
            uccycle.Name = "uccycle";
            uccycle.RightToLeft = RightToLeft.Yes;
            uccycle.SelectedValue = null;
            uccycle.SelectedYear = null;
            uccycle.Size = new Size(462, 26);
            uccycle.TabIndex = 45;
            uccycle.SelectedIndexChanged += uccycle_SelectedIndexChanged;
            // 
            // ucshebakhshi
            // 
            ucshebakhshi.Changed = false;
            ucshebakhshi.ChkChecked = false;
            ucshebakhshi.ChkText = "شماره تنخواه/چک";
            tableLayoutPanel1.SetColumnSpan(ucshebakhshi, 2);
            ucshebakhshi.Dock = DockStyle.Fill;
            ucshebakhshi.Font = new Font("Tahoma", 9F, FontStyle.Regular, GraphicsUnit.Point);
            ucshebakhshi.Location = new Point(318, 67);
            ucshebakhshi.lstColumnsSize = new int[] { 100, 40, 140, 40, 140 };
            ucshebakhshi.Name = "ucshebakhshi";
            ucshebakhshi.RightToLeft = RightToLeft.Yes;
            ucshebakhshi.Size = new Size(464, 26);
            ucshebakhshi.TabIndex = 54;
            // 
            // ucToolbar
            // 
            ucToolbar.Changed = false;
            ucToolbar.Dock = DockStyle.Bottom;
            ucToolbar.Font = new Font("Tahoma", 9F, FontStyle.Regular, GraphicsUnit.Point);
            ucToolbar.Location = new Point(0, 466);
            ucToolbar.Margin = new Padding(0);
            ucToolbar.Name = "ucToolbar";
            ucToolbar.RightToLeft = RightToLeft.Yes;
            ucToolbar.Size = new Size(785, 31);
            ucToolbar.TabIndex = 42;
            // 
            // frmAdditionProjectNoVoucher
            // 
            AutoScaleDimensions = new SizeF(7F, 16F);
            AutoScaleMode = AutoScaleMode.Font;
            ClientSize = new Size(785, 497);
            Controls.Add(tableLayoutPanel1);
            Controls.Add(ucToolbar);
            Name = "frmAdditionProjectNoVoucher";
            Text = "لیست پروژه های بدون سند";
            Shown += frmSabt_faktors_shown;
            tableLayoutPanel1.ResumeLayout(false);
            ResumeLayout(false);
        }
    }
}
