/*
 * Shows the couriers returned by PeykBll in a grid and reloads them through RefreshDG when the
 * form loads, on reload, and after an add, edit or delete. Toolbar buttons and keys all lead to
 * the same click handlers, since the keys call PerformClick on the toolbar buttons. When ForSearch
 * is true, a select button and a row with price and percent boxes are shown, and selecting closes
 * the form with OK. After that, the caller reads CurrentID, SelectedTaf_ID, SelectedPrice and
 * SelectedPercent. Each data call opens its own short-lived context from GetDb.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using ALSARIA.Controls;
using ALSARIA.Controls.MessageForms;
using ALSARIA.Entity;
using ALSARIA.Sale_BLL;
using ALSARIA.Sale_BLL.Models;
using ALSARIA.Sale_BLL.Reports.DataModel;
using ALSARIA.Sale_BLL.Repositories.ViewRepo;
using ALSARIA.Static;
using ALSARIA.UserControls;
using ALSARIA.Utility;

namespace ALSARIA.Sale.PeikFolder
{
    public partial class frmPeikView : frmBaseView
    {
        /// <summary>
        /// Set to true once the constructor has finished setting up the toolbar and grid.
        /// </summary>
        bool Loaded = false;
       /// <summary>
       /// Rows from the last successful load; the grid is bound to a separate ToList copy, so
       /// clearing this list does not empty the grid.
       /// </summary>
       private List<PeykView> lstTafPeyk; 
        public frmPeikView(bool forSearch)
        {
            InitializeComponent();

            {
                // Each button carries its shortcut text and click handler; ucToolbar.Init builds
                // the toolbar from this list.
                var listToolBtn = new List<ToolbarButton>();                

                listToolBtn.Add(new ToolbarButton { Type = ButtonType.Add, Shortcut = "F2", Click = Btn_Add_Click });
                listToolBtn.Add(new ToolbarButton { Type = ButtonType.Edit, Shortcut = "F3", Click = Btn_Edit_Click });
                listToolBtn.Add(new ToolbarButton { Type = ButtonType.Delete, Shortcut = "F8", Click = Btn_Delete_Click });

                listToolBtn.Add(new ToolbarButton { Type = ButtonType.Reload, Shortcut = "F9", Click = Btn_Reload_Click });
                // This select button has no shortcut, and the Load handler shows it only in search
                // mode.
                listToolBtn.Add(new ToolbarButton { Type = ButtonType.GotoNextForm, Click = Btn_Select_Click });

                ucToolbar.Init(listToolBtn, true, "");
                // Grid columns come from PeykBll.InitGrid before any data is bound.
                ucGrid.Initialize(new PeykBll(UserStatic.CurrentUser).InitGrid());
                ucGrid.DG.DoubleClick += new EventHandler(DoubleClickGridDataGrid);
            }

            // The Load handler reads this value to show or hide the select button and the
            // price/percent row, so it must be set before the form is shown.
            ForSearch = forSearch;

            Loaded = true;
        }

        public override bool ForSearch { get; set; }

        public override void RefreshDG()
        {
            // The grid is unbound first, so it stays empty if the load below throws.
            ucGrid.DataSource = null;
            var tafBLL = new PeykBll(UserStatic.CurrentUser);
            if (lstTafPeyk != null)
                lstTafPeyk.Clear();

            try
            {
                using (var _db = GetDb())
                {
                    lstTafPeyk = tafBLL.GetAllView(_db);
                }
                
                // The grid gets a new list, so later changes to lstTafPeyk do not reach the bound
                // rows.
                ucGrid.DataSource = lstTafPeyk.ToList();
            }
            catch (Exception ex)
            {
                
                // The list was already cleared above if it existed, so after a failure it is
                // always empty and never null.
                if (lstTafPeyk ==null)
                    lstTafPeyk = new List<PeykView>();
                OkErrorMessage.ShowMessage(ex);
            }
        }

        public override void CheckMahdoodiat()
        {
        }

        private void Btn_Add_Click(object sender, EventArgs e)
        {
            var setting = new SettingStatic();            
            var frm = new frmPeikAdd(false);


            // The grid reloads when the dialog returns OK, or when frmPeikAdd reports Changed even
            // though it was cancelled.
            if (frm.ShowDialog() == DialogResult.OK || frm.Changed)
                RefreshDG();
        }

        private void frmTafsilyView_Load(object sender, EventArgs e)
        {
            
            CheckMahdoodiat();

            RefreshDG();
            ucToolbar.Button(ButtonType.GotoNextForm).Visible = ucToolbar.Button(ButtonType.GotoNextForm).Enabled = ForSearch;

            txtTafType.Enabled = txtTafType.Visible = txtTafKol.Enabled = txtTafType.Visible = ForSearch;

            // Row 1 holds the percent and price boxes; a height of 32 shows it in search mode and
            // 0 collapses it.
            tlp.RowStyles[1].Height = ForSearch ? 32 : 0;
        }        

        private void Btn_Reload_Click(object sender, EventArgs e)
        {
            RefreshDG();
        }

        private void Btn_Select_Click(object sender, EventArgs e)
        {
            // Selecting with no data or no current row shows a message and leaves the dialog open.
            if (ucGrid.DataSource == null || ucGrid.CurrentRow() == null)
            {
                OkErrorMessage.ShowMessage(Messages.HasNotData);
                return;
            }

            PeykView currentSelectedTaf = (PeykView)ucGrid.CurrentRow();
            // CurrentID takes the row's ID, while SelectedTaf_ID below returns the row's Taf_ID.
            CurrentID = currentSelectedTaf.ID;

            DialogResult = System.Windows.Forms.DialogResult.OK;
            this.Close();
        }

        /// <summary>
        /// Returns 0 when there is no data or no current row.
        /// </summary>
        public long SelectedTaf_ID
        {
            get
            {
                if (ucGrid.DataSource == null || ucGrid.CurrentRow() == null)
                    return 0;

                PeykView currentSelectedTaf = (PeykView)ucGrid.CurrentRow();
                return currentSelectedTaf.Taf_ID;
            }
        }
        public  decimal  SelectedPrice
        {
            get
            {
                if (ucGrid.DataSource == null || ucGrid.CurrentRow() == null)
                    return 0;              
                // The price comes from the typed text in txtTafKol, not from the grid row; it is 0
                // whenever no row is current, even if a value was typed.
                return   txtTafKol.DecimalValue;
            }
        }
        public  double SelectedPercent
        {
            get
            {
                if (ucGrid.DataSource == null || ucGrid.CurrentRow() == null)

                    return 0;              
                // The percent comes from txtTafType, whose MaxLength is 5, and follows the same
                // rule of 0 when no row is current.
                return txtTafType.DoubleValue;
            }
        }

        private void Btn_Edit_Click(object sender, EventArgs e)
        {
            if (ucGrid.DataSource == null || ucGrid.CurrentRow() == null)
            {
                OkErrorMessage.ShowMessage(Messages.HasNotData);
                return;
            }

            // The ID is read from the grid's ID column and converted with Types.ToInt.
            int id = Types.ToInt(ucGrid.GetCurrentCode(Fields.ID));
            var taf = new PeykBll(UserStatic.CurrentUser);

            var frm = new frmPeikAdd(true);            
            using (var _db = GetDb())
            {
                // The record is loaded in its own context, which is disposed before the edit
                // dialog opens.
                frm.MyObject = taf.GetByID(id,_db);
            }
            
            if (frm.ShowDialog() == System.Windows.Forms.DialogResult.OK || frm.Changed)
            {
                RefreshDG();
            }
        }

        private void Btn_Delete_Click(object sender, EventArgs e)
        {
            if (ucGrid.DataSource == null || ucGrid.CurrentRow() == null)
            {
                OkErrorMessage.ShowMessage(Messages.HasNotData);
                return;
            }


            int id = Types.ToInt(ucGrid.GetCurrentCode(Fields.ID));

            // The ID is captured before the confirmation, and saying no leaves everything
            // unchanged.
            if (YesNoMessage.ShowMessage(Messages.DeleteWarning, Messages.YesOrNo) != DialogResult.Yes)
                return;

            var taf = new PeykBll(UserStatic.CurrentUser);


            using (var _db = GetDb())
            {
                // Delete runs in a transaction: it commits and then reloads on success, while any
                // exception rolls back, shows the error and leaves the grid as it was.
                var tran = _db.Database.BeginTransaction();
                try
                {
                    taf.Delete(id,_db);
                    tran.Commit();
                    RefreshDG();
                }
                catch (Exception ex)
                {
                    tran.Rollback();
                    OkErrorMessage.ShowMessage(ex);
                    return;
                }
            }
            
        }

        private void frmTafsilyView_KeyDown(object sender, KeyEventArgs e)
        {
            // F2, F3, Delete and F5 press the matching toolbar buttons, so the same handlers and
            // checks run as for a mouse click.
            if (e.KeyCode == Keys.F2)
            {
                ucToolbar.Button(ButtonType.Add).PerformClick();
            }
            if (e.KeyCode == Keys.F3)
            {
                ucToolbar.Button(ButtonType.Edit).PerformClick();
            }
            if (e.KeyCode == Keys.Delete)
            {
                ucToolbar.Button(ButtonType.Delete).PerformClick();
            }
            if (e.KeyCode == Keys.F5)
            {
                ucToolbar.Button(ButtonType.Reload).PerformClick();
            }

            if (e.KeyCode == (Keys.Escape))
            {
                // Escape closes the form with Cancel, so a caller in search mode gets no
                // selection.
                DialogResult = DialogResult.Cancel;
                this.Close();
            }

            if (e.KeyCode == (Keys.Enter))
            {
                // Enter acts only while the grid has focus: it selects in search mode and edits
                // otherwise.
                if (ucGrid.Focused)
                {
                    if (ForSearch)
                        ucToolbar.Button(ButtonType.GotoNextForm).PerformClick();
                    else
                        ucToolbar.Button(ButtonType.Edit).PerformClick();

                }
            }
        }

        private void DoubleClickGridDataGrid(object sender, EventArgs e)
        {
            // A double-click follows the same rule as Enter on the grid.
            if (ForSearch)
                ucToolbar.Button(ButtonType.GotoNextForm).PerformClick();
            else
                ucToolbar.Button(ButtonType.Edit).PerformClick();
        }

    }
}
