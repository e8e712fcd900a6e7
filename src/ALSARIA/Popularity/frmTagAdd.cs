/*
 * Edits one tag record, held as an OtherProperty, in a dialog. The constructor fills the domain
 * list and builds the Save and Close toolbar buttons. When given a positive id, it loads the
 * record through TagBll and pushes it into the controls through MyObject. btnSave_Click validates
 * with CheckFormFields, copies the controls back into the object and adds or updates it inside one
 * database transaction. The dialog result is set to OK only after a committed save, and to Cancel
 * by Close.
 */
using System;
using System.Collections.Generic;
using ALSARIA.Controls;
using ALSARIA.Controls.MessageForms;
using ALSARIA.UserControls;
using ALSARIA.Entity;
using ALSARIA.Static;
using System.Windows.Forms;
using ALSARIA.Common_BLL;
using ALSARIA.Trade.CustomerClub_BLL;
using ALSARIA.Utility;

namespace ALSARIA.Popularity
{
	public class frmTagAdd : frmBaseNew
	{

		#region Fields ...

		private List<ToolbarButton> _buttons;
		private OtherProperty _myObject;
		private System.ComponentModel.IContainer components = null;
		public ucToolbarProperty ucToolbar;
		private TableLayoutPanel tblMain;
		private Label lblOrderType;
		private sTextBox txtAddress;
		private Label lblAddress;
		private sTextBox txtName;
		private ucAutoCodeProperty accId;
		private Label lblHide;
		private sComboBox cmbDomain;
		public sCheckBox chkIsActive;
		private sTextBox txtValue;
		private Label lblToValue;
		#endregion

		#region Constrauctors ...

		/// <summary>
		/// Chains to the other constructor with id 0, so no record is loaded and MyObject stays
		/// null.
		/// </summary>
		public frmTagAdd(bool forEdit)
			: this(forEdit, 0)
		{
		}

		public frmTagAdd(bool forEdit, int id)
		{
			InitializeComponent();

			// This runs after InitializeComponent, so the mode word is prefixed to the designer's
			// title rather than replaced by it.
			ForEdit = forEdit;

			DomainBll domainBll = new DomainBll(UserStatic.CurrentUser);
			using (var db = this.GetDb())
			{
				// The combo is bound here, before MyObject is assigned below, so that a loaded
				// Dom_ID_Detail can be selected in it.
				cmbDomain.DataSource = domainBll.GetByDom_ID(1033, db);
			}

			_buttons = new List<ToolbarButton>();

			_buttons.Add(new ToolbarButton
			{
				Type = ButtonType.Save,
				Click = new Action<object, EventArgs>(btnSave_Click)
			});
			_buttons.Add(new ToolbarButton
			{
				Type = ButtonType.Close,
				Click = new Action<object, EventArgs>(btnClose_Click)
			});

			ucToolbar.Init(_buttons, true, "");
			// Only a positive id loads a record; otherwise the controls keep their designer
			// defaults.
			if (id > 0)
			{
				using (var db = this.GetDb())
				{
					this.MyObject = new TagBll(UserStatic.CurrentUser).GetByID(id, db);
				}
			}
		}

		#endregion

		#region Properties ...

		public override bool ForEdit
		{
			get
			{
				return base.ForEdit;
			}
			set
			{
				base.ForEdit = value;
				// The mode word is put before the designer's title.
				this.Text = (value ? "ویرایش  " : "ثبت   ") + this.Text;
			}
		}

