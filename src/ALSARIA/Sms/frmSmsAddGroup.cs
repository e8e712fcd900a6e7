/*
 * A dialog that collects a sending service, a message body and a list of receiver numbers (one per
 * line), with an optional delivery date and time, and saves them as one group text message through
 * TextMessageBll inside a database transaction. The constructor loads the services into the combo
 * and keeps any preset numbers, which Load writes into the receiver box. Choosing a service starts
 * a background thread that fetches that service's remaining charge and passes the text back to the
 * UI thread with Invoke. The OK handler validates the fields, builds a new TextMessage, asks for
 * confirmation, then commits or rolls back.
 */
using ALSARIA.Controls;
using ALSARIA.Controls.MessageForms;
using ALSARIA.Entity;
using ALSARIA.Enums;
using ALSARIA.Resource;
using ALSARIA.Sms_BLL;
using ALSARIA.Static;
using ALSARIA.UserControls;
using ALSARIA.Utility;
using Microsoft.EntityFrameworkCore.Storage;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Threading;
using System.Windows.Forms;

namespace ALSARIA.Sms
{
	public class frmSmsAddGroup : frmBaseNew
	{
		/// <summary>
		/// Null means no reference; it is copied into Dom_ID_Marja only when it has a value.
		/// </summary>
		private TextMessageReferenceType? referenceType;

		private List<string> lstMobileNumbers;

		private TextMessage myObject;

		/// <summary>
		/// Delivery date and time as integers read from sdtNezarat; both are 0 when the extra
		/// options box is unticked.
		/// </summary>
		private int _date;

		private int _time;

		/// <summary>
		/// The latest charge-lookup thread, replaced on every service change and interrupted on a
		/// new selection or on closing.
		/// </summary>
		private Thread thrd;

		private IContainer components;

		private ucToolbarProperty ucToolbarProperty1;

		private TableLayoutPanel tableLayoutPanel1;

		private Label label3;

		private Label label1;

		private sTextBox txtReceiver;

		private sComboBox cmbSystem;

		private Label label4;

		private sTextBox txtBody;

		public Label lblPrice;

		private ucDateTime sdtNezarat;

		private sCheckBox chkExtraOptions;

		public override bool ForEdit
		{
			get
			{
				return base.ForEdit;
			}
			set
			{
				base.ForEdit = value;
				Text = ((!value) ? LNG.BtnAddNew : LNG.BtnEdit);
			}
		}

		public TextMessage MyObject
		{
			get
			{
				return myObject;
			}
			// A null value clears only the body and receiver boxes, leaving the service and
			// referenceType as they were; a Dom_ID_Marja of 0 or less becomes a null reference
			// type.
			set
			{
				myObject = value;
				if (value == null)
				{
					txtBody.Text = string.Empty;
					txtReceiver.Text = string.Empty;
					return;
				}
				cmbSystem.SelectedValue = value.Pro_ID_Sender;
				txtReceiver.Text = value.Receiver;
				txtBody.Text = value.Body;
				referenceType = ((value.Dom_ID_Marja > 0) ? ((TextMessageReferenceType?)value.Dom_ID_Marja) : null);
			}
		}

		public frmSmsAddGroup(TextMessageReferenceType? referenceType)
			: this(referenceType, null)
		{
		}

		public frmSmsAddGroup(TextMessageReferenceType? referenceType, List<string> lstMobileNumbers)
		{
			InitializeComponent();
			List<ToolbarButton> list = new List<ToolbarButton>();
			list.Add(new ToolbarButton
			{
				Type = ButtonType.Ok,
				Click = ucToolbarProperty1_Ok
			});
			list.Add(new ToolbarButton
			{
				Type = ButtonType.Close,
				Click = ucToolbarProperty1_Close
			});
			ucToolbarProperty1.Init(list, true, "");
			using (HesabdariDBDataContext db2 = GetDb())
			{
				cmbSystem.DataSource = new SmsCompanyServiceBll(CurrentUser).GetAllServices(db2);
			}
			this.referenceType = referenceType;
			// A null list is swapped for an empty one, so Load can enumerate it without a check.
			if (lstMobileNumbers == null)
			{
				lstMobileNumbers = new List<string>();
			}
			this.lstMobileNumbers = lstMobileNumbers;
		}

		public override void CheckMahdoodiat()
		{
		}

