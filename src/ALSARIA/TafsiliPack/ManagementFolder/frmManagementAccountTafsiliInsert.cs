/*
 * Loads per-account debit, credit and balance rows for a chosen source financial year, financial
 * unit and set of ticked nature types, then transfers the rows the user ticks as remainder records
 * into a second, target financial year. The constructor wires the toolbar, combos, checked list
 * and grid, and Load then shows or hides the two toolbar actions by permission. RefreshDG fills
 * the shared TafitiSelectViews list and binds it to the grid. InsertRecords reads the same list
 * back, keeps the rows whose Selected flag is set, turns each into a TafsiliRemind and saves them
 * all in one transaction.
 */
using ALSARIA.Controls;
using ALSARIA.Controls.MessageForms;
using ALSARIA.Entity;
using ALSARIA.Enums;
using ALSARIA.EntityView;
using ALSARIA.TafsiliPack_BLL;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using Janus.Windows.GridEX;
using ALSARIA.Utility;
using ALSARIA.UserControls;
using Microsoft.EntityFrameworkCore.Storage;
using ALSARIA.Common_BLL;
using ALSARIA.Static;
using ALSARIA.Authentication_BLL;

namespace ALSARIA.TafsiliPack.ManagementFolder
{
    public partial class frmManagementAccountTafsiliInsert : frmBaseView
    {
        public frmManagementAccountTafsiliInsert()
        {
            // Initial must run after InitializeComponent because it calls into the
            // designer-created combos, checked list, grid and toolbar.
            InitializeComponent();
            Initial();
        }
        /// <summary>
        /// Rows from the last query, or an empty list after a failed one; null until the first
        /// query. InsertRecords picks rows by their Selected flag here.
        /// </summary>
        List<GardeshHesabMasterView> TafitiSelectViews;
        private void Initial()
        {
            #region Toolbar
            List<ToolbarButton> bts = new List<ToolbarButton>();
            // The query button is also reached through F5 in Form_KeyDown. The transfer button's
            // title is replaced just below.
            bts.Add(new ToolbarButton { Type = ButtonType.SearchOption, Click = (s, ev) => { RefreshDG(); }, Shortcut = ActionKeyForm.Query });
            bts.Add(new ToolbarButton { Type = ButtonType.Active, Click = (s, ev) => { InsertRecords(); }, Shortcut = ActionKeyForm.ConductToAccount });
            ucToolbar.Init(bts);
            ucToolbar.SetTitle(ButtonType.Active, "انتقال به حسابداری مدیریت");
            #endregion

            this.ucSalCombo.Initialize();
            this.ucSalComboForSearch.Initialize();
            this.ucOrganizationCombo.Initialize();
            // Changing the source year or financial unit unbinds the grid, and InsertRecords
            // refuses to run while DataSource is null, so a new query is needed first. The target
            // year combo has no such handler, because the query does not use it.
            this.ucSalCombo.drp.SelectedValueChanged += delegate
            {
                ucgridBaseView.DataSource = null;
            };
            this.ucOrganizationCombo.drp.SelectedValueChanged += delegate
            {
                ucgridBaseView.DataSource = null;
            };
            using (var db = this.GetDb())
            {
                // Reads the domain entries under parent 47 and keeps only four IDs. Each one
                // becomes a search item that starts out selected.
                var doms = new DomainBll(UserStatic.CurrentUser).GetByDom_ID(47, db).Where(a => a.ID == 50 || a.ID == 49 || a.ID == 51 || a.ID==53).ToList();
                var lst = new List<SearchView>();
                foreach (var item in doms)
                {
                    lst.Add(new SearchView()
                    {
                        ID = item.ID,
                        Selected = true,
                        Title = item.Title
                    });
                }
                this.chcNature.Initialize(lst, "DisplayName", "ID", "Selected");
            }
            chcNature.btnSelect.PerformClick();


            // Selected is the only editable column. The debit, credit and balance columns are
            // summed in the grid's total row.
            var grcols = new List<IntializeGrid>();
            grcols.Add(new IntializeGrid { NameEnglishCol = "Selected", NameFarsiCol = "انتخاب", SumCol = false, ColumnType = JanusColumnType.CheckBox, CanEdit = true });
            grcols.Add(new IntializeGrid { NameEnglishCol = "Code", NameFarsiCol = "کد", SumCol = false });
            grcols.Add(new IntializeGrid { NameEnglishCol = "NoeHesabFormul", NameFarsiCol = "نوع حساب", SumCol = false });
            grcols.Add(new IntializeGrid { NameEnglishCol = "Title", NameFarsiCol = "عنوان", SumCol = false });
            grcols.Add(new IntializeGrid { NameEnglishCol = "GardeshHesabMasterBedeh", NameFarsiCol = "بدهکار", SumCol = true });
            grcols.Add(new IntializeGrid { NameEnglishCol = "GardeshHesabMasterBestan", NameFarsiCol = "بستانکار", SumCol = true });
            grcols.Add(new IntializeGrid { NameEnglishCol = "Mandeh", NameFarsiCol = "مانده", SumCol = true });
            grcols.Add(new IntializeGrid { NameEnglishCol = "Words", NameFarsiCol = "به حروف", SumCol = false });
            foreach (var item in grcols)
            {
                item.Width = 100;
            }
            ucgridBaseView.Initialize(grcols);

            foreach (var item in grcols)
            {
                item.Width = 100;
            }
            ucgridBaseView.Initialize(grcols);


            // Sets every bound row's Selected flag to the state of the select-all checkbox.
            // UpdateData and Refresh then make the grid show the new values. With nothing bound,
            // it returns at once.
            ucgridBaseView.CheckAllChanged += delegate
            {
                if (ucgridBaseView.DataSource == null)
                    return;
                var selectedData = ucgridBaseView.GetDataRows<GardeshHesabMasterView>();
                foreach (var item in selectedData)
                {
                    item.Selected = ucgridBaseView.btnSelectAll.Checked;
                }
                ucgridBaseView.DG.UpdateData();
                ucgridBaseView.DG.Refresh();
            };
            ForSearch = ForSearch;
        }

