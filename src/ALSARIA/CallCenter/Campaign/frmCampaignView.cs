/*
 * Lists campaigns in a grid and offers toolbar actions to add, edit, delete, refresh, add phone
 * numbers and view the items of the selected campaign. The constructor registers the toolbar
 * buttons and sets the grid's column and group layout from CampaignBll. On Load the Refresh button
 * is clicked, which runs RefreshDG to bind the grid. Double-clicking a row and the function keys
 * go through the toolbar buttons' PerformClick, so the same handlers run whatever the input. The
 * selected row's "ID" column is the key passed to each dialog and BLL call, and the grid is
 * reloaded after each change.
 */
namespace ALSARIA.CallCenter.Campaign
{
    using System;
    using System.Collections.Generic;
    using ALSARIA.Controls;
    using System.Windows.Forms;
    using ALSARIA.Entity;
    using ALSARIA.UserControls;
    using ALSARIA.CallCenter.Campaign_BLL;
    using ALSARIA.CallCenter.Campaign_BLL.Models;
    using ALSARIA.EntityView;
    using ALSARIA.Resource;
    using ALSARIA.Utility;
    using ALSARIA.Static;
    using MessageForms = ALSARIA.Controls.MessageForms;

    public partial class frmCampaignView : frmBaseView
    {
        public frmCampaignView()
        {
            {
                InitializeComponent();
                // Each entry pairs a toolbar type with a shortcut label and a handler. The Delete
                // entry runs DeleteAll_Click, so the toolbar delete removes the campaign
                // completely. The Custom entries give a Name, Title and image instead of relying
                // on a built-in type.
                List<ToolbarButton> buttons = new()
                {
                    new ToolbarButton()
                    {
                        Type = ALSARIA.UserControls.ButtonType.New,
                        Shortcut = "F2",
                        Click = (x, y) => BtnAddNewCampaign_Click(x, y)
                    },
                    new ToolbarButton()
                    {
                        Type = ALSARIA.UserControls.ButtonType.Edit,
                        Shortcut = "F3",
                        Click = (x, y) => Update_Click(x, y)
                    },
                    new ToolbarButton()
                    {
                        Type = ALSARIA.UserControls.ButtonType.Delete,
                        Shortcut = "Ctrl+Del",
                        Click = (x, y) => DeleteAll_Click(x, y)
                    },
                    new ToolbarButton()
                    {
                        Type = ALSARIA.UserControls.ButtonType.RefreshList,
                        Shortcut = "F5",
                        Click = (x, y) => BtnRefreshList_Click(x, y)
                    },
                    new ToolbarButton()
                    {
                        Type = ALSARIA.UserControls.ButtonType.Custom,
                        Name = "btnAddPhone",
                        Title = "BtnAddPhone",
                        Click = (x, y) => BtnAddPhoneNumbers_Click(x, y),
                        Image = ALSARIA.Resource.Images.Png(ImageType.Doc32)
                    },
                    new ToolbarButton()
                    {
                        Type = ALSARIA.UserControls.ButtonType.Custom,
                        Name = "btnItemView",
                        Title = "BtnItemView",
                        Click = (x, y) => BtnItemView_Click(x, y),
                        Image = Images.Png(ImageType.Doc48)
                    }
                };

                // The buttons must be registered here before any Button(type) lookup in KeyDown,
                // the row double-click or Load can find them.
                btnToolbar.Init(buttons);
                CampaignBll _cnt = new(CurrentUser);
                // Only the column and group layout is set here; the rows are bound later by
                // RefreshDG.
                this.ucGrid1.Initialize(_cnt.InitGrid(), _cnt.InitGroupGrid());
                this.ucGrid1.DG.RowDoubleClick += DG_RowDoubleClick;
            }
        }

        /// <summary>
        /// A double-click reuses the Edit button, so it behaves exactly like F3.
        /// </summary>
        void DG_RowDoubleClick(object sender, Janus.Windows.GridEX.RowActionEventArgs e)
        {
            ((ToolStripItem)btnToolbar.Button(ALSARIA.UserControls.ButtonType.Edit)).PerformClick();
        }

        private void BtnAddNewCampaign_Click(object sender, EventArgs e)
        {
            using frmCampaignAdd frm = new(false, 0);
            // The grid is reloaded when the dialog returns OK or reports Changed, so saves made
            // before the dialog was cancelled still appear.
            if (frm.ShowDialog() == DialogResult.OK || frm.Changed)
            {
                RefreshDG();
            }
        }

        private void Update_Click(object sender, EventArgs e)
        {
            // Stops when no row is selected or the current row has no data row behind it, for
            // example a group header.
            if (ucGrid1.DG.CurrentRow == null || ucGrid1.DG.CurrentRow.DataRow == null)
                return;
            // The row's "ID" value is converted with ToInt and passed to frmCampaignAdd with edit
            // mode set to true.
            int id = ucGrid1.GetCurrentCode("ID").ToInt();
            using frmCampaignAdd frm = new(true, id);
            if (frm.ShowDialog() == DialogResult.OK || frm.Changed)
            {
                RefreshDG();
            }
        }

