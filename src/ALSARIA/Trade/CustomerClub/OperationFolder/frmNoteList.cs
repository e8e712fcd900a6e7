/*
 * Lists notes in a grid, filtered by the account picked in the tafsili control, and offers add,
 * edit, remove and refresh through toolbar buttons and matching keys. Every load goes through
 * RefreshDG, which reads from a NoteBll with a context from GetDb. The form's Load event, a change
 * of account, a refresh, a successful add or edit, and a committed delete all call it. In search
 * mode, double-click and Enter open nothing.
 */
using ALSARIA.Controls;
using ALSARIA.Entity;
using ALSARIA.Trade.CustomerClub_BLL;
using ALSARIA.Trade.CustomerClub_BLL.Models;

using ALSARIA.UserControls;
using ALSARIA.Utility;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using MessageForms = ALSARIA.Controls.MessageForms;

namespace ALSARIA.Trade.CustomerClub.OperationFolder
{
    public partial class frmNoteList : ALSARIA.Controls.frmBaseView
    {

        /// <summary>
        /// Holds the rows from the last load. RefreshDG replaces it on every call and never leaves
        /// it null.
        /// </summary>
        private List<NoteView> lstNote;

        #region Constructor

        /// <summary>
        /// With forSearch true, double-click and Enter in the grid open no editor. The grid columns
        /// are set from NoteBll.InitGrid here, and rows load later when the form's Load event runs.
        /// </summary>
        public frmNoteList(bool forSearch)
            : base()
        {
            InitializeComponent();
            ForSearch = forSearch;
            List<ToolbarButton> lstToolbarButton = new List<ToolbarButton>();
            lstToolbarButton.Add(new ToolbarButton { Type = ButtonType.Add, Shortcut = "F2", Click = btn_ItemAdd_Click });
            lstToolbarButton.Add(new ToolbarButton { Type = ButtonType.Edit, Shortcut = "F3", Click = btn_ItemEdit_Click });
            lstToolbarButton.Add(new ToolbarButton { Type = ButtonType.Remove, Shortcut = "Delete", Click = btn_ItemRemove_Click });
            lstToolbarButton.Add(new ToolbarButton { Type = ButtonType.Refresh, Shortcut = "F5", Click = btnRefresh_Click });
            tlb.Init(lstToolbarButton, true, "");

            dg.DG.DoubleClick += Grid_DoubleClick;
            dg.Initialize(new NoteBll(CurrentUser).InitGrid());
        }
        private void Grid_DoubleClick(object sender, EventArgs e)
        {
            if (dg.CurrentRow() == null) return;
            if (ForSearch)
            {
                return;
            }
            // Goes through the Edit toolbar button, so a double-click runs the same handler as F3.
            tlb.Button(ButtonType.Edit).PerformClick();
        }

        #endregion
        #region Events
        /// <summary>
        /// Passes 0 when no account is picked. For example, with an account whose ID is 17 picked,
        /// the call is GetAllView(17, db).
        /// </summary>
        public override void RefreshDG()
        {
            long TafsiliID = 0;
            if (tafsili.MyTafsili != null)
                TafsiliID = tafsili.MyTafsili.ID;
            NoteBll obj = new NoteBll(CurrentUser);
            try
            {
                using (var db = GetDb())
                {
                    lstNote = obj.GetAllView(TafsiliID, db);
                }
            }
            catch (Exception ex)
            {
                lstNote = null;
                ALSARIA.Controls.MessageForms.OkErrorMessage.ShowMessage(ex);
            }
            // A failed load clears lstNote so no rows from an earlier filter remain; an empty
            // list keeps the grid bindable.
            if (lstNote == null) lstNote = new List<NoteView>();
            // ToList binds a new list object to the grid on every refresh.
            dg.DataSource = lstNote.ToList();
        }


        private void btnSelect_Click(object sender, EventArgs e)
        {
            this.DialogResult = DialogResult.Cancel;
            this.Close();
        }
        #endregion
        #region Toolbar Events

        private void btn_ItemAdd_Click(object sender, EventArgs e)
        {
            frmNoteAdd frm = new frmNoteAdd(false);

            // Also refreshes when the dialog reports Changed, so changes it saved before closing
            // without OK still appear.
            if ((frm.ShowDialog() == DialogResult.OK || frm.Changed == true))
                RefreshDG();
        }

        private void btn_ItemEdit_Click(object sender, EventArgs e)
        {
            if (dg.CurrentRow() == null) return;
            // Opens the editor in edit mode with the current row's ID column converted to an int.
            frmNoteAdd frm = new frmNoteAdd(true, Types.ToInt(dg.GetCurrentCode("ID")));

            if ((frm.ShowDialog() == DialogResult.OK || frm.Changed == true))
                RefreshDG();
        }

        private void btn_ItemRemove_Click(object sender, EventArgs e)
        {
            if (dg.CurrentRow() == null) return;
            if (MessageForms.YesNoMessage.ShowMessage("آیا از حذف اطمینان دارید?", "حذف ؟") != System.Windows.Forms.DialogResult.Yes) return;
            NoteBll obj = new NoteBll(CurrentUser);
            int code = Types.ToInt(dg.GetCurrentCode("ID"));
            // The delete runs in a transaction that is committed only when Delete returns true. A
            // false result or an exception rolls it back and shows LastOperationResult or the
            // exception. The grid reloads only after a commit.
            using (var db = GetDb())
            {
                var trans = db.Database.BeginTransaction();
                try
                {
                    if (obj.Delete(code, db))
                    {
                        trans.Commit();
                        RefreshDG();
                    }
                    else
                    {
                        trans.Rollback();
                        MessageForms.OkErrorMessage.ShowMessage(obj.LastOperationResult);
                    }

                }
                catch (Exception ex)
                {
                    trans.Rollback();
                    ALSARIA.Controls.MessageForms.OkErrorMessage.ShowMessage(ex);
                    return;
                }
            }
        }

        private void btnRefresh_Click(object sender, EventArgs e)
        {
            RefreshDG();
        }


        #endregion

        #region Event
        /// <summary>
        /// Keys click the toolbar buttons, so each key runs the same handler and checks as its
        /// button.
        /// </summary>
        private void frmList_KeyDown(object sender, KeyEventArgs e)
        {
            switch (e.KeyCode)
            {
                case Keys.F2: tlb.Button(ButtonType.Add).PerformClick(); break;
                case Keys.F3: tlb.Button(ButtonType.Edit).PerformClick(); break;
                case Keys.Delete: tlb.Button(ButtonType.Remove).PerformClick(); break;
                case Keys.F5: tlb.Button(ButtonType.Refresh).PerformClick(); break;
                case Keys.Escape: this.Close(); break;
                case Keys.Enter:
                    // Enter opens the editor only while the grid has focus, so Enter in other
                    // controls is left alone.
                    if (dg.Focused == true)
                    {
                        if (ForSearch)
                        {
                            return;
                        }
                        tlb.Button(ButtonType.Edit).PerformClick();
                    }
                    break;
                case Keys.C:
                    if (e.Control == true)
                    {

                    }
                    break;
            }
        }
        #endregion

        private void frmList_Load(object sender, EventArgs e)
        {
            // Runs before the first RefreshDG, so the grid is filled only after this check.
            CheckMahdoodiat();
            RefreshDG();
        }

        private void tafsili_TafsiliChanged()
        {
            // Each change of the selected account reloads the grid with the new account's ID.
            RefreshDG();
        }
    }
}
