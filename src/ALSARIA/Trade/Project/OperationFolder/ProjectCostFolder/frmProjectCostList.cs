/*
 * Shows a filterable list of project costs in a grid and drives adding, editing, deleting and
 * voucher issuing for the selected cost. RefreshDG reads the filter controls (finance cycles,
 * user, optional date range, optional project) into fields on the UI thread. It then starts
 * LoadDataForDGThread, which queries ProjectCostBll on a background thread, stores the rows in
 * MyListView and calls Invoke so that ShowDataInDG binds them on the UI thread. The Search button
 * stays disabled from the start of a load until ShowDataInDG runs. Add, edit, delete and voucher
 * actions each end by calling RefreshDG, and keyboard shortcuts trigger the matching toolbar
 * buttons.
 */
using System;
using System.Windows.Forms;
using System.Threading;
using System.Linq;
using System.Collections.Generic;
using ALSARIA.Controls;
using ALSARIA.EntityView;
using ALSARIA.Enums;
using ALSARIA.UserControls;
using ALSARIA.Controls.MessageForms;
using ALSARIA.Static;
using ALSARIA.Trade.Control;
using ALSARIA.Entity;
using ALSARIA.Utility;
using ALSARIA.Treasury_BLL;
using ALSARIA.Treasury.HazineForms;
using ALSARIA.Trade.Project_BLL;
using ALSARIA.Trade.Project_BLL.Models;

namespace ALSARIA.Trade.Project.OperationFolder.ProjectCostFolder
{
    public partial class frmProjectCostList : ALSARIA.Controls.frmBaseView
    {
        #region Variables
        //-----
        List<ProjectCostView> MyListView, MyListView2;
        /// <summary>
        /// thData holds the worker started by the latest RefreshDG call. FormClosed interrupts both
        /// threads inside empty catch blocks, so a null or already finished thread there raises
        /// nothing visible.
        /// </summary>
        Thread thClose, thData;
        /// <summary>
        /// Set to true only by LoadFormData. FormClosing asks for confirmation only while this is
        /// still false.
        /// </summary>
        bool _FormLoaded = false;
        //-----
        int sDate, eDate, project_id;

        //-----
        List<int> CheckedItemsIntFactor;
        /// <summary>
        /// Holds either the single user ID picked in ucKarbaranProperty1 or an empty list. It is
        /// passed to GetAllView next to the checked finance-cycle IDs.
        /// </summary>
        List<int> CheckedItemsIntFactorName;
        #endregion

