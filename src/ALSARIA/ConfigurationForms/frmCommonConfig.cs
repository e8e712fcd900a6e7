/*
 * Loads, edits and saves a fixed set of invoice, budget and data-entry settings through
 * ConfigurationBll. The constructor builds the save and exit toolbar, adds a clear button over the
 * logo and fills both combo boxes from domain rows, so the Shown handler can later pick items by
 * stored value. Shown reads nine settings into the controls, and Save writes the same nine back in
 * one database transaction. The dialog closes with OK only when every write commits; otherwise it
 * rolls back, shows the error and stays open.
 */
using ALSARIA.Common_BLL;
using System;
using System.Linq;
using ALSARIA.Controls;
using ALSARIA.Entity;
using System.Windows.Forms;
using ALSARIA.UserControls;
using System.Collections.Generic;
using ALSARIA.Configuration_BLL;
using ALSARIA.Enums;
using ALSARIA.Utility;
using ALSARIA.Controls.MessageForms;
using ALSARIA.Resource;
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Storage;


namespace ALSARIA.ConfigurationForms
{
    public partial class frmCommonConfig : frmBaseView
    {
        public frmCommonConfig()
        {
            InitializeComponent();
            var buttons= new List<ToolbarButton>();
            buttons.Add(new ToolbarButton
            {
                Type= ButtonType.Save,
                Click = btnSave_Click,
                Shortcut = Keys.F2.ToString()
            });

            buttons.Add(new ToolbarButton
            {
                Type = ButtonType.Exit,
                Click = btnExit_Click,
                Shortcut = Keys.Escape.ToString()
            });
            ucToolbar.Init(buttons);               


            // A small button placed inside picLogo, at its top-left corner, whose click clears the
            // logo through btnClearLogo_Click. The cleared state is then saved as whatever
            // ToBase64 produces for a null image.
            var button = new Button();
            button.Image = Images.Png(ImageType.Delete16);
            button.Width = 28;
            button.Height = 28;
            button.Click += btnClearLogo_Click;
            picLogo.Controls.Add(button);

            using (var cnn = GetCnn())
            {
                // One query fetches the rows of both domain groups, and they are split in memory.
                // With ValueMember set to "ID", each combo's SelectedValue is the chosen domain
                // ID.
                List<Domain> domains=new DomainBll(CurrentUser).GetByDom_ID(new List<int>{ 1131, 2327 } ,cnn);
                // Only the three listed IDs of group 1131 are offered, ordered by ID, while group
                // 2327 is ordered by its Priority column.
                cmbPorteNevisi.DataSource = domains.Where(domain=>(domain.Dom_ID==1131 && (domain.ID== 1132 || domain.ID== 2178 || domain.ID== 2179) ))
                    .OrderBy(domain=>domain.ID).ToList();
                cmbStorekeeperMode.DataSource = domains.Where(domain => domain.Dom_ID == 2327).OrderBy(domain => domain.Priority).ToList();

            }
        }



        void btnSave_Click(object sender, EventArgs e)
        {
            var r = new ConfigurationBll(CurrentUser);
            using (var db = GetDb())
            using (IDbContextTransaction transaction = db.Database.BeginTransaction())
            {
                try
                {
                    // Each control must use the same ConfigurationType key here as in
                    // frmCommonConfig_Shown, or its value will not come back on the next load. For
                    // example, chkShowSellerDetails is paired with ChapMahdodBodjeh in both
                    // places.
                    r.SetConfig(ConfigurationType.PorteNevisi, (cmbPorteNevisi.SelectedValue).ToInt().ToString() , db);
                    // Checkboxes are stored as the text "True" or "False" and read back with
                    // ToBool.
                    r.SetConfig(ConfigurationType.NamayeshHesabInvoice , (chkShowAccountBalance.Checked ? "True" :"False"), db);
                    r.SetConfig(ConfigurationType.NamayeshMoshakhasatInvoice, (chkShowInvoiceDetails.Checked ? "True" : "False"), db);
                    r.SetConfig(ConfigurationType.ChapMahdodBodjeh, (chkShowSellerDetails.Checked ? "True" : "False"), db);
                    r.SetConfig(ConfigurationType.ArmInvoice, picLogo.Image.ToBase64() , db);
                    r.SetConfig(ConfigurationType.UseBudjet, (chkUseBudget.Checked ? "True" : "False"), db);
                    r.SetConfig(ConfigurationType.Budget002BeforeTafsil , (chkBudget002BeforeTafsil.Checked ? "True" : "False"), db);
                    r.SetConfig(ConfigurationType.ShenavariMahalKhadamat , Convert.ToString(cmbStorekeeperMode.SelectedValue) , db);
                    r.SetConfig(ConfigurationType.PlaceOfProvidingServicesinInvoice , txtServicePlace.Text.Trim() , db);
                    // The commit runs only after all nine writes. An exception in any of them
                    // skips it, and the catch rolls back the writes already made.
                    transaction.Commit();
                }
                catch (Exception ex)
                {
                    transaction.Rollback();
                    OkErrorMessage.ShowMessage(ex);
                    // Returning here leaves the form open with the user's edits, so Save can be
                    // tried again.
                    return;
                }
            }
            DialogResult = DialogResult.OK;
            Close();


        }
        void btnExit_Click(object sender, EventArgs e)
        {
            DialogResult = DialogResult.Cancel;
            Close();
        }

