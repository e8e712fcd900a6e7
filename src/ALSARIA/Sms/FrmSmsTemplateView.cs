/*
 * Shows the SMS templates in a grid grouped by Code, with Add, Edit, Delete, Refresh and Copy
 * toolbar buttons. The constructor defines the columns and buttons. On load, and after any dialog
 * closes with OK or a delete succeeds, RefreshDG reloads the whole list from a short-lived
 * database context and rebinds it. Edit and Copy both load the selected template by its ID into
 * FrmSmsTemplateAdd. Double-click and the keyboard shortcuts act through the toolbar buttons'
 * PerformClick, so they share the buttons' handlers and checks, and ForSearch turns off the edit
 * shortcuts.
 */
using ALSARIA.Controls.MessageForms;
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using ALSARIA.Utility;
using ALSARIA.Entity;
using ALSARIA.Controls;
using ALSARIA.UserControls;
using ALSARIA.Sms_BLL;
using ALSARIA.Sms_BLL.Models;
using ALSARIA.EntityView;
using ALSARIA.Enums;

namespace ALSARIA.Sms
{
    public partial class FrmSmsTemplateView : frmBaseView
    {
        /// <summary>
        /// Rows from the last load, bound as the grid's data source; after RefreshDG it is never
        /// null.
        /// </summary>
        List<SmsTemplateView> MyList;
        /// <summary>
        /// forSearch is stored in the base ForSearch; when it is true, Enter and double-click on
        /// the grid do not open the edit dialog.
        /// </summary>
        public FrmSmsTemplateView(bool forSearch)
        {
            InitializeComponent();

            List<IntializeGrid> ls = new List<IntializeGrid>();

            ls.Add(new IntializeGrid { NameEnglishCol = "ID", NameFarsiCol = "شماره" });
            ls.Add(new IntializeGrid { NameEnglishCol = "Code", NameFarsiCol = "کد" });
            ls.Add(new IntializeGrid { NameEnglishCol = "Title", NameFarsiCol = "عنوان" });
            ls.Add(new IntializeGrid { NameEnglishCol = "ArabicCode", NameFarsiCol = "کد عربی", ColumnType = JanusColumnType.CurrencySeparator });

            // Every column gets a width of 100, set before Initialize reads the list.
            foreach (IntializeGrid item in ls)
            {
                item.Width = 100;
            }
            ucGrid.Initialize(ls);

            var List = new List<ToolbarButton>();

            List.Add(new ToolbarButton { Type = ButtonType.Add, Click = UPButton_Click });
            List.Add(new ToolbarButton { Type = ButtonType.Edit, Click = ViewBtn_Click });
            List.Add(new ToolbarButton { Type = ButtonType.Delete, Click = DeleteButton_Click });
            List.Add(new ToolbarButton { Type = ButtonType.Refresh, Click = RefreshBtn_Click });
            List.Add(new ToolbarButton { Type = ButtonType.Copy, Click = Copy_Click });

            ucToolbar.Init(List, true, "");

            ucGrid.DG.DoubleClick += ucGridDg_DoubleClick;

            ForSearch = forSearch;
        }

        void ucGridDg_DoubleClick(object sender, EventArgs e)
        {
            if (ForSearch) return;

            // Going through the Edit button runs ViewBtn_Click, which skips the action when no row
            // is current.
            ucToolbar.Button(ButtonType.Edit).PerformClick();
        }

        public override void CheckMahdoodiat()
        {
        }
        public override void RefreshDG()
        {
            SmsTemplateBll _bll = new SmsTemplateBll(CurrentUser);
            // The context is disposed as soon as the list is fetched, so the grid binds to a List
            // that is already loaded rather than to a live query.
            using (HesabdariDBDataContext _db = GetDb())
            {
                MyList = _bll.GetListView(0,  db: _db);
            }
            // A null result becomes an empty list, so the grid always binds to a list.
            if (MyList == null) MyList = new List<SmsTemplateView>();

            ucGrid.DataSource = MyList;
            // Clearing first keeps repeated refreshes from stacking groupings; rows end up grouped
            // only by Code.
            ucGrid.ClearGroup();
            ucGrid.AddGroup("Code");
        }

        #region Private Events
        private void frmSmsTemplateView_Load(object sender, EventArgs e)
        {
            CheckMahdoodiat();
            RefreshDG();
        }

        private void RefreshBtn_Click(object sender, EventArgs e)
        {
            RefreshDG();
        }

