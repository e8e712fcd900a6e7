/*
 * Edits the description of one campaign item. The constructor registers Save and Close buttons
 * and, when the id is positive, loads the item's current description into the text box. Save
 * writes the trimmed text through CampaignItemBll.UpdateDescription inside a transaction, shows an
 * info message and closes with OK. Close closes with Cancel.
 */
namespace ALSARIA.CallCenter.Campaign
{
    using ALSARIA.Controls;
    using ALSARIA.Entity;
    using ALSARIA.UserControls;
    using System;
    using System.Collections.Generic;
    using System.ComponentModel;
    using System.Windows.Forms;
    using ALSARIA.CallCenter.Campaign_BLL;
    using MessageForms = ALSARIA.Controls.MessageForms;

    public partial class frmUpdateDescription : frmBaseNew
    {
        private int itemId;
        public frmUpdateDescription(int id)
        {
            {
                InitializeComponent();
                List<ToolbarButton> buttons = new()
                {
                    new ToolbarButton()
                    {
                        Type = ALSARIA.UserControls.ButtonType.Save,
                        Shortcut = "F2",
                        Click = (x, y) => BtnAccept_Click(x, y)
                    },
                    new ToolbarButton()
                    {
                        Type = ALSARIA.UserControls.ButtonType.Close,
                        Shortcut = "F3",
                        Click = (x, y) => BtnCancel_Click(x, y)
                    }
                };

                btnToolbar.Init(buttons);
                this.itemId = id;
                // For an id of zero or less nothing is loaded and the box stays empty. Save still
                // passes that id to UpdateDescription.
                if (id > 0)
                {
                    using (HesabdariDBDataContext db = GetDb())
                    {
                        CampaignItem nn = new CampaignItemBll(CurrentUser).GetByID(id, db);
                        // If no item has this id, the box stays empty.
                        if (nn != null)
                        {
                            this.ucTxtDescription.Text = nn.Description;
                        }
                    }
                }
            }
        }

        /// <summary>
        /// There is no validation; the method always returns true, so Save is never blocked here.
        /// </summary>
        public override bool CheckFormFields()
        {
            return true;
        }

        private void BtnAccept_Click(object x, EventArgs y)
        {
            if (!CheckFormFields())
                return;
            CampaignItemBll _cnt = new(CurrentUser);
            using (HesabdariDBDataContext db = Global.GetDB())
            {
                var t = db.Database.BeginTransaction();
                try
                {
                    // Surrounding whitespace is removed before saving, and empty text is accepted.
                    _cnt.UpdateDescription(itemId, this.ucTxtDescription.Text.Trim(), db);
                    t.Commit();
                }
                catch (Exception ex)
                {
                    // On failure the update is rolled back and the error is shown. The form stays
                    // open so the user can try again.
                    t.Rollback();
                    MessageForms.OkErrorMessage.ShowMessage(ex);
                    return;
                }

                MessageForms.OkInfoMessage.ShowMessage();
                DialogResult = DialogResult.OK;
                this.Close();
            }
        }

        private void BtnCancel_Click(object x, EventArgs y)
        {
            DialogResult = DialogResult.Cancel;
            this.Close();
        }

        private void frmUpdateDescription_Load(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// F2 saves and Escape goes through the Close button, so both keys match the toolbar
        /// actions.
        /// </summary>
        private void ucFrmUpdateDescription_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.F2)
            {
                ((ToolStripItem)btnToolbar.Button(ALSARIA.UserControls.ButtonType.Save)).PerformClick();
            }
            else if (e.KeyCode == Keys.Escape)
            {
                ((ToolStripItem)btnToolbar.Button(ALSARIA.UserControls.ButtonType.Close)).PerformClick();
            }
        }
    }
}
