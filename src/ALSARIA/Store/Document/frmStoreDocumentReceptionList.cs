/*
 * Lists store receipt and issue documents, filtered by finance cycle, organization, anbar,
 * document caption, hand-over type and an optional date range. The constructor prepares the filter
 * controls and the grid, fills the three combo boxes from one database context, and registers the
 * toolbar actions. RefreshDG checks that a cycle and an organization are chosen, then queries the
 * documents and rebinds the grid. Add, show and delete open the detail form or delete inside a
 * transaction, then refresh the list. Key presses and grid double-clicks go through the toolbar
 * buttons, so each action always runs the same click handler.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using ALSARIA.Controls;
using ALSARIA.Controls.MessageForms;
using ALSARIA.Entity;
using ALSARIA.Store.Base_BLL.Models;
using ALSARIA.Base.Goods_BLL;
using ALSARIA.Store.Document_BLL;
using ALSARIA.Store.Document_BLL.Models;
using ALSARIA.Utility;
using ALSARIA.UserControls;
using ALSARIA.Common_BLL.Models;
using ALSARIA.Common_BLL;
using ALSARIA.Store.Base_BLL;
using ALSARIA.Static;
using ALSARIA.Enums;

namespace ALSARIA.Store.Document
{
    public partial class frmStoreDocumentReceptionList : frmBaseView
    {
        public frmStoreDocumentReceptionList()
        {
            InitializeComponent();

            this.ucFinanceCycle.Initialize();
            ucOrganization.Initialize();

            // The grid is given its column layout from the BLL's InitGrid before any data source
            // is assigned, so later DataSource assignments in RefreshDG bind into those columns.
            ucGrid.Initialize(new StoreDocumentReceptionBll(CurrentUser).InitGrid());
            using (var db = GetDb())
            {
                //انبار
                var lstAnbar = (new AnbarBll(CurrentUser)).GetAll(db);
                // A null result is swapped for an empty list so the combo box is bound to a list
                // rather than to null.
                if (lstAnbar == null)
                    lstAnbar = new List<AnbarView>();
                cmbAnbar.DataSource = lstAnbar;
                cmbAnbar.ValueMember = ("ID");
                cmbAnbar.DisplayMember = ("Title");

                //انواع سند

                var lstCaptions = (new StoreReceiptCaptionBll(CurrentUser)).GetAllView(db);
                // The "all" caption entry is inserted at index 0 with only its Title set, so its
                // ID is the type's default and that value is what reaches GetAllView when it is
                // selected.
                lstCaptions.Insert(0, new StoreReceiptCaptionView() { Title = "همه" });

                cmbCaption.DataSource = lstCaptions;
                cmbCaption.ValueMember = ("ID");
                cmbCaption.DisplayMember = ("Title");

                //تحويل گيرنده كالا
                var domainBLl = new DomainBll(UserStatic.CurrentUser);
                var lstHandOverType = domainBLl.GetByDom_ID((int)HesabdariDomain.SendAndReceiveGood, db);
                if (lstHandOverType == null)
                    lstHandOverType = new List<Domain>();
                // The "all" hand-over entry carries ID -1, which RefreshDG passes straight to
                // GetAllView as the hand-over filter.
                lstHandOverType.Insert(0, new Entity.Domain() { ID = -1, Title = "همه" });

                // ValueMember and DisplayMember for this combo ("ID" and "Title") come from the
                // designer and are not set again here.
                cmbHandOverType.DataSource = lstHandOverType;
            }
            var lstToolbar = new List<ToolbarButton>();
            lstToolbar.Add(new ToolbarButton() { Type = ButtonType.btnNew, Shortcut = ("F2"), Click = btnAdd_Click });
            lstToolbar.Add(new ToolbarButton() { Type = ButtonType.btnInfo, Shortcut = ("F3"), Click = btnShow_Click });
            lstToolbar.Add(new ToolbarButton() { Type = ButtonType.btnDelete, Shortcut = ("Del"), Click = btnDelete_Click });
            lstToolbar.Add(new ToolbarButton() { Type = ButtonType.btnReloadData, Shortcut = ("F5"), Click = btnRefresh_Click });
            this.ucToolbar.Init(lstToolbar, true, "");
            // Double-clicking a row presses the info button, so it behaves exactly like F3 or the
            // toolbar button.
            this.ucGrid.DG.RowDoubleClick += new Janus.Windows.GridEX.RowActionEventHandler(DG_RowDoubleClick);
        }

        void DG_RowDoubleClick(object sender, Janus.Windows.GridEX.RowActionEventArgs e)
        {
            this.ucToolbar.Button(ButtonType.btnInfo).PerformClick();
        }

        public override void RefreshDG()
        {
            // CheckFormFields shows its own message and moves focus, so this method simply returns
            // without querying or touching the grid.
            if (!CheckFormFields())
            {
                return; 
            }

            var bll = new StoreDocumentReceptionBll(this.CurrentUser);
            using (var db = GetDb())
            {
                // Each date bound is sent as its integer date only when the restriction box is
                // checked and that bound is valid, otherwise as 0. Example: checked, valid start
                // date, invalid end date gives the start date's integer value and 0 for the end.
                var lst = bll.GetAllView(this.ucFinanceCycle.SelectedValue.ToInt(),
                                         this.ucOrganization.SelectedValue.ToInt(),
                                         this.cmbAnbar.SelectedValue.ToInt(),
                                         this.cmbCaption.SelectedValue.ToInt(),
                                         this.cmbHandOverType.SelectedValue.ToInt(),
                                         ucTarikhAzEla.chkMahdoodiat.Checked && ucTarikhAzEla.dtTarikhAz.IsValidDate() ? ucTarikhAzEla.dtTarikhAz.GetIntegerDate() : 0,
                                         ucTarikhAzEla.chkMahdoodiat.Checked && ucTarikhAzEla.dtTarikhEla.IsValidDate() ? ucTarikhAzEla.dtTarikhEla.GetIntegerDate() : 0,
                                         db);

                // The current row index is read before rebinding and restored afterwards, so the
                // selection stays at the same position after a refresh.
                int rowIndex = ucGrid.GetRowIndex();
                ucGrid.DataSource = lst;
                ucGrid.MoveToRowIndex(rowIndex);
            }
        }

        private void btnRefresh_Click(object sender, EventArgs e)
        {
            RefreshDG();
        }

        private void btnAdd_Click(object sender, EventArgs e)
        {
            // The detail form opens with false for a new document. The list is refreshed when it
            // returns OK or when its Changed flag is set, even if it closed another way.
            using (var frm = new frmStoreDocumentReceptionAdd(false))
            if (frm.ShowDialog() == DialogResult.OK || frm.Changed)
            {
                RefreshDG();
            }
        }

        private void btnShow_Click(object sender, EventArgs e)
        {
            if (ucGrid.CurrentRow() == null)
                return;
            var bll = new StoreDocumentReceptionBll(this.CurrentUser);
            var ID = ucGrid.GetCurrentCode("ID").ToInt();
            using (var frm = new frmStoreDocumentReceptionAdd(true))
            {
                using (var db = GetDb())
                {
                    // The document is loaded in a short-lived context that is disposed before the
                    // dialog is shown.
                    frm.MyObject = bll.GetByID(ID, db);
                }
                if (frm.ShowDialog() == System.Windows.Forms.DialogResult.OK || frm.Changed)
                {
                    RefreshDG();
                }
            }
        }

        private void btnDelete_Click(object sender, EventArgs e)
        {
            if (ucGrid.CurrentRow() == null)
                return;
            var bll = new StoreDocumentReceptionBll(CurrentUser);
            var ID = ucGrid.GetCurrentCode("ID").ToInt();

            // The confirmation comes before any database context is opened, so cancelling costs no
            // query.
            if (YesNoMessage.ShowMessage("آیا از حذف این رکورد مطمئن هستید؟", "حذف سند ورود و خروج انبار") != System.Windows.Forms.DialogResult.Yes)
                return;
            using (var db = GetDb())
            {
                // Documents of row type Parant need a second confirmation before deletion goes
                // ahead.
                if (bll.GetRowType(ID, db) == StoreDocumentRowType.Parant)
                {
                    if (YesNoMessage.ShowMessage("این سند مربوط به حواله است آیا از حذف آن مطمئن هستید؟", "حذف سند ورود و خروج انبار") != System.Windows.Forms.DialogResult.Yes)
                        return;
                }
                // Commit happens only when Delete returns true. A false result or an exception
                // rolls back and shows LastOperationResult or the exception.
                var trans = db.Database.BeginTransaction();
                try
                {
                    if (bll.Delete(ID, db))
                    {
                        trans.Commit();
                        RefreshDG();
                    }
                    else
                    {
                        trans.Rollback();
                        OkErrorMessage.ShowMessage(bll.LastOperationResult);
                    }
                }
                catch (Exception ex)
                {
                    trans.Rollback();
                    OkErrorMessage.ShowMessage(ex);
                    return;
                }
            }
        }

        public bool CheckFormFields()
        {
            // ToInt with a check of <= 0 counts an empty or unselected value as missing, and focus
            // moves to the control that needs input.
            if (ucFinanceCycle.SelectedValue.ToInt() <= 0)
            {
                OkErrorMessage.ShowMessage("سال مالي را وارد كنيد!");
                ucFinanceCycle.Focus();
                return false;
            }

            if (ucOrganization.SelectedValue.ToInt() <= 0)
            {
                OkErrorMessage.ShowMessage("دفتر/تفکيک را وارد كنيد!");
                ucOrganization.Focus();
                return false;
            }

            return true;
        }

        private void frmStoreDocumentReceptionList_KeyDown(object sender, KeyEventArgs e)
        {
            // F2, F3 and Delete are separate checks; Escape only belongs to the else branch of the
            // F5 check and cancels and closes the form.
            if (e.KeyCode == Keys.F2)
            {
                this.ucToolbar.Button(ButtonType.btnNew).PerformClick();
            }
            if (e.KeyCode == Keys.F3)
            {
                this.ucToolbar.Button(ButtonType.btnInfo).PerformClick();
            }
            if (e.KeyCode == Keys.Delete)
            {
                this.ucToolbar.Button(ButtonType.btnDelete).PerformClick();
            }
            if (e.KeyCode == Keys.F5)
            {
                this.ucToolbar.Button(ButtonType.btnReloadData).PerformClick();
            }
            else if (e.KeyCode == Keys.Escape)
            {
                DialogResult = DialogResult.Cancel;
                Close();
            }
        }

        private void frmStoreDocumentReceptionList_Load(object sender, EventArgs e)
        {
            // The list is queried once when the form opens, so the validation message appears then
            // if no cycle or organization is selected.
            RefreshDG();
        }
    }
}