		/// <summary>
		/// Checks run in order and stop at the first failure, focusing that control; the date is
		/// validated only while the extra options box is ticked.
		/// </summary>
		public override bool CheckFormFields()
		{
			if (cmbSystem.SelectedValue.ToInt() <= 0)
			{
				cmbSystem.Focus();
				OkErrorMessage.ShowMessage(LNG.ExecutionMethod);
				return false;
			}
			if (string.IsNullOrEmpty(txtReceiver.Text))
			{
				txtReceiver.Focus();
				OkErrorMessage.ShowMessage(LNG.ReceiverMandatory);
				return false;
			}
			if (string.IsNullOrEmpty(txtBody.Text))
			{
				txtBody.Focus();
				OkErrorMessage.ShowMessage(LNG.TextMessageBodyMandatory);
				return false;
			}
			if (chkExtraOptions.Checked && !sdtNezarat.dtTarikh.IsValidDate())
			{
				sdtNezarat.dtTarikh.Focus();
				OkErrorMessage.ShowMessage(LNG.ReceiptDateIsNotValid);
				return false;
			}
			return true;
		}

		private async void ucToolbarProperty1_Ok(object sender, EventArgs e)
		{
			if (!CheckFormFields())
			{
				return;
			}
			// A fresh object is built on each OK, keeping the ID of any assigned MyObject so an
			// edit targets the same record; Reference_ID is always 0.
			myObject = new TextMessage
			{
				ID = ((myObject != null) ? myObject.ID : 0),
				Pro_ID_Sender = cmbSystem.SelectedValue.ToInt(),
				Receiver = txtReceiver.Text.Trim(),
				Body = txtBody.Text.Trim(),
				Reference_ID = 0
			};
			if (referenceType.HasValue)
			{
				myObject.Dom_ID_Marja = (referenceType.HasValue ? ((int)referenceType.Value) : 1062);
			}
			if (chkExtraOptions.Checked)
			{
				_date = sdtNezarat.dtTarikh.GetIntegerDate();
				_time = sdtNezarat.txtSaat.GetIntTime();
			}
			else
			{
				_date = 0;
				_time = 0;
			}
			// Blank lines are dropped before the empty check, so a box holding only blank lines
			// is rejected.
			List<string> list2 = txtReceiver.Lines.Where((string p) => p.Trim().Length > 0).ToList();
			if (list2 == null || list2.Count == 0)
			{
				OkErrorMessage.ShowMessage(LNG.SmsAddGroupInputMobileList);
				return;
			}
			if (YesNoMessage.ShowMessage(LNG.ConfirmAfterInputBarcode) != DialogResult.Yes)
			{
				return;
			}
			using (HesabdariDBDataContext db = GetDb())
			{
				// Add is given the same context, so all its writes commit together or roll back
				// together; on failure the error is shown and the form stays open.
				IDbContextTransaction transaction = db.Database.BeginTransaction();
				try
				{
					await new TextMessageBll(CurrentUser).Add(myObject, _date, _time, list2, db);
					transaction.Commit();
				}
				catch (Exception ex)
				{
					transaction.Rollback();
					OkErrorMessage.ShowMessage(ex);
					return;
				}
			}
			OkInfoMessage.ShowMessage(LNG.ElementSavedSuccessfuly);
			DialogResult = DialogResult.OK;
			Close();
		}

		private void ucToolbarProperty1_Close(object sender, EventArgs e)
		{
			base.DialogResult = DialogResult.Cancel;
			Close();
		}

		private void frmSmsAddGroup_KeyDown(object sender, KeyEventArgs e)
		{
			if (e.KeyCode == Keys.F2)
			{
				// PerformClick routes the keys through the same toolbar handlers as a mouse click.
				ucToolbarProperty1.Button(ButtonType.Ok).PerformClick();
			}
			else if (e.KeyCode == Keys.Escape)
			{
				ucToolbarProperty1.Button(ButtonType.Close).PerformClick();
			}
		}

		private void frmSmsAddGroup_Load(object sender, EventArgs e)
		{
			CheckMahdoodiat();
			if (lstMobileNumbers != null && lstMobileNumbers.Any())
			{
				foreach (string item in lstMobileNumbers)
				{
					// Each number is followed by a newline, so the box ends with an empty line,
					// which the OK handler drops as blank.
					txtReceiver.Text = txtReceiver.Text.ToString() + item + Environment.NewLine;
				}
			}
		}