        private void frmCommonConfig_KeyDown(object sender, KeyEventArgs e)
        {
            // F2 and Escape are routed to the toolbar buttons, so keyboard and mouse go through
            // the same btnSave_Click and btnExit_Click handlers.
            if (e.KeyCode == Keys.F2)
                ucToolbar.Button(ButtonType.Save).PerformClick();
            else if (e.KeyCode == Keys.Escape)
                ucToolbar.Button(ButtonType.Exit).PerformClick();
        }
        private void frmCommonConfig_Shown(object sender, EventArgs e)
        {
            var r = new ConfigurationBll(CurrentUser);
            using (var db = GetDb())
            {
                cmbPorteNevisi.SelectedValue = r.GetConfig(ConfigurationType.PorteNevisi, db).ToInt();
                chkShowAccountBalance.Checked = r.GetConfig(ConfigurationType.NamayeshHesabInvoice, db).ToBool();
                chkShowInvoiceDetails.Checked = r.GetConfig(ConfigurationType.NamayeshMoshakhasatInvoice, db).ToBool();
                // A missing logo setting becomes an empty string before ToImage.
                picLogo.Image = (r.GetConfig(ConfigurationType.ArmInvoice, db)??"").ToImage();
                chkUseBudget.Checked = r.GetConfig(ConfigurationType.UseBudjet, db).ToBool();
                chkShowSellerDetails.Checked = r.GetConfig(ConfigurationType.ChapMahdodBodjeh, db).ToBool();
                chkBudget002BeforeTafsil.Checked = r.GetConfig(ConfigurationType.Budget002BeforeTafsil, db).ToBool();
                cmbStorekeeperMode.SelectedValue = r.GetConfig(ConfigurationType.ShenavariMahalKhadamat, db).ToInt();
                txtServicePlace.Text = r.GetConfig(ConfigurationType.PlaceOfProvidingServicesinInvoice, db);
            }
        }
        #region Arm

        private void picLogo_Click(object sender, EventArgs e)
        {
            OpenFileDialog dialog = new OpenFileDialog();
            dialog.Filter = "Image (.png)|*.png" ;
            dialog.Title = "تصویر عکس";
            if (dialog.ShowDialog() == DialogResult.OK)
            {
                var oldImage = picLogo.Image;
                // The file is read fully into memory before decoding, so the file itself is not
                // kept open. The MemoryStream is left undisposed because the Image keeps reading
                // from its source stream.
                picLogo.Image = System.Drawing.Image.FromStream(new System.IO.MemoryStream(System.IO.File.ReadAllBytes(dialog.FileName)));
                // The old image is disposed only after picLogo shows the new one, so the control
                // never holds a disposed image.
                oldImage?.Dispose();
            }
        }

        private void lblChangeLogo_Click(object sender, EventArgs e)
        {

        }

        private void lblChangeLogo_MouseEnter(object sender, EventArgs e)
        {
        }

        private void lblChangeLogo_MouseLeave(object sender, EventArgs e)
        {
        }
        #endregion
    }
}
