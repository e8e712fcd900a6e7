/*
 * Shows person-to-pattern entries in a grid, filtered by a tree of prescription patterns, and lets
 * staff add, edit, delete and reload them. The constructor wires the toolbar buttons to the menu
 * handlers, sets up the grid columns and fills the tree, and the Load handler then fills the grid.
 * Every change to the data or to the tree selection ends in RefreshDG, which reads the selected
 * node's Tag as a pattern id and asks the business layer for matching rows. Keyboard shortcuts and
 * grid double-click press the toolbar buttons, so they run the same handlers as clicks.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using ALSARIA.Controls;
using ALSARIA.Controls.MessageForms;
using ALSARIA.Entity;
using ALSARIA.EntityView;
using ALSARIA.Human.Prescription_BLL;
using ALSARIA.Human.Prescription_BLL.Models;
using ALSARIA.UserControls;
using ALSARIA.Utility;
using static HI.Localization.LocalkeyConstants;

namespace ALSARIA.Human.Prescription.OperationFolder
{
    public partial class frmPrescriptionPeoplePatternView : frmBaseView
    {
        List<TafsiliCodeNameView> lstDrugProductionCompany;
        /// <summary>
        /// Holds the rows last bound to the grid. RefreshDG replaces it on every reload and never
        /// leaves it null.
        /// </summary>
        List<PrescriptionPeoplePatternView> lstData;



        public frmPrescriptionPeoplePatternView()
        {
            InitializeComponent();

            ToolbarButton[] arrAll = {
                new ToolbarButton {Type = ButtonType.New,Click=mnuNew_Click},
                new ToolbarButton {Type = ButtonType.Edit,Click=mnuEdit_Click},
                new ToolbarButton {Type = ButtonType.Delete,Click=mnuDelete_Click},
                new ToolbarButton {Type = ButtonType.Refresh,Click=mnuRefresh_Click},
            };
            // PerformClick runs each button's Click delegate. The keyboard and double-click
            // handlers depend on this array holding New, Edit, Delete and Refresh.
            ftb.Init(arrAll.ToList(), true);



            List<IntializeGrid> lst = new List<IntializeGrid>();
            lst.Add(new IntializeGrid {  NameEnglishCol =PatternCode, NameFarsiCol = الگوURU });
            lst.Add(new IntializeGrid {  NameEnglishCol =PatternName, NameFarsiCol = عنوانالگوURU });
            lst.Add(new IntializeGrid {  NameEnglishCol =FirstName, NameFarsiCol = نامURU });
            lst.Add(new IntializeGrid {  NameEnglishCol =LastName, NameFarsiCol = نامخانوادگیURU });
            lst.Add(new IntializeGrid {  NameEnglishCol =IntakeDuration, NameFarsiCol = مدتURU });

            foreach (var item in lst)
            {
                item.Width = 100;
            }

            // Widths are set before Initialize so the grid receives them with the columns.
            ucgrd.Initialize(lst);
            // Double-click presses the Edit button, so it opens the edit dialog for the current
            // row.
            ucgrd.DG.DoubleClick += Dg_DoubleClick;

            lst = new List<IntializeGrid>();
            lst.Add(new IntializeGrid {  NameEnglishCol =Code, NameFarsiCol = کدURU });
            lst.Add(new IntializeGrid {  NameEnglishCol =Title, NameFarsiCol = الگوURU });

            foreach (var item in lst)
            {
                item.Width = 100;
            }
            // The tree is filled in the constructor. The grid is filled later, in the Load
            // handler.
            FillPattern();
        }

        private void Dg_DoubleClick(object sender, EventArgs e)
        {
            ftb.Button(ButtonType.Edit).PerformClick();
        }

        void FillPattern()
        {
            tvPattern.Nodes.Clear();

            // The first node carries Tag -1 instead of a pattern ID. RefreshDG passes it to
            // GetAllView like any other id.
            TreeNode node = new TreeNode() { Text =همیشه, Tag = -1 };

            tvPattern.Nodes.Add(node);
            // Nodes are built inside the using block, while the context from Global.GetDB is still
            // open.
            using (HesabdariDBDataContext db = Global.GetDB())
            {
                PrescriptionPatternBll bll = new PrescriptionPatternBll(CurrentUser);
                var res = bll.GetAllView(db);
                foreach (var item in res)
                {
                   node = new TreeNode() { Text =item.Title, Tag = item.ID };

                    tvPattern.Nodes.Add(node);
                }
            }
        }


        public override void CheckMahdoodiat()
        {
        }
    
        public override void RefreshDG()
        {
            // Example: with no node selected, id stays 0. The first tree node gives -1, and any
            // other node gives its pattern's ID. Each value goes unchanged to GetAllView.
            int id = 0;
            if (tvPattern.SelectedNode != null)
            {
                id = tvPattern.SelectedNode.Tag.ToInt();
            }
            PrescriptionPeoplePatternBll bllAll = new PrescriptionPeoplePatternBll(CurrentUser);
            using (HesabdariDBDataContext db = GetDb())
            {
                lstData = bllAll.GetAllView(id,db);
            }
            // A null result becomes an empty list, so the grid always gets a list and lstData is
            // never null afterward.
            if (lstData == null)
            {
                lstData = new List<PrescriptionPeoplePatternView>();
            }

            ucgrd.DataSource = lstData;
        }

       
        private void mnuNew_Click(object sender, EventArgs e)
        {
            // false and 0 open the dialog for a new entry. mnuEdit_Click passes true and the row
            // ID instead.
            frmPrescriptionPeoplePatternAdd frm = new frmPrescriptionPeoplePatternAdd(false, 0);
            if (tvPattern.SelectedNode != null)
            {
                // Passes the selected node's id, which is -1 when the first node is selected.
                frm.SetDefaultPattern(tvPattern.SelectedNode.Tag.ToInt());
            }
            // The grid reloads only when the dialog returns OK. A cancelled dialog leaves the grid
            // as it was.
            if (frm.ShowDialog() == DialogResult.OK)
            {
                RefreshDG();
            }
        }

        private void mnuEdit_Click(object sender, EventArgs e)
        {
            // With no current row there is nothing to edit, so no dialog opens.
            if (ucgrd.CurrentRow() == null)
            {
                return;
            }
            int id = (ucgrd.GetCurrentCode(ID)).ToInt();
            frmPrescriptionPeoplePatternAdd frm = new frmPrescriptionPeoplePatternAdd(true, id);

            if (frm.ShowDialog() == DialogResult.OK)
            {
                RefreshDG();
            }
        }
        private void btnCancel_Click(object sender, EventArgs e)
        {
            RefreshDG();
        }

        private void mnuRefresh_Click(object sender, EventArgs e)
        {
            RefreshDG();
        }

        private void mnuDelete_Click(object sender, EventArgs e)
        {
            if (ucgrd.CurrentRow() == null)
            {
                return;
            }
            // Any answer other than Yes returns before a context or transaction is opened.
            if (YesNoMessage.ShowMessage(DeleteYesNo) != System.Windows.Forms.DialogResult.Yes)
                return;

            var bll = new PrescriptionPeoplePatternBll(CurrentUser);
            using (HesabdariDBDataContext db = GetDb())
            {
                // The transaction is committed only when Delete returns true. It is rolled back
                // when Delete returns false or throws.
                var tran = db.Database.BeginTransaction();
                try
                {



                    if (bll.Delete((ucgrd.GetCurrentCode(ID)).ToInt(), db))
                    {
                        tran.Commit();
                        // The reload runs after the commit and uses its own context from
                        // RefreshDG.
                        RefreshDG();

                    }
                    else
                    {
                        tran.Rollback();
                    }

                }
                catch (Exception ex)
                {
                    tran.Rollback();
                    // After an exception the message is shown and the grid is not reloaded.
                    OkErrorMessage.ShowMessage(ex.Message);
                }
            }
        }

        private void frmDrugSideEffectView_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Escape)
            {
                // DialogResult is set before Close, so a caller using ShowDialog gets Cancel.
                DialogResult = DialogResult.Cancel;
                Close();
            }
            else if (e.KeyCode == Keys.Enter)
            {
                // Enter edits only when ForSearch is false. Otherwise it does nothing here.
                if (!ForSearch)
                {
                    ftb.Button(ButtonType.Edit).PerformClick();
                }
            }
            else if (e.KeyCode == Keys.Delete && ucgrd.Focused)
            {
                // Delete acts only while the grid has focus, so the Delete key in other controls
                // never starts a deletion.
                ftb.Button(ButtonType.Delete).PerformClick();
            }
            else if (e.KeyCode == Keys.F2) // new
            {
                ftb.Button(ButtonType.New).PerformClick();
            }
            else if (e.KeyCode == Keys.F3) // edit
            {
                ftb.Button(ButtonType.Edit).PerformClick();
            }
            else if (e.KeyCode == Keys.F5) // refresh
            {
                ftb.Button(ButtonType.Refresh).PerformClick();
            }
            }
        private void btnSelect_Click(object sender, EventArgs e)
        {
            if (ucgrd.CurrentRow() == null)
            {
                return;
            }
            // Returns the selected row's Code and ID through CurrentCode and CurrentID. The form
            // then closes with OK so a caller can read them.
            CurrentCode = ucgrd.CurrentRow() != null ? Convert.ToString(ucgrd.GetCurrentCode(Code)) : "";
            CurrentID =  ucgrd.CurrentRow()!=null? (ucgrd.GetCurrentCode(ID)).ToInt():0;

            DialogResult = DialogResult.OK;
            Close();

        }

        private void frmListPatilentEcgTestView_Load(object sender, EventArgs e)
        {
            // This is the first grid fill, after the constructor has built the tree.
            RefreshDG();
        }



      

        private void tvKala_AfterSelect(object sender, TreeViewEventArgs e)
        {
            // Each change of tree selection reloads the grid for the new node's id.
            RefreshDG();
        }
    }


}
