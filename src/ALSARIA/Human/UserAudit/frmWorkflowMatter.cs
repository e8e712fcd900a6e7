/*
 * Shows the audit trail of one matter ID as a tree, one node per report row, and fills the
 * read-only fields on the right from the selected row. Form_Load calls CheckMahdoodiat and then
 * RefreshDG, which loads lstReport, rebuilds the nodes and fills the fields. Each node's Tag holds
 * the row's MP_ID, and that key links a node back to its row in lstReport. Selecting a node
 * refills the fields; a double-click or the audit button opens a detail browser for that row. F2
 * and the Search button reload the list.
 */
using ALSARIA.Common_BLL;
using ALSARIA.Entity;
using ALSARIA.Human.UserAudit_BLL;
using ALSARIA.ViewEntity;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

namespace ALSARIA.Human.UserAudit
{
    public partial class frmWorkflowMatter : ALSARIA.Controls.frmBaseNew
    {
        #region Varaible

        /// <summary>
        /// Set once in the constructor; every reload asks for the report of this matter.
        /// </summary>
        long matID;
        /// <summary>
        /// Rows from the last successful load. PutReportContext and brdAudit_Click find the
        /// selected node's row here by MP_ID, so the list must match the nodes in the tree.
        /// </summary>
        List<ALSARIA.Human.UserAudit_BLL.Models.UserAuditReportView> lstReport;
        /// <summary>
        /// The order of the images matters: RefreshDG picks a node icon by position, 0 to 4.
        /// </summary>
        ImageList imageList1 = null;
        #endregion

        public frmWorkflowMatter(long matId)
        {
            InitializeComponent();
            brdAudit.Image = Resource.Images.Png(Resource.ImageType.Gap);

            #region Toolbar

            // F2 on this Search button runs btnSave_Click, which only reloads the report.
            List<ALSARIA.UserControls.ToolbarButton> buttons = new List<UserControls.ToolbarButton>
            {
                new ALSARIA.UserControls.ToolbarButton
                { Type = UserControls.ButtonType.Search , Shortcut=System.Windows.Forms.Keys.F2,Click=btnSave_Click},
            };
            this.ucToolbarProperty1.Init(buttons, hasLeft: true);
            
            #endregion

            #region Init
            matID = matId;
            // Positions follow the order of Add: 0 red, 1 purple, 2 print, 3 bookmark, 4 folder.
            imageList1 = new ImageList();
            imageList1.Images.Add(Resource.Images.Png(ALSARIA.Resource.ImageType.Red_Small));
            imageList1.Images.Add(Resource.Images.Png(ALSARIA.Resource.ImageType.Purple));
            imageList1.Images.Add(Resource.Images.Png(ALSARIA.Resource.ImageType.Print));
            imageList1.Images.Add(Resource.Images.Png(ALSARIA.Resource.ImageType.Bookmark));
            imageList1.Images.Add(Resource.Images.Png(ALSARIA.Resource.ImageType.Folder));
            treeView1.ImageList = imageList1;

            #endregion
        }

        #region Function
        public void RefreshDG()
        {
            var bll = new UserAuditReportBll(CurrentUser);

            // If the call throws, the error is shown and lstReport keeps its earlier rows, or
            // stays null on the first load. The tree is then rebuilt from that.
            try
            {
                using (HesabdariDBDataContext db = this.GetDb())
                {
                    lstReport = bll.GetUserAuditReport(matID, db);
                }
            }
            catch (Exception ex)
            {

                ALSARIA.Controls.MessageForms.OkErrorMessage.ShowMessage(ex);
            }

            // Replacing null with an empty list lets the loop and Any() below run on an empty
            // result.
            if (lstReport == null)
            {
                lstReport = new List<UserAudit_BLL.Models.UserAuditReportView>();
            }
            treeView1.Nodes.Clear();

            TreeNode tn = null;

            foreach (var item in lstReport)
            {
                tn = new TreeNode();
                // MP_ID goes into the Tag so that later lookups can convert it with ToInt and
                // match it against lstReport.
                tn.Tag = item.MP_ID;
                tn.Text = item.Dom_Title_Action;

                // Five action types get a fixed icon. Any other type gets no image index set here.
                switch ((ALSARIA.Enums.MatterPropertyRowType)item.Dom_ID_Action)
                {
                    case Enums.MatterPropertyRowType.MAT_BillType:
                        tn.ImageIndex = 0;
                        tn.SelectedImageIndex = 0;
                        break;
                    case Enums.MatterPropertyRowType.MOT_BillNumber:
                        tn.ImageIndex = 1;
                        tn.SelectedImageIndex = 1;
                        break;
                    case Enums.MatterPropertyRowType.MAT_Date:
                        tn.ImageIndex = 2;
                        tn.SelectedImageIndex = 2;
                        break;
                    case Enums.MatterPropertyRowType.P_DocAdd:
                        tn.ImageIndex = 3;
                        tn.SelectedImageIndex = 3;
                        break;
                    case Enums.MatterPropertyRowType.P_DocReduce:
                        tn.ImageIndex = 4;
                        tn.SelectedImageIndex = 4;
                        break;

                }

                treeView1.Nodes.Add(tn);
            }

            // Selects the first node when nothing is selected yet. The explicit PutReportContext
            // call then fills the fields even when no AfterSelect fires.
            if (lstReport.Any() && treeView1.SelectedNode == null)
            {
                treeView1.SelectedNode = treeView1.Nodes[0];
            }

            PutReportContext();
        }

