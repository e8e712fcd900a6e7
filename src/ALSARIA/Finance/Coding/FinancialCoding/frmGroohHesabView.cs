/*
 * Shows all account groups in a grid and lets the user add, edit, delete or reload them; in search
 * mode it also returns the selected group to the caller. The constructor builds the toolbar and
 * grid, and Load fills the grid. Every successful add, edit or delete reloads the grid through
 * RefreshDG. CheckMahdoodiat shows or hides the Add, Edit, Delete and Reports buttons according to
 * the user's permissions. Keys and double-clicks call PerformClick on toolbar buttons, so the
 * button handlers are the single place where each action is carried out. In search mode the chosen
 * group's ID is passed back through CurrentID and DialogResult.OK.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using ALSARIA.Controls;
using ALSARIA.UserControls;
using ALSARIA.Enums;
using ALSARIA.Static;
using HI.ViewEntities.Generic;
using ALSARIA.Controls.MessageForms;
using ALSARIA.ViewEntity;
using ALSARIA.EntityView;

using ALSARIA.Resource.FinancialCodingResource.FrmGroohHesabViewResource;
using ALSARIA.Resource.GeneralMessageResource;
using ALSARIA.Authentication_BLL;
using ALSARIA.Finance.Coding_BLL;

namespace ALSARIA.Finance.Coding.FinancialCoding
{
    public partial class frmGroohHesabView : frmBaseView
    {
        /// <summary>
        /// Holds the rows from the last RefreshDG call; the grid is bound to a ToList copy of it,
        /// never to this list itself.
        /// </summary>
        List<Entity.GroohAccountMali> myList;

        #region Constructor
        public frmGroohHesabView(bool forSearch)
        {
            InitializeComponent();
            // ForSearch is read later by Load, KeyDown and the double-click handler, so it must be
            // set here, before the form is shown.
            ForSearch = forSearch;
            InitialComponents();
        }
        #endregion

        #region Initialize
        private void InitialComponents()
        {
            #region toolBar
            List<ToolbarButton> t = new List<ToolbarButton>();
            t.Add(new ToolbarButton()
            {
                Type = ButtonType.Add,
                Click = AddButton
            });

            t.Add(new ToolbarButton()
            {
                Type = ButtonType.Edit,
                Click = EditButton,
                Shortcut = ProTranCode.Enter
            });

            t.Add(new ToolbarButton()
            {
                Type = ButtonType.Delete,
                Click = DeleteButton,
                Shortcut = ProTranCode.Delete
            });

            // This Reports button reloads the grid rather than opening a report, and
            // CheckMahdoodiat controls it through the "Search" permission.
            t.Add(new ToolbarButton()
            {
                Type = ButtonType.Reports,
                Click = btnRefresh_Click,
                Shortcut = ProTranCode.F7
            });

            // Save has no shortcut and means "pick this row"; Load shows it only in search mode.
            t.Add(new ToolbarButton()
            {
                Type = ButtonType.Save,
                Click = barBtnOk_Click
            });

            toolbar.Init(t, true, "");
            #endregion

            #region grid
            List<IntializeGrid> grdColumns = new List<IntializeGrid>
                {
                    new IntializeGrid() { NameEnglishCol = "Code", NameFarsiCol = Column.GrooheHesabColumn.Code, SumCol = false },
                    new IntializeGrid() { NameEnglishCol = "Title", NameFarsiCol = Column.GrooheHesabColumn.Name, SumCol = false },
                    new IntializeGrid() { NameEnglishCol = "Description", NameFarsiCol = Column.GrooheHesabColumn.Description, SumCol = false }
                };

            // Every column gets the same fixed width, set after the list is built and before
            // Initialize reads it.
            foreach (var item in grdColumns)
            {
                item.Width = 100;
            }

            grd.Initialize(grdColumns);

            // Double-click is hooked on the inner grid control, so clicks elsewhere on the user
            // control do not trigger it.
            grd.DG.DoubleClick += grdDoubleClick;
            #endregion
        }
        #endregion

        #region CheckMahdoodiat
        /// <summary>
        /// Each button is enabled and visible only when a permission entry with exactly that name
        /// exists and has IsAllowed set; a missing entry hides the button rather than leaving it as
        /// it was.
        /// </summary>
        public override void CheckMahdoodiat()
        {
            MahdoodiatBll mBll = new MahdoodiatBll(UserStatic.CurrentUser);
            List<MahdoodiatNameIsAllowedView> mahdoodiatViews;
            using (var db = GetDb())
            {
                mahdoodiatViews = mBll.GetMahdoodiatView(OperationSystem.حسابداری, db);
            }

            var mahdoodiat = mahdoodiatViews.FirstOrDefault(i => i.Name.Equals("Add"));
            toolbar.Button(ButtonType.Add).Enabled = toolbar.Button(ButtonType.Add).Visible = mahdoodiat != null && mahdoodiat.IsAllowed;

            mahdoodiat = mahdoodiatViews.FirstOrDefault(i => i.Name.Equals("Edit"));
            toolbar.Button(ButtonType.Edit).Enabled = toolbar.Button(ButtonType.Edit).Visible = mahdoodiat != null && mahdoodiat.IsAllowed;

            mahdoodiat = mahdoodiatViews.FirstOrDefault(i => i.Name.Equals("Delete"));
            toolbar.Button(ButtonType.Delete).Enabled = toolbar.Button(ButtonType.Delete).Visible = mahdoodiat != null && mahdoodiat.IsAllowed;

            mahdoodiat = mahdoodiatViews.FirstOrDefault(i => i.Name.Equals("Search"));
            toolbar.Button(ButtonType.Reports).Enabled = toolbar.Button(ButtonType.Reports).Visible = mahdoodiat != null && mahdoodiat.IsAllowed;
        }
        #endregion

        #region RefreshGrd
        /// <summary>
        /// Loads every group in a short-lived context that is closed before the grid is rebound.
        /// </summary>
        public override void RefreshDG()
        {
            GroohHesabBll Bll = new GroohHesabBll(UserStatic.CurrentUser);

            using (var db = GetDb())
            {
                myList = Bll.GetAll(db);
            }

            // The selected position is kept by index, not by record. For example, if row 3 is
            // selected and row 1 is deleted, index 3 then shows what used to be row 4.
            var rowIndex = grd.GetRowIndex();

            grd.DataSource = myList.ToList();

            grd.MoveToRowIndex(rowIndex);
        }
        #endregion

        #region events

        #region btnRefresh_Click
        private void btnRefresh_Click(object sender, EventArgs e)
        {
            RefreshDG();
        }
        #endregion

        #region frmCoding_Load
        private void frmCoding_Load(object sender, EventArgs e)
        {
            RefreshDG();
            // Runs after the first load, so the Save (pick) button appears only when the form was
            // opened for search.
            toolbar.Button(ButtonType.Save).Visible = toolbar.Button(ButtonType.Save).Enabled = ForSearch;
        }
        #endregion

        #region AddButton
        private void AddButton(object sender, EventArgs e)
        {
            // The same dialog is opened with true in EditButton; here no object is given, and the
            // grid reloads only when the dialog returns OK.
            frmGroohHesabAdd frm = new frmGroohHesabAdd(false);
            if (frm.ShowDialog() == DialogResult.OK)
            {
                RefreshDG();
            }
        }
        #endregion

        #region EditButton
        private void EditButton(object sender, EventArgs e)
        {
            // Returns quietly when there is no current row or when that row has no data item.
            if (grd.DG.CurrentRow == null || grd.DG.CurrentRow.DataRow == null)
                return;
            Entity.GroohAccountMali gHew = (Entity.GroohAccountMali)grd.DG.CurrentRow.DataRow;
            if (gHew == null)
                return;

            frmGroohHesabAdd frm = new frmGroohHesabAdd(true);
            GroohHesabBll Bll = new GroohHesabBll(UserStatic.CurrentUser);

            // The record is read in its own context, which is disposed before ShowDialog, so the
            // dialog works on the object outside that context.
            using (var db = GetDb())
            {
                frm.MyObject = Bll.GetByID(gHew.ID, db);
            }

            if (frm.ShowDialog() == DialogResult.OK)
            {
                RefreshDG();
            }
        }
        #endregion

        #region DeleteButton
        private void DeleteButton(object sender, EventArgs e)
        {
            if (grd.DG.CurrentRow == null || grd.DG.CurrentRow.DataRow == null)
                return;

            Entity.GroohAccountMali gHew = (Entity.GroohAccountMali)grd.DG.CurrentRow.DataRow;
            if (gHew == null)
                return;

            DialogResult dr = YesNoMessage.ShowMessage(GeneralMessage.AreYouSureDelete);
            if (dr == DialogResult.Yes)
            {
                using (var db = GetDb())
                {
                    // The delete runs inside a transaction that is committed only when Delete
                    // returns true. A false result rolls back and shows LastOperationResult, and
                    // an exception rolls back and shows the exception.
                    var transaction = db.Database.BeginTransaction();
                    try
                    {
                        GroohHesabBll Bll = new GroohHesabBll(UserStatic.CurrentUser);

                        if (Bll.Delete(gHew.ID, db))
                        {
                            transaction.Commit();
                            // The grid reloads only after the commit, so it shows the committed
                            // state; it uses its own context while this one is still open.
                            RefreshDG();
                        }
                        else
                        {
                            transaction.Rollback();
                            OkErrorMessage.ShowMessage(Bll.LastOperationResult);
                        }
                    }
                    catch (Exception ex)
                    {
                        transaction.Rollback();
                        OkErrorMessage.ShowMessage(ex);
                    }
                }
            }
        }
        #endregion

        #region frmCoding_KeyDown
        /// <summary>
        /// Escape cancels and closes. Enter on the grid picks the row in search mode and edits it
        /// otherwise. F7 picks a row only in search mode. Delete acts only while the grid has
        /// focus, so Delete pressed in another control does not delete a group. F2 adds, F3 edits
        /// and F5 reloads.
        /// </summary>
        void frmCoding_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Escape)
            {
                DialogResult = System.Windows.Forms.DialogResult.Cancel;
                Close();
            }
            else if (e.KeyCode == Keys.Return && grd.DG.Focused)
            {
                if (ForSearch)
                {
                    toolbar.Button(ButtonType.Save).PerformClick();
                }
                else
                {
                    toolbar.Button(ButtonType.Edit).PerformClick();
                }
            }
            else if (e.KeyCode == Keys.F7 && ForSearch)
            {
                toolbar.Button(ButtonType.Save).PerformClick();
            }
            else if (e.KeyCode == Keys.Delete && grd.DG.Focused)
            {
                toolbar.Button(ButtonType.Delete).PerformClick();
            }
            else if (e.KeyCode == Keys.F2)
            {
                toolbar.Button(ButtonType.Add).PerformClick();
            }
            else if (e.KeyCode == Keys.F3)
            {
                toolbar.Button(ButtonType.Edit).PerformClick();
            }
            else if (e.KeyCode == Keys.F5)
            {
                toolbar.Button(ButtonType.Reports).PerformClick();
            }
        }
        #endregion

        #region barBtnOk_Click
        /// <summary>
        /// The caller reads CurrentID after seeing DialogResult.OK; no row at all returns without a
        /// message, while a missing data item shows NoObject.
        /// </summary>
        void barBtnOk_Click(object sender, EventArgs e)
        {
            if (grd.DG.CurrentRow == null || grd.DG.CurrentRow.DataRow == null)
                return;

            Entity.GroohAccountMali gHew = (Entity.GroohAccountMali)grd.DG.CurrentRow.DataRow;
            if (gHew == null)
            {
                OkErrorMessage.ShowMessage(ResultResource.NoObject);
                return;
            }

            CurrentID = gHew.ID;
            DialogResult = DialogResult.OK;

            Close();
        }
        #endregion

        #region DoubleClick
        /// <summary>
        /// Uses the same branching as Enter in KeyDown: pick in search mode, otherwise edit.
        /// </summary>
        void grdDoubleClick(object sender, EventArgs e)
        {
            if (ForSearch)
            {
                toolbar.Button(ButtonType.Save).PerformClick();
            }
            else
            {
                toolbar.Button(ButtonType.Edit).PerformClick();
            }
        }
        #endregion

        #endregion
    }
}