        private void Delete_Click(object sender, EventArgs e)
        {
            if (ucGrid1.DG.CurrentRow == null || ucGrid1.DG.CurrentRow.DataRow == null)
                return;
            int id = ucGrid1.GetCurrentCode("ID").ToInt();
            if (MessageForms.YesNoMessage.ShowMessage("AreYouSureDelete") != DialogResult.Yes)
                return;
            CampaignBll _cnt = new(CurrentUser);
            using (HesabdariDBDataContext db = GetDb())
            {
                using var t = db.Database.BeginTransaction();
                try
                {
                    _cnt.DeleteDetail(id, db);
                    t.Commit();
                }
                catch (Exception ex)
                {
                    t.Rollback();
                    MessageForms.OkErrorMessage.ShowMessage(ex);
                    return;
                }
            }
            RefreshDG();
        }

        private void DeleteAll_Click(object sender, EventArgs e)
        {
            if (ucGrid1.DG.CurrentRow == null || ucGrid1.DG.CurrentRow.DataRow == null)
                return;
            int id = ucGrid1.GetCurrentCode("ID").ToInt();
            // Only an explicit Yes continues; any other answer returns without touching the data.
            if (MessageForms.YesNoMessage.ShowMessage("AreYouSureDeleteTheCampaignCompletely") != DialogResult.Yes)
                return;
            CampaignBll _cnt = new(CurrentUser);
            using (HesabdariDBDataContext db = GetDb())
            {
                // Delete runs inside a transaction on this context and is committed only if it
                // finishes. On an exception the transaction is rolled back, the error is shown,
                // and the method returns without reloading the grid.
                using var t = db.Database.BeginTransaction();
                try
                {
                    _cnt.Delete(id, db);
                    t.Commit();
                }
                catch (Exception ex)
                {
                    t.Rollback();
                    MessageForms.OkErrorMessage.ShowMessage(ex);
                    return;
                }
            }
            // The grid is reloaded only after a successful commit and after the context has been
            // disposed.
            RefreshDG();
        }

        private void BtnItemView_Click(object sender, EventArgs e)
        {
            // Unlike Edit, this checks only that a current row exists, not that it has a data row.
            if (ucGrid1.CurrentRow() == null)
                return;
            int campaignId = ucGrid1.GetCurrentCode("ID").ToInt();
            using frmCampaignItemView frm = new(campaignId);
            if (frm.ShowDialog() == DialogResult.OK)
            {

            }
        }

        private void BtnAddPhoneNumbers_Click(object sender, EventArgs e)
        {
            if (ucGrid1.CurrentRow() == null)
                return;
            int id = ucGrid1.GetCurrentCode("ID").ToInt();
            // The campaign id is passed to the phone-number dialog, and the grid is reloaded on OK
            // or when the dialog reports Changed.
            using var frm = new frmAddPhoneNumbers(id);
            if (frm.ShowDialog() == DialogResult.OK || frm.Changed)
            {
                RefreshDG();
            }
        }

        private void BtnRefreshList_Click(object sender, EventArgs e)
        {
            RefreshDG();
        }

        /// <summary>
        /// Loads the view of every campaign with a new context and binds it to the grid. If loading
        /// throws, the error is shown and an empty list is bound, so the grid shows no rows instead
        /// of old ones.
        /// </summary>
        public override void RefreshDG()
        {
            List<CampaignView> result = null;
            CampaignBll p = new(CurrentUser);
            using (HesabdariDBDataContext db = GetDb())
            {
                try
                {
                    result = p.GetAllView(db);
                }
                catch (Exception ex)
                {
                    MessageForms.OkErrorMessage.ShowMessage(ex);
                }
            }
            // result is still null here when GetAllView threw an exception or returned null.
            if (result == null)
            {
                result = new List<CampaignView>();
            }
            ucGrid1.DataSource = result;
        }

        private void ucFrmCampaignView_KeyDown(object sender, KeyEventArgs e)
        {
            // Each key clicks its toolbar button so the same handler runs. The Delete key reaches
            // DeleteAll_Click through the toolbar's Delete button.
            if (e.KeyCode == Keys.F2)
            {
                ((ToolStripItem)btnToolbar.Button(ALSARIA.UserControls.ButtonType.New)).PerformClick();
            }
            else if (e.KeyCode == Keys.F3)
            {
                ((ToolStripItem)btnToolbar.Button(ALSARIA.UserControls.ButtonType.Edit)).PerformClick();
            }
            else if (e.KeyCode == Keys.F5)
            {
                ((ToolStripItem)btnToolbar.Button(ALSARIA.UserControls.ButtonType.RefreshList)).PerformClick();
            }
            else if (e.KeyCode == Keys.Delete)
            {
                ((ToolStripItem)btnToolbar.Button(ALSARIA.UserControls.ButtonType.Delete)).PerformClick();
            }
            else if (e.KeyCode == Keys.Escape)
            {
                // Escape closes the view with OK as its result.
                DialogResult = DialogResult.OK;
                this.Close();
            }
        }

        /// <summary>
        /// The first fill goes through the Refresh button, which runs the same RefreshDG path used
        /// for later reloads.
        /// </summary>
        private void ucFrmCampaignView_Load(object sender, EventArgs e)
        {
            ((ToolStripItem)btnToolbar.Button(ALSARIA.UserControls.ButtonType.RefreshList)).PerformClick();
        }
    }
}
