/*
 * Collects an installment plan for one counterparty and saves it, either as a run of new
 * installment rows or as an update to one existing row. The constructor sets Noe before ForEdit,
 * because the ForEdit setter picks the window title from Noe. Assigning MyObject fills the
 * controls from a record, or resets them when it is null. On Save, CheckFormFields runs first;
 * then SaveBargeh rebuilds MyObject from the controls inside one database context and either adds
 * one clone per installment or updates the single row. FillSettings loads the user's default funds
 * on load, and again after the settings dialog is confirmed.
 */
using System;
using System.Drawing;
using ALSARIA.Entity;
using ALSARIA.Utility;
using ALSARIA.Controls.MessageForms;
using System.Windows.Forms;
using ALSARIA.Entity.Config;
using ALSARIA.Entity.Config.Enums;
using ALSARIA.EntityView;
using ALSARIA.Enums;
using ALSARIA.Controls;
using System.Collections.Generic;
using ALSARIA.Static;
using ALSARIA.Base.SettingManagement;
using ALSARIA.Utility.Class;
using ALSARIA.Treasury_BLL;
using ALSARIA.Common_BLL;
using ALSARIA.UserControls;

namespace ALSARIA.Treasury.Installment
{
    public class frmAghsaatAdd : frmBaseNew
    {
        /// <summary>
        /// The record being edited; SaveBargeh replaces it with a fresh object built from the
        /// controls on every save.
        /// </summary>
        private Aghsat _myObject;
        private bool _forEdit;
        /// <summary>
        /// Fund loaded from the record's Taf_ID_Sandoogh, or for a new plan the default fund of its
        /// type; when set, SaveBargeh writes its ID to the saved record.
        /// </summary>
        private Tafsili _mySandoogh;
        private Tafsili _mySandooghDaryaftKonandeh;
        private Tafsili _mySandooghPardakhtKonandeh;

        private System.ComponentModel.IContainer components = null;
        private GroupBox groupBox1;
        private TableLayoutPanel tableLayoutPanel1;
        private sTextBox txtSharh;
        private Label lblDate;
        private Label lblSharh;
        private sTextBox txtTedadGhest;
        private ALSARIA.UserControls.ucDate ucDate;
        private sTextBox txtMablagh;
        private Label lblMablagh;
        private Label lblTedadGhest;
        private sTextBox txtFaseleZamani;
        private sTextBox txtDarsadKarmozd;
        private Label lblFaseleZamani;
        private TableLayoutPanel tableLayoutPanel3;
        private sRadioButton rdRoozaneh;
        private sRadioButton rdMahahaneh;
        private TableLayoutPanel tableLayoutPanel4;
        private sCheckBox chkBadAzSarResid;
        private TableLayoutPanel tableLayoutPanel2;
        private sCheckBox chkKarmozd;
        private ucTafsiliProperty ucPersonSearch;
        private ucToolbarProperty ucTB;

        /// <summary>
        /// Keep Noe assigned before ForEdit, since the ForEdit setter reads Noe to choose the
        /// title.
        /// </summary>
        public frmAghsaatAdd(bool forEdit, NoeAghsat noe)
        {
            InitializeComponent();
            List<ToolbarButton> lstTb = new List<ToolbarButton>();
            lstTb.Add(new ToolbarButton
            {
                Type = ButtonType.Settings,
                DisplayStyle = ButtonDisplayStyle.Text,
                Click = tbtSettings_Click
            });
            lstTb.Add(new ToolbarButton { Type = ButtonType.Sms, Click = tbtSearchSanad_Click, Shortcut = "" });
            lstTb.Add(new ToolbarButton { Type = ButtonType.Save, Click = Save_Click, Shortcut = Key.F2.ToName() });
            lstTb.Add(new ToolbarButton { Type = ButtonType.Cancel, Click = Cancel_Click, Shortcut = Key.F3.ToName() });
            ucTB.Init(lstTb, true);
            Noe = noe;
            ForEdit = forEdit;
            // Replaces the list that InitializeComponent loaded from resources. Every type may
            // pick customers and funds, and the Daryafti type may also pick PeopleAmel.
            ucPersonSearch.NoeHesabTafsiliList = new List<NoeHesab>();
            ucPersonSearch.NoeHesabTafsiliList.Add(NoeHesab.PeopleMoshtari);
            ucPersonSearch.NoeHesabTafsiliList.Add(NoeHesab.Sandogh);
            if (noe == NoeAghsat.Daryafti)
            {
                ucPersonSearch.NoeHesabTafsiliList.Add(NoeHesab.PeopleAmel);
            }
        }

