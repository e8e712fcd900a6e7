/*
 * Shows the bank account list in a Janus grid and runs every action on it from one toolbar whose
 * buttons are built in the constructor. RefreshDG is the central step: it reapplies the user's
 * permission flags to the toolbar, reloads the accounts over a SQL connection and rebinds the
 * grid. It runs on load, on reload and after a successful add, edit or delete. Edit, delete and
 * the reminder action read the ID column of the current grid row, load that record through
 * BankAccountBll with a short-lived data context, then open the matching dialog or run the delete.
 * The ForSearch flag turns the form into a picker: Enter and double-click then select instead of
 * edit, and the chosen ID and code are left in CurrentID and CurrentCode when the form closes with
 * OK.
 */
using ALSARIA.Common_BLL;
using ALSARIA.Common_BLL.Models;
using ALSARIA.Controls.MessageForms;
using ALSARIA.EntityView;
using ALSARIA.Static;
using ALSARIA.Configuration_BLL;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using ALSARIA.Enums;

namespace ALSARIA.Common.Banks
{
    public partial class frmBanksView : Controls.frmBaseView
    {
        #region Variables

        /// <summary>
        /// The list last bound to the grid; it outlives each reload, so when the query throws the
        /// grid is rebound to the previous rows rather than cleared.
        /// </summary>
        private List<BankAccountView> _Banks = null;

        #endregion Variables

        #region Constructor

        /// <summary>
        /// forSearch is stored only at the end of the constructor, which is enough because the
        /// double-click handler reads ForSearch when a click happens, not when it is wired.
        /// </summary>
        public frmBanksView(bool forSearch)
        {
            InitializeComponent();

            // Each button carries its handler and an optional shortcut; Selection has none and is
            // also reached through Enter, F7 and double-click below.
            List<UserControls.ToolbarButton> tools = new List<UserControls.ToolbarButton>();
            tools.Add(new UserControls.ToolbarButton() { Type = UserControls.ButtonType.New, Click = btnNew_Click, Shortcut = Keys.F3 });
            tools.Add(new UserControls.ToolbarButton() { Type = UserControls.ButtonType.Edit, Click = btnEdit_Click, Shortcut = Keys.F2 });
            tools.Add(new UserControls.ToolbarButton() { Type = UserControls.ButtonType.Delete, Click = btnDelete_Click, Shortcut = Keys.F8 });
            tools.Add(new UserControls.ToolbarButton() { Type = UserControls.ButtonType.ReloadData, Click = btnReloadData_Click, Shortcut = Keys.F9 });
            tools.Add(new UserControls.ToolbarButton() { Type = UserControls.ButtonType.Selection, Click = btnSelection_Click });
            tools.Add(new UserControls.ToolbarButton() { Type = UserControls.ButtonType.InRoomReminder, Click = BtnTafsiliInRoomReminder_Click });
            tools.Add(new UserControls.ToolbarButton() { Type = UserControls.ButtonType.ReportSetting, Click = BtnReportSetting_Click });
            Toolbar.Init(tools, true, "");
            // Replaces the default caption of the ReportSetting button with a custom title.
            Toolbar.SetTitle(UserControls.ButtonType.ReportSetting, "بارکد تفصیلی");

            // Initialize DataGrid
            // *************************************
            List<EntityView.IntializeGrid> list = new List<EntityView.IntializeGrid>()
            {
                new EntityView.IntializeGrid(){ NameEnglishCol="ID", NameFarsiCol="شناسه"},
                new EntityView.IntializeGrid(){ NameEnglishCol="Code", NameFarsiCol="کد"},
                new EntityView.IntializeGrid(){ NameEnglishCol="Name_SharhFa", NameFarsiCol="نام بانک"},
                new EntityView.IntializeGrid(){ NameEnglishCol="Branch_Name_SharhFa", NameFarsiCol = "نام شعبه"},
                new EntityView.IntializeGrid(){ NameEnglishCol="BranchCode", NameFarsiCol = "کد شعبه"},
                new EntityView.IntializeGrid(){ NameEnglishCol="BranchPhone", NameFarsiCol = "تلفن شعبه"},
                new EntityView.IntializeGrid(){ NameEnglishCol="BranchAddress", NameFarsiCol = "آدرس شعبه"},
                new EntityView.IntializeGrid(){ NameEnglishCol="AccountType_SharhFa", NameFarsiCol="نوع حساب بانکی" },
                new EntityView.IntializeGrid(){ NameEnglishCol="AccountNumber", NameFarsiCol="شماره حساب"},
                new EntityView.IntializeGrid(){ NameEnglishCol="PostCode_SharhFa", NameFarsiCol="کد پستی"}
            };
            // The four extra columns appear only when the IranFamily system is active; otherwise
            // the grid shows just the ten base columns.
            if(IsActiveSystem( Enums.SystemsType.IranFamily))
            {
                list.Add( new EntityView.IntializeGrid() { NameEnglishCol = "IsActive", NameFarsiCol = "فعال", ColumnType = JanusColumnType.Boolean });
                list.Add(new EntityView.IntializeGrid() { NameEnglishCol = "DoNotUseWithoutCheck", NameFarsiCol = "حساب بدون چک", ColumnType = JanusColumnType.Boolean });
                list.Add(new EntityView.IntializeGrid() { NameEnglishCol = "BankWage", NameFarsiCol = "کارمزد بانک" });
                list.Add(new EntityView.IntializeGrid() { NameEnglishCol = "MojodiFirst", NameFarsiCol = "مانده اول دوره" });
            }                
            // Every column, including the conditional ones, gets a fixed width of 100 before
            // Initialize builds the grid.
            foreach (var item in list)
                item.Width = 100;
            ucGridJP.Initialize(list);
            // Double-click selects in search mode and edits otherwise, the same choice the Enter
            // key makes in the key handler.
            ucGridJP.DG.DoubleClick += delegate
            {
                if (ForSearch)
                    Toolbar.Button(UserControls.ButtonType.Selection).PerformClick();
                else
                    Toolbar.Button(UserControls.ButtonType.Edit).PerformClick();
            };
            // *************************************
            //

            this.ForSearch = forSearch;
        }

