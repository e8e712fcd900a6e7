// The row dialog of the payslip form (frmSalaryReceiptAdd): one prescription formula row of the slip, which the form
// opens as frmSalaryReceiptAddRow(forEdit, tafId) and reads back through MyObject (PrescriptionDetailView); no file
// holds it. The formulas offered are those of the person's prescriptions (their value as the price), or every
// formula when no person is chosen; laid out as FrmKosooratMorediAdd.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using ALSARIA.Controls;
using ALSARIA.Controls.MessageForms;
using ALSARIA.Human.Prescription_BLL.Models;
using ALSARIA.UserControls;
using ALSARIA.Utility;

namespace ALSARIA.Human.Salary.OperationFolder.SalaryCalcFolder
{
    public class frmSalaryReceiptAddRow : frmBaseNew
    {
        private PrescriptionDetailView _mObj;
        private bool _mForEdit;
        private readonly List<PrescriptionDetailView> formulas;
        private readonly sComboBox cmbFormula = new sComboBox { DropDownStyle = ComboBoxStyle.DropDownList };
        private readonly sTextBox txtPrice = new sTextBox();
        private readonly ucToolbarProperty ucToolbarProperty1 = new ucToolbarProperty { Dock = DockStyle.Bottom };

        /// <summary>
        /// Builds the two-row layout and its OK/Close toolbar, loads the formula list once through
        /// a context that is disposed before binding, and stores forEdit last; a tafId of zero or
        /// less offers every formula.
        /// </summary>
        public frmSalaryReceiptAddRow(bool forEdit, long tafId)
        {
            RightToLeft = RightToLeft.Yes;
            Width = 420;
            Height = 170;
            var tbl = new TableLayoutPanel { Dock = DockStyle.Fill, ColumnCount = 2 };
            tbl.Controls.Add(new Label { Text = "فرمول", AutoSize = true });
            tbl.Controls.Add(cmbFormula);
            tbl.Controls.Add(new Label { Text = "مبلغ", AutoSize = true });
            tbl.Controls.Add(txtPrice);
            cmbFormula.Dock = txtPrice.Dock = DockStyle.Fill;
            Controls.Add(tbl);
            Controls.Add(ucToolbarProperty1);
            ucToolbarProperty1.Init(new List<ToolbarButton>
            {
                new ToolbarButton { Type = ButtonType.Ok, Click = btnOk_Click },
                new ToolbarButton { Type = ButtonType.Close, Click = (s, e) => { DialogResult = DialogResult.Cancel; Close(); } }
            }, true, "");
            using (var db = GetDb())
            {
                // For a person, rows run from the newest prescription start date and then by
                // priority, and GroupBy keeps the first row per PF_ID; e.g. formula 5 valued 300
                // in a later prescription and 200 in an earlier one is offered at 300. Otherwise
                // each formula, ordered by code, is priced at its own price or 0.
                formulas = tafId > 0
                    ? (from p in db.Prescriptions
                       join d in db.PrescriptionDetails on p.ID equals d.Pre_ID
                       join f in db.PrescriptionFormulas on d.PF_ID equals f.ID
                       where p.Taf_ID == tafId
                       orderby p.StartDate descending, d.Priority
                       select new PrescriptionDetailView { PF_ID = f.ID, PF_Title = f.Title, Priority = d.Priority, Price = d.Value }).ToList()
                         .GroupBy(x => x.PF_ID).Select(g => g.First()).ToList()
                    : db.PrescriptionFormulas.OrderBy(f => f.Code)
                        .Select(f => new PrescriptionDetailView { PF_ID = f.ID, PF_Title = f.Title, Price = f.Price ?? 0 }).ToList();
            }
            cmbFormula.DisplayMember = nameof(PrescriptionDetailView.PF_Title);
            cmbFormula.ValueMember = nameof(PrescriptionDetailView.PF_ID);
            cmbFormula.DataSource = formulas;
            // The handler reads ForEdit when it fires, so in edit mode changing the formula keeps
            // the typed price instead of overwriting it.
            cmbFormula.SelectedValueChanged += (s, e) =>
            {
                var f = cmbFormula.SelectedItem as PrescriptionDetailView;
                if (f != null && !ForEdit)
                    txtPrice.Text = Types.ToString(f.Price, true);
            };
            // The list is bound once the dialog is shown: the row (or the first formula's value) is shown then.
            Load += (s, e) =>
            {
                // A row handed to MyObject before ShowDialog is applied again here, so its formula
                // and price replace the first item's price.
                if (_mObj != null)
                    MyObject = _mObj;
                else if (cmbFormula.SelectedItem is PrescriptionDetailView f)
                    txtPrice.Text = Types.ToString(f.Price, true);
            };
            ForEdit = forEdit;
        }

        public PrescriptionDetailView MyObject
        {
            get { return _mObj; }
            set
            {
                _mObj = value;
                if (value == null)
                    return;
                // Selecting first may fire SelectedValueChanged, which writes the list price
                // outside edit mode; the next line then puts the row's own price back.
                cmbFormula.SelectedValue = value.PF_ID;
                txtPrice.Text = Types.ToString(value.Price, true);
            }
        }

        /// <summary>
        /// Only stores the flag; its effect comes from the handler above and from btnOk_Click.
        /// </summary>
        public override bool ForEdit
        {
            get { return _mForEdit; }
            set { _mForEdit = value; }
        }

        private void btnOk_Click(object sender, EventArgs e)
        {
            var f = cmbFormula.SelectedItem as PrescriptionDetailView;
            // An empty list leaves nothing selected, so OK stops here with a message and the
            // dialog stays open.
            if (f == null)
            {
                OkErrorMessage.ShowMessage("لطفا فرمول را انتخاب کنید");
                return;
            }
            // A fresh object is built each time: priority comes from the edited row in edit mode,
            // otherwise from the chosen formula, which is the default value when every formula is
            // listed; the price is whatever the text box holds.
            _mObj = new PrescriptionDetailView { PF_ID = f.PF_ID, PF_Title = f.PF_Title, Priority = ForEdit && _mObj != null ? _mObj.Priority : f.Priority, Price = txtPrice.DecimalValue };
            DialogResult = DialogResult.OK;
            Close();
        }
    }
}
