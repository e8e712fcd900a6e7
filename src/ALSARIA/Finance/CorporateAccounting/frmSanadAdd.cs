/*
 * Lets a user enter or edit one journal voucher: header controls hold the fiscal cycle, unit,
 * number, date, subject and description, and the private Details list holds the debit and credit
 * lines. Every change to Details (add, edit, delete, move, paste, renumber) is followed by ReSet,
 * which rebuilds the Sanads view rows bound to the grid and refreshes the balance label through
 * SetTadadKhatKhata. When editing, MyObject must be set before the form loads, because Load calls
 * ReSet on whatever Details holds at that moment. Saving runs CheckFormFields first, then builds a
 * new Sanad from the controls and passes it with Details to SanadBll inside one database
 * transaction.
 */
using ALSARIA.Controls;
using ALSARIA.Controls.MessageForms;
using ALSARIA.Finance.Coding_BLL;
using ALSARIA.UserControls;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using ALSARIA.Finance.CorporateAccounting_BLL;
using ALSARIA.Entity;
using ALSARIA.Finance.CorporateAccounting_BLL.Models;
using ALSARIA.Common_BLL;
using ALSARIA.Enums;
using ALSARIA.Resource;
using ALSARIA.Utility;

using Janus.Windows.GridEX;
using ALSARIA.EntityView;

namespace ALSARIA.Finance.CorporateAccounting
{
    public partial class frmSanadAdd : frmBaseNew
    {
        /// <summary>
        /// When true, a voucher whose status is final may still be saved. CheckMahdoodiat sets it
        /// from the UnlockAddSanad permission, and ReSetControl clears it.
        /// </summary>
        private bool flgAllowAddNewSanad = false;
        /// <summary>
        /// View rows shown in the grid, one per entry in Details and in the same order. ReSet
        /// replaces the whole list each time, so it is never edited item by item.
        /// </summary>
        private List<SanadDetailView> Sanads;
        /// <summary>
        /// Backing list for Details. It is replaced by ReSetControl, by the MyObject setter and by
        /// the renumbering in btnRefresh_Click.
        /// </summary>
        private List<SanadDetail> _Details;
        /// <summary>
        /// Never returns null, because the getter creates an empty list on first use. Handlers can
        /// therefore call Any, Max and Count on it without checks.
        /// </summary>
        private List<SanadDetail> Details
        {
            get
            {
                if (_Details == null)
                {
                    _Details = new List<SanadDetail>();
                }

                return _Details;
            }
        }

        /// <summary>
        /// Voucher being edited. btnOK_Click replaces it with a freshly built Sanad before saving,
        /// so after a save it holds the saved header rather than the loaded entity.
        /// </summary>
        private Sanad _Object;


        /// <summary>
        /// Widths of the grid columns, filled by the parameterless PositionSanadAddRow. They are
        /// handed to frmSanadAddRow and used to size and place that form.
        /// </summary>
        private int[] widthCol;
        /// <summary>
        /// Cleared by text edits, row deletion and failed validation. For a new voucher, PrintSanad
        /// goes on to prepare printing only when this is true after the save click.
        /// </summary>
        private bool IsSavedIntoTransaction;
        /// <summary>
        /// Reference to the line picked by btnCopyRow_Click. The clone is made only at paste time,
        /// so the pasted copy reflects that object's state at that moment.
        /// </summary>
        private SanadDetail rowBeforClone = null;

        /// <summary>
        /// Starts the form with today's date in the date field and selects the accounting defaults
        /// for source and type. The MyObject setter overrides these when an existing voucher is
        /// loaded.
        /// </summary>
        public frmSanadAdd(bool forEdit)
            : base()
        {
            InitializeComponent();

            this.ForEdit = forEdit;
            // Builds the grid columns and fills the cycle and unit combos before any voucher
            // values are assigned to them.
            ReSetControl();
            this.ucAutoDate.dtTarikh.SetIntegerDate(PersianNowDate.NowInt());

            //این قسمت به خاطر این اضافه شده که برای سند های جدید مرجع سند برابر صفحه حسابداری باشد
            ((ComboBox)this.ucMarjaAkhzSanad.drp).SelectedValue = Types.ToInt(Types.ToShort(MarjaSanad.عالي).ToString());
            ((ComboBox)this.ucNoeSanad.drp).SelectedValue = Types.ToInt(Types.ToShort(NoeSanad.حسابداري).ToString());
        }

        /// <summary>
        /// Same setup as the first constructor, but it does not set the date and it selects the
        /// voucher type passed in as an enum value.
        /// </summary>
        public frmSanadAdd(bool forEdit, NoeSanad noe)
            : base()
        {
            InitializeComponent();

            this.ForEdit = forEdit;
            ReSetControl();
            ((ComboBox)this.ucNoeSanad.drp).SelectedValue = (int)noe;
        }

        /// <summary>
        /// Variant taking the voucher type as a raw integer, assigned unchanged as the type combo's
        /// SelectedValue.
        /// </summary>
        public frmSanadAdd(bool forEdit, int noe)
            : base()
        {
            InitializeComponent();

            this.ForEdit = forEdit;
            ReSetControl();
            ((ComboBox)this.ucNoeSanad.drp).SelectedValue = noe;
        }

