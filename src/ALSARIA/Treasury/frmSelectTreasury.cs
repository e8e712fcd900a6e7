// Picks one treasury slip row (receipt, payment, accounting transfer) to edit, written from its callers
// (frmVajheNaghdDaryaftAdd, frmVajheNaghdPardakhtAdd, frmHavaleAdd: new frmSelectTreasury(master, detail),
// ShowDialog, SelectedId) in the manner of the sale picker frmSelectSale, over ucDaryaftPardakhtProperty.
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using ALSARIA.Controls;
using ALSARIA.Controls.MessageForms;
using ALSARIA.Entity;
using ALSARIA.Enums;
using ALSARIA.Treasury.Controls;
using ALSARIA.UserControls;

namespace ALSARIA.Treasury
{
    public class frmSelectTreasury : frmBaseNew
    {
        private readonly ucDaryaftPardakhtProperty ucDaryaftPardakhtProperty1 = new ucDaryaftPardakhtProperty();
        private readonly ucToolbarProperty ucToolbarProperty1 = new ucToolbarProperty();

        /// <summary>The chosen row's ID; 0 when the picker is cancelled.</summary>
        public int SelectedId { get; private set; }

        public frmSelectTreasury(NoeBargehDaryaftPardakht master, NoeDetailDaryaftPardakht detail)
        {
            RightToLeft = RightToLeft.Yes;
            Width = 620;
            Height = 140;
            ucDaryaftPardakhtProperty1.Dock = DockStyle.Top;
            ucDaryaftPardakhtProperty1.Height = 58;
            ucToolbarProperty1.Dock = DockStyle.Bottom;
            ucToolbarProperty1.Height = 32;
            Controls.Add(ucDaryaftPardakhtProperty1);
            Controls.Add(ucToolbarProperty1);
            ucToolbarProperty1.Init(new List<ToolbarButton>
            {
                new ToolbarButton { Type = ButtonType.Select, Shortcut = "(F2)", Click = btnSelect_Click },
                new ToolbarButton { Type = ButtonType.Exit, Shortcut = "(Esc)", Click = btnExit_Click }
            });
            ucDaryaftPardakhtProperty1.Init(master, detail);
            KeyPreview = true;
            KeyDown += (s, e) =>
            {
                if (e.KeyCode == Keys.F2) ucToolbarProperty1.Button(ButtonType.Select).PerformClick();
                else if (e.KeyCode == Keys.Escape) ucToolbarProperty1.Button(ButtonType.Exit).PerformClick();
            };
        }

        public override bool CheckFormFields()
        {
            if (ucDaryaftPardakhtProperty1.MyDaryaftPardakht == null)
            {
                ucDaryaftPardakhtProperty1.Focus();
                OkErrorMessage.ShowMessage(FarsiMessages.NoRecordFound);
                return false;
            }
            return true;
        }

        /// <summary>Sets the picker to a row by its ID, as a code typed or searched would.</summary>
        public void SetDaryaftPardakht(int id) => ucDaryaftPardakhtProperty1.SetDaryaftPardakht(id);

        private void btnSelect_Click(object sender, EventArgs e)
        {
            if (!CheckFormFields()) return;
            SelectedId = ucDaryaftPardakhtProperty1.ID;
            DialogResult = DialogResult.OK;
            Close();
        }

        private void btnExit_Click(object sender, EventArgs e)
        {
            DialogResult = DialogResult.Cancel;
            Close();
        }
    }
}
