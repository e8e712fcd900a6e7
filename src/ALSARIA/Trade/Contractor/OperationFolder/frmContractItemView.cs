// Written for ALSARIA from its caller (frmContractView's items button): the items of one contract, added and edited
// through frmContractItemAdd and deleted through ContractItemBll; Changed tells the caller to refresh.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using ALSARIA.Company_BLL.Models;
using ALSARIA.Controls;
using ALSARIA.Controls.MessageForms;
using ALSARIA.EntityView;
using ALSARIA.Static;
using ALSARIA.Trade.Contractor_BLL;
using ALSARIA.UserControls;
using ALSARIA.Utility;

namespace ALSARIA.Trade.Contractor.OperationFolder
{
    public partial class frmContractItemView : frmBaseView
    {
        /// <summary>
        /// The contract whose items are listed; it is fixed for the form's life and handed to
        /// frmContractItemAdd when an item is added.
        /// </summary>
        private readonly int _conId;
        /// <summary>
        /// The last list read from the database; if a later read fails, RefreshDG shows this
        /// earlier list again, or an empty grid before the first successful read.
        /// </summary>
        private List<ContractItemView> _items;

        public frmContractItemView(int conId)
        {
            InitializeComponent();
            _conId = conId;
            // Each button's Shortcut key runs its Click handler; Refresh only rereads the grid.
            ucToolbar.Init(new List<ToolbarButton>
            {
                new ToolbarButton { Type = ButtonType.ButtonAdd, Shortcut = Keys.F2, Click = buttonAdd_Click },
                new ToolbarButton { Type = ButtonType.ButtonEdit, Shortcut = Keys.F3, Click = buttonEdit_Click },
                new ToolbarButton { Type = ButtonType.ButtonDef, Shortcut = Keys.Delete, Click = buttonDelete_Click },
                new ToolbarButton { Type = ButtonType.ButtonRefresh, Shortcut = Keys.F5, Click = (s, e) => RefreshDG() },
            }, true, "");
            // NameEnglishCol values must match ContractItemView property names; PriceSum has
            // SumCol set, so the total row shows the sum over all items.
            gG.Initialize(new List<IntializeGrid>
            {
                new IntializeGrid { NameEnglishCol = "Row_Title", NameFarsiCol = "عنوان", Width = 200 },
                new IntializeGrid { NameEnglishCol = "Quantity", NameFarsiCol = "تعداد", Width = 80 },
                new IntializeGrid { NameEnglishCol = "Price", NameFarsiCol = "مبلغ", Width = 100 },
                new IntializeGrid { NameEnglishCol = "PriceSum", NameFarsiCol = "جمع", Width = 100, SumCol = true },
                new IntializeGrid { NameEnglishCol = "Description", NameFarsiCol = "توضیحات", Width = 200 },
            });
            // A double-click goes through the Edit button, so it follows the same path,
            // current-row check included.
            gG.DG.DoubleClick += (s, e) => ucToolbar.Button(ButtonType.ButtonEdit).PerformClick();
            Load += (s, e) => RefreshDG();
        }

        public override void RefreshDG()
        {
            try
            {
                // A fresh context is opened for each read and disposed before the grid is bound.
                using (var db = GetDb())
                    _items = new ContractItemBll(UserStatic.CurrentUser).GetAllView(_conId, db);
            }
            catch (Exception ex)
            {
                OkErrorMessage.ShowMessage(ex);
            }
            // ToList gives the grid its own list rather than _items itself; a null _items binds an
            // empty list.
            gG.DataSource = (_items ?? new List<ContractItemView>()).ToList();
        }

        private void buttonAdd_Click(object sender, EventArgs e)
        {
            // false opens the add form for a new item, and the contract id set next ties that item
            // to this contract.
            var frm = new frmContractItemAdd(false);
            frm.SetContract = _conId;
            if (frm.ShowDialog() == DialogResult.OK)
            {
                // Only an OK result marks the form changed and rereads the grid; a cancelled
                // dialog leaves both alone.
                Changed = true;
                RefreshDG();
            }
        }

        private void buttonEdit_Click(object sender, EventArgs e)
        {
            if (gG.CurrentRow() == null)
                return;
            // The selected row's code is taken as the item id, and the add form opens in edit mode
            // for it.
            var frm = new frmContractItemAdd(true, gG.GetCurrentCode().ToInt());
            if (frm.ShowDialog() == DialogResult.OK)
            {
                Changed = true;
                RefreshDG();
            }
        }

        private void buttonDelete_Click(object sender, EventArgs e)
        {
            if (gG.CurrentRow() == null)
                return;
            if (YesNoMessage.ShowMessage("حذف رکورد", "آیا مطمئن هستید ؟") != DialogResult.Yes)
                return;
            // The delete runs in its own transaction, and Changed is set only after the commit
            // succeeds.
            using (var db = GetDb())
            using (var tran = db.Database.BeginTransaction())
            {
                try
                {
                    new ContractItemBll(UserStatic.CurrentUser).Delete(gG.GetCurrentCode().ToInt(), db);
                    tran.Commit();
                    Changed = true;
                }
                catch (Exception ex)
                {
                    // On failure the delete is rolled back and the method returns before
                    // RefreshDG, so the grid still shows the row.
                    tran.Rollback();
                    OkErrorMessage.ShowMessage(ex);
                    return;
                }
            }
            // Reached only after a commit, once the context has been disposed.
            RefreshDG();
        }
    }
}
