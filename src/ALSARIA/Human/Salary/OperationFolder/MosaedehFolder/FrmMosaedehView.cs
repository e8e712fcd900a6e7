/*
 * Shows a filterable grid of entries loaded through MosaedehBll, with toolbar buttons and key
 * shortcuts to add, edit, delete and refresh. RefreshDG loads every row into MainList, and
 * FilterList then builds TempList from a copy, narrowing it by search text, the Personel and
 * Vaziat combos and an optional date range, before binding it to GridMain. Each filter control's
 * change or leave event calls FilterList again, so filtering never goes back to the database. Add
 * and edit open FrmMosaedehAdd as a dialog and reload only when it returns OK.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Windows.Forms;

namespace ALSARIA.Human.Salary.OperationFolder.MosaedehFolder
{
    public partial class FrmMosaedehView : ALSARIA.Controls.frmBaseView
    {
        #region Fields

        private bool _goToAddPage = false;
        /// <summary>
        /// Full unfiltered result of the last load; FilterList reads it and never changes it.
        /// </summary>
        private List<Salary_BLL.Models.MosaedehView> MainList;
        /// <summary>
        /// Filtered and sorted copy currently bound to the grid; stays null until FilterList has
        /// run with MainList loaded.
        /// </summary>
        private List<Salary_BLL.Models.MosaedehView> TempList;

        #endregion Fields

        #region Constructors

        public FrmMosaedehView()
        {
            InitializeComponent();

            _goToAddPage = false;
            GridMain.DG.DoubleClick += DG_DoubleClick;
            // The grid's columns come from the business layer before any data is bound.
            GridMain.Initialize(new Salary_BLL.MosaedehBll(CurrentUser).InitGrid());
            List<ALSARIA.UserControls.ToolbarButton> ToolbarButtons = new List<UserControls.ToolbarButton>();
            // Each button is tied to a shortcut key; FrmMosaedehView_KeyDown sends the same keys
            // to these buttons, so both paths run one handler.
            ToolbarButtons.Add(new ALSARIA.UserControls.ToolbarButton
            {
                Type = ALSARIA.UserControls.ButtonType.Add,
                Click = BtnAdd_Click,
                Shortcut = Keys.F2
            });
            ToolbarButtons.Add(new ALSARIA.UserControls.ToolbarButton
            {
                Type = ALSARIA.UserControls.ButtonType.Edit,
                Click = BtnEdit_Click,
                Shortcut = Keys.F3
            });
            ToolbarButtons.Add(new ALSARIA.UserControls.ToolbarButton
            {
                Type = ALSARIA.UserControls.ButtonType.Delete,
                Click = BtnDelete_Click,
                Shortcut = Keys.Delete
            });
            ToolbarButtons.Add(new ALSARIA.UserControls.ToolbarButton
            {
                Type = ALSARIA.UserControls.ButtonType.Refresh,
                Click = BtnRefresh_Click,
                Shortcut = Keys.F5
            });
            ToolbarMain.Init(ToolbarButtons, true, "");

        }

        #endregion Constructors

        #region Methods

        public override void RefreshDG()
        {
            // Unbinding first means the grid holds no stale rows if the load below throws.
            GridMain.DataSource = null;
            CheckMahdoodiat();
            Salary_BLL.MosaedehBll bll = new Salary_BLL.MosaedehBll(CurrentUser); 
            using (var db = GetDb())
            {
                    // Rows are read inside the context's using block, so the list is fully built
                    // before the context is disposed.
                    MainList =
                        bll.GetAll(0, db);

                // An empty list stands in for a null result, so FilterList still runs and clears
                // the grid.
                if (MainList == null) MainList =
                    new List<Salary_BLL.Models.MosaedehView>();

                // The full list is bound briefly; FilterList below replaces it with the filtered
                // copy.
                GridMain.DataSource = MainList.ToList();
            }

            FilterList();

        }

        public override void CheckMahdoodiat()
        {
        }

        private void SetControlsVisibility()
        {
        }

        private void FilterList()
        {
            // Filter events can fire before the first load, for example when Load sets the combo
            // indexes, and they do nothing until MainList exists.
            if (MainList == null) return;

            TempList = new List<Salary_BLL.Models.MosaedehView>();
            TempList = MainList.ToList();

            // Search applies only to non-empty text, and only for field indexes 0 to 3; any other
            // index leaves the list unfiltered.
            if (TxtSearch.TextLength > 0)
            {
                switch (CboSearchField.SelectedIndex)
                {
                    case 0:
                        // Index 0 and 1 match exact numeric values parsed from the text box;
                        // indexes 2 and 3 match substrings case-sensitively.
                        TempList = TempList.Where(a => a.Code == TxtSearch.IntegerValue).ToList();
                        break;
                    case 1:
                        TempList = TempList.Where(a => a.CodeHesabTafsili == TxtSearch.LongValue).ToList();
                        break;
                    case 2:
                        // Like the Sharh case, rows with a null NameTafsili are skipped.
                        TempList = TempList.Where(a => a.NameTafsili != null && a.NameTafsili.Contains(TxtSearch.Text)).ToList();
                        break;
                    case 3:
                        TempList = TempList.Where(a => a.Sharh != null && a.Sharh.Contains(TxtSearch.Text)).ToList();
                        break;
                }
            }

            // Index 0 means no personnel filter; a selected value that parses to 0 or less is also
            // ignored.
            if (CboPersonel.SelectedIndex > 0)
            {
                int codeTafsiliKarmand = Utility.Types.ToInt(CboPersonel.SelectedValue.ToString());
                if (codeTafsiliKarmand > 0)
                    TempList = TempList.Where(a => a.CodeKarbar == codeTafsiliKarmand).ToList();
            }

            // Index 0 keeps every row except state 101; indexes 1 and 2 keep only states 100 and
            // 103; any other index, including 3 or -1, keeps only state 102.
            if (CboVaziat.SelectedIndex == 0)
                TempList = TempList.Where(a => a.VaziatBargeh != 101).ToList();

            else if (CboVaziat.SelectedIndex == 1)
                TempList = TempList.Where(a => a.VaziatBargeh == 100).ToList();
            else if (CboVaziat.SelectedIndex == 2)
                TempList = TempList.Where(a => a.VaziatBargeh == 103).ToList();
            else
                TempList = TempList.Where(a => a.VaziatBargeh == 102).ToList();

            if (ChkDate.Checked)
            {
                // Both bounds are inclusive, so a row whose Tarikh equals FromDate or ToDate is
                // kept.
                TempList = TempList.Where(a => a.Tarikh >= FromDate.GetIntegerDate() &&
                                               a.Tarikh <= ToDate.GetIntegerDate()).ToList();
            }

            // IsNozooli picks newest-first ordering by ID; otherwise rows go oldest-first.
            if (IsNozooli)
                TempList = TempList.OrderByDescending(a => a.ID).ToList();
            else
                TempList = TempList.OrderBy(a => a.ID).ToList();


            // A fresh copy is bound so the grid never holds the same list instance as TempList.
            GridMain.DataSource = TempList.ToList();
        }

        private void BtnAdd_Click(object btn, EventArgs e)
        {
            FrmMosaedehAdd frm = new FrmMosaedehAdd(false);
            if (frm.ShowDialog() == DialogResult.OK) RefreshDG();

        }

        private void FrmMosaedehView_Load(object sender, EventArgs e)
        {
            // Setting these indexes raises their change events, but FilterList returns early
            // because MainList is not yet loaded; RefreshDG then does the first real filter.
            CboVaziat.SelectedIndex = 0;
            CboSearchField.SelectedIndex = 0;
            RefreshDG();
            SetControlsVisibility();
            RefreshPersonel();
        }

        private void RefreshPersonel()
        {
        }

        private void BtnRefresh_Click(object sender, EventArgs e)
        {
            RefreshDG();
        }

        private void ChkDate_CheckedChanged(object sender, EventArgs e)
        {
            // The date controls start disabled and are usable only while the date filter is on.
            FromDate.Enabled = ToDate.Enabled = ChkDate.Checked;
            if (ChkDate.Checked) FromDate.Focus();
            FilterList();
        }

        private void TxtSearch_TextChanged(object sender, EventArgs e)
        {
            FilterList();
        }

        private void BtnEdit_Click(object btn, EventArgs e)
        {

            // Edit needs a selected row; the ID field of the current row is the entry ID.
            if (GridMain.CurrentRow() == null) return;
            // The record is fetched by the ID column of the selected row in a short-lived context
            // that is disposed before the dialog opens.
            FrmMosaedehAdd frm = new FrmMosaedehAdd(true);
            using (var db = GetDb())
                frm.MyObject =
                  new Salary_BLL.MosaedehBll(CurrentUser)
                      .GetByID(Utility.Types.ToInt(GridMain.GetCurrentCode("ID")), db);

            if (frm.ShowDialog() == DialogResult.OK) RefreshDG();


        }

        private void BtnDelete_Click(object sender, EventArgs e)
        {
            if (GridMain.CurrentRow() == null) return;
            StringBuilder stb = new StringBuilder();
            Salary_BLL.MosaedehBll bll = new Salary_BLL.MosaedehBll(CurrentUser);


            if (ALSARIA.Controls.MessageForms.YesNoMessage.ShowMessage("حذف رکورد", stb.ToString(), MessageBoxIcon.Warning) == DialogResult.Yes)
            {
                using (var db = GetDb())
                {
                    // The delete commits only when bll.Delete reports success; a false result or
                    // an exception rolls back and shows the reason.
                    var transaction = db.Database.BeginTransaction();
                    try
                    {
                        if (bll.Delete(Utility.Types.ToInt(GridMain.GetCurrentCode("ID")), db))
                        {
                            transaction.Commit();
                            // Reloading runs after the commit, so the grid shows the row removed.
                            RefreshDG();
                        }
                        else
                        {
                            transaction.Rollback();
                            ALSARIA.Controls.MessageForms.OkErrorMessage.ShowMessage(bll.LastOperationResult);
                        }
                    }
                    catch (Exception ex)
                    {
                        transaction.Rollback();
                        ALSARIA.Controls.MessageForms.OkErrorMessage.ShowMessage(ex.Message);
                    }
                }

            }

        }

        private void FrmMosaedehView_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.F2)
            {
                ToolbarMain.Button(ALSARIA.UserControls.ButtonType.Add).PerformClick();
            }
            if (e.KeyCode == Keys.F3)
            {
                ToolbarMain.Button(ALSARIA.UserControls.ButtonType.Edit).PerformClick();
            }
            if (e.KeyCode == Keys.Delete)
            {
                ToolbarMain.Button(ALSARIA.UserControls.ButtonType.Delete).PerformClick();
            }
            if (e.KeyCode == Keys.F5)
            {
                ToolbarMain.Button(ALSARIA.UserControls.ButtonType.Refresh).PerformClick();
            }
            if (e.KeyCode == Keys.Escape)
            {
                this.Close();
            }
            // Enter opens the edit form only when the grid has focus and the form is not opened
            // for searching.
            if (e.KeyCode == Keys.Enter)
            {
                if (GridMain.Focused)
                {
                    if (!ForSearch)
                    {
                        ToolbarMain.Button(ALSARIA.UserControls.ButtonType.Edit).PerformClick();
                    }
                }

            }
        }

        private void DG_DoubleClick(object sender, EventArgs e)
        {
            ToolbarMain.Button(ALSARIA.UserControls.ButtonType.Edit).PerformClick();
        }

        private void CboVaziat_SelectedIndexChanged(object sender, EventArgs e)
        {
            FilterList();
        }

        /// <summary>
        /// Date controls refilter when focus leaves them rather than on each keystroke.
        /// </summary>
        private void FromDate_Leave(object sender, EventArgs e)
        {
            FilterList();
        }

        private void ToDate_Leave(object sender, EventArgs e)
        {
            FilterList();
        }

        private void BtnPrint_Click(object sender, EventArgs e)
        {
            // Nothing is printed until a filtered list exists.
            if (TempList == null) return;
            this.PrintReport(true);
        }

        private void PrintReport(bool tempDesign)
        {
        }

        private void PnoChart_MouseDown(object sender, EventArgs e)
        {
        }

        private void CboPersonel_SelectedIndexChanged(object sender, EventArgs e)
        {
            FilterList();
        }

        private void CboSearchField_SelectedIndexChanged(object sender, EventArgs e)
        {
            FilterList();
        }

        #endregion Methods
    }
}
