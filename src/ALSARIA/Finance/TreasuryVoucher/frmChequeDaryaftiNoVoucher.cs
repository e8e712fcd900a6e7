/*
 * A form that lists records loaded by ChequeDaryaftiNoVoucherBll.GetAllNoAccount for the chosen
 * fiscal year and organization, with an optional date range, and lets the user tick rows and open
 * a voucher-settings dialog for them. ShowGrid fills the shared lstData field and binds it to the
 * grid. The select-all handler and the AddGroup handler then read that same list. Every load goes
 * through the ShowGrid toolbar button: the Shown event and changes to the year or organization
 * selectors all click it. ShowGrid does nothing until the form has been shown. When a dialog
 * closes with OK, the grid is reloaded.
 */
using ALSARIA.Controls;
using ALSARIA.Controls.MessageForms;
using ALSARIA.Enums;
using ALSARIA.EntityView;
using ALSARIA.Finance.TreasuryVoucher_BLL;
using ALSARIA.Finance.TreasuryVoucher_BLL.Models;
using ALSARIA.Finance.VoucherHandler;
using ALSARIA.Finance.VoucherHandler_BLL.Models;
using ALSARIA.Static;
using ALSARIA.UserControls;
using ALSARIA.Utility;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Linq;
using System.Windows.Forms;

namespace ALSARIA.Finance.TreasuryVoucher
{
	public class frmChequeDaryaftiNoVoucher : frmBaseView
	{
		#region Fields

		private bool _IsCorporate;
		/// <summary>
		/// Last loaded rows. It is null until the first ShowGrid call gets past its guards, and
		/// becomes an empty list if loading throws. The AddGroup handler reads Selected from these
		/// objects, not from the grid.
		/// </summary>
		private List<ChequeNoVoucherModelView> lstData;
		private System.ComponentModel.IContainer components = null;
		private ucToolbarProperty ucToolbarProperty1;
		private System.Windows.Forms.TableLayoutPanel tableLayoutPanel1;
		private ucGridJanusProperty ucGridJanusProperty2;
		private ucOrganizationProperty ucOrganizationProperty1;
		private ucFinance_CycleProperty ucFinance_CycleProperty2;
		private ucTarikhAzElaProperty ucTarikhAzElaProperty1;
		#endregion Fields

		#region Constructor
		public frmChequeDaryaftiNoVoucher()
			: this(false)
		{
		}

		/// <summary>
		/// Builds a toolbar with three buttons, initializes both selectors and defines the grid
		/// columns. IsCorporate is set last so its setter replaces the designer title.
		/// </summary>
		public frmChequeDaryaftiNoVoucher(bool isCorporate)
		{
			InitializeComponent();
			#region Init Toolbars
			List<ToolbarButton> lst = new List<ToolbarButton>();
			lst.Add(new ToolbarButton()
			{
				Type = ButtonType.ShowGrid,
				Click = btnShowGrid_Click
			});
			lst.Add(new ToolbarButton()
			{
				Type = ButtonType.AddGroup,
				Click = btnElaameNadashteSanad_Click
			});
			lst.Add(new ToolbarButton()
			{
				Type = ButtonType.Exit,
				Click = btnExit_Click
			});
			ucToolbarProperty1.Init(lst);
			#endregion Init Toolbars

			ucFinance_CycleProperty2.Initialize();
			ucOrganizationProperty1.Initialize();

			#region Init Grid
			List<IntializeGrid> lstInit = new List<IntializeGrid>();
			lstInit.Add(new IntializeGrid()
			{
				NameEnglishCol = "Selected",
				NameFarsiCol = "انتخاب",
				CanEdit = true,
				ColumnType = JanusColumnType.CheckBox
			});
			lstInit.Add(new IntializeGrid()
			{
				NameEnglishCol = "ID",
				NameFarsiCol = "شماره چک"
			});
			lstInit.Add(new IntializeGrid()
			{
				NameEnglishCol = "Tarikh",
				NameFarsiCol = "تاریخ چک"
			});
			lstInit.Add(new IntializeGrid()
			{
				NameEnglishCol = "Serial",
				NameFarsiCol = "سری چک"
			});
			lstInit.Add(new IntializeGrid()
			{
				NameEnglishCol = "MablaghFi",
				NameFarsiCol = "مبلغ سند"
			});
			lstInit.Add(new IntializeGrid()
			{
				NameEnglishCol = "TankhahgrdanBankName",
				NameFarsiCol = "بانک"
			});
			lstInit.Add(new IntializeGrid()
			{
				NameEnglishCol = "HesabBankNo",
				NameFarsiCol = "حساب بانک"
			});
			lstInit.Add(new IntializeGrid()
			{
				NameEnglishCol = "ModiryatRef_Title",
				NameFarsiCol = "محل هزینه"
			});
			lstInit.Add(new IntializeGrid()
			{
				NameEnglishCol = "ModiryatRef_Code",
				NameFarsiCol = "شماره محل هزینه"
			});
			lstInit.Add(new IntializeGrid()
			{
				NameEnglishCol = "ModiryatRef_MaxLevelName",
				NameFarsiCol = "نوع محل هزینه",
				SumCol = true
			});

			// Every column gets a fixed width of 100.
			foreach (var item in lstInit)
			{
				item.Width = 100;
			}
			ucGridJanusProperty2.Initialize(lstInit);
			ucGridJanusProperty2.btnSelectAll.Click += BtnSelectAll_Click;
			#endregion

			this.IsCorporate = isCorporate;
		}
		#endregion

