/*
 * Dialog that edits the visitor part of a ServiceView: the chosen worker account, a share
 * percentage and the share amount. The constructor builds the OK and Close toolbar and fills the
 * worker list. It then assigns the model through MyObject, whose setter fills the controls. Typing
 * a percentage recalculates the amount from the model's Price and Tedad. ok_Click writes the
 * visitor, amount and percentage back into that same ServiceView before closing with OK.
 */
namespace ALSARIA.Trade.Carwash.OperationFolder
{
    using ALSARIA.Common_BLL;
    using ALSARIA.Controls;
    using ALSARIA.Entity;
    using ALSARIA.Trade.Carwash.OperationFolder;
    using ALSARIA.Trade.Carwash_BLL;
    using ALSARIA.Trade.Carwash_BLL.Models;
    using ALSARIA.UserControls;
    using ALSARIA.Utility;
    using System;
    using System.ComponentModel;
    using System.Windows.Forms;

    public class frmEditVisitor : frmBaseNew
    {
        /// <summary>
        /// Backing field for MyObject. ok_Click and CaculateVisitorPrice use it directly, not
        /// through the getter that replaces null with a new ServiceView.
        /// </summary>
        private ServiceView _MyObject;
        private IContainer components;
        private TableLayoutPanel tableLayoutPanel1;
        private ucToolbarProperty ucToolbarProperty1;
        private sTextBox txtPrice;
        private Label lblPrice;
        private sComboBox cmbVisitors;
        private Label lblAshkhas;
        private sTextBox txtPercent;

        public frmEditVisitor(ServiceView model)
        {
            this.components = null;
            this.InitializeComponent();
            var toolbarButtonlist = new System.Collections.Generic.List<ToolbarButton>();
            ToolbarButton okButton = new ToolbarButton() { Type = ButtonType.Ok };
            okButton.Click = new Action<object, EventArgs>(this.ok_Click);
            toolbarButtonlist.Add(okButton);
            ToolbarButton cancelButton = new ToolbarButton() { Type = ButtonType.Close };
            cancelButton.Click = new Action<object, EventArgs>(this.cancel_Click);
            toolbarButtonlist.Add(cancelButton);
            this.ucToolbarProperty1.Init(toolbarButtonlist, true, "");
            using (HesabdariDBDataContext db = base.GetDb())
            {
                var workers = new WorkerBll(base.CurrentUser).GetAllView(db);
                // An empty WorkerView at index 0 gives a no-visitor choice. ok_Click treats a
                // selected value of zero or less as no visitor and clears the ID and title.
                workers.Insert(0, new WorkerView());
                this.cmbVisitors.DataSource = workers;
                this.cmbVisitors.ValueMember = "Taf_ID";
                this.cmbVisitors.DisplayMember = "FullDisplay";
            }
            // Assigned after the combo has its data source, so the setter can select the stored
            // visitor.
            MyObject = model;
        }

        public ServiceView MyObject
        {
            get
            {
                if (this._MyObject == null)
                {
                    this._MyObject = new ServiceView();
                }
                return this._MyObject;
            }
            set
            {
                // Stored before the controls are filled, because setting txtPercent.Text raises
                // TextChanged, and the recalculation reads Price and Tedad from this field.
                this._MyObject = value;
                var db = Global.GetDB();
                if (value != null)
                {
                    this.cmbVisitors.SelectedValue = value.Taf_ID_Visitor;
                    // A zero percentage leaves the box empty. The stored share is put in txtPrice
                    // after the percentage, so the recalculation that TextChanged runs does not
                    // overwrite it.
                    if (value.VisitorPercent > 0)
                        this.txtPercent.Text = value.VisitorPercent.ToString();
                    this.txtPrice.Text = Types.ToString(value.VisitorPrice, true);
                }
                else
                {
                    this.cmbVisitors.SelectedValue = 0;
                    this.txtPrice.Text = "";
                    this.txtPercent.Text = "";
                }
            }
        }

        /// <summary>
        /// Does no validation and always returns true, so ok_Click always goes on to save.
        /// </summary>
        public override bool CheckFormFields()
        {
            var db = Global.GetDB();
            return true;
        }

