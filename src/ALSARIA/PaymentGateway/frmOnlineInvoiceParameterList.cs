/*
 * Lists the online invoice parameters that belong to one parent record, whose id is given to the
 * constructor, in a grid with a toolbar for add, edit, delete and refresh. The constructor sets up
 * the grid columns and the toolbar buttons. Double-clicks and keyboard shortcuts call a toolbar
 * button's PerformClick, so they run the same handlers as the toolbar. RefreshDG loads the data.
 * It first runs from the Shown event and runs again after each successful add, edit or delete. Add
 * and edit open frmOnlineInvoiceParameterAdd as a modal dialog, and delete runs inside a database
 * transaction.
 */
using ALSARIA.Controls;
using ALSARIA.Controls.MessageForms;
using ALSARIA.EntityView;
using ALSARIA.Enums;
using ALSARIA.PaymentGateway_BLL;
using ALSARIA.PaymentGateway_BLL.Models;
using ALSARIA.UserControls;
using ALSARIA.Utility;
using Janus.Windows.GridEX;
using System;
using System.Collections.Generic;
using System.Data.SqlClient;
using System.Windows.Forms;

namespace ALSARIA.PaymentGateway
{
    public partial class frmOnlineInvoiceParameterList : frmBaseView
    {
        /// <summary>
        /// Parent id whose parameters are listed. The constructor sets it as its last step, which
        /// is still before any data is loaded, because loading starts from Shown.
        /// </summary>
        int _OiId = 0;
        /// <summary>
        /// Rows last loaded and bound to the grid. RefreshDG replaces a null result with an empty
        /// list.
        /// </summary>
        List<OnlineInvoiceParameterView> List;

        public frmOnlineInvoiceParameterList(int oiId)
        {
            InitializeComponent();

            // Each entry maps a property of the row view, by its English name, to a grid column
            // header. All four columns get the same width of 100.
            List<IntializeGrid> intializeGridList = new List<IntializeGrid>();
            intializeGridList.Add(new IntializeGrid { NameEnglishCol = "MinInvoice", NameFarsiCol = "حداقل فاکتور" });
            intializeGridList.Add(new IntializeGrid { NameEnglishCol = "MaxInvoice", NameFarsiCol = "حداکثر فاکتور" });
            intializeGridList.Add(new IntializeGrid { NameEnglishCol = "OInvoiceLocation", NameFarsiCol = "مکان فاکتور" });
            intializeGridList.Add(new IntializeGrid { NameEnglishCol = "IsDefault", NameFarsiCol = "پیش فرض" });
            foreach (var intializeGridItem in intializeGridList)
            {
                intializeGridItem.Width = 100;
            }
            gridJanusProperty1.Initialize(intializeGridList);
            // Double-clicks on the grid reach _DGAction through this subscription, made here
            // rather than in the designer file.
            gridJanusProperty1.DG.DoubleClick += _DGAction;

            List<ToolbarButton> buttons = new List<ToolbarButton>();
            buttons.Add(new ToolbarButton { Type = ButtonType.Add, Click = c_Add });
            buttons.Add(new ToolbarButton { Type = ButtonType.Edit, Click = c_Edit });
            buttons.Add(new ToolbarButton { Type = ButtonType.Delete, Click = c_Delete });
            buttons.Add(new ToolbarButton { Type = ButtonType.Refresh, Click = c_Refresh });
            toolbarProperty1.Init(buttons, false, "");
            _OiId = oiId;
        }

        private void _DGAction(object sender, EventArgs e)
        {
            // In search mode a double-click confirms the selection through the OKAdvanceSearch
            // button. Otherwise it opens the current row for editing.
            if (ForSearch)
            {
                toolbarProperty1.Button(ButtonType.OKAdvanceSearch).PerformClick();
            }
            else
            {
                toolbarProperty1.Button(ButtonType.Edit).PerformClick();
            }
        }

        public override void CheckMahdoodiat()
        {

        }

        public override void RefreshDG()
        {
            OnlineInvoiceParameterBll bll = new OnlineInvoiceParameterBll(CurrentUser);
            // The connection is opened only for the fetch and is disposed before the grid is
            // bound.
            using (SqlConnection cnn = GetCnn())
            {
                List = bll.GetListView(_OiId, cnn);
            }
            if (List == null)
            {
                List = new List<OnlineInvoiceParameterView>();
            }
            gridJanusProperty1.DataSource = List;
        }

