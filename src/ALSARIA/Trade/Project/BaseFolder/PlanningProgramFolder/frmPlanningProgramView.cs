/*
 * Shows planning program rows filtered by the finance cycle and organization dropdowns, with
 * toolbar buttons and keys for add, edit, delete and refresh. InitializeTool wires the toolbar,
 * both dropdowns and the grid columns, and any dropdown change or refresh goes through RefreshDG.
 * RefreshDG stores both selected IDs in fields and starts a background thread running
 * LoadDataForDGThread. That thread queries PlanningProgramBll with those IDs and marshals the
 * result back to the grid's thread for binding. Add and edit open frmPlanningProgramAdd and reload
 * when it returns OK, while delete runs inside a database transaction.
 */
using ALSARIA.Authentication_BLL;
using ALSARIA.Common_BLL;
using ALSARIA.Controls;
using ALSARIA.Controls.MessageForms;
using ALSARIA.Entity;
using ALSARIA.EntityView;
using ALSARIA.Enums;
using HI.ErrorCodes;
using ALSARIA.Resource;
using ALSARIA.Static;
using ALSARIA.Trade.Project_BLL;
using ALSARIA.Trade.Base_BLL;
using ALSARIA.UserControls;
using ALSARIA.Utility;
using Janus.Windows.GridEX;
using Microsoft.EntityFrameworkCore;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using ALSARIA.Trade.Project_BLL.Models;

namespace ALSARIA.Trade.Project.BaseFolder.PlanningProgramFolder
{
    public partial class frmPlanningProgramView : frmBaseView
    {
        #region Fields

        /// <summary>
        /// Rows from the most recent accepted load; written only on the UI thread inside the Invoke
        /// callback, and set to null when the form closes.
        /// </summary>
        List<ALSARIA.Trade.Project_BLL.Models.PlanningProgramView> lst;
        System.Threading.Thread T;
        /// <summary>
        /// The most recently started loader thread; LoadDataForDGThread compares itself against it
        /// so that results from threads started by an earlier RefreshDG are dropped.
        /// </summary>
        System.Threading.Thread t1;
        private delegate void delRefresh();
        delRefresh refreshHandler;
        bool _gotFocus;
        #endregion
        #region Initial
        public frmPlanningProgramView(bool forSearch)
        {
            InitializeComponent();
            InitializeTool();
            // ForSearch decides whether Enter and double-click on the grid open the edit dialog;
            // when it is true they do nothing.
            ForSearch = forSearch;
        }

        private void InitializeTool()
        {
            List<ToolbarButton> buttons = new List<ToolbarButton>();

            buttons.Add(new ToolbarButton()
            {
                Type = ButtonType.NewRow,
                Shortcut = Shortcuts.F2, 
                Click = cmdNewRow_click
            });

            buttons.Add(new ToolbarButton()
            {
                Type = ButtonType.EditRow,
                Shortcut = Shortcuts.F3, 
                Click = cmdEditRow_Click
            });

            buttons.Add(new ToolbarButton()
            {
                Type = ButtonType.DeleteRow,
                Shortcut = Shortcuts.F8,
                Click = cmdDeleteRow_Click
            });

            buttons.Add(new ToolbarButton()
            {
                Type = ButtonType.Refresh,
                Shortcut = Shortcuts.F5,
                Click = cmdRefresh_Click
            });

            tsmPlanningProgram.Init(buttons, true, "");

            // Both dropdowns are initialized before their SelectedValueChanged handlers are
            // attached, so any change raised during Initialize does not start a load.
            ucFinance_CycleProperty1.Initialize();
            ucOrganizationProperty1.Initialize();
            ucFinance_CycleProperty1.drp.SelectedValueChanged += new EventHandler(SelectedItemChnaged);
            ucOrganizationProperty1.drp.SelectedValueChanged += new EventHandler(SelectedItemChnaged);

            // Each column pairs a ModelProperty key with its display name from
            // ModelPropertiesDisplayName.
            List<IntializeGrid> columns = new List<IntializeGrid>();

            columns.Add(new IntializeGrid()
            {
                NameEnglishCol = ModelProperty.PlanningProgram_FinanceCycleTitle,
                NameFarsiCol = ModelPropertiesDisplayName.PlanningProgram_FinanceCycleTitle
            });
              
            columns.Add(new IntializeGrid()
            {
                NameEnglishCol = ModelProperty.PlanningProgram_OrganizationName,
                NameFarsiCol = ModelPropertiesDisplayName.PlanningProgram_OrganizationName
            });

            columns.Add(new IntializeGrid()
            {
                NameEnglishCol = ModelProperty.PlanningProgram_GoodName,
                NameFarsiCol = ModelPropertiesDisplayName.PlanningProgram_GoodName
            });

            columns.Add(new IntializeGrid()
            {
                NameEnglishCol = ModelProperty.PlanningProgram_Count,
                NameFarsiCol = ModelPropertiesDisplayName.PlanningProgram_Count
            });

            columns.Add(new IntializeGrid()
            {
                NameEnglishCol = ModelProperty.PlanningProgram_FinancialCycleName,
                NameFarsiCol = ModelPropertiesDisplayName.PlanningProgram_FinancialCycleName
            });

            columns.Add(new IntializeGrid()
            {
                NameEnglishCol = ModelProperty.PlanningProgram_FinancialPriority,
                NameFarsiCol = ModelPropertiesDisplayName.PlanningProgram_FinancialPriority
            });

            columns.Add(new IntializeGrid()
            {
                NameEnglishCol = ModelProperty.PlanningProgram_InventoryPriority,
                NameFarsiCol = ModelPropertiesDisplayName.PlanningProgram_InventoryPriority
            });


            // Every column gets the same width of 100 before the grid builds them.
            foreach (IntializeGrid column in columns)
            {
                column.Width = 100;
            }
            dgList.Initialize(columns);
            dgList.DG.DoubleClick += dgList_DoubleClick;
        }

