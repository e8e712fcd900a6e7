/*
 * Records a received goods-and-services slip (DaryaftPardakht) and moves it between the on-screen
 * controls and the BargehDaryaftBll layer. The MyObject setter copies a loaded record into the
 * controls. Save reads the controls back into a new object and adds or updates it inside a
 * transaction that btnSave_Click or btnSaveNew_Click opens. ForEdit and IsForSetting are shared
 * state: ForEdit chooses add or update, and IsForSetting tells whether the form still matches what
 * was last saved or loaded. The voucher, print and attachment actions all need a saved slip with
 * an ID.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Microsoft.EntityFrameworkCore.Storage;
using System.Windows.Forms;
using Janus.Windows.GridEX;
using ALSARIA.Controls;
using ALSARIA.Controls.MessageForms;
using ALSARIA.Enums;
using ALSARIA.Static;
using ALSARIA.Utility;
using System.Collections.Generic;
using ALSARIA.Base.SettingManagement;
using ALSARIA.EntityView;
using ALSARIA.UserControls;
using ALSARIA.Entity;
using ALSARIA.Trade.Control;
using ALSARIA.ReportGenerator;
using ALSARIA.Common_BLL;
using ALSARIA.Treasury_BLL;
using ALSARIA.Trade.Base;
using ALSARIA.Configuration_BLL;
using ALSARIA.Resource;
using Microsoft.EntityFrameworkCore;
using static ALSARIA.Utility.Types;

namespace ALSARIA.Treasury.DaryaftForms
{
    public partial class frmVajheNaghdDaryaftAdd : frmBaseNew
    {
        /// <summary>
        /// Backing flag for DatabaseChanged; once set it stays true for the life of the form.
        /// </summary>
        bool _DatabaseChanged;
        /// <summary>
        /// The setter only ever turns the flag on, so assigning false is ignored. Callers can mark
        /// a change but never clear one.
        /// </summary>
        public bool DatabaseChanged
        {
            get { return _DatabaseChanged; }
            set { if (value == true) _DatabaseChanged = true; }
        }
        /// <summary>
        /// Besides storing the mode in the base class, switching the mode also changes the window
        /// title and shows or hides the attachment button.
        /// </summary>
        public override bool ForEdit
        {
            get { return base.ForEdit; }

            set
            {
                base.ForEdit = value;
                Text = value == true ? "ویرایش بارگه دریافتی کالا و خدمات" : "ایجاد بارگه دریافتی کالا و خدمات";
                // An attachment needs an existing slip ID, so the button is only enabled and
                // visible in edit mode.
                ucToolBar.Button(ButtonType.Attachment).Enabled = ucToolBar.Button(ButtonType.Attachment).Visible = value;
            }
        }


        /// <summary>
        /// Parent slip ID; Save copies it unchanged into Bar_ID, so null saves a slip with no
        /// parent.
        /// </summary>
        private int? _CodeBargehParent;
        public int? CodeBargehParent
        {
            get { return _CodeBargehParent; }
            set { _CodeBargehParent = value; }
        }

        #region Var

        /// <summary>
        /// The record currently shown. It stays null until a slip is loaded or saved, and after a
        /// delete.
        /// </summary>
        private DaryaftPardakht _MyObject;
        /// <summary>
        /// True when the form matches what was last saved or loaded. The text-change handlers clear
        /// it. btnSaveNew_Click uses it to skip saving again before printing.
        /// </summary>
        bool IsForSetting;

        #endregion
        #region ShowForm
        /// <summary>
        /// In every shorthand constructor, 0 means not given: no preset accounts and no record to
        /// load.
        /// </summary>
        public frmVajheNaghdDaryaftAdd(bool forEdit)
            : this(forEdit, 0, 0, 0)
        {
        }
        public frmVajheNaghdDaryaftAdd(bool forEdit, long codePardakhtKonandeh, long codeDaryaftKonandeh)
            : this(forEdit, codePardakhtKonandeh, codeDaryaftKonandeh, 0)
        {
        }
        public frmVajheNaghdDaryaftAdd(bool forEdit, int ID)
            : this(forEdit, 0, 0, ID)
        {
        }
        /// <summary>
        /// When ID &gt; 0 the slip is loaded from the database and the two account codes are
        /// ignored. Otherwise each code above zero preselects the payer (Bed) or receiver (Bal)
        /// account picker.
        /// </summary>
        public frmVajheNaghdDaryaftAdd(bool forEdit, long codePardakhtKonandeh, long codeDaryaftKonandeh, int ID, bool showProject = false)
        {
            InitializeComponent();
            #region initialisize
            // The New button runs btnSave_Click (save and close) and the Save button runs
            // btnSaveNew_Click (save if changed, then print). The shortcuts match these handlers,
            // not the button names.
            List<ToolbarButton> buttons = new List<ToolbarButton>(); ;
            buttons.Add(new ToolbarButton { Type = ButtonType.Settings, Click = BtnSetting_Click, DisplayStyle = ButtonDisplayStyle.Image });

            buttons.Add(new ToolbarButton { Type = ButtonType.New, Click = btnSave_Click, Shortcut = "F2" });
            buttons.Add(new ToolbarButton { Type = ButtonType.Save, Click = btnSaveNew_Click, Shortcut = "Ctrl+S" });
            buttons.Add(new ToolbarButton { Type = ButtonType.Attachment, Click = getToolStripMenuItem_Click });
            buttons.Add(new ToolbarButton { Type = ButtonType.Exit, Click = btnClose_Click, Shortcut = "Escape" });
            // The payer picker offers only the two account kinds added below, so payments can come
            // only from those parties.
            ucToolBar.Init(buttons, true, "Save,Attachment");
            ucTafsiliPropertyBed.NoeHesabTafsiliList = new List<NoeHesab>();
            ucTafsiliPropertyBed.NoeHesabTafsiliList.Add(NoeHesab.TamininKonandeh);
            ucTafsiliPropertyBed.NoeHesabTafsiliList.Add(NoeHesab.MoshtariAshkhasHoghighi);
            ucOrganizationProperty1.Initialize();
            ucContractProperty1.Init();
            #region AutoCode
            // The voucher issue, delete and view buttons are attached to the auto-code control
            // only when the OperationsReport system is active. Otherwise its extra button area is
            // hidden.
            if (IsActiveSystem(SystemsType.OperationsReport))
            {
                ucAutoCode.ShowOtherButton = true;
                List<ToolbarButton> lstButtons = new List<ToolbarButton>();
                lstButtons.Add(new ToolbarButton { Image = Resource.Images.Png(ImageType.Voucher_24_20), Title = "صدور سند", Click = btnIssueVoucher_Click });
                lstButtons.Add(new ToolbarButton { Image = Resource.Images.Png(ImageType.Delete_24_20), Title = "حذف سند", Click = btnDeleteVoucher_Click });
                lstButtons.Add(new ToolbarButton { Image = Resource.Images.Png(ImageType.ViewReport_24_20), Title = "مشاهده سند", Click = btnViewVoucher_Click });
                ucAutoCode.Init(lstButtons);
                using (HesabdariDBDataContext dbContext = GetDb())
                {
                    // When this configuration flag is true, the payer picker also shows a dropdown
                    // of account items. The dropdown has a blank first row, and Save reads that
                    // choice back through AI_ID_Moin.
                    if (ToBool(new ALSARIA.Configuration_BLL.ConfigurationBll(CurrentUser).GetConfig(ConfigurationType.SarfKonandehAccountingItem, dbContext)))
                    {
                        ALSARIA.UserControls_BLL.Models.ucTafsiliPropertyConfig config = new ALSARIA.UserControls_BLL.Models.ucTafsiliPropertyConfig();
                        config.ShowDropdownAccountItemMoin = true;
                        config.AccountItemMoinConfig.AddBlankRow = true;
                        config.AccountItemMoinConfig.BlankRowText = "سرفصل حساب";
                        ucTafsiliPropertyBed.Init(config);
                    }
                }

            }
            else
            {
                ucAutoCode.ShowOtherButton = false;
            }
            #endregion
            ucTafsiliCombo1.Init(new List<NoeHesab> { NoeHesab.Hazineh });
            #endregion
            // ForEdit is set before MyObject is assigned, so the title and attachment button
            // already match the mode when the fields are filled.
            ForEdit = forEdit;
            // Assigning MyObject fills the controls, and that fires the text-change handlers.
            // IsForSetting is set back to true later in the Load handler for edit mode.
            if (ID > 0)
            {
                using (HesabdariDBDataContext dbContext = GetDb())
                {
                    MyObject = new BargehDaryaftBll(UserStatic.CurrentUser).GetByID(ID, dbContext);
                }
            }
            else
            {
                HesabhayeTafsiliBll TafsiliBll = new HesabhayeTafsiliBll(UserStatic.CurrentUser);
                // Each preset is applied only when positive; 0 leaves the picker empty.
                if (codePardakhtKonandeh > 0)
                {
                    ucTafsiliPropertyBed.SetTafsili(codePardakhtKonandeh);
                }
                if (codeDaryaftKonandeh > 0)
                {
                    ucTafsiliPropertyBal.SetTafsili(codeDaryaftKonandeh);
                }
            }
        }

        #endregion
        /// <summary>
        /// Reads the user's treasury permissions by name and sets the toolbar from them. A
        /// permission that is missing counts as denied. This runs on Load, on Shown and after a
        /// delete, so it follows the current ForEdit mode.
        /// </summary>
        public override void CheckMahdoodiat()
        {
            ALSARIA.Authentication_BLL.MahdoodiatBll mahdoodiatBll = new ALSARIA.Authentication_BLL.MahdoodiatBll(UserStatic.CurrentUser);
            List<MahdoodiatNameIsAllowedView> mahdoodiatList;
            using (HesabdariDBDataContext dbContext = GetDb())
            {
                mahdoodiatList = mahdoodiatBll.GetMahdoodiatView(OperationSystem.Treasury, dbContext);
            }
            MahdoodiatNameIsAllowedView mahdoodiat;
            // The New button (save and close) needs the Edit permission in edit mode and the Add
            // permission otherwise. Without it the button is both disabled and hidden.
            if (ForEdit == true)
            {
                mahdoodiat = mahdoodiatList.FirstOrDefault(p => p.Name.Equals("TfmoBargehayeDaryaftKalaVaKhadamat_Edit"));
            }
            else
            {
                mahdoodiat = mahdoodiatList.FirstOrDefault(p => p.Name.Equals("TfmoBargehayeDaryaftKalaVaKhadamat_Add"));
            }
            // This disables and hides together, while the next two only disable.
            ucToolBar.Button(ButtonType.New).Enabled = ucToolBar.Button(ButtonType.New).Visible = mahdoodiat != null && mahdoodiat.IsAllowed == true;
            mahdoodiat = mahdoodiatList.FirstOrDefault(p => p.Name.Equals("TfmoBargehayeDaryaftKalaVaKhadamat_Save"));
            // The _Save permission entry controls the Settings button.
            ucToolBar.Button(ButtonType.Settings).Enabled = mahdoodiat != null && mahdoodiat.IsAllowed == true;
            mahdoodiat = mahdoodiatList.FirstOrDefault(p => p.Name.Equals("TfmoBargehayeDaryaftKalaVaKhadamat_Print"));
            // The _Print permission entry controls the Save button, which is bound to
            // btnSaveNew_Click and prints.
            ucToolBar.Button(ButtonType.Save).Enabled = mahdoodiat != null && mahdoodiat.IsAllowed == true;
        }

        /// <summary>
        /// Used only for new slips. It looks up the user's accounting setting and may preset the
        /// receiver picker. It is called from Load, after the settings dialog, and after a delete.
        /// </summary>
        private void SetDefaultSaaleMali()
        {
            SettingStatic settingStatic = new SettingStatic();
            if (!ForEdit)
            {
                Setting setting = new Setting();
                using (HesabdariDBDataContext dbContext = GetDb())
                {
                    setting = settingStatic.GetUserSetting("AccountingSetting", "NationalCode", string.Empty, dbContext);
                }
                if (setting != null && ucTafsiliPropertyBal.MyTafsili == null)
                {
                    ucTafsiliPropertyBal.SetTafsili(ToInt(setting.Value));
                }
            }
        }

        #region Save&Load
        #region LoadFormParameter


        /// <summary>
        /// Applies optional launch parameters from the caller. A null list does nothing and every
        /// key may be absent. The values go to the payer picker, the receiver picker, the date and
        /// the financial unit.
        /// </summary>
        public override void LoadFormParameter(List<FormParameterTypeObject> lst)
        {
            if (lst == null)
                return;
            // FirstOrDefault is used, so if a key appears twice only its first entry counts.
            FormParameterTypeObject thisObj = lst.FirstOrDefault(p => p.Key == FormParameterType.TafsiliOrProject);

            if (thisObj != null)
                ucTafsiliPropertyBed.SetTafsili(ToLong(thisObj.Value));

            thisObj = lst.FirstOrDefault(p => p.Key == FormParameterType.AccountCode);
            if (thisObj != null)
                ucTafsiliPropertyBal.SetTafsili(ToLong(thisObj.Value));

            thisObj = lst.FirstOrDefault(p => p.Key == FormParameterType.Date);
            if (thisObj != null)
                ucDate.dtTarikh.SetIntegerDate(ToInt(thisObj.Value));

            // The financial unit is applied only when its value is above zero, so 0 leaves the
            // current selection.
            thisObj = lst.FirstOrDefault(p => p.Key == FormParameterType.SaleMaset);
            if (thisObj != null && ToInt(thisObj.Value) > 0)
                ucOrganizationProperty1.SelectedValue = ToInt(thisObj.Value);
        }

        /// <summary>
        /// Validates the fields, builds the slip from the controls, and adds it or updates it
        /// through BargehDaryaftBll using the caller's context. It returns false on a validation or
        /// BLL failure after showing a message. It does not commit; the caller owns the transaction
        /// and decides whether to commit or roll back.
        /// </summary>
        private bool Save(HesabdariDBDataContext dbContext)
        {
            // CheckFormFields shows its own message and moves focus, so a false result here needs
            // no further message.
            if (CheckFormFields() == false) return false;

            // A fresh object is built every time. Only ID and Guid carry over from the current
            // slip, plus Mat_ID when editing, so every other field is read again from the
            // controls.
            _MyObject = new DaryaftPardakht
            {
                ID = _MyObject == null ? 0 : _MyObject.ID,
                Guid = _MyObject == null ? "" : _MyObject.Guid,
                Mat_ID = ForEdit == true ? _MyObject.Mat_ID : 0,
                Tarikh = ucDate.dtTarikh.GetIntegerDate(),
                Saat = (int)ucDate.txtSaat.GetShortTime(),
                Mablagh = txtPrice.DecimalValue,
                Taf_ID_BedehKar = ucTafsiliPropertyBal.MyTafsili.ID,
                Taf_ID_BestanKar = ucTafsiliPropertyBed.MyTafsili.ID,
                Sharh = txtSharh.Text,
                Bar_ID = CodeBargehParent,
                Dom_ID_NoeDetail = (short)NoeDetailDaryaftPardakht.Kala

            };
            // The account-item choice is stored only when positive. The MyObject setter loads a
            // null credit item as -1, so loading and saving keep null as null.
            if (this.ucTafsiliPropertyBed.AI_ID_Moin > 0)
            {
                _MyObject.AI_ID_Credit = ucTafsiliPropertyBed.AI_ID_Moin;
            }
            else
            {
                _MyObject.AI_ID_Credit = null;
            }
            _MyObject.Code = ucAutoCode.txtCode.IntegerValue;
            _MyObject.Dom_ID_NoeMaster = (short)NoeBargeh.Dashrayi;
            // The finance cycle is found from the first four characters of the integer date's
            // text. For example, a date value 12345678 gives cycle code 1234, which is passed to
            // GetFC_IDByFC_Code.
            int fc_ID = new Finance_CycleBll(UserStatic.CurrentUser).GetFC_IDByFC_Code(ToInt(ucDate.dtTarikh.GetIntegerDate().ToString().Substring(0, 4)), dbContext);
            int vahedmali = -1;
            // With no data source or no selection the financial unit stays at -1.
            if (ucOrganizationProperty1.drp.DataSource != null && ucOrganizationProperty1.drp.SelectedValue != null)
            {
                vahedmali = ToInt(ucOrganizationProperty1.drp.SelectedValue.ToString());
            }
            _MyObject.FC_ID = fc_ID;
            _MyObject.Pro_ID_VahedMali = vahedmali;
            if (ucContractProperty1.MyContract != null)
            {
                _MyObject.Con_ID = ucContractProperty1.MyContract.ID;
            }
            else
                _MyObject.Con_ID = null;
            if (ucPlanningProgramProperty1.MyPlanningProgram != null)
            {
                _MyObject.PP_ID = ucPlanningProgramProperty1.MyPlanningProgram.ID;
                if (ucPlanningProgramProperty1.MyPlanningProgramDetail != null)
                {
                    _MyObject.PPI_ID = ucPlanningProgramProperty1.MyPlanningProgramDetail.ID;
                }
                else
                    _MyObject.PPI_ID = null;
            }
            else
            {
                _MyObject.PP_ID = null;
                _MyObject.PPI_ID = null;
            }
            if (ucBoothProperty.MyBooth != null)
            {
                _MyObject.Booth_ID = ucBoothProperty.MyBooth.ID;
            }
            else
                _MyObject.Booth_ID = null;
            // The discount and its expense account (ucTafsiliCombo1) are stored only together and
            // only for a discount above zero. Otherwise both are saved as null, so a zero discount
            // removes any discount account the slip had before.
            if (txtDiscount.DecimalValue > 0)
            {
                _MyObject.PriceDiscount = txtDiscount.DecimalValue;
                _MyObject.Taf_ID = ToLong(ucTafsiliCombo1.drp.SelectedValue);
            }
            else
            {
                _MyObject.PriceDiscount = null;
                _MyObject.Taf_ID = null;
            }
            BargehDaryaftBll bargehDaryaftBll = new BargehDaryaftBll(UserStatic.CurrentUser);

            BargehPardakhtBll BargehPardakhtBll = new BargehPardakhtBll(UserStatic.CurrentUser);
            // The cloned object is the one passed to the BLL and kept as _MyObject. The ID that
            // Add assigns is read from it afterwards.
            _MyObject = _MyObject.Clone();
            // ForEdit chooses insert or update. btnSaveNew_Click sets ForEdit to true after its
            // first successful save, so later saves update that same record.
            if (!ForEdit)
            {
                if (bargehDaryaftBll.Add(_MyObject, NoeDetailDaryaftPardakht.Kala, dbContext))
                {
                    // The saved ID is added to the base class's _lstInsertedId on both add and
                    // update.
                    _lstInsertedId.Add(_MyObject.ID);
                    return true;
                }
                else
                {
                    OkErrorMessage.ShowMessage(bargehDaryaftBll.LastOperationResult);
                    return false;
                }

            }
            else
            {
                if (bargehDaryaftBll.Update(_MyObject, NoeDetailDaryaftPardakht.Kala, dbContext))
                {
                    _lstInsertedId.Add(_MyObject.ID);
                    return true;
                }
                else
                {
                    OkErrorMessage.ShowMessage(bargehDaryaftBll.LastOperationResult);
                    return false;
                }

            }

        }



        /// <summary>
        /// Checks the fields in screen order and stops at the first failure: slip number, payer,
        /// receiver, then amount. Each failure moves focus to the field and shows a message.
        /// </summary>
        public override bool CheckFormFields()
        {
            // A code of 0 is accepted when the auto-code box is checked, because the number is
            // then assigned automatically.
            if (ucAutoCode.txtCode.IntegerValue == 0 && ucAutoCode.chkAutoCode.Checked == false)
            {
                ucAutoCode.Focus();
                ALSARIA.Controls.MessageForms.OkErrorMessage.ShowMessage("شماره بارگه دریافت کالا وارد نشده است.");
                return false;
            }
            if (ucTafsiliPropertyBed.MyTafsili == null)
            {
                ucTafsiliPropertyBed.Focus();
                OkErrorMessage.ShowMessage(FarsiMessages.CodePardakhtKonandeVaredNashode);
                return false;
            }
            if (ucTafsiliPropertyBal.MyTafsili == null)
            {
                ucTafsiliPropertyBal.Focus();
                OkErrorMessage.ShowMessage(FarsiMessages.CodeDaryaftKonandehVaredNashode);
                return false;
            }
            // Only an amount of exactly zero is rejected here.
            if (txtPrice.DecimalValue == decimal.Zero)
            {
                OkErrorMessage.ShowMessage(FarsiMessages.MablaghVaredNashode);
                txtPrice.Focus();
                return false;
            }
            return true;
        }
        #endregion

        /// <summary>
        /// Bound to the New button and F2. It saves in one transaction, shows a result message,
        /// raises a data event and closes with OK. On failure it rolls back and leaves the form
        /// open.
        /// </summary>
        private void btnSave_Click(object sender, EventArgs e)
        {
            bool ShowResultMessage = false;
            SettingStatic settingStatic = new SettingStatic();
            using (HesabdariDBDataContext dbContext = GetDb())
            {
                // When the user setting ShowResultMessage is on, the message includes the slip
                // code and voucher Mat_ID. Otherwise a plain success note is shown.
                Setting resultMessageSetting = settingStatic.GetUserSetting("AccountingSetting", "NationalCode", "ShowResultMessage", dbContext);
                if (resultMessageSetting != null)
                {
                    ShowResultMessage = ToBool(resultMessageSetting.Value);
                }
                // The transaction covers everything Save writes, so a BLL failure or an exception
                // rolls all of it back.
                IDbContextTransaction transaction = dbContext.Database.BeginTransaction();
                try
                {
                    if (Save(dbContext))
                    {
                        transaction.Commit();
                        if (ShowResultMessage)
                        {
                            OkMessage.ShowMessage(string.Format("صدور بارگه دریافت کالا با شماره {0} و کد سند مالی {1} با موفقیت انجام شد.", _MyObject.Code, _MyObject.Mat_ID));
                        }
                        else
                        {
                            OkInfoMessage.ShowMessage();
                        }

                        // Marks the form as saved and unchanged, and sets the base class's Changed
                        // flag.
                        IsForSetting = true;
                        Changed = true;
                    }
                    else
                    {
                        transaction.Rollback();
                        return;
                    }
                }

                catch (Exception ex)
                {
                    transaction.Rollback();
                    OkErrorMessage.ShowMessage(ex);
                    return;
                }
            }
            // Runs only after a successful commit, because both failure paths return first. Other
            // forms are told whether a slip was added or edited, with its ID.
            DataManager.RaiseDataEvent(DataManagerType.Treasury, ForEdit == true ? DataManagerDetailType.OnBargehDaryaftKalaEdit : DataManagerDetailType.OnBargehDaryaftKalaADD, _MyObject.ID);
            DialogResult = DialogResult.OK;
            Close();
        }

        private void btnClose_Click(object sender, EventArgs e)
        {
            DialogResult = DialogResult.Cancel;
            Close();
        }
        /// <summary>
        /// F2 and Ctrl+P press the toolbar buttons, so they follow the same handlers and permission
        /// state as the buttons. F6 and F7 open the payer and receiver searches.
        /// </summary>
        private void frmVajheNaghdDaryaftAdd_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.F2)
            {
                ucToolBar.Button(ButtonType.New).PerformClick();
            }
            // The check above is a separate if, so F2 is tested on its own and is also tested
            // against the else chain below.
            if (e.KeyCode == Keys.P && e.Control == true)
            {
                ucToolBar.Button(ButtonType.Save).PerformClick();
            }
            else if (e.KeyCode == Keys.F6)
            {
                this.ucTafsiliPropertyBed.btnSearch.PerformClick();
            }
            else if (e.KeyCode == Keys.F7)
            {
                this.ucTafsiliPropertyBal.btnSearch.PerformClick();
            }
            else if (e.KeyCode == Keys.Escape)
            {
                ucToolBar.Button(ButtonType.Exit).PerformClick();
            }
        }

        private void frmVajheNaghdDaryaftAdd_Shown(object sender, EventArgs e)
        {
            CheckMahdoodiat();
        }

        /// <summary>
        /// In new mode the current Persian date and time are filled in. In edit mode the loaded
        /// fields are kept and the form is marked unchanged.
        /// </summary>
        private void frmVajheNaghdDaryaftAdd_Load(object sender, EventArgs e)
        {
            // These assignments fire no text-change handler on txtPrice or txtSharh, so
            // IsForSetting keeps its default of false and a new slip counts as changed.
            if (!ForEdit)
            {
                this.ucDate.dtTarikh.SetIntegerDate(PersianNowDate.NowInt());
                this.ucDate.txtSaat.SetShortTime(PersianNowDate.NowTimeInt());
                SetDefaultSaaleMali();
            }
            else
            {
                // Set here, after the constructor filled the fields, because filling txtPrice and
                // txtSharh cleared the flag.
                IsForSetting = true;
            }
            SetDefaultSaaleMali();
            CheckMahdoodiat();
        }

        /// <summary>
        /// Opens the accounting settings. Defaults are applied again only if the dialog returns OK
        /// and the user confirms.
        /// </summary>
        private void BtnSetting_Click(object sender, EventArgs e)
        {
            frmSettings frmSetting = new frmSettings("AccountingSetting");
            if (frmSetting.ShowDialog() == DialogResult.OK)
            {
                if (YesNoMessage.ShowMessage("آیا تغییرات اعمال شود؟", "تغییر تنظیمات") == DialogResult.Yes)
                {
                    SetDefaultSaaleMali();
                }
            }
        }

        /// <summary>
        /// Bound to the Save button and Ctrl+P. If the form has changes, it saves them first in a
        /// transaction and switches to edit mode. It then prints the current slip in every case, so
        /// an unchanged slip is printed without saving again.
        /// </summary>
        private void btnSaveNew_Click(object sender, EventArgs e)
        {
            // A slip that was loaded or just saved, with no edits since, skips the save and goes
            // straight to printing.
            if (IsForSetting == false)
            {
                bool ShowResultMessage = false;
                SettingStatic settingStatic = new SettingStatic();
                using (HesabdariDBDataContext dbContext = GetDb())
                {
                    Setting resultMessageSetting = settingStatic.GetUserSetting("AccountingSetting", "NationalCode", "ShowResultMessage", dbContext);
                    if (resultMessageSetting != null)
                    {
                        ShowResultMessage = ToBool(resultMessageSetting.Value);
                    }
                    IDbContextTransaction transaction = dbContext.Database.BeginTransaction();
                    try
                    {
                        if (Save(dbContext))
                        {
                            transaction.Commit();
                            if (ShowResultMessage)
                            {
                                OkMessage.ShowMessage(string.Format("صدور بارگه دریافت کالا با شماره {0} و کد سند مالی {1} با موفقیت انجام شد.", _MyObject.Code, _MyObject.Mat_ID));
                            }
                            else
                            {
                                OkInfoMessage.ShowMessage();
                            }
                            IsForSetting = true;
                            Changed = true;
                        }
                        else
                        {
                            // After a failed save this fixed message is shown, in addition to any
                            // message Save itself already showed.
                            transaction.Rollback();
                            OkErrorMessage.ShowMessage("شماره بارگه کالا یا کد تفصیلی از قبل در سیستم موجود می باشد.");
                            return;
                        }
                    }

                    catch (Exception ex)
                    {
                        transaction.Rollback();
                        OkErrorMessage.ShowMessage(ex.Message);
                        return;
                    }
                }
                // Edit mode makes the next save update this record instead of inserting a copy,
                // and also enables the attachment button.
                ForEdit = true;
            }
            // A failed save returns before this point, so printing happens only when the save
            // succeeds or is skipped.
            SendToPrint(true);
        }
        /// <summary>
        /// Builds a one-item print model from MyObject and lets the user choose a receipt report
        /// layout, then previews it. Nothing happens without a current slip.
        /// </summary>
        private void SendToPrint(bool afterSave)
        {
            // MyObject is null on a new, unsaved form, so printing needs a saved or loaded slip.
            if (MyObject == null)
                return;

            HesabhayeTafsiliBll tafsiliBll = new HesabhayeTafsiliBll(CurrentUser);
            List<ResidVajh_HavalehPrint> lstHavaleh = new List<ResidVajh_HavalehPrint>();
            ResidVajh_HavalehPrint havaleh = new ResidVajh_HavalehPrint();
            using (HesabdariDBDataContext dbContext = GetDb())
            {
                havaleh.CodeDaryaftPardakht = MyObject.ID;
                // Taf_ID_BestanKar and Mablagh are read with .Value, so the slip must have both.
                // Save always fills them from the payer picker and the amount.
                havaleh.NameTafsili = tafsiliBll.GetNameByID(MyObject.Taf_ID_BestanKar.Value, dbContext);
                havaleh.Tarikh = MyObject.Tarikh;
                havaleh.Detail = new List<ResidVajhDetail>();
                ResidVajhDetail detail = new ResidVajhDetail();
                detail.Mablagh = MyObject.Mablagh.Value;
                detail.NoeSanad = "بارگه دریافت کالا";
                detail.Sharh = MyObject.Sharh;
                havaleh.Detail.Add(detail);
                lstHavaleh.Add(havaleh);

                Dictionary<string, object> paramaters = new Dictionary<string, object>();

                OtherProperty vahedMali = new VahedMaliBll(CurrentUser).GetByID(MyObject.Pro_ID_VahedMali, dbContext);
                // When no financial unit is found, an empty OtherProperty supplies the three
                // report parameters so that Add still gets values.
                if (vahedMali == null)
                {
                    vahedMali = new OtherProperty();
                }
                paramaters.Add("ParamVahedMaliTitle", vahedMali.Title);
                paramaters.Add("ParamVahedMaliName", vahedMali.Name);
                paramaters.Add("ParamVahedMaliValue", vahedMali.Value);

                FrmSelectReport frm = new FrmSelectReport(ReportType.ResidVajh);
                // The preview opens only when a report is chosen; cancelling the selection prints
                // nothing.
                if (frm.ShowDialog() == DialogResult.OK)
                {
                    int id = frm.SelectedId;

                    FrmReportPreview frmPrview = new FrmReportPreview(id, lstHavaleh, "مشخصات رسید وجه", paramaters);
                    frmPrview.ShowDialog();
                }
            }
        }

        /// <summary>
        /// This handler and the four below clear IsForSetting, so the next print through
        /// btnSaveNew_Click saves first.
        /// </summary>
        private void txtPrice_TextChanged(object sender, EventArgs e)
        {
            IsForSetting = false;
        }
        private void txtDiscount_TextChanged(object sender, EventArgs e)
        {
            IsForSetting = false;
        }
        private void txtSharh_TextChanged(object sender, EventArgs e)
        {
            IsForSetting = false;
        }
        private void ucTafsiliBed_txtSelectedChange(object sender, EventArgs e)
        {
            IsForSetting = false;
        }

        private void ucTafsiliBal_txtSelectedChange(object sender, EventArgs e)
        {
            IsForSetting = false;
        }
        /// <summary>
        /// Deletes the loaded slip in its own transaction after the user confirms, then resets the
        /// form to new mode. Nothing is deleted in new mode.
        /// </summary>
        private void ucAutoCodeProperty1_btnDeleteClicked(object sender, EventArgs e)
        {
            // In new mode there is no saved slip ID to delete.
            if (ForEdit == false)
            {
                OkErrorMessage.ShowMessage("نوع عملیات جاری نامشخص می باشد.");
                return;
            }
            if (YesNoMessage.ShowMessage("آیا برای حذف بارگه دریافت مطمئن هستید؟", "حذف بارگه پرداخت") != DialogResult.Yes)
            {
                return;
            }
            using (HesabdariDBDataContext db = ALSARIA.Entity.Global.GetDB())
            {
                BargehDaryaftBll bargehDaryaftBll = new BargehDaryaftBll(UserStatic.CurrentUser);
                // The BLL delete is given the slip ID, true and the goods detail type, and runs
                // inside this transaction. An exception rolls back and returns before the form is
                // reset.
                IDbContextTransaction transaction = db.Database.BeginTransaction();
                try
                {
                    if (bargehDaryaftBll.Delete(this.MyObject.ID, true, NoeDetailDaryaftPardakht.Kala, db))
                    {
                        transaction.Commit();
                    }
                    else
                    {
                        transaction.Rollback();
                        OkErrorMessage.ShowMessage(bargehDaryaftBll.LastOperationResult);
                        return;
                    }
                }

                catch (Exception ex)
                {
                    transaction.Rollback();
                    OkErrorMessage.ShowMessage(ex.Message);
                    return;
                }
            }
            // Assigning null clears every field through the MyObject setter. CheckMahdoodiat then
            // applies the Add permission again, since ForEdit is now false.
            MyObject = null;
            Changed = true;
            ForEdit = false;
            ucAutoCode.txtCode.Text = "";
            CheckMahdoodiat();
            SetDefaultSaaleMali();
        }

        /// <summary>
        /// Lets the user pick an existing goods receipt slip, loads it into the form and switches
        /// to edit mode. Cancelling the picker leaves the form unchanged.
        /// </summary>
        private void ucAutoCodeProperty1_btnEditClicked(object sender, EventArgs e)
        {
            frmSelectTreasury frm = new frmSelectTreasury(NoeBargehDaryaftPardakht.Daryaft, NoeDetailDaryaftPardakht.Kala);
            if (frm.ShowDialog() != DialogResult.OK)
                return;

            BargehDaryaftBll bargehDaryaftBll = new BargehDaryaftBll(UserStatic.CurrentUser);
            using (HesabdariDBDataContext dbContext = GetDb())
            {
                this.MyObject = bargehDaryaftBll.GetByID(frm.SelectedId, dbContext);
            }
            // Set after MyObject is assigned because filling the text boxes clears the flag.
            // Setting it earlier would leave a freshly loaded slip marked as changed.
            IsForSetting = true;
            ForEdit = true;
        }
        #endregion

        /// <summary>
        /// The setter fills every control from the slip, or resets them all when given null. It
        /// does not change ForEdit; callers set the mode themselves.
        /// </summary>
        public DaryaftPardakht MyObject
        {
            get
            {
                return _MyObject;
            }
            set
            {
                _MyObject = value;
                if (value != null)
                {

                    #region Basic Info
                    ucAutoCode.txtCode.Text = value.Code.ToString();
                    ucDate.dtTarikh.SetIntegerDate(value.Tarikh);
                    ucDate.txtSaat.SetShortTime(value.Saat.GetValueOrDefault());
                    txtSharh.Text = value.Sharh;
                    // Mablagh is read with .Value, so a loaded slip must have an amount.
                    txtPrice.Text = value.Mablagh.Value.ToString(true);
                    #endregion
                    #region Tafsili&Moein
                    var tafsiliBLL = new HesabhayeTafsiliBll(UserStatic.CurrentUser);
                    ucTafsiliPropertyBal.SetTafsili(value.Taf_ID_BedehKar.Value);
                    ucTafsiliPropertyBed.SetTafsili(value.Taf_ID_BestanKar.Value);
                    // A null credit item becomes -1. Save reads any value of 0 or less as no item,
                    // which keeps null as null when the slip is saved again.
                    ucTafsiliPropertyBed.AI_ID_Moin = value.AI_ID_Credit ?? -1;
                    #endregion
                    #region Project
                    ucPlanningProgramProperty1.SetPlanningProgram(value.PP_ID);
                    ucPlanningProgramProperty1.SetPlanningProgramDetail(value.PPI_ID);
                    ucContractProperty1.SetContract(value.Con_ID);
                    ucBoothProperty.SetBooth(value.Booth_ID ?? 0);
                    #endregion
                    #region MoeinTafsiliHazineh
                    // The discount fields are shown only for a positive discount. Otherwise the
                    // box is cleared and the account combo is set to -1.
                    if (value.PriceDiscount.GetValueOrDefault() > decimal.Zero)
                    {
                        txtDiscount.Text = value.PriceDiscount.GetValueOrDefault().ToString(true);
                        ucTafsiliCombo1.drp.SelectedValue = value.Taf_ID.GetValueOrDefault();
                    }
                    else
                    {
                        txtDiscount.Text = "";
                        // -1 is the no-discount-account value that the null branch below also
                        // uses.
                        ucTafsiliCombo1.drp.SelectedValue = -1;
                    }
                    #endregion
                    ucTrackingCode1.Mat_ID = value.Mat_ID;
                    ucOrganizationProperty1.drp.SelectedValue = value.Pro_ID_VahedMali;
                }
                else
                {

                    // The placeholder text goes in the code box, and the date and time are set to
                    // 0. The financial unit is not reset here.
                    ucAutoCode.txtCode.Text = "جدید";
                    ucDate.dtTarikh.SetIntegerDate(0);
                    ucDate.txtSaat.SetShortTime(0);
                    txtPrice.Clear();
                    txtSharh.Clear();
                    ucTafsiliPropertyBed.MyTafsili = null;
                    ucTafsiliPropertyBal.MyTafsili = null;
                    ucTafsiliPropertyBed.AI_ID_Moin = -1;
                    ucPlanningProgramProperty1.SetPlanningProgram(null);
                    ucContractProperty1.SetContract(null);
                    ucBoothProperty.SetBooth(0);
                    txtDiscount.Text = "";
                    ucTafsiliCombo1.drp.SelectedValue = -1;
                    ucTrackingCode1.Mat_ID = 0;
                }
            }
        }


        /// <summary>
        /// Copies the chosen financial unit to both account pickers, so later account lookups use
        /// the same unit.
        /// </summary>
        private void ucOrganizationProperty1_SelectedIndexChanged()
        {
            ucTafsiliPropertyBal.Pro_ID_VahedMali = ucTafsiliPropertyBed.Pro_ID_VahedMali = ToInt(ucOrganizationProperty1.SelectedValue);
        }

        /// <summary>
        /// Issuing a voucher needs a saved slip in edit mode. The slip's own ID is passed, not a
        /// voucher ID.
        /// </summary>
        private void btnIssueVoucher_Click(object sender, EventArgs e)
        {
            if (ForEdit == true && MyObject != null && MyObject.ID > 0)
            {
                int _tmpCodeSanad = MyObject.ID;
                new GeneralMeyhod(CurrentUser).VoucherIssue(_tmpCodeSanad, NoeBargehDaryaftPardakht.Kala);
            }
        }

        /// <summary>
        /// Finds the voucher made for the slip and deletes it through the base class's
        /// DeleteVoucher. If the slip has no voucher, a message is shown instead.
        /// </summary>
        private void btnDeleteVoucher_Click(object sender, EventArgs e)
        {
            if (ForEdit == true && MyObject != null && MyObject.ID > 0)
            {
                int _tmpCodeSanad = 0;
                using (HesabdariDBDataContext db = GetDb())
                {
                    // The voucher is looked up by slip ID. Its own ID is what DeleteVoucher and
                    // ViewVoucher expect.
                    Voucher voucher = new BargehDaryaftBll(CurrentUser).GetVoucher(MyObject.ID, db);
                    if (voucher == null)
                    {
                        OkErrorMessage.ShowMessage("برای این بارگه سند تولید نشده است.");
                        return;
                    }
                    else
                        _tmpCodeSanad = voucher.ID;
                }

                // The success note appears only when DeleteVoucher returns OK.
                if (DeleteVoucher(_tmpCodeSanad) == DialogResult.OK)
                {
                    OkInfoMessage.ShowMessage();
                }
            }
        }

        /// <summary>
        /// Uses the same lookup as the voucher delete, then opens the voucher by its ID.
        /// </summary>
        private void btnViewVoucher_Click(object sender, EventArgs e)
        {
            if (ForEdit == true && MyObject != null && MyObject.ID > 0)
            {
                int _tmpCodeSanad = 0;
                using (HesabdariDBDataContext db = GetDb())
                {
                    Voucher voucher = new BargehDaryaftBll(CurrentUser).GetVoucher(MyObject.ID, db);
                    if (voucher == null)
                    {
                        ALSARIA.Controls.MessageForms.OkErrorMessage.ShowMessage("برای این بارگه سند تولید نشده است.");
                        return;
                    }
                    else
                        _tmpCodeSanad = voucher.ID;
                }
                ViewVoucher(_tmpCodeSanad);
            }
        }

        #region btn Attachment
        /// <summary>
        /// Attachments are stored under the slip ID, so this works only in edit mode with a loaded
        /// slip.
        /// </summary>
        private void getToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (ForEdit == false)
            {
                OkErrorMessage.ShowMessage("نوع عملیات جاری نامشخص می باشد.");
                return;
            }
            int code = this.MyObject.ID;
            var frm = new ALSARIA.UserControls.Forms.frmAttachment(AttachmentType.BargehayeDaryaftKala, code);
            frm.ShowDialog();

        }
        #endregion

    }
}
