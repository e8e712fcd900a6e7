/*
 * Shows a management dashboard by hosting one ucMain panel that fills the form. The constructor
 * creates and docks the panel. Its Init call waits for Shown, so it runs after the form is on
 * screen. Escape closes the form with Cancel.
 */
namespace ALSARIA.CallCenter.Campaign
{
    using ALSARIA.Controls;
    using System;
    using System.Windows.Forms;

    public partial class frmDashboard : frmBaseView
    {
        private ucMain mainPanel;
        public frmDashboard()
        {
            {
                InitializeComponent();
                this.mainPanel = null;
                // The panel is added after InitializeComponent, so its Fill docking applies to the
                // whole client area.
                this.mainPanel = new ucMain
                {
                    Dock = DockStyle.Fill
                };
                this.Controls.Add(this.mainPanel);
            }
        }

        private void ucFrmDashboard_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.F2)
            {
            }
            else if (e.KeyCode == Keys.F3)
            {
            }
            else if (e.KeyCode == Keys.F5)
            {
            }
            else if (e.KeyCode == Keys.Delete)
            {
            }
            else if (e.KeyCode == Keys.Escape)
            {
                DialogResult = DialogResult.Cancel;
                this.Close();
            }
        }

        private void ucFrmDashboard_Load(object sender, EventArgs e)
        {
        }

        private void ucFrmDashboard_FormClosing(object sender, FormClosingEventArgs e)
        {
        }

        private void frmDashboard_Shown(object sender, EventArgs e)
        {
            // Init runs here instead of in the constructor, once the form is visible.
            this.mainPanel.Init();
        }
    }
}