        #region Form Constructors
        public frmProjectCostList()
        {
            // Must run first, because ToolbarCommon, dgZarib and the checked list used below are
            // created there.
            InitializeComponent();

            // Maps each toolbar button type to a handler and a shortcut label. The Print button
            // runs sum_Click, and the Sum button, which has no shortcut text, runs btnSanad_Click.
            List<ToolbarButton> l_Toolbar = new List<ToolbarButton>()
            {
                new ToolbarButton()
                {
                    Type = ButtonType.AddNew,
                    Click=btnZam_Click,
                    Shortcut=StringTable.Items[0],
                },
                new ToolbarButton()
                {
                    Type = ButtonType.Edit,
                    Click=btnZad_Click,
                    Shortcut=StringTable.Items[862],
                },
                new ToolbarButton()
                {
                    Type = ButtonType.Delete,
                    Click=btnHaz_Click,
                    Shortcut=StringTable.Items[870],
                },
                new ToolbarButton()
                {
                    Type = ButtonType.Search,
                    Click=btnPrg_Click,
                    Shortcut=StringTable.Items[326],
                },
                new ToolbarButton()
                {
                    Type = ButtonType.Print,
                    Click=sum_Click,
                    Shortcut=StringTable.Items[8],
                },
                new ToolbarButton()
                {
                    Type = ButtonType.Sum,
                    Click=btnSanad_Click,
                    Shortcut="",
                }
            };
            ToolbarCommon.Init(l_Toolbar, true, "");

            // Each entry pairs a bound field name with its header text from StringTable. SumCol
            // marks which columns get totals in the grid's total row.
            List<IntializeGrid> l_Col2 = new List<IntializeGrid>()
            {
                new IntializeGrid() {NameEnglishCol = StringTable.Items[880], NameFarsiCol=StringTable.Items[892], SumCol=false },
                new IntializeGrid() {NameEnglishCol = StringTable.Items[458], NameFarsiCol=StringTable.Items[474] },
                new IntializeGrid() {NameEnglishCol = StringTable.Items[900], NameFarsiCol=StringTable.Items[374], SumCol=false},
                new IntializeGrid() {NameEnglishCol = StringTable.Items[918], NameFarsiCol=StringTable.Items[938],SumCol=false},
                new IntializeGrid() {NameEnglishCol = StringTable.Items[964], NameFarsiCol=StringTable.Items[996]},
                new IntializeGrid() {NameEnglishCol = StringTable.Items[1016], NameFarsiCol=StringTable.Items[1050]},
                new IntializeGrid() {NameEnglishCol = StringTable.Items[1076], NameFarsiCol=StringTable.Items[1090],SumCol=true},
                new IntializeGrid() {NameEnglishCol = StringTable.Items[1102],NameFarsiCol=StringTable.Items[1136]},
                new IntializeGrid() {NameEnglishCol = StringTable.Items[1170],NameFarsiCol=StringTable.Items[1206] },
                new IntializeGrid() {NameEnglishCol = StringTable.Items[98],NameFarsiCol=StringTable.Items[530],SumCol=false},
                new IntializeGrid() {NameEnglishCol = StringTable.Items[1246],NameFarsiCol=StringTable.Items[1266]},
                new IntializeGrid() {NameEnglishCol = StringTable.Items[1288],NameFarsiCol=StringTable.Items[1312]},
                new IntializeGrid() {NameEnglishCol = StringTable.Items[1334],NameFarsiCol=StringTable.Items[1358],SumCol=false},
                new IntializeGrid() {NameEnglishCol = StringTable.Items[1380],NameFarsiCol=StringTable.Items[1418]}
            };
            // Every column gets the same 100-pixel starting width.
            foreach (IntializeGrid item in l_Col2)
            {
                item.Width = 100;
            }
            dgZarib.Initialize(l_Col2);

            dgZarib.DG.SelectionChanged += new EventHandler(frmGroup_SelectionChanged);
            // A double click is routed through the Edit toolbar button, so it behaves exactly like
            // pressing Edit.
            dgZarib.DG.DoubleClick += new EventHandler(dgZarib_DoubleClick);
            // The data context is used only to fill the finance-cycle list and is disposed right
            // after.
            using (HesabdariDBDataContext l_db = GetDb())
            {
                ucFinance_Cycle_CheckedListBox1.Initialize(l_db);
            }
        }
        #endregion
        #region Security
        private void btnSanad_Click(object sender, EventArgs e)
        {
            // With no current row there is no ID to work from, so the action does nothing.
            if (dgZarib.CurrentRow() == null)
                return;
            int l_ProjectCost_code = Types.ToInt(dgZarib.GetCurrentCode("ID"));
            try
            {
                // The record is loaded through DaryaftPardakhtBll with the Hazineh type. A missing
                // record stops the action with a message.
                var b_F = new DaryaftPardakhtBll(CurrentUser, NoeBargehDaryaftPardakht.Hazineh);
                DaryaftPardakht l_ProjectCost;
                using (HesabdariDBDataContext l_db = GetDb())
                {
                    l_ProjectCost = b_F.GetByID(l_ProjectCost_code, l_db);
                }
                if (l_ProjectCost == null)
                {
                    OkErrorMessage.ShowMessage(StringTable.Items[1448]);
                    return;
                }
                Voucher voucher = null;
                // A separate short-lived context checks for an existing voucher. If one exists,
                // the action stops and shows that voucher's code and its date, formatted with a
                // StringTable pattern.
                using (var l_db = GetDb())
                {
                    voucher = b_F.GetVoucher(l_ProjectCost_code, l_db);
                }
                if (voucher != null)
                {
                    OkErrorMessage.ShowMessage(string.Format(StringTable.Items[1506], voucher.Code, voucher.Tarikh.ToString(StringTable.Items[1608])));
                    return;
                }
                #region
                var _MarjaSanad = MarjaSanad.HazinehProject;
                var _SanadPatternType = SanadPatternType.HazinehProject;
                var _RequestID = new List<int>() { l_ProjectCost_code };
                // The reference type, pattern type and a one-item ID list are packed in this order
                // as the constructor arguments for the form that HIAssembly loads by the names
                // given in StringTable.
                var obj1 = new object[] { _MarjaSanad, _SanadPatternType, _RequestID };

                var hiForm = (frmBaseNew)new HIAssembly()
                    .LoadHIFormWithAssembly
                    (StringTable.Items[1632], StringTable.Items[1694], obj1);
                // A form that fails to load or a dialog that closes with anything but OK returns
                // here, skipping the refresh at the end.
                if (hiForm == null || hiForm.ShowDialog() != DialogResult.OK) return;
                #endregion
            }
            catch (Exception ex)
            {
                // Any exception is shown and the grid is left as it was.
                OkErrorMessage.ShowMessage(ex);
                return;
            }
            RefreshDG();
        }
        public void LoadDataForDGThread()
        {
            // Runs on the background thread, so it touches no control except through Invoke.
            ProjectCostBll b_F = new ProjectCostBll
                (UserStatic.CurrentUser);
            List<ProjectCostView> l_List = null;
            try
            {
                using (HesabdariDBDataContext l_db = GetDb())
                {
                    // Filters, in order: checked cycle IDs, null, user ID list, start date, end
                    // date and project ID (0 when none is chosen).
                    l_List = b_F.GetAllView(CheckedItemsIntFactor,null, CheckedItemsIntFactorName, sDate, eDate, project_id, l_db);
                }
            }
            catch (Exception ex)
            {
                // The error is marshalled onto the UI thread through the grid. This is skipped if
                // the form is disposing or the grid is gone.
                if (!base.Disposing && !dgZarib.IsDisposed)
                    dgZarib.Invoke(new Action(() => OkErrorMessage.ShowMessage(ex)));
            }
            // After a failed query an empty list is bound, so the loading indicator is still
            // hidden and Search is enabled again.
            if (l_List == null)
            {
                l_List = new List<ProjectCostView>();
            }
            MyListView = l_List;
            // Invoke waits until ShowDataInDG finishes on the UI thread. It is skipped when the
            // grid is already disposed.
            if (!base.Disposing && !dgZarib.IsDisposed)
                dgZarib.Invoke(new frmBase.delVoid(ShowDataInDG));
        }
        private void ShowDataInDG()
        {
            // ToList hands the grid a new list object instead of MyListView itself.
            dgZarib.DataSource = MyListView.ToList();
            dgZarib.HideLoading();
            ToolbarCommon.Button(ButtonType.Search).Enabled = true;
        }
        public override void RefreshDG()
        {
            // The cycle IDs are read from the checked list on every refresh.
            CheckedItemsIntFactor = ucFinance_Cycle_CheckedListBox1.CheckedItemsInt;
            CheckedItemsIntFactorName = new List<int>();
            // A chosen user limits the list to that user's ID. Without one, admins get an empty
            // list, and other users see a message and no load starts.
            if (Types.ToInt(ucKarbaranProperty1.SelectedValue) > 0)
            {
                CheckedItemsIntFactorName = new List<int>() { Types.ToInt(ucKarbaranProperty1.SelectedValue) };
            }
            else
            {
                if (base.CurrentUser.IsAdmin)
                {
                    CheckedItemsIntFactorName = new List<int>();
                }
                else
                {
                    OkErrorMessage.ShowMessage(StringTable.Items[1786]);
                    return;
                }
            }
            // With the date filter unchecked, the bounds become 0 and 200000000. When checked,
            // both come from the date controls' integer form.
            this.sDate = ucCheck1.Checked ? ucDate1.GetIntegerDate() : 0;
            eDate = ucCheck1.Checked ? ucDate2.GetIntegerDate() : 200000000;
            // With no project chosen, 0 is passed as the project filter.
            if (ucProject1.MyPlanningProgram != null)
            {
                project_id = ucProject1.MyPlanningProgram.ID;
            }
            else
                project_id = 0;
            // Search is re-enabled only in ShowDataInDG, after the worker has delivered its rows.
            ToolbarCommon.Button(ButtonType.Search).Enabled = false;
            dgZarib.ShowLoading();
            thData = new Thread(LoadDataForDGThread);
            // A background thread does not keep the process alive if the form closes mid-load.
            thData.IsBackground = true;
            thData.Start();
        }
        #endregion
        #region Form Events
        #region btnEvents
        //خرج جديد
        private void btnZam_Click(object sender, EventArgs e)
        {
            // A new cost needs a project. Without one, the user is told and focus moves to the
            // project picker.
            if (ucProject1.MyPlanningProgram == null)
            {
                OkErrorMessage.ShowMessage(StringTable.Items[1864]);
                ucProject1.Focus();
                return;
            }
            int vorudKhoroudRequestId = 0;
            if (this.ucProject1.MyPlanningProgram != null)
            {
                vorudKhoroudRequestId = this.ucProject1.MyPlanningProgram.ID;
            }
            // Opens the cost form in add mode with the chosen project's ID. It refreshes on OK, or
            // when the form reports a change even after a cancel.
            frmHazineAdd l_F = new frmHazineAdd(false, 0, vorudKhoroudRequestId, 0);
            if (l_F.ShowDialog() == DialogResult.OK || l_F.Changed)
            {
                RefreshDG();
            }
        }