        private void UPButton_Click(object sender, EventArgs e)
        {
            // Add and Copy open the dialog with false, and Edit with true.
            FrmSmsTemplateAdd frm = new FrmSmsTemplateAdd(false);
            if (frm.ShowDialog() == DialogResult.OK)
            {
                // The grid is reloaded only when the dialog returns OK; Cancel leaves it as it is.
                RefreshDG();
            }
        }
        private void Copy_Click(object sender, EventArgs e)
        {
            if (ucGrid.CurrentRow() == null) return;
            // The ID is read from the current row's ID column and converted with Types.ToInt.
            int ID = Types.ToInt(ucGrid.GetCurrentCode("ID"));
            FrmSmsTemplateAdd frm = new FrmSmsTemplateAdd(false);
            using (HesabdariDBDataContext _db = GetDb())
            {
                // The template is loaded in its own context, which is disposed before the dialog
                // opens, so the dialog receives an object with no open context.
                frm.MyObject = new SmsTemplateBll(CurrentUser).GetByID(ID, _db);
            }
            // Resetting ID to 0 keeps the source's other fields but drops its key; copying
            // template 12, for example, opens the dialog with template 12's Code and Title and an
            // ID of 0.
            frm.MyObject.ID = 0;
            if (frm.ShowDialog() == DialogResult.OK)
            {
                RefreshDG();
            }
        }


        private void ViewBtn_Click(object sender, EventArgs e)
        {
            if (ucGrid.CurrentRow() == null) return;
            int ID = Types.ToInt(ucGrid.GetCurrentCode("ID"));
            FrmSmsTemplateAdd frm = new FrmSmsTemplateAdd(true);
            using (HesabdariDBDataContext _db = GetDb())
            {
                frm.MyObject = new SmsTemplateBll(CurrentUser).GetByID(ID, _db);
            }
            if (frm.ShowDialog() == DialogResult.OK)
            {
                RefreshDG();
            }
        }

        private void DeleteButton_Click(object sender, EventArgs e)
        {
            if (ucGrid.CurrentRow() == null) return;
            // Nothing is deleted unless the user answers Yes.
            if (YesNoMessage.ShowMessage(FarsiLanguageString.DeleteMessage) != DialogResult.Yes) return;

            SmsTemplateBll bank = new SmsTemplateBll(CurrentUser);
            using (HesabdariDBDataContext _db = GetDb())
            {
                // The delete runs in a transaction on the same context; an exception before the
                // commit rolls it back, and any exception shows the message.
                var trans = _db.Database.BeginTransaction();
                bool committed = false;
                try
                {
                    bank.Delete(Types.ToInt(ucGrid.GetCurrentCode("ID")), _db);
                    trans.Commit();
                    committed = true;
                    RefreshDG();
                }
                catch (Exception ex)
                {
                    if (!committed) trans.Rollback();
                    OkErrorMessage.ShowMessage(ex.Message);
                    return;
                }
            }
        }

        private void frmSmsTemplateView_KeyDown(object sender, KeyEventArgs e)
        {
            // This is a separate if, not part of the else-if chain below, so Escape closes the
            // form whatever the focus.
            if (e.KeyCode == Keys.Escape)
            {
                DialogResult = DialogResult.Cancel;
                Close();
            }
            // Enter opens Edit only while the grid has focus, so Enter in other controls keeps its
            // usual behaviour.
            if (e.KeyCode == Keys.Enter && ucGrid.DG.Focused)
            {
                if (ForSearch) return;
                ucToolbar.Button(ButtonType.Edit).PerformClick();
            }
            else if (e.KeyCode == Keys.F7 && ForSearch)
            {
                return;
            }
            else if (e.KeyCode == Keys.Delete && ucGrid.DG.Focused)
            {
                // Delete acts only while the grid has focus, so the Delete key still edits text in
                // other controls.
                ucToolbar.Button(ButtonType.Delete).PerformClick();
            }
            else if (e.KeyCode == Keys.F2)
            {
                ucToolbar.Button(ButtonType.Add).PerformClick();
            }
            else if (e.KeyCode == Keys.F3)
            {
                ucToolbar.Button(ButtonType.Edit).PerformClick();
            }
            else if (e.Control && e.KeyCode == Keys.C)
            {
                // Ctrl+C runs the template Copy command.
                ucToolbar.Button(ButtonType.Copy).PerformClick();
            }
            else if (e.KeyCode == Keys.F5)
            {
                ucToolbar.Button(ButtonType.Refresh).PerformClick();
            }

        }

        private void ucGridDg_CellContentDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            if (ForSearch) return;
            ucToolbar.Button(ButtonType.Edit).PerformClick();
        }
        #endregion
    }
}