        public Aghsat MyObject
        {
            get => _myObject;
            // A null value resets every input to its blank state with today's date and monthly
            // spacing. A record fills only date, party, fund, amount and note, because count,
            // interval and fee are hidden in edit mode.
            set
            {
                _myObject = value;
                if (value == null)
                {
                    ucPersonSearch.MyTafsili = null;
                    ucDate.SetIntegerDate(PersianNowDate.NowInt());
                    txtTedadGhest.Clear();
                    txtFaseleZamani.Clear();
                    rdMahahaneh.Checked = true;
                    txtDarsadKarmozd.Clear();
                    txtMablagh.Clear();
                    chkBadAzSarResid.Checked = false;
                    txtSharh.Clear();
                    return;
                }
                var taf = new HesabhayeTafsiliBll(UserStatic.CurrentUser);
                Noe = (NoeAghsat)value.Dom_ID_Noe;
                ucDate.SetIntegerDate(value.TarikhGhest);
                ucPersonSearch.SetTafsili(value.Taf_ID_Moshtari);
                if (value.Taf_ID_Sandoogh!=null)
                    using (var db = GetDb())
                    {
                        // The fund is looked up only when the record has one, so MySandoogh keeps
                        // its previous value for records without a fund.
                        MySandoogh = taf.GetByID(value.Taf_ID_Sandoogh.Value, db);
                    }

                txtMablagh.Text = value.Mablagh.ToString(true);
                txtSharh.Text = value.Sharh;
            }
        }

        public NoeAghsat Noe { get; set; }

        public override bool ForEdit
        {
            get => _forEdit;
            set
            {
                _forEdit = value;
                // Rows 2 and 3 of tableLayoutPanel1 hold the count/fee and interval inputs. Edit
                // mode collapses them to height 0, because one existing row is changed and no new
                // installments are generated.
                if (value) // Edit mode
                {
                    Text = Noe == NoeAghsat.Pardakhti ? "ویراش بدهی" : "ویرایش بستانکاری";
                    tableLayoutPanel1.RowStyles[3].Height = tableLayoutPanel1.RowStyles[2].Height = 0;
                    chkKarmozd.Visible = txtDarsadKarmozd.Visible = false;
                }
                else
                {
                    Text = Noe == NoeAghsat.Pardakhti ? "افزودن بدهی" : "افزودن بستانکاری";
                    tableLayoutPanel1.RowStyles[3].Height = tableLayoutPanel1.RowStyles[2].Height = 32;
                    chkKarmozd.Visible = true;
                }
            }
        }

        public Tafsili MySandoogh
        {
            get => _mySandoogh;
            set => _mySandoogh = value;
        }

        public Tafsili MySandooghDaryaftKonandeh
        {
            get => _mySandooghDaryaftKonandeh;
            set => _mySandooghDaryaftKonandeh = value;
        }

        public Tafsili MySandooghPardakhtKonandeh
        {
            get => _mySandooghPardakhtKonandeh;
            set => _mySandooghPardakhtKonandeh = value;
        }

        public bool SaveBargeh(HesabdariDBDataContext db)
        {
            // Editing keeps ID, CodeBargeh and status from the loaded record so Update targets the
            // same row. New plans start with ID 0 and the FaalNashode status.
            _myObject = new Aghsat
            {
                ID = ForEdit ? _myObject.ID : 0,
                CodeBargeh = ForEdit ? _myObject.CodeBargeh : 0,
                Dom_ID_Vaziat = ForEdit ? _myObject.Dom_ID_Vaziat : VaziatGhest.FaalNashode.ToShort()
            };
            MyObject.Dom_ID_Noe = Noe.ToShort();
            MyObject.TarikhGhest = ucDate.GetIntegerDate();
            // Relies on CheckFormFields having ensured a party is selected; with no selection this
            // line would dereference null.
            MyObject.Taf_ID_Moshtari = ucPersonSearch.MyTafsili.ID;

            if (MySandoogh != null)
            {
                MyObject.Taf_ID_Sandoogh = MySandoogh.ID;
            }

            MyObject.Mablagh = txtMablagh.DecimalValue;
            MyObject.Sharh = txtSharh.Text.Trim();

            if (!ForEdit)
            {
                MyObject.Dom_ID_Vaziat = VaziatGhest.FaalNashode.ToShort();
            }

            var aghsatBll = new AghsatDaryaftiPardakhtiBll(UserStatic.CurrentUser);

            // Adding creates one row per installment; before the loop, MyObject already carries
            // the first date and the full amount.
            if (!ForEdit)
            {
                int tarikh = MyObject.TarikhGhest;
                int m=0;
                decimal mablagh = txtMablagh.DecimalValue;

                for (int i = 1; i <= txtTedadGhest.IntegerValue; i++)
                {
                    // The first installment keeps the entered date; later ones are derived from
                    // it.
                    if (i > 1) //in baraye moghe mohasebeye tarikh
                    {
                        if (rdMahahaneh.Checked)
                        {
                            // Monthly spacing steps from the previous installment's date by 31
                            // days per interval unit if that date's month is below 7, otherwise by
                            // 30. Example: interval 2 and a previous date in month 3 gives
                            // previous date plus 62 days.
                            m = PersianNowDate.getMonth(tarikh.ToString());
                            if (m < 7)
                            {
                                MyObject.TarikhGhest = PersianNowDate.AddToDateInt(tarikh, 31 * txtFaseleZamani.IntegerValue);
                            }
                            else
                            {
                                MyObject.TarikhGhest = PersianNowDate.AddToDateInt(tarikh, 30 * txtFaseleZamani.IntegerValue);
                            }
                        }
                        else
                        {
                            // Daily spacing always counts from the first date. Example: interval 7
                            // puts installment 3 at first date plus 14 days.
                            MyObject.TarikhGhest = PersianNowDate.AddToDateInt(ucDate.GetIntegerDate(), (i-1) * txtFaseleZamani.IntegerValue);
                        }
                    }
                    // The fee compounds, because mablagh keeps the previous installment's raised
                    // value. Example: amount 1000 at 10% over 3 installments gives 1100, 1210 and
                    // 1331. A fee takes precedence over the after-due split.
                    if (chkKarmozd.Checked && txtDarsadKarmozd.IntegerValue>0)
                    {
                        mablagh = Math.Round(mablagh + (mablagh * txtDarsadKarmozd.IntegerValue) / 100,
                            MidpointRounding.AwayFromZero);
                        MyObject.Mablagh = mablagh;
                    }
                    else if (chkBadAzSarResid.Checked)
                    {
                        MyObject.Mablagh = Math.Round(mablagh / txtTedadGhest.DecimalValue,
                            MidpointRounding.AwayFromZero);
                    }

                    MyObject.Sharh = "قست " + i + "    " + txtSharh.Text.Trim();
                    // Stores this installment's date so the next monthly step starts from it.
                    tarikh = MyObject.TarikhGhest;
                    // Add receives a clone, because MyObject is then changed for the next pass.
                    // The first failure shows the BLL's message and stops the loop; installments
                    // already handed to Add stay in the same db context.
                    if (!aghsatBll.Add(Utility.Clones.Clone(MyObject), db))
                    {
                        OkErrorMessage.ShowMessage(aghsatBll.LastOperationResult);
                        return false;
                    }
                }

                return true;
            }

            // Edit mode writes back the single rebuilt record.
            if (aghsatBll.Update(MyObject, true, db))
            {
                return true;
            }

            return false;
        }