        /// <summary>
        /// CheckMahdoodiat runs before the first load, then RefreshDG, then AfterLoad.
        /// </summary>
        private void frmDaryaftPardakhtList_Load(object sender, EventArgs e)
        {
            CheckMahdoodiat();
            RefreshDG();
            AfterLoad();
        }
        private void AfterLoad()
        {
        }
        //نمایش
        private void btnPrg_Click(object sender, EventArgs e)
        {
            RefreshDG();
        }
        //چک
        private void ucCheck1_CheckedChanged(object sender, EventArgs e)
        {
            // Both date pickers follow the checkbox. Focus jumps to the start date when it is
            // turned on.
            ucDate1.Enabled = ucDate2.Enabled = ucCheck1.Checked;

            if (ucCheck1.Checked) ucDate1.Focus();
        }
        //چک 
        private void ucCheck2_CheckedChanged(object sender, EventArgs e)
        {
            // Both number boxes follow the second checkbox, with focus placed on txt2.
            txt2.Enabled = txt1.Enabled = sCheckBox1.Checked;
            if (sCheckBox1.Checked) txt2.Focus();
        }
        //ویرایش
        private void btnZad_Click(object sender, EventArgs e)
        {
            // A row with no DataRow, such as a group or total row in the grid, has no ID to edit.
            if (dgZarib.DG.CurrentRow == null || dgZarib.DG.CurrentRow.DataRow == null)
                return;
            int l_Cost_ID = Types.ToInt(dgZarib.GetCurrentCode("ID"));
            // Edit mode with the selected row's ID. As with adding, OK or a reported change
            // triggers a refresh.
            frmHazineAdd l_FrmPardakhtDaryaft = new frmHazineAdd(true, l_Cost_ID);
            if (l_FrmPardakhtDaryaft.ShowDialog() == DialogResult.OK || l_FrmPardakhtDaryaft.Changed)
            {
                RefreshDG();
            }
        }
       
