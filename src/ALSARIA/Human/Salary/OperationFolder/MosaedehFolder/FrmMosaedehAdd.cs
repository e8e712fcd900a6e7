/*
 * A dialog for creating or editing a SalarySheet record of the Mosaedeh kind. The caller builds it
 * with the edit flag, can fill it through MyObject, and can lock the party picker with SetTafsili.
 * On save, the form values are checked and copied into a new SalarySheet. That object is then
 * added or updated through MosaedehBll inside one database transaction, and the dialog closes with
 * DialogResult.OK only when the business layer reports success.
 */
using ALSARIA.Controls;
using ALSARIA.Entity;
using ALSARIA.Enums;
using ALSARIA.UserControls;
using ALSARIA.Utility;
using Microsoft.EntityFrameworkCore.Storage;
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;

namespace ALSARIA.Human.Salary.OperationFolder.MosaedehFolder
{
	public class FrmMosaedehAdd : frmBaseNew
	{
		/// <summary>
		/// The record behind the form. A successful or refused save replaces it with the object
		/// built from the form.
		/// </summary>
		private SalarySheet _mObj;

		private bool _mForEdit;

		private System.ComponentModel.IContainer components = null;

		private TableLayoutPanel tableLayoutPanel1;

		private Label lblMablagh;

		private sTextBox txtMablagh;

		private Label lblTozihat;

		private sTextBox txtTozihat;

		private ucAutoCodeProperty ucAutoCodeProperty1;

		private ucAutoDateProperty ucAutoDateProperty1;

		private ucTafsiliProperty ucTafsiliProperty1;

		private ucFinance_CycleProperty ucFinance_CycleProperty1;

		private ucOrganizationProperty ucOrganizationProperty1;

		private ucToolbarProperty ucToolbarProperty1;

		/// <summary>
		/// The toolbar handlers are wired and the cycle and organization pickers are initialized
		/// before ForEdit is assigned, so the title is set last.
		/// </summary>
		public FrmMosaedehAdd(bool forEdit)
		{
			InitializeComponent();
			List<ToolbarButton> buttons = new()
			{
				new ToolbarButton
				{
					Type = ButtonType.Save,
					Click = btnSave_Click
				},
				new ToolbarButton
				{
					Type = ButtonType.Close,
					Click = btnClose_Click
				}
			};
			ucToolbarProperty1.Init(buttons, true, "");
			ucFinance_CycleProperty1.Initialize();
			ucOrganizationProperty1.Initialize();
			ForEdit = forEdit;
		}

		/// <summary>
		/// The setter copies the record into the controls. Passing null clears code, party, amount
		/// and description and sets today's date, but it leaves the cycle and organization
		/// selections as they are.
		/// </summary>
		public SalarySheet MyObject
		{
			get
			{
				return _mObj;
			}
			set
			{
				_mObj = value;
				if (value != null)
				{
					ucAutoCodeProperty1.txtCode.Text = value.Code.ToString();
					ucFinance_CycleProperty1.SelectedValue = value.FC_ID;
					ucOrganizationProperty1.SelectedValue = value.Pro_ID_VahedMali;
					ucAutoDateProperty1.dtTarikh.SetIntegerDate(value.Tarikh);
					ucTafsiliProperty1.SetTafsili(value.Taf_ID);
					// A null Price is shown as zero.
					txtMablagh.Text = Types.ToString(value.Price.GetValueOrDefault(), true);
					txtTozihat.Text = value.Description;
				}
				else
				{
					ucAutoCodeProperty1.txtCode.Text = string.Empty;
					ucAutoDateProperty1.dtTarikh.SetIntegerDate(PersianNowDate.NowInt());
					ucTafsiliProperty1.MyTafsili = null;
					txtMablagh.Text = string.Empty;
					txtTozihat.Text = string.Empty;
				}
			}
		}

		public override bool ForEdit
		{
			get
			{
				return _mForEdit;
			}
			set
			{
				_mForEdit = value;
				// The window title switches between an edit caption and a new-record caption.
				Text = (value ? "ویرایش مصالحه" : "جدید مصالحه");
			}
		}

