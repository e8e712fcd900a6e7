/*
 * Lists expense groups in a grid and opens the add/edit dialog, deletes inside a database
 * transaction, or returns a chosen code when opened for lookup. The constructor sets up the
 * toolbar and grid columns, and the Load handler then calls RefreshDG. RefreshDG re-applies
 * permissions through CheckMahdoodiat and rebinds the grid. Every action reloads through
 * RefreshDG, so the grid and the button states are refreshed together. Double-clicks and key
 * presses are routed through the toolbar buttons, so each action has one handler whichever way it
 * is started.
 */
using ALSARIA.Authentication_BLL;
using ALSARIA.Common_BLL;
using ALSARIA.Controls;
using ALSARIA.Controls.MessageForms;
using ALSARIA.Entity;
using ALSARIA.Enums;
using ALSARIA.EntityView;
using ALSARIA.Static;
using ALSARIA.UserControls;
using ALSARIA.Utility;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Windows.Forms;

namespace ALSARIA.Common.Hazineha
{
    public partial class frmGorooheHazinehaView : frmBaseView
    {
        /// <summary>
        /// Holds the last list loaded by RefreshDG, unsorted; the grid is bound to a sorted copy,
        /// not to this list.
        /// </summary>
        private List<ALSARIA.Entity.OtherProperty> _list;

        /// <summary>
        /// forSearch chooses between lookup mode (Select returns a code) and maintenance mode
        /// (double-click and Enter open Edit).
        /// </summary>
        public frmGorooheHazinehaView(bool forSearch) : base()
        {
            InitializeComponent();

            List<ToolbarButton> toolbarButtons = new List<ToolbarButton>
            {
                new ToolbarButton
                {
                    // The Select button gets no shortcut here; in search mode F7 reaches it
                    // through frmBaseView_KeyDown.
                    Type = ButtonType.New,
                    Click = btnNew_Click,
                    Shortcut = Keys.F2,
                },
                new ToolbarButton
                {
                    Type = ButtonType.Edit,
                    Click = btnEdit_Click,
                    Shortcut = Keys.F8,
                },
                new ToolbarButton
                {
                    Type = ButtonType.Delete,
                    Click = btnDelete_Click,
                    Shortcut = Keys.Delete,
                },
                new ToolbarButton
                {
                    Type = ButtonType.Refresh,
                    Click = btnRefresh_Click,
                    Shortcut = Keys.F5,
                },
                new ToolbarButton
                {
                    Type = ButtonType.Select,
                    Click = btnSelect_Click,
                }
            };

            tb_DataAddEditDel.Init(toolbarButtons, true, "");
            // ForSearch is stored here, but the Select button is only shown or hidden in the Load
            // handler, after the first RefreshDG.
            ForSearch = forSearch;
            var list = new List<EntityView.IntializeGrid>()
            {
                new EntityView.IntializeGrid
                {
                    // nameof(OtherProperty.Code) ties this column to the same name that Edit,
                    // Delete and Select later pass to GetCurrentCode.
                    NameEnglishCol = nameof(OtherProperty.Code),
                    NameFarsiCol = "کد"
                },
                new EntityView.IntializeGrid
                {
                    NameEnglishCol = nameof(OtherProperty.Name),
                    NameFarsiCol = "نام گروه هزینه",
                    SumCol = false
                },

                new EntityView.IntializeGrid
                {
                    NameEnglishCol = nameof(OtherProperty.Description),
                    NameFarsiCol = "توضیحات",
                    SumCol = false
                },
          

            };
            foreach (var item in list)
            {
                // Every column starts 100 wide, so the three columns need 300 of the form's
                // 598-pixel client width.
                item.Width = 100;
            }

            grd_GDooheHazine.Initialize(list);
            // The handler is attached to the inner DG control, so double-clicks on the grid
            // itself, not only on the wrapper, reach the Select/Edit routing.
            grd_GDooheHazine.DG.DoubleClick += gv_GDooheHazine_DoubleClick;
        }

        private void gv_GDooheHazine_DoubleClick(object sender, EventArgs e)
        {
            if (ForSearch)
                tb_DataAddEditDel.Button(ButtonType.Select).PerformClick();
            else
                tb_DataAddEditDel.Button(ButtonType.Edit).PerformClick();
        }

