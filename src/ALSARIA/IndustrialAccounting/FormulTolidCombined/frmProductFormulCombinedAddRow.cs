// One stage of a combined formula: a production formula and its title; opened by the add button of
// frmProductFormulCombinedAdd, which adds MyObject to its stages when this returns OK; written from that caller.
using System;
using System.Windows.Forms;
using ALSARIA.Controls;
using ALSARIA.Controls.MessageForms;
using ALSARIA.Entity;
using ALSARIA.IndustrialAccounting.uc;

namespace ALSARIA.IndustrialAccounting.FormulTolidCombined
{
    public class frmProductFormulCombinedAddRow : frmBaseNew
    {
        public ucFormulaProperty ucFormulaProperty1 = new ucFormulaProperty { Dock = DockStyle.Top };
        public Label lblTitle = new Label { Text = "عنوان", Dock = DockStyle.Top, Height = 24 };
        public sTextBox txtTitle = new sTextBox { Dock = DockStyle.Top };
        public Button btnOk = new Button { Text = "تایید", Dock = DockStyle.Bottom };

        public frmProductFormulCombinedAddRow()
        {
            RightToLeft = RightToLeft.Yes;
            Text = "مرحله ترکیب";
            Width = 460; Height = 200;
            Controls.Add(txtTitle);
            Controls.Add(lblTitle);
            Controls.Add(ucFormulaProperty1);
            Controls.Add(btnOk);
            btnOk.Click += btnOk_Click;
        }

        /// <summary>The stage chosen: its formula (PF_ID) and title.</summary>
        public ProductFormulCombine MyObject { get; private set; }

        private void btnOk_Click(object sender, EventArgs e)
        {
            if (ucFormulaProperty1.MyFormula == null)
            {
                OkErrorMessage.ShowMessage("فرمول تولید را انتخاب نمائید");
                return;
            }
            MyObject = new ProductFormulCombine { PF_ID = ucFormulaProperty1.MyFormula.ID, Title = txtTitle.Text.Trim() };
            DialogResult = DialogResult.OK;
            Close();
        }
    }
}