        #endregion

        #region Events

        private void frmBanksView_Load(object sender, EventArgs e)
        {
            // RefreshDG also applies permissions but never touches Selection, so the next line
            // alone decides that button: shown and enabled only in search mode.
            RefreshDG();
            Toolbar.Button(UserControls.ButtonType.Selection).Visible = Toolbar.Button(UserControls.ButtonType.Selection).Enabled = this.ForSearch;
        }

        private void btnReloadData_Click(object sender, EventArgs e)
        {
            RefreshDG();
        }     
        
        private void btnNew_Click(object sender, EventArgs e)
        {
            frmBanksAdd frm = new frmBanksAdd(false);
            // The list is reloaded only when the dialog reports OK; cancelling leaves the grid as
            // it is.
            if (frm.ShowDialog() == DialogResult.OK)
                this.RefreshDG();
        }

        private void btnEdit_Click(object sender, EventArgs e)
        {
            // Nothing happens without a current row.
            if (ucGridJP.CurrentRow() == null) return;

            frmBanksAdd frm = new frmBanksAdd(true);
            Common_BLL.BankAccountBll bankBll = new Common_BLL.BankAccountBll(UserStatic.CurrentUser);
            // The context used to fetch the record is disposed before the dialog opens, so the
            // form receives an already loaded object and no open context.
            using (ALSARIA.Entity.HesabdariDBDataContext db = GetDb())
            {
                frm.MyObject = bankBll.GetByID(Utility.Types.ToInt(ucGridJP.GetCurrentCode("ID")), db);
            }
            if (frm.ShowDialog() == DialogResult.OK)
                this.RefreshDG();
        }

        private void btnDelete_Click(object sender, EventArgs e)
        {
            if (ucGridJP.CurrentRow() == null) return;
            // Deletion needs an explicit Yes; any other answer ends here with nothing changed.
            if (YesNoMessage.ShowMessage("AreYouSureYouWantToDelete") != DialogResult.Yes) return; ;

            Common_BLL.BankAccountBll bankBll = new Common_BLL.BankAccountBll(UserStatic.CurrentUser);
            long Taf_ID = 0;

            using (ALSARIA.Entity.HesabdariDBDataContext db = GetDb())
            {
                var bank = bankBll.GetByID(Utility.Types.ToInt(ucGridJP.GetCurrentCode("ID")), db);
                if (bank != null)
                    Taf_ID = bank.Taf_ID ?? 0;
            }
            using (ALSARIA.Entity.HesabdariDBDataContext db = GetDb())
            {
                // Delete runs inside a transaction on a fresh context: a true result commits and
                // reloads the grid, a false result rolls back and shows the reason BankAccountBll
                // recorded in LastOperationResult.
                var tran = db.Database.BeginTransaction();
                bool committed = false;
                try
                {
                    if (bankBll.Delete(Utility.Types.ToInt(ucGridJP.GetCurrentCode("ID")), db))
                    {
                        tran.Commit();
                        committed = true;
                        this.RefreshDG();
                    }
                    else
                    {
                        tran.Rollback();
                        OkErrorMessage.ShowMessage(bankBll.LastOperationResult);
                    }

                }
                catch (Exception ex)
                {
                    // An exception also rolls back and is shown; the grid is not reloaded, so the
                    // row stays visible.
                    if (!committed) tran.Rollback();
                    OkErrorMessage.ShowMessage(ex);
                    return;
                }
            }
        }