		private void cmbSystem_SelectedValueChanged(object sender, EventArgs e)
		{
			int iD_Sender = cmbSystem.SelectedValue.ToInt();
			if (iD_Sender <= 0)
			{
				lblPrice.Text = string.Empty;
				return;
			}
			SmsCompanyServiceBll serviceBll = new SmsCompanyServiceBll(CurrentUser);
			using (HesabdariDBDataContext db = GetDb())
			{
				if (serviceBll.GetByID(iD_Sender, db) == null)
				{
					lblPrice.Text = string.Empty;
					return;
				}
			}
			// Interrupting the old thread is best effort and its exceptions are ignored; a late
			// result is also filtered by the selection check in GetSharj.
			if (thrd != null)
			{
				try
				{
					thrd.Interrupt();
				}
				catch (Exception)
				{
				}
			}
			lblPrice.Text = string.Empty;
			lblPrice.Image = Images.Gif(GifType.Loading_Small);
			thrd = new Thread(delegate()
			{
				GetSharj(iD_Sender);
			});
			thrd.IsBackground = true;
			thrd.Start();
		}

		/// <summary>
		/// Runs on the worker thread. The charge label text is stripped from the reply and the rest
		/// is parsed as a decimal; a negative value is treated as an error and replaced with the
		/// error text plus OtherData.
		/// </summary>
		private async void GetSharj(int Iri_ID)
		{
			using (HesabdariDBDataContext db = GetDb())
			{
				SmsManagerBll smsManager = new SmsManagerBll(UserStatic.CurrentUser, Iri_ID, db);
				string result = "";
				try
				{
					result = await smsManager.GetSharj();
					if (result.Replace(LNG.RemainingChargeOfService, "").Trim().ToDecimal() < default(decimal))
					{
						result = LNG.ErrorInGettingCharge + Environment.NewLine + smsManager.LastOperationResult.OtherData;
					}
				}
				catch (Exception)
				{
					result = LNG.ErrorInGettingCharge + Environment.NewLine + smsManager.LastOperationResult.EnglishMessage;
				}
				try
				{
					// Exceptions from Invoke are swallowed, for example when the form has already
					// closed.
					Invoke(new Action(delegate()
					{
						// Only the lookup for the still-selected service may update the label, so
						// a slower earlier lookup cannot overwrite a newer one.
						if (Iri_ID == cmbSystem.SelectedValue.ToInt())
						{
							lblChargeShow(result);
						}
					}));
				}
				catch (Exception)
				{
				}
			}
		}

		private void lblChargeShow(string text)
		{
			lblPrice.Text = text;
			// Removes the loading animation set when the lookup started.
			lblPrice.Image = null;
		}

		private void frmSmsAddGroup_FormClosing(object sender, FormClosingEventArgs e)
		{
			try
			{
				// thrd is null if no lookup ever started; the resulting exception is caught and
				// ignored.
				thrd.Interrupt();
			}
			catch (Exception)
			{
			}
		}

