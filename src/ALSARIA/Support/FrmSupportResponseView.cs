/*
 * Shows the response items recorded for one support record in a grid and lets the user add, edit,
 * delete and reload them. The constructor stores the support id, defines the grid columns and
 * wires four toolbar buttons to their handlers. On Load the form calls CheckMahdoodiat and then
 * RefreshDG, which fetches the items for that id through SupportItemBll and binds them to the
 * grid. The add, edit and delete handlers call RefreshDG again after a change, so the grid is
 * reread from the database. Double-clicking a row presses the Edit toolbar button, so it follows
 * the same path as clicking Edit.
 */
using System;
using System.Linq;
using System.Collections.Generic;
using System.Windows.Forms;
using ALSARIA.Support_BLL;
using ALSARIA.UserControls;
using ALSARIA.Enums;
using ALSARIA.Entity;
using ALSARIA.Controls;
using ALSARIA.Utility;
using ALSARIA.Static;
using System.Windows.Forms;
using ALSARIA.Controls.MessageForms;
using ALSARIA.Support_BLL.models;

namespace ALSARIA.Support
{
    public partial class FrmSupportResponseView : frmBaseView
    {


        #region Properties

        /// <summary>
        /// Id of the support record whose items are listed; it is passed to the item query and to
        /// every FrmSupportItemAdd opened here.
        /// </summary>
        int _supId;
        /// <summary>
        /// Last list loaded by RefreshDG; if a load returns null it is replaced with an empty list
        /// before binding.
        /// </summary>
        List<SupportItemView> _listItems;

        #endregion

        #region Constructors

        public FrmSupportResponseView(int supId)
        {
            InitializeComponent();
            _supId = supId;

            // These subscriptions must come after InitializeComponent, because ucGridItems is
            // created there.
            ucGridItems.DG.DoubleClick += new EventHandler(DG_DoubleClick);
            ucGridItems.DG.SelectionChanged += new EventHandler(DG_SelectionChanged);

            // Column definitions for ucGridItems.Initialize, each pairing a data column name from
            // ConstDtColumn with its header text.
            List<ALSARIA.EntityView.IntializeGrid> listItems = new List<ALSARIA.EntityView.IntializeGrid>();
            listItems.Add(new ALSARIA.EntityView.IntializeGrid { NameEnglishCol = ConstDtColumn.SupportItem.Response, NameFarsiCol = ConstFarsiColumnName.ReserveItem.Response });
            listItems.Add(new ALSARIA.EntityView.IntializeGrid { NameEnglishCol = ConstDtColumn.Support.FinalNum, NameFarsiCol = ConstFarsiColumnName.Support.SupportFinalNum });
            listItems.Add(new ALSARIA.EntityView.IntializeGrid { NameEnglishCol = ConstDtColumn.Support.FinalDate, NameFarsiCol = ConstFarsiColumnName.Support.FinalDate });
            listItems.Add(new ALSARIA.EntityView.IntializeGrid { NameEnglishCol = ConstDtColumn.SupportItem.FinalCommnet, NameFarsiCol = ConstFarsiColumnName.Employer.FinalComment, SumCol = false });
            listItems.Add(new ALSARIA.EntityView.IntializeGrid { NameEnglishCol = ConstDtColumn.SupportItem.CreateDate, NameFarsiCol = ConstFarsiColumnName.ReserveItem.StateDate });
            listItems.Add(new ALSARIA.EntityView.IntializeGrid { NameEnglishCol = ConstDtColumn.SupportItem.DaysRemained, NameFarsiCol = ConstFarsiColumnName.ReserveItem.DaysRemained, AlignCol = ColumnAlign.Center });
            listItems.Add(new ALSARIA.EntityView.IntializeGrid { NameEnglishCol = ConstDtColumn.SupportItem.Status, NameFarsiCol = ConstFarsiColumnName.ReserveItem.State });
            listItems.Add(new ALSARIA.EntityView.IntializeGrid { NameEnglishCol = ConstDtColumn.SupportItem.Action, NameFarsiCol = ConstFarsiColumnName.ReserveItem.Action });
            listItems.Add(new ALSARIA.EntityView.IntializeGrid { NameEnglishCol = ConstDtColumn.SupportItem.UserName, NameFarsiCol = ConstFarsiColumnName.ReserveItem.MadeByName });
            listItems.Add(new ALSARIA.EntityView.IntializeGrid { NameEnglishCol = ConstDtColumn.SupportItem.Commnet, NameFarsiCol = ConstFarsiColumnName.ReserveItem.Comment });

            // Every column is given the same width of 100.
            foreach (var item in listItems)
            {
                item.Width = 100;
            }

            ucGridItems.Initialize(listItems);

            // Each toolbar button forwards to a handler below; DG_DoubleClick reuses the Edit
            // button through PerformClick.
            List<ToolbarButton> butitems = new List<ToolbarButton>();
            butitems.Add(new ToolbarButton { Type = ButtonType.Add, Click = (sender, e) => btnAdd_Click(sender, e) });
            butitems.Add(new ToolbarButton { Type = ButtonType.Edit, Click = (sender, e) => btnEdit_Click(sender, e) });
            butitems.Add(new ToolbarButton { Type = ButtonType.Delete, Click = (sender, e) => btnDelete_Click(sender, e) });
            butitems.Add(new ToolbarButton { Type = ButtonType.Refresh, Click = (sender, e) => btnRefresh_Click(sender, e) });
            ucToolbar.Init(butitems, true);

            _supId = supId;
        }

        #endregion

        #region Methods

