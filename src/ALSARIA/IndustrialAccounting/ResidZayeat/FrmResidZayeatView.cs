/*
 * Lists the records returned by ResidZayeatBll in a grid, with a toolbar for add, edit, delete,
 * refresh and picking a row. The constructor builds the toolbar buttons and grid columns. On load,
 * CheckMahdoodiat shows or hides buttons by the user's permissions, then RefreshDG fills the grid.
 * Add and edit open FrmResidZayeatAdd as a dialog and reload the grid only when it returns OK.
 * When the form is opened with forSearch true, Enter or a double-click picks the current row: its
 * code and ID are stored in CurrentCode and CurrentID and the form closes with DialogResult.OK, so
 * the caller can read them.
 */
using ALSARIA.Controls;
using ALSARIA.Entity;
using ALSARIA.EntityView;
using ALSARIA.IndustrialAccounting_BLL;
using ALSARIA.IndustrialAccounting_BLL.Models;
using ALSARIA.Enums;
using ALSARIA.Resource;
using ALSARIA.Static;
using ALSARIA.Utility;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using ALSARIA.UserControls;
using ALSARIA.Controls.MessageForms;
using ALSARIA.Authentication_BLL;

namespace ALSARIA.IndustrialAccounting.ResidZayeat
{
    public partial class FrmResidZayeatView : frmBaseView
    {
        #region Variable
        /// <summary>
        /// Rows last loaded by RefreshDG and bound to the grid. RefreshDG replaces a null result
        /// with an empty list, and the list is set to null again when the form closes.
        /// </summary>
        List<ZayeaatView> MyDataList;
        #endregion


        #region Constructor
        /// <summary>
        /// forSearch sets ForSearch, which decides whether the MoveToParent (pick) button is shown
        /// and what Enter and double-click do.
        /// </summary>
        public FrmResidZayeatView(bool forSearch)
        {

            InitializeComponent();
            List<ToolbarButton> buttons = new List<ToolbarButton>();
            buttons.Add(new ToolbarButton { Type = ButtonType.Add, Click = btn_new_Click, Shortcut = "F2" });
            buttons.Add(new ToolbarButton { Type = ButtonType.Edit, Click = btn_edit_Click, Shortcut = "F3" });
            buttons.Add(new ToolbarButton { Type = ButtonType.Delete, Click = btn_delete_Click, Shortcut = "Delete" });
            buttons.Add(new ToolbarButton { Type = ButtonType.Refresh, Click = btn_Refresh_Click, Shortcut = "F5" });
            buttons.Add(new ToolbarButton { Type = ButtonType.MoveToParent, Click = btn_Inquiry_Click });
            // The shortcuts given here are also handled in FrmAddressTreeView_KeyDown, which
            // clicks the matching toolbar button.
            ucToolbar.Init(buttons, true, "");

            MyDataList = new List<ZayeaatView>();
            #region Initial Grid
            // NameEnglishCol is the key used to read a cell later; for example, btn_Inquiry_Click
            // reads "CodeCol". Only NowEndorseCol is flagged with SumCol.
            List<IntializeGrid> Columns = new List<IntializeGrid>();

            Columns.Add(new IntializeGrid { NameEnglishCol = "CodeCol", NameFarsiCol = Names.Code, SumCol = false });
            Columns.Add(new IntializeGrid { NameEnglishCol = "TitleCol", NameFarsiCol = Names.AccountTitle, SumCol = false });
            Columns.Add(new IntializeGrid { NameEnglishCol = "StimulCol", NameFarsiCol = Names.AccountStim, SumCol = false });
            Columns.Add(new IntializeGrid { NameEnglishCol = "StimulTafziliCol", NameFarsiCol = Names.TafsiliStim, SumCol = false });
            Columns.Add(new IntializeGrid { NameEnglishCol = "CurrentStimulCol", NameFarsiCol = Names.CurrentStim, SumCol = false });
            Columns.Add(new IntializeGrid { NameEnglishCol = "CurrentTafzilCol", NameFarsiCol = Names.CurrentTafsilStim, SumCol = false });
            Columns.Add(new IntializeGrid { NameEnglishCol = "StimulEndorsCol", NameFarsiCol = Names.AccountEndors, SumCol = false });
            Columns.Add(new IntializeGrid { NameEnglishCol = "NowEndorseCol", NameFarsiCol = Names.CurrentEndors, SumCol = true });
            Columns.Add(new IntializeGrid { NameEnglishCol = "StimulPriceCol", NameFarsiCol = Names.StimulPrice, SumCol = false });
            Columns.Add(new IntializeGrid { NameEnglishCol = "ZyaatKol", NameFarsiCol = Names.Endorsments, SumCol = false });

            // Every column gets the same width of 100 before the grid is built from the list.
            foreach (var item in Columns)
            {
                item.Width = 100;
            }
            #endregion

            ucgrid.Initialize(Columns);

            ucgrid.DG.DoubleClick += Grid_DoubleClick;
            ForSearch = forSearch;
            // This is set again at the end of the Load handler, after CheckMahdoodiat has run.
            ucToolbar.Button(ButtonType.MoveToParent).Enabled = ucToolbar.Button(ButtonType.MoveToParent).Visible = forSearch;
        }
        #endregion

