/*
 * Lists the text messages for one reference, given as a type and an ID, with Add, Delete and
 * Refresh toolbar buttons. The constructor stores the reference; RefreshDG passes it to the
 * business layer to fetch matching rows, and Add passes it to the new-message dialog. The list
 * reloads on load, after the add dialog returns OK, and after a successful delete. F2, F5 and
 * Delete (on the focused grid) act through the toolbar buttons, and Escape closes the form.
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
    public partial class frmSmsView : frmBaseView
    {
        /// <summary>
        /// Reference type for filtering and new messages; it may be null because the constructor
        /// takes a nullable value.
        /// </summary>
        TextMessageReferenceType? MyTextMessageReferenceType;
        /// <summary>
        /// Reference ID, used together with the type for both loading and adding.
        /// </summary>
        long MyReferenceId;
        /// <summary>
        /// Rows from the last load; after RefreshDG it is never null.
        /// </summary>
        List<TextMessageView> MyList;
        public frmSmsView(TextMessageReferenceType? referenceType, long referenceId)
        {
            InitializeComponent();

            List<IntializeGrid> ls = new List<IntializeGrid>();

            ls.Add(new IntializeGrid { NameEnglishCol = "DocNumber", NameFarsiCol = "شماره سند" });
            ls.Add(new IntializeGrid { NameEnglishCol = "DocDateDesc", NameFarsiCol = "تاریخ" });
            ls.Add(new IntializeGrid { NameEnglishCol = "BarcodeTitle", NameFarsiCol = "مشتری" });
            ls.Add(new IntializeGrid { NameEnglishCol = "AccountTitle", NameFarsiCol = "شماره موبایل" });
            ls.Add(new IntializeGrid { NameEnglishCol = "PriceDesc", NameFarsiCol = "متن" });
            ls.Add(new IntializeGrid { NameEnglishCol = "PointDesc", NameFarsiCol = "توضیحات" });
            // Every column gets a width of 100, set before Initialize reads the list.
            foreach (IntializeGrid item in ls)
            {
                item.Width = 100;
            }
            dataGridViewEx1.Initialize(ls);

            var List = new List<ToolbarButton>();

            List.Add(new ToolbarButton { Type = ButtonType.Add, Click = UPButton_Click });
            List.Add(new ToolbarButton { Type = ButtonType.Delete, Click = DeleteButton_Click });
            List.Add(new ToolbarButton { Type = ButtonType.Refresh, Click = RefreshBtn_Click });

            ucToolbar1.Init(List, true, "");

            dataGridViewEx1.DG.DoubleClick += ucGridDg_DoubleClick;

            MyTextMessageReferenceType = referenceType; 
            MyReferenceId = referenceId;
            
        }

        void ucGridDg_DoubleClick(object sender, EventArgs e)
        {
            if (ForSearch) return;
        }

        public override void CheckMahdoodiat()
        {
        }
        public override void RefreshDG()
        {
            TextMessageBll _bll = new TextMessageBll(CurrentUser);
            // A fresh context is used for each load and disposed once the list is returned.
            using (HesabdariDBDataContext _db = GetDb())
            {
                // Only the messages for the stored reference type and ID are fetched.
                MyList = _bll.GetViewList(0, 20000000, MyTextMessageReferenceType, MyReferenceId, db: _db);
            }
            // A null result becomes an empty list, so the grid always binds to a list.
            if (MyList == null) MyList = new List<TextMessageView>();

            // Unlike the template screen, no grouping is applied; the designer also hides the
            // group box.
            dataGridViewEx1.DataSource = MyList;
        }

        #region Private Events
        private void frmSmsView_Load(object sender, EventArgs e)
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
            // The new-message dialog receives false and 0 together with the stored reference type
            // and ID.
            frmSmsAdd frm = new frmSmsAdd(false, 0, MyTextMessageReferenceType, MyReferenceId);
            if (frm.ShowDialog() == DialogResult.OK)
            {
                // The grid is reloaded only when the dialog returns OK.
                RefreshDG();
            }
        }

        private void ViewBtn_Click(object sender, EventArgs e)
        {
            if (dataGridViewEx1.CurrentRow() == null) return;
            frmSmsAdd frm = new frmSmsAdd(true, Types.ToInt(dataGridViewEx1.GetCurrentCode("ID")), null, -1);
            if (frm.ShowDialog() == DialogResult.OK)
            {
                RefreshDG();
            }
        }

        private void DeleteButton_Click(object sender, EventArgs e)
        {
            if (dataGridViewEx1.CurrentRow() == null) return;
            // Nothing is deleted unless the user answers Yes.
            if (YesNoMessage.ShowMessage(FarsiLanguageString.DeleteMessage) != DialogResult.Yes) return;
            
            TextMessageBll bank = new TextMessageBll(CurrentUser);
            using (HesabdariDBDataContext _db = GetDb())
            {
                // The delete runs in a transaction; an exception before the commit rolls it back,
                // and any exception shows the message.
                var trans = _db.Database.BeginTransaction();
                bool committed = false;
                try
                {
                    bank.Delete(Types.ToInt(dataGridViewEx1.GetCurrentCode("ID")), _db);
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

        private void frmSmsView_KeyDown(object sender, KeyEventArgs e)
        {
            // This is a separate if, so Escape closes the form before the else-if chain is
            // checked.
            if (e.KeyCode == Keys.Escape)
            {
                DialogResult = DialogResult.Cancel;
                Close();
            }
            if (e.KeyCode == Keys.Enter && dataGridViewEx1.DG.Focused)
            {
                if (ForSearch) return;
            }
            else if (e.KeyCode == Keys.F7 && ForSearch)
            {
                return;
            }
            else if (e.KeyCode == Keys.Delete && dataGridViewEx1.DG.Focused)
            {
                // Delete acts only while the grid has focus, so the key still works normally in
                // other controls.
                ucToolbar1.Button(ButtonType.Delete).PerformClick();
            }
            else if (e.KeyCode == Keys.F2)
            {
                // F2 opens the add dialog whatever the focus.
                ucToolbar1.Button(ButtonType.Add).PerformClick();
            }
            else if (e.KeyCode == Keys.F3)
            {
            }
            else if (e.Control && e.KeyCode == Keys.E)
            {

            }
            else if (e.KeyCode == Keys.F5)
            {
                // F5 reloads the list through the Refresh button.
                ucToolbar1.Button(ButtonType.Refresh).PerformClick();
            }

        }

        private void dataGridViewEx1_CellContentDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            if (ForSearch) return;
        }
        #endregion
    }
}