        /// <summary>
        /// Checks run in on-screen order and stop at the first failure, showing one message. Count
        /// and interval are required only when adding, since edit mode hides those rows. A zero
        /// amount is rejected in both modes.
        /// </summary>
        public override bool CheckFormFields()
        {
            if (ucPersonSearch.MyTafsili == null)
            {
                OkErrorMessage.ShowMessage("لطفا فرد مورد نظر را انتخاب کنید");
                return false;
            }

            if (!ucDate.IsValidDate())
            {
                OkErrorMessage.ShowMessage("لطفا یک تاریخ معتبر وارد کنید");
                return false;
            }

            if (txtTedadGhest.IntegerValue == 0 && !ForEdit)
            {
                OkErrorMessage.ShowMessage("لطفا تعداد قسط را وارد کنید");
                return false;
            }

            if (txtFaseleZamani.IntegerValue == 0 && !ForEdit)
            {
                OkErrorMessage.ShowMessage("لطفا فاصله زمانی بین قسط ها را مشخص کنید");
                return false;
            }

            if (txtMablagh.DecimalValue == 0)
            {
                OkErrorMessage.ShowMessage("لطفا مبلغ را وارد کنید");
                return false;
            }
            return true;
        }

        private void frmAghsaatAdd_Load(object sender, EventArgs e)
        {
            FillSettings();
            // Only new entries get today's date here; in edit mode the date comes from the
            // MyObject setter.
            if (!ForEdit)
            {
                ucDate.SetIntegerDate(PersianNowDate.NowInt());
            }
        }

        /// <summary>
        /// Each default is a user setting whose value is parsed as a tafsili ID. Outside edit mode
        /// both defaults are always reloaded, overwriting earlier values, and the one matching Noe
        /// becomes the fund of the new installments. In edit mode a default is filled only where
        /// the property is still null.
        /// </summary>
        private void FillSettings()
        {
            var setting = new SettingStatic();
            Setting result;
            var taf = new HesabhayeTafsiliBll(UserStatic.CurrentUser);

            using (var db = GetDb())
            {
                if (!ForEdit)
                {
                    result = setting.GetUserSetting(AccSetting.Aghsaat_Daryafti, Pages.AghsaatAdd_Page,
                        Section.Defaults, db);
                    if (result != null)
                    {
                        MySandooghDaryaftKonandeh = taf.GetByID(result.Value.ToLong(), db);
                    }

                    result = setting.GetUserSetting(AccSetting.Aghsaat_Pardakhti, Pages.AghsaatAdd_Page,
                        Section.Defaults, db);
                    if (result != null)
                    {
                        MySandooghPardakhtKonandeh = taf.GetByID(result.Value.ToLong(), db);
                    }
                    MySandoogh = Noe == NoeAghsat.Daryafti ? MySandooghDaryaftKonandeh : MySandooghPardakhtKonandeh;
                }
                else
                {
                    result = setting.GetUserSetting(AccSetting.Aghsaat_Daryafti, Pages.AghsaatAdd_Page,
                        Section.Defaults, db);
                    if (result != null && MySandooghDaryaftKonandeh == null)
                    {
                        MySandooghDaryaftKonandeh = taf.GetByID(result.Value.ToLong(), db);
                    }

                    result = setting.GetUserSetting(AccSetting.Aghsaat_Pardakhti, Pages.AghsaatAdd_Page,
                        Section.Defaults, db);
                    if (result != null && MySandooghPardakhtKonandeh == null)
                    {
                        MySandooghPardakhtKonandeh = taf.GetByID(result.Value.ToLong(), db);
                    }
                }
            }
        }

