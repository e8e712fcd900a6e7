/*
 * Provides a dialog for entering, editing, deleting and printing an internal transfer between a
 * paying and a receiving detail account. The constructor and Load event fill the controls, either
 * from a loaded record or from user default settings. Assigning MyObject copies a record into the
 * controls, or clears them when given null. SaveMe reads the controls back into a fresh
 * DaryaftPardakht and adds or updates it. It always runs inside a transaction that tsAccept_Click
 * or cmdAccpetAndClose_Click opens on one shared context. ForEdit controls which permission
 * applies, whether attachments are allowed, and whether the voucher buttons act.
 */
using ALSARIA.Authentication_BLL;
using ALSARIA.Common_BLL;
using ALSARIA.Configuration_BLL;
using ALSARIA.Controls;
using ALSARIA.Controls.MessageForms;
using ALSARIA.Enums;
using ALSARIA.Finance.VoucherHandler_BLL;
using ALSARIA.UserControls_BLL.Models;
using ALSARIA.Entity;
using ALSARIA.EntityView;
using ALSARIA.Resource;
using ALSARIA.ReportGenerator;
using ALSARIA.ReportGenerator_BLL;
using ALSARIA.Sms;
using ALSARIA.Static;
using ALSARIA.Treasury_BLL;
using ALSARIA.Trade.Base;
using ALSARIA.UserControls;
using ALSARIA.UserControls.Forms;
using ALSARIA.Trade.Control;
using ALSARIA.UserControls_BLL;
using ALSARIA.Utility;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using Microsoft.EntityFrameworkCore.Storage;
using ALSARIA.Base.SettingManagement;

namespace ALSARIA.Treasury.HavaleyeHesabdariForms
{
    public partial class frmHavaleAdd : frmBaseNew
    {
        /// <summary>
        /// Set to true whenever an existing record is shown, in the Load event for edit mode and
        /// after picking a record in btnSetting_Click.
        /// </summary>
        bool ChangedOrganization = false;
        /// <summary>
        /// Opens the form with no record preloaded. It chains to the three-argument constructor
        /// with ID 0.
        /// </summary>
        public frmHavaleAdd(bool forEdit)
            : this(forEdit, 0)
        {
        }

        /// <summary>
        /// Chains to the full constructor with showProject false. That argument is not read
        /// anywhere in this form.
        /// </summary>
        public frmHavaleAdd(bool forEdit, int ID)
            : this(forEdit, ID, false)
        {
        }

        /// <summary>
        /// Builds the toolbar, configures the optional controls, and loads a record when ID is
        /// positive. The form's mode comes only from forEdit, not from ID.
        /// </summary>
        public frmHavaleAdd(bool forEdit, int ID, bool showProject)
        {
            InitializeComponent();
            // Each button is bound to its handler, and some get a keyboard shortcut. The form's
            // Tag string is passed through to the toolbar's Init.
            toolbar.Init(new List<ToolbarButton>{
                new ToolbarButton()
                {
                    Type = ButtonType.SettingEdit,
                    Click = cmddConfig_Click,
                    DisplayStyle = ButtonDisplayStyle.TextAndImage
                },
                new ToolbarButton()
                {
                    Type = ButtonType.Approve,
                    Click = tsAccept_Click,
                    Shortcut = "F2"
                },
                new ToolbarButton()
                {
                    Type = ButtonType.Approve_CloseForm,
                    Click = cmdAccpetAndClose_Click,
                    Shortcut = "F7"
                },
                new ToolbarButton()
                {
                    Type = ButtonType.Attachment,
                    Click = cmddAttachment_Click
                },
                new ToolbarButton()
                {
                    Type = ButtonType.Cancel,
                    Click = btnCancel_Click,
                    Shortcut = "F11"
                }
            }, true, this.Tag?.ToString());
            // The ForEdit override also sets the window title and shows or hides the attachment
            // button. It therefore has to run after toolbar.Init has created the buttons.
            this.ForEdit = forEdit;

            ucContract.Init();

            // The code control gets its extra voucher buttons only when the Trade_Business system
            // is active. When it is inactive, ShowOtherButton is turned off, so those handlers
            // cannot be reached.
            if (IsActiveSystem(SystemsType.Trade_Business))
            {
                ucCode.ShowOtherButton = true;
                ucCode.Init(new List<ToolbarButton>()
                {
                    new ToolbarButton() { Image = Images.Png(ImageType.OrganizationChart_24), Title = "سازمان هزینه کننده را از ساختار سازمانی انتخاب کنید", Click=btnAccountDocument_Click},
                    new ToolbarButton() { Image = Images.Png(ImageType.Edit_24), Title = "سازمان هزینه کننده را در تنظیمات این قسمت تغییر دهید", Click=btnReturn_DocAccount_Click},
                    new ToolbarButton() { Image = Images.Png(ImageType.Refresh_24), Title = "سازمان هزینه کننده را از ساختار سازمانی انتخاب کنید", Click=btnViewAccount_Click}
                });

                using (var dbContext = GetDb())
                {
                    var conf = new ucTafsiliPropertyConfig();
                    // Both account pickers get a ledger-account dropdown with a blank first row
                    // only when the HesabdariTafsiliMoeenEnabled configuration reads as true. The
                    // same config object is passed to both pickers.
                    if (new ConfigurationBll(CurrentUser).GetConfig(ConfigurationType.HesabdariTafsiliMoeenEnabled, dbContext).ToBool())
                    {
                        conf.ShowDropdownAccountItemMoin = true;
                        conf.AccountItemMoinConfig.AddBlankRow = true;
                        conf.AccountItemMoinConfig.BlankRowText = "انتخاب نشده";
                        ucPardakhtKonande.Init(conf);
                        conf.AccountItemMoinConfig.BlankRowText = "انتخاب نشده";
                        ucDaryaftKonande.Init(conf);
                    }
                }
            }
            else
            {
                ucCode.ShowOtherButton = false;
            }

            ucOrganization.Initialize();
            // Assigning MyObject through its setter also fills every control from the loaded
            // record. ForEdit has already been set from the argument at this point.
            if (ID > 0)
            {
                using (var dbContext = GetDb())
                {
                    MyObject = new HavalehHesabdariBll(UserStatic.CurrentUser).GetByID(ID, dbContext);
                }
            }
        }