        //حذف
        private void btnHaz_Click(object sender, EventArgs e)
        {
            if (dgZarib.DG.CurrentRow == null || dgZarib.DG.CurrentRow.DataRow == null)
                return;

            DialogResult result;
            // Nothing is deleted unless the user answers Yes.
            result = YesNoMessage.ShowMessage(StringTable.Items[1926], StringTable.Items[1988]);
            if (result != DialogResult.Yes)
                return;
            int l_ProjectCost = Types.ToInt(dgZarib.GetCurrentCode("ID"));
            BargehHazinehBll var_BargehHazinehBll = new BargehHazinehBll(UserStatic.CurrentUser);
            using (HesabdariDBDataContext l_db = GetDb())
            {
                // The delete runs in a transaction. Success commits and refreshes, a false result
                // rolls back and shows LastOperationResult, and an exception rolls back and shows
                // its message.
                var transaction = l_db.Database.BeginTransaction();
                try
                {
                    if (var_BargehHazinehBll.Delete(l_ProjectCost, l_db))
                    {
                        transaction.Commit();
                        RefreshDG();
                    }
                    else
                    {
                        transaction.Rollback();
                        OkErrorMessage.ShowMessage(var_BargehHazinehBll.LastOperationResult);
                    }
                }
                catch (Exception ex)
                {
                    transaction.Rollback();
                    OkErrorMessage.ShowMessage(ex.Message);
                }
            }
        }
        #endregion
        #region DG Events
        private void frmSanad_KeyDown(object sender, KeyEventArgs e)
        {
            // Each key is tested separately and forwarded to its toolbar button, so each key
            // reaches its handler through the same path as a click.
            if (e.KeyCode == Keys.F2)
            {
                ToolbarCommon.Button(ButtonType.AddNew).PerformClick();
            }
            if (e.KeyCode == Keys.F3)
            {
                ToolbarCommon.Button(ButtonType.Edit).PerformClick();
            }
            if (e.KeyCode == Keys.Delete)
            {
                ToolbarCommon.Button(ButtonType.Delete).PerformClick();
            }
            if (e.KeyCode == Keys.F5)
            {
                ToolbarCommon.Button(ButtonType.Search).PerformClick();
            }
            // Escape closes the form. Enter opens the edit form only when the grid has focus and
            // the form is not in search mode.
            if (e.KeyCode == Keys.Escape)
            {
                this.Close();
            }
            else if (e.KeyCode == Keys.Enter)
            {
                if (dgZarib.Focused == true) 
                {
                    if (!ForSearch)
                    {
                        ToolbarCommon.Button(ButtonType.Edit).PerformClick();
                    }
                }
            }
            // The modifier check is exact, so Ctrl+Shift+P does not print.
            if (e.KeyCode == Keys.P && ModifierKeys == Keys.Control)
            {
                ToolbarCommon.Button(ButtonType.Print).PerformClick();
            }
        }

      
        private void dgZarib_DoubleClick(object sender, EventArgs e)
        {
            ToolbarCommon.Button(ButtonType.Edit).PerformClick();
        }