        private void ok_Click(object a, EventArgs o)
        {
            if (!this.CheckFormFields())
                return;
            var db = Global.GetDB();
            if (Types.ToLong(this.cmbVisitors.SelectedValue) > 0)
            {
                var taf = new HesabhayeTafsiliBll(base.CurrentUser).GetByID(Types.ToLong(this.cmbVisitors.SelectedValue), db);
                _MyObject.Taf_ID_Visitor = taf.ID;
                _MyObject.Taf_Title_Visitor = taf.Title;
            }
            else
            {
                _MyObject.Taf_ID_Visitor = 0;
                _MyObject.Taf_Title_Visitor = "";
            }
            // Both boxes are read as they stand, so an amount edited by hand after the percentage
            // is saved even if it differs from the calculated one.
            _MyObject.VisitorPrice = txtPrice.DecimalValue;
            _MyObject.VisitorPercent = txtPercent.DoubleValue;
            base.DialogResult = DialogResult.OK;
            base.Close();
        }

        private void cancel_Click(object a, EventArgs o)
        {
            base.DialogResult = DialogResult.Cancel;
            base.Close();
        }

        /// <summary>
        /// Bound to the form's KeyDown. F2 presses OK, Escape presses Close, and F4 and other keys
        /// do nothing.
        /// </summary>
        private void cmbType_KeyUp(object sender, KeyEventArgs e)
        {
            switch (e.KeyCode)
            {
                case Keys.F2:
                    this.ucToolbarProperty1.Button(ButtonType.Ok).PerformClick();
                    return;

                case Keys.F4:
                    return;

                case Keys.Escape:
                    this.ucToolbarProperty1.Button(ButtonType.Close).PerformClick();
                    return;
            }
        }

        private void txtPercent_TextChanged(object sender, EventArgs e)
        {
            CaculateVisitorPrice();
        }

        private void CaculateVisitorPrice()
        {
            // Amount = Price × Tedad × percent / 100, rounded by decimal Math.Round to a whole
            // number with ties to even. Example: Price 12345, Tedad 1, 10% gives 1234.5, shown as
            // 1234. A zero percentage or zero Price clears the amount, so any change to the
            // percentage text replaces an amount typed by hand.
            if (txtPercent.DoubleValue > 0 && _MyObject.Price > 0)
            {
                txtPrice.Text = Types.ToString(Math.Round(_MyObject.Price * (decimal)_MyObject.Tedad * txtPercent.DecimalValue / 100), true);
            }
            else
            {
                txtPrice.Text = "";
            }
        }