        /// <summary>
        /// Besides storing the mode, this override sets the window title to the edit or new
        /// caption. It also enables and shows the attachment button only in edit mode, because
        /// attachments need a saved record ID.
        /// </summary>
        public override bool ForEdit
        {
            set
            {
                base.ForEdit = value;
                this.Text = value ? FarsiMessages.Edit_Mode : FarsiMessages.New_Mode;
                toolbar.Button(ButtonType.Attachment).Enabled = toolbar.Button(ButtonType.Attachment).Visible = value;
            }
            get { return base.ForEdit; }
        }

        /// <summary>
        /// Copied into Bar_ID on every save, so a value set by the caller travels with both new and
        /// edited records.
        /// </summary>
        private int? _CodeBargehParent;
        /// <summary>
        /// کد برگه ای که به آن مرتبط است
        /// </summary>
        public int? CodeBargehParent
        {
            get { return _CodeBargehParent; }
            set { _CodeBargehParent = value; }
        }

        /// <summary>
        /// Holds the record the form is showing. It stays null in new mode until the first save.
        /// </summary>
        DaryaftPardakht _MyObject;
        public DaryaftPardakht MyObject
        {
            get
            {
                return _MyObject;
            }
            // With a value, this copies every stored field into its control. The debit detail
            // account goes to ucDaryaftKonande and the credit one to ucPardakhtKonande. With null,
            // it clears code, amount, description, both accounts, project, contract, booth and
            // tracking. The date, time and financial unit are left as they are.
            set
            {
                _MyObject = value;
                if (value != null)
                {
                    ucCode.txtCode.Text = value.Code.ToString();
                    ucTarikh.dtTarikh.SetIntegerDate(value.Tarikh);
                    ucTarikh.txtSaat.SetShortTime(value.Saat.GetValueOrDefault());
                    txtSharh.Text = value.Sharh;
                    txtMablagh.Text = Types.ToString(value.Mablagh.Value, true);

                    ucDaryaftKonande.SetTafsili(value.Taf_ID_BedehKar.Value);
                    ucPardakhtKonande.SetTafsili(value.Taf_ID_BestanKar.Value);

                    // A missing ledger account is shown as -1. SaveMe treats any value of 0 or
                    // less as "none" and stores null for it.
                    ucDaryaftKonande.AI_ID_Moin = value.AI_ID_Debit ?? -1;
                    ucPardakhtKonande.AI_ID_Moin = value.AI_ID_Credit ?? -1;

                    ucOrganization.drp.SelectedValue = value.Pro_ID_VahedMali;
                    ucProject.SetPlanningProgram(value.PP_ID);
                    ucProject.SetPlanningProgramDetail(value.PPI_ID);
                    ucContract.SetContract(value.Con_ID);
                    ucBooth.SetBooth(value.Booth_ID ?? 0);
                    ucTracking.Mat_ID = value.Mat_ID;
                }
                else
                {
                    ucCode.txtCode.Text = string.Empty;
                    txtMablagh.Clear();
                    txtSharh.Clear();
                    ucPardakhtKonande.MyTafsili = null;
                    ucDaryaftKonande.MyTafsili = null;
                    ucPardakhtKonande.AI_ID_Moin = -1;
                    ucDaryaftKonande.AI_ID_Moin = -1;
                    ucProject.SetPlanningProgram(null);
                    ucContract.SetContract(null);
                    ucBooth.SetBooth(0);
                    ucTracking.Mat_ID = 0;
                }
            }
        }