        /// <summary>
        /// Shared by both dropdowns, so a change in either one starts a new background load with
        /// both current selections.
        /// </summary>
        private void SelectedItemChnaged(object sender, EventArgs e)
        {
            RefreshDG();
        }

        #endregion
        #region Method

        /// <summary>
        /// Runs on the UI thread. It binds a copy of lst, lets fixGrid bind it again, hides the
        /// loading indicator and enables the refresh button.
        /// </summary>
        private void FillList()
        {
            dgList.DataSource = lst.ToList();
            fixGrid();
            dgList.HideLoading();
            tsmPlanningProgram.Button(ButtonType.Refresh).Enabled = true;
        }

        /// <summary>
        /// Runs on a worker thread. The current thread is captured so the UI callback can tell
        /// whether a newer RefreshDG has replaced t1 since this load began.
        /// </summary>
        public void LoadDataForDGThread()
        {
            System.Threading.Thread current = System.Threading.Thread.CurrentThread;
            PlanningProgramBll _bll = new PlanningProgramBll(UserStatic.CurrentUser);
            List<ALSARIA.Trade.Project_BLL.Models.PlanningProgramView> result;
            try
            {
                // Each load uses its own data context, disposed as soon as the query returns.
                using (HesabdariDBDataContext db = GetDb())
                {
                    result = _bll.GetAllView(finance_CycleID, organizationID, db);
                }
            }
            catch (Exception er)
            {
                // On a query failure the error is shown and an empty list is used instead. If this
                // is still the latest load, the grid is cleared and the loading indicator hidden
                // rather than left spinning.
                OkErrorMessage.ShowMessage(er);
                result = new List<ALSARIA.Trade.Project_BLL.Models.PlanningProgramView>();
            }
            // Exceptions from a closed or closing form are swallowed: InvalidOperationException
            // when Invoke cannot reach the grid, ThreadInterruptedException when FormClosed
            // interrupts this thread.
            try
            {
                // Only the latest load is shown; it is taken on the UI thread, where t1 is set.
                if (!this.Disposing)
                    dgList.Invoke(new Action(() =>
                    {
                        if (current != t1)
                            return;
                        lst = result;
                        FillList();
                    }));
            }
            catch (InvalidOperationException) { }
            catch (System.Threading.ThreadInterruptedException) { }
        }
        /// <summary>
        /// Set by RefreshDG on the UI thread just before the loader thread starts, and read by that
        /// thread as its query filters.
        /// </summary>
        int finance_CycleID;
        int organizationID;
        public override void RefreshDG()
        {

            // Both dropdowns must have a selected value here, since SelectedValue is converted
            // through ToString.
            finance_CycleID = Types.ToInt(ucFinance_CycleProperty1.drp.SelectedValue.ToString());
            organizationID = Types.ToInt(ucOrganizationProperty1.drp.SelectedValue.ToString());
            dgList.ShowLoading();
            // Each call starts a new background thread and replaces t1; earlier threads are not
            // stopped, but their results are discarded when they finish.
            t1 = new System.Threading.Thread(LoadDataForDGThread);
            t1.IsBackground = true;
            t1.Start();
        }

        public override void CheckMahdoodiat()
        {
        }
        #endregion
        #region Events


        private void cmdNewRow_click(object sender, EventArgs e)
        {
            // On OK the list reloads so the new row shows; the same dialog is built with true for
            // editing.
            frmPlanningProgramAdd frm = new frmPlanningProgramAdd(false);
            if (frm.ShowDialog() == DialogResult.OK) RefreshDG();
        }

        private void cmdEditRow_Click(object sender, EventArgs e)
        {
            // Does nothing when no data is bound or no grid row is selected.
            if (dgList.DataSource == null || dgList.CurrentRow() == null) return;
            int id = Types.ToInt(dgList.GetCurrentCode(ModelProperty.PlanningProgram_ID));

             
            frmPlanningProgramAdd frm = new frmPlanningProgramAdd(true);
            // The entity is read in a short-lived context that is disposed before the dialog
            // opens.
            using (HesabdariDBDataContext _db = GetDb())
            {
                PlanningProgramBll _bll = new PlanningProgramBll(UserStatic.CurrentUser);
                frm.MyObject = _bll.GetByID(id, _db); }
            if (frm.ShowDialog() == DialogResult.OK) RefreshDG();
        }