		/// <summary>
		/// The picker is locked only if the lookup found a party. The Shown handler then moves
		/// focus straight to the amount.
		/// </summary>
		public void SetTafsili(long tafId)
		{
			ucTafsiliProperty1.SetTafsili(tafId);
			if (ucTafsiliProperty1.MyTafsili != null)
			{
				ucTafsiliProperty1.Enabled = false;
			}
		}

		/// <summary>
		/// F2 and Escape go through the toolbar buttons, so they run the same save and close
		/// handlers as the mouse.
		/// </summary>
		private void FrmMosaedehAdd_KeyDown(object sender, KeyEventArgs e)
		{
			if (e.KeyCode == Keys.F2)
			{
				ucToolbarProperty1.Button(UserControls.ButtonType.Save).PerformClick();
			}
			else if (e.KeyCode == Keys.Escape)
			{
				ucToolbarProperty1.Button(UserControls.ButtonType.Close).PerformClick();
			}
			else if (e.KeyCode == Keys.F5)
			{
				ucTafsiliProperty1.btnSearch.PerformClick();
			}
		}

		private void btnClose_Click(object sender, EventArgs e)
		{
			base.DialogResult = DialogResult.Cancel;
			Close();
		}

		/// <summary>
		/// The checks run in a fixed order and stop at the first failure, showing a message and
		/// focusing the offending control. An amount of zero counts as missing.
		/// </summary>
		public override bool CheckFormFields()
		{
			if (Types.ToInt(ucFinance_CycleProperty1.SelectedValue) <= 0)
			{
				ALSARIA.Controls.MessageForms.OkErrorMessage.ShowMessage("لطفاً دوره مالی را انتخاب نمایید!");
				ucFinance_CycleProperty1.Focus();
				return false;
			}
			if (Types.ToInt(ucOrganizationProperty1.SelectedValue) <= 0)
			{
				ALSARIA.Controls.MessageForms.OkErrorMessage.ShowMessage("لطفاً واحد مالی را انتخاب نمایید!");
				ucOrganizationProperty1.Focus();
				return false;
			}
			if (!ucAutoDateProperty1.dtTarikh.IsValidDate())
			{
				ALSARIA.Controls.MessageForms.OkErrorMessage.ShowMessage("تاریخ را صحیح وارد نمایید!");
				ucAutoDateProperty1.Focus();
				return false;
			}
			if (ucTafsiliProperty1.MyTafsili == null)
			{
				ALSARIA.Controls.MessageForms.OkErrorMessage.ShowMessage("لطفاً طرف مربوطه را وارد نمایید!");
				ucTafsiliProperty1.Focus();
				return false;
			}
			if (txtMablagh.DecimalValue == 0M)
			{
				ALSARIA.Controls.MessageForms.OkErrorMessage.ShowMessage("لطفاً مبلغ را وارد نمایید!");
				txtMablagh.Focus();
				return false;
			}
			return true;
		}