		public bool IsCorporate
		{
			get { return _IsCorporate; }
			set
			{
				_IsCorporate = value;
				// A true value appends " شعبه" to the title and false appends " مجموعه". The value
				// also decides which dialog the AddGroup handler opens.
				this.Text = "لیست چک ها بدون سند" + (value ? " شعبه" : " مجموعه"); ;
			}
		}

		#region Events
		/// <summary>
		/// Copies the select-all checkbox state into each bound row, then rebinds to a fresh list
		/// built from lstData. If no data is bound, it returns without doing anything.
		/// </summary>
		private void BtnSelectAll_Click(object sender, EventArgs e)
		{
			if (ucGridJanusProperty2.DataSource == null)
			{
				return;
			}
			var lst = ucGridJanusProperty2.GetDataRows<ChequeNoVoucherModelView>();
			foreach (var item in lst)
			{
				item.Selected = ucGridJanusProperty2.btnSelectAll.Checked;
			}
			ucGridJanusProperty2.DataSource = lstData.ToList();
		}

		private void btnShowGrid_Click(object sender, EventArgs e)
		{
			ShowGrid();
		}
		private void ShowGrid()
		{
			// Calls made before Shown are ignored, including those from the selectors' change
			// handlers. The Shown handler performs the first load.
			if (!FormShown)
			{
				return;
			}
			if (ucFinance_CycleProperty2.SelectedYear == null)
			{
				OkErrorMessage.ShowMessage("سال مالی ثبت نشده است");
				return;
			}
			if (ucOrganizationProperty1.SelectedOrganization == null)
			{
				OkErrorMessage.ShowMessage("مجموعه تنظیم نشده است");
				return;
			}

			// Both dates stay 0 when the date-limit box is unchecked, and 0 is what gets passed to
			// the BLL.
			int tarikhAz = 0;
			int tarikhTa = 0;
			if (ucTarikhAzElaProperty1.chkMahdoodiat.Checked)
			{
				tarikhAz = ucTarikhAzElaProperty1.dtTarikhAz.GetIntegerDate();
				tarikhTa = ucTarikhAzElaProperty1.dtTarikhEla.GetIntegerDate();
			}
			ChequeDaryaftiNoVoucherBll bll = new ChequeDaryaftiNoVoucherBll(UserStatic.CurrentUser);
			try
			{
				using (var db = GetDb())
				{
					// The context is disposed right after this call, so only the returned List is
					// kept.
					lstData = bll.GetAllNoAccount(IsCorporate, ucFinance_CycleProperty2.SelectedYear.ID, ucOrganizationProperty1.SelectedOrganization.ID, tarikhAz, tarikhTa, db);
				}
			}
			catch (Exception ex)
			{
				OkErrorMessage.ShowMessage(ex);
				// After the error is shown, the grid is cleared so that no stale rows remain
				// selectable.
				lstData = new List<ChequeNoVoucherModelView>();
			}

			ucGridJanusProperty2.DataSource = lstData;
		}

