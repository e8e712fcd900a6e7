/*
 * Shows the goods entries of one shipment record in a grid and lets the user add, edit, delete and
 * reload them. The constructor defines the grid columns, wires the toolbar buttons to their
 * handlers and stores the record id. When the form loads, it calls RefreshDG, which fetches the
 * list for that id through BargehDetailStationBll. Double-click, Enter and the function keys all
 * press the matching toolbar button, so mouse and keyboard share one path. Each successful add,
 * edit or delete reloads the grid and sets Changed.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using ALSARIA.Controls;
using ALSARIA.Utility;
using ALSARIA.EntityView;
using ALSARIA.UserControls;
using ALSARIA.Controls.MessageForms;
using ALSARIA.Trade.Club_BLL.Models;
using ALSARIA.Static;
using ALSARIA.Entity;
using ALSARIA.Resource;
using ALSARIA.Enums;
using ALSARIA.Trade.Club_BLL;

namespace ALSARIA.Trade.Club.OperationFolder
{
    public partial class frmKalaList : frmBaseView
    {
        /// <summary>
        /// Key of the shipment record whose goods are listed; it is passed to every add or edit
        /// dialog and filters the list in RefreshDG.
        /// </summary>
        int BargeId;
        /// <summary>
        /// Last list bound to the grid; each refresh replaces it rather than adding to it.
        /// </summary>
        List<KalaView> mylistkalaViews;

        public frmKalaList(int barId)
        {
            InitializeComponent();

            // Columns with SumCol set get a total in the grid's total row, which the designer
            // turns on.
            List<IntializeGrid> grdDetail1Col_Income = new List<IntializeGrid>();
            grdDetail1Col_Income.Add(new IntializeGrid { NameEnglishCol = "Name", NameFarsiCol = "نام کالا" });
            grdDetail1Col_Income.Add(new IntializeGrid { NameEnglishCol = "WGHNo", NameFarsiCol = "تعداد" });
            grdDetail1Col_Income.Add(new IntializeGrid { NameEnglishCol = "Weight", NameFarsiCol = "وزن", SumCol = true });
            grdDetail1Col_Income.Add(new IntializeGrid { NameEnglishCol = "Amount", NameFarsiCol = "مبلغ", SumCol = true });
            grdDetail1Col_Income.Add(new IntializeGrid { NameEnglishCol = "Description", NameFarsiCol = "شرح", SumCol = false });
            foreach (var item in grdDetail1Col_Income)
            {
                item.Width = 100;
            }
            ucGridDetailkala.Initialize(grdDetail1Col_Income);
            ucGridDetailkala.DG.DoubleClick += new EventHandler((object sender, EventArgs e) =>
            {
                // In search mode a double-click opens no editor.
                if (ForSearch)
                    return;
                // اگر دبل کلیک در لیست بارگیری ها صورت بگیرد
                ucBarghirItemsToolbar1.Button(ButtonType.Edit).PerformClick();
            });

            List<ToolbarButton> buttons = new List<ToolbarButton>();
            buttons.Add(new ToolbarButton { Type = ButtonType.New, Click = tbtnNew_Click });
            buttons.Add(new ToolbarButton { Type = ButtonType.Edit, Click = tbtnEdit_Click });
            buttons.Add(new ToolbarButton { Type = ButtonType.Delete, Click = tbtnDelete_Click });
            buttons.Add(new ToolbarButton { Type = ButtonType.Refresh, Click = grdDetail_Refresh });
            ucBarghirItemsToolbar1.Init(buttons, true, "");

            // Stored last; nothing reads it before the Load event calls RefreshDG.
            BargeId = barId;
        }

        public override void CheckMahdoodiat()
        {
        }
        public override void RefreshDG()
        {
            var biz = new BargehDetailStationBll(CurrentUser);
            using (HesabdariDBDataContext db = GetDb())
            {
                // The context is disposed right after this call, so the returned list is all the
                // grid gets.
                mylistkalaViews = biz.GetKalaList(BargeId, db);
            }
            // A null result becomes an empty list, so the grid is always bound to a list and
            // simply shows no rows.
            if (mylistkalaViews == null)
            {
                mylistkalaViews = new List<KalaView>();
            }

            ucGridDetailkala.DataSource = mylistkalaViews;
        }

        void grdDetail_Refresh(object sender, EventArgs e)
        {
            RefreshDG();
        }
        void tbtnNew_Click(object sender, EventArgs e)
        {
            frmKalaAdd frm = new frmKalaAdd(BargeId, false);
            // Only an OK result reloads the grid and marks the form changed; cancelling leaves
            // everything as it was.
            if (frm.ShowDialog() == System.Windows.Forms.DialogResult.OK)
            {
                RefreshDG();
                Changed = true;
            }
        }
        void tbtnEdit_Click(object sender, EventArgs e)
        {
            var current = ucGridDetailkala.CurrentRow();
            if (current == null)
                return;

            // The key is read from the current row's ID column, and the entity is loaded
            // with its own short-lived context before the dialog opens.
            int id = Types.ToInt(ucGridDetailkala.GetCurrentCode("ID"));

            frmKalaAdd frm = new frmKalaAdd(BargeId, true);
            using (var db = GetDb())
                frm.MyObject = new BargehDetailStationBll(CurrentUser).GetByID(id, db);
            if (frm.ShowDialog() == System.Windows.Forms.DialogResult.OK)
            {
                RefreshDG();
                Changed = true;
            }
        }
        void tbtnDelete_Click(object sender, EventArgs e)
        {
            var current = ucGridDetailkala.CurrentRow();
            if (current == null)
                return;

            if (YesNoMessage.ShowMessage("آیا از حذف مطمئن هستید؟") != System.Windows.Forms.DialogResult.Yes)
                return;

            int id = Types.ToInt(ucGridDetailkala.GetCurrentCode("ID"));

            var bizBarghirItem = new BargehDetailStationBll(CurrentUser);
            using (var db = GetDb())
            {
                // The delete runs inside a transaction that is committed only when the business
                // layer returns true; a false result or an exception rolls it back and shows the
                // reason.
                var Tra = db.Database.BeginTransaction();
                try
                {
                    if (bizBarghirItem.Delete(id, db))
                    {
                        Tra.Commit();
                        // The grid reloads only after the commit, so the row disappears only once
                        // the delete is final.
                        RefreshDG();
                        Changed = true;
                    }
                    else
                    {
                        Tra.Rollback();
                        OkErrorMessage.ShowMessage(bizBarghirItem.LastOperationResult);
                    }
                }
                catch (Exception ex)
                {
                    Tra.Rollback();
                    OkErrorMessage.ShowMessage(ex.Message);
                    return;
                }
            }


        }


        private void frm_Load(object sender, EventArgs e)
        {
            RefreshDG();
        }
        private void frm_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Escape)
            {
                // Escape closes the form with Cancel, whatever control has focus.
                DialogResult = System.Windows.Forms.DialogResult.Cancel;
                Close();
            }
            else if (e.KeyCode == Keys.Enter &&
                        ucGridDetailkala.DG.Focused)
            {

                if (ForSearch)
                    return;
                //دبل کلیک وقتی صورت گیرد
                ucBarghirItemsToolbar1.Button(ButtonType.Edit).PerformClick();
            }
            else
            {
                // In search mode F7 returns here before any of the key mappings below are checked.
                if (e.KeyCode == Keys.F7 && ForSearch)
                    return;

                // The Delete key triggers a delete only while the grid has focus, so in other
                // controls it keeps its usual effect.
                if (e.KeyCode == Keys.Delete && ucGridDetailkala.DG.Focused)
                {
                    ucBarghirItemsToolbar1.Button(ButtonType.Delete).PerformClick();
                }
                else if (e.KeyCode == Keys.F2)
                {
                    ucBarghirItemsToolbar1.Button(ButtonType.New).PerformClick();
                }
                else if (e.KeyCode == Keys.F3)
                {
                    ucBarghirItemsToolbar1.Button(ButtonType.Edit).PerformClick();
                }
                else if (e.KeyCode == Keys.F5)
                {
                    ucBarghirItemsToolbar1.Button(ButtonType.Refresh).PerformClick();
                }
            }
        }
    }
}
