/*
 * Event handlers and cleanup for a Windows Forms form. Three combo-box handlers each switch a pair
 * of inputs between a plain text box and a formula control, depending on whether the selected
 * value is one of two listed codes. The third handler also resizes a layout row. A key handler
 * maps F2 and Escape onto the toolbar's Save and Close buttons, and Dispose releases the
 * designer's component container.
 */
using ALSARIA.Entity.FolderAdminitrator;
using ALSARIA.Entity.HRMS;
using ALSARIA.Entity.Skeleton;
using ALSARIA.Human.Prescription.Classes;
using ALSARIA.Human.Prescription.uc;
using ALSARIA.Human.Salary.OperationFolder.SetSalaryConditionsFolder.uc;
using ALSARIA.UserControls;
using ALSARIA.Utility;

namespace ALSARIA.Human.Salary.OperationFolder.SalaryCalculationMethodFolder
{
    public partial class FrmRaveshHayeSelnereniAdd_Back : ALSARIA.Controls.frmBaseNew
    {
        /// <summary>
        /// When the selected value is either listed code, txtTopValue is hidden and disabled, and
        /// ucTopFormula is shown, enabled and focused. Any other value does the reverse, so exactly
        /// one of the two inputs is usable at a time.
        /// </summary>
        private void cmbTopType_SelectedIndexChanged(object sender, System.EventArgs e)
        {
            if (((System.Windows.Forms.ListControl)cmbTopType).SelectedValue.ToInt() == 2189 || ((System.Windows.Forms.ListControl)cmbTopType).SelectedValue.ToInt() == 1657)
            {
                ALSARIA.Controls.sTextBox sTextBox = txtTopValue;
                // Chained assignment: Enabled is set to false and the same value lands in flag,
                // which then sets Visible. sTextBox is the same control as txtTopValue, so its
                // Enabled and Visible always end up equal.
                bool flag = ((System.Windows.Forms.Control)txtTopValue).Enabled = false;
                ((System.Windows.Forms.Control)sTextBox).Visible = flag;
                ALSARIA.Human.Prescription.uc.ucFormulaParameter uCFormulaParameter = ucTopFormula;
                // flag is reused with the opposite value for the second control, which keeps the
                // two controls in opposite states.
                flag = (((System.Windows.Forms.Control)ucTopFormula).Enabled = true);
                ((System.Windows.Forms.Control)uCFormulaParameter).Visible = flag;
                ((System.Windows.Forms.Control)ucTopFormula).Focus();
            }
            else
            {
                // Reverse branch: the text box becomes visible and enabled, the formula control is
                // hidden and disabled, and focus goes to the text box.
                ALSARIA.Controls.sTextBox sTextBox = txtTopValue;
                bool flag = ((System.Windows.Forms.Control)txtTopValue).Enabled = true;
                ((System.Windows.Forms.Control)sTextBox).Visible = flag;
                ALSARIA.Human.Prescription.uc.ucFormulaParameter uCFormulaParameter = ucTopFormula;
                flag = (((System.Windows.Forms.Control)ucTopFormula).Enabled = false);
                ((System.Windows.Forms.Control)uCFormulaParameter).Visible = flag;
                ((System.Windows.Forms.Control)txtTopValue).Focus();
            }
        }

