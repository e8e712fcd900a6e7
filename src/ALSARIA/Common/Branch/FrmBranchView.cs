/*
 * Lists all branches in a grid and drives add, edit, delete and refresh from toolbar buttons,
 * shortcut keys and a grid double-click. Every action opens its own context with GetDb and
 * disposes it before returning. Add and edit open FrmBranchAdd modally and reload the grid only
 * when it returns OK. Rows are identified by the ID column, which edit and delete read from the
 * current row, and the grid is first filled on Load.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;
using ALSARIA.Common_BLL;
using ALSARIA.Controls;
using ALSARIA.Controls.MessageForms;
using ALSARIA.EntityView;
using ALSARIA.Static;
using ALSARIA.Utility;

namespace ALSARIA.Common.Branch
{
    public partial class FrmBranchView : frmBaseView
    {

        #region Constructor
        public FrmBranchView()
        {
            #region 0
            InitializeComponent();
            var list = new System.Collections.Generic.List<UserControls.ToolbarButton>
            {
                new UserControls.ToolbarButton
                {
                    Type=UserControls.ButtonType.Add,
                    Click=Add,
                    Shortcut="F2"
                },
                new UserControls.ToolbarButton
                {
                    Type=UserControls.ButtonType.Edit,
                    Click=EditData,
                    Shortcut="F3"
                },
                new UserControls.ToolbarButton
                {
                    Type=UserControls.ButtonType.Delete,
                    Click=DeleteData,
                    Shortcut="DEL"
                },
                new UserControls.ToolbarButton
                {
                    Type=UserControls.ButtonType.Refresh,
                    Click=Refresh_Data,
                    Shortcut="F5"
                },
            };
            ucToolbar1.Init(list, true, "");
            // Hooks the inner grid's double-click so that double-clicking a row can start an edit.
            ucGridJanus1.DG.DoubleClick += ucGridJanus1_DoubleClick;
            #endregion

            #region 1
            // Each entry maps an entity property name to a Persian header. The ID column has to
            // stay, because EditData and DeleteData read the selected row's ID from it.
            var list1 = new System.Collections.Generic.List<IntializeGrid>
            {
                new IntializeGrid {NameEnglishCol = "ID", NameFarsiCol = "کد"},
                new IntializeGrid {NameEnglishCol = "Code", NameFarsiCol = "کد خودکار"},
                new IntializeGrid {NameEnglishCol = "Title", NameFarsiCol = "عنوان"},
            };
            foreach (var t in list1)
                //همه فیلدها
                t.Width = 100;
            ucGridJanus1.Initialize(list1);

            #endregion

        }
        #endregion

        #region Events
        /// <summary>
        /// Ignores the double-click when no row is current or the form is in search mode. Otherwise
        /// it presses the Edit button, so double-click and F3 share one path.
        /// </summary>
        private void ucGridJanus1_DoubleClick(object sender, EventArgs e)
        {
            if (ucGridJanus1.CurrentRow() == null) return;
            if (ForSearch) return;
            ucToolbar1.Button(UserControls.ButtonType.Edit).PerformClick();
        }

        /// <summary>
        /// A new branch is only shown after the dialog returns OK; cancelling skips the reload.
        /// </summary>
        private void Add(object ob, EventArgs e)
        {
            using (var frm = new FrmBranchAdd(false))
                if (frm.ShowDialog() == DialogResult.OK) Refresh_Data();
        }

        /// <summary>
        /// Loads the record by ID in a short-lived context that is disposed before the dialog
        /// opens; the dialog opens its own context when saving. Cancelling leaves the grid
        /// unchanged.
        /// </summary>
        private void EditData(object ob, EventArgs e)
        {
            if (ucGridJanus1.DataSource == null || ucGridJanus1.CurrentRow() == null) return;
            var id = Types.ToInt(ucGridJanus1.GetCurrentCode("ID"));
            using (var frm = new FrmBranchAdd(true))
            {
                using (var db = GetDb())
                    frm.MyObject = new BranchBll(UserStatic.CurrentUser).GetByID(id, db);
                if (frm.ShowDialog() == DialogResult.OK) Refresh_Data();
            }
        }

        /// <summary>
        /// Needs a current row and a Yes answer first. The delete runs in a transaction: commit and
        /// reload when Delete returns true, roll back and show LastOperationResult when it returns
        /// false, and show the exception if anything throws, rolling back only if not yet committed.
        /// </summary>
        private void DeleteData(object ob, EventArgs e)
        {
            if (ucGridJanus1.DataSource == null || ucGridJanus1.CurrentRow() == null) return;
            if (YesNoMessage.ShowMessage() != DialogResult.Yes) return;
            var id = Types.ToInt(ucGridJanus1.GetCurrentCode("ID"));
            var bll = new BranchBll(UserStatic.CurrentUser);
            using (var db = GetDb())
            {
                var trn = db.Database.BeginTransaction();
                var committed = false;
                try
                {
                    if (bll.Delete(id, db))
                    {
                        trn.Commit();
                        committed = true;
                        Refresh_Data();
                    }
                    else
                    {
                        trn.Rollback();
                        OkErrorMessage.ShowMessage(bll.LastOperationResult);
                    }
                }
                catch (Exception ex)
                {
                    if (!committed) trn.Rollback();
                    OkErrorMessage.ShowMessage(ex);
                }
            }
        }

        /// <summary>
        /// Wrapper with the toolbar handler signature, so the Refresh button reaches the same
        /// reload used after add, edit and delete.
        /// </summary>
        private void Refresh_Data(object ob, EventArgs e)
        {
            Refresh_Data();
        }

        /// <summary>
        /// Replaces the grid's DataSource with every branch returned by GetAll, fetched while the
        /// context is still open.
        /// </summary>
        private void Refresh_Data()
        {
            using (var db = GetDb())
                ucGridJanus1.DataSource = new BranchBll(UserStatic.CurrentUser).GetAll(db);
        }

        /// <summary>
        /// F2, F3, Delete and F5 press the matching toolbar buttons so keys and clicks share a
        /// path. Escape closes the form directly because the toolbar has no Close button.
        /// </summary>
        private void ToolbarButtons_KeyDown(object sender, KeyEventArgs e)
        {
            switch (e.KeyCode)
            {
                case Keys.F2:
                    ucToolbar1.Button(UserControls.ButtonType.Add).PerformClick();
                    break;
                case Keys.F3:
                    ucToolbar1.Button(UserControls.ButtonType.Edit).PerformClick();
                    break;
                case Keys.Delete:
                    ucToolbar1.Button(UserControls.ButtonType.Delete).PerformClick();
                    break;
                case Keys.F5:
                    ucToolbar1.Button(UserControls.ButtonType.Refresh).PerformClick();
                    break;
                case Keys.Escape:
                    Close();
                    break;
                case Keys.F4:

                    break;
            }
        }

        /// <summary>
        /// Fills the grid on first load; before that DataSource is null, so Edit and Delete return
        /// early.
        /// </summary>
        private void frmBaseView_Load(object sender, System.EventArgs e)
        {
            Refresh_Data();
        }
        #endregion

        #region Dispose
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }

            base.Dispose(disposing);
        }
        #endregion

        #region IDisposable
        private IContainer components;
        #endregion
    }
}
