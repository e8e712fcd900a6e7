/*
 * Provides a dialog that turns the numbers typed into the text box into one CampaignItem each for
 * the campaign id given to the constructor. It saves all of them in a single database transaction
 * through CampaignItemBll, which also receives the checkbox state. F2 and Esc drive the Save and
 * Exit toolbar buttons. The dialog closes with OK only after a successful commit; on failure it
 * rolls back, shows the error and stays open.
 */
using ALSARIA.CallCenter.Campaign_BLL;
using ALSARIA.Controls;
using ALSARIA.Controls.MessageForms;
using ALSARIA.Entity;
using ALSARIA.UserControls;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;

namespace ALSARIA.CallCenter.Campaign
{
    public partial class frmAddPhoneNumbers : frmBaseNew
    {
        public frmAddPhoneNumbers(int campId)
        {
            InitializeComponent();
            List<ToolbarButton> buttons = new List<ToolbarButton>();
            buttons.Add(new ToolbarButton()
            {
                Type = ButtonType.Save,
                Shortcut = "F2",
                Click = cmdSave_Click
            });
            buttons.Add(new ToolbarButton()
            {
                Type = ButtonType.Exit,
                Shortcut = "Esc",
                Click = TostripButtonExit_Click
            });
            this.ToolbarProperty.Init(buttons, true, "");
            this.campIds = campId;
        }
        int campIds;
        /// <summary>
        /// Only an empty box is rejected; text of spaces alone passes, splits to no numbers, and
        /// Add is still called with an empty list.
        /// </summary>
        public override bool CheckFormFields()
        {
            if (string.IsNullOrEmpty(this.txtSearch.Text))
            {
                OkErrorMessage.ShowMessage("شماره ای جهت افزودن را وارد نمایید");
                this.txtSearch.Focus();
                return false;
            }
            return true;
        }

        private void cmdSave_Click(object sender, EventArgs e)
        {
            if (!CheckFormFields())
                return;
            List<CampaignItem> campaignItems = new List<CampaignItem>();
            // Numbers may be separated by commas or line breaks; entries are trimmed and empty ones
            // are skipped.
            List<string> phones = this.txtSearch.Text.Split(new[] { ',', '\r', '\n' }, StringSplitOptions.RemoveEmptyEntries).Select(p => p.Trim()).Where(p => p.Length > 0).ToList();
            // For text "111, 222\r\n333" the split yields three entries, so three items are built,
            // all with the same Campaign_ID.
            foreach (var phone in phones)
            {
                CampaignItem campaignItem = new CampaignItem();
                campaignItem.PhoneNumber = phone;
                campaignItem.Campaign_ID = campIds;
                campaignItems.Add(campaignItem);
            }
            CampaignItemBll campaignItemBll = new CampaignItemBll(CurrentUser);
            using (var db = Global.GetDB())
            {
                // The transaction and Add share one context, so either every item is saved or, on
                // any exception, none is.
                var tran = db.Database.BeginTransaction();
                try
                {
                    campaignItemBll.Add(campaignItems, this.sCheckBox1.Checked, db);
                    tran.Commit();
                }
                catch (Exception exp)
                {
                    tran.Rollback();
                    OkErrorMessage.ShowMessage(exp);
                    return;
                }
                // Success feedback and DialogResult.OK come only after the commit, because the
                // catch returns early.
                OkInfoMessage.ShowMessage();
                this.DialogResult = DialogResult.OK;
                Close();
            }
        }

        private void TostripButtonExit_Click(object sender, EventArgs e)
        {
            DialogResult = DialogResult.Cancel;
            Close();
        }



        private void frmAddPhoneNumbers_Load(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// F2 and Esc go through the toolbar buttons so the same handlers and checks run as for a
        /// mouse click.
        /// </summary>
        private void frmAddPhoneNumbers_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.F2)
            {
                ToolbarProperty.Button(ButtonType.Save).PerformClick();
            }
            else if (e.KeyCode == Keys.Escape)
            {
                ToolbarProperty.Button(ButtonType.Exit).PerformClick();
            }
        }
    }
}
