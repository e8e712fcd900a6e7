// The rows of one production (ProductDetail of a Product) by kind, one tab each: materials sent,
// wages, overheads, goods produced and waste; written from its callers (FrmKartTolid,
// FrmEmalDastmozdAdd, FrmErsalMavadAvaliehAdd). With ShowToolbars a row can be deleted.
using System;
using System.Linq;
using System.Windows.Forms;
using ALSARIA.Controls.MessageForms;
using ALSARIA.Entity;
using ALSARIA.Enums;
using ALSARIA.IndustrialAccounting_BLL;
using ALSARIA.Static;

namespace ALSARIA.IndustrialAccounting.uc
{
    /// <summary>
    /// Shows the rows of one production, split by kind, in five read-only grids with one tab each.
    /// Each tab's Tag holds the DType value that picks its rows. Setting MyObject reloads every
    /// grid from the database. When ShowToolbars is on, the delete button removes the current row
    /// of the selected tab through ProductDetailBll, reloads the grids and then raises OnChanged.
    /// </summary>
    public class ucTolidInfo : ALSARIA.Controls.ucBase
    {
        /// <summary>
        /// Raised only after a delete succeeds, and after the grids have been reloaded.
        /// </summary>
        public delegate void delChanged();
        public event delChanged OnChanged;

        public TabControl TabMain = new TabControl { Dock = DockStyle.Fill, RightToLeftLayout = true };
        /// <summary>
        /// RefreshGrids and btnDelete_Click cast each tab's Tag back to DType, so every tab added
        /// to TabMain must carry a DType tag.
        /// </summary>
        public TabPage tabMasrafi = new TabPage("مواد مصرفی") { Tag = DType.AnbarErsalKalaID };
        public TabPage tabDastmozd = new TabPage("دستمزد") { Tag = DType.TolidDastmozdRow };
        public TabPage tabSarbar = new TabPage("سربار") { Tag = DType.TolidHazinehSarbarRow };
        public TabPage tabTolidi = new TabPage("کالای تولید شده") { Tag = DType.KalaTolidShodehDetails };
        public TabPage tabZayeat = new TabPage("ضایعات") { Tag = DType.ZaiaatTolidShodehRow };
        private readonly Button btnDelete = new Button { Text = "حذف ردیف", Dock = DockStyle.Bottom, Visible = false };
        private Product _myObject;

        public ucTolidInfo()
        {
            // Each tab gets a single grid as its first control, which is what Grid depends on.
            foreach (var tab in new[] { tabMasrafi, tabDastmozd, tabSarbar, tabTolidi, tabZayeat })
            {
                // The grids are display-only: no typing and no new-row line. The only change the
                // user can make is a delete through the button.
                tab.Controls.Add(new DataGridView { Dock = DockStyle.Fill, ReadOnly = true, AllowUserToAddRows = false, SelectionMode = DataGridViewSelectionMode.FullRowSelect, RightToLeft = RightToLeft.Yes });
                TabMain.TabPages.Add(tab);
            }
            btnDelete.Click += btnDelete_Click;
            Controls.Add(TabMain);
            Controls.Add(btnDelete);
        }

        public bool ShowToolbars
        {
            get { return btnDelete.Visible; }
            set { btnDelete.Visible = value; }
        }

        public Product MyObject
        {
            get { return _myObject; }
            // Every assignment reads the database. Assigning null clears all grids.
            set { _myObject = value; RefreshGrids(); }
        }

        /// <summary>
        /// Casts Controls[0]. A control inserted in front of the grid on a tab would break this
        /// cast.
        /// </summary>
        private static DataGridView Grid(TabPage tab) => (DataGridView)tab.Controls[0];

        /// <summary>
        /// Column generation turns the projected fields (ID, Tarikh, Kal_ID and the rest) into
        /// columns.
        /// </summary>
        public void InitializeGrid()
        {
            foreach (TabPage tab in TabMain.TabPages)
                Grid(tab).AutoGenerateColumns = true;
        }

        private void RefreshGrids()
        {
            using (HesabdariDBDataContext db = GetDb())
            {
                // The production's rows are loaded once, ordered by ID, then split by kind in
                // memory. With no production the list is empty, so every grid is cleared instead
                // of still showing the previous one.
                var rows = _myObject == null ? new System.Collections.Generic.List<ProductDetail>() : db.ProductDetails.Where(d => d.Prod_ID == _myObject.ID).OrderBy(d => d.ID).ToList();
                // A tab tagged TolidDastmozdRow shows only rows whose Dom_ID_Noe equals that
                // value. The projection keeps the ID column, which the delete reads by name.
                foreach (TabPage tab in TabMain.TabPages)
                    Grid(tab).DataSource = rows.Where(d => d.Dom_ID_Noe == (int)(DType)tab.Tag)
                        .Select(d => new { d.ID, d.Tarikh, d.Kal_ID, d.Taf_ID, d.Pro_ID, d.Pro_ID_Anbar, d.Tedad, d.Price, d.Sharh }).ToList();
            }
        }

        private void btnDelete_Click(object sender, EventArgs e)
        {
            var row = Grid(TabMain.SelectedTab).CurrentRow;
            // Nothing happens when the grid has no current row or the user does not confirm.
            if (row == null || YesNoMessage.ShowMessage() != DialogResult.Yes)
                return;
            // The BLL is given the selected tab's kind, so it works on the same kind of row the
            // user picked.
            var bll = new ProductDetailBll(UserStatic.CurrentUser, (int)(DType)TabMain.SelectedTab.Tag);
            using (HesabdariDBDataContext db = GetDb())
            {
                // The key comes from the projected "ID" column. On failure the message is shown
                // and the grids are left as they are.
                if (!bll.Delete((int)row.Cells["ID"].Value, db))
                {
                    OkErrorMessage.ShowMessage(bll.LastOperationResult);
                    return;
                }
            }
            // Runs after the context is disposed, because RefreshGrids opens its own context.
            RefreshGrids();
            OnChanged?.Invoke();
        }
    }
}