        /// <summary>
        /// Same switch as for the top type, but driven by cmbTopFormula and toggling txtTop against
        /// ucFinalFormula.
        /// </summary>
        private void cmbTopFormula_SelectedIndexChanged(object sender, System.EventArgs e)
        {
            if (((System.Windows.Forms.ListControl)cmbTopFormula).SelectedValue.ToInt() == 2189 || ((System.Windows.Forms.ListControl)cmbTopFormula).SelectedValue.ToInt() == 1657)
            {
                ALSARIA.Controls.sTextBox sTextBox = txtTop;
                bool flag = ((System.Windows.Forms.Control)txtTop).Enabled = false;
                ((System.Windows.Forms.Control)sTextBox).Visible = flag;
                ALSARIA.Human.Prescription.uc.ucFormulaParameter uCFormulaParameter = ucFinalFormula;
                flag = (((System.Windows.Forms.Control)ucFinalFormula).Enabled = true);
                ((System.Windows.Forms.Control)uCFormulaParameter).Visible = flag;
                ((System.Windows.Forms.Control)ucFinalFormula).Focus();
            }
            else
            {
                ALSARIA.Controls.sTextBox sTextBox = txtTop;
                bool flag = ((System.Windows.Forms.Control)txtTop).Enabled = true;
                ((System.Windows.Forms.Control)sTextBox).Visible = flag;
                ALSARIA.Human.Prescription.uc.ucFormulaParameter uCFormulaParameter = ucFinalFormula;
                flag = (((System.Windows.Forms.Control)ucFinalFormula).Enabled = false);
                ((System.Windows.Forms.Control)uCFormulaParameter).Visible = flag;
                ((System.Windows.Forms.Control)txtTop).Focus();
            }
        }


        /// <summary>
        /// Reads cmbOutputValue, whatever the handler's name says. A matching code shows tabTime
        /// and hides groupBox1; any other value shows groupBox1 and hides tabTime.
        /// </summary>
        private void cmbOutpuValueType_SelectedIndexChanged(object sender, System.EventArgs e)
        {
            if (((System.Windows.Forms.ListControl)cmbOutputValue).SelectedValue.ToInt() == 2189 || ((System.Windows.Forms.ListControl)cmbOutputValue).SelectedValue.ToInt() == 1657)
            {
                ALSARIA.Controls.sTabPage sTabPage = tabTime;
                bool flag = ((System.Windows.Forms.Control) tabTime).Enabled = true;
                ((System.Windows.Forms.Control)sTabPage).Visible = flag;
                System.Windows.Forms.GroupBox groupBox = groupBox1;
                flag = (((System.Windows.Forms.Control)groupBox1).Enabled = false);
                ((System.Windows.Forms.Control)groupBox).Visible = flag;
                // Row 1 of tableLayoutPanel3 gets height 0 while the group box is hidden and 90
                // when it is shown (the else branch). Both values must be kept in step if the
                // layout changes.
                tableLayoutPanel3.RowStyles[1].Height = 0f;
                ((System.Windows.Forms.Control)ucVagozariFormula).Focus();
            }
            else
            {
                System.Windows.Forms.GroupBox groupBox = groupBox1;
                bool flag = ((System.Windows.Forms.Control)groupBox1).Enabled = true;
                ((System.Windows.Forms.Control)groupBox).Visible = flag;
                ALSARIA.Controls.sTabPage sTabPage = tabTime;
                flag = (((System.Windows.Forms.Control) tabTime).Enabled = false);
                ((System.Windows.Forms.Control)sTabPage).Visible = flag;
                // Restores the row height used while groupBox1 is visible, then moves focus to
                // txtValue.
                tableLayoutPanel3.RowStyles[1].Height = 90f;
                ((System.Windows.Forms.Control)txtValue).Focus();
            }
        }

        /// <summary>
        /// Shortcuts go through PerformClick on the toolbar buttons, so F2 and Escape run the same
        /// handlers as clicking Save or Close. Other keys are ignored.
        /// </summary>
        private void FrmRaveshHayeSelnereniAdd_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
        {
            if (e.KeyCode == System.Windows.Forms.Keys.F2)
            {
                ((System.Windows.Forms.ToolStripItem)toolbarProperty1.Button(ALSARIA.UserControls.ButtonType.Save)).PerformClick();
            }
            else if (e.KeyCode == System.Windows.Forms.Keys.Escape)
            {
                ((System.Windows.Forms.ToolStripItem)toolbarProperty1.Button(ALSARIA.UserControls.ButtonType.Close)).PerformClick();
            }
        }
        /// <summary>
        /// Standard designer pattern: the component container is disposed only on an explicit
        /// Dispose call and only if it was created, and the base class is always called last.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
