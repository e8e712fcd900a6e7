/*
 * A dialog that creates or edits a ContractProperty record, which ties a contract to a coefficient
 * rate chosen from a dropdown and to a percentage. The constructor builds the toolbar and sets up
 * the controls. In edit mode it loads the record by id and pushes it into the controls through the
 * MyObject setter. After the form is shown, picking a coefficient fills the percent box from that
 * rate and shows a related title. On save, the form validates the fields, copies the control
 * values into MyObject and writes it through ContractCoefficientBll inside a transaction, closing
 * with DialogResult.OK on success.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using ALSARIA.Trade.Contractor_BLL;
using ALSARIA.Entity;
using ALSARIA.UserControls;
using ALSARIA.Static;
using ALSARIA.Controls;
using ALSARIA.Enums;
using ALSARIA.Controls.MessageForms;
using ALSARIA.Trade.Control;
using System.Drawing;
using ALSARIA.Common_BLL;
using ALSARIA.Utility;
using Microsoft.EntityFrameworkCore.Storage;

namespace ALSARIA.Trade.Contractor.OperationFolder
{
    public class frmContractCoefficientAdd : frmBaseNew
    {
        /// <summary>
        /// Holds the Accept and Cancel buttons, wired to btnSave_Click and btnCancel_Click. The
        /// KeyDown handler reaches the same handlers through these buttons.
        /// </summary>
        private List<ToolbarButton> toolbarButtons;

        #region Constructor

        /// <summary>
        /// An id of 0 skips the record lookup, so the form opens with empty controls.
        /// </summary>
        public frmContractCoefficientAdd(bool forEdit) : this(forEdit, 0) { }

        public frmContractCoefficientAdd(bool forEdit, int id)
        {
            InitializeComponent();

            ForEdit = forEdit;

            DomainBll domain = new DomainBll(UserStatic.CurrentUser);

            this.ucContractProperty1.Init();

            #region Toolbar

            this.toolbarButtons = new List<ToolbarButton>();
            toolbarButtons.Add(new ToolbarButton() { Type = ButtonType.Accept, Click = this.btnSave_Click });
            toolbarButtons.Add(new ToolbarButton() { Type = ButtonType.Cancel, Click = this.btnCancel_Click });
            this.ucToolbar.Init(toolbarButtons);

            // The dropdown is initialised with the coefficient-rate list before the change handler
            // is attached.
            this.ocCoefficientDrp.Init(NoeRadifProperties.CoefficientRate, false);
            this.ocCoefficientDrp.drpType.SelectedValueChanged += new EventHandler(this.ocCoefficientDrp_SelectedValueChanged);
            #endregion

            #region ForEditCode

            // Setting MyObject here sets the dropdown's SelectedValue, which raises the change
            // handler. Because FormShown is still false at this point, no lookup runs; the Shown
            // handler replays it later.
            if (id > 0)
            {
                using (HesabdariDBDataContext db = GetDb())
                {
                    // The fetched entity is kept after this context is disposed, and it is later
                    // passed to Update with a new context.
                    this.MyObject = new ContractCoefficientBll(CurrentUser).GetByID(id, db);
                }
            }

            #endregion
        }

        private void ocCoefficientDrp_SelectedValueChanged(object sender, EventArgs e)
        {
            // This skips database lookups for value changes made while the form is still being
            // built, such as those from the MyObject setter.
            if (!FormShown)
                return;

            // A value of 0 or less means nothing is selected. Only the title label is cleared; the
            // percent text is left as it is.
            if (ocCoefficientDrp.SelectedValue <= 0 )
            {
                lblName.Text = "";
                return;
            }

            using (HesabdariDBDataContext db = GetDb())
            {
                var coefficient = new CoefficientRateBll(CurrentUser).GetByID(ocCoefficientDrp.SelectedValue, db);
                // This overwrites the percent box with the rate's default Percent. That is why the
                // Shown handler reapplies the stored value in edit mode.
                this.txtSharePercent.Text = coefficient.Percent.ToString();
                // A null Dom_ID_Detail is passed to GetTitleByID as 0.
                lblName.Text = new DomainBll(CurrentUser).GetTitleByID(coefficient.Dom_ID_Detail.GetValueOrDefault(), db);
            }
        }

        #endregion

        #region property

        /// <summary>
        /// Setting an id greater than 0 loads that contract into the contract control, and any
        /// other value clears it. Reading it returns 0 when no contract is loaded.
        /// </summary>
        public int SetContract
        {
            set
            {
                if (value > 0)
                    this.ucContractProperty1.SetContract(value);
                else
                    this.ucContractProperty1.MyContract = null;
            }
            get
            {
                if (this.ucContractProperty1.MyContract == null)
                    return 0;
                else
                    return this.ucContractProperty1.MyContract.ID;
            }
        }
        /// <summary>
        /// Changing the mode also switches the window title between the edit and add captions.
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

                if (value == true)
                    this.Text = "ویرایش مقدار درصد تخصیص به قرارداد";
                else
                    this.Text = "ثبت مقدار درصد تخصیص به قرارداد";
            }
        }
        ContractProperty _MyObject { set; get; }
        /// <summary>
        /// Assigning a record fills all three controls from it, and assigning null clears them.
        /// </summary>
        public ContractProperty MyObject
        {
            set
            {
                _MyObject = value;
                if (value != null)
                {
                    this.ucContractProperty1.SetContract(value.Con_ID);
                    this.txtSharePercent.Text = value.Value.ToString();
                    ocCoefficientDrp.SelectedValue = value.Pro_ID.GetValueOrDefault();
                }
                else
                {
                    this.ucContractProperty1.MyContract = null;
                    this.txtSharePercent.Text = string.Empty;
                    ocCoefficientDrp.SelectedValue = 0;
                }
            }
            get
            {
                return _MyObject;
            }
        }
        #endregion

        /// <summary>
        /// An empty hook that the Load handler calls.
        /// </summary>
        public override void CheckMahdoodiat()
        {
            
        }

        /// <summary>
        /// The checks run in order: contract, then coefficient, then percent. The first one that
        /// fails shows its message and returns false, so later checks are not reached. Any percent
        /// text that converts to 0 is rejected.
        /// </summary>
        public override bool CheckFormFields()
        {
            if (this.ucContractProperty1.MyContract == null)
            {
                OkErrorMessage.ShowMessage("قرارداد ثبت نشده است");
                return false;
            }
            else if (Types.ToInt(ocCoefficientDrp.SelectedValue) <= 0)
            {
                OkErrorMessage.ShowMessage("مبلغ بازنشسته را مشخص کنید");
                ocCoefficientDrp.Focus();
                return false;
            }
            else if (Types.ToDouble(txtSharePercent.Text) == 0)
            {
                txtSharePercent.Focus();
                txtSharePercent.RaiseError();
                OkErrorMessage.ShowMessage("مقدار تخصیص به قرارداد را کنید");
                return false;
            }

            return true;
        }

        #region btnClick

        private void btnSave_Click(object a, EventArgs o)
        {
            if (CheckFormFields() == false)
                return;

            if (ForEdit == false)
                _MyObject = new ContractProperty();

            MyObject.Con_ID = this.ucContractProperty1.MyContract.ID;
            MyObject.Pro_ID = Types.ToInt(ocCoefficientDrp.SelectedValue);
            MyObject.Value = txtSharePercent.DoubleValue.ToString();

            ContractCoefficientBll bll = new ContractCoefficientBll(CurrentUser);

            #region Save_Controll
            using (HesabdariDBDataContext db = GetDb())
            {
                // Add or Update runs inside this transaction. On any exception the transaction is
                // rolled back, the error is shown, and the method returns, leaving the form open
                // with its input.
                IDbContextTransaction tr = db.Database.BeginTransaction();
                try
                {
                    if (ForEdit == false)
                        bll.Add(MyObject, db);
                    else
                        bll.Update(MyObject, db);

                    tr.Commit();
                }
                catch (Exception e)
                {
                    tr.Rollback();
                    OkErrorMessage.ShowMessage(e);
                    return;
                }
            }
            #endregion

            #region End

            // DialogResult is set before Close, so the caller sees OK only after a successful
            // commit.
            this.DialogResult = System.Windows.Forms.DialogResult.OK;
            OkInfoMessage.ShowMessage();

            this.Close();

            #endregion
        }

        private void frmEvalEssentialFKR_Load(object a, EventArgs o)
        {
            CheckMahdoodiat();
        }

        private void btnCancel_Click(object a, EventArgs o)
        {
            this.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.Close();
        }

        /// <summary>
        /// F2 and Escape go through the toolbar buttons, so they follow the same save and cancel
        /// paths as a mouse click.
        /// </summary>
        private void frmBimehPersonel_KeyDown(object a, KeyEventArgs o)
        {
            if (o.KeyCode == Keys.F2)
                this.ucToolbar.Button(ButtonType.Accept).PerformClick();
            else if (o.KeyCode == Keys.Escape)
                this.ucToolbar.Button(ButtonType.Cancel).PerformClick();
        }
        #endregion

        private void frmContractCoefficientAdd_Shown(object sender, EventArgs e)
        {
            // This runs the deferred lookup once to fill the title label and the default percent.
            // In edit mode the record's own value is then restored over that default.
            ocCoefficientDrp_SelectedValueChanged(null, null);
            if (ForEdit && MyObject != null)
                this.txtSharePercent.Text = MyObject.Value.ToString();
        }

        #region Designer

        private System.ComponentModel.IContainer components = null;
        public ucToolbarProperty ucToolbar;
        private TableLayoutPanel tableLayoutPanel1;
        private sTextBox txtSharePercent;
        private Label label1;
        private ucContractProperty ucContractProperty1;
        private GroupBox groupBox1;
        private TableLayoutPanel tableLayoutPanel2;
        private ucOtherPropertyDropdown ocCoefficientDrp;
        public Label lblName;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// In this layout the percent box accepts at most two characters and uses number
        /// validation.
        /// </summary>
        private void InitializeComponent()
        {
            this.ucToolbar = new ucToolbarProperty();
            this.label1 = new Label();
            this.txtSharePercent = new sTextBox();
            this.tableLayoutPanel1 = new TableLayoutPanel();
            this.ucContractProperty1 = new ucContractProperty();
            this.groupBox1 = new GroupBox();
            this.tableLayoutPanel2 = new TableLayoutPanel();
            this.ocCoefficientDrp = new ucOtherPropertyDropdown();
            this.lblName = new Label();
            this.tableLayoutPanel1.SuspendLayout();
            this.groupBox1.SuspendLayout();
            this.tableLayoutPanel2.SuspendLayout();
            this.SuspendLayout();
            // 
            // ucToolbar
            // 
            this.ucToolbar.Changed = false;
            this.ucToolbar.Dock = DockStyle.Bottom;
            this.ucToolbar.Font = new Font("Tahoma", 9F, FontStyle.Regular, GraphicsUnit.Point);
            this.ucToolbar.Location = new Point(0, 211);
            this.ucToolbar.Margin = new Padding(0);
            this.ucToolbar.Name = "ucToolbar";
            this.ucToolbar.RightToLeft = RightToLeft.Yes;
            this.ucToolbar.Size = new Size(444, 30);
            this.ucToolbar.TabIndex = 1;
            // 
            // label1
            // 
            this.label1.Dock = DockStyle.Fill;
            this.label1.Font = new Font("Tahoma", 11.25F, FontStyle.Regular, GraphicsUnit.Point);
            this.label1.Location = new Point(325, 32);
            this.label1.Name = "label1";
            this.label1.Size = new Size(104, 32);
            this.label1.TabIndex = 2;
            this.label1.Text = "درصد تخصیص :";
            this.label1.TextAlign = ContentAlignment.MiddleRight;
            // 
            // txtSharePercent
            // 
            this.txtSharePercent.DisabledReplacePersianChar = false;
            this.txtSharePercent.Dock = DockStyle.Left;
            this.txtSharePercent.Font = new Font("Tahoma", 11.25F, FontStyle.Regular, GraphicsUnit.Point);
            this.txtSharePercent.HelpIndex = null;
            this.txtSharePercent.Location = new Point(225, 35);
            this.txtSharePercent.MaxLength = 2;
            this.txtSharePercent.Multiline = true;
            this.txtSharePercent.Name = "txtSharePercent";
            this.txtSharePercent.RightToLeft = RightToLeft.Yes;
            this.txtSharePercent.Size = new Size(94, 26);
            this.txtSharePercent.TabIndex = 2;
            this.txtSharePercent.TextAlign = HorizontalAlignment.Right;
            this.txtSharePercent.ValidationCheck = ValidationStates.Number;
            this.txtSharePercent.WaterMark = "درصد";
            // 
            // tableLayoutPanel1
            // 
            this.tableLayoutPanel1.ColumnCount = 5;
            this.tableLayoutPanel1.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 110F));
            this.tableLayoutPanel1.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 100F));
            this.tableLayoutPanel1.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 100F));
            this.tableLayoutPanel1.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 150F));
            this.tableLayoutPanel1.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 100F));
            this.tableLayoutPanel1.Controls.Add(this.ucContractProperty1);
            this.tableLayoutPanel1.Controls.Add(this.groupBox1, 0, 1);
            this.tableLayoutPanel1.Dock = DockStyle.Fill;
            this.tableLayoutPanel1.Location = new Point(0, 0);
            this.tableLayoutPanel1.Name = "tableLayoutPanel1";
            this.tableLayoutPanel1.RowCount = 3;
            this.tableLayoutPanel1.RowStyles.Add(new RowStyle(SizeType.Absolute, 110F));
            this.tableLayoutPanel1.RowStyles.Add(new RowStyle(SizeType.Absolute, 100F));
            this.tableLayoutPanel1.RowStyles.Add(new RowStyle(SizeType.Percent, 100F));
            this.tableLayoutPanel1.RowStyles.Add(new RowStyle(SizeType.Absolute, 20F));
            this.tableLayoutPanel1.Size = new Size(444, 211);
            this.tableLayoutPanel1.TabIndex = 0;
            // 
            // ucContractProperty1
            // 
            this.ucContractProperty1.BorderStyle = BorderStyle.FixedSingle;
            this.ucContractProperty1.btnText = "...";
            this.ucContractProperty1.ChangedContract = false;
            this.tableLayoutPanel1.SetColumnSpan(this.ucContractProperty1, 5);
            this.ucContractProperty1.Dock = DockStyle.Fill;
            this.ucContractProperty1.LabelText = "قرارداد :";
            this.ucContractProperty1.lblText = "";
            this.ucContractProperty1.Location = new Point(3, 3);
            this.ucContractProperty1.lstColumnsSize = new int[] { 110, 100, 45 };
            this.ucContractProperty1.MyContract = null;
            this.ucContractProperty1.Name = "ucContractProperty1";
            this.ucContractProperty1.RightToLeft = RightToLeft.Yes;
            this.ucContractProperty1.ShowDateTime = false;
            this.ucContractProperty1.Size = new Size(438, 104);
            this.ucContractProperty1.TabIndex = 0;
            this.ucContractProperty1.txtText = "";
            this.ucContractProperty1.txtWaterMarkText = "شماره قرارداد";
            // 
            // groupBox1
            // 
            this.tableLayoutPanel1.SetColumnSpan(this.groupBox1, 5);
            this.groupBox1.Controls.Add(this.tableLayoutPanel2);
            this.groupBox1.Dock = DockStyle.Fill;
            this.groupBox1.Location = new Point(3, 113);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new Size(438, 94);
            this.groupBox1.TabIndex = 1;
            this.groupBox1.TabStop = false;
            // 
            // tableLayoutPanel2
            // 
            this.tableLayoutPanel2.ColumnCount = 3;
            this.tableLayoutPanel2.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 110F));
            this.tableLayoutPanel2.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 250F));
            this.tableLayoutPanel2.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 100F));
            this.tableLayoutPanel2.Controls.Add(this.ocCoefficientDrp, 0, 0);
            this.tableLayoutPanel2.Controls.Add(this.label1, 0, 1);
            this.tableLayoutPanel2.Controls.Add(this.txtSharePercent, 1, 1);
            this.tableLayoutPanel2.Controls.Add(this.lblName, 2, 0);
            this.tableLayoutPanel2.Dock = DockStyle.Fill;
            this.tableLayoutPanel2.Location = new Point(3, 19);
            this.tableLayoutPanel2.Name = "tableLayoutPanel2";
            this.tableLayoutPanel2.RowCount = 3;
            this.tableLayoutPanel2.RowStyles.Add(new RowStyle(SizeType.Absolute, 32F));
            this.tableLayoutPanel2.RowStyles.Add(new RowStyle(SizeType.Absolute, 32F));
            this.tableLayoutPanel2.RowStyles.Add(new RowStyle(SizeType.Percent, 100F));
            this.tableLayoutPanel2.Size = new Size(432, 72);
            this.tableLayoutPanel2.TabIndex = 0;
            // 
            // ocCoefficientDrp
            // 
            this.ocCoefficientDrp.Changed = false;
            this.tableLayoutPanel2.SetColumnSpan(this.ocCoefficientDrp, 2);
            this.ocCoefficientDrp.Dock = DockStyle.Left;
            this.ocCoefficientDrp.Font = new Font("Tahoma", 9F, FontStyle.Regular, GraphicsUnit.Point);
            this.ocCoefficientDrp.LabelText = "ضریب :";
            this.ocCoefficientDrp.Location = new Point(76, 3);
            this.ocCoefficientDrp.lstColumnsSize = new int[] { 110 };
            this.ocCoefficientDrp.Margin = new Padding(4, 3, 4, 3);
            this.ocCoefficientDrp.Name = "ocCoefficientDrp";
            this.ocCoefficientDrp.RightToLeft = RightToLeft.Yes;
            this.ocCoefficientDrp.SelectedValue = 0;
            this.ocCoefficientDrp.ShowAddButton = false;
            this.ocCoefficientDrp.ShowDeleteButton = false;
            this.ocCoefficientDrp.ShowEditButton = false;
            this.ocCoefficientDrp.Size = new Size(352, 26);
            this.ocCoefficientDrp.TabIndex = 15;
            // 
            // lblName
            // 
            this.lblName.AutoEllipsis = true;
            this.lblName.AutoSize = true;
            this.lblName.Dock = DockStyle.Fill;
            this.lblName.Font = new Font("Tahoma", 9F, FontStyle.Bold, GraphicsUnit.Point);
            this.lblName.ForeColor = Color.MediumBlue;
            this.lblName.ImageAlign = ContentAlignment.MiddleRight;
            this.lblName.Location = new Point(0, 0);
            this.lblName.Margin = new Padding(0);
            this.lblName.Name = "lblName";
            this.lblName.Size = new Size(72, 32);
            this.lblName.TabIndex = 16;
            this.lblName.Text = "";
            this.lblName.TextAlign = ContentAlignment.MiddleLeft;
            // 
            // frmContractCoefficientAdd
            // 
            this.AutoScaleDimensions = new SizeF(7F, 16F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.ClientSize = new Size(444, 241);
            this.Controls.Add(this.tableLayoutPanel1);
            this.Controls.Add(this.ucToolbar);
            this.MinimumSize = new Size(460, 280);
            this.Name = "frmContractCoefficientAdd";
            this.Text = "ثبت مقدار درصد تخصیص به قرارداد";
            this.Load += new EventHandler(this.frmEvalEssentialFKR_Load);
            this.Shown += new EventHandler(this.frmContractCoefficientAdd_Shown);
            this.KeyDown += new KeyEventHandler(this.frmBimehPersonel_KeyDown);
            this.tableLayoutPanel1.ResumeLayout(false);
            this.groupBox1.ResumeLayout(false);
            this.tableLayoutPanel2.ResumeLayout(false);
            this.tableLayoutPanel2.PerformLayout();
            this.ResumeLayout(false);
        }

        #endregion
    }
}