        #region Method
        /// <summary>
        /// بروز رسانی صفحه با داده های جدید
        /// </summary>
        public override void RefreshDG()

        {
            // Each refresh uses its own data context, which is disposed as soon as the list is
            // fetched.
            ResidZayeatBll Bll = new ResidZayeatBll(UserStatic.CurrentUser);

            using (HesabdariDBDataContext db = GetDb())
            {
                MyDataList = Bll.GetListView(db);//دریافت رکوردها
            }
            // A null result becomes an empty list, so the grid is cleared rather than left with
            // old rows.
            if (MyDataList == null)
            {
                MyDataList = new List<ZayeaatView>();
            }
            ucgrid.DataSource = MyDataList;

        }
        /// <summary>
        /// Each toolbar action is matched to a permission entry by its localized name. If no entry
        /// is found, or IsAllowed is false, the button is both hidden and disabled.
        /// </summary>
        public override void CheckMahdoodiat()
        {
            MahdoodiatBll unitBll = new MahdoodiatBll(UserStatic.CurrentUser);

            List<MahdoodiatNameIsAllowedView> NamMahdodiat = new List<MahdoodiatNameIsAllowedView>();
            using (HesabdariDBDataContext db = GetDb())
            {
                NamMahdodiat = unitBll.GetMahdoodiatView(OperationSystem.ResiduZayeat, db);
            }

            MahdoodiatNameIsAllowedView Nam = NamMahdodiat.FirstOrDefault(a => a.Name.Equals(Names.New));
            ucToolbar.Button(ButtonType.Add).Enabled = ucToolbar.Button(ButtonType.Add).Visible = Nam != null && Nam.IsAllowed;

            Nam = NamMahdodiat.FirstOrDefault(a => a.Name.Equals(Names.Summary));

            Nam = NamMahdodiat.FirstOrDefault(a => a.Name.Equals(Names.Delete));
            ucToolbar.Button(ButtonType.Delete).Enabled = ucToolbar.Button(ButtonType.Delete).Visible = Nam != null && Nam.IsAllowed;


            Nam = NamMahdodiat.FirstOrDefault(a => a.Name.Equals(Names.Edit));
            ucToolbar.Button(ButtonType.Edit).Enabled = ucToolbar.Button(ButtonType.Edit).Visible = Nam != null && Nam.IsAllowed;

            Nam = NamMahdodiat.FirstOrDefault(a => a.Name.Equals(Names.Inquiry));

            // The Inquiry permission sets the pick button here, but the Load handler then sets it
            // from ForSearch alone, so in the end the search mode decides.
            ucToolbar.Button(ButtonType.MoveToParent).Enabled = ucToolbar.Button(ButtonType.MoveToParent).Visible = Nam != null && Nam.IsAllowed;
        }
        #endregion

        #region Event
        /// <summary>
        /// Permissions are applied first, then the data is loaded. The last step sets the pick
        /// button's visibility from ForSearch, replacing what CheckMahdoodiat set.
        /// </summary>
        private void FrmAddressTreeView_Load(object sender, EventArgs e)
        {
            CheckMahdoodiat();
            RefreshDG();

            ucToolbar.Button(ButtonType.MoveToParent).Visible = ucToolbar.Button(ButtonType.MoveToParent).Enabled = ForSearch;
        }
        private void btn_new_Click(object sender, EventArgs e)
        {

            // The dialog is created with false for a new record, and the grid reloads only if the
            // dialog returns OK.
            using (FrmResidZayeatAdd frm = new FrmResidZayeatAdd(false))
            {
                if (frm.ShowDialog() == DialogResult.OK)
                {

                    RefreshDG();
                }
            }
        }
        private void btn_edit_Click(object sender, EventArgs e)
        {
            // Nothing happens when no row is selected.
            if (ucgrid.CurrentRow() == null) return;
            using (FrmResidZayeatAdd frm = new FrmResidZayeatAdd(true))
            {
                using (HesabdariDBDataContext db = GetDb())
                {
                    ResidZayeatBll Bll = new ResidZayeatBll(UserStatic.CurrentUser);
                    // The record is found by the row's "ID" value and loaded in a context that is
                    // disposed before the dialog opens; the dialog is created with true for
                    // editing.
                    frm.MyObject = Bll.GetByID(Types.ToInt(ucgrid.GetCurrentCode("ID")), db);

                }
                if (frm.ShowDialog() == DialogResult.OK)
                {
                    RefreshDG();
                }
            }

        }
        private void btn_Refresh_Click(object sender, EventArgs e)
        {
            RefreshDG();
        }

