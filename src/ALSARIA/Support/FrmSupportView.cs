/*
 * Lists SupportView rows in a grid, filtered by the cycles checked in cklCycle and the value
 * chosen in ucKarbaran, and lets the user add, edit, copy and delete records through
 * FrmSupportAdd. The constructor registers the toolbar buttons with their shortcuts and defines
 * the grid columns. The form's Load event runs ucFilter_ClearClick, which calls CheckMahdoodiat
 * and then RefreshDG, so the grid is filled once when the form opens. RefreshDG is the single
 * reload path, and the add, edit, copy and delete handlers call it once their dialog or
 * transaction is done. Each database access opens its own HesabdariDBDataContext from GetDb and
 * disposes it inside a using block.
 */
using Microsoft.EntityFrameworkCore.Storage;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using System.Windows.Forms;
using ALSARIA.Controls;
using ALSARIA.Entity;
using ALSARIA.Enums;
using ALSARIA.EntityView;
using ALSARIA.Common_BLL.models;
using ALSARIA.Static;
using ALSARIA.Utility;
using ALSARIA.UserControls;
using ALSARIA.Support_BLL;
using ALSARIA.Support_BLL.models;
using ALSARIA.Controls.MessageForms;
using ALSARIA.WorkflowManagement_BLL;
using ALSARIA.WorkflowManagement;

namespace ALSARIA.Support
{
    public partial class FrmSupportView : frmBaseView
    {
        delegate void ProgressTextDelegate(string s, bool Done);
        delegate void ProgressValueDelegate(int i, bool Done);
        /// <summary>
        /// Holds the rows from the last RefreshDG call. After a refresh it is never null: it is
        /// either the loaded list or an empty one.
        /// </summary>
        List<SupportView> ds;
        /// <summary>
        /// Read together with exit by FrmSupportView_FormClosing to decide whether closing must be
        /// confirmed.
        /// </summary>
        Thread th;
        bool exit = false;

        public FrmSupportView()
        {
            InitializeComponent();
            var l = new List<ToolbarButton>();
            // These shortcuts go to the toolbar. FrmSupportView_KeyDown maps the same keys again
            // for keystrokes the toolbar has not marked as handled. Logging has no shortcut.
            l.Add(new ToolbarButton { Type = ButtonType.New, Shortcut = Keys.F1, Click = btnNew_Click, });
            l.Add(new ToolbarButton { Type = ButtonType.Edit, Shortcut = Keys.F2, Click = btnEdit_Click, });
            l.Add(new ToolbarButton { Type = ButtonType.Delete, Shortcut = Keys.Delete, Click = btnDelete_Click, });
            l.Add(new ToolbarButton { Type = ButtonType.Refresh, Shortcut = Keys.F5, Click = btnRefresh_Click, });
            l.Add(new ToolbarButton { Type = ButtonType.Copy, Shortcut = Keys.Control | Keys.C, Click = btnCopy_Click, });
            l.Add(new ToolbarButton { Type = ButtonType.Logging, Click = btnLog_Click, });
            
            tbToolbar.Init(l);

            dgvList.DG.DoubleClick += dgvList_DoubleClick;
            dgvList.DG.SelectionChanged += dgvList_SelectionChanged;                                                
            // Each entry pairs a column name with the header text shown for it. All widths are set
            // to 100 before the list is passed to dgvList.Initialize.
            var il = new List<IntializeGrid>();
            il.Add(new IntializeGrid() { NameEnglishCol = "ID" ,NameFarsiCol = "کد سیستمی"});
            il.Add(new IntializeGrid() { NameEnglishCol = "Code" ,NameFarsiCol = "کد"});
            il.Add(new IntializeGrid() { NameEnglishCol = "No" ,NameFarsiCol = "سریال"  , SumCol = false});
            il.Add(new IntializeGrid() { NameEnglishCol = "Letter_Date" ,NameFarsiCol = "تاریخ نامه"});
            il.Add(new IntializeGrid() { NameEnglishCol = "Letter_No" ,NameFarsiCol = "شماره نامه"});
            il.Add(new IntializeGrid() { NameEnglishCol = "Contractor" ,NameFarsiCol = "پیمانکار"});
            il.Add(new IntializeGrid() { NameEnglishCol = "Employer" ,NameFarsiCol = "کارفرما"});
            il.Add(new IntializeGrid() { NameEnglishCol = "Supervisor" ,NameFarsiCol = "مشاور"});
            il.Add(new IntializeGrid() { NameEnglishCol = "Title" ,NameFarsiCol = "عنوان"});
            foreach (var i in il)
                i.Width = 100;
            dgvList.Initialize(il);
            // The context lives only while the cycle list loads its items, and it is disposed
            // straight after.
            using (HesabdariDBDataContext db = GetDb())
            {
                cklCycle.Initialize(db);
            }
        }

