/*
 * Shows the favorites held in MyFavorites in a grid, filtered by the item picked in the search
 * control, with toolbar actions to add, edit, delete and refresh. The constructor builds the
 * toolbar, hooks the grid's double-click and sets up the grid columns, and Load calls
 * CheckMahdoodiat before the first RefreshDG. The add and edit dialogs, a committed delete, a
 * change in the search control and the refresh button all reload through RefreshDG, which rebinds
 * the grid. Keys are routed through toolbar buttons via PerformClick, so they run the same
 * handlers as mouse clicks.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using ALSARIA.Controls.MessageForms;
using ALSARIA.Entity;
using ALSARIA.Trade.CustomerClub_BLL;
using ALSARIA.UserControls;
using ALSARIA.Utility;
using Microsoft.EntityFrameworkCore.Storage;
using static ALSARIA.Entity.frmVariables;
using static ALSARIA.Trade.frmVariablesTrade;



namespace ALSARIA.Trade.CustomerClub.OperationFolder
{
    public partial class frmFavoriteList : ALSARIA.Controls.frmBaseView
    {
        List<ALSARIA.Trade.CustomerClub_BLL.Models.FavoriteView> MyFavorites;//لیست موجودیت ها

        /// <summary>
        /// forSearch is kept in ForSearch, and while it is true a grid double-click or Enter does
        /// not open the edit dialog; the toolbar buttons stay wired as usual.
        /// </summary>
        public frmFavoriteList(bool forSearch)
        {
            InitializeComponent();
            this.ForSearch = forSearch;
            #region Ribbon
            var l = new List<ToolbarButton>();
            l.Add(new ToolbarButton { Type = ButtonType.Add, Shortcut = Get(239), Click = Btn_AddNew_Click });
            l.Add(new ToolbarButton { Type = ButtonType.Edit, Shortcut = Get(246), Click = Btn_Edit_Click });
            l.Add(new ToolbarButton { Type = ButtonType.Delete, Shortcut = Get(254), Click = Btn_Delete_Click });
            l.Add(new ToolbarButton { Type = ButtonType.Refresh, Shortcut = Get(270), Click = Btn_Refresh_Click });
            tlb.Init(l, true);
            #endregion

            DG.DG.DoubleClick += dg_DoubleClick;

            // Only the grid layout comes from InitGrid here; rows are bound later by RefreshDG,
            // first during Load.
            DG.Initialize(new FavoriteBll(CurrentUser).InitGrid());

        }

        private void dg_DoubleClick(object sender, EventArgs e)
        {
            if (DG.CurrentRow() == null)
            {
                return;
            }

            if (ForSearch)
            {
                return;
            }

            // Goes through the toolbar button instead of calling Btn_Edit_Click directly, so a
            // double-click behaves exactly like pressing Edit.
            tlb.Button(ButtonType.Edit).PerformClick();
        }

        public override void RefreshDG()
        {
            // TafsiliCode stays 0 while the search control has no selection; otherwise the
            // selected item's ID is what GetAllView filters on.
            long TafsiliCode = 0;
            if (ucTafsiliProperty_Search.MyTafsili != null)
                TafsiliCode = ucTafsiliProperty_Search.MyTafsili.ID;

            FavoriteBll bll = new FavoriteBll(CurrentUser);

            try
            {
                // A fresh context is opened for each refresh and disposed as soon as the rows are
                // read.
                using (HesabdariDBDataContext db = GetDb())
                {
                    MyFavorites = bll.GetAllView(TafsiliCode, db);
                }
            }
            catch (Exception ex)
            {
                MyFavorites = null;
                OkErrorMessage.ShowMessage(ex);
            }

            // If loading throws, MyFavorites is cleared so no rows from an earlier filter remain;
            // null is replaced by an empty list so the grid binding
            // below never receives null.
            if (MyFavorites == null)
                MyFavorites = new List<ALSARIA.Trade.CustomerClub_BLL.Models.FavoriteView>();

            // ToList gives the grid a new list object on each refresh.
            DG.DataSource = MyFavorites.ToList();
        }

        void Btn_Close_Click(object sender, EventArgs e)
        {
            this.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.Close();
        }

        void Btn_AddNew_Click(object sender, EventArgs e)
        {
            frmFavoriteAdd frmFavoriteAdd = new frmFavoriteAdd(false) { };

            frmFavoriteAdd.ShowDialog();
            // Refreshes when the dialog returns OK or reports Changed, so work saved in the dialog
            // still shows even if it was closed another way.
            if (frmFavoriteAdd.DialogResult == System.Windows.Forms.DialogResult.OK ||
                frmFavoriteAdd.Changed)
            {
                RefreshDG();
            }
        }

        void Btn_Edit_Click(object sender, EventArgs e)
        {
            if (DG.CurrentRow() == null)
            {
                return;
            }

            // The record id is read from the current row's column named by Get(89) and converted
            // with Types.ToInt.
            frmFavoriteAdd frmFavoriteAdd = new frmFavoriteAdd(forEdit: true, id: Types.ToInt(DG.GetCurrentCode(Get(89)))) { };
            frmFavoriteAdd.ShowDialog();
            if (frmFavoriteAdd.DialogResult == System.Windows.Forms.DialogResult.OK || frmFavoriteAdd.Changed)
            {
                RefreshDG();
            }
        }

        void Btn_Delete_Click(object sender, EventArgs e)
        {
            if (DG.CurrentRow() == null)
            {
                return;
            }
            // Any answer other than Yes leaves without opening a database context.
            if (YesNoMessage.ShowMessage(Get(597), Get(592)) != System.Windows.Forms.DialogResult.Yes)
            {
                return;
            }
            FavoriteBll bll = new FavoriteBll(CurrentUser);
            int id = Types.ToInt(DG.GetCurrentCode(Get(89)));
            using (HesabdariDBDataContext db = GetDb())
            {

                // bll.Delete runs on this transaction's context; the transaction commits only when
                // Delete returns true, otherwise it rolls back and bll.LastOperationResult is
                // shown.
                IDbContextTransaction dbTransaction = db.Database.BeginTransaction();
                try
                {
                    if (bll.Delete(id, db))
                    {
                        dbTransaction.Commit();
                        // Reloading after the commit makes the grid show the committed state.
                        RefreshDG();
                    }
                    else
                    {
                        dbTransaction.Rollback();
                        OkErrorMessage.ShowMessage(bll.LastOperationResult);
                    }
                }
                catch (Exception ex)
                {
                    // On an exception the delete is rolled back and the grid is left unchanged,
                    // with no refresh.
                    dbTransaction.Rollback();
                    OkErrorMessage.ShowMessage(ex);
                    return;
                }
            }
        }

        void Btn_Refresh_Click(object sender, EventArgs e)
        {
            RefreshDG();
        }

        void frmEmployeeList_KeyDown(object sender, KeyEventArgs e)
        {
            switch (e.KeyCode)
            {
                case Keys.F2:
                    tlb.Button(ButtonType.Add).PerformClick();
                    break;
                case Keys.F3:
                    tlb.Button(ButtonType.Edit).PerformClick();
                    break;
                case Keys.Delete:
                    tlb.Button(ButtonType.Delete).PerformClick();
                    break;
                case Keys.F5:
                    tlb.Button(ButtonType.Refresh).PerformClick();
                    break;
                case Keys.Escape:
                    this.Close();
                    break;
                case Keys.Enter:
                    // Enter acts only while the grid has focus, so Enter in the search control
                    // does not open editing.
                    if (DG.Focused)
                    {
                        if (!ForSearch)
                        {
                            tlb.Button(ButtonType.Edit).PerformClick();
                        }
                    }
                    break;
            }
        }

        void frmEmployeeList_Load(object sender, EventArgs e)
        {
            // CheckMahdoodiat is called before the first load of data.
            CheckMahdoodiat();
            RefreshDG();
        }

        private void ucTafsiliProperty_Search_TafsiliChanged()
        {
            // Each change of the selected item reloads the list at once with the new filter.
            RefreshDG();
        }
    }
}