        /// <summary>
        /// Each call creates a new data context and disposes it right after the query, so every
        /// refresh reads current database state.
        /// </summary>
        public override void RefreshDG()
        {
            SupportItemBll bll = new SupportItemBll(UserStatic.CurrentUser);

            try
            {
                using (HesabdariDBDataContext db = GetDb())
                {
                    // The support id filters the items; the second argument is passed as 0.
                    _listItems = bll.GetListView(_supId, 0, db);
                }
            }
            catch (Exception ex) { OkErrorMessage.ShowMessage(ex); }

            // If the query throws, the error is shown and _listItems keeps the previous load, so
            // the grid rebinds old rows, or an empty list on the first load.
            if (_listItems == null)
                _listItems = new List<SupportItemView>();

            // ToList hands the grid a new list object on every refresh rather than the stored
            // field.
            ucGridItems.DataSource = _listItems.ToList();
        }


        #endregion

        #region Events
      

        private void btnAdd_Click(object sender, EventArgs e)
        {
            // An item id of 0 together with the support id opens the form for a new item under
            // this support record.
            using (FrmSupportItemAdd frm = new FrmSupportItemAdd(FormActionType.Add, 0, _supId))
            {
                if (frm.ShowDialog() == DialogResult.OK)
                    RefreshDG();
            }
        }

        private void frmSupportItem_Load(object sender, EventArgs e)
        {
            CheckMahdoodiat();
            RefreshDG();

        }


        private void btnRefresh_Click(object sender, EventArgs e)
        {
            RefreshDG();
        }

        private void btnEdit_Click(object sender, EventArgs e)
        {
            if (ucGridItems.CurrentRow() == null)
                return;

            // The selected row's id is read from the ID column and converted to int for the edit
            // form.
            int itemId = Types.ToInt(ucGridItems.GetCurrentCode(ConstDtColumn.SupportItem.ID));

            //نمایش فرم
            using (FrmSupportItemAdd frm = new FrmSupportItemAdd(FormActionType.Edit, itemId, _supId))
            {
                SupportItemBll itemBll = new SupportItemBll(CurrentUser);

                frm.ShowDialog();
                // The grid is reloaded when the dialog returns OK or when the form reports
                // Changed, so saves made before a cancel still appear.
                if (frm.Changed || frm.DialogResult == DialogResult.OK)
                    RefreshDG();
            }
        }
       
        /// <summary>
        /// Deletes the selected item after a Yes confirmation; the delete runs inside a database
        /// transaction.
        /// </summary>
        private void btnDelete_Click(object sender, EventArgs e)
        {
            if (ucGridItems.CurrentRow() == null)
                return;

            //دریافت تایید قبل از حذف
            if (YesNoMessage.ShowMessage(ConstFarsiMessage.MessageInformation.TextActions, ConstFarsiMessage.MessageInformation.CaptionActions) != System.Windows.Forms.DialogResult.Yes)
                return;

            SupportItemBll _itemBll = new SupportItemBll(UserStatic.CurrentUser);

            //ایجاد تراکنش بانک اطلاعاتی
            using (HesabdariDBDataContext db = GetDb())
            {
                var trans = db.Database.BeginTransaction();
                try
                {
                    _itemBll.Delete(Types.ToInt(ucGridItems.GetCurrentCode(ConstDtColumn.SupportItem.ID)), db);

                   

                    // The commit comes before RefreshDG, and RefreshDG opens its own context, so
                    // the reload sees the row already removed.
                    trans.Commit();

                    RefreshDG();
                }
                catch (Exception ex)
                {
                    //باز گردانی عملیات جاری بانک اطلاعاتی
                    trans.Rollback();
                    // After a rollback the error is shown and the grid is left as it was, without
                    // reloading.
                    OkErrorMessage.ShowMessage(ex);
                    return;
                }

            }



        }

        private void frmInsurance_KeyDown(object sender, KeyEventArgs e)
        {
        }

        void DG_DoubleClick(object sender, EventArgs e)
        {
            // A double-click takes the same path as the Edit button, including its check for a
            // current row.
            ucToolbar.Button(ButtonType.Edit).PerformClick();
        }

        void DG_SelectionChanged(object sender, EventArgs e)
        {
            if (ucGridItems.DataSource == null || ucGridItems.CurrentRow() == null)
                return;
        }

        /// <summary>
        /// Opens the add form prefilled with a copy of the selected item, so a similar item can be
        /// created.
        /// </summary>
        private void btnAddSimilar_Click(object sender, EventArgs e)
        {
            if (ucGridItems.CurrentRow() == null)
                return;

            FrmSupportItemAdd frm = new FrmSupportItemAdd(FormActionType.Add);
            SupportItemBll _itemBll = new SupportItemBll(UserStatic.CurrentUser);
            using (HesabdariDBDataContext db = GetDb())
            {
                SupportItem item = _itemBll.GetByID(Types.ToInt(ucGridItems.GetCurrentCode(ConstDtColumn.SupportItem.ID)), db);
                frm.MyObject = item;
                
            }
            // ForEdit is set to false and the loaded item's ID to 0 so the prefilled item is
            // treated as a new record.
            frm.ForEdit = false;
            frm.MyObject.ID = 0;
            frm.ShowDialog();
            if (frm.Changed || frm.DialogResult == DialogResult.OK)
                RefreshDG();
            // The form is not in a using block, so it is disposed here after the dialog closes.
            frm.Dispose();
        }

        private void FrmSupportItem_FormClosing(object sender, FormClosingEventArgs e)
        {
        }

        #endregion


    }
}
