/*
 * Lists partner records for the selected finance cycle and organization in a grid, with toolbar
 * actions to add, edit, delete and reload. The constructor reads the partner config, uses its
 * IsPercent flag to decide which grid columns exist, then wires the toolbar buttons and the grid's
 * double-click. RefreshDG is the one reload path: it queries through PartnerBll with a short-lived
 * data context and rebinds the grid, keeping the row position. Add, edit, delete and reset end by
 * calling it when they succeed. Keyboard shortcuts press the toolbar buttons through PerformClick,
 * so they run the same handlers as mouse clicks.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using ALSARIA.UserControls;
using ALSARIA.Utility;
using ALSARIA.Entity;
using ALSARIA.EntityView;
using DataGridViewTextBoxColumn = System.Windows.Forms.DataGridViewTextBoxColumn;
using Form = System.Windows.Forms.Form;
using ResourceStrings;
using System.Data;
using System.Linq;
using DataGridViewComboBoxColumn = System.Windows.Forms.DataGridViewComboBoxColumn;
using DialogResult = System.Windows.Forms.DialogResult;
using Keys = System.Windows.Forms.Keys;
using MessageBox = System.Windows.Forms.MessageBox;
using Message = System.Windows.Forms.Message;
using ALSARIA.Controls;
using ALSARIA.Controls.MessageForms;
using ALSARIA.Trade.Partner_BLL;
using ALSARIA.Trade.Partner_BLL.Models;
using Microsoft.EntityFrameworkCore.Storage;

namespace ALSARIA.Trade.Partner.OperationFolder
{
    public partial class frmPartnerList : frmBaseView
    {

        public frmPartnerList()
        {
            InitializeComponent();

            // Config must be loaded before the column list below is built, because IsPercent
            // decides which columns the grid gets; the context is disposed right after the read.
            PartnerConfigBll configDll = new PartnerConfigBll(CurrentUser);
            using (HesabdariDBDataContext db = GetDb())
            {
                Config = configDll.GetConfig(db);

            }

            List<ToolbarButton> listToolbarButton = new List<ToolbarButton>();
            listToolbarButton.Add(new ToolbarButton { Type = ButtonType.Add, Click = btnAdd_Click });
            listToolbarButton.Add(new ToolbarButton { Type = ButtonType.Edit, Click = btnEdit_Click });
            listToolbarButton.Add(new ToolbarButton { Type = ButtonType.Delete, Click = btnDelete_Click });
            listToolbarButton.Add(new ToolbarButton { Type = ButtonType.Reset, Click = btnReset_Click });
            ucToolbarBase1.Init(listToolbarButton, true, "");

            List<IntializeGrid> listGrid = new List<IntializeGrid>();
            listGrid.Add(new IntializeGrid { NameEnglishCol = PartnerStrings.Get(1634), NameFarsiCol = PartnerStrings.Get(1650) });
            listGrid.Add(new IntializeGrid { NameEnglishCol = PartnerStrings.Get(1666), NameFarsiCol = PartnerStrings.Get(1678) });
            listGrid.Add(new IntializeGrid { NameEnglishCol = PartnerStrings.Get(36), NameFarsiCol = PartnerStrings.Get(56) });
            listGrid.Add(new IntializeGrid { NameEnglishCol = PartnerStrings.Get(74), NameFarsiCol = PartnerStrings.Get(96) });
            // Column sets by mode: with IsPercent false the grid gets 8 columns (the four above,
            // 120, 1686, 1722, 1780, with 120 and 1722 summed); with IsPercent true it gets 7 (the
            // four above, 1686, 162 summed, 1780), and column 1686 takes a different header.
            if (!Config.IsPercent)
                listGrid.Add(new IntializeGrid { NameEnglishCol = PartnerStrings.Get(120), NameFarsiCol = PartnerStrings.Get(140), SumCol = true });
            listGrid.Add(new IntializeGrid { NameEnglishCol = PartnerStrings.Get(1686), NameFarsiCol = Config.IsPercent ? PartnerStrings.Get(766) : PartnerStrings.Get(782), ColumnFormat = PartnerStrings.Get(1700) });
            if (!Config.IsPercent)
                listGrid.Add(new IntializeGrid { NameEnglishCol = PartnerStrings.Get(1722), NameFarsiCol = PartnerStrings.Get(1742), SumCol = true });
            if (Config.IsPercent)
                listGrid.Add(new IntializeGrid { NameEnglishCol = PartnerStrings.Get(162), NameFarsiCol = PartnerStrings.Get(1760), SumCol = true });
            listGrid.Add(new IntializeGrid { NameEnglishCol = PartnerStrings.Get(1780), NameFarsiCol = PartnerStrings.Get(1806) });

            // Every column gets the same width of 100 before Initialize builds the grid from this
            // list.
            foreach (var item in listGrid)
            {
                item.Width = 100;
            }
            ucGridJanusWithChecked1.Initialize(listGrid);
            // The handler is attached to the inner grid DG, and DG_DoubleClick decides between
            // selecting and editing.
            ucGridJanusWithChecked1.DG.DoubleClick += DG_DoubleClick;

            ucFinance_CycleField3.Initialize();
            ucComboAccOrganizationField3.Initialize();
        }

        /// <summary>
        /// Backing field for Config, set in the constructor and read there to shape the columns.
        /// </summary>
        PartnerConfig config;

        public PartnerConfig Config { get => config; set => config = value; }

        /// <summary>
        /// Empty override; frmPartnerList_Load still calls it before the first RefreshDG.
        /// </summary>
        public override void CheckMahdoodiat()
        {
        }

        /// <summary>
        /// The list currently bound to the grid; it is replaced on every refresh and is an empty
        /// list after a failed query.
        /// </summary>
        List<PartnerView> listPartner;

        public override void RefreshDG()
        {
            PartnerBll bll = new PartnerBll(CurrentUser);
            try
            {
                using (HesabdariDBDataContext db = GetDb())
                {
                    // Both filter combos' SelectedValue are converted with ToInt, and the context
                    // lives only for this query.
                    listPartner = bll.GetListView(ucFinance_CycleField3.SelectedValue.ToInt(), ucComboAccOrganizationField3.SelectedValue.ToInt(), db);
                }
            }
            catch (Exception e)
            {
                listPartner = null;
                OkErrorMessage.ShowMessage(e);
            }


            // A failed query (set to null above) or a null result binds an empty list, so the grid
            // is cleared rather than left with old rows.
            if (listPartner == null)
            {
                listPartner = new List<PartnerView>();
            }

            // The row index is read before rebinding so MoveToRowIndex can return the cursor to
            // it; for example, after editing the sixth row the sixth row stays current.
            int indexRecord = ucGridJanusWithChecked1.GetRowIndex();

            ucGridJanusWithChecked1.DataSource = listPartner;
            ucGridJanusWithChecked1.MoveToRowIndex(indexRecord);
        }

        private void btnAdd_Click(object o, EventArgs t)
        {
            // Passing false opens the add form in new-record mode; edit passes true. The grid
            // reloads only when the dialog returns OK.
            frmPartnerAdd f = new frmPartnerAdd(false);
            if (f.ShowDialog() == DialogResult.OK)
            {
                RefreshDG();
            }
        }

        private void frmPartnerList_Load(object o, EventArgs t)
        {
            CheckMahdoodiat();
            RefreshDG();
        }

        void btnReset_Click(object o, EventArgs t)
        {
            RefreshDG();
        }

        void btnEdit_Click(object o, EventArgs t)
        {
            // Nothing happens without a current row; the record is loaded by the ID in column 1824
            // with a context that is disposed before the dialog opens.
            if (ucGridJanusWithChecked1.CurrentRow() == null) return;
            PartnerBll bll = new PartnerBll(CurrentUser);
            frmPartnerAdd f = new frmPartnerAdd(true);
            using (HesabdariDBDataContext db = GetDb())
            {
                f.MyObject = bll.GetByID(ucGridJanusWithChecked1.GetCurrentCode(PartnerStrings.Get(1824)).ToInt(), db);

            }
            if (f.ShowDialog() == DialogResult.OK)
            {
                RefreshDG();
            }
        }

        void btnDelete_Click(object o, EventArgs t)
        {
            if (ucGridJanusWithChecked1.CurrentRow() == null) return;

            // The delete runs only after the user answers Yes to the confirmation.
            if (YesNoMessage.ShowMessage(PartnerStrings.Get(1832)) == DialogResult.Yes)
            {
                PartnerBll bll = new PartnerBll(CurrentUser);
                using (HesabdariDBDataContext db = GetDb())
                {
                    // Commit happens only when Delete returns true, and the grid reloads only
                    // then; a false result rolls back and shows LastOperationResult, and an
                    // exception rolls back and shows the exception.
                    IDbContextTransaction transaction = db.Database.BeginTransaction();
                    try
                    {
                        if (bll.Delete(ucGridJanusWithChecked1.GetCurrentCode(PartnerStrings.Get(1824)).ToInt(), db))
                        {
                            transaction.Commit();
                            RefreshDG();
                        }
                        else
                        {
                            transaction.Rollback();
                            OkErrorMessage.ShowMessage(bll.LastOperationResult);
                        }
                    }
                    catch (Exception e)
                    {
                        transaction.Rollback();
                        OkErrorMessage.ShowMessage(e);
                    }
                }
            }
        }

        private void frmPartnerList_KeyDown(object o, KeyEventArgs t)
        {
            // Escape closes the form with Cancel as its result.
            if (t.KeyCode == Keys.Escape)
            {
                DialogResult = DialogResult.Cancel;
                Close();
            }
            else if (t.KeyCode == Keys.Enter)
            {
                // Enter edits only while the inner grid has focus, so Enter in the filter combos
                // does not open the editor.
                if (ucGridJanusWithChecked1.DG.Focused)
                {
                    ucToolbarBase1.Button(ALSARIA.UserControls.ButtonType.Edit).PerformClick();
                }
            }
            else if (t.KeyCode == Keys.Delete && ucGridJanusWithChecked1.Focused)
            {
                // Delete is forwarded only when the grid user control reports focus.
                ucToolbarBase1.Button(ALSARIA.UserControls.ButtonType.Delete).PerformClick();
            }
            else if (t.KeyCode == Keys.F2)
            {
                ucToolbarBase1.Button(ALSARIA.UserControls.ButtonType.Add).PerformClick();
            }
            else if (t.KeyCode == Keys.F3)
            {
                ucToolbarBase1.Button(ALSARIA.UserControls.ButtonType.Edit).PerformClick();
            }
            else if (t.KeyCode == Keys.F5)
            {
                ucToolbarBase1.Button(ALSARIA.UserControls.ButtonType.Reset).PerformClick();
            }
        }
        private void DG_DoubleClick(object o, EventArgs t)
        {
            // In search mode a double-click returns the row to the caller instead of opening the
            // editor.
            if (ForSearch)
                btnSelect_Click(o, t);
            else
                ucToolbarBase1.Button(ALSARIA.UserControls.ButtonType.Edit).PerformClick();
        }

        private void btnSelect_Click(object o, EventArgs t)
        {
            if (ucGridJanusWithChecked1.CurrentRow() == null) return;
            // The caller reads CurrentID from column 1824 and CurrentCode from column 1666 after
            // the form closes with OK.
            CurrentID = ucGridJanusWithChecked1.GetCurrentCode(PartnerStrings.Get(1824)).ToInt();
            CurrentCode = ucGridJanusWithChecked1.GetCurrentCode(PartnerStrings.Get(1666)).ToString();
            DialogResult = DialogResult.OK;
            Close();
        }

        void btnCopy_Click(object o, EventArgs t)
        {
            if (ucGridJanusWithChecked1.CurrentRow() == null) return;
            frmPartnerAdd f = new frmPartnerAdd(false);
            PartnerBll bll = new PartnerBll(CurrentUser);
            using (HesabdariDBDataContext db = GetDb())
            {
                // The existing record is loaded, then its ID and Code are set to 0 before it is
                // given to the add-mode form (false), the same mode btnAdd_Click uses.
                ALSARIA.Entity.Partner obj = bll.GetByID(ucGridJanusWithChecked1.GetCurrentCode(PartnerStrings.Get(1824)).ToInt(), db);
                obj.ID = obj.Code = 0;
                f.MyObject = obj;
            }
            if (f.ShowDialog() == DialogResult.OK)
            {
                RefreshDG();
            }
        }
    }
}