        /// <summary>
        /// Each of New, Edit, Delete and Refresh gets one flag, written to both Enabled and
        /// Visible. The flag is true only when an entry with the matching name exists and its
        /// IsAllowed is true. A missing entry therefore hides the button, and if names repeat, the
        /// first match wins. Select is not handled here.
        /// </summary>
        public override void CheckMahdoodiat()
        {
            List<MahdoodiatNameIsAllowedView> allMahdoodiats;
            MahdoodiatBll mahdoodiatBll = new MahdoodiatBll(UserStatic.CurrentUser);
            // The context only needs to live while the permission list is read; the result is a
            // plain list used after disposal.
            using (HesabdariDBDataContext db = GetDb())
            {
                allMahdoodiats = mahdoodiatBll.GetMahdoodiatView(OperationSystem.GorooheHazineha, db);
            }

            tb_DataAddEditDel.Button(ButtonType.New).Enabled =
            tb_DataAddEditDel.Button(ButtonType.New).Visible =
               allMahdoodiats.FirstOrDefault(c => c.Name.Equals(ConstMahdoodiat.GorooheHazinehaAdd)) != null
                && allMahdoodiats.FirstOrDefault(c => c.Name.Equals(ConstMahdoodiat.GorooheHazinehaAdd))?.IsAllowed == true;

            tb_DataAddEditDel.Button(ButtonType.Edit).Enabled =
            tb_DataAddEditDel.Button(ButtonType.Edit).Visible =
               allMahdoodiats.FirstOrDefault(c => c.Name.Equals(ConstMahdoodiat.GorooheHazinehaEdit)) != null
                && allMahdoodiats.FirstOrDefault(c => c.Name.Equals(ConstMahdoodiat.GorooheHazinehaEdit))?.IsAllowed == true;

            tb_DataAddEditDel.Button(ButtonType.Delete).Enabled =
            tb_DataAddEditDel.Button(ButtonType.Delete).Visible =
               allMahdoodiats.FirstOrDefault(c => c.Name.Equals(ConstMahdoodiat.GorooheHazinehaDelete)) != null
                && allMahdoodiats.FirstOrDefault(c => c.Name.Equals(ConstMahdoodiat.GorooheHazinehaDelete))?.IsAllowed == true;

            tb_DataAddEditDel.Button(ButtonType.Refresh).Enabled =
            tb_DataAddEditDel.Button(ButtonType.Refresh).Visible =
               allMahdoodiats.FirstOrDefault(c => c.Name.Equals(ConstMahdoodiat.Refresh)) != null
                && allMahdoodiats.FirstOrDefault(c => c.Name.Equals(ConstMahdoodiat.Refresh))?.IsAllowed == true;
        }
        public override void RefreshDG()
        {
            // Permissions are re-read on every refresh, so a change takes effect after the next
            // New, Edit, Delete or Refresh without reopening the form.
            CheckMahdoodiat();
            GrooheHazineBll _grooheHazineBll = new GrooheHazineBll(UserStatic.CurrentUser);
            using (HesabdariDBDataContext db = GetDb())
            {
                _list = _grooheHazineBll.GetAll(db);
            }
            // Sorting by Code is done in memory on the loaded list; for example, codes 3, 1 and 2
            // are shown as 1, 2, 3.
            grd_GDooheHazine.DataSource = _list.OrderBy(c => c.Code).ToList();
        }

        #region BaseMethod

        private void frmBaseAddEdit_Load(object sender, EventArgs e)
        {
            RefreshDG();
            // This runs after RefreshDG, so Select depends only on ForSearch and not on the
            // permission checks.
            tb_DataAddEditDel.Button(ButtonType.Select).Visible=
            tb_DataAddEditDel.Button(ButtonType.Select).Enabled = ForSearch;
        }

        private void btnNew_Click(object sender, EventArgs e)
        {
            // The grid reloads only when the dialog returns OK; cancelling leaves the current rows
            // as they are.
            if(new frmGorooheHazinehaAdd(false).ShowDialog() == DialogResult.OK)
                RefreshDG();
        }

        private void btnEdit_Click(object sender, EventArgs e)
        {
            // With no current row there is no code to look up, so no dialog opens.
            if (grd_GDooheHazine.CurrentRow() == null)
                return;
            var frm = new frmGorooheHazinehaAdd(true);
            GrooheHazineBll _grooheHazineBll = new GrooheHazineBll(UserStatic.CurrentUser);
            using (HesabdariDBDataContext db=GetDb())
            {
                // The row's Code value, converted to int, is passed to GetByID as the id. The
                // context is disposed before the dialog is shown, so the dialog gets an
                // already-loaded object.
                frm.MyObject = _grooheHazineBll.GetByID(grd_GDooheHazine.GetCurrentCode(nameof(OtherProperty.Code)).ToInt(),db);
            }
         
            if (frm.ShowDialog() == DialogResult.OK)
                RefreshDG();
        }