		private void btnSave_Click(object sender, EventArgs e)
		{
			if (!CheckFormFields())
			{
				return;
			}
			// The value 104 in the loaded record's status blocks an edit. It is read here, before
			// _mObj is replaced.
			bool isClosed = ForEdit && _mObj.Dom_ID_Vaziat == 104;
			// A fresh object is built rather than editing the loaded one, so only the ID and the
			// status carry over (the status so that a refused save is refused again); new records
			// use ID 0. Fields not copied here are not sent to Update.
			_mObj = new SalarySheet
			{
				ID = (ForEdit ? _mObj.ID : 0),
				Dom_ID_Vaziat = (ForEdit ? _mObj.Dom_ID_Vaziat : 0)
			};
			_mObj.Code = ucAutoCodeProperty1.txtCode.IntegerValue;
			_mObj.FC_ID = Types.ToInt(ucFinance_CycleProperty1.SelectedValue);
			_mObj.Pro_ID_VahedMali = Types.ToInt(ucOrganizationProperty1.SelectedValue);
			_mObj.Tarikh = ucAutoDateProperty1.dtTarikh.GetIntegerDate();
			_mObj.Taf_ID = ucTafsiliProperty1.MyTafsili.ID;
			_mObj.Price = txtMablagh.DecimalValue;
			_mObj.Description = txtTozihat.Text.Trim();
			// Every record saved here is stamped with the Mosaedeh type from the NoeBargehHoghoogh
			// enum.
			_mObj.Dom_ID_Noe = Types.ToShort(NoeBargehHoghoogh.Mosaedeh);
			// When the save is refused, _mObj already holds the unsaved form values.
			if (isClosed)
			{
				ALSARIA.Controls.MessageForms.OkErrorMessage.ShowMessage("این مصالحه بسته شده است و امکان ویرایش آن وجود ندارد");
				return;
			}
			// The business layer receives the same context, so its Add or Update runs inside this
			// transaction. A false result rolls back and shows LastOperationResult, and an
			// exception rolls back and shows the exception.
			ALSARIA.Human.Salary_BLL.MosaedehBll mosaedehBll = new(base.CurrentUser);
			using HesabdariDBDataContext db = GetDb();
			IDbContextTransaction transaction = db.Database.BeginTransaction();
			try
			{
				if (ForEdit ? mosaedehBll.Update(_mObj, db) : mosaedehBll.Add(_mObj, db))
				{
					transaction.Commit();
					ALSARIA.Controls.MessageForms.OkInfoMessage.ShowMessage();
					base.DialogResult = DialogResult.OK;
					Close();
				}
				else
				{
					transaction.Rollback();
					ALSARIA.Controls.MessageForms.OkErrorMessage.ShowMessage(mosaedehBll.LastOperationResult);
				}
			}
			catch (Exception ex)
			{
				transaction.Rollback();
				ALSARIA.Controls.MessageForms.OkErrorMessage.ShowMessage(ex);
			}
		}

		/// <summary>
		/// In add mode, the date is reset to today on load, even if MyObject supplied one.
		/// </summary>
		private void FrmMosaedehAdd_Load(object sender, EventArgs e)
		{
			if (!ForEdit)
			{
				ucAutoDateProperty1.dtTarikh.SetIntegerDate(PersianNowDate.NowInt());
			}
		}