		private void btnElaameNadashteSanad_Click(object sender, EventArgs e)
		{
			if (lstData == null || !lstData.Any())
			{
				OkErrorMessage.ShowMessage("لیست چک های بدون سند خالی می باشد");
				return;
			}
			var lstSelected = lstData.Where(l => l.Selected).ToList();
			if (!lstSelected.Any())
			{
				OkErrorMessage.ShowMessage("لطفا یک مود را انتخاب کنید");
				return;
			}

			// Both branches use the same Marja and pattern type. The true branch passes only the
			// selected IDs. The false branch also sends each row's Tarikh, the organization and
			// the fiscal year.
			if (IsCorporate)
			{
				using var frm = new ALSARIA.Finance.SanadHandler.frmSanadSettings(MarjaSanad.Chk_dryaft_bedone_vocher_Mjm, SanadPatternType.Omoomi, lstSelected.Select(l => l.ID).ToList());
				if (frm.ShowDialog() == DialogResult.OK)
				{
					ShowGrid();
				}
			}
			else
			{
				VocuherSettingParams clsVoucherPattern = new VocuherSettingParams()
				{
					Marja = MarjaSanad.Chk_dryaft_bedone_vocher_Mjm,
					PatternType = SanadPatternType.Omoomi,
					NoeSanad = NoeSanad.WorkFlow,
					OrgId = ucOrganizationProperty1.SelectedValue.ToInt(),
					FcId = ucFinance_CycleProperty2.SelectedValue.ToInt(),
					LstVocuherSettingInfo = new List<VocuherSettingInfo>(),
				};
				foreach (var item in lstSelected)
				{
					clsVoucherPattern.LstVocuherSettingInfo.Add(new VocuherSettingInfo()
					{
						ID = item.ID,
						Tarikh = item.Tarikh
					});
				}
				using var frm = new frmVocuherSettings(clsVoucherPattern);
				if (frm.ShowDialog() == DialogResult.OK)
				{
					ShowGrid();
				}
			}
		}

		private void btnExit_Click(object sender, EventArgs e)
		{
			// Exit and Escape both close the form with Cancel.
			this.DialogResult = DialogResult.Cancel;
			this.Close();
		}

		private void frmBase_KeyDown(object sender, KeyEventArgs e)
		{
			if (e.KeyCode == Keys.Escape)
			{
				this.DialogResult = DialogResult.Cancel;
				this.Close();
			}

		}

		private void ucFinance_CycleProperty2_SelectedIndexChanged()
		{
			// A year change reloads through the same button path as a user click, so the FormShown
			// and selection checks still apply.
			this.ucToolbarProperty1.Button(ButtonType.ShowGrid).PerformClick();
		}
		private void ucOrganizationProperty1_SelectedIndexChanged()
		{
			this.ucToolbarProperty1.Button(ButtonType.ShowGrid).PerformClick();
		}

		private void frmChek_BargashtiVoucher_Shown(object sender, EventArgs e)
		{
			// This triggers the first load, once FormShown allows it.
			this.ucToolbarProperty1.Button(ButtonType.ShowGrid).PerformClick();
		}
		#endregion