        private void frmBanksView_KeyDown(object sender, KeyEventArgs e)
        {
            // Escape closes the form as Cancel, so a caller in search mode gets no selection.
            if (e.KeyCode == Keys.Escape)
            {
                this.DialogResult = DialogResult.Cancel;
                this.Close();
            }
            else if (e.KeyCode == Keys.Enter && ucGridJP.DG.Focused)
            {
                // Enter only reaches here while the grid has focus, so pressing it in other
                // controls never opens an edit or makes a selection.
                if (ForSearch )
                    Toolbar.Button(UserControls.ButtonType.Selection).PerformClick();
                else
                    Toolbar.Button(UserControls.ButtonType.Edit).PerformClick();
            }
            else if (e.KeyCode == Keys.F7)
            {
                // F7 selects only in search mode; otherwise it does nothing.
                if (ForSearch)
                    Toolbar.Button(UserControls.ButtonType.Selection).PerformClick();
            }
            else if (e.KeyCode == Keys.Delete && ucGridJP.DG.Focused )
            {
                // The key goes through the toolbar button, so it runs the same handler,
                // confirmation and transaction as a click, and only while the grid has focus.
                Toolbar.Button(UserControls.ButtonType.Delete).PerformClick();
            }
            // F2 (Edit) and F3 (New) are the toolbar's shortcuts; when the toolbar has already run
            // the button (Handled), the key is not run a second time here.
            else if (e.KeyCode == Keys.F2 && !e.Handled)
            {
                Toolbar.Button(UserControls.ButtonType.Edit).PerformClick();
            }
            else if (e.KeyCode == Keys.F3 && !e.Handled)
            {
                Toolbar.Button(UserControls.ButtonType.New).PerformClick();
            }
            else if (e.KeyCode == Keys.F5)
            {
                Toolbar.Button(UserControls.ButtonType.ReloadData).PerformClick();
            }
        }

        private void btnSelection_Click(object sender, EventArgs e)
        {
            // With no current row the form still closes with OK, returning ID 0 and an empty code.
            CurrentID = ucGridJP.CurrentRow() != null ? Utility.Types.ToInt(ucGridJP.GetCurrentCode("ID").ToString()) : 0;
            CurrentCode = ucGridJP.CurrentRow() != null ? ucGridJP.GetCurrentCode("Code").ToString() : "";
            this.DialogResult = DialogResult.OK;
            this.Close();
        }

        private void DG_DoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            if (ForSearch)
                Toolbar.Button(UserControls.ButtonType.Selection).PerformClick();
            else
                Toolbar.Button(UserControls.ButtonType.Edit).PerformClick();
        }

        private void BtnReportSetting_Click(object sender, EventArgs e)
        {
            // The layout is chosen against a single detail that uses the ChequePrint type as its
            // structure, with an empty data source name.
            ReportGenerator_BLL.Models.ReportSettingModelView PP = new ReportGenerator_BLL.Models.ReportSettingModelView()
            {
                Details = new List<ReportGenerator_BLL.Models.ReportSettingDetailModelView>()
                {
                    new ReportGenerator_BLL.Models.ReportSettingDetailModelView()
                    {
                        DataSourceName = "",
                        StructType = typeof(EntityView.ChequePrint)
                    }
                }
            };

            ReportGenerator.FrmSelectReport frm = new ReportGenerator.FrmSelectReport(  Enums.ReportType.ChequePrint,PP);
            frm.ShowDialog();
        }