		/// <summary>
		/// The party picker is disabled only after SetTafsili has fixed the party.
		/// </summary>
		private void FrmMosaedehAdd_Shown(object sender, EventArgs e)
		{
			if (!ucTafsiliProperty1.Enabled)
			{
				txtMablagh.Focus();
			}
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
		/// A two-column table fills the form above a toolbar docked at the bottom. The allowed
		/// party account kinds are read from the form's resources, and the Load, Shown and KeyDown
		/// handlers are attached at the end.
		/// </summary>
		private void InitializeComponent()
		{
			System.ComponentModel.ComponentResourceManager resources = new(typeof(FrmMosaedehAdd));
			tableLayoutPanel1 = new TableLayoutPanel();
			ucOrganizationProperty1 = new ucOrganizationProperty();
			ucFinance_CycleProperty1 = new ucFinance_CycleProperty();
			ucTafsiliProperty1 = new ucTafsiliProperty();
			ucAutoDateProperty1 = new ucAutoDateProperty();
			ucAutoCodeProperty1 = new ucAutoCodeProperty();
			lblMablagh = new Label();
			txtMablagh = new sTextBox();
			lblTozihat = new Label();
			txtTozihat = new sTextBox();
			ucToolbarProperty1 = new ucToolbarProperty();
			tableLayoutPanel1.SuspendLayout();
			SuspendLayout();
			tableLayoutPanel1.ColumnCount = 2;
			tableLayoutPanel1.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 110f));
			tableLayoutPanel1.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 100f));
			tableLayoutPanel1.Controls.Add(ucOrganizationProperty1, 0, 2);
			tableLayoutPanel1.Controls.Add(ucFinance_CycleProperty1, 0, 1);
			tableLayoutPanel1.Controls.Add(ucTafsiliProperty1, 0, 4);
			tableLayoutPanel1.Controls.Add(ucAutoDateProperty1, 0, 3);
			tableLayoutPanel1.Controls.Add(ucAutoCodeProperty1, 0, 0);
			tableLayoutPanel1.Controls.Add(lblMablagh, 0, 5);
			tableLayoutPanel1.Controls.Add(txtMablagh, 1, 5);
			tableLayoutPanel1.Controls.Add(lblTozihat, 0, 6);
			tableLayoutPanel1.Controls.Add(txtTozihat, 1, 6);
			tableLayoutPanel1.Dock = DockStyle.Fill;
			tableLayoutPanel1.Location = new Point(0, 0);
			tableLayoutPanel1.Name = "tableLayoutPanel1";
			tableLayoutPanel1.RowCount = 7;
			tableLayoutPanel1.RowStyles.Add(new RowStyle(SizeType.Absolute, 32f));
			tableLayoutPanel1.RowStyles.Add(new RowStyle(SizeType.Absolute, 32f));
			tableLayoutPanel1.RowStyles.Add(new RowStyle(SizeType.Absolute, 32f));
			tableLayoutPanel1.RowStyles.Add(new RowStyle(SizeType.Absolute, 32f));
			tableLayoutPanel1.RowStyles.Add(new RowStyle(SizeType.Absolute, 32f));
			tableLayoutPanel1.RowStyles.Add(new RowStyle(SizeType.Absolute, 32f));
			tableLayoutPanel1.RowStyles.Add(new RowStyle(SizeType.Percent, 100f));
			tableLayoutPanel1.RowStyles.Add(new RowStyle(SizeType.Absolute, 20f));
			tableLayoutPanel1.RowStyles.Add(new RowStyle(SizeType.Absolute, 20f));
			tableLayoutPanel1.Size = new Size(554, 291);
			tableLayoutPanel1.TabIndex = 0;
			ucOrganizationProperty1.AddBlankRow = false;
			ucOrganizationProperty1.Changed = false;
			tableLayoutPanel1.SetColumnSpan(ucOrganizationProperty1, 3);
			ucOrganizationProperty1.Dock = DockStyle.Fill;
			ucOrganizationProperty1.Font = new Font("Tahoma", 9f, FontStyle.Regular, GraphicsUnit.Point);
			ucOrganizationProperty1.LableText = "واحد مالي";
			ucOrganizationProperty1.Location = new Point(4, 67);
			ucOrganizationProperty1.lstColumnsSize = new int[1] { 110 };
			ucOrganizationProperty1.Margin = new Padding(4, 3, 4, 3);
			ucOrganizationProperty1.Name = "ucOrganizationProperty1";
			ucOrganizationProperty1.RightToLeft = RightToLeft.Yes;
			ucOrganizationProperty1.SelectedOrganization = null;
			ucOrganizationProperty1.SelectedValue = null;
			ucOrganizationProperty1.Size = new Size(546, 26);
			ucOrganizationProperty1.TabIndex = 33;
			ucFinance_CycleProperty1.AddBlankRow = false;
			ucFinance_CycleProperty1.Changed = false;
			tableLayoutPanel1.SetColumnSpan(ucFinance_CycleProperty1, 2);
			ucFinance_CycleProperty1.DisplayMember = "";
			ucFinance_CycleProperty1.Dock = DockStyle.Fill;
			ucFinance_CycleProperty1.Font = new Font("Tahoma", 9f, FontStyle.Regular, GraphicsUnit.Point);
			ucFinance_CycleProperty1.LableText = "دوره avval مالی";
			ucFinance_CycleProperty1.Location = new Point(4, 35);
			ucFinance_CycleProperty1.lstColumnsSize = new int[1] { 110 };
			ucFinance_CycleProperty1.Margin = new Padding(4, 3, 4, 3);
			ucFinance_CycleProperty1.Name = "ucFinance_CycleProperty1";
			ucFinance_CycleProperty1.RightToLeft = RightToLeft.Yes;
			ucFinance_CycleProperty1.SelectedValue = null;
			ucFinance_CycleProperty1.SelectedYear = null;
			ucFinance_CycleProperty1.Size = new Size(546, 26);
			ucFinance_CycleProperty1.TabIndex = 31;
			ucTafsiliProperty1.AI_ID_Moin = 0;
			ucTafsiliProperty1.btnText = "...";
			ucTafsiliProperty1.Changed = false;
			ucTafsiliProperty1.ChangedTafsili = false;
			tableLayoutPanel1.SetColumnSpan(ucTafsiliProperty1, 2);
			ucTafsiliProperty1.Dock = DockStyle.Fill;
			ucTafsiliProperty1.FC_ID = 0;
			ucTafsiliProperty1.Font = new Font("Tahoma", 9f, FontStyle.Regular, GraphicsUnit.Point);
			ucTafsiliProperty1.lblText = "";
			ucTafsiliProperty1.Location = new Point(4, 131);
			ucTafsiliProperty1.lstColumnsSize = new int[3] { 110, 150, 54 };
			ucTafsiliProperty1.Margin = new Padding(4, 3, 4, 3);
			ucTafsiliProperty1.MyBankAccount = null;
			ucTafsiliProperty1.MyCompany = null;
			ucTafsiliProperty1.MyCost = null;
			ucTafsiliProperty1.MyPeople = null;
			ucTafsiliProperty1.MySandoogh = null;
			ucTafsiliProperty1.MyService = null;
			ucTafsiliProperty1.MyTafsili = null;
			ucTafsiliProperty1.Name = "ucTafsiliProperty1";
			ucTafsiliProperty1.NoeHesabPeriod = NoeHesab.Hame;
			ucTafsiliProperty1.NoeHesabTafsili = NoeHesab.Hame;
			ucTafsiliProperty1.NoeHesabTafsiliList = (List<NoeHesab>)resources.GetObject("SalaryModule.UI.NoeHesabTafsiliSalaryList");
			ucTafsiliProperty1.Pro_ID_VahedMali = 0;
			ucTafsiliProperty1.RightToLeft = RightToLeft.Yes;
			ucTafsiliProperty1.ShowRemind = false;
			ucTafsiliProperty1.Size = new Size(546, 26);
			ucTafsiliProperty1.TabIndex = 2;
			ucTafsiliProperty1.ToDate = 0;
			ucTafsiliProperty1.txtText = "";
			ucTafsiliProperty1.txtWaterMarkText = "جستجو";
			ucAutoDateProperty1.Changed = false;
			tableLayoutPanel1.SetColumnSpan(ucAutoDateProperty1, 2);
			ucAutoDateProperty1.Dock = DockStyle.Fill;
			ucAutoDateProperty1.Font = new Font("Tahoma", 9f, FontStyle.Regular, GraphicsUnit.Point);
			ucAutoDateProperty1.LabelText = "تا تاریخ";
			ucAutoDateProperty1.Location = new Point(4, 99);
			ucAutoDateProperty1.lstColumnsSize = new int[3] { 110, 150, 80 };
			ucAutoDateProperty1.Margin = new Padding(4, 3, 4, 3);
			ucAutoDateProperty1.Name = "ucAutoDateProperty1";
			ucAutoDateProperty1.RightToLeft = RightToLeft.Yes;
			ucAutoDateProperty1.Size = new Size(546, 26);
			ucAutoDateProperty1.TabIndex = 1;
			ucAutoCodeProperty1.Changed = false;
			tableLayoutPanel1.SetColumnSpan(ucAutoCodeProperty1, 2);
			ucAutoCodeProperty1.Dock = DockStyle.Fill;
			ucAutoCodeProperty1.Font = new Font("Tahoma", 9f, FontStyle.Regular, GraphicsUnit.Point);
			ucAutoCodeProperty1.LabelText = "شماره مسلسل";
			ucAutoCodeProperty1.Location = new Point(3, 3);
			ucAutoCodeProperty1.lstColumnsSize = new int[3] { 110, 150, 80 };
			ucAutoCodeProperty1.Name = "ucAutoCodeProperty1";
			ucAutoCodeProperty1.RightToLeft = RightToLeft.Yes;
			ucAutoCodeProperty1.ShowDeleteButton = false;
			ucAutoCodeProperty1.ShowEditButton = false;
			ucAutoCodeProperty1.ShowOtherButton = false;
			ucAutoCodeProperty1.Size = new Size(548, 26);
			ucAutoCodeProperty1.TabIndex = 0;
			ucAutoCodeProperty1.txtText = "";
			ucAutoCodeProperty1.txtWaterMarkText = "جستجو";
			lblMablagh.Dock = DockStyle.Fill;
			lblMablagh.Font = new Font("Tahoma", 11.25f, FontStyle.Regular, GraphicsUnit.Point);
			lblMablagh.Location = new Point(447, 160);
			lblMablagh.Name = "lblMablagh";
			lblMablagh.Size = new Size(104, 32);
			lblMablagh.TabIndex = 6;
			lblMablagh.Tag = "AllowEmpty";
			lblMablagh.Text = "مبلغ (ريال)";
			lblMablagh.TextAlign = ContentAlignment.MiddleRight;
			txtMablagh.DisabledReplacePersianChar = false;
			txtMablagh.Font = new Font("Tahoma", 11.25f, FontStyle.Regular, GraphicsUnit.Point);
			txtMablagh.HelpIndex = null;
			txtMablagh.Location = new Point(295, 161);
			txtMablagh.Margin = new Padding(1);
			txtMablagh.MaxLength = 19;
			txtMablagh.Multiline = true;
			txtMablagh.Name = "txtMablagh";
			txtMablagh.RightToLeft = RightToLeft.Yes;
			txtMablagh.Size = new Size(148, 26);
			txtMablagh.TabIndex = 3;
			txtMablagh.Tag = "NotEmpty";
			txtMablagh.TextAlign = HorizontalAlignment.Right;
			txtMablagh.ValidationCheck = ValidationStates.Number;
			txtMablagh.WaterMark = "مبلغ (ريال)";
			lblTozihat.Dock = DockStyle.Fill;
			lblTozihat.Font = new Font("Tahoma", 11.25f, FontStyle.Regular, GraphicsUnit.Point);
			lblTozihat.Location = new Point(447, 192);
			lblTozihat.Name = "lblTozihat";
			lblTozihat.Size = new Size(104, 99);
			lblTozihat.TabIndex = 6;
			lblTozihat.Tag = "AllowEmpty";
			lblTozihat.Text = "توضیحات";
			lblTozihat.TextAlign = ContentAlignment.MiddleRight;
			txtTozihat.DisabledReplacePersianChar = false;
			txtTozihat.Dock = DockStyle.Fill;
			txtTozihat.Font = new Font("Tahoma", 11.25f, FontStyle.Regular, GraphicsUnit.Point);
			txtTozihat.HelpIndex = null;
			txtTozihat.Location = new Point(3, 195);
			txtTozihat.Multiline = true;
			txtTozihat.Name = "txtTozihat";
			txtTozihat.RightToLeft = RightToLeft.Yes;
			txtTozihat.Size = new Size(438, 93);
			txtTozihat.TabIndex = 4;
			txtTozihat.Tag = "NotEmpty";
			txtTozihat.WaterMark = "";
			ucToolbarProperty1.Changed = false;
			ucToolbarProperty1.Dock = DockStyle.Bottom;
			ucToolbarProperty1.Font = new Font("Tahoma", 9f, FontStyle.Regular, GraphicsUnit.Point);
			ucToolbarProperty1.Location = new Point(0, 291);
			ucToolbarProperty1.Margin = new Padding(0);
			ucToolbarProperty1.Name = "ucToolbarProperty1";
			ucToolbarProperty1.RightToLeft = RightToLeft.Yes;
			ucToolbarProperty1.Size = new Size(554, 38);
			ucToolbarProperty1.TabIndex = 31;
			AutoScaleDimensions = new SizeF(7f, 16f);
			AutoScaleMode = AutoScaleMode.Font;
			ClientSize = new Size(554, 329);
			Controls.Add(tableLayoutPanel1);
			Controls.Add(ucToolbarProperty1);
			MinimumSize = new Size(570, 250);
			Name = "FrmMosaedehAdd";
			Text = "FrmMosaedehAdd";
			Load += new EventHandler(FrmMosaedehAdd_Load);
			Shown += new EventHandler(FrmMosaedehAdd_Shown);
			KeyDown += new KeyEventHandler(FrmMosaedehAdd_KeyDown);
			tableLayoutPanel1.ResumeLayout(false);
			tableLayoutPanel1.PerformLayout();
			ResumeLayout(false);
		}
	}
}