        /// <summary>
        /// Loads the permission list for this operation. It enables toolbar buttons from named
        /// entries in that list. A missing entry counts as not allowed.
        /// </summary>
        public override void CheckMahdoodiat()
        {
            List<MahdoodiatNameIsAllowedView> mahdoodiatList;
            using (var dbContext = GetDb())
            {
                mahdoodiatList = new MahdoodiatBll(UserStatic.CurrentUser).GetMahdoodiatView(OperationSystem.HesabdariTreasuryHavaleh_CYH360, dbContext);
            }
            MahdoodiatNameIsAllowedView mh;
            // The Approve button's permission depends on the mode. Whenever ForEdit changes, this
            // method must run again, as btnDeleteCjk_Click does.
            if (ForEdit)
            {
                mh = mahdoodiatList.FirstOrDefault(a => a.Name.Equals("Save_EditMode_Mahdoodiat"));
            }
            else
            {
                mh = mahdoodiatList.FirstOrDefault(a => a.Name.Equals("Save_NewMode_Mahdoodiat"));
            }

            // Approve is both hidden and disabled unless the matching entry exists and is allowed.
            toolbar.Button(ButtonType.Approve).Enabled = toolbar.Button(ButtonType.Approve).Visible = mh != null && mh.IsAllowed;
            toolbar.Button(ButtonType.Approve_CloseForm).Enabled = mh != null && mh.IsAllowed;


            mh = mahdoodiatList.FirstOrDefault(a => a.Name.Equals("Save_New_Mahdoodiat"));
            toolbar.Button(ButtonType.SettingEdit).Enabled = mh != null && mh.IsAllowed;
        }
        /// <summary>
        /// Checks the fields in a fixed order. It stops at the first failure, shows its message,
        /// and in most cases focuses the field. A code of 0 is accepted only when auto-code is
        /// checked. An amount of exactly zero is rejected.
        /// </summary>
        public override bool CheckFormFields()
        {
            if (ucCode.txtCode.IntegerValue == 0 && !ucCode.chkAutoCode.Checked)
            {
                ucCode.Focus();
                OkErrorMessage.ShowMessage("کد تراکنش را وارد نکرده اید.");
                return false;
            }
            else if (!ucTarikh.dtTarikh.IsValidDate())
            {
                OkErrorMessage.ShowMessage("تاریخ را به درستی وارد کنید.");
                return false;
            }
            else if (ucPardakhtKonande.MyTafsili == null)
            {
                ucPardakhtKonande.Focus();
                OkErrorMessage.ShowMessage(FarsiMessages.CodePardakhtKonandeVaredNashode);
                return false;
            }
            else if (ucDaryaftKonande.MyTafsili == null)
            {
                ucDaryaftKonande.Focus();
                OkErrorMessage.ShowMessage(FarsiMessages.CodeDaryaftKonandehVaredNashode);
                return false;
            }
            else if (txtMablagh.DecimalValue == 0)
            {
                OkErrorMessage.ShowMessage(FarsiMessages.MablaghVaredNashode);
                txtMablagh.Focus();
                return false;
            }
            return true;
        }
        /// <summary>
        /// Needs the caller's open transaction on dbContext. Returning false tells the caller to
        /// roll back. Validation and business-layer failures have already shown their own message
        /// by then.
        /// </summary>
        private bool SaveMe(HesabdariDBDataContext dbContext)
        {
            if (!CheckFormFields())
                return false;
            var bll = new HavalehHesabdariBll(UserStatic.CurrentUser);

            // Builds a new entity on every save, keeping Code, Guid and ID from the previous
            // record. Keeping the ID is what lets Update target the existing row. The user, the
            // entry timestamp, the fixed type and status values and the NaghdSanad detail type are
            // stamped here. The receiver becomes the debit side and the payer the credit side.
            MyObject = new DaryaftPardakht()
            {
                Code = MyObject != null ? MyObject.Code : 0,
                Guid = MyObject != null ? MyObject.Guid : "",
                ID = MyObject != null ? MyObject.ID : 0,
                Mat_ID = ForEdit ? MyObject.Mat_ID : 0,
                Bar_ID = CodeBargehParent,
                Kar_ID = UserStatic.CurrentUser.ID,
                Dom_ID_NoeMaster = ((short)NoeBargehDaryaftPardakht.Havaleh),
                SaatSabt = PersianNowDate.NowTimeInt(),
                Tarikh = ucTarikh.dtTarikh.GetIntegerDate(),
                Saat = ucTarikh.txtSaat.GetShortTime(),
                Dom_ID_Vaziat = ((short)NoeVaziatDaryaftPardakht.ReceiveingDocComplete),
                Sharh = txtSharh.Text,
                TarikhSabt = PersianNowDate.NowInt(),
                Taf_ID_BedehKar = ucDaryaftKonande.MyTafsili.ID,
                Taf_ID_BestanKar = ucPardakhtKonande.MyTafsili.ID,
                Mablagh = txtMablagh.DecimalValue,
                Dom_ID_NoeDetail = ((short)NoeDetailDaryaftPardakht.NaghdSanad)
            };

            if (ucPardakhtKonande.AI_ID_Moin > 0)
            {
                MyObject.AI_ID_Credit = ucPardakhtKonande.AI_ID_Moin;
            }
            else
            {
                MyObject.AI_ID_Credit = null;
            }

            // A ledger account is kept only when the payer's detail account is of type Bank or
            // Sandogh. For any other type, the credit ledger is cleared even if one was selected.
            if (ucPardakhtKonande.MyTafsili.Dom_ID_Noe != (int)NoeHesab.Bank && ucPardakhtKonande.MyTafsili.Dom_ID_Noe != (int)NoeHesab.Sandogh)
            {
                MyObject.AI_ID_Credit = null; 
            }
            if (ucDaryaftKonande.AI_ID_Moin > 0)
            {
                MyObject.AI_ID_Debit = ucDaryaftKonande.AI_ID_Moin;
            }
            else
            {
                MyObject.AI_ID_Debit = null;
            }

            // The same Bank or Sandogh rule applies to the receiver's debit ledger.
            if (ucDaryaftKonande.MyTafsili.Dom_ID_Noe != (int)NoeHesab.Bank && ucDaryaftKonande.MyTafsili.Dom_ID_Noe != (int)NoeHesab.Sandogh)
            {
                MyObject.AI_ID_Debit = null; 
            }

            // The typed code overwrites the code carried over from the earlier record, so an
            // edited code takes effect.
            MyObject.Code = ucCode.txtCode.IntegerValue;
            // The finance cycle is found from the first four characters of the integer date, which
            // is the year part of a yyyymmdd value.
            var FCID = new Finance_CycleBll(UserStatic.CurrentUser).GetFC_IDByFC_Code(ucTarikh.dtTarikh.GetIntegerDate().ToString().Substring(0, 4).ToInt(), dbContext);

            // -1 is stored as the financial unit when the organization dropdown has no data source
            // or no selection.
            var ProId = -1;
            if (ucOrganization.drp.DataSource != null && ucOrganization.drp.SelectedValue != null)
            {
                ProId = ucOrganization.drp.SelectedValue.ToInt();
            }

            MyObject.FC_ID = FCID;
            MyObject.Pro_ID_VahedMali = ProId;
            if (ucContract.MyContract != null)
            {
                MyObject.Con_ID = ucContract.MyContract.ID;
            }
            else
            {
                MyObject.Con_ID = null;
            }
            // The project-detail ID is saved only alongside a project. Without a project, both IDs
            // are cleared.
            if (ucProject.MyPlanningProgram != null)
            {
                MyObject.PP_ID = ucProject.MyPlanningProgram.ID;
                if (ucProject.MyPlanningProgramDetail != null)
                    MyObject.PPI_ID = ucProject.MyPlanningProgramDetail.ID;
                else
                    MyObject.PPI_ID = null;
            }
            else
            {
                MyObject.PP_ID = null;
                MyObject.PPI_ID = null;
            }
            if (ucBooth.MyBooth != null)
            {
                MyObject.Booth_ID = ucBooth.MyBooth.ID;
            }
            else
            {
                MyObject.Booth_ID = null;
            }


            // In new mode the record is added. In edit mode a Clone of it is passed to Update.
            // Either way the ID is appended to _lstInsertedId, and a failure shows
            // LastOperationResult.
            if (!ForEdit)
            {
                if (bll.Add(MyObject, dbContext))
                {
                    _lstInsertedId.Add(MyObject.ID);
                    return true;
                }
                else
                {
                    OkErrorMessage.ShowMessage(bll.LastOperationResult);
                    return false;
                }
            }
            else
            {
                if (bll.Update(MyObject.Clone(), dbContext))
                {
                    _lstInsertedId.Add(MyObject.ID);
                    return true;
                }
                else
                {
                    OkErrorMessage.ShowMessage(bll.LastOperationResult);
                    return false;
                }
            }
        }

