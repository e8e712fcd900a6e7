/*
 * A Windows Forms dialog for entering or editing a single tax payment row. The constructor adds OK
 * and Close buttons to the toolbar, fills the payment type combo from domain list 2161, and sets
 * edit mode. The caller can assign MyObject to fill the fields. Accept checks the fields with
 * CheckFormFields, builds a new TaxPayment from the trimmed input, and closes the dialog with
 * DialogResult.OK, so the caller should read MyObject only after an OK result.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using ALSARIA.Common_BLL;
using ALSARIA.Controls;
using ALSARIA.Controls.MessageForms;
using ALSARIA.Entity;
using ALSARIA.Static;
using ALSARIA.UserControls;
using ALSARIA.Utility;

namespace ALSARIA.Trade.BargehTax.OperationFolder
{
  public class frmTaxPaymentAddRow : frmBaseNew
  {
    private bool _forEdit;
    /// <summary>
    /// Holds the payment shown in the form, and Accept replaces it with a new instance. In edit
    /// mode Accept reads its ID and Guid, so MyObject must be set before accepting.
    /// </summary>
    private TaxPayment _taxpayment;
    private System.ComponentModel.IContainer components;
    private ucToolbarProperty ucToolbarProperty1;
    public sTextBox txtNationalCode;
    private Label sLabel2;
    private Label sLabel10;
    public sTextBox txtShomarehCard;
    public sTextBox txtPeigiri;
    private Label sLabel17;
    public sTextBox txtShomarehPayaneh;
    private Label sLabel3;
    private Label sLabel5;
    public sTextBox txtShomarehPazirandeh;
    private Label sLabel27;
    public sTextBox txtShomarehSwitch;
    private Label sLabel6;
    private TableLayoutPanel sTableLayoutPanel1;
    private ucDateTime ucDate1;
    private Label sLabel18;
    private sComboBox sbAdameTasvie;
    private Label sLabel12;
    public sTextBox txtPrice;

		public frmTaxPaymentAddRow(bool forEdit)
    {
      #region LicenseAndEvent
      components = null;
      InitializeComponent();
      #endregion

      // The F2 and Escape shortcuts are also handled in the KeyDown handler, which clicks these
      // same buttons.
      var actions = new List<ToolbarButton>();
      actions.Add(new ToolbarButton
      {
    	Type = ButtonType.OkSave,
        Click = Accept,
        Shortcut = System.Windows.Forms.Keys.F2.ToString()
      });
      actions.Add(new ToolbarButton
      {
        Type = ButtonType.CloseExit,
        Click = Close,
        Shortcut = System.Windows.Forms.Keys.Escape.ToString()
      });
      ucToolbarProperty1.Init(actions, true, "");

      #region Bind
      // The combo shows Title and uses ID as its value. The list is bound before the database
      // context is disposed.
      DomainBll _domain = new DomainBll(CurrentUser);
      using (var db = GetDb())
      {
        var mylist = _domain.GetByDom_ID(2161, db);
        sbAdameTasvie.DataSource = mylist;
      }
      #endregion

      // Set last so the setter can replace the window title that InitializeComponent assigned with
      // the Edit or Add text.
      ForEdit = forEdit;
    }
    
    #region Overrides

    public override bool ForEdit
    {
      get { return _forEdit; }
      set
      {
        _forEdit = value;
        Text = value ? Resource.Edit : Resource.Add;
      }
    }

    public TaxPayment MyObject
    {
      get { return _taxpayment; }
      set
      {
        _taxpayment = value;
        // A null payment clears the text fields and sets the combo to -1. The date is not touched
        // here, and Load sets it to the current time in add mode.
        if (value == null)
        {
          sbAdameTasvie.SelectedValue = -1;
          txtShomarehSwitch.Text = string.Empty;
          txtShomarehPazirandeh.Text = string.Empty;
          txtShomarehPayaneh.Text = string.Empty;
          txtPeigiri.Text = string.Empty;
          txtShomarehCard.Text = string.Empty;
          txtNationalCode.Text = string.Empty;
          txtPrice.Text = string.Empty;
        }
        else
        {
          // A null payment type becomes -1, which CheckFormFields rejects because it requires a
          // value above 0, so the user must pick a type.
          sbAdameTasvie.SelectedValue = value.Dom_ID_PaymentType ?? -1;
          txtShomarehSwitch.Text = value.Iinn;
          txtShomarehPazirandeh.Text = value.Acn;
          txtShomarehPayaneh.Text = value.Trmn;
          txtPeigiri.Text = value.Trn;
          txtShomarehCard.Text = value.Pcn;
          txtNationalCode.Text = value.Pid;
          ucDate1.SetDateTime(value.Datetime??DateTime.Now);
          // Pv is written with no thousands separators, so 1500 is shown as "1500" and 0 as "0".
          txtPrice.Text = value.Pv.ToString("####0.###");
        }
      }
    }
    #endregion
		
		
    #region FormEvents
    /// <summary>
    /// Checks run in order: payment type, then the switch field, then price. The first failure
    /// shows its message and returns false, and only the price check moves focus to its field.
    /// </summary>
    public override bool CheckFormFields()
    {
      if (sbAdameTasvie.SelectedValue.ToInt() <= 0)
      {
        OkErrorMessage.ShowMessage(Resource.Bargeh_Setting_ErrorTaxPaymentType);
        return false;
      }

      if (string.IsNullOrEmpty(txtShomarehSwitch.Text))
      {
        OkErrorMessage.ShowMessage(Resource.Bargeh_Setting_ErrorSwitchTaxCode);
        return false;
      }

      if(txtPrice.LongValue<=0)
      {
        OkErrorMessage.ShowMessage(Resource.Bargeh_Setting_ErrorTaxValue);
        txtPrice.Focus();
        return false;
      }
      return true;
    }
    private void Accept(object sender, EventArgs e)
    {
      if (!CheckFormFields())
        return;

      // A fresh object is built, so the instance the caller passed in is left unchanged. A new row
      // gets ID 0 and an empty Guid.
      _taxpayment = new TaxPayment
      {
        ID = ForEdit ? _taxpayment.ID : 0,
        Guid = ForEdit ? _taxpayment.Guid : "",
      };

      _taxpayment.Dom_ID_PaymentType = sbAdameTasvie.SelectedValue.ToInt();
      _taxpayment.Iinn = txtShomarehSwitch.Text.Trim();
      _taxpayment.Acn = txtShomarehPazirandeh.Text.Trim();
      _taxpayment.Trmn = txtShomarehPayaneh.Text.Trim();
      _taxpayment.Trn = txtPeigiri.Text.Trim();
      _taxpayment.Pcn = txtShomarehCard.Text.Trim();
      _taxpayment.Pid = txtNationalCode.Text.Trim();
      _taxpayment.Pv = txtPrice.LongValue;
      // Datetime is stored even when the date text is invalid. Only Pdt depends on that check.
      _taxpayment.Datetime = ucDate1.GetDateTime();

      if (ucDate1.dtTarikh.IsValidDate())
      {
        // Pdt is the date as Unix milliseconds, so one second after the epoch in UTC gives 1000.
        // An invalid date stores 0.
        _taxpayment.Pdt = new DateTimeOffset(ucDate1.GetDateTime()).ToUnixTimeMilliseconds();

      }
      else
      {
        _taxpayment.Pdt = 0;
      }

      DialogResult = DialogResult.OK;
      Close();
    }

    /// <summary>
    /// Used as the toolbar Close handler. It sets Cancel and then calls the parameterless
    /// Form.Close.
    /// </summary>
    private void Close(object sender, EventArgs e)
    {
      DialogResult = DialogResult.Cancel;
      Close();
    }

    private void frmTaxPaymentAddRow_Load(object sender, EventArgs e)
    {
       // In edit mode the date set through MyObject is kept.
       if(!ForEdit)
       {
         ucDate1.SetDateTime(DateTime.Now);   
       }

    }
		
		/// <summary>
		/// Routes F2 and Escape through the toolbar buttons, so Accept's validation and the Cancel
		/// result run exactly as they do on a mouse click.
		/// </summary>
		private void frmTaxPaymentAddRow_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e) {
		  if (e.KeyCode == Keys.F2) {
		  	ucToolbarProperty1.Button(ButtonType.OkSave).PerformClick();
		  } else if (e.KeyCode == Keys.Escape) {
		  	ucToolbarProperty1.Button(ButtonType.CloseExit).PerformClick();
		  }
		}
		#endregion
		
    /// <summary> 
    /// Clean up any resources being used.
    /// </summary>
    /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
    protected override void Dispose( bool disposing )
    {
      if( disposing && (components != null) )
      {
        components.Dispose();
      }
      base.Dispose( disposing );
    }

    #region Windows Form Designer generated code
    /// <summary>
    /// Required method for Designer support - do not modify
    /// the contents of this method with the code editor.
    /// </summary>
    private void InitializeComponent()
    {
    	this.ucToolbarProperty1 = new ALSARIA.UserControls.ucToolbarProperty();
    	this.txtNationalCode = new ALSARIA.Controls.sTextBox();
    	this.sLabel2 = new System.Windows.Forms.Label();
    	this.sLabel10 = new System.Windows.Forms.Label();
    	this.txtShomarehCard = new ALSARIA.Controls.sTextBox();
    	this.txtPeigiri = new ALSARIA.Controls.sTextBox();
    	this.sLabel17 = new System.Windows.Forms.Label();
    	this.txtShomarehPayaneh = new ALSARIA.Controls.sTextBox();
    	this.sLabel3 = new System.Windows.Forms.Label();
    	this.sLabel5 = new System.Windows.Forms.Label();
    	this.txtShomarehPazirandeh = new ALSARIA.Controls.sTextBox();
    	this.sLabel27 = new System.Windows.Forms.Label();
    	this.txtShomarehSwitch = new ALSARIA.Controls.sTextBox();
    	this.sLabel6 = new System.Windows.Forms.Label();
    	this.sTableLayoutPanel1 = new System.Windows.Forms.TableLayoutPanel();
    	this.ucDate1 = new ALSARIA.UserControls.ucDateTime();
    	this.sLabel18 = new System.Windows.Forms.Label();
    	this.sbAdameTasvie = new ALSARIA.Controls.sComboBox();
    	this.sLabel12 = new System.Windows.Forms.Label();
    	this.txtPrice = new ALSARIA.Controls.sTextBox();
    	this.sTableLayoutPanel1.SuspendLayout();
    	this.SuspendLayout();
    	// 
    	// ucToolbarProperty1
    	// 
    	this.ucToolbarProperty1.Changed = false;
    	this.ucToolbarProperty1.Dock = System.Windows.Forms.DockStyle.Bottom;
    	this.ucToolbarProperty1.Font = new System.Drawing.Font("Times New Roman", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
    	this.ucToolbarProperty1.Location = new System.Drawing.Point(0, 351);
    	this.ucToolbarProperty1.Margin = new System.Windows.Forms.Padding(0);
    	this.ucToolbarProperty1.Name = "ucToolbarProperty1";
    	this.ucToolbarProperty1.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
    	this.ucToolbarProperty1.Size = new System.Drawing.Size(684, 34);
    	this.ucToolbarProperty1.TabIndex = 1;
    	// 
    	// txtNationalCode
    	// 
    	this.txtNationalCode.DisabledReplacePersianChar = false;
    	this.txtNationalCode.Dock = System.Windows.Forms.DockStyle.Fill;
    	this.txtNationalCode.Font = new System.Drawing.Font("Times New Roman", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
    	this.txtNationalCode.HelpIndex = null;
    	this.txtNationalCode.Location = new System.Drawing.Point(4, 235);
    	this.txtNationalCode.MaxLength = 25;
    	this.txtNationalCode.Multiline = true;
    	this.txtNationalCode.Name = "txtNationalCode";
    	this.txtNationalCode.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
    	this.txtNationalCode.Size = new System.Drawing.Size(425, 26);
    	this.txtNationalCode.TabIndex = 5;
    	this.txtNationalCode.Tag = "215";
    	this.txtNationalCode.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
    	this.txtNationalCode.ValidationCheck = ALSARIA.Controls.ValidationStates.Number;
    	this.txtNationalCode.WaterMark = "این فیلد اجباری نمیباشد";
    	// 
    	// sLabel2
    	// 
    	this.sLabel2.Dock = System.Windows.Forms.DockStyle.Fill;
    	this.sLabel2.Location = new System.Drawing.Point(436, 34);
    	this.sLabel2.Name = "sLabel2";
    	this.sLabel2.Size = new System.Drawing.Size(244, 32);
    	this.sLabel2.TabIndex = 47;
    	this.sLabel2.Tag = "";
    	this.sLabel2.Text = "تاريخ";
    	this.sLabel2.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
    	// 
    	// sLabel10
    	// 
    	this.sLabel10.Dock = System.Windows.Forms.DockStyle.Fill;
    	this.sLabel10.Location = new System.Drawing.Point(436, 232);
    	this.sLabel10.Name = "sLabel10";
    	this.sLabel10.Size = new System.Drawing.Size(244, 32);
    	this.sLabel10.TabIndex = 47;
    	this.sLabel10.Tag = "";
    	this.sLabel10.Text = "کد ملی";
    	this.sLabel10.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
    	// 
    	// txtShomarehCard
    	// 
    	this.txtShomarehCard.DisabledReplacePersianChar = false;
    	this.txtShomarehCard.Dock = System.Windows.Forms.DockStyle.Fill;
    	this.txtShomarehCard.Font = new System.Drawing.Font("Times New Roman", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
    	this.txtShomarehCard.HelpIndex = null;
    	this.txtShomarehCard.Location = new System.Drawing.Point(4, 202);
    	this.txtShomarehCard.MaxLength = 20;
    	this.txtShomarehCard.Multiline = true;
    	this.txtShomarehCard.Name = "txtShomarehCard";
    	this.txtShomarehCard.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
    	this.txtShomarehCard.Size = new System.Drawing.Size(425, 26);
    	this.txtShomarehCard.TabIndex = 4;
    	this.txtShomarehCard.Tag = "215";
    	this.txtShomarehCard.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
    	this.txtShomarehCard.ValidationCheck = ALSARIA.Controls.ValidationStates.Number;
    	this.txtShomarehCard.WaterMark = "این فیلد اجباری نمیباشد";
    	// 
    	// txtPeigiri
    	// 
    	this.txtPeigiri.DisabledReplacePersianChar = false;
    	this.txtPeigiri.Dock = System.Windows.Forms.DockStyle.Fill;
    	this.txtPeigiri.Font = new System.Drawing.Font("Times New Roman", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
    	this.txtPeigiri.HelpIndex = null;
    	this.txtPeigiri.Location = new System.Drawing.Point(4, 169);
    	this.txtPeigiri.MaxLength = 20;
    	this.txtPeigiri.Multiline = true;
    	this.txtPeigiri.Name = "txtPeigiri";
    	this.txtPeigiri.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
    	this.txtPeigiri.Size = new System.Drawing.Size(425, 26);
    	this.txtPeigiri.TabIndex = 3;
    	this.txtPeigiri.Tag = "215";
    	this.txtPeigiri.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
    	this.txtPeigiri.ValidationCheck = ALSARIA.Controls.ValidationStates.Number;
    	this.txtPeigiri.WaterMark = "این فیلد اجباری نمیباشد";
    	// 
    	// sLabel17
    	// 
    	this.sLabel17.Dock = System.Windows.Forms.DockStyle.Fill;
    	this.sLabel17.Font = new System.Drawing.Font("Times New Roman", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
    	this.sLabel17.Location = new System.Drawing.Point(436, 166);
    	this.sLabel17.Name = "sLabel17";
    	this.sLabel17.Size = new System.Drawing.Size(244, 32);
    	this.sLabel17.TabIndex = 47;
    	this.sLabel17.Tag = "170";
    	this.sLabel17.Text = "پرداخت / پیگیری ";
    	this.sLabel17.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
    	// 
    	// txtShomarehPayaneh
    	// 
    	this.txtShomarehPayaneh.DisabledReplacePersianChar = false;
    	this.txtShomarehPayaneh.Dock = System.Windows.Forms.DockStyle.Fill;
    	this.txtShomarehPayaneh.Font = new System.Drawing.Font("Times New Roman", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
    	this.txtShomarehPayaneh.HelpIndex = null;
    	this.txtShomarehPayaneh.Location = new System.Drawing.Point(4, 136);
    	this.txtShomarehPayaneh.MaxLength = 20;
    	this.txtShomarehPayaneh.Multiline = true;
    	this.txtShomarehPayaneh.Name = "txtShomarehPayaneh";
    	this.txtShomarehPayaneh.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
    	this.txtShomarehPayaneh.Size = new System.Drawing.Size(425, 26);
    	this.txtShomarehPayaneh.TabIndex = 2;
    	this.txtShomarehPayaneh.Tag = "215";
    	this.txtShomarehPayaneh.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
    	this.txtShomarehPayaneh.ValidationCheck = ALSARIA.Controls.ValidationStates.Number;
    	this.txtShomarehPayaneh.WaterMark = "این فیلد اجباری نمیباشد";
    	// 
    	// sLabel3
    	// 
    	this.sLabel3.Dock = System.Windows.Forms.DockStyle.Fill;
    	this.sLabel3.Font = new System.Drawing.Font("Times New Roman", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
    	this.sLabel3.Location = new System.Drawing.Point(436, 133);
    	this.sLabel3.Name = "sLabel3";
    	this.sLabel3.Size = new System.Drawing.Size(244, 32);
    	this.sLabel3.TabIndex = 47;
    	this.sLabel3.Tag = "119";
    	this.sLabel3.Text = "شماره پایانه";
    	this.sLabel3.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
    	// 
    	// sLabel5
    	// 
    	this.sLabel5.Dock = System.Windows.Forms.DockStyle.Fill;
    	this.sLabel5.Font = new System.Drawing.Font("Times New Roman", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
    	this.sLabel5.Location = new System.Drawing.Point(436, 199);
    	this.sLabel5.Name = "sLabel5";
    	this.sLabel5.Size = new System.Drawing.Size(244, 32);
    	this.sLabel5.TabIndex = 47;
    	this.sLabel5.Tag = "119";
    	this.sLabel5.Text = "شماره کارت";
    	this.sLabel5.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
    	// 
    	// txtShomarehPazirandeh
    	// 
    	this.txtShomarehPazirandeh.DisabledReplacePersianChar = false;
    	this.txtShomarehPazirandeh.Dock = System.Windows.Forms.DockStyle.Fill;
    	this.txtShomarehPazirandeh.Font = new System.Drawing.Font("Times New Roman", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
    	this.txtShomarehPazirandeh.HelpIndex = null;
    	this.txtShomarehPazirandeh.Location = new System.Drawing.Point(4, 103);
    	this.txtShomarehPazirandeh.MaxLength = 20;
    	this.txtShomarehPazirandeh.Multiline = true;
    	this.txtShomarehPazirandeh.Name = "txtShomarehPazirandeh";
    	this.txtShomarehPazirandeh.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
    	this.txtShomarehPazirandeh.Size = new System.Drawing.Size(425, 26);
    	this.txtShomarehPazirandeh.TabIndex = 1;
    	this.txtShomarehPazirandeh.Tag = "215";
    	this.txtShomarehPazirandeh.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
    	this.txtShomarehPazirandeh.ValidationCheck = ALSARIA.Controls.ValidationStates.Number;
    	this.txtShomarehPazirandeh.WaterMark = "این فیلد اجباری نمیباشد";
    	// 
    	// sLabel27
    	// 
    	this.sLabel27.Dock = System.Windows.Forms.DockStyle.Fill;
    	this.sLabel27.Font = new System.Drawing.Font("Times New Roman", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
    	this.sLabel27.Location = new System.Drawing.Point(436, 100);
    	this.sLabel27.Name = "sLabel27";
    	this.sLabel27.Size = new System.Drawing.Size(244, 32);
    	this.sLabel27.TabIndex = 47;
    	this.sLabel27.Tag = "119";
    	this.sLabel27.Text = "شماره پذیرنده";
    	this.sLabel27.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
    	// 
    	// txtShomarehSwitch
    	// 
    	this.txtShomarehSwitch.DisabledReplacePersianChar = false;
    	this.txtShomarehSwitch.Dock = System.Windows.Forms.DockStyle.Fill;
    	this.txtShomarehSwitch.Font = new System.Drawing.Font("Times New Roman", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
    	this.txtShomarehSwitch.HelpIndex = null;
    	this.txtShomarehSwitch.Location = new System.Drawing.Point(4, 70);
    	this.txtShomarehSwitch.MaxLength = 20;
    	this.txtShomarehSwitch.Name = "txtShomarehSwitch";
    	this.txtShomarehSwitch.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
    	this.txtShomarehSwitch.Size = new System.Drawing.Size(425, 26);
    	this.txtShomarehSwitch.TabIndex = 0;
    	this.txtShomarehSwitch.Tag = "215";
    	this.txtShomarehSwitch.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
    	this.txtShomarehSwitch.ValidationCheck = ALSARIA.Controls.ValidationStates.Number;
    	this.txtShomarehSwitch.WaterMark = "این فیلد اجباری نمیباشد";
    	// 
    	// sLabel6
    	// 
    	this.sLabel6.Dock = System.Windows.Forms.DockStyle.Fill;
    	this.sLabel6.Font = new System.Drawing.Font("Times New Roman", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
    	this.sLabel6.Location = new System.Drawing.Point(436, 67);
    	this.sLabel6.Name = "sLabel6";
    	this.sLabel6.Size = new System.Drawing.Size(244, 32);
    	this.sLabel6.TabIndex = 47;
    	this.sLabel6.Tag = "119";
    	this.sLabel6.Text = "شناسه یکتا صادر و پردازش الکترونیکی";
    	this.sLabel6.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
    	// 
    	// sTableLayoutPanel1
    	// 
    	this.sTableLayoutPanel1.CellBorderStyle = System.Windows.Forms.TableLayoutPanelCellBorderStyle.Single;
    	this.sTableLayoutPanel1.ColumnCount = 2;
    	this.sTableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 250F));
    	this.sTableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 170F));
    	this.sTableLayoutPanel1.Controls.Add(this.sLabel6, 0, 2);
    	this.sTableLayoutPanel1.Controls.Add(this.txtShomarehSwitch, 1, 2);
    	this.sTableLayoutPanel1.Controls.Add(this.sLabel27, 0, 3);
    	this.sTableLayoutPanel1.Controls.Add(this.txtShomarehPazirandeh, 1, 3);
    	this.sTableLayoutPanel1.Controls.Add(this.sLabel5, 0, 6);
    	this.sTableLayoutPanel1.Controls.Add(this.sLabel3, 0, 4);
    	this.sTableLayoutPanel1.Controls.Add(this.txtShomarehPayaneh, 1, 4);
    	this.sTableLayoutPanel1.Controls.Add(this.sLabel17, 0, 5);
    	this.sTableLayoutPanel1.Controls.Add(this.txtPeigiri, 1, 5);
    	this.sTableLayoutPanel1.Controls.Add(this.txtShomarehCard, 1, 6);
    	this.sTableLayoutPanel1.Controls.Add(this.sLabel10, 0, 7);
    	this.sTableLayoutPanel1.Controls.Add(this.sLabel2, 0, 1);
    	this.sTableLayoutPanel1.Controls.Add(this.txtNationalCode, 1, 7);
    	this.sTableLayoutPanel1.Controls.Add(this.ucDate1, 1, 1);
    	this.sTableLayoutPanel1.Controls.Add(this.sLabel18, 0, 0);
    	this.sTableLayoutPanel1.Controls.Add(this.sbAdameTasvie, 1, 0);
    	this.sTableLayoutPanel1.Controls.Add(this.sLabel12, 0, 8);
    	this.sTableLayoutPanel1.Controls.Add(this.txtPrice, 1, 8);
    	this.sTableLayoutPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
    	this.sTableLayoutPanel1.Location = new System.Drawing.Point(0, 0);
    	this.sTableLayoutPanel1.Name = "sTableLayoutPanel1";
    	this.sTableLayoutPanel1.RowCount = 10;
    	this.sTableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 32F));
    	this.sTableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 32F));
    	this.sTableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 32F));
    	this.sTableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 32F));
    	this.sTableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 32F));
    	this.sTableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 32F));
    	this.sTableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 32F));
    	this.sTableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 32F));
    	this.sTableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 32F));
    	this.sTableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
    	this.sTableLayoutPanel1.Size = new System.Drawing.Size(684, 351);
    	this.sTableLayoutPanel1.TabIndex = 0;
    	// 
    	// ucDate1
    	// 
    	this.ucDate1.Changed = false;
    	this.ucDate1.Dock = System.Windows.Forms.DockStyle.Left;
    	this.ucDate1.Font = new System.Drawing.Font("Times New Roman", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
    	this.ucDate1.Location = new System.Drawing.Point(226, 37);
    	this.ucDate1.lstColumnsSize = new int[] {
    		130,
    		72};
    	this.ucDate1.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
    	this.ucDate1.Name = "ucDate1";
    	this.ucDate1.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
    	this.ucDate1.Size = new System.Drawing.Size(202, 26);
    	this.ucDate1.TabIndex = 6;
    	// 
    	// sLabel18
    	// 
    	this.sLabel18.Dock = System.Windows.Forms.DockStyle.Fill;
    	this.sLabel18.Font = new System.Drawing.Font("Times New Roman", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
    	this.sLabel18.Location = new System.Drawing.Point(436, 1);
    	this.sLabel18.Name = "sLabel18";
    	this.sLabel18.Size = new System.Drawing.Size(244, 32);
    	this.sLabel18.TabIndex = 47;
    	this.sLabel18.Tag = "170";
    	this.sLabel18.Text = "ادامه تسویه";
    	this.sLabel18.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
    	// 
    	// sbAdameTasvie
    	// 
    	this.sbAdameTasvie.DisplayMember = "Title";
    	this.sbAdameTasvie.Dock = System.Windows.Forms.DockStyle.Left;
    	this.sbAdameTasvie.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
    	this.sbAdameTasvie.Font = new System.Drawing.Font("Times New Roman", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
    	this.sbAdameTasvie.FormattingEnabled = true;
    	this.sbAdameTasvie.Location = new System.Drawing.Point(226, 4);
    	this.sbAdameTasvie.Name = "sbAdameTasvie";
    	this.sbAdameTasvie.Size = new System.Drawing.Size(203, 26);
    	this.sbAdameTasvie.TabIndex = 48;
    	this.sbAdameTasvie.Tag = "215";
    	this.sbAdameTasvie.ValueMember = "ID";
    	// 
    	// sLabel12
    	// 
    	this.sLabel12.Dock = System.Windows.Forms.DockStyle.Fill;
    	this.sLabel12.Location = new System.Drawing.Point(436, 265);
    	this.sLabel12.Name = "sLabel12";
    	this.sLabel12.Size = new System.Drawing.Size(244, 32);
    	this.sLabel12.TabIndex = 47;
    	this.sLabel12.Tag = "";
    	this.sLabel12.Text = "مبلغ";
    	this.sLabel12.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
    	// 
    	// txtPrice
    	// 
    	this.txtPrice.DisabledReplacePersianChar = false;
    	this.txtPrice.Dock = System.Windows.Forms.DockStyle.Left;
    	this.txtPrice.Font = new System.Drawing.Font("Times New Roman", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
    	this.txtPrice.HelpIndex = null;
    	this.txtPrice.Location = new System.Drawing.Point(226, 268);
    	this.txtPrice.MaxLength = 20;
    	this.txtPrice.Multiline = true;
    	this.txtPrice.Name = "txtPrice";
    	this.txtPrice.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
    	this.txtPrice.Size = new System.Drawing.Size(203, 26);
    	this.txtPrice.TabIndex = 5;
    	this.txtPrice.Tag = "215";
    	this.txtPrice.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
    	this.txtPrice.ValidationCheck = ALSARIA.Controls.ValidationStates.Positive;
    	this.txtPrice.WaterMark = "این فیلد اجباری نمیباشد";
    	// 
    	// frmTaxPaymentAddRow
    	// 
    	this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 16F);
    	this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
    	this.ClientSize = new System.Drawing.Size(684, 385);
    	this.Controls.Add(this.sTableLayoutPanel1);
    	this.Controls.Add(this.ucToolbarProperty1);
    	this.Name = "frmTaxPaymentAddRow";
    	this.Text = "افزودن پرداخت بسته ارزش افزوده";
    	this.Load += new System.EventHandler(this.frmTaxPaymentAddRow_Load);
    	this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.frmTaxPaymentAddRow_KeyDown);
    	this.sTableLayoutPanel1.ResumeLayout(false);
    	this.sTableLayoutPanel1.PerformLayout();
    	this.ResumeLayout(false);
    }
    #endregion

    
    

    
  }
}