        #region Method

        public override void RefreshDG()
        {
            var bs = new SupportBll(UserStatic.CurrentUser);
            try
            {
                using (HesabdariDBDataContext db = GetDb())
                {
                    // The cycle ids and the ucKarbaran value are read at call time, so changing
                    // them has no effect until the next refresh.
                    ds = bs.GetListView(cklCycle.CheckedItemsInt, 0, ucKarbaran.SelectedValue.ToInt() , db);
                }
            }
            catch (Exception ex)
            {
                OkErrorMessage.ShowMessage(ex);
                // On failure the error is shown and ds is cleared. The null check below then turns
                // it into an empty list, so the grid is emptied rather than left showing old rows.
                ds = null;
            }
            if (ds == null)
                ds = new List<SupportView>();
            // ToList hands the grid a fresh list object on every refresh.
            dgvList.DataSource = ds.ToList();
        }
        
        public override void CheckMahdoodiat()
        {
        }

        #endregion Method

        #region Event

        void btnNew_Click(object sender, EventArgs e)
        {
            // The grid reloads only when the add dialog returns OK. Cancelling leaves the current
            // rows in place.
            var f = new FrmSupportAdd(FormActionType.Add);
            if (f.ShowDialog() == DialogResult.OK)
                RefreshDG();
        }
        void checkBox1_CheckedChanged(object sender, EventArgs e)
        {
            // Both date pickers are enabled only while the box is checked. Checking it also moves
            // focus to the first date.
            dt1.Enabled = dt2.Enabled = chkNotCheckDate.Checked;
            if (chkNotCheckDate.Checked)
                dt1.Focus();
        }
        void ucFilter_ClearClick(object sender, EventArgs e)
        {
            CheckMahdoodiat();
            RefreshDG();
        }
        void btnRefresh_Click(object sender, EventArgs e)
        {
            RefreshDG();
        }
        void btnEdit_Click(object sender, EventArgs e)
        {
            // Without a current row there is no ID to read, so the handler returns quietly.
            if (dgvList.CurrentRow() == null) return;
            var f = new FrmSupportAdd(FormActionType.Edit);
            var bl = new SupportBll(UserStatic.CurrentUser);
            using (HesabdariDBDataContext db = GetDb())
            {
                // The entity is loaded in a short-lived context that is disposed before the dialog
                // opens.
                f.MyObject = bl.GetByID(dgvList.GetCurrentCode(FieldName.ID).ToInt(), db);
            }
            f.ForEdit = true;
            f.ShowDialog();
            // The grid reloads if the dialog reports Changed, even when it did not close with OK.
            if (f.Changed || f.DialogResult == DialogResult.OK)
                RefreshDG();
        }
        void btnDelete_Click(object sender, EventArgs e)
        {
            if (dgvList.CurrentRow() == null) return;
            if (YesNoMessage.ShowMessage(MsgPleaseConfirmDelete, MsgTitleDelete) != System.Windows.Forms.DialogResult.Yes)
                return;
            var bl = new SupportBll(UserStatic.CurrentUser);
            using (HesabdariDBDataContext db = GetDb())
            {
                // The delete runs inside a transaction on the same context. The grid is reloaded
                // only after Commit succeeds. On any exception the transaction is rolled back, the
                // error is shown and the grid keeps its rows.
                IDbContextTransaction tra = db.Database.BeginTransaction();
                try
                {
                    bl.Delete(dgvList.GetCurrentCode(FieldName.ID).ToInt(), db);
                    tra.Commit();
                    RefreshDG();
                }
                catch (Exception ex)
                {
                    tra.Rollback();
                    ALSARIA.Controls.MessageForms.OkErrorMessage.ShowMessage(ex);
                    return;
                }
            }
        }
        void FrmSupportView_KeyDown(object sender, KeyEventArgs e)
        {
            // The toolbar has already run the button of its own shortcut.
            if (e.Handled)
                return;
            if (e.KeyCode == Keys.F1)
                tbToolbar.Button(ButtonType.New).PerformClick();
            if (e.KeyCode == Keys.F2)
                tbToolbar.Button(ButtonType.Edit).PerformClick();
            if (e.KeyCode == Keys.Delete)
                tbToolbar.Button(ButtonType.Delete).PerformClick();
            if (e.KeyCode == Keys.F5)
                tbToolbar.Button(ButtonType.Refresh).PerformClick();
            if (e.KeyCode == Keys.Escape)
                Close();
            // Enter opens the edit dialog only when the grid has focus and the form is not in
            // ForSearch mode.
            if (e.KeyCode == Keys.Enter)
                if (dgvList.Focused)
                    if (!ForSearch)
                        tbToolbar.Button(ButtonType.Edit).PerformClick();
            if (e.KeyCode == Keys.C && e.Control == true)
                tbToolbar.Button(ButtonType.Copy).PerformClick();
        }
        void dgvList_DoubleClick(object sender, EventArgs e)
        {
            // Runs through the Edit button, so the same empty-row check and refresh rules apply.
            tbToolbar.Button(ButtonType.Edit).PerformClick();
        }
        void dgvList_SelectionChanged(object sender, EventArgs e)
        {
            if (dgvList.DataSource == null || dgvList.CurrentRow() == null) return;
        }
        void SD_FileIsComplateProgress(string s, bool Done)
        {
        }
        void FD_FileIsComplateProgress(int i, bool Done)
        {
        }
        void FrmSupportView_FormClosing(object sender, FormClosingEventArgs e)
        {
            // A confirmation is asked only while th is set and exit is false. Yes interrupts the
            // thread and ignores any exception this throws, then lets the form close. No sets
            // e.Cancel and keeps the form open.
            if (th != null && !exit)
                if (YesNoMessage.ShowMessage("عملیات در حال انجام است. آیا مایل به ادامه هستید؟", "تردید") == DialogResult.Yes)
                {
                    try
                    {
                        th.Interrupt();
                    }
                    catch { }
                }
                else e.Cancel = true;
        }
        void btnLog_Click(object sender, EventArgs e)
        {
            if (dgvList.CurrentRow() == null) return;
            // The ID is read by the literal column name "ID" and cast to long for the MatterBll
            // query.
            int id = dgvList.GetCurrentCode("ID").ToInt();
            var matBL = new MatterBll(UserStatic.CurrentUser);
            using (var db = GetDb())
            {
                // If MatterBll reports circulation for this ID, a message is shown and the handler
                // stops there.
                if (matBL.HasCirculation((long)id, db))
                {
                    OkErrorMessage.ShowMessage("مكاتبه گردش مالی دارد، قبل از حذف ابتدا گردش مالی را حذف كنید");
                    return;
                }
            }
        }
        void btnCopy_Click(object sender, EventArgs e)
        {
            if (dgvList.CurrentRow() == null) return;
            var f = new FrmSupportAdd(FormActionType.Add);
            var bl = new SupportBll(UserStatic.CurrentUser);
            using (HesabdariDBDataContext db = GetDb())
            {
                // The selected record is loaded and then handed to a dialog opened in Add mode.
                var c = bl.GetByID(dgvList.GetCurrentCode(FieldName.ID).ToInt(), db);
                f.MyObject = c;
            }
            f.ForEdit = false;
            // The ID is reset to 0 and ForEdit is false, so saving works on a copy with no key
            // instead of the source record. The grid reloads on Changed or OK, as it does for
            // Edit.
            f.MyObject.ID = 0;
            f.ShowDialog();
            if (f.Changed || f.DialogResult == DialogResult.OK)
                RefreshDG();
        }
        #endregion Event
    }
}
