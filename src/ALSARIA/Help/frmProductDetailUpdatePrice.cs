// The price dialog of a product variant that frmProductDetailView opens from the grid's Price button (MyObject,
// Changed; the caller reads MyObject.Price back), written from that caller and ProductDetailBll.UpdatePrice.
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using ALSARIA.Controls;
using ALSARIA.Controls.MessageForms;
using ALSARIA.Entity;
using ALSARIA.Help_BLL;
using ALSARIA.Static;
using ALSARIA.UserControls;

namespace ALSARIA.Help
{
    /// <summary>
    /// A one-field dialog that changes only the price of an existing product variant. The caller
    /// reads the new value from MyObject afterwards.
    /// </summary>
    public class frmProductDetailUpdatePrice : frmBaseNew
    {
        private readonly ucToolbarProperty toolbarProperty = new ucToolbarProperty { Name = "toolbarProperty", Dock = DockStyle.Bottom };
        private readonly NumericUpDown numPrice = new NumericUpDown { Name = "numPrice", Maximum = 1000000000000M, ThousandsSeparator = true, Dock = DockStyle.Top };
        private OtherProperty myObject;

        /// <summary>
        /// numPrice, docked at the top, is added before the bottom-docked toolbar, so the
        /// 70-pixel-high client area holds the price box above the Save and Exit buttons.
        /// </summary>
        public frmProductDetailUpdatePrice()
        {
            this.ClientSize = new System.Drawing.Size(320, 70);
            this.Controls.Add(numPrice);
            this.Controls.Add(toolbarProperty);
            this.Name = "frmProductDetailUpdatePrice";
            this.Text = "قیمت";
            this.RightToLeft = RightToLeft.Yes;
            this.StartPosition = FormStartPosition.CenterParent;
            List<ToolbarButton> buttons = new List<ToolbarButton>();
            buttons.Add(new ToolbarButton() { Type = ButtonType.Save, Shortcut = "F2", Click = btnSave_Click });
            buttons.Add(new ToolbarButton() { Type = ButtonType.Exit, Shortcut = "Esc", Click = (s, e) => Close() });
            this.toolbarProperty.Init(buttons);
        }

        public OtherProperty MyObject
        {
            get { return myObject; }
            set
            {
                myObject = value;
                // A null object or a null Price shows 0. A price above the 1,000,000,000,000
                // Maximum makes this setter throw.
                numPrice.Value = value?.Price ?? 0;
            }
        }

        private void btnSave_Click(object sender, EventArgs e)
        {
            // With no object set there is nothing to update, so Save does nothing.
            if (myObject == null)
                return;
            using (var db = GetDb())
            {
                try
                {
                    // Only the ID and the new price are sent. ProductDetailBll passes them
                    // straight to the data layer, which saves the row at once without a wrapping
                    // transaction.
                    new ProductDetailBll(UserStatic.CurrentUser).UpdatePrice(myObject.ID, numPrice.Value, db);
                }
                catch (Exception ex)
                {
                    OkErrorMessage.ShowMessage(ex);
                    return;
                }
            }
            // The price is copied onto the caller's object only after the database update
            // succeeded. The caller can then show the new value without reloading.
            myObject.Price = numPrice.Value;
            Changed = true;
            // Setting DialogResult on a modal form closes it and reports OK to the caller. On
            // failure the dialog stays open.
            DialogResult = DialogResult.OK;
        }
    }
}