        private void tbtSettings_Click(object sender, EventArgs e)
        {
            var frm = new frmSettings(Pages.AghsaatAdd_Page);
            DialogResult dialogResult = frm.ShowDialog();
            if (dialogResult == DialogResult.OK)
            {
                // Defaults are reloaded only if the dialog returns OK and the user then answers
                // Yes.
                if (YesNoMessage.ShowMessage("ذخیره تنظیمات", "آیا تنظیمات ذخیره شود؟") == DialogResult.Yes)
                {
                    FillSettings();
                }
            }
        }

        private void Cancel_Click(object sender, EventArgs e)
        {
            DialogResult = DialogResult.Cancel;
            Close();
        }

        private void Save_Click(object sender, EventArgs e)
        {
            if (!CheckFormFields())
            {
                return;
            }

            // One context spans every Add or the Update. The form closes with OK only on success;
            // on failure it stays open with the user's input.
            using (var db = GetDb())
            {
                if (SaveBargeh(db))
                {
                    OkInfoMessage.ShowMessage();
                    DialogResult = DialogResult.OK;
                    Close();
                }
            }
        }

        private void ucFormKeyDown(object sender, KeyEventArgs e)
        {
            // F2 and Escape trigger the toolbar's Save and Cancel buttons, so they take the same
            // path as a click. F6 opens the party search; the other function keys do nothing.
            switch (e.KeyCode)
            {
                case Keys.F2:
                    ucTB.Button(ButtonType.Save).PerformClick();
                    break;
                case Keys.F3:
                    break;
                case Keys.F4:
                    break;
                case Keys.F5:
                    break;
                case Keys.F6:
                    ucPersonSearch.btnSearch.PerformClick();
                    break;
                case Keys.F7:
                    break;
                case Keys.F8:
                    break;
                case Keys.F9:
                    break;
                case Keys.F10:
                    break;
                case Keys.F11:
                    break;
                case Keys.F12:
                    break;
                case Keys.Escape:
                    ucTB.Button(ButtonType.Cancel).PerformClick();
                    break;
            }
        }

        /// <summary>
        /// Fee and after-due exclude each other: checking the fee hides and unchecks after-due, and
        /// moves focus to the percentage box.
        /// </summary>
        private void chkKarmozd_CheckedChanged(object sender, EventArgs e)
        {
            txtDarsadKarmozd.Visible = chkKarmozd.Checked;
            if (chkKarmozd.Checked)
            {
                chkBadAzSarResid.Visible = chkBadAzSarResid.Checked = false;
                txtDarsadKarmozd.Focus();
            }
            else
            {
                chkBadAzSarResid.Visible = true;
                txtFaseleZamani.Focus();
            }
        }

        private void chkBadAzSarResid_CheckedChanged(object sender, EventArgs e)
        {
            // Checking after-due hides the fee option so the two split modes can't both be chosen.
            chkKarmozd.Visible = !chkBadAzSarResid.Checked;
            if (chkBadAzSarResid.Checked)
            {
                txtSharh.Focus();
            }
        }

