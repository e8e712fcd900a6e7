/*
 * Shows a prepared accounting voucher with its detail lines and saves it through the business call
 * that matches its source reference. The constructor sets up the toolbar, the grid columns, the
 * current date and time, and the finance-cycle and organization lists, and keeps the source
 * reference and the list of ids. The caller must then call SetVoucher, which builds the grid rows,
 * assigns MyObject to fill the header controls, and binds the grid. Save first runs
 * CheckFormFields, then copies the header controls back into MyObject and, inside one database
 * transaction, picks an AddSanad call by the selected reference. A commit closes the form with OK;
 * an exception or an unhandled reference rolls back and leaves the form open.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Windows.Forms;
using ALSARIA.Controls;
using ALSARIA.Controls.MessageForms;
using ALSARIA.Entity;
using ALSARIA.Enums;
using ALSARIA.EntityView;
using ALSARIA.Finance.CorporateAccounting_BLL;
using ALSARIA.Finance.CorporateAccounting_BLL.Models;
using ALSARIA.Finance.SanadHandler_BLL;
using ALSARIA.Finance.VoucherTemplate_BLL;
using ALSARIA.Finance.VoucherTemplate_BLL.Models;
using ALSARIA.Static;
using ALSARIA.UserControls;
using ALSARIA.Utility;

namespace ALSARIA.Finance.SanadHandler
{
    public partial class frmSanadHandler : frmBaseNew
    {
        /// <summary>
        /// marja preselects the source-reference dropdown, which the designer disables, and its
        /// selected value later decides which AddSanad call btnSave_Click makes. lstIds is kept and
        /// passed to that call.
        /// </summary>
        public frmSanadHandler(MarjaSanad marja, SanadPatternType type, List<int> lstIds)
        {
            // Must run first, because every following statement uses the controls it creates.
            InitializeComponent();

            // Only Save and Close are offered; frmSanadHandler_KeyDown reaches these same buttons
            // through F2 and Escape.
            List<ToolbarButton> buttons = new List<ToolbarButton>();
            buttons.Add(new ToolbarButton() { Type = ButtonType.Save, Click = btnSave_Click });
            buttons.Add(new ToolbarButton() { Type = ButtonType.Close, Click = btnClose_Click });
            ucToolbar.Init(buttons);

            List<IntializeGrid> columns = new List<IntializeGrid>();
            columns.Add(new IntializeGrid() { NameEnglishCol = "COLUMN_1_NAME", NameFarsiCol = "COLUMN_1_TITLE" });
            columns.Add(new IntializeGrid() { NameEnglishCol = "COLUMN_2_NAME", NameFarsiCol = "COLUMN_2_TITLE", TextAlign = AlignType.Left, IsLtr = true });
            columns.Add(new IntializeGrid() { NameEnglishCol = "COLUMN_3_NAME", NameFarsiCol = "COLUMN_3_TITLE" });
            columns.Add(new IntializeGrid() { NameEnglishCol = "COLUMN_4_NAME", NameFarsiCol = "COLUMN_4_TITLE" });
            // The two summed columns feed the grid's total row, which the designer switches on
            // with ShowTotalRow.
            columns.Add(new IntializeGrid() { NameEnglishCol = "COLUMN_5_NAME", NameFarsiCol = "COLUMN_5_TITLE", SumCol = true, ColumnFormat = "COLUMN_FORMAT" });
            columns.Add(new IntializeGrid() { NameEnglishCol = "COLUMN_6_NAME", NameFarsiCol = "COLUMN_6_TITLE", SumCol = true, ColumnFormat = "COLUMN_FORMAT" });
            // Every column gets the same fixed width of 100, whatever the column.
            foreach (IntializeGrid column in columns)
            {
                column.Width = 100;
            }
            ucGrid.Initialize(columns);

            // Defaults the date and time to now; assigning a non-null MyObject later overwrites
            // both with the voucher's own values.
            ucDateTime.dtTarikh.SetIntegerDate(PersianNowDate.NowInt());
            ucDateTime.txtSaat.SetShortTime(PersianNowDate.NowTimeInt());

            ucGrid.DG.DoubleClick += DG_DoubleClick;

            ucFinanceCycle.Initialize();
            ucOrganization.Initialize();

            ucMarjaAkhzSanad.drp.SelectedValue = (int)marja;
            // The same list instance is handed to whichever AddSanad call btnSave_Click makes, so
            // a caller that keeps lstIds shares it with the form.
            IDsList_PreSanadjendMojod = lstIds;
        }

        /// <summary>
        /// الگوی فعلی سند که به صورت کلی نشان داده می شود
        /// </summary>
        public Sanad MyObject
        {
            get
            {
                return _MyObject;
            }
            // Pushes the voucher's header values into the controls. Null clears only the code,
            // date, time and tracking id, and leaves the other controls as they were.
            set
            {
                _MyObject = value;

                if (value == null)
                {
                    ucAutoCode.txtCode.Clear();
                    ucDateTime.dtTarikh.SetIntegerDate(0);
                    ucDateTime.txtSaat.SetShortTime(0);
                    ucTrackingCode.Mat_ID = 0;
                }
                else
                {
                    // A context is fetched here only for SetVoucherSubject to look up the
                    // counterparty.
                    HesabdariDBDataContext DB = Global.GetDB();

                    ucTrackingCode.Mat_ID = value.Mat_ID;
                    ucAutoCode.txtCode.Text = value.Code + "";
                    ucDateTime.dtTarikh.SetIntegerDate(value.Tarikh);
                    ucDateTime.txtSaat.SetShortTime(value.Saat);
                    ucVoucherSubject.SetVoucherSubject(value.Pro_ID_Subject, DB);
                    txtSharh.Text = value.Description;
                    // The type and status ids are converted through a string to int before
                    // selection; on save, the type is read back and converted to short for
                    // Dom_ID_Noe.
                    ucNoeSanad.drp.SelectedValue = value.Dom_ID_Noe.ToString().ToInt();
                    ucMarjaAkhzSanad.drp.SelectedValue = value.Dom_ID_Marja;
                    ucOrganization.drp.SelectedValue = value.Pro_ID_VahedMali;
                    ucFinanceCycle.drp.SelectedValue = value.FC_ID;
                    ucVaziatSanad.drp.SelectedValue = value.Dom_ID_Vaziat.ToString().ToInt();
                }
            }
        }

        /// <summary>
        /// Turns each SanadDetail into a grid row, then shows the header and binds the grid. It
        /// must be called before saving, because btnSave_Click writes into MyObject and
        /// CheckFormFields reads the row list built here.
        /// </summary>
        public void SetVoucher(Sanad entity, List<SanadTemplateOutputModelView> lstTemplateVoucherItems)
        {
            // Null details become an empty list, so the grid shows nothing and CheckFormFields
            // later rejects the voucher as empty.
            if (entity.SanadDetails == null)
                entity.SanadDetails = new List<SanadDetail>();

            HesabdariDBDataContext DB = Global.GetDB();
            // All three business objects use the current user, and every lookup in the loop shares
            // the one context DB.
            Finance.Coding_BLL.KolBll kolbll = new Finance.Coding_BLL.KolBll(CurrentUser);
            Finance.Coding_BLL.MoinBll moinbll = new Finance.Coding_BLL.MoinBll(CurrentUser);
            Common_BLL.HesabhayeTafsiliBll tafsiliBll = new Common_BLL.HesabhayeTafsiliBll(CurrentUser);
            // A new list replaces any earlier one, so a second call shows only the new voucher's
            // lines.
            _sanadDetailViewList = new List<SanadDetailView>();
            string desc = string.Empty;
            foreach (SanadDetail sanadEntity in entity.SanadDetails)
            {
                // Null tafsili ids become 0 in the view. Credit maps to Bestankar and Debit to
                // Bedehkar, and CheckFormFields sums these two fields.
                SanadDetailView detailView = new SanadDetailView()
                {
                    AI_ID_Kol = sanadEntity.AI_ID_Kol,
                    AI_ID_Moin = sanadEntity.AI_ID_Moin,
                    Taf1_ID = sanadEntity.Taf_ID ?? 0,
                    Taf2_ID = sanadEntity.Taf2_ID ?? 0,
                    Taf3_ID = sanadEntity.Taf3_ID ?? 0,
                    Dom_ID_Marja = sanadEntity.Dom_ID_Marja,
                    Bestankar = sanadEntity.Credit,
                    Bedehkar = sanadEntity.Debit,
                    Radif = sanadEntity.SerialNo,
                    Sharh = sanadEntity.Title,
                    CodeMarja = sanadEntity.Refrence_ID
                };
                // Reset for each line so titles don't carry over between rows.
                desc = string.Empty;
                // Acc_Title joins the kol title, the moin title and up to three tafsili names with
                // " - ". For example, kol "A", moin "B" and Taf1 "C" give "A - B - C". With no kol
                // but moin "B", the title starts with the separator, giving " - B".
                if (sanadEntity.AI_ID_Kol > 0)
                {
                    Entity.AccountItem account_Item = kolbll.GetByID(sanadEntity.AI_ID_Kol, DB);
                    if (account_Item != null)
                    {
                        detailView.CodeHesabKol = account_Item.Code;
                        desc = account_Item.Title;
                    }
                }
                if (sanadEntity.AI_ID_Moin > 0)
                {
                    Entity.AccountItem account_Item = moinbll.GetByID(sanadEntity.AI_ID_Moin, DB);
                    if (account_Item != null)
                    {
                        detailView.CodeHesabMoin = account_Item.Code;
                        desc += " - " + account_Item.Title;
                    }
                }
                // Taf_ID is nullable, and a null compared with > 0 is false, so a null id skips
                // the lookup and .Value is never read on null.
                if (sanadEntity.Taf_ID > 0)
                {
                    detailView.CodeHesab1 = tafsiliBll.GetCodeByID(sanadEntity.Taf_ID.Value, DB);
                    desc += " - " + tafsiliBll.GetNameByID(sanadEntity.Taf_ID.Value, DB);
                }
                if (sanadEntity.Taf2_ID > 0)
                {
                    detailView.CodeHesab2 = tafsiliBll.GetCodeByID(sanadEntity.Taf2_ID.Value, DB);
                    desc += " - " + tafsiliBll.GetNameByID(sanadEntity.Taf2_ID.Value, DB);
                }
                if (sanadEntity.Taf3_ID > 0)
                {
                    detailView.CodeHesab3 = tafsiliBll.GetCodeByID(sanadEntity.Taf3_ID.Value, DB);
                    desc += " - " + tafsiliBll.GetNameByID(sanadEntity.Taf3_ID.Value, DB);
                }

                detailView.Acc_Title = desc;

                _sanadDetailViewList.Add(detailView);
            }

            // MyObject is assigned only after the row list is complete, and the grid is bound
            // last.
            MyObject = entity;
            SetToGrid();
        }

        private void SetToGrid()
        {
            // Binds the list built by SetVoucher; SetVoucher is the only caller.
            ucGrid.DataSource = _sanadDetailViewList;
        }

        /// <summary>
        /// Defaults to an empty list until the constructor replaces it with the caller's list.
        /// </summary>
        private List<int> IDsList_PreSanadjendMojod = new List<int>();
        private Sanad _MyObject;
        private List<SanadDetailView> _sanadDetailViewList;







        //////////////////////////////////////////////////////////////////////////
        ////////////////////منیو های اصلی جدول حسابداری/////////////////////
        private void btnClose_Click(object sender, EventArgs e)
        {
            // Cancel tells the caller that nothing was saved.
            DialogResult = DialogResult.Cancel;
            this.Close();
        }


        private void btnSave_Click(object sender, EventArgs args)
        {
            // On a failed check, nothing is written into MyObject and no transaction is opened.
            if (!CheckFormFields())
                return;

            MyObject.Code = ucAutoCode.txtCode.IntegerValue;

            MyObject.Tarikh = ucDateTime.dtTarikh.GetIntegerDate();

            MyObject.Saat = ucDateTime.txtSaat.GetIntTime();
            MyObject.Description = txtSharh.Text.Trim();
            MyObject.FC_ID = ucFinanceCycle.SelectedYear.ID;
            MyObject.Pro_ID_VahedMali = ucOrganization.SelectedOrganization.ID;
            MyObject.Dom_ID_Noe = ucNoeSanad.drp.SelectedValue.ToString().ToShort();
            MyObject.Dom_ID_Marja = ucMarjaAkhzSanad.drp.SelectedValue.ToInt();
            // CheckFormFields has already rejected a null counterparty, so MyVoucherSubject is set
            // here.
            MyObject.Pro_ID_Subject = ucVoucherSubject.MyVoucherSubject.ID;

            HesabdariDBDataContext DB = Global.GetDB();

            SanadRefrenceIDBll sanadRefBll = new SanadRefrenceIDBll(UserStatic.CurrentUser);

            // The transaction covers only the single AddSanad call chosen below, so that call's
            // writes commit or roll back together.
            var trans = DB.Database.BeginTransaction();
            try
            {
                // The selected value is unboxed to int, then cast to MarjaSanad. References 01 and
                // 08 share one save path, and 02 through 07 all go to AddSanad_Bargeh.
                switch ((MarjaSanad)(int)ucMarjaAkhzSanad.drp.SelectedValue)
                {
                    case MarjaSanad._01_Daryaft_Pardakht:
                    case MarjaSanad._08_Sarmaye_Pardakht:
                        sanadRefBll.AddSanad_DaryaftPardakht(MyObject, IDsList_PreSanadjendMojod, DB);
                        break;
                    case MarjaSanad._02_Daryaft_Bargashti_Pardakht:
                    case MarjaSanad._03_Hesab_Bargeh:
                    case MarjaSanad._04_Bargeh_Bargashti:
                    case MarjaSanad._05_Bargeh_Ersali:
                    case MarjaSanad._06_Daryaft_Moadi:
                    case MarjaSanad._07_Pardakht_Moadi:
                        sanadRefBll.AddSanad_Bargeh(MyObject, IDsList_PreSanadjendMojod, DB);
                        break;
                    case MarjaSanad._11_Hesab_Tolid:
                        sanadRefBll.AddSanad_TolidDetail(MyObject, IDsList_PreSanadjendMojod, DB);
                        break;
                    case MarjaSanad._17_Tabdil_Koala:
                        sanadRefBll.AddSanad_ConvertGoods(MyObject, IDsList_PreSanadjendMojod, DB);
                        break;
                    case MarjaSanad._18_Daryaft_Tafsili:
                        sanadRefBll.AddSanad_Tafsili(MyObject, IDsList_PreSanadjendMojod, DB);
                        break;
                    case MarjaSanad._50_Gardesh_Chek:
                        sanadRefBll.AddSanad_GardesheChek(MyObject, IDsList_PreSanadjendMojod, DB);
                        break;
                    case MarjaSanad._70_Ravand_Official:
                        sanadRefBll.AddSanad_OfficialStore(MyObject, IDsList_PreSanadjendMojod, DB);
                        break;
                    case MarjaSanad._6702_Ravand_Referential:
                        sanadRefBll.AddSanad_ReferentialStore(MyObject, IDsList_PreSanadjendMojod, DB);
                        break;
                    default:
                        // Any other reference rolls back and returns without setting DialogResult,
                        // so the form stays open; the finally block still disposes the
                        // transaction.
                        trans.Rollback();
                        OkErrorMessage.ShowMessage("سند هنوز ذخیره نشده است.");
                        return;
                }
                // Commit comes before the success message, the Changed flag and the OK result,
                // which the caller can read after Close.
                trans.Commit();
                OkInfoMessage.ShowMessage();
                Changed = true;
                DialogResult = DialogResult.OK;
                this.Close();
            }
            catch (Exception e)
            {
                // A failed business call rolls back and shows the exception, and the form stays
                // open so the user can retry.
                trans.Rollback();
                OkErrorMessage.ShowMessage(e);
            }
            finally
            {
                // Runs on every path, including the early return in the default case.
                trans.Dispose();
            }
        }

        /// <summary>
        /// Checks run in a fixed order, and the first failure shows its message, focuses the
        /// offending control and returns false. Later checks rely on earlier ones, for example
        /// reading SelectedYear.Code only after a cycle has been selected.
        /// </summary>
        public override bool CheckFormFields()
        {
            HesabdariDBDataContext DB = Global.GetDB();

            if (!(ucFinanceCycle.drp.DataSource != null && ucFinanceCycle.drp.SelectedValue != null && ucFinanceCycle.drp.SelectedValue.ToString().ToInt() > 0))
            {
                OkErrorMessage.ShowMessage("لطفا سال مالی را انتخاب کنید؟");
                ucFinanceCycle.Focus();
                return false;
            }

            if (!(ucOrganization.drp.DataSource != null && ucOrganization.drp.SelectedValue != null && ucOrganization.drp.SelectedValue.ToString().ToInt() > 0))
            {
                OkErrorMessage.ShowMessage("لطفا واحد مالی را وارد کنید ؟. این قسمت الزامی است.");
                ucOrganization.Focus();
                return false;
            }

            // A number is required only when automatic numbering is unchecked; with it checked, a
            // value of 0 passes.
            if (!(ucAutoCode.chkAutoCode.Checked || ucAutoCode.txtCode.IntegerValue > 0))
            {
                OkErrorMessage.ShowMessage("لطفا شماره سند را وارد کنید.");
                ucAutoCode.Focus();
                return false;
            }
            if (ucDateTime.dtTarikh.GetIntegerDate(true) == 0)
            {
                OkErrorMessage.ShowMessage("لطفا تاریخ سند را وارد کنید.");
                ucDateTime.dtTarikh.Focus();
                return false;
            }
            if (ucDateTime.txtSaat.GetIntTime() == 0)
            {
                OkErrorMessage.ShowMessage("لطفا زمان سند را وارد کنید.");
                ucDateTime.txtSaat.Focus();
                return false;
            }
            // The date's year must equal the cycle's Code. A date whose getYear result is 1402
            // passes only when the selected cycle's Code is 1402.
            if (!(PersianNowDate.getYear(ucDateTime.dtTarikh.GetIntegerDate(true)) == ucFinanceCycle.SelectedYear.Code))
            {
                OkErrorMessage.ShowMessage("تاریخ سند باید در سال مالی انتخابی باشد");
                ucFinanceCycle.Focus();
                return false;
            }
            if (ucVoucherSubject.MyVoucherSubject == null)
            {
                OkErrorMessage.ShowMessage("سند باید دارای طرف حساب  اعم از شخص، دفتر مالی و یا سایر استفاده کنندگان باشد.");
                ucVoucherSubject.Focus();
                return false;
            }

            // A closed cycle is rejected even when every other field is valid.
            if (ucFinanceCycle.SelectedYear.Is_Close == true)
            {
                OkErrorMessage.ShowMessage("سال مالی بسته شده می باشد.");
                ucFinanceCycle.Focus();
                return false;
            }

            // Debits must equal credits across all rows. Debits of 500 + 300 against a single
            // credit of 800 pass; 800 against 700 fails. An empty row list is rejected separately.
            if (_sanadDetailViewList.Any())
            {
                decimal sumBedehkar = _sanadDetailViewList.Sum(a => a.Bedehkar);
                decimal sumBestankar = _sanadDetailViewList.Sum(a => a.Bestankar);
                if (sumBedehkar != sumBestankar)
                {
                    OkErrorMessage.ShowMessage("بدهکار و بستانکار برابر نمی باشند");
                    return false;
                }
            }
            else
            {
                OkErrorMessage.ShowMessage("جدول حسابداری پر نشده است.");
                return false;
            }


            return true;
        }


        #region --- اتفاقات دیگر ---
        private void DG_DoubleClick(object sender, EventArgs e)
        {
        }


        /// <summary>
        /// PerformClick runs the same toolbar handlers as a mouse click, so F2 goes through
        /// validation exactly like Save.
        /// </summary>
        private void frmSanadHandler_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.F2)
                ucToolbar.Button(ButtonType.Save).PerformClick();
            else if (e.KeyCode == Keys.Escape)
                ucToolbar.Button(ButtonType.Close).PerformClick();
        }
        #endregion

    }
}