        /// <summary>
        /// Clears Details, Sanads and the unlock flag, and defines six grid columns, each 100 wide,
        /// with totals only on debit and credit. It also hooks grid double-click to row editing.
        /// </summary>
        private void ReSetControl()
        {
            this._Details = new List<SanadDetail>();
            this.Sanads = new List<SanadDetailView>();

            this.flgAllowAddNewSanad = false;

            List<IntializeGrid> lst = new List<IntializeGrid>();
            lst.Add(new IntializeGrid() { NameEnglishCol = "Radif", NameFarsiCol = "ردیف" });
            lst.Add(new IntializeGrid() { NameEnglishCol = "Acc_Title", NameFarsiCol = "حساب", TextAlign = ALSARIA.Enums.AlignType.Left});
            lst.Add(new IntializeGrid() { NameEnglishCol = "CodeMarja", NameFarsiCol = "مرجع" });
            lst.Add(new IntializeGrid() { NameEnglishCol = "Sharh", NameFarsiCol = "شرح"});
            lst.Add(new IntializeGrid() { NameEnglishCol = "Bedehkar", NameFarsiCol = "بدهکار", SumCol = true });
            lst.Add(new IntializeGrid() { NameEnglishCol = "Bestankar", NameFarsiCol = "بستانکار", SumCol = true });

            foreach (var item in lst)
            {
                item.Width = 100;
            }

            ucGridJanus1.Initialize(lst);
            // ReSetControl is private and called once per constructor, so the double-click handler
            // is attached once.
            ucGridJanus1.DG.DoubleClick += new EventHandler(DG_DoubleClick);

            this.ucFinance_Cycle.Initialize();
            this.Organization.Initialize();
        }

        /// <summary>
        /// Setting the mode also switches the window caption between the edit and add-new texts.
        /// </summary>
        public override bool ForEdit
        {
            get
            {
                return base.ForEdit;
            }
            set
            {
                base.ForEdit = value;
                this.Text = value ? ViewText.Edit : ViewText.Addnew;
            }
        }

        /// <summary>
        /// Assigning null clears the code, date, tracking id, subject and grid. Assigning a voucher
        /// copies its header into the controls and its lines into Details.
        /// </summary>
        public Sanad MyObject
        {
            get
            {
                return _Object;
            }
            set
            {
                _Object = value;

                if (value == null)
                {
                    this.ucAutoCode1.txtCode.Clear();
                    this.ucAutoDate.dtTarikh.SetIntegerDate(0);
                    this.TrackingCode.Mat_ID = 0;
                    this.ucVoucherSubject.MyVoucherSubject = null;
                    this.ucGridJanus1.DataSource = null;
                }
                else
                {
                    HesabdariDBDataContext DB = Global.GetDB();

                    this.TrackingCode.Mat_ID = value.Mat_ID;
                    this.ucAutoCode1.txtCode.Text = value.Code.ToString();
                    this.ucAutoDate.dtTarikh.SetIntegerDate(value.Tarikh);
                    this.ucText.Text = value.Description;
                    this.ucVoucherSubject.SetVoucherSubject(value.Pro_ID_Subject, DB);
                    // ToList copies the entity's lines into a new list, so reordering or removing
                    // items in Details does not change the SanadDetails collection itself. The
                    // line objects themselves are shared.
                    this._Details = value.SanadDetails.ToList();

                    ((ComboBox)ucNoeSanad.drp).SelectedValue = Types.ToInt(value.Dom_ID_Noe.ToString());
                    ((ComboBox)this.ucMarjaAkhzSanad.drp).SelectedValue = value.Dom_ID_Marja;

                    ((ComboBox)Organization.drp).SelectedValue = value.Pro_ID_VahedMali;
                    ((ComboBox)this.ucFinance_Cycle.drp).SelectedValue = value.FC_ID;
                    ((ComboBox)ucVaziatSanad.drp).SelectedValue = Types.ToInt(value.Dom_ID_Vaziat.ToString());
                }
            }
        }

        /// <summary>
        /// Sums debit and credit over Details and shows their absolute difference in the status
        /// bar, or a balanced message when the difference is zero. For example, debits of 500 and
        /// credits of 300 show a difference of 200.
        /// </summary>
        private void SetTadadKhatKhata()
        {
            decimal adadKol1 = this.Details.Any() ? this.Details.Sum(a => a.Debit) : 0;
            decimal adadKol2 = this.Details.Any() ? this.Details.Sum(a => a.Credit) : 0;

            decimal mande = Math.Abs(adadKol2 - adadKol1);

            this.UsToolStripStatusLabel1.Text = "تفاوت مبلغ سند :" + (mande != 0 ? Types.ToString(mande, true) : "تراز می باشد.");
        }

