/*
 * Shows one contract item row in read-only boxes and lets the user type a quantity increase and a
 * price increase. Each edit or leave on those two boxes reruns cal, which refreshes the quantity
 * and price totals. The Add button, or F2, copies the new and total values back into MyObject and
 * closes with OK. Close, or Escape, closes with Cancel. The constructor sizes the columns, builds
 * the toolbar and only then assigns the model, because the setter writes into controls created by
 * InitializeComponent.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using ALSARIA.Company_BLL.Models;
using ALSARIA.Controls;
using ALSARIA.Static;
using ALSARIA.UserControls;
using ALSARIA.Utility;
using Types = ALSARIA.Utility.Types;

namespace ALSARIA.Trade.Contractor.OperationFolder
{
    public partial class frmContractExtendAndIncreaseAddRow : frmBaseNew
    {
        private List<ToolbarButton> ListButtons;
        /// <summary>
        /// Backing field for MyObject. btnOk_Click writes into it, so it must be non-null before
        /// Add is pressed.
        /// </summary>
        private ContractExtendAndIncreaseItemView _MyObject;
        public override bool ForEdit
        {
            get
            {
                return base.ForEdit;
            }
            set
            {
                base.ForEdit = value;
                // The window title follows the mode, using the edit or add text supplied by the
                // base form.
                this.Text = value ? base.WindowTextEdit : base.WindowTextAdd;
            }
        }
        public ContractExtendAndIncreaseItemView MyObject
        {
            get { return _MyObject; }
            set
            {
                _MyObject = value;
                // A null model clears every box rather than leaving values from an earlier row.
                if (value == null)
                {
                    txtDom_RowTypeTitle.Text = string.Empty;
                    txtDom_ServiceTitle.Text = string.Empty;
                    txtRow_Code.Text = string.Empty;
                    txtRow_Title.Text = string.Empty;
                    txtPrice.Text = string.Empty;
                    txtPriceNew.Text = string.Empty;
                    txtPriceSum.Text = string.Empty;
                    txtQuantity.Text = string.Empty;
                    txtQuantityNew.Text = string.Empty;
                    txtQuantitySum.Text = string.Empty;
                    txtDescription.Text = string.Empty;
                }
                else
                {
                    txtDom_RowTypeTitle.Text = value.Dom_RowTypeTitle;
                    txtDom_ServiceTitle.Text = value.Dom_ServiceTitle;
                    txtRow_Code.Text = value.Row_Code;
                    txtRow_Title.Text = value.Row_Title;
                    txtPrice.Text = Types.ToString(value.Price, true);
                    // Setting txtPriceNew and txtQuantityNew fires TextChanged, which runs cal.
                    // The totals shown therefore depend on the order of these assignments.
                    txtPriceNew.Text = Types.ToString(value.PriceNew, true);
                    txtPriceSum.Text = Types.ToString(value.PriceSum, true);
                    txtQuantity.Text = Types.ToString(value.Quantity, true);
                    txtQuantityNew.Text = Types.ToString(value.QuantityNew, true);
                    txtQuantitySum.Text = Types.ToString(value.QuantitySum, true);
                    txtDescription.Text = value.Description;
                }
            }
        }

        public frmContractExtendAndIncreaseAddRow(int[] lstsizes, ContractExtendAndIncreaseItemView model)
        {
            SetStyle(ControlStyles.SupportsTransparentBackColor, true);
            InitializeComponent();
            // Expects one width per column, at most eleven, since ColumnStyles holds eleven
            // entries. The widths act as relative weights of the percent styles, and the form
            // width is their sum.
            for (int i = 0; i < lstsizes.Count(); i++)
                tableLayoutPanel1.ColumnStyles[i].Width = lstsizes[i];
            this.Width = lstsizes.Sum();
            var bll = new Common_BLL.DomainBll(UserStatic.CurrentUser);

            ListButtons = new List<ToolbarButton>();
            ListButtons.Add(new ToolbarButton() { Type = ButtonType.Add, Click = btnOk_Click });
            ListButtons.Add(new ToolbarButton() { Type = ButtonType.Close, Click = btnCancel_Click });
            ucToolbar.Init(ListButtons);
            // Assigned last so the text boxes and toolbar already exist.
            MyObject = model;
        }
        public override bool CheckFormFields()
        {
            // Always passes, so Add is never blocked by validation.
            return true;
        }
        //toolbar
        void btnOk_Click(object sender, EventArgs e)
        {
            if (!CheckFormFields())
                return;

            // Only the new and total fields are written back; titles, codes and description stay
            // as given.
            MyObject.QuantityNew = txtQuantityNew.DoubleValue;
            MyObject.QuantitySum = txtQuantitySum.DoubleValue;
            MyObject.PriceNew = txtPriceNew.DecimalValue;
            MyObject.PriceSum = txtPriceSum.DecimalValue;
            this.DialogResult = DialogResult.OK;
            this.Close();
        }

        private void frmContractExtendAndIncreaseAddRow_Load(object sender, EventArgs e)
        {

        }
        void btnCancel_Click(object sender, EventArgs e)
        {
            this.DialogResult = DialogResult.Cancel;
            this.Close();
        }
        private void frmContractExtendAndIncreaseAddRow_KeyDown(object sender, KeyEventArgs e)
        {
            // F2 and Escape click the toolbar buttons, so they run the same handlers as a mouse
            // click.
            if (e.KeyCode == Keys.F2)
                ucToolbar.Button(ButtonType.Add).PerformClick();
            else if (e.KeyCode == Keys.Escape)
                ucToolbar.Button(ButtonType.Close).PerformClick();
        }

        private void txtQuantityNew_TextChanged(object sender, EventArgs e)
        {
            cal();
        }

        private void txtQuantityNew_Leave(object sender, EventArgs e)
        {
            cal();
        }

        private void txtPriceNew_TextChanged(object sender, EventArgs e)
        {
            cal();
        }

        private void cal()
        {
            // Example: current quantity 10 plus increase 5 gives 15. A price of 200 plus an
            // increase of 20 gives 220, and 220 times 15 gives a price total of 3300.
            txtQuantitySum.Text = Types.ToString(txtQuantity.DoubleValue + txtQuantityNew.DoubleValue, true);
            txtPriceSum.Text = Types.ToString((txtPrice.DecimalValue + txtPriceNew.DecimalValue) * txtQuantitySum.DecimalValue, true);
        }

        private void txtPriceNew_Leave(object sender, EventArgs e)
        {
            cal();
        }
    }
}