		/// <summary>
		/// The Object To Use For New And Edit
		/// </summary>
		public OtherProperty MyObject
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
					this.accId.txtCode.Text = value.Code.ToString();
					this.txtName.Text = value.Title;
					this.txtAddress.Text = value.Description;
					this.txtValue.Text = value.Value;
					this.cmbDomain.SelectedValue = value.Dom_ID_Detail;
					// Only status 455 checks the box; any other stored status leaves it unchecked,
					// and saving writes back either 455 or 456.
					this.chkIsActive.Checked = value.Dom_ID_Status == 455;
				}
				else
				{
					// The null branch leaves chkIsActive as it was.
					this.accId.txtCode.Text = string.Empty;
					this.txtName.Text = string.Empty;
					this.cmbDomain.SelectedValue = 0;
					this.txtAddress.Text = string.Empty;
					this.txtValue.Text = string.Empty;
				}
			}
		}

		#endregion


		public override void CheckMahdoodiat()
		{

		}
		public override bool CheckFormFields()
		{
			// A typed code is required only when auto-code is off, and a code of 0 is rejected.
			if (!accId.chkAutoCode.Checked)
			{
				if (accId.txtCode.IntegerValue == 0)
				{
					accId.txtCode.Focus();
					accId.txtCode.RaiseError();
					OkErrorMessage.ShowMessage("کد نباید خالی باشد.");
					return false;
				}
			}

			if (Types.IsNull(txtName.Text))
			{
				txtName.Focus();
				txtName.RaiseError();
				OkErrorMessage.ShowMessage("نام  را وارد نمایید");
				return false;
			}

			return true;
		}


		#region Events ...

		#region Clicks ...

		private void btnSave_Click(object sender, EventArgs e)
		{
			if (!CheckFormFields()) return;

			// In add mode a fresh object is filled; in edit mode the loaded object is changed in
			// place.
			if (!ForEdit)
				_myObject = new OtherProperty();


			_myObject.Code = accId.txtCode.IntegerValue;
			_myObject.Title = txtName.Text.Trim();
			_myObject.Description = txtAddress.Text.Trim();
			// Value is stored as the string of the box's integer value, not its raw text.
			_myObject.Value = txtValue.IntegerValue.ToString();
			_myObject.Dom_ID_Detail = Utility.Types.ToInt(cmbDomain.SelectedValue);
			if (chkIsActive.Checked)
			{
				_myObject.Dom_ID_Status = 455;
			}
			else
			{
				_myObject.Dom_ID_Status = 456;
			}
			var tagBll = new TagBll(UserStatic.CurrentUser);
			using (var db = this.GetDb())
			{
				// Add or Update runs on db inside this transaction. If either throws, the rollback
				// undoes it, the error text is shown and the dialog stays open with DialogResult
				// unchanged.
				using (var trn = db.Database.BeginTransaction())
				{
					try
					{
						if (!ForEdit)
						{
							tagBll.Add(_myObject, db);
						}
						else
						{
							tagBll.Update(_myObject, db);
						}
						trn.Commit();
						// DialogResult is set before Close so the caller sees OK.
						this.DialogResult = System.Windows.Forms.DialogResult.OK;
						OkInfoMessage.ShowMessage();
						base.Close();
					}
					catch (Exception ex)
					{
						trn.Rollback();
						OkErrorMessage.ShowMessage(ex.Message);
						return;
					}
				}
			}

		}

		private void button1_Click(object sender, EventArgs e)
		{
			CheckMahdoodiat(); if (!ForEdit) { }

		}

		private void btnClose_Click(object sender, EventArgs e)
		{
			this.DialogResult = System.Windows.Forms.DialogResult.Cancel;
			base.Close();
		}

		#endregion
		/// <summary>
		/// PerformClick reuses the toolbar handlers, so F2 and Escape go through validation and the
		/// transaction exactly as the buttons do.
		/// </summary>
		private void FrmCheque_KeyDown(object sender, KeyEventArgs e)
		{
			if (e.KeyCode == Keys.F2)
			{
				(ucToolbar.Button(ButtonType.Save) as ToolStripItem).PerformClick();
			}
			else if (e.KeyCode == Keys.Escape)
			{
				(ucToolbar.Button(ButtonType.Close) as ToolStripItem).PerformClick();
			}
		}

		#endregion

		#region Designer ...

		protected override void Dispose(bool disposing)
		{
			if (disposing && components != null)
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		/// <summary>
		/// cmbDomain, txtValue and their labels start hidden, but btnSave_Click still reads their
		/// current values into the saved object.
		/// </summary>
		private void InitializeComponent()
		{
			this.ucToolbar = new ALSARIA.UserControls.ucToolbarProperty();
			this.tblMain = new System.Windows.Forms.TableLayoutPanel();
			this.lblOrderType = new System.Windows.Forms.Label();
			this.txtName = new ALSARIA.Controls.sTextBox();
			this.lblAddress = new System.Windows.Forms.Label();
			this.txtAddress = new ALSARIA.Controls.sTextBox();
			this.accId = new ALSARIA.UserControls.ucAutoCodeProperty();
			this.lblHide = new System.Windows.Forms.Label();
			this.cmbDomain = new ALSARIA.Controls.sComboBox();
			this.chkIsActive = new ALSARIA.Controls.sCheckBox();
			this.txtValue = new ALSARIA.Controls.sTextBox();
			this.lblToValue = new System.Windows.Forms.Label();
			this.tblMain.SuspendLayout();
			this.SuspendLayout();
			// 
			// ucToolbar
			// 
			this.ucToolbar.Dock = System.Windows.Forms.DockStyle.Bottom;
			this.ucToolbar.Location = new System.Drawing.Point(0, 296);
			this.ucToolbar.Margin = new System.Windows.Forms.Padding(0);
			this.ucToolbar.Name = "ucToolbar";
			this.ucToolbar.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
			this.ucToolbar.Size = new System.Drawing.Size(483, 32);
			this.ucToolbar.TabIndex = 1;
			// 
			// tblMain
			// 
			this.tblMain.ColumnCount = 3;
			this.tblMain.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 110F));
			this.tblMain.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 260F));
			this.tblMain.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
			this.tblMain.Controls.Add(this.lblOrderType, 0, 4);
			this.tblMain.Controls.Add(this.txtName, 1, 3);
			this.tblMain.Controls.Add(this.lblAddress, 0, 3);
			this.tblMain.Controls.Add(this.txtAddress, 1, 4);
			this.tblMain.Controls.Add(this.accId, 0, 0);
			this.tblMain.Controls.Add(this.lblHide, 0, 1);
			this.tblMain.Controls.Add(this.cmbDomain, 1, 1);
			this.tblMain.Controls.Add(this.chkIsActive, 2, 0);
			this.tblMain.Controls.Add(this.txtValue, 1, 2);
			this.tblMain.Controls.Add(this.lblToValue, 0, 2);
			this.tblMain.Dock = System.Windows.Forms.DockStyle.Fill;
			this.tblMain.Location = new System.Drawing.Point(0, 0);
			this.tblMain.Name = "tblMain";
			this.tblMain.RowCount = 5;
			this.tblMain.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 32F));
			this.tblMain.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 32F));
			this.tblMain.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 32F));
			this.tblMain.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 32F));
			this.tblMain.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
			this.tblMain.Size = new System.Drawing.Size(483, 296);
			this.tblMain.TabIndex = 0;
			// 
			// lblOrderType
			// 
			this.lblOrderType.Dock = System.Windows.Forms.DockStyle.Fill;
			this.lblOrderType.Font = new System.Drawing.Font("Tahoma", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
			this.lblOrderType.Location = new System.Drawing.Point(376, 128);
			this.lblOrderType.Name = "lblOrderType";
			this.lblOrderType.Size = new System.Drawing.Size(104, 168);
			this.lblOrderType.TabIndex = 31;
			this.lblOrderType.Tag = "Label";
			this.lblOrderType.Text = "توضیحات";
			this.lblOrderType.TextAlign = System.Drawing.ContentAlignment.TopRight;
			// 
			// txtName
			// 
			this.tblMain.SetColumnSpan(this.txtName, 2);
			this.txtName.Dock = System.Windows.Forms.DockStyle.Fill;
			this.txtName.Font = new System.Drawing.Font("Tahoma", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
			this.txtName.HelpIndex = null;
			this.txtName.Location = new System.Drawing.Point(3, 99);
			this.txtName.MaxLength = 100;
			this.txtName.Multiline = true;
			this.txtName.Name = "txtName";
			this.txtName.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
			this.txtName.Size = new System.Drawing.Size(367, 26);
			this.txtName.TabIndex = 4;
			this.txtName.Tag = "Text";
			this.txtName.WaterMark = "نام";
			// 
			// lblAddress
			// 
			this.lblAddress.Dock = System.Windows.Forms.DockStyle.Fill;
			this.lblAddress.Font = new System.Drawing.Font("Tahoma", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
			this.lblAddress.Location = new System.Drawing.Point(376, 96);
			this.lblAddress.Name = "lblAddress";
			this.lblAddress.Size = new System.Drawing.Size(104, 32);
			this.lblAddress.TabIndex = 2;
			this.lblAddress.Tag = "Label";
			this.lblAddress.Text = "نام";
			this.lblAddress.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// txtAddress
			// 
			this.txtAddress.AcceptsReturn = true;
			this.tblMain.SetColumnSpan(this.txtAddress, 2);
			this.txtAddress.Dock = System.Windows.Forms.DockStyle.Fill;
			this.txtAddress.Font = new System.Drawing.Font("Tahoma", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
			this.txtAddress.HelpIndex = null;
			this.txtAddress.Location = new System.Drawing.Point(3, 131);
			this.txtAddress.MaxLength = 3000;
			this.txtAddress.Multiline = true;
			this.txtAddress.Name = "txtAddress";
			this.txtAddress.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
			this.txtAddress.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
			this.txtAddress.Size = new System.Drawing.Size(367, 162);
			this.txtAddress.TabIndex = 5;
			this.txtAddress.Tag = "Text";
			this.txtAddress.ValidationCheck = ALSARIA.Controls.ValidationStates.Text;
			this.txtAddress.WaterMark = "توضیحات";
			// 
			// accId
			// 
			this.accId.Changed = false;
			this.tblMain.SetColumnSpan(this.accId, 2);
			this.accId.Dock = System.Windows.Forms.DockStyle.Fill;
			this.accId.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
			this.accId.LabelText = "کد";
			this.accId.Location = new System.Drawing.Point(116, 3);
			this.accId.lstColumnsSize = new int[] { 110, 100, 70 };
			this.accId.Name = "accId";
			this.accId.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
			this.accId.ShowDeleteButton = false;
			this.accId.ShowEditButton = false;
			this.accId.Size = new System.Drawing.Size(364, 26);
			this.accId.TabIndex = 0;
			this.accId.txtText = "";
			this.accId.txtWaterMarkText = "نام";
			// 
			// lblHide
			// 
			this.lblHide.Dock = System.Windows.Forms.DockStyle.Fill;
			this.lblHide.Font = new System.Drawing.Font("Tahoma", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
			this.lblHide.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.lblHide.Location = new System.Drawing.Point(376, 32);
			this.lblHide.Name = "lblHide";
			this.lblHide.Size = new System.Drawing.Size(104, 32);
			this.lblHide.TabIndex = 3;
			this.lblHide.Tag = "Label";
			this.lblHide.Text = "نوع";
			this.lblHide.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.lblHide.Visible = false;
			// 
			// cmbDomain
			// 
			this.cmbDomain.DisplayMember = "Title";
			this.cmbDomain.Dock = System.Windows.Forms.DockStyle.Fill;
			this.cmbDomain.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cmbDomain.Font = new System.Drawing.Font("Tahoma", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
			this.cmbDomain.FormattingEnabled = true;
			this.cmbDomain.Location = new System.Drawing.Point(116, 35);
			this.cmbDomain.Name = "cmbDomain";
			this.cmbDomain.Size = new System.Drawing.Size(254, 26);
			this.cmbDomain.TabIndex = 2;
			this.cmbDomain.Tag = "Text";
			this.cmbDomain.ValueMember = "ID";
			this.cmbDomain.Visible = false;
			// 
			// chkIsActive
			// 
			this.chkIsActive.Checked = true;
			this.chkIsActive.CheckState = System.Windows.Forms.CheckState.Checked;
			this.chkIsActive.Dock = System.Windows.Forms.DockStyle.Left;
			this.chkIsActive.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
			this.chkIsActive.Location = new System.Drawing.Point(47, 0);
			this.chkIsActive.Margin = new System.Windows.Forms.Padding(0);
			this.chkIsActive.Name = "chkIsActive";
			this.chkIsActive.Size = new System.Drawing.Size(66, 32);
			this.chkIsActive.TabIndex = 1;
			this.chkIsActive.TabStop = false;
			this.chkIsActive.Tag = "Check";
			this.chkIsActive.Text = "فعال";
			this.chkIsActive.UseVisualStyleBackColor = true;
			// 
			// txtValue
			// 
			this.txtValue.Dock = System.Windows.Forms.DockStyle.Left;
			this.txtValue.Font = new System.Drawing.Font("Tahoma", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
			this.txtValue.HelpIndex = null;
			this.txtValue.Location = new System.Drawing.Point(269, 67);
			this.txtValue.MaxLength = 100;
			this.txtValue.Multiline = true;
			this.txtValue.Name = "txtValue";
			this.txtValue.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
			this.txtValue.Size = new System.Drawing.Size(101, 26);
			this.txtValue.TabIndex = 3;
			this.txtValue.Tag = "Text";
			this.txtValue.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			this.txtValue.ValidationCheck = ALSARIA.Controls.ValidationStates.Number;
			this.txtValue.Visible = false;
			this.txtValue.WaterMark = "مقدار";
			// 
			// lblToValue
			// 
			this.lblToValue.Dock = System.Windows.Forms.DockStyle.Fill;
			this.lblToValue.Font = new System.Drawing.Font("Tahoma", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
			this.lblToValue.Location = new System.Drawing.Point(376, 64);
			this.lblToValue.Name = "lblToValue";
			this.lblToValue.Size = new System.Drawing.Size(104, 32);
			this.lblToValue.TabIndex = 2;
			this.lblToValue.Tag = "Label";
			this.lblToValue.Text = "مقدار";
			this.lblToValue.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.lblToValue.Visible = false;
			// 
			// frmTagAdd
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 16F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.ClientSize = new System.Drawing.Size(483, 328);
			this.Controls.Add(this.tblMain);
			this.Controls.Add(this.ucToolbar);
			this.Name = "frmTagAdd";
			this.Text = "برچسب";
			this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.FrmCheque_KeyDown);
			this.tblMain.ResumeLayout(false);
			this.tblMain.PerformLayout();
			this.ResumeLayout(false);
		}

		#endregion

	}
}
