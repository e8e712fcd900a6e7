/*
 * Shows the mail servers in a grid, with a toolbar to add, edit, delete and refresh them. On Load,
 * CheckMahdoodiat runs, then RefreshDG, which loads the rows through MailServerBll and binds them
 * to dgMailServer. Add and edit open frmEmailServerAdd as a dialog and reload the grid only when
 * it returns OK. Delete runs inside a database transaction. Keyboard shortcuts and double-click
 * reach the same handlers by calling PerformClick on the toolbar buttons, and ForSearch turns off
 * the edit routes.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using ALSARIA.Common_BLL;
using ALSARIA.Entity;
using ALSARIA.Sms_BLL;
using ALSARIA.SMS_BLL.Models;
using ALSARIA.Controls.MessageForms;
using ALSARIA.EntityView;
using ALSARIA.Enums;
using ALSARIA.UserControls;
using ALSARIA.Resource;
using ALSARIA.Utility;

namespace ALSARIA.Sms
{
    public partial class frmEmailServerView : Controls.frmBaseView
    {
        /// <summary>
        /// The list last bound to the grid; each RefreshDG replaces it, and it is never null after
        /// RefreshDG runs.
        /// </summary>
        private List<MailServerView> _dataSource;

        public frmEmailServerView(bool forSearch)
        {
            InitializeComponent();

            // Each entry links a MailServerView property, by its English name, to a Persian column
            // header. The two boolean columns get the YesNo column type. The loop below gives all
            // six columns a width of 100.
            List<IntializeGrid> Col = new List<IntializeGrid>();
            Col.Add(new IntializeGrid() { NameEnglishCol = "Id", NameFarsiCol = "شماره سرور" });
            Col.Add(new IntializeGrid() { NameEnglishCol = "Name", NameFarsiCol = "نام" });
            Col.Add(new IntializeGrid() { NameEnglishCol = "SenderAddress", NameFarsiCol = "آدرس فرستنده" });
            Col.Add(new IntializeGrid() { NameEnglishCol = "Port", NameFarsiCol = "پورت" });
            Col.Add(new IntializeGrid() { NameEnglishCol = "IsSSlEncrypted", NameFarsiCol = "رمزگذاری", ColumnType = JanusColumnType.YesNo });
            Col.Add(new IntializeGrid() { NameEnglishCol = "IsDefault", NameFarsiCol = "پیش فرض", ColumnType = JanusColumnType.YesNo });
            foreach (var itemColumn in Col)
            {
                itemColumn.Width = 100;
            }
            dgMailServer.Initialize(Col);

            List<ToolbarButton> btn = new List<ToolbarButton>();
            btn.Add(new ToolbarButton() { Type = ButtonType.New, Click = ClickNewButton });
            btn.Add(new ToolbarButton() { Type = ButtonType.Edit, Click = ClickEditButton });
            btn.Add(new ToolbarButton() { Type = ButtonType.Delete, Click = ClickDeleteButton });
            btn.Add(new ToolbarButton() { Type = ButtonType.Refresh, Click = ClickRefreshButton });
            // Each button is bound to a handler below, so shortcut keys that call PerformClick
            // follow the same checks as mouse clicks.
            ucToolbarP1.Init(btn, true, "");

            dgMailServer.DG.DoubleClick += DG_DoubleClick;
            ForSearch = forSearch;
        }

        /// <summary>
        /// In search mode a double-click does nothing. Otherwise it goes through the Edit button,
        /// so the edit handler's empty-row check applies.
        /// </summary>
        private void DG_DoubleClick(object sender, EventArgs e)
        {
            if (ForSearch)
            { }
            else
                ucToolbarP1.Button(ButtonType.Edit).PerformClick();
        }

        public override void CheckMahdoodiat()
        {
        }

        public override void RefreshDG()
        {
            var bll = new MailServerBll(CurrentUser);
            // The context is disposed once GetAllView returns. A null result is replaced with an
            // empty list, so the grid is never bound to null.
            using (HesabdariDBDataContext db = GetDb())
                _dataSource = bll.GetAllView(db);
            if (_dataSource == null)
                _dataSource = new List<MailServerView>();
            dgMailServer.DataSource = _dataSource;
        }

        private void frmPaziresheSMSView_Load(object sender, EventArgs e)
        {
            CheckMahdoodiat();
            RefreshDG();
        }

        #region Button Click

        private void ClickRefreshButton(object sender, EventArgs e)
        {
            RefreshDG();
        }

        private void ClickNewButton(object sender, EventArgs e)
        {
            // The dialog gets false for add mode. A cancelled dialog leaves the grid unchanged,
            // with no reload.
            using (var c = new frmEmailServerAdd(false))
            {
                if (c.ShowDialog() == DialogResult.OK)
                    RefreshDG();
            }
        }

        private void ClickEditButton(object sender, EventArgs e)
        {
            if (dgMailServer.CurrentRow() == null)
                return;
            // The dialog gets true for edit mode and the current row's Id cell, converted with
            // Types.ToInt.
            using (var c = new frmEmailServerAdd(true, Types.ToInt(dgMailServer.GetCurrentCode("Id"))))
            {
                if (c.ShowDialog() == DialogResult.OK)
                    RefreshDG();
            }
        }

        private void ClickDeleteButton(object sender, EventArgs e)
        {
            if (dgMailServer.CurrentRow() == null)
                return;
            if (YesNoMessage.ShowMessage(StringResources.Are_you_sure_you_want_to_delete) != DialogResult.Yes)
                return;

            var bll = new MailServerBll(CurrentUser);
            using (HesabdariDBDataContext db = GetDb())
            {
                // bll.Delete receives this same context, so its changes fall inside this
                // transaction.
                var transaction = db.Database.BeginTransaction();
                var committed = false;
                try
                {
                    bll.Delete(Types.ToInt(dgMailServer.GetCurrentCode("Id")), db);
                    transaction.Commit();
                    // RefreshDG runs after the commit. If it throws, this flag makes the catch
                    // skip Rollback on a transaction that is already committed and only show the
                    // error message.
                    committed = true;
                    RefreshDG();
                }
                catch (Exception ex)
                {
                    if (!committed)
                        transaction.Rollback();
                    OkErrorMessage.ShowMessage(ex.Message);
                }
            }
        }
        #endregion





        #region Keyboard

        /// <summary>
        /// Escape closes the form with Cancel. Enter and Delete act only while the grid has focus,
        /// but F2, F3 and F5 act wherever focus is. F7 returns early in search mode and otherwise
        /// has no action.
        /// </summary>
        private void frmPaziresheSMSView_KeyDown(object sender, KeyEventArgs e)
        {
            //روی صفحه که فوکوس باشد و کلید اسکیپ را بزند فریم بسته شود
            if (e.KeyCode == Keys.Escape)
            {
                DialogResult = DialogResult.Cancel;
                Close();
            }
            else if (e.KeyCode == Keys.Enter)
            {
                if (dgMailServer.DG.Focused)
                {
                    if (ForSearch)
                    { }
                    else
                        ucToolbarP1.Button(ButtonType.Edit).PerformClick();
                }
            }
            else if (e.KeyCode == Keys.F7)
            {
                if (ForSearch)
                    return;
            }
            else if (e.KeyCode == Keys.Delete)
            {
                if (dgMailServer.DG.Focused)
                    ucToolbarP1.Button(ButtonType.Delete).PerformClick();
            }
            else if (e.KeyCode == Keys.F2)
                ucToolbarP1.Button(ButtonType.New).PerformClick();
            else if (e.KeyCode == Keys.F3)
                ucToolbarP1.Button(ButtonType.Edit).PerformClick();
            else if (e.KeyCode == Keys.F5)
                ucToolbarP1.Button(ButtonType.Refresh).PerformClick();
        }

        /// <summary>
        /// Uses the same routing as DG_DoubleClick: it triggers edit only when not in search mode.
        /// </summary>
        private void dgPaziresheSMS_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            if (ForSearch)
            { }
            else
                ucToolbarP1.Button(ButtonType.Edit).PerformClick();
        }
        #endregion

    }
}