        /// <summary>
        /// Saves, commits, reports success and closes the dialog with OK. The data event is raised
        /// only after a successful commit.
        /// </summary>
        private void tsAccept_Click(object sender, EventArgs e)
        {
            var enablePrintMessage = false;

            SettingStatic settingStatic = new SettingStatic();
            using (var dbContext = GetDb())
            {
                // This user setting chooses between the detailed success message, which shows code
                // and Mat_ID, and the generic one. A missing setting means the generic one.
                var settingValue = settingStatic.GetUserSetting(((int)SettingPropertyType.IsEnablePrintMessage).ToString(), Name, ((int)noeTanzimatCT00.AfterSave).ToString(), dbContext);
                if (settingValue != null)
                {
                    enablePrintMessage = settingValue.Value.ToBool();
                }

                // The transaction is opened on the same context that SaveMe receives, so the
                // business layer's work commits or rolls back as one unit.
                IDbContextTransaction Tran = dbContext.Database.BeginTransaction();
                try
                {
                    if (SaveMe(dbContext))
                    {
                        Tran.Commit();

                        if (enablePrintMessage)
                        {
                            OkMessage.ShowMessage(String.Format("هواله شماره {0} با موفقیت در برگه {1} ثبت گردید", MyObject.Code, MyObject.Mat_ID));
                        }
                        else
                        {
                            OkInfoMessage.ShowMessage();
                        }
                        Changed = true;
                    }
                    else
                    {
                        // No message is shown here, because SaveMe already showed the reason for
                        // the failure.
                        Tran.Rollback();
                        return;
                    }
                }
                catch (Exception ex)
                {
                    Tran.Rollback();
                    OkErrorMessage.ShowMessage(ex);
                    return;
                }
            }

            // ForEdit still holds the mode from before the save, so listeners get an edit event or
            // an add event to match.
            DataManager.RaiseDataEvent(DataManagerType.HesabdariTreasury, ForEdit ? DataManagerDetailType.HesabdariTreasuryEditeHavaleh : DataManagerDetailType.HesabdariTreasuryAddeNewHavaleh, MyObject.ID);

            DialogResult = System.Windows.Forms.DialogResult.OK;
            this.Close();
        }
        void btnCancel_Click(object sender, EventArgs e)
        {
            DialogResult = System.Windows.Forms.DialogResult.Cancel;
            Close();
        }