        private void BtnTafsiliInRoomReminder_Click(object sender, EventArgs e)
        {
            if (ucGridJP.CurrentRow() == null) return;

            int ID = Utility.Types.ToInt(ucGridJP.GetCurrentCode("ID"));

            Common_BLL.BankAccountBll bankAccountBll = new Common_BLL.BankAccountBll(UserStatic.CurrentUser);
            Entity.BankAccount bankAccount = null;
            using (ALSARIA.Entity.HesabdariDBDataContext db = GetDb())
            {
                bankAccount =  bankAccountBll.GetByID(ID, db);
            }
            // Taf_ID is nullable and a lifted comparison with null is false, so an account with
            // Taf_ID null or 0 opens nothing, while Taf_ID 57 opens the reminder view for 57.
            if (bankAccount != null && bankAccount.Taf_ID > 0)
            {
                var Taf_ID = bankAccount.Taf_ID;
                // فراخوان فرم تفصیلی های روزانه در اتاق تفصیلی
                TafsiliPack.RemindFolder.frmTafsiliRemindView frm = new TafsiliPack.RemindFolder.frmTafsiliRemindView(Taf_ID.GetValueOrDefault(), false);
                frm.ShowDialog();
            }

        }

        #endregion Events

        #region Methods

        public override void CheckMahdoodiat()
        {

            var mahdoodiatBLL = new Authentication_BLL.MahdoodiatBll(UserStatic.CurrentUser);

            List < EntityView.MahdoodiatNameIsAllowedView > mahdoodiatlist = null;
            using (ALSARIA.Entity.HesabdariDBDataContext db = GetDb())
                mahdoodiatlist = mahdoodiatBLL.GetMahdoodiatView(OperationSystem.BankView, db);

            // Each button is both enabled and shown only when its permission entry exists in the
            // list for OperationSystem.BankView and IsAllowed is true; a missing entry hides and
            // disables the button.
            var mahdoodiatBtn = mahdoodiatlist.FirstOrDefault(a => a.ID == 291);
            Toolbar.Button(UserControls.ButtonType.New).Enabled = Toolbar.Button(UserControls.ButtonType.New).Visible= (mahdoodiatBtn != null && (bool)mahdoodiatBtn.IsAllowed );

            mahdoodiatBtn = mahdoodiatlist.FirstOrDefault(a => a.ID == 292);
            Toolbar.Button(UserControls.ButtonType.Edit).Enabled = Toolbar.Button(UserControls.ButtonType.Edit).Visible=(mahdoodiatBtn != null && (bool)mahdoodiatBtn.IsAllowed );

            mahdoodiatBtn = mahdoodiatlist.FirstOrDefault(a => a.ID == 293);
            Toolbar.Button(UserControls.ButtonType.Delete).Enabled = Toolbar.Button(UserControls.ButtonType.Delete).Visible= (mahdoodiatBtn != null && (bool)mahdoodiatBtn.IsAllowed );

            mahdoodiatBtn = mahdoodiatlist.FirstOrDefault(a => a.ID == 296);
            Toolbar.Button(UserControls.ButtonType.ReloadData).Enabled = Toolbar.Button(UserControls.ButtonType.ReloadData).Visible=(mahdoodiatBtn != null && (bool)mahdoodiatBtn.IsAllowed );
            
            mahdoodiatBtn = mahdoodiatlist.FirstOrDefault(a => a.ID == 1404);
            Toolbar.Button(UserControls.ButtonType.ReportSetting).Enabled = Toolbar.Button(UserControls.ButtonType.ReportSetting).Visible= (mahdoodiatBtn != null && (bool)mahdoodiatBtn.IsAllowed );
             
        }

        public override void RefreshDG()
        {
            // Permissions are re-read on every refresh, so a reload also picks up rights changed
            // since the form opened.
            CheckMahdoodiat();

            Common_BLL.BankAccountBll _BankBll = new Common_BLL.BankAccountBll(UserStatic.CurrentUser);
            using (System.Data.SqlClient.SqlConnection sqlConnection = GetCnn())
            {
                try
                {
                    _Banks = _BankBll.GetAll(0, sqlConnection);
                }
                catch (Exception ex)
                {
                    // A failed query shows the error but does not stop the method; _Banks then
                    // keeps its earlier value.
                    ALSARIA.Controls.MessageForms.OkErrorMessage.ShowMessage(ex);
                }
            }

            // A null list, as after a failed first load, is replaced by an empty one, so the grid
            // is never bound to null.
            if (_Banks == null)
                _Banks = new List<BankAccountView>();
            ucGridJP.DataSource = _Banks;
        }



        #endregion Methods

        private void BtnPrint_Click(object sender, EventArgs e)
        {
            if (ucGridJP.CurrentRow() == null) return;
        }
    }
}