        private void btn_delete_Click(object sender, EventArgs e)
        {
            // After confirmation, the delete runs in a transaction. If Delete returns true, the
            // transaction is committed and the grid reloads. If it returns false, the transaction
            // is rolled back and LastOperationResult is shown. If an exception is thrown, it is
            // rolled back and the exception's message is shown.
            if (ucgrid.CurrentRow() == null) return;
            //برسی اینکه ایا مایل به حذف هستین یا خیر
            if (YesNoMessage.ShowMessage(Messages.DeleteMessage, "", Messages.Confirm) == DialogResult.Yes)
            {
         
                    ResidZayeatBll unitBll = new ResidZayeatBll(UserStatic.CurrentUser);
                //حذف داده های زخیره شده

                using (HesabdariDBDataContext db = GetDb())
                {

                    // تعیین ابتدای عملیات ذخیره رکورد
                    var tn = db.Database.BeginTransaction();
                    try
                    {
                        if (unitBll.Delete(Types.ToInt(ucgrid.GetCurrentCode("ID")), db))
                        {
                            //در صورت موفقیت آمیز بودن عملیات ذخیره
                            //پایان عملیات با موفقیت تعیین می شود.
                            tn.Commit();
                            RefreshDG();
                        }
                        else
                        {
                            //اتمام عملیات با شکست مواجه می گردد
                            tn.Rollback();
                            OkErrorMessage.ShowMessage(unitBll.LastOperationResult);
                        }
                    }
                    catch (Exception ex)
                    {
                        tn.Rollback();
                        OkErrorMessage.ShowMessage(ex.Message);
                        return;
                    }

                }
            }
        }
        /// <summary>
        /// Each key is handled by clicking the matching toolbar button, so a key does the same
        /// thing as its button.
        /// </summary>
        private void FrmAddressTreeView_KeyDown(object sender, KeyEventArgs e)
        {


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
                ucToolbar.Button(ButtonType.Refresh).PerformClick();
            }
            if (e.KeyCode == Keys.Escape)
            {
                this.Close();
            }
            // Enter acts only while the grid has focus: it picks the row in search mode and edits
            // it otherwise.
            if (e.KeyCode == Keys.Enter)
            {
                if (ucgrid.Focused == true)
                {
                    if (ForSearch )
                    {
                        ucToolbar.Button(ButtonType.MoveToParent).PerformClick();
                    }
                    else
                    {
                        ucToolbar.Button(ButtonType.Edit).PerformClick();
                    }
                }
            }
        }
        /// <summary>
        /// A double-click does the same as Enter on the grid: pick in search mode, edit otherwise.
        /// </summary>
        private void Grid_DoubleClick(object sender, EventArgs e)
        {
            if (ForSearch)
            {
                ucToolbar.Button(ButtonType.MoveToParent).PerformClick();
            }
            else
            {
                ucToolbar.Button(ButtonType.Edit).PerformClick();
            }
        }

        #endregion

        /// <summary>
        /// Releases the row list and the grid's binding, then forces a full garbage collection
        /// twice.
        /// </summary>
        private void FrmAddress_FormClosed(object sender, FormClosedEventArgs e)
        {
            MyDataList = null;
            ucgrid.DataSource = null;
            GC.GetTotalMemory(true);
            GC.GetTotalMemory(true);
        }

        /// <summary>
        /// With a row selected, its "CodeCol" text and its "ID" value are stored. With no row, they
        /// become "" and 0, so the caller still gets OK and must check for these values.
        /// </summary>
        private void btn_Inquiry_Click(object sender, EventArgs e)
        {
            if (ucgrid.CurrentRow() != null)
            {
                CurrentCode = ucgrid.GetCurrentCode("CodeCol");
                CurrentID = Types.ToInt(ucgrid.GetCurrentCode("ID"));
            }
            else
            {
                CurrentCode = "";
                CurrentID = 0;
            }
       
      
            DialogResult = DialogResult.OK;
            this.Close();
        }

    }
}