        /// <summary>
        /// Rebuilds the grid rows from Details. Each row gets its line's amounts, account ids,
        /// description and reference, plus an account title joined with " - " from the general,
        /// subsidiary and up to three detail accounts, each looked up in the database.
        /// </summary>
        private void ReSet()
        {
            HesabdariDBDataContext db = Global.GetDB();

            Sanads = new List<SanadDetailView>();
            int i = 0;
            SanadDetailView item;

            KolBll k = new KolBll(base.CurrentUser);
            MoinBll m = new MoinBll(base.CurrentUser);
            HesabhayeTafsiliBll t = new HesabhayeTafsiliBll(base.CurrentUser);
            string tafsil = string.Empty;
            string txt = string.Empty;

            foreach (var dtl in Details)
            {
                tafsil = string.Empty;
                txt = string.Empty;

                item = new SanadDetailView();
                i++;

                // Lines without a number get their 1-based position and keep it; numbered lines
                // keep their own number. So lines with serials 0, 5, 0 show as rows 1, 5, 3.
                if (dtl.SerialNo == 0)
                {
                    dtl.SerialNo = i;
                    item.Radif = i;
                }
                else
                    item.Radif = dtl.SerialNo;


                item.Bedehkar = dtl.Debit;
                item.Bestankar = dtl.Credit;
                item.AI_ID_Kol = dtl.AI_ID_Kol;
                item.AI_ID_Moin = dtl.AI_ID_Moin;
                item.Taf1_ID = dtl.Taf_ID ?? 0;
                item.Taf2_ID = dtl.Taf2_ID ?? 0;
                item.Sharh = dtl.Title;
                item.CodeMarja = dtl.Refrence_ID;
                item.Dom_ID_Marja = dtl.Dom_ID_Marja;

                AccountItem h;

                // The title starts with the general account title. If that id is 0 or not found,
                // the later parts still begin with " - ".
                if (dtl.AI_ID_Kol > 0)
                {
                    h = k.GetByID(dtl.AI_ID_Kol, db);

                    if (h != null)
                    {
                        item.CodeHesabKol = h.Code;
                        tafsil = h.Title;
                        txt = h.Code;
                    }
                }

                if (dtl.AI_ID_Moin > 0)
                {
                    h = ((AccountItemBaseBll)m).GetByID(dtl.AI_ID_Moin, db);

                    if (h != null)
                    {
                        item.CodeHesabMoin = h.Code;
                        tafsil += " - " + h.Title;
                        txt += " - " + h.Code;
                    }
                }

                // Each detail level is added only when its id is set and positive, so a missing
                // level leaves no segment in the title.
                if (dtl.Taf_ID != null && dtl.Taf_ID > 0)
                {
                    item.CodeHesab1 = t.GetCodeByID(dtl.Taf_ID.Value, db);
                    tafsil += " - " + t.GetNameByID(dtl.Taf_ID.Value, db);
                    txt += " - " + item.CodeHesab1;
                }

                if (dtl.Taf2_ID != null && dtl.Taf2_ID > 0)
                {
                    item.CodeHesab2 = t.GetCodeByID(dtl.Taf2_ID.Value, db);
                    tafsil += " - " + t.GetNameByID(dtl.Taf2_ID.Value, db);
                    txt += " - " + item.CodeHesab2;
                }

                if (dtl.Taf3_ID != null && dtl.Taf3_ID > 0)
                {
                    item.CodeHesab3 = t.GetCodeByID(dtl.Taf3_ID.Value, db);
                    tafsil += " - " + t.GetNameByID(dtl.Taf3_ID.Value, db);
                    txt += " - " + item.CodeHesab3;
                }

                item.Acc_Title = tafsil;
                Sanads.Add(item);
            }

            // Assigning the new list rebinds the grid, so grid row order equals Details order. The
            // handlers rely on this when they use CurrentRowIndex as an index into Details.
            this.ucGridJanus1.DataSource = Sanads;

            SetTadadKhatKhata();
        }

