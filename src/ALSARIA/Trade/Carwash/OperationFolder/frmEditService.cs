/*
 * Edits one service row of the carwash station board (frmServiceBargehManagmentGraphic.EditService), written from that
 * caller and in the form of frmEditKala beside it: the MyObject setter shows the row's service, price and count;
 * saving writes them back into that same object, and the board receives it on OK. The services are the carwash
 * service list (BargehServiceBll.GetKhadamatList); picking one fills in its price when that price is positive.
 */
using ALSARIA.Controls;
using ALSARIA.Controls.MessageForms;
using ALSARIA.Trade.Carwash_BLL;
using ALSARIA.Trade.Carwash_BLL.Models;
using ALSARIA.UserControls;
using ALSARIA.Utility;
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

namespace ALSARIA.Trade.Carwash.OperationFolder
{
    public class frmEditService : frmBaseNew
    {
        private ServiceView _MyObject;
        /// <summary>
        /// Loaded once in the constructor and bound as the combo's data source. GetKhadamatList
        /// returns a materialized list, so the binding still works after the database context is
        /// disposed.
        /// </summary>
        private readonly List<ServiceKhadamatView> lstService;
        private System.ComponentModel.IContainer components = null;

        public frmEditService(ServiceView model)
        {
            InitializeComponent();

            List<ToolbarButton> tsList = new List<ToolbarButton>();
            tsList.Add(new ToolbarButton { Type = ButtonType.Save, Click = btnSave_Click });
            tsList.Add(new ToolbarButton { Type = ButtonType.Close, Click = btnExit_Click });
            ucToolbarProperty1.Init(tsList, true, "");

            using (var db = GetDb())
            {
                lstService = new BargehServiceBll(CurrentUser).GetKhadamatList(db);
            }
            cmbService.DataSource = lstService;
            cmbService.ValueMember = "Taf_ID";
            cmbService.DisplayMember = "Title";
            // Clearing the selection before the handler is attached means the initial data binding
            // cannot write a list price into the price box.
            cmbService.SelectedIndex = -1;
            // The handler is attached before MyObject is assigned. Setting SelectedValue in the
            // setter fires it and may fill in the list price, but the setter then overwrites the
            // price box with the row's own price, so the row's price wins.
            cmbService.SelectedIndexChanged += cmbService_SelectedIndexChanged;

            MyObject = model;
        }

        public ServiceView MyObject
        {
            // A null model is replaced here by a new empty ServiceView. Saving then writes into
            // that new object, so the caller must read MyObject after OK rather than keep its own
            // reference.
            get { return _MyObject = _MyObject ?? new ServiceView(); }
            set
            {
                _MyObject = value;
                // A null model or a service ID of zero or less leaves no service selected, which
                // CheckFormFields later rejects.
                if (value != null && value.Taf_ID_Service > 0)
                    cmbService.SelectedValue = value.Taf_ID_Service;
                else
                    cmbService.SelectedIndex = -1;
                txtPrice.Text = value != null ? Types.ToString(value.Price, true) : "";
                // A null model empties both text boxes. The count is not checked on save.
                txtCount.Text = value != null ? value.Tedad.ToString() : "";
            }
        }

        /// <summary>
        /// Requires a service picked from the list and a price above zero. A price of 0 or a
        /// negative price is refused; the count is not validated.
        /// </summary>
        public override bool CheckFormFields()
        {
            if (!(cmbService.SelectedItem is ServiceKhadamatView))
            {
                OkErrorMessage.ShowMessage("خدمت را انتخاب نمایید");
                return false;
            }
            if (txtPrice.DecimalValue <= 0)
            {
                OkErrorMessage.ShowMessage("مبلغ خدمت را وارد نمایید");
                return false;
            }
            return true;
        }

        private void btnSave_Click(object sender, EventArgs e)
        {
            if (!CheckFormFields()) return;
            // Safe after CheckFormFields, which has already confirmed the item is a
            // ServiceKhadamatView.
            var service = (ServiceKhadamatView)cmbService.SelectedItem;
            // The service, price and count are written into the same object the caller passed in,
            // so the board sees the edits only through that shared object after DialogResult is
            // OK.
            MyObject.Taf_ID_Service = service.Taf_ID;
            MyObject.Taf_Title_Service = service.Title;
            MyObject.Price = txtPrice.DecimalValue;
            MyObject.Tedad = txtCount.DoubleValue;
            DialogResult = DialogResult.OK;
            Close();
        }

        private void btnExit_Click(object sender, EventArgs e)
        {
            DialogResult = DialogResult.Cancel;
            Close();
        }

        /// <summary>
        /// Runs on every selection change, including the one made by the MyObject setter.
        /// </summary>
        private void cmbService_SelectedIndexChanged(object sender, EventArgs e)
        {
            // A service whose list price is 0 (GetKhadamatList maps a missing price to 0) leaves
            // any typed price untouched.
            if (cmbService.SelectedItem is ServiceKhadamatView service && service.Price > 0)
                txtPrice.Text = Types.ToString(service.Price, true);
        }

