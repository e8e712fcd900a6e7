// Dialog that edits the cost share (percentage) of one produced-goods row of FrmTabdilAdd; written from its caller.
using ALSARIA.UserControls;
using System;
using System.Collections.Generic;
using System.Windows.Forms;

namespace ALSARIA.IndustrialAccounting.TabdilKala
{
    public class FrmTabdilUpdatePercentage : Controls.frmBaseNew
    {
        private Controls.sTextBox txtPercentage;
        private UserControls.ucToolbarProperty ucToolbarProperty1;

        /// <summary>
        /// Holds the value passed in until OK replaces it, so after Cancel the caller reads the
        /// original value back.
        /// </summary>
        public double CurrentPercent { get; private set; }

        public FrmTabdilUpdatePercentage(double currentPercent)
        {
            txtPercentage = new Controls.sTextBox { Dock = DockStyle.Top };
            ucToolbarProperty1 = new UserControls.ucToolbarProperty { Dock = DockStyle.Bottom };
            Controls.Add(txtPercentage);
            Controls.Add(ucToolbarProperty1);
            ClientSize = new System.Drawing.Size(260, 90);
            CurrentPercent = currentPercent;
            // The text box starts with the current value, so pressing OK without editing returns
            // the same number.
            txtPercentage.Text = currentPercent.ToString();
            ucToolbarProperty1.Init(new List<ToolbarButton>
            {
                new ToolbarButton() { Type = ButtonType.Ok, Click = btnOk_Click },
                new ToolbarButton() { Type = ButtonType.Cancel, Click = (s, e) => { DialogResult = DialogResult.Cancel; Close(); } },
            }, false, "");
        }

        private void btnOk_Click(object sender, EventArgs e)
        {
            // The text box value is read only here, on OK. The Cancel button leaves CurrentPercent
            // unchanged.
            CurrentPercent = txtPercentage.DoubleValue;
            DialogResult = DialogResult.OK;
            Close();
        }
    }
}
