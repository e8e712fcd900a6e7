/*
 * Lists MahalTolidView records in a grid under a toolbar, and either lets the user add, edit and
 * delete them or, in search mode, hands the chosen row back to the caller. The constructor builds
 * the toolbar buttons and grid columns, and the Load event then applies the Mahdoodiat permissions
 * before loading data. New and Edit open FrmMahalTolidAdd modally and reload the grid only when it
 * returns OK, while Delete runs the business-layer delete inside a database transaction. Most keys
 * and the grid double-click act by calling PerformClick on toolbar buttons. Exit stores
 * CurrentCode and CurrentID and closes with DialogResult.OK.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using ALSARIA.Authentication_BLL;
using ALSARIA.Controls;
using ALSARIA.Controls.MessageForms;
using ALSARIA.Entity;
using ALSARIA.EntityView;
using ALSARIA.IndustrialAccounting_BLL;
using ALSARIA.IndustrialAccounting_BLL.Models;
using ALSARIA.Utility;
using ALSARIA.Enums;
using ALSARIA.UserControls;
using ALSARIA.Resource;
namespace ALSARIA.IndustrialAccounting.MahalTolid
{
    public partial class FrmMahalTolidView : frmBaseView

    {
        /// <summary>
        /// Rows last loaded by RefreshDG and bound to the grid; it starts as an empty list so it is
        /// never null.
        /// </summary>
        private List<MahalTolidView> viewList;

        #region Constructor Method

        /// <summary>
        /// When forSearch is true the form acts as a picker: the Exit button is shown, and Enter or
        /// a double-click selects the row instead of editing it.
        /// </summary>
        public FrmMahalTolidView(bool forSearch)
        {
            InitializeComponent();
            List<ToolbarButton> buttons = new List<ToolbarButton>();
            buttons.Add(new ToolbarButton()
            {
                Type = ButtonType.New,
                Click = FrmMahalTolidView_New_Click,
                Shortcut = "F1"
            });
            buttons.Add(new ToolbarButton()
            {
                Type = ButtonType.Edit,
                Click = FrmMahalTolidView_Edit_Click,
                Shortcut = "F3"
            });
            buttons.Add(new ToolbarButton()
            {
                Type = ButtonType.Delete,
                Click = FrmMahalTolidView_Delete_Click,
                Shortcut = "Delete"
            });
            buttons.Add(new ToolbarButton()
            {
                Type = ButtonType.Refresh,
                Click = FrmMahalTolidView_Refresh_Click,
                Shortcut = "F5"
            });
            buttons.Add(new ToolbarButton()
            {
                Type = ButtonType.Exit,
                Click = FrmMahalTolidView_Exit_Click
            });

            toolbar.Init(buttons, true, "");
            viewList = new List<MahalTolidView>();
            ForSearch = forSearch;
            // Exit is both visible and enabled only in search mode; the Load handler applies the
            // same rule again.
            toolbar.Button(ButtonType.Exit).Enabled = toolbar.Button(ButtonType.Exit).Visible = forSearch;
            List<IntializeGrid> columns = new List<IntializeGrid>();
            columns.Add(new IntializeGrid()
            {
                NameEnglishCol = "Name",
                NameFarsiCol = "⁄©ÿØ",
                SumCol = false,

            });
            columns.Add(new IntializeGrid()
            {
                NameEnglishCol = "CodeTafzili",
                NameFarsiCol = "⁄©ÿØ ÿ™ŸÅÿµ€åŸÑ€å",
                SumCol = false,

            });
            columns.Add(new IntializeGrid()
            {
                NameEnglishCol = "Title",
                NameFarsiCol = "ÿπŸÜŸàÿßŸÜ",
                SumCol = false,

            });


            // Every column gets a width of 100 here, before Initialize receives the list.
            foreach (var column in columns)
            {
                column.Width = 100;
            }
            grdList.Initialize(columns);
            // The handler is attached to the inner DG control, so a double-click anywhere on the
            // grid follows the search-or-edit choice in OnDGDoubleClick.
            grdList.DG.DoubleClick += OnDGDoubleClick;
        }

        #endregion



        #region DataIntialize


        public override void RefreshDG()
        {
            MahalTolidBll bll = new MahalTolidBll(Static.UserStatic.CurrentUser);
            // The context is disposed before binding, so the grid holds only the loaded list and
            // not an open connection.
            using (var db = GetDb())
            {
                viewList = bll.GetListView(db);
            }
            // A null result is replaced with an empty list, which leaves an empty grid.
            if (viewList == null)
                viewList = new List<MahalTolidView>();

            grdList.DataSource = viewList;
        }

        /// <summary>
        /// Fetches the General permission entries and sets the New, Delete and Refresh buttons.
        /// Each button is shown and enabled only when an entry with exactly that name exists and
        /// IsAllowed is true. For example, if no entry is named "Delete", item is null and the
        /// Delete button is hidden. Edit and Exit are not changed here.
        /// </summary>
        public override void CheckMahdoodiat()
        {
            var bll = new MahdoodiatBll(Static.UserStatic.CurrentUser);
            List<MahdoodiatNameIsAllowedView> mahdoodiats;
            using (var db = GetDb())
            {
                mahdoodiats = bll.GetMahdoodiatView(
                    ALSARIA.Enums.OperationSystem.General,
                    db);
            }

            var item = mahdoodiats.FirstOrDefault(p => p.Name.Equals("New"));
            toolbar.Button(ButtonType.New).Enabled = toolbar.Button(ButtonType.New).Visible = item != null && item.IsAllowed;

            item = mahdoodiats.FirstOrDefault(p => p.Name.Equals("Delete"));
            toolbar.Button(ButtonType.Delete).Enabled = toolbar.Button(ButtonType.Delete).Visible = item != null && item.IsAllowed;

            item = mahdoodiats.FirstOrDefault(p => p.Name.Equals("Refresh"));
            toolbar.Button(ButtonType.Refresh).Enabled = toolbar.Button(ButtonType.Refresh).Visible = item != null && item.IsAllowed;
        }
        #endregion

        #region Events


        private void FrmMahalTolidView_New_Click(object sender, EventArgs e)
        {
            // The false argument opens the add form in new-record mode. The grid is reloaded only
            // when the dialog returns OK.
            using (var frm = new FrmMahalTolidAdd(false))
            {
                if (frm.ShowDialog() == DialogResult.OK)
                {
                    RefreshDG();

                }
            }
        }
        /// <summary>
        /// edit button
        /// </summary>
        private void FrmMahalTolidView_Edit_Click(object sender, EventArgs e)
        {
            // Without a selected row there is no ID to load, so nothing happens.
            if (grdList.CurrentRow() == null)
                return;
            using (var frm = new FrmMahalTolidAdd(true))
            {
                using (var db = GetDb())
                {
                    // The record is loaded by the ID column of the current row. The context is
                    // disposed before the dialog opens.
                    frm.MyObject = new MahalTolidBll(Static.UserStatic.CurrentUser).GetByID(Types.ToInt(grdList.GetCurrentCode("ID")), db);
                }
                if (frm.ShowDialog() == DialogResult.OK)
                {
                    RefreshDG();

                }
            }


        }

        private void FrmMahalTolidView_Load(object sender, EventArgs e)
        {
            // Permissions are applied before the data is loaded, so button states are set by the
            // time the rows appear.
            CheckMahdoodiat();
            RefreshDG();
            toolbar.Button(ButtonType.Exit).Visible = toolbar.Button(ButtonType.Exit).Enabled = ForSearch;
        }
        /// <summary>
        /// refresh button
        /// </summary>
        private void FrmMahalTolidView_Refresh_Click(object sender, EventArgs e)
        {
            RefreshDG();
        }
        /// <summary>
        /// delete button
        /// </summary>
        private void FrmMahalTolidView_Delete_Click(object sender, EventArgs e)
        {
            if (grdList.CurrentRow() == null)
                return;
            // The delete goes ahead only when the user answers Yes.
            if (YesNoMessage.ShowMessage("ÿ¢€åÿß ÿÆÿ∑ ÿ¨ÿßÿ±€å ÿ≠ÿ∞ŸÅ ÿÆŸàÿßŸáÿØ ÿ¥ÿØÿü", string.Empty, "Delete") == DialogResult.Yes)
            {
                MahalTolidBll bll = new MahalTolidBll(Static.UserStatic.CurrentUser);
                using (var db = GetDb())
                {
                    var transaction = db.Database.BeginTransaction();
                    // The committed flag tells the catch block whether a rollback is still
                    // possible.
                    bool committed = false;
                    try
                    {
                        if (bll.Delete(Types.ToInt(grdList.GetCurrentCode("ID")), db))
                        {
                            transaction.Commit();
                            // The flag is set before RefreshDG, so if the reload throws, the catch
                            // block does not roll back a transaction that has already committed.
                            committed = true;
                            RefreshDG();
                        }
                        else
                        {
                            // When Delete returns false, the transaction is rolled back and the
                            // business layer's LastOperationResult is shown.
                            transaction.Rollback();
                            OkErrorMessage.ShowMessage(bll.LastOperationResult); ;
                        }
                    }
                    catch (Exception ex)
                    {
                        if (!committed)
                            transaction.Rollback();
                        // Any exception rolls back uncommitted work, shows its message and ends
                        // the handler.
                        OkErrorMessage.ShowMessage("", ex.Message); ;
                        return;
                    }
                }
            }
        }



        /// <summary>
        /// Maps keys to toolbar actions: F2 to New, F3 to Edit, Delete to Delete and F5 to Refresh.
        /// Escape closes the form directly, without setting a DialogResult.
        /// </summary>
        private void FrmMahalTolidView_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.F2)
            {
                toolbar.Button(ButtonType.New).PerformClick();
            }
            if (e.KeyCode == Keys.F3)
            {
                toolbar.Button(ButtonType.Edit).PerformClick();
            }
            if (e.KeyCode == Keys.Delete)
            {
                toolbar.Button(ButtonType.Delete).PerformClick();
            }
            if (e.KeyCode == Keys.F5)
            {
                toolbar.Button(ButtonType.Refresh).PerformClick();
            }
            if (e.KeyCode == Keys.Escape)
            {
                Close();

            }
            // Enter acts only while the grid has focus. In search mode it selects the row through
            // Exit; otherwise it opens Edit.
            if (e.KeyCode == Keys.Enter)
            {
                if (grdList.ContainsFocus)
                {
                    if (ForSearch)
                    {
                        toolbar.Button(ButtonType.Exit).PerformClick();
                    }
                    else
                    {
                        toolbar.Button(ButtonType.Edit).PerformClick();

                    }
                }
            }
        }
        /// <summary>
        /// Same choice as the Enter key: select the row in search mode, otherwise edit it.
        /// </summary>
        void OnDGDoubleClick(object sender, EventArgs e)
        {
            if (ForSearch)
            {
                toolbar.Button(ButtonType.Exit).PerformClick();
            }
            else
            {
                toolbar.Button(ButtonType.Edit).PerformClick();

            }
        }

        private void FrmMahalTolidView_Exit_Click(object sender, EventArgs e)
        {

            // When no row is selected, the caller receives "-" as the code and 0 as the ID, with
            // DialogResult still set to OK.
            CurrentCode = grdList.CurrentRow() != null ? Convert.ToString(grdList.GetCurrentCode("Name")) : "-";
            CurrentID = grdList.CurrentRow() != null ? Types.ToInt(grdList.GetCurrentCode("ID")) : 0;
            DialogResult = DialogResult.OK;
            Close();
        }

        #endregion


    }
}