        /// <summary>
        /// Permissions are applied on Load and not in the constructor, so they are checked each
        /// time the form is shown.
        /// </summary>
        private void frmManagementAccountTafsiliInsert_Load(object sender, EventArgs e)
        {
            CheckMahdoodiat();
        }

        private void Form_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.F5)
            {
                ucToolbar.Button(ButtonType.SearchOption).PerformClick();
            }
            if (e.KeyCode == Keys.Escape)
            {
                this.Close();
            }
        }

        /// <summary>
        /// Both the source year and the financial unit must be chosen before querying. The query
        /// gets the source year's ID and its TarikhAz to TarikhEla range, the unit ID and the
        /// checked nature-type IDs. On an exception, the error is shown and an empty list is bound,
        /// so old rows do not stay visible.
        /// </summary>
        public override void RefreshDG()
        {
            if (this.ucSalCombo.SelectedYear == null)
            {
                OkErrorMessage.ShowMessage("سال مالی نقل شده به حسابداری مدیریت را مشخص کنید");
                return;
            }
            if (this.ucOrganizationCombo.SelectedOrganization == null)
            {
                OkErrorMessage.ShowMessage("واحد مالی را مشخص کنید");
                return;
            }
            var khNatureTypes = this.chcNature.CheckedItemsInt;
            try
            {
                using (var db = this.GetDb())
                {
                    TafitiSelectViews = new ManagementAccountTafsiliBll(UserStatic.CurrentUser).GetAllView(
                    (this.ucSalCombo.drp.SelectedValue.ToInt()),
                    (this.ucOrganizationCombo.drp.SelectedValue.ToInt()),
                    this.ucSalCombo.SelectedYear.TarikhAz,
                    this.ucSalCombo.SelectedYear.TarikhEla,
                    khNatureTypes, db);
                }
            }
            catch (Exception ex)
            {
                OkErrorMessage.ShowMessage(ex);
                TafitiSelectViews = new List<GardeshHesabMasterView>();
            }
            ucgridBaseView.DataSource = TafitiSelectViews;
        }

        public override void CheckMahdoodiat()
        {
            #region Mahdoodiat
            // Fetches this user's permission entries for the remainder-transfer operation. The two
            // buttons are then matched by entry name.
            MahdoodiatBll mahBll = new MahdoodiatBll(UserStatic.CurrentUser);
            List<MahdoodiatNameIsAllowedView> mahView;

            using (var baseData = GetDb())
            {
                mahView = mahBll.GetMahdoodiatView(OperationSystem.B_TRANSFER_REMIND_ACCOUNTS, baseData);
            }

            var deleAllowedView = mahView.FirstOrDefault(a => a.Name.Equals(nameof(B_TRANSFER_REMIND_ACCOUNTS.AccountRemindTransferAdd)));
            // The transfer button is enabled and visible only when the transfer's add permission
            // entry exists and is allowed. With no entry, the button stays hidden.
            ucToolbar.Button(ButtonType.Active).Enabled = ucToolbar.Button(ButtonType.Active).Visible = (deleAllowedView != null && deleAllowedView.IsAllowed);

            var QueryAllowedView = mahView.FirstOrDefault(a => a.Name.Equals(nameof(B_TRANSFER_REMIND_ACCOUNTS.AccountRemindTransferView)));
            // Querying likewise needs an allowed view entry.
            ucToolbar.Button(ButtonType.SearchOption).Enabled = ucToolbar.Button(ButtonType.SearchOption).Visible = (QueryAllowedView != null && QueryAllowedView.IsAllowed);
            #endregion
        }

        /// <summary>
        /// Checks run in this order: source year, target year, that the two differ, financial unit,
        /// then at least one ticked row. The first one that fails shows its message and stops.
        /// </summary>
        private void InsertRecords()
        {
            if (this.ucSalCombo.SelectedYear == null)
            {
                OkErrorMessage.ShowMessage("سال مالی نقل شده به حسابداری مدیریت را مشخص کنید");
                return;
            }
            if (this.ucSalComboForSearch.SelectedYear == null)
            {
                OkErrorMessage.ShowMessage("سال مالی نقل به حسابداری مدیریت را مشخص کنید");
                return;
            }
            // Years are compared by ID, so picking the same year in both combos is rejected before
            // anything is built.
            if (this.ucSalCombo.SelectedYear.ID == this.ucSalComboForSearch.SelectedYear.ID)
            {
                OkErrorMessage.ShowMessage("سال مالی مبدا و مقصد نمی تواند یکسان باشد");
                return;
            }
            if (this.ucOrganizationCombo.SelectedOrganization == null)
            {
                OkErrorMessage.ShowMessage("واحد مالی را مشخص کنید");
                return;
            }
            // A null DataSource means the source year or unit changed since the last query, so the
            // list may not match the current selection.
            if (ucgridBaseView.DataSource == null ||
                TafitiSelectViews == null ||
                TafitiSelectViews.Count == 0 ||
                TafitiSelectViews.Count(a => a.Selected) == 0)
            {
                OkErrorMessage.ShowMessage("هیچ ردیفی برای انجام فرآیند ذخیره سازی انتخاب نشده است");
                return;
            }

            var countTotalSelect = TafitiSelectViews.Count;
            var countSelect = TafitiSelectViews.Count(a => a.Selected);
            // The confirmation states the selected and total counts, e.g. "3 of 10 rows". Any
            // answer other than Yes cancels without saving.
            var message = $"{countSelect} مورد از کل {countTotalSelect} ردیف انتخاب شده{Environment.NewLine}آیا جهت انتقال ردیفهای انتخاب شده به حسابداری مدیریت مطمئن هستید؟";

            if (YesNoMessage.ShowMessage(message) != DialogResult.Yes)
                return;
            var selectedInsert = TafitiSelectViews.Where(a => a.Selected).ToList();
            var remindInserting = new List<TafsiliRemind>();
            TafsiliRemind tafsiliRemind;
            foreach (var item in selectedInsert)
            {


                // Nature comes from comparing the two turnover amounts. Debit 500 and credit 200
                // give Debtor, 200 and 500 give Creditor, and equal amounts give Balanced. Price
                // is the absolute balance, so a Mandeh of -300 is stored as 300. Year ID and date
                // come from the target year, with the date set to its TarikhAz. Taf_ID is the
                // row's Code.
                tafsiliRemind = new TafsiliRemind()
                {
                    Dom_ID_Nature = item.GardeshBedehKar > item.GardeshBestanKar ? (int)RowNatureType.Debtor :
                                    item.GardeshBedehKar < item.GardeshBestanKar ? (int)RowNatureType.Creditor
                                    : (int)RowNatureType.Balanced
                    ,
                    Dom_ID_RowType = (int)RowType.Factor,
                    Dom_ID_NatureRemind = 2123,
                    FC_ID = this.ucSalComboForSearch.SelectedYear.ID,
                    Price = Math.Abs(item.Mandeh),
                    Pro_ID_VahedMali = this.ucOrganizationCombo.SelectedOrganization.ID,
                    Taf_ID = item.Code,
                    Tarikh = this.ucSalComboForSearch.SelectedYear.TarikhAz
                };
                // For bank and cash account types, a Creditor row is stored as Balanced with price
                // 0, while Debtor and Balanced rows keep their values. For example, a cash row
                // with debit 100 and credit 400 is saved as 0, Balanced.
                if (item.NoeHesab == (int)ModuleNoeHesab.Bank || item.NoeHesab == (int)ModuleNoeHesab.Cash)
                {
                    if (tafsiliRemind.Dom_ID_Nature == (int)RowNatureType.Creditor)
                    {
                        tafsiliRemind.Price = 0;
                        tafsiliRemind.Dom_ID_Nature = (int)RowNatureType.Balanced;
                    }

                }
                remindInserting.Add(tafsiliRemind);
            }

            var repo = new ManagementAccountTafsiliBll(UserStatic.CurrentUser);
            using (var db = GetDb())
            {
                // All built records are added inside one transaction, so either every record is
                // saved or none is.
                var trans = db.Database.BeginTransaction();
                try
                {
                    // A false result from Add rolls back and shows the repository's
                    // LastOperationResult. On success the form commits, sets DialogResult to OK
                    // and closes, so the caller can tell the transfer went through.
                    if (repo.Add(remindInserting, db))
                    {
                        trans.Commit();
                        this.DialogResult = DialogResult.OK;
                        OkInfoMessage.ShowMessage();
                        this.Close();
                    }
                    else
                    {
                        trans.Rollback();
                        OkErrorMessage.ShowMessage(repo.LastOperationResult);
                    }
                }
                catch (Exception ex)
                {
                    // Any exception thrown during Add is also rolled back, and the form stays open
                    // for another try.
                    trans.Rollback();
                    OkErrorMessage.ShowMessage(ex);
                }
            }
        }
    }
}