        private void ucMojodiat11_btnAddParvandehMoein_Click(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Runs the checks in order and stops at the first failure, showing its message and usually
        /// focusing the control at fault. It returns true only when every check passes.
        /// </summary>
        public override bool CheckFormFields()
        {
            HesabdariDBDataContext db = Global.GetDB();

            #region Finance_Cycle & FC_ID
            // A cycle is required: the combo must be bound and have a selection, and that value
            // must parse to a positive id.
            if (!(this.ucFinance_Cycle.drp.DataSource != null && this.ucFinance_Cycle.drp.SelectedValue != null && Types.ToInt(this.ucFinance_Cycle.drp.SelectedValue.ToString()) > 0))
            {
                OkErrorMessage.ShowMessage(FarsiMessages.X6);
                this.ucFinance_Cycle.Focus();
                return false;
            }
            #endregion

            #region Organiz & Pro_ID_VahedMali
            if (!(this.Organization.drp.DataSource != null && this.Organization.drp.SelectedValue != null && Types.ToInt(this.Organization.drp.SelectedValue.ToString()) > 0))
            {
                OkErrorMessage.ShowMessage(FarsiMessages.X11);
                this.Organization.Focus();
                return false;
            }
            #endregion

            #region code
            // A number is needed only when automatic numbering is off.
            if (ucAutoCode1.chkAutoCode.Checked == false && Types.IsNull(this.ucAutoCode1.txtCode.Text))
            {
                OkErrorMessage.ShowMessage(FarsiMessages.Y3);
                this.ucAutoCode1.Focus();
                return false;
            }
            #endregion

            #region Validate Subject
            if (this.ucVoucherSubject.MyVoucherSubject == null)
            {
                OkErrorMessage.ShowMessage(FarsiMessages.SubjectIsNull);
                this.ucVoucherSubject.Focus();
                return false;
            }
            #endregion

            #region Validate ClientCode
            // For a new voucher, any existing voucher with this number in the selected cycle and
            // unit is a clash. When editing, a match is a clash only if its Code differs from the
            // loaded voucher's Code.
            if (ucAutoCode1.chkAutoCode.Checked == false && Types.IsNotNull(this.ucAutoCode1.txtCode.Text))
            {
                SanadBll b = new SanadBll(base.CurrentUser);

                if (!ForEdit)
                {
                    if (b.ExistsCode(this.ucAutoCode1.txtCode.IntegerValue, Types.ToInt(this.ucFinance_Cycle.drp.SelectedValue.ToString()), Types.ToInt(this.Organization.drp.SelectedValue.ToString()), db))
                    {
                        OkErrorMessage.ShowMessage(FarsiMessages.D10);
                        this.ucAutoCode1.Focus();
                        return false;
                    }
                }
                else
                {
                    Sanad item = b.GetByCode(this.ucAutoCode1.txtCode.IntegerValue, Types.ToInt(this.ucFinance_Cycle.drp.SelectedValue.ToString()), Types.ToInt(this.Organization.drp.SelectedValue.ToString()), db);

                    if (item != null && item.Code != MyObject.Code)
                    {
                        OkErrorMessage.ShowMessage(FarsiMessages.D10);
                        this.ucAutoCode1.Focus();
                        return false;
                    }
                }
            }
            #endregion

            #region Date
            if (this.ucAutoDate.dtTarikh.GetIntegerDate(true) == 0)
            {
                OkErrorMessage.ShowMessage(FarsiMessages.Y7);
                this.ucAutoDate.Focus();
                return false;
            }
            #endregion

            #region Check SanadDate With CycleYear
            // The year that PersianNowDate.getYear takes from the voucher date must equal the Code
            // of the selected fiscal year.
            if (PersianNowDate.getYear(this.ucAutoDate.dtTarikh.GetIntegerDate(true)) != this.ucFinance_Cycle.SelectedYear.Code)
            {
                OkErrorMessage.ShowMessage(FarsiMessages.Y11);
                this.ucFinance_Cycle.Focus();
                return false;
            }
            #endregion

            #region Check CycleYear Is Close

            // No voucher can be saved into a year marked closed.
            if (this.ucFinance_Cycle.SelectedYear.Is_Close)
            {
                OkErrorMessage.ShowMessage(FarsiMessages.FinanYearIsClose);
                this.ucFinance_Cycle.Focus();
                return false;
            }
            #endregion

            #region ValidateDetails
            // At least one line is required; an empty Details fails in the else branch.
            if (this.Details.Any())
            {
                //عدم تعدد سطرها
                var lst = (from a in Details.OrderBy(a => a.SerialNo) group a by a.SerialNo
                           into temp
                           select new { temp.Key, Count = temp.Count() }).Any(a => a.Count > 1);

                if (lst)
                {
                    OkErrorMessage.ShowMessage(FarsiMessages.SanadKharejKonadeTekrari);
                    return false;
                }

                var sumbed = Details.Sum(a => a.Debit);
                var sumbes = Details.Sum(a => a.Credit);

                // Total debit must equal total credit exactly. SetTadadKhatKhata shows the same
                // difference while the user is editing.
                if (sumbed != sumbes)
                {
                    OkErrorMessage.ShowMessage(FarsiMessages.TarazSanadYikTarafRaKamKardeyeEd);
                    IsSavedIntoTransaction = false;
                    return false;
                }
                else
                {
                    // Enforces the account chain on each line: a first detail account needs a
                    // subsidiary account, a second needs the first, and a third needs the second.
                    foreach (SanadDetail item in Details)
                    {
                        if (item.Taf_ID.HasValue == true)
                        {
                            if (!(item.AI_ID_Moin > 0) )
                            {
                                OkErrorMessage.ShowMessage(FarsiMessages.HesabMoinDarEokativaysAlzamiAst);
                                IsSavedIntoTransaction = false;
                                return false;
                            }
                        }

                        if (item.Taf2_ID.HasValue == true)
                        {
                            if (item.Taf_ID.HasValue == false)
                            {
                                OkErrorMessage.ShowMessage(FarsiMessages.E2);
                                IsSavedIntoTransaction = false;
                                return false;
                            }
                        }

                        if (item.Taf3_ID.HasValue == true)
                        {
                            if (item.Taf2_ID.HasValue == false)
                            {
                                OkErrorMessage.ShowMessage(FarsiMessages.E3);
                                IsSavedIntoTransaction = false;
                                return false;
                            }
                        }
                    }
                }
            }
            else
            {
                OkErrorMessage.ShowMessage(FarsiMessages.SanadBedonCalaa);
                IsSavedIntoTransaction = false;
                return false;
            }
            #endregion

            return true;
        }
 
        /// <summary>
        /// Reads the user's permissions for two permission groups and maps named entries to
        /// controls. An entry that is missing counts as not allowed.
        /// </summary>
        public override void CheckMahdoodiat()
        {
            ALSARIA.Authentication_BLL.MahdoodiatBll mbll = new ALSARIA.Authentication_BLL.MahdoodiatBll(base.CurrentUser);
            var lists = mbll.GetMahdoodiatView(440, Global.GetDB());

            var item = lists.FirstOrDefault(a => a.Name.Equals("btnSaveAndClose"));
            // The settings button follows the btnSaveAndClose entry, and both print buttons follow
            // the btnSave entry. Each control is enabled and shown together.
            btnSetting.Enabled = btnSetting.Visible = item != null && item.IsAllowed;

            item = lists.FirstOrDefault(a => a.Name.Equals("btnSave"));
            btnPrint.Enabled = btnPrint.Visible = btnPrintThermal.Enabled = btnPrintThermal.Visible = item != null && item.IsAllowed;


            lists = mbll.GetMahdoodiatView(1000, Global.GetDB());
            item = lists.FirstOrDefault(a => a.Name.Equals("UnlockAddSanad"));
            // Only this entry lets a final voucher be saved again in btnOK_Click.
            flgAllowAddNewSanad = item != null && item.IsAllowed;
        }

        /// <summary>
        /// Guards edits, validates the form, builds a new Sanad from the controls, then adds or
        /// updates it with Details in one transaction. On success the dialog closes with OK.
        /// </summary>
        private void btnOK_Click(object sender, EventArgs e)
        {
            HesabdariDBDataContext db = Global.GetDB();


            if (ForEdit == true)
            {
                // An edited voucher is refused when any code-assignment records point to its Code,
                // or when it is final and the unlock permission is missing.
                CodeDehiSanadBll codeDehiBL = new CodeDehiSanadBll(CurrentUser);
                List<SanadRefrenceID> codeDehies = codeDehiBL.GetByIDSanad(MyObject.Code, db);

                if (codeDehies != null && codeDehies.Count > 0)
                {
                    OkErrorMessage.ShowMessage(FarsiMessages.SanadKharejKarbarIstefadeShodeastQim);
                    return;
                }
                else if (MyObject.Dom_ID_Vaziat == (int)VaziatSanad.قطعي && flgAllowAddNewSanad == false)
                {
                    OkErrorMessage.ShowMessage(FarsiMessages.SanadGhateeShodeh);
                    return;
                }

            }



            if (!this.CheckFormFields())
                return;

            // The initializer reads the old _Object for ID and status before the new instance
            // replaces it. An edit therefore keeps the loaded voucher's ID and status, with status
            // falling back to temporary when it was 0. New vouchers get code 0 when automatic
            // numbering is checked, and the source is always set to the accounting default
            // whatever the combo shows.
            _Object = new Sanad
            {
                ID = (this.ForEdit ? _Object.ID : 0),
                Mat_ID = (ForEdit ? this.TrackingCode.Mat_ID : 0),
                Code = (this.ForEdit == false ? (ucAutoCode1.chkAutoCode.Checked ? 0 : this.ucAutoCode1.txtCode.IntegerValue) : this.ucAutoCode1.txtCode.IntegerValue),
                Tarikh = this.ucAutoDate.dtTarikh.GetIntegerDate(),
                Description = this.ucText.Text.Trim(),
                Pro_ID_Subject = this.ucVoucherSubject.MyVoucherSubject.ID,
                FC_ID = this.ucFinance_Cycle.SelectedYear.ID,
                Pro_ID_VahedMali = this.Organization.SelectedOrganization.ID,
                Dom_ID_Noe = (int)Types.ToShort(this.ucNoeSanad.drp.SelectedValue.ToString()),
                Dom_ID_Marja = (int)Types.ToShort(MarjaSanad.عالي),
                Dom_ID_Vaziat = this.ForEdit == false ? (int)Types.ToShort(VaziatSanad.موقت) : (_Object.Dom_ID_Vaziat == 0 ? Types.ToShort(VaziatSanad.موقت) : _Object.Dom_ID_Vaziat)
            };


            ALSARIA.Finance.CorporateAccounting_BLL.SanadBll sno = new ALSARIA.Finance.CorporateAccounting_BLL.SanadBll(base.CurrentUser);

            // Add or Update run on the same context as the transaction. A false result or an
            // exception rolls back and leaves the form open with the error shown.
            var trans = db.Database.BeginTransaction();
            try
            {
                // Add receives MyObject, which at this point is the instance just assigned to
                // _Object.
                if ((ForEdit ? sno.Update(_Object, Details, db) : sno.Add(MyObject, Details, db)))
                {
                    trans.Commit();
                    IsSavedIntoTransaction = true;

                    OkInfoMessage.ShowMessage();

                    this.DialogResult = System.Windows.Forms.DialogResult.OK;
                    this.Close();
                }
                else
                {
                    trans.Rollback();
                    OkErrorMessage.ShowMessage(sno.LastOperationResult);
                }
            }
            catch (Exception ex)
            {
                trans.Rollback();
                OkErrorMessage.ShowMessage(ex);
            }
        }

        /// <summary>
        /// After the settings dialog is accepted and the user confirms, the cursor and default-unit
        /// settings are applied again to the open form.
        /// </summary>
        private void btnSetting_Click(object sender, EventArgs e)
        {
            ALSARIA.Base.SettingManagement.frmSettings frm = new ALSARIA.Base.SettingManagement.frmSettings(SettingConstant.SANAD_ADD_SETTING);

            if (frm.ShowDialog() == DialogResult.OK)
            {
                if (YesNoMessage.ShowMessage(FarsiMessages.E5, FarsiMessages.Alert) == DialogResult.Yes)
                {
                    AssignFinalValues();
                }
            }
            frm.Dispose();
        }
        /// <summary>
        /// Applies the saved cursor setting: 0 focuses the number box, 1 the date and 2 the
        /// description. Any other value changes nothing, and a missing setting focuses the number
        /// control.
        /// </summary>
        private void AssignFinalValues()
        {
            HesabdariDBDataContext db = Global.GetDB();

            ALSARIA.Static.SettingStatic setting = new Static.SettingStatic();

            var sSetting = setting.GetUserSetting(SettingConstant.SANAD_ADD_SETTING, SettingConstant.CursorPositionStartTrasfer, SettingConstant.CursorPositionEndTrasfer, db);

            sSetting = setting.GetUserSetting(SettingConstant.SANAD_ADD_SETTING, SettingConstant.CursorPositionStart, SettingConstant.CursorPositionEnd, db);

            if (sSetting != null)
            {
                int cursor = Types.ToInt(sSetting.Value);

                switch (cursor)
                {
                    case 0:
                        this.ucAutoCode1.txtCode.Focus();
                        break;
                    case 1:
                        this.ucAutoDate.dtTarikh.Focus();
                        break;
                    case 2:
                        this.ucText.Focus();
                        break;
                    case 3:
                        break;
                    case 4:
                        break;
                    default:
                        break;
                }
            }
            else
            {
                this.ucAutoCode1.Focus();
            }

            // The default unit from settings is applied only to new vouchers, so an edited voucher
            // keeps its own unit.
            if (ForEdit == false)
            {
                sSetting = setting.GetUserSetting(SettingConstant.SANAD_ADD_SETTING, SettingConstant.DefaultVahedMali, SettingConstant.CursorPositionEnd, db);

                if (sSetting != null)
                {
                    this.Organization.drp.SelectedValue = Types.ToInt(sSetting.Value);
                }
            }
        }
        /// <summary>
        /// Settings are applied first, then the grid is built from the Details loaded through
        /// MyObject, then permissions are applied to the buttons.
        /// </summary>
        private void frmSanadAdd_Load(object sender, EventArgs e)
        {
            AssignFinalValues();

            ReSet();

            SetTadadKhatKhata();

            this.CheckMahdoodiat();
        }

        /// <summary>
        /// Moves the selected line one place up by removing it and reinserting it at index - 1, so
        /// [A, B, C] with C selected becomes [A, C, B]. Nothing happens with fewer than two lines
        /// or on the first row.
        /// </summary>
        private void btnUpRow_Click(object sender, EventArgs e)
        {
            if (Details == null || Details.Count == 0 || Details.Count == 1)
                return;

            if (ucGridJanus1.CurrentRow() == null)
            {
                OkMessage.ShowMessage(FarsiMessages.X4);
                return;
            }

            int Count = Details.Count;

            int index = ucGridJanus1.CurrentRowIndex();

            if (index == 0)
            {
                return;
            }
            else
            {
                // SerialNo is left unchanged, so the line moves in the grid but keeps its row
                // number until btnRefresh renumbers the lines.
                SanadDetail temp = Details[index];

                Details.Remove(temp);
                Details.Insert(index - 1, temp);

                ReSet();
            }
        }

        /// <summary>
        /// Mirror of btnUpRow_Click: reinserts the selected line at index + 1 and does nothing on
        /// the last row.
        /// </summary>
        private void btnDownRow_Click(object sender, EventArgs e)
        {
            if (Details == null || Details.Count == 0 || Details.Count == 1)
                return;

            if (ucGridJanus1.CurrentRow() == null)
            {
                OkMessage.ShowMessage(FarsiMessages.X4);
                return;
            }

            int Count = Details.Count;

            int index = ucGridJanus1.CurrentRowIndex();

            if (index == Count - 1)
            {
                return;
            }
            else
            {
                SanadDetail temp = Details[index];

                Details.Remove(temp);
                Details.Insert(index + 1, temp);

                ReSet();
            }
        }

        /// <summary>
        /// Pastes a clone of the copied line at the end. ID 0 marks it as a new line for saving,
        /// and its number is one above the current maximum, so serials 1, 2, 4 give 5.
        /// </summary>
        private void btnPast_Click(object sender, EventArgs e)
        {
            if (rowBeforClone != null)
            {
                SanadDetail newRow = Clones.Clone(rowBeforClone);
                newRow.ID = 0;
                newRow.SerialNo = (Details.Any() ? Details.Max(a => a.SerialNo) : 0) + 1;//چون در یک آن دو ردیف به سند اضافه نمی گردد با بی خیال می شویم :))

                Details.Add(newRow);

                ReSet();
            }
        }

        /// <summary>
        /// Opens the row form on the selected line. When the form returns OK, its object is put
        /// back at the same index and the grid is rebuilt.
        /// </summary>
        private void btnEditRow_Click(object sender, EventArgs e)
        {
            if (ucGridJanus1.DataSource == null || ucGridJanus1.CurrentRow() == null || Details == null || Details.Count == 0)
            {
                return;
            }

            // Widths are recomputed first because the row form is constructed with widthCol.
            PositionSanadAddRow();

            SanadDetail tempObject = Details[ucGridJanus1.CurrentRowIndex()];

            frmSanadAddRow frmRow = new frmSanadAddRow(widthCol, false);
            frmRow.MyObject = tempObject;

            PositionSanadAddRow(frmRow, true);

            if (frmRow.ShowDialog() == DialogResult.OK)
            {
                Details[ucGridJanus1.CurrentRowIndex()] = frmRow.MyObject;
                ReSet();
            }
            frmRow.Dispose();
        }

        /// <summary>
        /// Asks for confirmation, then removes the selected line from Details by grid index. The
        /// save flag is cleared even when nothing is removed.
        /// </summary>
        private void btnDeleteRow_Click(object sender, EventArgs e)
        {
            IsSavedIntoTransaction = false;

            if (Details == null || Details.Count == 0 || ucGridJanus1.CurrentRow() == null)
                return;


            if (YesNoMessage.ShowMessage(FarsiMessages.A01, FarsiMessages.Alert) == DialogResult.Yes)
            {
                Details.Remove(Details[ucGridJanus1.CurrentRowIndex()]);
                ReSet();
            }
        }

        private void btnClose_Click(object sender, EventArgs e)
        {
            this.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.Close();
        }

        private void btnPrint_Click(object sender, EventArgs e)
        {
            PrintSanad(true);
        }

        /// <summary>
        /// When editing, the print list is prepared straight from the loaded voucher's ID. A new
        /// voucher must be saved first: the user confirms, the save button is clicked, and printing
        /// stops unless IsSavedIntoTransaction is true afterwards.
        /// </summary>
        private void PrintSanad(bool isThermal)
        {
            HesabdariDBDataContext db = Global.GetDB();
            ALSARIA.Finance.CorporateAccounting_BLL.SanadBll sno = new ALSARIA.Finance.CorporateAccounting_BLL.SanadBll(base.CurrentUser);

            if (ForEdit)
            {
                sno.PreparePrintList(MyObject.ID, db);
            }
            else
            {
                var dl = YesNoMessage.ShowMessage(FarsiMessages.W2);

                if (dl == System.Windows.Forms.DialogResult.No)
                    return;
                else
                    btnSave.PerformClick();

                if (IsSavedIntoTransaction == false)
                    return;

                sno.PreparePrintList(MyObject.ID, db);
            }
        }

        /// <summary>
        /// Keyboard shortcuts: F2 saves, F4 edits, Delete removes a line, Escape closes and F5
        /// opens the subject search. Numpad plus adds a line only while the grid has focus, Ctrl+C
        /// and Ctrl+V copy and paste lines, and Ctrl+Up and Ctrl+Down move lines. Each shortcut
        /// goes through PerformClick, so the button's own handler does the work.
        /// </summary>
        private void frmSanadAdd_KeyDown(object sender, KeyEventArgs e)
        {
            switch (e.KeyCode)
            {
                case Keys.F2:
                    btnSave.PerformClick();
                    break;
                case Keys.F3:
                    break;
                case Keys.Delete:
                    btnDeleteRow.PerformClick();
                    break;
                case Keys.Escape:
                    this.Close();
                    break;
                case Keys.F4:
                    btnEditRow.PerformClick();
                    break;
                case Keys.F5:
                    ucVoucherSubject.btnSearch.PerformClick();
                    break;
                case Keys.Enter:
                    break;
                case Keys.Left:
                    break;
                case Keys.Right:
                    break;
                case Keys.Add:
                    if (this.ucGridJanus1.DG.Focused == true)
                    {
                        btnAddRow.PerformClick();
                    }
                    break;
                case Keys.F12:
                    break;
                case Keys.C:
                    if (e.Control)
                    {
                        btnCopyRow.PerformClick();
                    }
                    break;
                case Keys.V:
                    if (e.Control)
                    {
                        btnPasteRow.PerformClick();
                    }
                    break;
                case Keys.Up:
                    if (e.Control)
                    {
                        btnUpRow.PerformClick();
                        // Marks the key as handled so later handlers treat it as consumed.
                        e.Handled = true;
                    }
                    break;
                case Keys.Down:
                    if (e.Control)
                    {
                        btnDownRow.PerformClick();
                        e.Handled = true;
                    }
                    break;
                default:
                    break;
            }
        }

        /// <summary>
        /// Places a row form over the grid, with its width set to the summed column widths plus 35.
        /// With addSize false, the grid first moves to its last row so the form lands near the end.
        /// </summary>
        private void PositionSanadAddRow(frmSanadAddRow frm, bool addSize)
        {
            if (!addSize)
            {
                if (ucGridJanus1.DG.RowCount > 0)
                {
                    ucGridJanus1.MoveToRowIndex(ucGridJanus1.DG.RowCount - 1);
                }
            }

            frm.StartPosition = FormStartPosition.Manual;
            // For example, a form at X 100 with the grid at X 4 and 776 wide, and widths summing
            // to 600, gives Left = 100 + 4 + 776 - 600 - 80 = 200.
            frm.Left = this.Location.X + ucGridJanus1.Location.X + ucGridJanus1.Width - widthCol.Sum() - 80;
            // With header, group box, filter bar and toolbar all shown, a row height of 0 and no
            // MDI parent, the added offset is 168 + 20 + 30 + 20 + 30 + 30 + 30 = 328.
            frm.Top = this.Location.Y +
                168 +
                (ucGridJanus1.ShowColumnHeader ? 20 : 0) +
                (ucGridJanus1.ShowGroupBox ? 30 : 0) +
                (ucGridJanus1.ShowFilterBar ? (ucGridJanus1.DG.RootTable.RowHeight > 0 ? ucGridJanus1.DG.RootTable.RowHeight : 20) : 0) +
                (ucGridJanus1.ShowToolBar ? 30 : 0) +
                (this.MdiParent == null ? 30 : 20) +
                30;
            frm.Width = widthCol.Sum() + 35;

            // Then shifts by the current row's cell top, minus one cell height (two when editing),
            // minus the row height less 15, or minus 41 when the row height is 0.
            if (ucGridJanus1.DG.RowCount > 0)
            {
                frm.Top += ucGridJanus1.DG.GetCellBounds(ucGridJanus1.DG.CurrentRow.Position, 0).Top
                    - ucGridJanus1.DG.GetCellBounds(ucGridJanus1.DG.CurrentRow.Position, 0).Height * (addSize == true ? 2 : 1)
                    - (ucGridJanus1.DG.RootTable.RowHeight > 0 ? ucGridJanus1.DG.RootTable.RowHeight - 15 : 41);
            }
        }

        /// <summary>
        /// Any text change marks the form as unsaved for PrintSanad.
        /// </summary>
        private void txt_TextChanged(object sender, EventArgs e)
        {
            IsSavedIntoTransaction = false;
        }

        private void ucCboFarsiOrArabiEditable_TextChanged(object sender, EventArgs e)
        {
            IsSavedIntoTransaction = false;
        }

        private void None_TextChanged(object sender, EventArgs e)
        {
            IsSavedIntoTransaction = false;
        }

        /// <summary>
        /// Fills widthCol once the form is shown, after the grid has been laid out.
        /// </summary>
        private void frmSanadAdd_Shown_1(object sender, EventArgs e)
        {
            PositionSanadAddRow();
        }

        /// <summary>
        /// Keeps opening a fresh row form until the user cancels. Each accepted line is appended
        /// with the next free number (1 for an empty voucher, otherwise max + 1), and the grid is
        /// rebuilt before the next form opens.
        /// </summary>
        private void btnAddRow_Click(object sender, EventArgs e)
        {
            PositionSanadAddRow();

            while (true)
            {
                frmSanadAddRow frmRow = new frmSanadAddRow(widthCol, false);
                PositionSanadAddRow(frmRow, false);
                frmRow.SetSerianNo(!Details.Any() ? 1 : Details.Max(a => a.SerialNo) + 1);

                if (frmRow.ShowDialog() == DialogResult.OK)
                {
                    Details.Add(frmRow.MyObject);
                    ReSet();
                }
                else
                {
                    frmRow.Dispose();
                    return;
                }

                frmRow.Dispose();
            }
        }

        /// <summary>
        /// Stores the widths of the row number, account title, reference and description columns (0
        /// when hidden) and of the debit and credit columns in the first six entries. The other
        /// three stay 0 and add nothing to the sums, and with no data source all nine stay 0.
        /// </summary>
        private void PositionSanadAddRow()
        {
            widthCol = new int[9];

            if (ucGridJanus1.DataSource == null)
                return;

            widthCol[0] = ucGridJanus1.Columns["Radif"].Visible ? ucGridJanus1.Columns["Radif"].Width : 0;
            widthCol[1] = ucGridJanus1.Columns["Acc_Title"].Visible ? ucGridJanus1.Columns["Acc_Title"].Width : 0;
            widthCol[2] = ucGridJanus1.Columns["CodeMarja"].Visible ? ucGridJanus1.Columns["CodeMarja"].Width : 0;
            widthCol[3] = ucGridJanus1.Columns["Sharh"].Visible ? ucGridJanus1.Columns["Sharh"].Width : 0;
            widthCol[4] = ucGridJanus1.Columns["Bedehkar"].Width;
            widthCol[5] = ucGridJanus1.Columns["Bestankar"].Width;
        }

        /// <summary>
        /// Double-clicking a grid row edits it through the edit button.
        /// </summary>
        private void DG_DoubleClick(object sender, EventArgs e)
        {
            btnEditRow.PerformClick();
        }

        /// <summary>
        /// After confirmation, sorts lines by credit then debit and renumbers them 1..n, so lines
        /// with zero credit come first. For example, with credits of 100 and 0, the zero-credit
        /// line becomes row 1.
        /// </summary>
        private void btnRefresh_Click(object sender, EventArgs e)
        {
            if (Details != null && Details.Count > 0)
            {
                if (YesNoMessage.ShowMessage(FarsiMessages.W3) != System.Windows.Forms.DialogResult.Yes)
                    return;

                int rdif = 0;

                // OrderBy builds a new list, which is assigned to _Details before renumbering so
                // the numbers follow the new order.
                _Details = Details.OrderBy(a => a.Credit).ThenBy(a => a.Debit).ToList();

                foreach (var item in Details)
                {
                    rdif++;
                    item.SerialNo = rdif;
                }

                this.ReSet();
            }
        }

        /// <summary>
        /// Remembers the selected line for a later paste; no copy is made yet.
        /// </summary>
        private void btnCopyRow_Click(object sender, EventArgs e)
        {
            if (ucGridJanus1.CurrentRow() == null)
            {
                return;
            }

            rowBeforClone = Details[ucGridJanus1.CurrentRowIndex()];
        }

        /// <summary>
        /// Uses the same PrintSanad path as the print button.
        /// </summary>
        private void btnPrintThermal_Click(object sender, EventArgs e)
        {
            PrintSanad(true);
        }
    }
}