        private void frmIndexProduct_Load(object sender, EventArgs e)
        {
            CheckMahdoodiat();
            // The first load goes through the toolbar's refresh button, so it takes the same path
            // as a user click.
            tsmPlanningProgram.Button(ButtonType.Refresh).PerformClick();
        }

       

       
        private void cmdRefresh_Click(object sender, EventArgs e)
        {
            RefreshDG();
        }

        private void cmdDeleteRow_Click(object sender, EventArgs e)
        {
            if (dgList.CurrentRow() == null) return;

            if (YesNoMessage.ShowMessage(Messages.Main_DeleteMessage, Captions.Main_Question) != DialogResult.Yes)
                return;

            PlanningProgramBll _bll = new PlanningProgramBll(UserStatic.CurrentUser);
            // The current row is cast to PlanningProgramView, the type FillList binds to the grid.
            var planningProgram = (ALSARIA.Trade.Project_BLL.Models.PlanningProgramView)dgList.CurrentRow();
            using (HesabdariDBDataContext _db = GetDb())
            {
                // The delete runs inside a transaction. The list reloads only after commit, and on
                // any failure the transaction is rolled back and the error shown.
                var transaction = _db.Database.BeginTransaction();
                try
                {
                    _bll.Delete(planningProgram.ID, _db);
                    transaction.Commit();
                    RefreshDG();
                }
                catch (Exception ex)
                {
                    transaction.Rollback();
                    OkErrorMessage.ShowMessage(ex);
                }
            }
            

        }


        /// <summary>
        /// Most keys act through PerformClick on toolbar buttons, so keyboard and toolbar share one
        /// handler each. Here the Delete key, not F8, triggers deletion.
        /// </summary>
        private void frmIndexProduct_KeyDown(object sender, KeyEventArgs e)
        {


            if (e.KeyCode == Keys.F2)
            {
                tsmPlanningProgram.Button(ButtonType.NewRow).PerformClick();
            }

            if (e.KeyCode == Keys.F3)
            {
                tsmPlanningProgram.Button(ButtonType.EditRow).PerformClick();
            }
            if (e.KeyCode == Keys.Delete)
            {
                tsmPlanningProgram.Button(ButtonType.DeleteRow).PerformClick();
            }

            if (e.KeyCode == Keys.F5)
            {
                tsmPlanningProgram.Button(ButtonType.Refresh).PerformClick();
            }
            else if (e.KeyCode == Keys.F8)
            {
            }

            if (e.KeyCode == Keys.Escape)
            {
                this.Close();
            }

            if (e.KeyCode == Keys.Enter)
            {
                // Enter opens the edit dialog only while the grid has focus and the form is not in
                // search mode.
                if (dgList.Focused)
                {
                    if (ForSearch ) { }
                    else
                    {
                        tsmPlanningProgram.Button(ButtonType.EditRow).PerformClick();
                    }
                }
            }

            if (e.KeyCode == Keys.P && ModifierKeys == Keys.Shift)
            {

               
            }
            if (e.KeyCode == Keys.E && ModifierKeys == Keys.Shift)
            {
 
                 
            }


            if (e.Control && e.KeyCode == Keys.C)
            {
                 

            }
        }

        /// <summary>
        /// Mirrors the Enter key handling: in non-search mode a double-click edits the current row.
        /// </summary>
        private void dgList_DoubleClick(object sender, EventArgs e)
        {
            if (ForSearch)
            {

            }
            else
            {
                tsmPlanningProgram.Button(ButtonType.EditRow).PerformClick();
            }
        }

        #endregion

        private void frmIndexProduct_Activated()
        {
            RefreshDG();
            _gotFocus = true;
        }

        /// <summary>
        /// Interrupt only affects a thread that is blocked or waiting, and any exception it throws
        /// is ignored. The loader's own catch absorbs an interruption that arrives during Invoke.
        /// </summary>
        private void frmIndexProduct_FormClosed(object sender, FormClosedEventArgs e)
        {
            try
            {
                if (T != null)
                    T.Interrupt();
            }
            catch
            {

            }
            try
            {
                if (t1 != null)
                    t1.Interrupt();
            }
            catch
            {

            }
            lst = null;
            dgList.DataSource = null;
            // GC.GetTotalMemory(true) forces a full collection before returning; it is called
            // twice after lst and the grid's data source are released.
            GC.GetTotalMemory(true);
            GC.GetTotalMemory(true);
        }

        /// <summary>
        /// Rebinds a fresh copy of lst, and returns without touching the grid once lst has been
        /// cleared on close.
        /// </summary>
        private void fixGrid()
        {
            if (lst == null)
            {
                return;
            }
            dgList.DataSource = lst.ToList();
        }
    }
}
