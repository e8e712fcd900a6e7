/*
 * Loads the referral records of one matter, each joined to its task, and shows them as a tree:
 * records with no parent become roots, and every other record hangs under the record it points to.
 * Selecting a node loads that referral's details and copies them into the read-only text boxes.
 * SetWorkflow stores the data context first and then assigns MyObject, whose setter reads that
 * context, so the context must be set before a matter is assigned.
 */
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;

using ALSARIA.Controls;
using ALSARIA.Entity;
using ALSARIA.EntityView;
using ALSARIA.Enums;
using ALSARIA.Utility;

namespace ALSARIA.UserControls
{
    public partial class ucWorkflow : ALSARIA.Controls.ucBase
    {
        #region ------  Variable  -----
        private Matter matter;
        private List<ReferView> referViews;
        /// <summary>
        /// Kept between calls; the MyObject setter fetches a new context only when this is still
        /// null.
        /// </summary>
        HesabdariDBDataContext db = null;
        
        #endregion




        #region ------  Ctor  -----
        public ucWorkflow()
        {
            InitializeComponent();

            db = null;

        }

        #endregion


        #region ------  Properties  -----
        public Matter MyObject
        {
            get { return matter; }
            // A null matter just clears the tree; any other value rebuilds the whole tree from a
            // fresh query.
            set
            {
                matter = value;

                if (value == null)
                {
                    sTreeView1.Nodes.Clear();

                }
                else
                {
                    if (db == null)
                        db = Global.GetDB();

                    referViews = GetReferView(value.ID, db);
                    // A null result becomes an empty list, so the loop below adds nothing.
                    if (referViews == null) referViews = new List<ReferView>();




                    sTreeView1.Nodes.Clear();
                    // Ref_ID 0 marks a root, because GetReferView maps a null parent to 0.
                    foreach (var item in referViews.Where(a => a.Ref_ID == 0))
                    {
                        TreeNode tn = new TreeNode();
                        tn.Tag = item.ID;
                        tn.Text = item.Tas_Title;

                        sTreeView1.Nodes.Add(tn);

                        if (referViews.Any(a => a.Ref_ID == item.ID))
                            AddChildTreeNode(item.ID, tn);
                    }

                    sTreeView1.ExpandAll();
                }
            }
        }


    



        #endregion


        #region ------  Function  -----
        /// <summary>
        /// Depth-first recursion that rescans the whole list at every level. For refers 1 (root), 2
        /// (parent 1) and 3 (parent 2), the chain 1 → 2 → 3 is built. A record whose parent chain
        /// never reaches a root is never shown.
        /// </summary>
        private void AddChildTreeNode(long Ref_ID, TreeNode tnChild)
        {
            foreach (var item in referViews.Where(a => a.Ref_ID == Ref_ID))
            {

                var tn = new TreeNode();
                tn.Tag = item.ID;
                tn.Text = item.Tas_Title;
                tnChild.Nodes.Add(tn);

                if (referViews.Any(a => a.Ref_ID == item.ID))
                {
                    AddChildTreeNode(item.ID, tn);
                }

            }
        }
        public List<ReferView> GetReferView(long Mat_ID, HesabdariDBDataContext db)
        {
            var q = from reff in db.Refers
                    join tas in db.Tasks on reff.Tas_ID equals tas.ID
                    where reff.Mat_ID == Mat_ID
                    select new ReferView()
                    {
                        // Ref_ID null becomes 0 so that the setter's root test finds it.
                        ID = reff.ID,
                        Ref_ID = reff.Ref_ID == null ? 0 : reff.Ref_ID.Value,
                        Tas_ID = tas.ID,
                        Tas_Title = tas.Title,
                    };


            return q.ToList();
        }




        #endregion


        #region  ------  Method  ------
        public void SetWorkflow(long Mat_ID)
        {
            using (HesabdariDBDataContext db = GetDb())
            {
                SetWorkflow(Mat_ID, db);
                this.db = null;
            }
        }

        public void SetWorkflow(long Mat_ID, HesabdariDBDataContext db)
        {
            this.db = db;
            // When no matter has this ID, FirstOrDefault yields null, and the setter then only
            // clears the tree.
            MyObject = this.db.Matters.FirstOrDefault(a=>a.ID== Mat_ID);

        }


        private void STreeView1_AfterSelect(object sender, TreeViewEventArgs e)
        {
            if (sTreeView1.SelectedNode == null) return;
            var tn = sTreeView1.SelectedNode;

            using (HesabdariDBDataContext db = GetDb())
            {
               // The node's Tag holds the refer ID that was stored when the tree was built.
               var ri= GetReferInfo(tn.Tag.ToInt(), db);

                FillScreen(ri);

            }
        }

        private void FillScreen(ReferInfoView ei)
        {
            this.txtActionType.Text = ei.Dom_Title_ActionType;
            this.txtTask_Title.Text = ei.Task_Title;
            this.txtReferComment.Text = ei.ReferComment;
            this.txtReferDateTime.Text = ei.ReferDateTime;
            this.txtViewDateTime.Text = ei.ViewDateTime;
            this.txtSendDateTime.Text = ei.SendDateTime;
            this.txtUserTitleSender.Text = ei.UserTitleSender;
        }

        #endregion
    }
}