		private void chkExtraOptions_CheckedChanged(object sender, EventArgs e)
		{
			// The date control is shown and enabled together with the checkbox.
			sdtNezarat.Enabled = (sdtNezarat.Visible = chkExtraOptions.Checked);
			if (chkExtraOptions.Checked)
			{
				sdtNezarat.dtTarikh.Focus();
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
		/// Builds a three-column, four-row layout in which the body and receiver boxes span two
		/// columns, and wires the form and control event handlers.
		/// </summary>
		private void InitializeComponent()
		{
			ucToolbarProperty1 = new ucToolbarProperty();
			tableLayoutPanel1 = new TableLayoutPanel();
			chkExtraOptions = new sCheckBox();
			sdtNezarat = new ucDateTime();
			lblPrice = new Label();
			txtReceiver = new sTextBox();
			cmbSystem = new sComboBox();
			label3 = new Label();
			label1 = new Label();
			label4 = new Label();
			txtBody = new sTextBox();
			tableLayoutPanel1.SuspendLayout();
			SuspendLayout();
			ucToolbarProperty1.Changed = false;
			ucToolbarProperty1.Dock = DockStyle.Bottom;
			ucToolbarProperty1.Font = new Font("Tahoma", 9f, FontStyle.Regular, GraphicsUnit.Point);
			ucToolbarProperty1.Location = new Point(0, 287);
			ucToolbarProperty1.Margin = new Padding(0);
			ucToolbarProperty1.Name = "ucToolbarProperty1";
			ucToolbarProperty1.RightToLeft = RightToLeft.Yes;
			ucToolbarProperty1.Size = new Size(508, 32);
			ucToolbarProperty1.TabIndex = 1;
			tableLayoutPanel1.ColumnCount = 3;
			tableLayoutPanel1.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 150f));
			tableLayoutPanel1.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 100f));
			tableLayoutPanel1.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 100f));
			tableLayoutPanel1.Controls.Add(chkExtraOptions, 0, 1);
			tableLayoutPanel1.Controls.Add(sdtNezarat, 1, 1);
			tableLayoutPanel1.Controls.Add(lblPrice, 2, 0);
			tableLayoutPanel1.Controls.Add(txtReceiver, 1, 3);
			tableLayoutPanel1.Controls.Add(cmbSystem, 1, 0);
			tableLayoutPanel1.Controls.Add(label3, 0, 0);
			tableLayoutPanel1.Controls.Add(label1, 0, 3);
			tableLayoutPanel1.Controls.Add(label4, 0, 2);
			tableLayoutPanel1.Controls.Add(txtBody, 1, 2);
			tableLayoutPanel1.Dock = DockStyle.Fill;
			tableLayoutPanel1.Location = new Point(0, 0);
			tableLayoutPanel1.Name = "tableLayoutPanel1";
			tableLayoutPanel1.RowCount = 4;
			tableLayoutPanel1.RowStyles.Add(new RowStyle(SizeType.Absolute, 32f));
			tableLayoutPanel1.RowStyles.Add(new RowStyle(SizeType.Absolute, 32f));
			tableLayoutPanel1.RowStyles.Add(new RowStyle(SizeType.Absolute, 100f));
			tableLayoutPanel1.RowStyles.Add(new RowStyle(SizeType.Percent, 100f));
			tableLayoutPanel1.Size = new Size(508, 287);
			tableLayoutPanel1.TabIndex = 0;
			chkExtraOptions.Dock = DockStyle.Fill;
			chkExtraOptions.Font = new Font("Tahoma", 11.25f, FontStyle.Regular, GraphicsUnit.Point);
			chkExtraOptions.Location = new Point(361, 35);
			chkExtraOptions.Name = "chkExtraOptions";
			chkExtraOptions.Size = new Size(144, 26);
			chkExtraOptions.TabIndex = 1;
			chkExtraOptions.TabStop = false;
			chkExtraOptions.Tag = "";
			chkExtraOptions.Text = "توزیع در تاریخ و ساعت :";
			chkExtraOptions.UseVisualStyleBackColor = true;
			chkExtraOptions.CheckedChanged += new EventHandler(chkExtraOptions_CheckedChanged);
			sdtNezarat.Changed = false;
			sdtNezarat.Dock = DockStyle.Fill;
			sdtNezarat.Enabled = false;
			sdtNezarat.Font = new Font("Tahoma", 9f, FontStyle.Regular, GraphicsUnit.Point);
			sdtNezarat.Location = new Point(103, 35);
			sdtNezarat.lstColumnsSize = new int[2]
			{
				120,
				70
			};
			sdtNezarat.Name = "sdtNezarat";
			sdtNezarat.RightToLeft = RightToLeft.Yes;
			sdtNezarat.Size = new Size(252, 26);
			sdtNezarat.TabIndex = 2;
			sdtNezarat.Visible = false;
			lblPrice.AutoEllipsis = true;
			lblPrice.AutoSize = true;
			lblPrice.Dock = DockStyle.Fill;
			lblPrice.Font = new Font("Tahoma", 9f, FontStyle.Bold, GraphicsUnit.Point);
			lblPrice.ForeColor = Color.Green;
			lblPrice.ImageAlign = ContentAlignment.MiddleRight;
			lblPrice.Location = new Point(0, 0);
			lblPrice.Margin = new Padding(0);
			lblPrice.Name = "lblPrice";
			lblPrice.Size = new Size(100, 32);
			lblPrice.TabIndex = 44;
			lblPrice.Tag = "";
			lblPrice.TextAlign = ContentAlignment.MiddleLeft;
			txtReceiver.AcceptsReturn = true;
			tableLayoutPanel1.SetColumnSpan(txtReceiver, 2);
			txtReceiver.Dock = DockStyle.Fill;
			txtReceiver.Font = new Font("Tahoma", 11.25f, FontStyle.Regular, GraphicsUnit.Point);
			txtReceiver.HelpIndex = null;
			txtReceiver.Location = new Point(3, 167);
			txtReceiver.MaxLength = 12000;
			txtReceiver.Multiline = true;
			txtReceiver.Name = "txtReceiver";
			txtReceiver.RightToLeft = RightToLeft.No;
			txtReceiver.SendTabWhenDownKeyPressed = false;
			txtReceiver.ShowlblClear = false;
			txtReceiver.Size = new Size(352, 117);
			txtReceiver.TabIndex = 3;
			txtReceiver.Tag = "eR";
			txtReceiver.WaterMark = "وارد کردن ببیشتر از یک موبایل را در خطون مختلف انجام دهید";
			cmbSystem.DisplayMember = "Value";
			cmbSystem.Dock = DockStyle.Fill;
			cmbSystem.DropDownStyle = ComboBoxStyle.DropDownList;
			cmbSystem.Font = new Font("Tahoma", 11.25f, FontStyle.Regular, GraphicsUnit.Point);
			cmbSystem.FormattingEnabled = true;
			cmbSystem.Location = new Point(103, 3);
			cmbSystem.Name = "cmbSystem";
			cmbSystem.Size = new Size(252, 26);
			cmbSystem.TabIndex = 0;
			cmbSystem.Tag = "Mr";
			cmbSystem.ValueMember = "Key";
			cmbSystem.SelectedValueChanged += new EventHandler(cmbSystem_SelectedValueChanged);
			label3.Dock = DockStyle.Fill;
			label3.Font = new Font("Tahoma", 11.25f, FontStyle.Regular, GraphicsUnit.Point);
			label3.Location = new Point(361, 0);
			label3.Name = "label3";
			label3.Size = new Size(144, 32);
			label3.TabIndex = 40;
			label3.Tag = "";
			label3.Text = "سامانه ارسال پیام";
			label3.TextAlign = ContentAlignment.MiddleRight;
			label1.Dock = DockStyle.Fill;
			label1.Font = new Font("Tahoma", 11.25f, FontStyle.Regular, GraphicsUnit.Point);
			label1.Location = new Point(361, 164);
			label1.Name = "label1";
			label1.Size = new Size(144, 123);
			label1.TabIndex = 40;
			label1.Tag = "";
			label1.Text = "تلفن های دریافت کنندگان";
			label1.TextAlign = ContentAlignment.MiddleRight;
			label4.Dock = DockStyle.Fill;
			label4.Font = new Font("Tahoma", 11.25f, FontStyle.Regular, GraphicsUnit.Point);
			label4.Location = new Point(361, 64);
			label4.Name = "label4";
			label4.Size = new Size(144, 100);
			label4.TabIndex = 43;
			label4.Tag = "";
			label4.Text = "متن پیام";
			label4.TextAlign = ContentAlignment.TopRight;
			txtBody.AcceptsReturn = true;
			tableLayoutPanel1.SetColumnSpan(txtBody, 2);
			txtBody.Dock = DockStyle.Fill;
			txtBody.Font = new Font("Tahoma", 11.25f, FontStyle.Regular, GraphicsUnit.Point);
			txtBody.HelpIndex = null;
			txtBody.Location = new Point(3, 67);
			txtBody.MaxLength = 500;
			txtBody.Multiline = true;
			txtBody.Name = "txtBody";
			txtBody.RightToLeft = RightToLeft.No;
			txtBody.SendTabWhenDownKeyPressed = false;
			txtBody.ShowlblClear = false;
			txtBody.Size = new Size(352, 94);
			txtBody.TabIndex = 4;
			txtBody.Tag = "eR";
			txtBody.WaterMark = "پس از ایجاد متن پیام ، به همراه برچسب گروه باد فرستاده می شود";
			base.AutoScaleDimensions = new SizeF(7f, 16f);
			base.AutoScaleMode = AutoScaleMode.Font;
			base.ClientSize = new Size(508, 319);
			base.Controls.Add(tableLayoutPanel1);
			base.Controls.Add(ucToolbarProperty1);
			base.Name = "frmSmsAddGroup";
			Text = "ارسال پیام گروهی";
			base.FormClosing += new FormClosingEventHandler(frmSmsAddGroup_FormClosing);
			base.Load += new EventHandler(frmSmsAddGroup_Load);
			base.KeyDown += new KeyEventHandler(frmSmsAddGroup_KeyDown);
			tableLayoutPanel1.ResumeLayout(false);
			tableLayoutPanel1.PerformLayout();
			ResumeLayout(false);
		}
	}
}