        private void frmOnlineInvoiceParameterList_Load(object sender, EventArgs e)
        {
            CheckMahdoodiat();
        }

        private void c_Refresh(object sender, EventArgs e)
        {
            RefreshDG();
        }

        private void c_Add(object sender, EventArgs e)
        {
            // Opens in New mode with 0 as the record id, since no row exists yet. The grid reloads
            // only when the dialog returns OK, so a cancelled dialog leaves it as it was.
            frmOnlineInvoiceParameterAdd frm = new frmOnlineInvoiceParameterAdd(FormActionType.New, _OiId, 0);
            if (frm.ShowDialog() == DialogResult.OK)
            {
                RefreshDG();
            }
        }

        private void c_Edit(object sender, EventArgs e)
        {
            // With no current row, edit does nothing. Otherwise the row's key is read through
            // FieldKey and converted with Types.ToInt to choose the record to edit.
            var x = gridJanusProperty1.CurrentRow();
            if (x == null)
            {
                return;
            }

            frmOnlineInvoiceParameterAdd frm = new frmOnlineInvoiceParameterAdd(FormActionType.Edit, _OiId, Types.ToInt(gridJanusProperty1.GetCurrentCode(FieldKey)));
            if (frm.ShowDialog() == DialogResult.OK)
            {
                RefreshDG();
            }
        }

        private void c_Delete(object sender, EventArgs e)
        {
            var x = gridJanusProperty1.CurrentRow();
            if (x == null)
                return;
            // Deletion goes ahead only on an explicit Yes answer.
            if (YesNoMessage.ShowMessage("آیا مایلید این مورد را حذف نمایید؟") != DialogResult.Yes)
                return;

            OnlineInvoiceParameterBll bll = new OnlineInvoiceParameterBll(CurrentUser);
            using (var db = GetDb())
            {
                // The transaction covers the Delete call. A true result commits and then reloads
                // the grid. A false result rolls back and shows the business layer's
                // LastOperationResult, and an exception also rolls back and shows the exception.
                var Trans = db.Database.BeginTransaction();
                try
                {
                    if (bll.Delete(Types.ToInt(gridJanusProperty1.GetCurrentCode(FieldKey)), db))
                    {
                        Trans.Commit();
                        RefreshDG();
                    }
                    else
                    {
                        Trans.Rollback();
                        OkErrorMessage.ShowMessage(bll.LastOperationResult);
                    }
                }
                catch (Exception ex)
                {
                    Trans.Rollback();
                    OkErrorMessage.ShowMessage(ex);
                }
            }
        }

        private void frmOnlineInvoiceParameterList_KeyDown(object sender, KeyEventArgs e)
        {
            // Escape closes the form with Cancel. Enter and Delete act only while the grid has
            // focus. F2 returns without doing anything, F3 edits and F5 refreshes, all through the
            // same toolbar buttons.
            if (e.KeyCode == Keys.Escape)
            {
                DialogResult = DialogResult.Cancel;
                Close();
            }
            else if (e.KeyCode == Keys.Enter && gridJanusProperty1.DG.Focused)
            {
                toolbarProperty1.Button(ButtonType.Edit).PerformClick();
            }
            else if (e.KeyCode == Keys.Delete && gridJanusProperty1.DG.Focused)
            {
                toolbarProperty1.Button(ButtonType.Delete).PerformClick();
            }
            else if (e.KeyCode == Keys.F2)
            {
                return;
            }
            else if (e.KeyCode == Keys.F3)
            {
                toolbarProperty1.Button(ButtonType.Edit).PerformClick();
            }
            else if (e.KeyCode == Keys.F5)
            {
                toolbarProperty1.Button(ButtonType.Refresh).PerformClick();
            }
        }

        private void gridJanusProperty1_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            // Uses the same routing as _DGAction.
            if (ForSearch)
            {
                toolbarProperty1.Button(ButtonType.OKAdvanceSearch).PerformClick();
            }
            else
            {
                toolbarProperty1.Button(ButtonType.Edit).PerformClick();
            }
        }

        private void frmOnlineInvoiceParameterList_Shown(object sender, EventArgs e)
        {
            // The first load runs here, after the form is shown, rather than in Load, and it uses
            // the same Refresh button path as the toolbar and F5.
            toolbarProperty1.Button(ButtonType.Refresh).PerformClick();
        }
    }
}