        /// <summary>
        /// Maps keys to toolbar actions: F2 approves, F6 and F7 open the payer and receiver
        /// searches, Ctrl+P approves and closes, and Escape cancels.
        /// </summary>
        void frmDaryaftPardakht_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.F2)
            {
                toolbar.Button(ButtonType.Approve).PerformClick();
            }
            else if (e.KeyCode == Keys.F3)
            {
            }
            else if (e.KeyCode == Keys.F6)
            {
                ucPardakhtKonande.btnSearch.PerformClick();
            }
            else if (e.KeyCode == Keys.F7)
            {
                ucDaryaftKonande.btnSearch.PerformClick();
            }
            else if (e.KeyCode == Keys.P && e.Control)
            {
                this.toolbar.Button(ButtonType.Approve_CloseForm).PerformClick();
            }
            else if (e.KeyCode == Keys.F11)
            {
            }
            else if (e.KeyCode == Keys.Escape)
            {
                toolbar.Button(ButtonType.Cancel).PerformClick();
            }
        }

        /// <summary>
        /// New mode defaults the date and time to the current Persian date and time. Defaults and
        /// permissions are applied afterwards, once ForEdit is final.
        /// </summary>
        void frmDaryaftPardakht_Load(object sender, EventArgs e)
        {
            if (!ForEdit)
            {
                ucTarikh.dtTarikh.SetIntegerDate(PersianNowDate.NowInt());
                ucTarikh.txtSaat.SetShortTime(PersianNowDate.NowTimeInt());
            }
            else
            {
                ChangedOrganization = true;
            }
            SetDefaultTafsilies();
            CheckMahdoodiat();
        }
        /// <summary>
        /// Only in new mode, this loads the default receiver and payer detail accounts from the
        /// user settings. A setting is used only when its value parses to a positive number. Focus
        /// moves to the code field in both modes.
        /// </summary>
        private void SetDefaultTafsilies()
        {
            if (!ForEdit)
            {
                var config = new SettingStatic();
                var tafBll = new HesabhayeTafsiliBll(UserStatic.CurrentUser);
                using (var dbContext = GetDb())
                {
                    var setting = config.GetUserSetting(ConfigurationType.DefaultTafsiliDaryaftKonandeId, ConfigurationType.HesabdariTreasuryConfig_CYH22, ConfigurationType.TafsiliConfig_CYH55, dbContext);
                    if (setting != null && setting.Value.ToLong() > 0)
                    {
                        ucDaryaftKonande.MyTafsili = tafBll.GetByID(setting.Value.ToLong(), dbContext);
                    }

                    setting = config.GetUserSetting(ConfigurationType.DefaultTafsiliPardakhtKonandeId, ConfigurationType.HesabdariTreasuryConfig_CYH22, ConfigurationType.TafsiliConfig_CYH55, dbContext);
                    if (setting != null && setting.Value.ToLong() > 0)
                    {
                        ucPardakhtKonande.MyTafsili = tafBll.GetByID(setting.Value.ToLong(), dbContext);
                    }
                }
            }
            ucCode.Focus();
        }
        void frmDaryaftPardakht_FormClosing(object sender, FormClosingEventArgs e)
        {
        }

        /// <summary>
        /// After the settings dialog returns OK, the user may choose to reload the default
        /// accounts. Other fields are not reloaded.
        /// </summary>
        void cmddConfig_Click(object sender, EventArgs e)
        {
            var frm = new frmSettings(Tabs.FrmSettingHavalehHesabdari);
            if (frm.ShowDialog() == DialogResult.OK)
            {
                if (YesNoMessage.ShowMessage("تنظیمات شما با موفقیت اعمال گردید. آیا مایل هستید مقادیر موجود مجدداً بارگذاری شوند؟", "پیام سیستم") == System.Windows.Forms.DialogResult.Yes)
                {
                    SetDefaultTafsilies();
                }
            }
        }

        /// <summary>
        /// Works like tsAccept_Click, but on failure it also shows a generic message. On success it
        /// switches to edit mode and prints the record before closing. No data event is raised
        /// here.
        /// </summary>
        void cmdAccpetAndClose_Click(object sender, EventArgs e)
        {
            var enablePrintMessage = false;

            SettingStatic settingStatic = new SettingStatic();
            using (var dbContext = GetDb())
            {
                var settingValue = settingStatic.GetUserSetting(((int)SettingPropertyType.IsEnablePrintMessage).ToString(), Name, ((int)noeTanzimatCT00.AfterSave).ToString(), dbContext);
                if (settingValue != null)
                {
                    enablePrintMessage = settingValue.Value.ToBool();
                }

                IDbContextTransaction Tran = dbContext.Database.BeginTransaction();
                string Message = "عملیات امکان پذیر نیست.";
                try
                {
                    if (SaveMe(dbContext))
                    {
                        Tran.Commit();

                        if (enablePrintMessage)
                        {
                            OkMessage.ShowMessage(String.Format("هواله شماره {0} با موفقیت در برگه {1} ثبت گردید", MyObject.Code, MyObject.Mat_ID));
                        }
                        else
                        {
                            OkInfoMessage.ShowMessage();
                        }
                        Changed = true;
                    }
                    else
                    {
                        Tran.Rollback();
                        OkErrorMessage.ShowMessage(Message);
                        return;
                    }
                }
                catch (Exception ex)
                {
                    Tran.Rollback();
                    OkErrorMessage.ShowMessage(ex.Message);
                    return;
                }
            }

            // Switching to edit mode runs the ForEdit setter, which updates the title and
            // attachment button before the print dialog appears.
            ForEdit = true;
            PrintForm(true);

            DialogResult = System.Windows.Forms.DialogResult.OK;
            this.Close();
        }

        /// <summary>
        /// Builds the report parameters from the saved record and lets the user pick a report
        /// layout. Cancelling the picker skips the preview. A null record prints nothing.
        /// </summary>
        private void PrintForm(bool fillName)
        {
            if (MyObject == null)
                return;

            var prm = new Dictionary<string, object>();
            var bllH = new HesabhayeTafsiliBll(CurrentUser);

            using (var dbContext = GetDb())
            {
                // The amount is converted to words through its string form. A null amount prints
                // as "0".
                prm.Add("MablaghNewshtari", ALSARIA.Utility.ToAlphabet.Convert(MyObject.Mablagh.HasValue ? MyObject.Mablagh.Value.ToString() : "0"));
                // The custom numeric format inserts slashes into the yyyymmdd integer, giving
                // yyyy/mm/dd.
                prm.Add("Tarag3", MyObject.Tarikh.ToString("0000/00/00"));
                prm.Add("Hesabpardakhdt", MyObject.Taf_ID_BestanKar.HasValue ? bllH.GetNameByID(MyObject.Taf_ID_BestanKar.Value, dbContext) : string.Empty);
                prm.Add("Hesabdaryaftdt", MyObject.Taf_ID_BedehKar.HasValue ? bllH.GetNameByID(MyObject.Taf_ID_BedehKar.Value, dbContext) : string.Empty);
                prm.Add("Sharh2kh", MyObject.Sharh);
                prm.Add("Mablagh2od", MyObject.Mablagh.HasValue ? Types.ToString(MyObject.Mablagh.Value, true) : "0");
                prm.Add(nameof(MyObject.ID), MyObject.ID);
                prm.Add(nameof(CommonString.LiveReportEP), "LiveReport_T68");
                // When the financial unit is not found, an empty OtherProperty supplies the serial
                // number and the two signature fields instead.
                var org = new VahedMaliBll(CurrentUser).GetByID(MyObject.Pro_ID_VahedMali, dbContext);
                if (org == null) org = new OtherProperty();
                prm.Add("SerialNumber", org.Title);
                prm.Add("ManagerSignature", org.Name);
                prm.Add("FinancialSignature", org.Value);

                var frrr = new FrmSelectReport(ReportType.Treasury_Sanad_ReceiveMoney);
                if (frrr.ShowDialog() != DialogResult.OK)
                    return;

                var SelectedReportID = frrr.SelectedId;

                var fff = new FrmReportPreview(SelectedReportID, null, "", prm);
                fff.ShowDialog();
            }
        }
        /// <summary>
        /// Deletes the shown record after the user confirms. It works only in edit mode. The delete
        /// runs in its own transaction on a context from Global.GetDB().
        /// </summary>
        private void btnDeleteCjk_Click(object sender, EventArgs e)
        {
            if (ForEdit == false)
            {
                OkErrorMessage.ShowMessage("شما در حالت ثبت جدید می باشید و قادر به حذف اطلاعات نمی باشید.");
                return;
            }
            if (YesNoMessage.ShowMessage(FarsiMessages.Delete, FarsiMessages.Warning) != DialogResult.Yes)
            {
                return;
            }

            using (var ctbase = Global.GetDB())
            {
                HavalehHesabdariBll bll = new HavalehHesabdariBll(UserStatic.CurrentUser);
                IDbContextTransaction Tran = ctbase.Database.BeginTransaction();
                try
                {
                    if (bll.Delete(MyObject.ID, ctbase))
                    {
                        Tran.Commit();
                    }
                    else
                    {
                        Tran.Rollback();
                        OkErrorMessage.ShowMessage(bll.LastOperationResult);
                    }
                }
                catch (System.Exception ex)
                {
                    Tran.Rollback();
                    OkErrorMessage.ShowMessage(ex.Message);
                    return;
                }
            }
            // Returns the form to new-entry mode. CheckMahdoodiat runs again because the Approve
            // permission depends on ForEdit. The default accounts are reloaded for the next entry.
            this.Changed = true;
            MyObject = null;
            ForEdit = false;
            ucCode.txtCode.Text = "";
            CheckMahdoodiat();
            SetDefaultTafsilies();
        }
        /// <summary>
        /// Lets the user pick an existing transfer of the same type and detail type, then loads it
        /// for editing. If the picker is cancelled, the form is left unchanged.
        /// </summary>
        private void btnSetting_Click(object sender, EventArgs e)
        {
            frmSelectTreasury frm = new frmSelectTreasury(NoeBargehDaryaftPardakht.Havaleh, NoeDetailDaryaftPardakht.NaghdSanad);

            if (frm.ShowDialog() != DialogResult.OK)
            {
                return;
            }

            HavalehHesabdariBll bll = new HavalehHesabdariBll(UserStatic.CurrentUser);
            using (var dbContext = GetDb())
            {
                // The MyObject setter fills the controls before ForEdit switches the title and
                // attachment button.
                MyObject = bll.GetByID(frm.SelectedId, dbContext);
            }
            ChangedOrganization = true;
            ForEdit = true;
        }

        /// <summary>
        /// Applies values passed in by the caller, matched by numeric key. 1916 sets the payer
        /// account, 1915 the receiver account and 1917 the date. 2310 sets the organization, but
        /// only when its value is positive. A null list or a missing key leaves the field as it is.
        /// </summary>
        public override void LoadFormParameter(List<FormParameterTypeObject> lst)
        {
            if (lst == null)  return;

            var pardakhtKonande = lst.FirstOrDefault(a => (int)a.Key == 1916 );
            if (pardakhtKonande != null)
            {
                ucPardakhtKonande.SetTafsili(pardakhtKonande.Value.ToLong());
            }

            var daryaftKonande = lst.FirstOrDefault(a => (int)a.Key == 1915 );
            if (daryaftKonande != null)
            {
                ucDaryaftKonande.SetTafsili(daryaftKonande.Value.ToLong());
            }
            var tarikh = lst.FirstOrDefault(a => (int)a.Key == 1917 );
            if (tarikh != null)
            {
                ucTarikh.dtTarikh.SetIntegerDate(tarikh.Value.ToInt());
            }
            var org = lst.FirstOrDefault(a => (int)a.Key == 2310);
            if (org != null && org.Value.ToInt() > 0)
            {
                ucOrganization.SelectedValue = org.Value.ToInt();
            }
        }

        /// <summary>
        /// نمایش فرم بارگذاری فایل
        /// </summary>
        void cmddAttachment_Click(object sender, EventArgs e)
        {
            // Attachments are keyed by the record ID, so they are refused until the record has
            // been saved and reopened in edit mode.
            if (!ForEdit)
            {
                OkErrorMessage.ShowMessage("قبل از درج فایل باید سند مورد نظر را تغییر دهید و مجدداً جهت ویرایش فراخوانی نمایید.");
                return;
            }
            int EntityID = MyObject.ID;
            frmAttachment frm = new frmAttachment(AttachmentType.F102, EntityID);
            frm.ShowDialog();
        }

        /// <summary>
        /// Keeps both account pickers on the same financial unit as the organization dropdown.
        /// </summary>
        void ucOrganization_SelectedIndexChanged()
        {
            ucDaryaftKonande.Pro_ID_VahedMali = ucPardakhtKonande.Pro_ID_VahedMali = Types.ToInt(ucOrganization.SelectedValue);
        }
        /// <summary>
        /// Each voucher button does nothing unless the form is in edit mode with a saved record of
        /// positive ID.
        /// </summary>
        private void btnAccountDocument_Click(object sender, EventArgs e)
        {
            if (!(ForEdit && MyObject != null && MyObject.ID > 0)) return;
            var id = MyObject.ID;

            var GM = new GeneralMeyhod(CurrentUser);
            GM.VoucherIssue(id, NoeBargehDaryaftPardakht.HavalehHesabdari);
        }

        /// <summary>
        /// Looks up the voucher linked to this transfer and asks the base form to delete it.
        /// Success is reported only when DeleteVoucher returns OK. A missing voucher shows an error
        /// instead.
        /// </summary>
        void btnReturn_DocAccount_Click(object sender, EventArgs e)
        {
            if (!(ForEdit && MyObject != null && MyObject.ID > 0)) return;

            int SVC_IDP = 0;
            using (var dbContext = GetDb())
            {
                // Only the voucher ID is kept, and the context is disposed before any dialog
                // opens.
                Voucher SVC = new HavalehHesabdariBll(CurrentUser).GetVoucher(MyObject.ID, dbContext);
                if (SVC == null)
                {
                    OkErrorMessage.ShowMessage("سند حسابداری سنتی مربوطه وجود ندارد.");
                    return;
                }
                SVC_IDP = SVC.ID;
            }
            if (DeleteVoucher(SVC_IDP) == DialogResult.OK)
                OkInfoMessage.ShowMessage();

        }

        /// <summary>
        /// Finds the linked voucher the same way as the delete handler and opens it for viewing.
        /// </summary>
        void btnViewAccount_Click(object sender, EventArgs e)
        {
            if (!(ForEdit && MyObject != null && MyObject.ID > 0)) return;

            int SVC_IDP = 0;
            using (var dbContext = GetDb())
            {
                Voucher SVC = new HavalehHesabdariBll(CurrentUser).GetVoucher(MyObject.ID, dbContext);
                if (SVC == null)
                {
                    OkErrorMessage.ShowMessage("سند حسابداری سنتی مربوطه وجود ندارد.");
                    return;
                }
                SVC_IDP = SVC.ID;

            }
            ViewVoucher(SVC_IDP);

        }
    }
}