        /// <summary>
        /// Routes F2 and Escape through the toolbar buttons, so the same save and close handlers
        /// run as for a mouse click.
        /// </summary>
        private void frmEditService_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.F2)
                ucToolbarProperty1.Button(ButtonType.Save).PerformClick();
            else if (e.KeyCode == Keys.Escape)
                ucToolbarProperty1.Button(ButtonType.Close).PerformClick();
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
                components.Dispose();
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.tableLayoutPanel1 = new TableLayoutPanel();
            this.label1 = new Label();
            this.label2 = new Label();
            this.label3 = new Label();
            this.cmbService = new ComboBox();
            this.txtPrice = new sTextBox();
            this.txtCount = new sTextBox();
            this.ucToolbarProperty1 = new ucToolbarProperty();
            this.tableLayoutPanel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // tableLayoutPanel1
            // 
            this.tableLayoutPanel1.ColumnCount = 2;
            this.tableLayoutPanel1.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 100F));
            this.tableLayoutPanel1.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 100F));
            this.tableLayoutPanel1.Controls.Add(this.label1, 0, 0);
            this.tableLayoutPanel1.Controls.Add(this.cmbService, 1, 0);
            this.tableLayoutPanel1.Controls.Add(this.label2, 0, 1);
            this.tableLayoutPanel1.Controls.Add(this.txtPrice, 1, 1);
            this.tableLayoutPanel1.Controls.Add(this.label3, 0, 2);
            this.tableLayoutPanel1.Controls.Add(this.txtCount, 1, 2);
            this.tableLayoutPanel1.Dock = DockStyle.Fill;
            this.tableLayoutPanel1.Name = "tableLayoutPanel1";
            this.tableLayoutPanel1.RightToLeft = RightToLeft.Yes;
            this.tableLayoutPanel1.RowCount = 4;
            this.tableLayoutPanel1.RowStyles.Add(new RowStyle(SizeType.Absolute, 32F));
            this.tableLayoutPanel1.RowStyles.Add(new RowStyle(SizeType.Absolute, 32F));
            this.tableLayoutPanel1.RowStyles.Add(new RowStyle(SizeType.Absolute, 32F));
            this.tableLayoutPanel1.RowStyles.Add(new RowStyle(SizeType.Percent, 100F));
            this.tableLayoutPanel1.Size = new Size(389, 100);
            this.tableLayoutPanel1.TabIndex = 0;
            // 
            // label1, label2, label3
            // 
            this.label1.Dock = DockStyle.Fill;
            this.label1.Name = "label1";
            this.label1.Text = "خدمت :";
            this.label1.TextAlign = ContentAlignment.MiddleRight;
            this.label2.Dock = DockStyle.Fill;
            this.label2.Name = "label2";
            this.label2.Text = "مبلغ :";
            this.label2.TextAlign = ContentAlignment.MiddleRight;
            this.label3.Dock = DockStyle.Fill;
            this.label3.Name = "label3";
            this.label3.Text = "تعداد :";
            this.label3.TextAlign = ContentAlignment.MiddleRight;
            // 
            // cmbService
            // 
            this.cmbService.Dock = DockStyle.Fill;
            this.cmbService.DropDownStyle = ComboBoxStyle.DropDownList;
            this.cmbService.Name = "cmbService";
            this.cmbService.TabIndex = 1;
            // 
            // txtPrice
            // 
            this.txtPrice.Dock = DockStyle.Fill;
            this.txtPrice.Name = "txtPrice";
            this.txtPrice.RightToLeft = RightToLeft.Yes;
            this.txtPrice.TabIndex = 2;
            this.txtPrice.Tag = "N";
            this.txtPrice.ValidationCheck = ValidationStates.Money;
            // 
            // txtCount
            // 
            this.txtCount.Dock = DockStyle.Fill;
            this.txtCount.Name = "txtCount";
            this.txtCount.RightToLeft = RightToLeft.Yes;
            this.txtCount.TabIndex = 3;
            this.txtCount.Tag = "N";
            this.txtCount.ValidationCheck = ValidationStates.Double;
            // 
            // ucToolbarProperty1
            // 
            this.ucToolbarProperty1.Dock = DockStyle.Bottom;
            this.ucToolbarProperty1.Margin = new Padding(0);
            this.ucToolbarProperty1.Name = "ucToolbarProperty1";
            this.ucToolbarProperty1.RightToLeft = RightToLeft.Yes;
            this.ucToolbarProperty1.Size = new Size(389, 34);
            this.ucToolbarProperty1.TabIndex = 4;
            // 
            // frmEditService
            // 
            this.AutoScaleMode = AutoScaleMode.None;
            this.ClientSize = new Size(389, 134);
            this.Controls.Add(this.tableLayoutPanel1);
            this.Controls.Add(this.ucToolbarProperty1);
            this.Name = "frmEditService";
            this.Text = "اطلاعات خدمت";
            this.KeyDown += new KeyEventHandler(this.frmEditService_KeyDown);
            this.tableLayoutPanel1.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        private TableLayoutPanel tableLayoutPanel1;
        private Label label1;
        private Label label2;
        private Label label3;
        private ComboBox cmbService;
        private sTextBox txtPrice;
        private sTextBox txtCount;
        private ucToolbarProperty ucToolbarProperty1;
    }
}