        private void tbtSearchSanad_Click(object sender, EventArgs e)
        {
            // An SMS needs a stored installment, which only an edited record with a positive ID
            // has.
            if (!(ForEdit && MyObject != null && MyObject.ID>0))
            {
                OkErrorMessage.ShowMessage("قسط میبایست ثبت شده باشد");
                return;
            }
            int dom_ID_Aghsat = MyObject.ID;
            var pbll = new PeopleBll(CurrentUser);
            using (var db = GetDb())
            {
                // The installment is reloaded by ID so the counterparty comes from the stored row,
                // not from unsaved form edits.
                var aghsat =
                    new AghsatDaryaftiPardakhtiBll(CurrentUser).GetByID(dom_ID_Aghsat, db);
                string number = "";
                // If no person matches the counterparty, the number stays empty and the SMS form
                // opens without a recipient.
                var people = pbll.GetByTaf_ID(aghsat.Taf_ID_Moshtari, db);
                if (people!=null)
                {
                    number = people.Mobile;
                }
                List<KeyValue> lstKV = new List<KeyValue>();
                // Passes the installment ID to the SMS form under the key Aghsat_ID.
                lstKV.Add(new KeyValue { Key = "Aghsat_ID", Value = dom_ID_Aghsat });
                var frmSmsSender = new ALSARIA.Sms.frmSendCustomSms(SmsReferenceType.Sanad, number, lstKV);
                frmSmsSender.SetDialogStatteForm(FormDialogState.Normal);
                frmSmsSender.ShowDialog();
            }
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Lays out tableLayoutPanel1 rows 0 to 5 as party, date, count with fee, interval, amount
        /// with after-due, and note. ForEdit relies on rows 2 and 3 staying at these indexes.
        /// MaxLength 2 limits the fee percentage to two digits.
        /// </summary>
        private void InitializeComponent()
        {
            components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmAghsaatAdd));
            groupBox1 = new GroupBox();
            tableLayoutPanel1 = new TableLayoutPanel();
            ucPersonSearch = new ucTafsiliProperty();
            tableLayoutPanel2 = new TableLayoutPanel();
            chkKarmozd = new sCheckBox();
            txtTedadGhest = new sTextBox();
            txtDarsadKarmozd = new sTextBox();
            lblFaseleZamani = new Label();
            lblTedadGhest = new Label();
            lblDate = new Label();
            lblSharh = new Label();
            lblMablagh = new Label();
            txtSharh = new sTextBox();
            ucDate = new ALSARIA.UserControls.ucDate();
            tableLayoutPanel3 = new TableLayoutPanel();
            rdRoozaneh = new sRadioButton();
            txtFaseleZamani = new sTextBox();
            rdMahahaneh = new sRadioButton();
            tableLayoutPanel4 = new TableLayoutPanel();
            chkBadAzSarResid = new sCheckBox();
            txtMablagh = new sTextBox();
            ucTB = new ucToolbarProperty();
            groupBox1.SuspendLayout();
            tableLayoutPanel1.SuspendLayout();
            tableLayoutPanel2.SuspendLayout();
            tableLayoutPanel3.SuspendLayout();
            tableLayoutPanel4.SuspendLayout();
            SuspendLayout();
            // 
            // groupBox1
            // 
            groupBox1.Controls.Add(tableLayoutPanel1);
            groupBox1.Dock = DockStyle.Fill;
            groupBox1.Location = new Point(0, 0);
            groupBox1.Name = "groupBox1";
            groupBox1.Size = new Size(584, 217);
            groupBox1.TabIndex = 0;
            groupBox1.TabStop = false;
            groupBox1.Text = "اطلاعات قسط";
            // 
            // tableLayoutPanel1
            // 
            tableLayoutPanel1.ColumnCount = 2;
            tableLayoutPanel1.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 130F));
            tableLayoutPanel1.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 100F));
            tableLayoutPanel1.Controls.Add(ucPersonSearch, 0, 0);
            tableLayoutPanel1.Controls.Add(tableLayoutPanel2, 1, 2);
            tableLayoutPanel1.Controls.Add(lblFaseleZamani, 0, 3);
            tableLayoutPanel1.Controls.Add(lblTedadGhest, 0, 2);
            tableLayoutPanel1.Controls.Add(lblDate, 0, 1);
            tableLayoutPanel1.Controls.Add(lblSharh, 0, 5);
            tableLayoutPanel1.Controls.Add(lblMablagh, 0, 4);
            tableLayoutPanel1.Controls.Add(txtSharh, 1, 5);
            tableLayoutPanel1.Controls.Add(ucDate, 1, 1);
            tableLayoutPanel1.Controls.Add(tableLayoutPanel3, 1, 3);
            tableLayoutPanel1.Controls.Add(tableLayoutPanel4, 1, 4);
            tableLayoutPanel1.Dock = DockStyle.Fill;
            tableLayoutPanel1.Location = new Point(3, 19);
            tableLayoutPanel1.Name = "tableLayoutPanel1";
            tableLayoutPanel1.RowCount = 7;
            tableLayoutPanel1.RowStyles.Add(new RowStyle(SizeType.Absolute, 32F));
            tableLayoutPanel1.RowStyles.Add(new RowStyle(SizeType.Absolute, 32F));
            tableLayoutPanel1.RowStyles.Add(new RowStyle(SizeType.Absolute, 32F));
            tableLayoutPanel1.RowStyles.Add(new RowStyle(SizeType.Absolute, 32F));
            tableLayoutPanel1.RowStyles.Add(new RowStyle(SizeType.Absolute, 32F));
            tableLayoutPanel1.RowStyles.Add(new RowStyle(SizeType.Absolute, 32F));
            tableLayoutPanel1.RowStyles.Add(new RowStyle(SizeType.Percent, 100F));
            tableLayoutPanel1.Size = new Size(578, 195);
            tableLayoutPanel1.TabIndex = 0;
            // 
            // ucPersonSearch
            // 
            ucPersonSearch.btnText = "...";
            ucPersonSearch.Changed = false;
            ucPersonSearch.ChangedTafsili = false;
            tableLayoutPanel1.SetColumnSpan(ucPersonSearch, 2);
            ucPersonSearch.Dock = DockStyle.Fill;
            ucPersonSearch.FC_ID = 0;
            ucPersonSearch.Font = new Font("Tahoma", 9F, FontStyle.Regular, GraphicsUnit.Point);
            ucPersonSearch.LabelText = "طرف حساب";
            ucPersonSearch.lblText = "";
            ucPersonSearch.Location = new Point(4, 3);
            ucPersonSearch.lstColumnsSize = new int[] { 130, 125, 50 };
            ucPersonSearch.Margin = new Padding(4, 3, 4, 3);
            ucPersonSearch.MyBankAccount = null;
            ucPersonSearch.MyCompany = null;
            ucPersonSearch.MyCost = null;
            ucPersonSearch.MyPeople = null;
            ucPersonSearch.MySandoogh = null;
            ucPersonSearch.MyService = null;
            ucPersonSearch.MyTafsili = null;
            ucPersonSearch.Name = "ucPersonSearch";
            ucPersonSearch.NoeHesabPeriod = NoeHesab.PeopleMoshtari;
            ucPersonSearch.NoeHesabTafsiliList = (List<NoeHesab>)resources.GetObject("ucPersonSearch.NoeHesabTafsiliList");
            ucPersonSearch.Pro_ID_VahedMali = 0;
            ucPersonSearch.RightToLeft = RightToLeft.Yes;
            ucPersonSearch.ShowRemind = true;
            ucPersonSearch.Size = new Size(570, 26);
            ucPersonSearch.TabIndex = 0;
            ucPersonSearch.ToDate = 0;
            ucPersonSearch.txtText = "";
            ucPersonSearch.txtWaterMarkText = "";
            // 
            // tableLayoutPanel2
            // 
            tableLayoutPanel2.ColumnCount = 4;
            tableLayoutPanel2.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 130F));
            tableLayoutPanel2.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 120F));
            tableLayoutPanel2.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 80F));
            tableLayoutPanel2.ColumnStyles.Add(new ColumnStyle());
            tableLayoutPanel2.Controls.Add(chkKarmozd, 1, 0);
            tableLayoutPanel2.Controls.Add(txtTedadGhest, 0, 0);
            tableLayoutPanel2.Controls.Add(txtDarsadKarmozd, 2, 0);
            tableLayoutPanel2.Dock = DockStyle.Fill;
            tableLayoutPanel2.Location = new Point(0, 64);
            tableLayoutPanel2.Margin = new Padding(0);
            tableLayoutPanel2.Name = "tableLayoutPanel2";
            tableLayoutPanel2.RowCount = 1;
            tableLayoutPanel2.RowStyles.Add(new RowStyle(SizeType.Percent, 100F));
            tableLayoutPanel2.Size = new Size(448, 32);
            tableLayoutPanel2.TabIndex = 2;
            // 
            // chkKarmozd
            // 
            chkKarmozd.Dock = DockStyle.Fill;
            chkKarmozd.Location = new Point(201, 3);
            chkKarmozd.Name = "chkKarmozd";
            chkKarmozd.Size = new Size(114, 26);
            chkKarmozd.TabIndex = 1;
            chkKarmozd.Text = "کارمزد (درصد)";
            chkKarmozd.UseVisualStyleBackColor = true;
            chkKarmozd.CheckedChanged += chkKarmozd_CheckedChanged;
            // 
            // txtTedadGhest
            // 
            txtTedadGhest.Font = new Font("Tahoma", 11.25F, FontStyle.Regular, GraphicsUnit.Point);
            txtTedadGhest.HelpIndex = null;
            txtTedadGhest.Location = new Point(321, 3);
            txtTedadGhest.MaxLength = 20;
            txtTedadGhest.Multiline = true;
            txtTedadGhest.Name = "txtTedadGhest";
            txtTedadGhest.RightToLeft = RightToLeft.Yes;
            txtTedadGhest.Size = new Size(124, 26);
            txtTedadGhest.TabIndex = 0;
            txtTedadGhest.Tag = "Number";
            txtTedadGhest.ValidationCheck = ValidationStates.Required;
            txtTedadGhest.WaterMark = "";
            // 
            // txtDarsadKarmozd
            // 
            txtDarsadKarmozd.Font = new Font("Tahoma", 11.25F, FontStyle.Regular, GraphicsUnit.Point);
            txtDarsadKarmozd.HelpIndex = null;
            txtDarsadKarmozd.Location = new Point(121, 3);
            txtDarsadKarmozd.MaxLength = 2;
            txtDarsadKarmozd.Multiline = true;
            txtDarsadKarmozd.Name = "txtDarsadKarmozd";
            txtDarsadKarmozd.RightToLeft = RightToLeft.Yes;
            txtDarsadKarmozd.Size = new Size(74, 26);
            txtDarsadKarmozd.TabIndex = 2;
            txtDarsadKarmozd.Tag = "Number";
            txtDarsadKarmozd.Text = "0";
            txtDarsadKarmozd.TextAlign = HorizontalAlignment.Right;
            txtDarsadKarmozd.ValidationCheck = ValidationStates.Number;
            txtDarsadKarmozd.Visible = false;
            txtDarsadKarmozd.WaterMark = "";
            // 
            // lblFaseleZamani
            // 
            lblFaseleZamani.Dock = DockStyle.Fill;
            lblFaseleZamani.Font = new Font("Tahoma", 11.25F, FontStyle.Regular, GraphicsUnit.Point);
            lblFaseleZamani.Location = new Point(451, 96);
            lblFaseleZamani.Name = "lblFaseleZamani";
            lblFaseleZamani.Size = new Size(124, 32);
            lblFaseleZamani.TabIndex = 23;
            lblFaseleZamani.Tag = "Label";
            lblFaseleZamani.Text = "فاصله زمانی";
            lblFaseleZamani.TextAlign = ContentAlignment.MiddleRight;
            // 
            // lblTedadGhest
            // 
            lblTedadGhest.Dock = DockStyle.Fill;
            lblTedadGhest.Font = new Font("Tahoma", 11.25F, FontStyle.Regular, GraphicsUnit.Point);
            lblTedadGhest.Location = new Point(451, 64);
            lblTedadGhest.Name = "lblTedadGhest";
            lblTedadGhest.Size = new Size(124, 32);
            lblTedadGhest.TabIndex = 22;
            lblTedadGhest.Tag = "Label";
            lblTedadGhest.Text = "تعداد قسط";
            lblTedadGhest.TextAlign = ContentAlignment.MiddleRight;
            // 
            // lblDate
            // 
            lblDate.Dock = DockStyle.Fill;
            lblDate.Font = new Font("Tahoma", 11.25F, FontStyle.Regular, GraphicsUnit.Point);
            lblDate.Location = new Point(451, 32);
            lblDate.Name = "lblDate";
            lblDate.Size = new Size(124, 32);
            lblDate.TabIndex = 14;
            lblDate.Tag = "Label";
            lblDate.Text = "تاریخ اولین قسط";
            lblDate.TextAlign = ContentAlignment.MiddleRight;
            // 
            // lblSharh
            // 
            lblSharh.Dock = DockStyle.Fill;
            lblSharh.Font = new Font("Tahoma", 11.25F, FontStyle.Regular, GraphicsUnit.Point);
            lblSharh.Location = new Point(451, 160);
            lblSharh.Name = "lblSharh";
            lblSharh.Size = new Size(124, 32);
            lblSharh.TabIndex = 15;
            lblSharh.Tag = "Label";
            lblSharh.Text = "شرح";
            lblSharh.TextAlign = ContentAlignment.MiddleRight;
            // 
            // lblMablagh
            // 
            lblMablagh.Dock = DockStyle.Fill;
            lblMablagh.Font = new Font("Tahoma", 11.25F, FontStyle.Regular, GraphicsUnit.Point);
            lblMablagh.Location = new Point(451, 128);
            lblMablagh.Name = "lblMablagh";
            lblMablagh.Size = new Size(124, 32);
            lblMablagh.TabIndex = 3;
            lblMablagh.Tag = "Label";
            lblMablagh.Text = "مبلغ";
            lblMablagh.TextAlign = ContentAlignment.MiddleRight;
            // 
            // txtSharh
            // 
            txtSharh.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            txtSharh.Font = new Font("Tahoma", 11.25F, FontStyle.Regular, GraphicsUnit.Point);
            txtSharh.HelpIndex = null;
            txtSharh.Location = new Point(3, 163);
            txtSharh.MaxLength = 10;
            txtSharh.Multiline = true;
            txtSharh.Name = "txtSharh";
            txtSharh.RightToLeft = RightToLeft.Yes;
            txtSharh.Size = new Size(442, 26);
            txtSharh.TabIndex = 5;
            txtSharh.Tag = "Text";
            txtSharh.WaterMark = "";
            // 
            // ucDate
            // 
            ucDate.BackColor = Color.LightSlateGray;
            ucDate.Changed = false;
            ucDate.Cursor = Cursors.IBeam;
            ucDate.ErrorColor = Color.FromArgb(255, 0, 0);
            ucDate.Font = new Font("Tahoma", 11.25F, FontStyle.Regular, GraphicsUnit.Point);
            ucDate.Location = new Point(321, 35);
            ucDate.Name = "ucDate";
            ucDate.Padding = new Padding(1);
            ucDate.RightToLeft = RightToLeft.Yes;
            ucDate.Size = new Size(124, 26);
            ucDate.TabIndex = 1;
            ucDate.Tag = "Number";
            // 
            // tableLayoutPanel3
            // 
            tableLayoutPanel3.ColumnCount = 4;
            tableLayoutPanel3.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 130F));
            tableLayoutPanel3.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 100F));
            tableLayoutPanel3.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 100F));
            tableLayoutPanel3.ColumnStyles.Add(new ColumnStyle());
            tableLayoutPanel3.Controls.Add(rdRoozaneh, 2, 0);
            tableLayoutPanel3.Controls.Add(txtFaseleZamani, 0, 0);
            tableLayoutPanel3.Controls.Add(rdMahahaneh, 1, 0);
            tableLayoutPanel3.Dock = DockStyle.Fill;
            tableLayoutPanel3.Location = new Point(0, 96);
            tableLayoutPanel3.Margin = new Padding(0);
            tableLayoutPanel3.Name = "tableLayoutPanel3";
            tableLayoutPanel3.RowCount = 1;
            tableLayoutPanel3.RowStyles.Add(new RowStyle(SizeType.Percent, 100F));
            tableLayoutPanel3.Size = new Size(448, 32);
            tableLayoutPanel3.TabIndex = 3;
            // 
            // rdRoozaneh
            // 
            rdRoozaneh.Dock = DockStyle.Fill;
            rdRoozaneh.Location = new Point(121, 3);
            rdRoozaneh.Name = "rdRoozaneh";
            rdRoozaneh.Size = new Size(94, 26);
            rdRoozaneh.TabIndex = 2;
            rdRoozaneh.Text = "روزانه";
            rdRoozaneh.UseVisualStyleBackColor = true;
            // 
            // txtFaseleZamani
            // 
            txtFaseleZamani.Font = new Font("Tahoma", 11.25F, FontStyle.Regular, GraphicsUnit.Point);
            txtFaseleZamani.HelpIndex = null;
            txtFaseleZamani.Location = new Point(321, 3);
            txtFaseleZamani.MaxLength = 20;
            txtFaseleZamani.Multiline = true;
            txtFaseleZamani.Name = "txtFaseleZamani";
            txtFaseleZamani.RightToLeft = RightToLeft.Yes;
            txtFaseleZamani.Size = new Size(124, 26);
            txtFaseleZamani.TabIndex = 0;
            txtFaseleZamani.Tag = "Number";
            txtFaseleZamani.TextAlign = HorizontalAlignment.Right;
            txtFaseleZamani.ValidationCheck = ValidationStates.RequiredNumber;
            txtFaseleZamani.WaterMark = "";
            // 
            // rdMahahaneh
            // 
            rdMahahaneh.Checked = true;
            rdMahahaneh.Dock = DockStyle.Fill;
            rdMahahaneh.Location = new Point(221, 3);
            rdMahahaneh.Name = "rdMahahaneh";
            rdMahahaneh.Size = new Size(94, 26);
            rdMahahaneh.TabIndex = 1;
            rdMahahaneh.TabStop = true;
            rdMahahaneh.Text = "ماهانه";
            rdMahahaneh.UseVisualStyleBackColor = true;
            // 
            // tableLayoutPanel4
            // 
            tableLayoutPanel4.ColumnCount = 3;
            tableLayoutPanel4.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 130F));
            tableLayoutPanel4.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 100F));
            tableLayoutPanel4.ColumnStyles.Add(new ColumnStyle());
            tableLayoutPanel4.Controls.Add(chkBadAzSarResid, 1, 0);
            tableLayoutPanel4.Controls.Add(txtMablagh, 0, 0);
            tableLayoutPanel4.Dock = DockStyle.Fill;
            tableLayoutPanel4.Location = new Point(0, 128);
            tableLayoutPanel4.Margin = new Padding(0);
            tableLayoutPanel4.Name = "tableLayoutPanel4";
            tableLayoutPanel4.RowCount = 1;
            tableLayoutPanel4.RowStyles.Add(new RowStyle(SizeType.Percent, 100F));
            tableLayoutPanel4.Size = new Size(448, 32);
            tableLayoutPanel4.TabIndex = 4;
            // 
            // chkBadAzSarResid
            // 
            chkBadAzSarResid.Dock = DockStyle.Fill;
            chkBadAzSarResid.Location = new Point(221, 3);
            chkBadAzSarResid.Name = "chkBadAzSarResid";
            chkBadAzSarResid.Size = new Size(94, 26);
            chkBadAzSarResid.TabIndex = 1;
            chkBadAzSarResid.Text = "بعد از سررسید";
            chkBadAzSarResid.UseVisualStyleBackColor = true;
            chkBadAzSarResid.CheckedChanged += chkBadAzSarResid_CheckedChanged;
            // 
            // txtMablagh
            // 
            txtMablagh.Font = new Font("Tahoma", 11.25F, FontStyle.Regular, GraphicsUnit.Point);
            txtMablagh.HelpIndex = null;
            txtMablagh.Location = new Point(321, 3);
            txtMablagh.MaxLength = 14;
            txtMablagh.Multiline = true;
            txtMablagh.Name = "txtMablagh";
            txtMablagh.RightToLeft = RightToLeft.Yes;
            txtMablagh.Size = new Size(124, 26);
            txtMablagh.TabIndex = 0;
            txtMablagh.Tag = "Number";
            txtMablagh.TextAlign = HorizontalAlignment.Right;
            txtMablagh.ValidationCheck = ValidationStates.RequiredNumber;
            txtMablagh.WaterMark = "";
            // 
            // ucTB
            // 
            ucTB.Changed = false;
            ucTB.Dock = DockStyle.Bottom;
            ucTB.Font = new Font("Tahoma", 9F, FontStyle.Regular, GraphicsUnit.Point);
            ucTB.Location = new Point(0, 217);
            ucTB.Margin = new Padding(0);
            ucTB.Name = "ucTB";
            ucTB.RightToLeft = RightToLeft.Yes;
            ucTB.Size = new Size(584, 34);
            ucTB.TabIndex = 44;
            // 
            // frmAghsaatAdd
            // 
            AutoScaleMode = AutoScaleMode.None;
            ClientSize = new Size(584, 251);
            Controls.Add(groupBox1);
            Controls.Add(ucTB);
            MinimumSize = new Size(600, 290);
            Name = "frmAghsaatAdd";
            Text = "اقساط";
            Load += frmAghsaatAdd_Load;
            KeyDown += ucFormKeyDown;
            groupBox1.ResumeLayout(false);
            tableLayoutPanel1.ResumeLayout(false);
            tableLayoutPanel1.PerformLayout();
            tableLayoutPanel2.ResumeLayout(false);
            tableLayoutPanel2.PerformLayout();
            tableLayoutPanel3.ResumeLayout(false);
            tableLayoutPanel3.PerformLayout();
            tableLayoutPanel4.ResumeLayout(false);
            tableLayoutPanel4.PerformLayout();
            ResumeLayout(false);
        }
    }
}