        /// <summary>
        /// Empties all six fields when there is no node, no selection or no data. Otherwise it
        /// fills them from the row whose MP_ID equals the selected node's Tag.
        /// </summary>
        private void PutReportContext()
        {
            //Clear variable
            if (treeView1.Nodes.Count == 0
                || treeView1.SelectedNode == null
                || lstReport == null
                || lstReport.Count == 0
                )
            {
                txtTraceCode.Text = string.Empty;
                txtMatterType.Text = string.Empty;
                txtActionType.Text = string.Empty;
                txtUserCreator.Text = string.Empty;
                txtTarikhSabt.Text = string.Empty;
                txtSaatSabt.Text = string.Empty;
                return;
            }

            // Example: a selected node with Tag 57 shows the row with MP_ID 57.
            var cur = lstReport.FirstOrDefault(a => a.MP_ID == Utility.Types.ToInt(treeView1.SelectedNode.Tag));
            txtTraceCode.Text = cur.Mat_ID.ToString();
            txtMatterType.Text = cur.Dom_Title_Type;
            txtActionType.Text = cur.Dom_Title_Action;
            txtUserCreator.Text = cur.User_Creator;
            // The date is formatted with DateTypes.StringDate, and the integer time is turned into
            // text by ConvertIntTimeTotring.
            txtTarikhSabt.Text = cur.TarikhSabt.ToString(DateTypes.StringDate);
            txtSaatSabt.Text = ALSARIA.Utility.Types.ConvertIntTimeTotring(cur.SaatSabt);
        }

        #endregion

        #region Override
        /// <summary>
        /// Left empty. Form_Load still calls it before the first RefreshDG.
        /// </summary>
        public override void CheckMahdoodiat()
        {
        }
        #endregion

        #region Event

        private void Form_Load(object sender, EventArgs e)
        {

            this.CheckMahdoodiat();
            this.RefreshDG();

        }


        private void btnSave_Click(object sender, EventArgs e)
        {
            RefreshDG();
        }

        #region DataGrieds

        #region keyboard

        private void frmWorkflowMatter_KeyDown(object sender, KeyEventArgs e)
        {
            // F2 clicks the toolbar Search button, so the keyboard and the toolbar both reload the
            // report.
            if (e.KeyCode == Keys.F2)
            {
                this.ucToolbarProperty1.Button(UserControls.ButtonType.Search).PerformClick();
            }
            if (e.KeyCode == Keys.Escape)
            {
                // Escape closes the form with a Cancel result.
                this.DialogResult = System.Windows.Forms.DialogResult.Cancel;
                this.Close();
            }
        }
        #endregion
        #endregion

        #endregion

        private void treeView1_AfterSelect(object sender, TreeViewEventArgs e)
        {
            PutReportContext();
        }

        private void treeView1_NodeMouseDoubleClick(object sender, TreeNodeMouseClickEventArgs e)
        {
            // A double-click goes through the button's Click handler, so both paths run the same
            // checks.
            this.brdAudit.PerformClick();
        }

        private void brdAudit_Click(object sender, EventArgs e)
        {

            // Checks whether the user-audit system is active first. If this throws, the error is
            // shown and nothing else runs.
            try
            {

                using (HesabdariDBDataContext db = this.GetDb())
                {
                    var matSystemActivationBll = new ALSARIA.Authentication_BLL.SystemActivationBll(this.CurrentUser);
                    matSystemActivationBll.IsActiveUserAuditSystem(db);

                }
            
            }
            catch (Exception ex)
            {

                ALSARIA.Controls.MessageForms.OkErrorMessage.ShowMessage(ex);
                return;
            }

            if (this.treeView1.SelectedNode == null)
            {
                return;
            }

            // The cached row is found here and is used only for the MP_ID passed to the browser.
            var cur = lstReport.FirstOrDefault(a => a.MP_ID == Utility.Types.ToInt(treeView1.SelectedNode.Tag));
            var matterPropertyBll = new WorkflowManagement_BLL.MatterPropertyBll(this.CurrentUser);
            MatterProperty matterProperty = null;
            using (HesabdariDBDataContext db = this.GetDb())
            {
                // The property is read again from the database with a new context, keyed by the
                // node's Tag.
                matterProperty = matterPropertyBll.GetByID(Utility.Types.ToInt(treeView1.SelectedNode.Tag), db);
            }

            if (matterProperty == null)
            {
                ALSARIA.Controls.MessageForms.OkErrorMessage.ShowMessage(Resource.Messages.NoBillFound);
                return;
            }
            // PRO_Sanad rows show their Description in a message instead of opening the browser.
            if (matterProperty.Dom_ID == (int)ALSARIA.Enums.MatterPropertyRowType.PRO_Sanad)
            {

                ALSARIA.Controls.MessageForms.OkMessage.ShowMessage(matterProperty.Description);
                return;
            }

            // The browser opens modally and is disposed when it closes.
            using (var form = new ALSARIA.Human.UserAudit.Sale.frmAuditBrowserMultiColumn(cur.MP_ID))
            {
                form.ShowDialog();
            }
        }
    }
}