        private void btnDelete_Click(object sender, EventArgs e)
        {
            if (grd_GDooheHazine.CurrentRow() == null)
                return;

            // Nothing is deleted unless the user confirms with Yes.
            if (YesNoMessage.ShowMessage(ConstMessage.Delete) != DialogResult.Yes)
                return;

            GrooheHazineBll _grooheHazineBll = new GrooheHazineBll(UserStatic.CurrentUser);
            using (HesabdariDBDataContext db=GetDb())
            {
                var trn = db.Database.BeginTransaction();
                bool committed = false;
                try
                {
                    // A false return means the business layer refused the delete. In that case the
                    // transaction is rolled back and LastOperationResult is shown instead of an
                    // exception.
                    if(_grooheHazineBll.Delete(grd_GDooheHazine.GetCurrentCode(nameof(OtherProperty.Code)).ToInt(),db))
                    {
                        trn.Commit();
                        committed = true;
                            // The commit comes before the reload, so RefreshDG, which opens its
                            // own context, sees the row already removed.
                            RefreshDG();
                        return;
                        
                    }
                        trn.Rollback();
                    OkErrorMessage.ShowMessage(_grooheHazineBll.LastOperationResult);
                }
                catch (Exception ex)
                {
                    // A thrown error also rolls back, so a partial delete is never committed; its
                    // message is shown to the user.
                    if (!committed)
                        trn.Rollback();
                    OkErrorMessage.ShowMessage(ex.Message);
                }
            }
        }

        private void frmBaseView_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Escape)
            {
                // Escape closes the form as cancelled, so a caller in lookup mode receives no
                // code.
                DialogResult = DialogResult.Cancel;
                Close();
            }
            else if (e.KeyCode == Keys.Enter && grd_GDooheHazine.Focused)
            {
                // Enter acts only while the grid wrapper has focus and follows the same
                // Select/Edit choice as a double-click.
                if (ForSearch)
                    tb_DataAddEditDel.Button(ButtonType.Select).PerformClick();
                else
                    tb_DataAddEditDel.Button(ButtonType.Edit).PerformClick();
            }

            else if (e.KeyCode == Keys.F7 && ForSearch)
            {
                tb_DataAddEditDel.Button(ButtonType.Select).PerformClick();
            }
            else if (e.KeyCode == Keys.Delete && grd_GDooheHazine.DG.Focused)
            {
                // Delete is checked against DG's focus, so the key does not delete a row while
                // typing in another control.
                tb_DataAddEditDel.Button(ButtonType.Delete).PerformClick();
            }
            else if (e.KeyCode == Keys.F2)
            {
                tb_DataAddEditDel.Button(ButtonType.New).PerformClick();
            }
            else if (e.KeyCode == Keys.F3)
            {
                // F3 opens Edit in addition to F8, which was set as the toolbar shortcut in the
                // constructor.
                tb_DataAddEditDel.Button(ButtonType.Edit).PerformClick();
            }
            else if (e.Control && e.KeyCode == Keys.E)
            {
            }
            else if (e.KeyCode == Keys.F5)
            {
                tb_DataAddEditDel.Button(ButtonType.Refresh).PerformClick();
            }
        }
        private void btnRefresh_Click(object sender, EventArgs e)
        {
            RefreshDG();
        }

        private void btnSelect_Click(object sender, EventArgs e)
        {
            // With no current row, CurrentCode is set to an empty string, while the dialog still
            // closes with OK; callers must handle that case.
            CurrentCode = grd_GDooheHazine.CurrentRow() != null ? grd_GDooheHazine.GetCurrentCode(nameof(OtherProperty.Code)).ToString() : string.Empty;
            DialogResult = DialogResult.OK;
            Close();
        }

        private void DataGridView1_CellDoubleClick(Object sender, DataGridViewCellEventArgs e)
        {
            if (ForSearch)
                tb_DataAddEditDel.Button(ButtonType.Select).PerformClick();
            else
                tb_DataAddEditDel.Button(ButtonType.Edit).PerformClick();
        }

        #endregion
    }
}