        private void txtPercent_Leave(object sender, EventArgs e)
        {
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// txtPercent has MaxLength 2, which limits typed percentages to 99. Its TextChanged
        /// handler drives the amount recalculation.
        /// </summary>
        private void InitializeComponent()
        {
            this.tableLayoutPanel1 = new TableLayoutPanel();
            this.lblPrice = new Label();
            this.lblAshkhas = new Label();
            this.cmbVisitors = new sComboBox();
            this.txtPrice = new sTextBox();
            this.txtPercent = new sTextBox();
            this.ucToolbarProperty1 = new ucToolbarProperty();
            this.tableLayoutPanel1.SuspendLayout();
            base.SuspendLayout();
            this.tableLayoutPanel1.ColumnCount = 3;
            this.tableLayoutPanel1.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 100f));
            this.tableLayoutPanel1.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 100f));
            this.tableLayoutPanel1.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 60f));
            this.tableLayoutPanel1.Controls.Add(this.lblPrice, 0, 1);
            this.tableLayoutPanel1.Controls.Add(this.lblAshkhas, 0, 0);
            this.tableLayoutPanel1.Controls.Add(this.cmbVisitors, 1, 0);
            this.tableLayoutPanel1.Controls.Add(this.txtPrice, 1, 1);
            this.tableLayoutPanel1.Controls.Add(this.txtPercent, 2, 1);
            this.tableLayoutPanel1.Dock = DockStyle.Fill;
            this.tableLayoutPanel1.Location = new System.Drawing.Point(0, 0);
            this.tableLayoutPanel1.Name = "tableLayoutPanel1";
            this.tableLayoutPanel1.RowCount = 3;
            this.tableLayoutPanel1.RowStyles.Add(new RowStyle(SizeType.Absolute, 32f));
            this.tableLayoutPanel1.RowStyles.Add(new RowStyle(SizeType.Absolute, 32f));
            this.tableLayoutPanel1.RowStyles.Add(new RowStyle(SizeType.Percent, 100f));
            this.tableLayoutPanel1.RowStyles.Add(new RowStyle(SizeType.Absolute, 20f));
            this.tableLayoutPanel1.Size = new System.Drawing.Size(382, 70);
            this.tableLayoutPanel1.TabIndex = 0;
            this.lblPrice.Dock = DockStyle.Fill;
            this.lblPrice.Font = new System.Drawing.Font("B Nazanin", 11.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            this.lblPrice.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblPrice.Location = new System.Drawing.Point(285, 32);
            this.lblPrice.Name = "lblPrice";
            this.lblPrice.Size = new System.Drawing.Size(94, 32);
            this.lblPrice.TabIndex = 0x1c;
            this.lblPrice.Tag = "3";
            this.lblPrice.Text = "درصد سهم:";
            this.lblPrice.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.lblAshkhas.Dock = DockStyle.Fill;
            this.lblAshkhas.Font = new System.Drawing.Font("B Nazanin", 11.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            this.lblAshkhas.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblAshkhas.Location = new System.Drawing.Point(285, 0);
            this.lblAshkhas.Name = "lblAshkhas";
            this.lblAshkhas.Size = new System.Drawing.Size(94, 32);
            this.lblAshkhas.TabIndex = 0x1c;
            this.lblAshkhas.Tag = "3";
            this.lblAshkhas.Text = "ویزیتور:";
            this.lblAshkhas.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.tableLayoutPanel1.SetColumnSpan(this.cmbVisitors, 2);
            this.cmbVisitors.DisplayMember = "Title";
            this.cmbVisitors.Dock = DockStyle.Fill;
            this.cmbVisitors.DropDownStyle = ComboBoxStyle.DropDownList;
            this.cmbVisitors.Font = new System.Drawing.Font("B Nazanin", 11.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            this.cmbVisitors.FormattingEnabled = true;
            this.cmbVisitors.Location = new System.Drawing.Point(3, 3);
            this.cmbVisitors.Name = "cmbVisitors";
            this.cmbVisitors.Size = new System.Drawing.Size(276, 26);
            this.cmbVisitors.TabIndex = 0x1d;
            this.cmbVisitors.Tag = "Ashkhas";
            this.cmbVisitors.ValueMember = "Taf_ID";
            this.txtPrice.Dock = DockStyle.Fill;
            this.txtPrice.Font = new System.Drawing.Font("B Nazanin", 11.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            this.txtPrice.HelpIndex = null;
            this.txtPrice.Location = new System.Drawing.Point(63, 35);
            this.txtPrice.Multiline = true;
            this.txtPrice.Name = "txtPrice";
            this.txtPrice.RightToLeft = RightToLeft.Yes;
            this.txtPrice.Size = new System.Drawing.Size(216, 26);
            this.txtPrice.TabIndex = 0x1b;
            this.txtPrice.Tag = "";
            this.txtPrice.TextAlign = HorizontalAlignment.Right;
            this.txtPrice.ValidationCheck = ValidationStates.JustNumbers;
            this.txtPrice.WaterMark = "مبلغ ویزیتور را وارد نمایید";
            this.txtPercent.Dock = DockStyle.Fill;
            this.txtPercent.Font = new System.Drawing.Font("B Nazanin", 11.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            this.txtPercent.HelpIndex = null;
            this.txtPercent.Location = new System.Drawing.Point(3, 35);
            this.txtPercent.MaxLength = 2;
            this.txtPercent.Multiline = true;
            this.txtPercent.Name = "txtPercent";
            this.txtPercent.RightToLeft = RightToLeft.Yes;
            this.txtPercent.Size = new System.Drawing.Size(54, 26);
            this.txtPercent.TabIndex = 0x1b;
            this.txtPercent.Tag = "";
            this.txtPercent.TextAlign = HorizontalAlignment.Right;
            this.txtPercent.ValidationCheck = ValidationStates.JustNumber;
            this.txtPercent.WaterMark = "درصد سهم";
            this.txtPercent.TextChanged += new EventHandler(this.txtPercent_TextChanged);
            this.txtPercent.Leave += new EventHandler(this.txtPercent_Leave);
            this.ucToolbarProperty1.Dock = DockStyle.Bottom;
            this.ucToolbarProperty1.Location = new System.Drawing.Point(0, 70);
            this.ucToolbarProperty1.Margin = new Padding(0);
            this.ucToolbarProperty1.Name = "ucToolbarProperty1";
            this.ucToolbarProperty1.RightToLeft = RightToLeft.Yes;
            this.ucToolbarProperty1.Size = new System.Drawing.Size(382, 34);
            this.ucToolbarProperty1.TabIndex = 1;
            base.AutoScaleMode = AutoScaleMode.None;
            base.ClientSize = new System.Drawing.Size(382, 104);
            base.Controls.Add(this.tableLayoutPanel1);
            base.Controls.Add(this.ucToolbarProperty1);
            base.Name = "frmEditVisitor";
            this.Text = "ویزیتور";
            base.KeyDown += new KeyEventHandler(this.cmbType_KeyUp);
            this.tableLayoutPanel1.ResumeLayout(false);
            this.tableLayoutPanel1.PerformLayout();
            base.ResumeLayout(false);
        }
    }
}
