/*
 * Records one movement of a received cheque against a stored receipt/payment record. The
 * constructor loads that record by ID and sets the movement kind, and the kind's setter retitles
 * the dialog and shows or hides the description row. On save, btnSave_Click opens one data context
 * and picks a register_ method by kind. Each one builds a GardesheChek from the loaded record, the
 * picked date, the current time and the description, then calls GardesheChekBll inside a
 * transaction. A successful call commits, raises a DataManager event with the new record's ID and
 * closes the dialog with OK; a failure rolls back and keeps the dialog open.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using ALSARIA.Enums;
using ALSARIA.Controls;
using ALSARIA.Controls.MessageForms;
using ALSARIA.Entity;
using ALSARIA.Static;
using ALSARIA.Treasury_BLL;
using ALSARIA.UserControls;
using ALSARIA.Utility;

namespace ALSARIA.Treasury.GardeshCheque
{
    public partial class FrmGardeshCheks : frmBaseNew
    {
        /// <summary>
        /// Backing field for NoeGardesh; btnSave_Click reads it to choose which register_ method
        /// runs.
        /// </summary>
        private VaziatChek noeGardesh;
        /// <summary>
        /// The movement record being saved; each register_ method replaces it, and its ID is read
        /// after commit for the DataManager event.
        /// </summary>
        private GardesheChek oGardesheChek;
        /// <summary>
        /// Created once in the constructor for the current user; every register_ method uses it
        /// except register_daryaftNaghdiAzMoshteri and register_barghashtZadanChek, which make
        /// their own.
        /// </summary>
        private GardesheChekBll oGardesheChekBll;
        /// <summary>
        /// Takes the movement kind and the ID of the receipt/payment record the cheque belongs to;
        /// the ID is looked up once here, not on save.
        /// </summary>
        public FrmGardeshCheks(VaziatChek noeGardesh, int daryaftPardakht_ID) : base()
        {
            InitializeComponent();
            // Must exist before Toolbar.Init wires btnSave_Click, since the save paths rely on it.
            this.oGardesheChekBll = new GardesheChekBll(UserStatic.CurrentUser);
            List<ToolbarButton> b_btn = new List<ToolbarButton>();
            b_btn.Add(new ToolbarButton() { Type = ButtonType.Ok, Click = btnSave_Click, Shortcut = "Alt+S" });
            b_btn.Add(new ToolbarButton() { Type = ButtonType.Exit, Click = btnExit_click, Shortcut = "Alt+F4" });
            Toolbar.Init(b_btn, true);
            // Goes through the property so the setter adjusts the title, label and row layout;
            // InitializeComponent has already run, so those controls exist.
            this.NoeGardesh = noeGardesh;

            BargehDaryaftBll bll = new BargehDaryaftBll(UserStatic.CurrentUser);
            // The context is disposed right after the lookup, so the entity is kept detached and
            // each save opens a fresh context; CheckFormFields rejects a null result.
            using (HesabdariDBDataContext db = GetDb())
                this.EntityDaryaftPardakht = ((DaryaftPardakhtBll)bll).GetByID(daryaftPardakht_ID, db);
        }
        /// <summary>
        /// Setting the kind also sets the form title and amount label; kinds with no matching case,
        /// such as ChekVarizeBeMoshtari, keep the hidden row and their current texts.
        /// </summary>
        public VaziatChek NoeGardesh
        {
            get { return noeGardesh; }
            set
            {
                // Row 1 holds the description panel; collapsing it to zero hides the description
                // for every kind except ZeroGardeshHaStatus.
                pnlTafsili.RowStyles[1].Height = 0;
                noeGardesh = value;
                switch (value)
                {
                    case VaziatChek.ChekVarizeBeMoshtari:
                        break;
                    case VaziatChek.BargashtBeMoshtari:
                        this.lblMablagh.Text = "مبلغ برگشت";
                        this.Text = "برگردانی چک به مشتری";
                        break;
                    case VaziatChek.MojoodiKharjShodeh:
                        this.lblMablagh.Text = "مبلغ کسر شده";
                        this.Text = "ثبت مجدد چک های کسر شده جهت موجودی";
                        break;
                    case VaziatChek.MablaghPardakhtNaghdiBarAsasChek:
                        this.lblMablagh.Text = "";
                        this.Text = "";
                        break;
                    case VaziatChek.DaryaftNaghdiAzMoshtari:
                        this.lblMablagh.Text = "مبلغ دریافت نقد از مشتری";
                        this.Text = "برگشت چک به واسطه دریافت نقد از مشتری";
                        break;
                    case VaziatChek.PasDadahBarghashti:
                        this.lblMablagh.Text = "";
                        this.Text = "";
                        break;
                    case VaziatChek.NaghdShodaneChekBarghashti:
                        this.lblMablagh.Text = "مبلغ نقد شدن";
                        this.Text = "نقد شدن چک برگشتی";
                        break;
                    case VaziatChek.ZeroGardeshHaStatus:
                        // Only this kind shows the description row again, at 37 pixels.
                        this.pnlTafsili.RowStyles[1].Height = 37;
                        this.lblMablagh.Text = "";
                        this.Text = "ابطال چک";
                        break;
                }
            }
        }
        private DaryaftPardakht oDaryaftPardakht;
        /// <summary>
        /// The receipt/payment record loaded in the constructor; the register_ methods copy its ID
        /// and account sides into each new movement.
        /// </summary>
        public DaryaftPardakht EntityDaryaftPardakht
        {
            get { return oDaryaftPardakht; }
            set { oDaryaftPardakht = value; }
        }

        /// <summary>
        /// Validation run before the save paths that call it: a loaded record and a valid date are
        /// required, and the first failure shows its message and returns false.
        /// </summary>
        public override bool CheckFormFields()
        {
            if (this.EntityDaryaftPardakht == null)
            {
                OkErrorMessage.ShowMessage(@"اطلاعات دریافت/پرداخت مبدا برگشت خالی می باشد، از تکمیل بودن سند حسابداری اطمینان حاصل نمایید");
                return false;
            }
            if (!this.mrdTarikh.IsValidDate())
            {
                OkErrorMessage.ShowMessage("تاریخ درست وارد نشده است ");
                return false;
            }
            return true;
        }
        /// <summary>
        /// Saves a MojoodiKharjShodeh movement through the business layer's BargashtBeMoshtari
        /// call, using the receipt's accounts with the two sides swapped.
        /// </summary>
        private void register_mojoodChek(HesabdariDBDataContext db)
        {
            if (!CheckFormFields())
                return;

            // Debtor and creditor are reversed from the receipt: a receipt with BedehKar 10 and
            // BestanKar 20 yields a movement with BedehKar 20 and BestanKar 10.
            oGardesheChek = new GardesheChek()
            {
                Taf_ID_BedehKar = this.EntityDaryaftPardakht.Taf_ID_BestanKar,
                Taf_ID_BestanKar = this.EntityDaryaftPardakht.Taf_ID_BedehKar,
                Kar_ID = UserStatic.CurrentUser.ID,
                DaryaftPardakht_ID = this.EntityDaryaftPardakht.ID,
                Dom_ID_Vaziat = (short)VaziatChek.MojoodiKharjShodeh,
                Tarikh = mrdTarikh.GetIntegerDate(),
                Saat = PersianNowDate.NowTimeInt(),
                Sharh = this.txtSharh.Text.Trim()
            };
            // The transaction covers the whole business call, so all of its writes commit or roll
            // back together.
            var dbTransaction = db.Database.BeginTransaction();
            try
            {
                // A false return means the business layer refused the change; its reason is in
                // LastOperationResult, shown after rollback.
                if (this.oGardesheChekBll.BargashtBeMoshtari(oGardesheChek, db))
                {
                    dbTransaction.Commit();
                    this.Changed = true;
                    OkInfoMessage.ShowMessage();
                }
                else
                {
                    dbTransaction.Rollback();
                    OkErrorMessage.ShowMessage(this.oGardesheChekBll.LastOperationResult);
                    return;
                }
            }
            catch (Exception ex)
            {
                dbTransaction.Rollback();
                OkErrorMessage.ShowMessage(ex);
                return;
            }
            // Reached only after a commit; ForEdit selects the update or insert notice, and the
            // movement's ID identifies the row.
            DataManager.RaiseDataEvent(DataManagerType.frmGardeshChek, ForEdit ? DataManagerDetailType.frmGardeshChek_UpdateSakhtari : DataManagerDetailType.frmGardeshChek_InsertSakhtari, this.oGardesheChek.ID);
            // Setting DialogResult before Close lets the caller tell a saved movement from a
            // cancel.
            this.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.Close();
        }
        /// <summary>
        /// Records a BargashtBeMoshtari movement whose creditor comes from the most recent earlier
        /// movement of this receipt, not from the receipt itself.
        /// </summary>
        private void register_chek_bargashti(HesabdariDBDataContext db)
        {
            if (!CheckFormFields())
                return;
            // Earlier movements for this receipt; the last element is taken as the most recent
            // one.
            List<GardesheChek> lGC = this.oGardesheChekBll.GetGardeshChek(this.EntityDaryaftPardakht.ID, db);
            // With no earlier movement there is no creditor to take, so an error is shown and
            // nothing is saved.
            if (lGC.Count < 1)
            {
                OkErrorMessage.ShowMessage("این دریافت قبلا تبدیل به چک شده است. برای این کار ابتدا باید برگشتها برگردانده شوند");
                return;
            }
            oGardesheChek = new GardesheChek()
            {
                Taf_ID_BedehKar = this.EntityDaryaftPardakht.Taf_ID_BestanKar.Value,
                Taf_ID_BestanKar = lGC[lGC.Count - 1].Taf_ID_BedehKar.Value,
                Kar_ID = UserStatic.CurrentUser.ID,
                DaryaftPardakht_ID = this.EntityDaryaftPardakht.ID,
                Dom_ID_Vaziat = (short)VaziatChek.BargashtBeMoshtari,
                Tarikh = mrdTarikh.GetIntegerDate(),
                Saat = PersianNowDate.NowTimeInt(),
                Sharh = this.txtSharh.Text.Trim()
            };
            var dbTransaction = db.Database.BeginTransaction();
            try
            {
                if (this.oGardesheChekBll.BargashtZadanChek(this.oGardesheChek, db))
                {
                    dbTransaction.Commit();
                    this.Changed = true;
                    OkInfoMessage.ShowMessage();
                }
                else
                {
                    dbTransaction.Rollback();
                    OkErrorMessage.ShowMessage(this.oGardesheChekBll.LastOperationResult);
                    return;
                }
            }
            catch (Exception ex)
            {
                dbTransaction.Rollback();
                OkErrorMessage.ShowMessage(ex);
                return;
            }
            DataManager.RaiseDataEvent(DataManagerType.frmGardeshChek, ForEdit ? DataManagerDetailType.frmGardeshChek_UpdateSakhtari : DataManagerDetailType.frmGardeshChek_InsertSakhtari, this.oGardesheChek.ID);
            this.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.Close();
        }
        /// <summary>
        /// Records a NaghdShodaneChekBarghashti movement with the receipt's own debtor and
        /// creditor, not swapped; this path runs CheckFormFields before building it.
        /// </summary>
        private void register_chekNaghdShodan(HesabdariDBDataContext db)
        {
            if (!CheckFormFields())
                return;
            this.oGardesheChek = new GardesheChek()
            {
                Taf_ID_BedehKar = this.EntityDaryaftPardakht.Taf_ID_BedehKar,
                Taf_ID_BestanKar = this.EntityDaryaftPardakht.Taf_ID_BestanKar,
                Kar_ID = UserStatic.CurrentUser.ID,
                DaryaftPardakht_ID = this.EntityDaryaftPardakht.ID,
                Dom_ID_Vaziat = (short)VaziatChek.NaghdShodaneChekBarghashti,
                Tarikh = mrdTarikh.GetIntegerDate(),
                Saat = PersianNowDate.NowTimeInt(),
                Sharh = this.txtSharh.Text.Trim()
            };
            var dbTransaction = db.Database.BeginTransaction();
            try
            {
                if (this.oGardesheChekBll.NaghdShodanChekBarghashti(this.oGardesheChek, db))
                {
                    dbTransaction.Commit();
                    this.Changed = true;
                    OkInfoMessage.ShowMessage();
                }
                else
                {
                    dbTransaction.Rollback();
                    OkErrorMessage.ShowMessage(this.oGardesheChekBll.LastOperationResult);
                    return;
                }
            }
            catch (Exception ex)
            {
                dbTransaction.Rollback();
                OkErrorMessage.ShowMessage(ex);
                return;
            }
            DataManager.RaiseDataEvent(DataManagerType.frmGardeshChek, ForEdit ? DataManagerDetailType.frmGardeshChek_UpdateSakhtari : DataManagerDetailType.frmGardeshChek_InsertSakhtari, this.oGardesheChek.ID);
            this.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.Close();
        }
        /// <summary>
        /// Records a PasDadahBarghashti movement that carries no accounts, only the receipt ID,
        /// date, time and description.
        /// </summary>
        private void register_pasDadanChek(HesabdariDBDataContext db)
        {
            if (!CheckFormFields())
                return;
            // Both account sides are left null on purpose for this kind.
            this.oGardesheChek = new GardesheChek()
            {
                Taf_ID_BedehKar = null,
                Taf_ID_BestanKar = null,
                Kar_ID = UserStatic.CurrentUser.ID,
                DaryaftPardakht_ID = this.EntityDaryaftPardakht.ID,
                Dom_ID_Vaziat = (short)VaziatChek.PasDadahBarghashti,
                Tarikh = mrdTarikh.GetIntegerDate(),
                Saat = PersianNowDate.NowTimeInt(),
                Sharh = this.txtSharh.Text.Trim()
            };
            var dbTransaction = db.Database.BeginTransaction();
            try
            {
                if (this.oGardesheChekBll.PasDadanChekBarghashti(this.oGardesheChek, db))
                {
                    dbTransaction.Commit();
                    this.Changed = true;
                    OkInfoMessage.ShowMessage();
                }
                else
                {
                    dbTransaction.Rollback();
                    OkErrorMessage.ShowMessage(this.oGardesheChekBll.LastOperationResult);
                    return;
                }
            }
            catch (Exception ex)
            {
                dbTransaction.Rollback();
                OkErrorMessage.ShowMessage(ex);
                return;
            }
            DataManager.RaiseDataEvent(DataManagerType.frmGardeshChek, ForEdit ? DataManagerDetailType.frmGardeshChek_UpdateSakhtari : DataManagerDetailType.frmGardeshChek_InsertSakhtari, this.oGardesheChek.ID);
            this.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.Close();
        }
        /// <summary>
        /// Records a ZeroGardeshHaStatus movement, the cancellation case, by reversing the accounts
        /// of the most recent earlier movement.
        /// </summary>
        private void register_mojoodkardanChekKharjShodeh(HesabdariDBDataContext db)
        {
            if (!CheckFormFields())
                return;
            // The last movement in this list supplies the accounts; the new record swaps its two
            // sides.
            List<GardesheChek> lGC = this.oGardesheChekBll.GetGardeshChek(this.EntityDaryaftPardakht.ID, db);
            if (lGC.Count < 1)
            {
                OkErrorMessage.ShowMessage("گردشی برای این چک ثبت نشده است");
                return;
            }
            var lastGc = lGC[lGC.Count - 1];
            // Example: a last movement with BedehKar 40 and BestanKar 50 gives this record
            // BedehKar 50 and BestanKar 40.
            oGardesheChek = new GardesheChek()
            {
                Taf_ID_BedehKar = lastGc.Taf_ID_BestanKar.Value,
                Taf_ID_BestanKar = lastGc.Taf_ID_BedehKar.Value,
                Kar_ID = UserStatic.CurrentUser.ID,
                DaryaftPardakht_ID = this.EntityDaryaftPardakht.ID,
                Dom_ID_Vaziat = (short)VaziatChek.ZeroGardeshHaStatus,
                Tarikh = mrdTarikh.GetIntegerDate(),
                Saat = PersianNowDate.NowTimeInt(),
                Sharh = this.txtSharh.Text.Trim()
            };
            var dbTransaction = db.Database.BeginTransaction();
            try
            {
                if (this.oGardesheChekBll.MojoodKardanChekKharjShodeh(this.oGardesheChek, db))
                {
                    dbTransaction.Commit();
                    this.Changed = true;
                    OkInfoMessage.ShowMessage();
                }
                else
                {
                    dbTransaction.Rollback();
                    OkErrorMessage.ShowMessage(this.oGardesheChekBll.LastOperationResult);
                    return;
                }
            }
            catch (Exception ex)
            {
                dbTransaction.Rollback();
                OkErrorMessage.ShowMessage(ex);
                return;
            }
            DataManager.RaiseDataEvent(DataManagerType.frmGardeshChek, ForEdit ? DataManagerDetailType.frmGardeshChek_UpdateSakhtari : DataManagerDetailType.frmGardeshChek_InsertSakhtari, this.oGardesheChek.ID);
            this.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.Close();
        }

        /// <summary>
        /// Records a DaryaftNaghdiAzMoshtari movement that keeps only the receipt's debtor side.
        /// </summary>
        private void register_daryaftNaghdiAzMoshteri(HesabdariDBDataContext db)
        {
            if (!CheckFormFields())
                return;
            oGardesheChek = new GardesheChek()
            {
                Taf_ID_BedehKar = this.EntityDaryaftPardakht.Taf_ID_BedehKar,
                Taf_ID_BestanKar = null,
                Kar_ID = UserStatic.CurrentUser.ID,
                DaryaftPardakht_ID = this.EntityDaryaftPardakht.ID,
                Dom_ID_Vaziat = (short)VaziatChek.DaryaftNaghdiAzMoshtari,
                Tarikh = mrdTarikh.GetIntegerDate(),
                Saat = PersianNowDate.NowTimeInt(),
                Sharh = this.txtSharh.Text.Trim()
            };
            // A separate business object is used here, so the error text must be read from this
            // same instance, as the else branch does.
            GardesheChekBll bll = new GardesheChekBll(UserStatic.CurrentUser);
            var dbTransaction = db.Database.BeginTransaction();
            try
            {
                if (bll.DaryaftNaghdiAzMoshtari(this.oGardesheChek, db))
                {
                    dbTransaction.Commit();
                    this.Changed = true;
                    OkInfoMessage.ShowMessage();
                }
                else
                {
                    dbTransaction.Rollback();
                    OkErrorMessage.ShowMessage(bll.LastOperationResult);
                    return;
                }
            }
            catch (Exception ex)
            {
                dbTransaction.Rollback();
                OkErrorMessage.ShowMessage(ex);
                return;
            }
            DataManager.RaiseDataEvent(DataManagerType.frmGardeshChek, ForEdit ? DataManagerDetailType.frmGardeshChek_UpdateSakhtari : DataManagerDetailType.frmGardeshChek_InsertSakhtari, this.oGardesheChek.ID);
            this.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.Close();
        }
        /// <summary>
        /// Handles MablaghPardakhtNaghdiBarAsasChek: the receipt's accounts are swapped and saved
        /// through BargashtZadanChek on a local business object.
        /// </summary>
        private void register_barghashtZadanChek(HesabdariDBDataContext db)
        {
            if (!CheckFormFields())
                return;
            oGardesheChek = new GardesheChek()
            {
                Taf_ID_BedehKar = this.EntityDaryaftPardakht.Taf_ID_BestanKar,
                Taf_ID_BestanKar = this.EntityDaryaftPardakht.Taf_ID_BedehKar,
                Kar_ID = UserStatic.CurrentUser.ID,
                DaryaftPardakht_ID = this.EntityDaryaftPardakht.ID,
                Dom_ID_Vaziat = (short)VaziatChek.MablaghPardakhtNaghdiBarAsasChek,
                Tarikh = mrdTarikh.GetIntegerDate(),
                Saat = PersianNowDate.NowTimeInt(),
                Sharh = this.txtSharh.Text.Trim()
            };
            // The local instance is the one whose LastOperationResult is shown on failure, not the
            // field's.
            GardesheChekBll bll = new GardesheChekBll(UserStatic.CurrentUser);

            var dbTransaction = db.Database.BeginTransaction();
            try
            {
                if (bll.BargashtZadanChek(this.oGardesheChek, db))
                {
                    dbTransaction.Commit();
                    this.Changed = true;
                    OkInfoMessage.ShowMessage();
                }
                else
                {
                    dbTransaction.Rollback();
                    OkErrorMessage.ShowMessage(bll.LastOperationResult);
                    return;
                }
            }
            catch (Exception ex)
            {
                dbTransaction.Rollback();
                OkErrorMessage.ShowMessage(ex);
                return;
            }
            DataManager.RaiseDataEvent(DataManagerType.frmGardeshChek, ForEdit ? DataManagerDetailType.frmGardeshChek_UpdateSakhtari : DataManagerDetailType.frmGardeshChek_InsertSakhtari, this.oGardesheChek.ID);
            this.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.Close();
        }

        /// <summary>
        /// Also wired to the form's Load event, so the date field starts at today and takes focus
        /// when the dialog opens.
        /// </summary>
        private void btnToday_Click(object sender, EventArgs e)
        {
            mrdTarikh.SetIntegerDate(PersianNowDate.NowInt());
            mrdTarikh.Focus();
        }

        /// <summary>
        /// Closes without saving; a Cancel result tells the caller nothing changed.
        /// </summary>
        private void btnExit_click(object sender, EventArgs e)
        {
            this.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.Close();
        }

        /// <summary>
        /// Routes keys through the toolbar buttons, so a keypress runs the same handlers as a
        /// click: Keys.Cancel runs Exit and F2 runs Ok.
        /// </summary>
        private void FrmGardeshChecks_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Cancel)
                this.Toolbar.Button(ButtonType.Exit).PerformClick();
            if (e.KeyCode == Keys.F2)
                this.Toolbar.Button(ButtonType.Ok).PerformClick();
        }

        /// <summary>
        /// Runs when the Ok toolbar button is clicked or F2 is pressed.
        /// </summary>
        private void btnSave_Click(object sender, EventArgs e)
        {
            // One context serves the chosen register_ method and is disposed after it returns,
            // even if that method has already closed the form.
            using (HesabdariDBDataContext db = GetDb())
                switch (this.NoeGardesh)
                {
                    // Each kind maps to one register_ method; a kind with no case, such as
                    // ChekVarizeBeMoshtari, saves nothing and leaves the dialog open.
                    case VaziatChek.MojoodiKharjShodeh:
                        this.register_mojoodChek(db);
                        break;
                    case VaziatChek.MablaghPardakhtNaghdiBarAsasChek:
                        this.register_barghashtZadanChek(db);
                        break;
                    case VaziatChek.DaryaftNaghdiAzMoshtari:
                        this.register_daryaftNaghdiAzMoshteri(db);
                        break;
                    case VaziatChek.PasDadahBarghashti:
                        this.register_pasDadanChek(db);
                        break;
                    case VaziatChek.NaghdShodaneChekBarghashti:
                        this.register_chekNaghdShodan(db);
                        break;
                    case VaziatChek.BargashtBeMoshtari:
                        this.register_chek_bargashti(db);
                        break;
                    case VaziatChek.ZeroGardeshHaStatus:
                        this.register_mojoodkardanChekKharjShodeh(db);
                        break;
                }
        }
    }
}