		protected override void Dispose(bool disposing)
		{
			if (disposing && (components != null))
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		/// <summary>
		/// The layout has three fixed 32-pixel rows for the year, organization and date selectors.
		/// The grid fills the fourth row across all three columns, with the toolbar docked at the
		/// bottom.
		/// </summary>
		private void InitializeComponent()
		{
            this.ucToolbarProperty1 = new ALSARIA.UserControls.ucToolbarProperty();
            this.tableLayoutPanel1 = new System.Windows.Forms.TableLayoutPanel();
            this.ucGridJanusProperty2 = new ALSARIA.UserControls.ucGridJanusProperty();
            this.ucOrganizationProperty1 = new ALSARIA.UserControls.ucOrganizationProperty();
            this.ucFinance_CycleProperty2 = new ALSARIA.UserControls.ucFinance_CycleProperty();
            this.ucTarikhAzElaProperty1 = new ALSARIA.UserControls.ucTarikhAzElaProperty();
            this.tableLayoutPanel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // ucToolbarProperty1
            // 
            this.ucToolbarProperty1.Changed = false;
            this.ucToolbarProperty1.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.ucToolbarProperty1.Font = new System.Drawing.Font("B Yekan", 9F);
            this.ucToolbarProperty1.Location = new System.Drawing.Point(0, 473);
            this.ucToolbarProperty1.Margin = new System.Windows.Forms.Padding(0);
            this.ucToolbarProperty1.Name = "ucToolbarProperty1";
            this.ucToolbarProperty1.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.ucToolbarProperty1.Size = new System.Drawing.Size(827, 31);
            this.ucToolbarProperty1.TabIndex = 39;
            // 
            // tableLayoutPanel1
            // 
            this.tableLayoutPanel1.ColumnCount = 3;
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 100F));
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 370F));
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel1.Controls.Add(this.ucGridJanusProperty2, 0, 3);
            this.tableLayoutPanel1.Controls.Add(this.ucOrganizationProperty1, 0, 1);
            this.tableLayoutPanel1.Controls.Add(this.ucFinance_CycleProperty2, 0, 0);
            this.tableLayoutPanel1.Controls.Add(this.ucTarikhAzElaProperty1, 0, 2);
            this.tableLayoutPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel1.Location = new System.Drawing.Point(0, 0);
            this.tableLayoutPanel1.Name = "tableLayoutPanel1";
            this.tableLayoutPanel1.RowCount = 4;
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 32F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 32F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 32F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tableLayoutPanel1.Size = new System.Drawing.Size(827, 473);
            this.tableLayoutPanel1.TabIndex = 40;
            // 
            // ucGridJanusProperty2
            // 
            this.ucGridJanusProperty2.Changed = false;
            this.tableLayoutPanel1.SetColumnSpan(this.ucGridJanusProperty2, 3);
            this.ucGridJanusProperty2.DataSource = null;
            this.ucGridJanusProperty2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ucGridJanusProperty2.Font = new System.Drawing.Font("B Yekan", 9F);
            this.ucGridJanusProperty2.Location = new System.Drawing.Point(4, 99);
            this.ucGridJanusProperty2.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.ucGridJanusProperty2.Name = "ucGridJanusProperty2";
            this.ucGridJanusProperty2.NextControlForSendingFocuse = null;
            this.ucGridJanusProperty2.PrintSettings = null;
            this.ucGridJanusProperty2.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.ucGridJanusProperty2.ShowColumnHeader = true;
            this.ucGridJanusProperty2.ShowFilterBar = true;
            this.ucGridJanusProperty2.ShowGroupBox = true;
            this.ucGridJanusProperty2.ShowGroupTotal = true;
            this.ucGridJanusProperty2.ShowLblSelectAll = true;
            this.ucGridJanusProperty2.ShowRowHeader = true;
            this.ucGridJanusProperty2.ShowToolBar = true;
            this.ucGridJanusProperty2.ShowTotalRow = false;
            this.ucGridJanusProperty2.Size = new System.Drawing.Size(819, 371);
            this.ucGridJanusProperty2.TabIndex = 43;
            // 
            // ucOrganizationProperty1
            // 
            this.ucOrganizationProperty1.AddBlankRow = false;
            this.ucOrganizationProperty1.Changed = false;
            this.tableLayoutPanel1.SetColumnSpan(this.ucOrganizationProperty1, 2);
            this.ucOrganizationProperty1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ucOrganizationProperty1.Font = new System.Drawing.Font("B Yekan", 9F);
            this.ucOrganizationProperty1.LableText = "مجموعه :";
            this.ucOrganizationProperty1.Location = new System.Drawing.Point(361, 35);
            this.ucOrganizationProperty1.lstColumnsSize = new int[] {
        100};
            this.ucOrganizationProperty1.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.ucOrganizationProperty1.Name = "ucOrganizationProperty1";
            this.ucOrganizationProperty1.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.ucOrganizationProperty1.SelectedOrganization = null;
            this.ucOrganizationProperty1.SelectedValue = null;
            this.ucOrganizationProperty1.Size = new System.Drawing.Size(462, 26);
            this.ucOrganizationProperty1.TabIndex = 46;
            this.ucOrganizationProperty1.SelectedIndexChanged += new ALSARIA.UserControls.ucOrganizationProperty.delSelectedIndexChanged(this.ucOrganizationProperty1_SelectedIndexChanged);
            // 
            // ucFinance_CycleProperty2
            // 
            this.ucFinance_CycleProperty2.AddBlankRow = false;
            this.ucFinance_CycleProperty2.Changed = false;
            this.tableLayoutPanel1.SetColumnSpan(this.ucFinance_CycleProperty2, 2);
            this.ucFinance_CycleProperty2.DisplayMember = "";
            this.ucFinance_CycleProperty2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ucFinance_CycleProperty2.Font = new System.Drawing.Font("B Yekan", 9F);
            this.ucFinance_CycleProperty2.LableText = "سال مالی :";
            this.ucFinance_CycleProperty2.Location = new System.Drawing.Point(361, 3);
            this.ucFinance_CycleProperty2.lstColumnsSize = new int[] {
        100};
            this.ucFinance_CycleProperty2.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.ucFinance_CycleProperty2.Name = "ucFinance_CycleProperty2";
            this.ucFinance_CycleProperty2.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.ucFinance_CycleProperty2.SelectedValue = null;
            this.ucFinance_CycleProperty2.SelectedYear = null;
            this.ucFinance_CycleProperty2.Size = new System.Drawing.Size(462, 26);
            this.ucFinance_CycleProperty2.TabIndex = 45;
            this.ucFinance_CycleProperty2.SelectedIndexChanged += new ALSARIA.UserControls.ucFinance_CycleProperty.delSelectedIndexChanged(this.ucFinance_CycleProperty2_SelectedIndexChanged);
            // 
            // ucTarikhAzElaProperty1
            // 
            this.ucTarikhAzElaProperty1.Changed = false;
            this.ucTarikhAzElaProperty1.ChkChecked = false;
            this.ucTarikhAzElaProperty1.ChkText = "محدودیت تاریخ";
            this.tableLayoutPanel1.SetColumnSpan(this.ucTarikhAzElaProperty1, 2);
            this.ucTarikhAzElaProperty1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ucTarikhAzElaProperty1.Font = new System.Drawing.Font("B Yekan", 9F);
            this.ucTarikhAzElaProperty1.Location = new System.Drawing.Point(360, 67);
            this.ucTarikhAzElaProperty1.lstColumnsSize = new int[] {
        100,
        40,
        140,
        40,
        140};
            this.ucTarikhAzElaProperty1.Name = "ucTarikhAzElaProperty1";
            this.ucTarikhAzElaProperty1.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.ucTarikhAzElaProperty1.Size = new System.Drawing.Size(464, 26);
            this.ucTarikhAzElaProperty1.TabIndex = 54;
            // 
            // frmChequeDaryaftiNoVoucher
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 16F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(827, 504);
            this.Controls.Add(this.tableLayoutPanel1);
            this.Controls.Add(this.ucToolbarProperty1);
            this.Name = "frmChequeDaryaftiNoVoucher";
            this.Text = "لیست چک های بدون سند";
            this.Shown += new System.EventHandler(this.frmChek_BargashtiVoucher_Shown);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.frmBase_KeyDown);
            this.tableLayoutPanel1.ResumeLayout(false);
            this.ResumeLayout(false);

		}
	}
}