        private void frmGroup_SelectionChanged(object sender, EventArgs e)
        {
            if (dgZarib.DataSource == null || dgZarib.DG.CurrentRow == null)
                return;
        }
        #endregion
        #region Forms Function And Method
        private void LoadFormData()
        {
            RefreshDG();
            _FormLoaded = true;
        }
        private void sum_Click(object sender, EventArgs e)
        {
            // Printing only goes ahead when MyListView2 holds a list.
            if (MyListView2 == null)
                return;
            PrintList(true);
        }
        private void PrintList(bool v)
        {
       
        }
        #endregion
        #region Forms Events
        private void frmSanad_FormClosing(object sender, FormClosingEventArgs e)
        {
            // The prompt only appears while thClose exists and the form has not finished loading.
            // Yes interrupts that thread, and No cancels the close.
            if (thClose != null && !_FormLoaded)
            {
                if (YesNoMessage.ShowMessage(StringTable.Items[1998], StringTable.Items[1988]) == DialogResult.Yes)
                    thClose.Interrupt();
                else
                    e.Cancel = true;
            }
                
        }
        private void frmSanad_FormClosed(object sender, FormClosedEventArgs e)
        {
            try
            {
                // Exceptions are ignored, including those from a thread field that was never
                // assigned.
                thClose.Interrupt();
            }
            catch { }
            try
            {
                thData.Interrupt();
            }
            catch { }
            // Drops the list references and unbinds the grid. GC.GetTotalMemory(true) forces a
            // collection before it returns, and it is called twice here.
            MyListView2 = MyListView = null;
            dgZarib.DataSource = null;
            GC.GetTotalMemory(true);
            GC.GetTotalMemory(true);
        }
        #endregion
        #endregion
        /// <summary>
        /// Called from Load before the first RefreshDG. Its body is empty here.
        /// </summary>
        public override void CheckMahdoodiat()
        {
        }
  }
}
