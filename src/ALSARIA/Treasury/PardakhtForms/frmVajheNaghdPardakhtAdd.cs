/*
 * Edits one cash payment record held in MyObject, moving values between the form controls and a
 * DaryaftPardakht entity. Opening the form with an ID, or picking a record through the code box,
 * fills the controls through the MyObject setter and puts the form in edit mode; otherwise it
 * starts empty in add mode with the current date and time. Saving validates the fields, rebuilds
 * MyObject from the controls, and adds or updates it inside a database transaction that the
 * calling handler commits or rolls back. ForEdit and _IsSaved decide which actions are offered:
 * attachments, deletion and voucher actions need a stored record, and printing saves unsaved edits
 * first.
 */
using HI;
using ALSARIA.Authentication_BLL;
using ALSARIA.Base.SettingManagement;
using ALSARIA.Common_BLL;
using ALSARIA.Configuration_BLL;
using ALSARIA.Controls;
using ALSARIA.Controls.MessageForms;
using ALSARIA.Entity;
using ALSARIA.EntityView;
using ALSARIA.Enums;
using ALSARIA.Finance.VoucherHandler_BLL;
using HI.ProjectParams;
using ALSARIA.ReportGenerator;
using ALSARIA.Resource;
using ALSARIA.Sms;
using ALSARIA.Static;
using ALSARIA.Treasury_BLL;
using ALSARIA.Trade.Base;
using ALSARIA.UserControls;
using ALSARIA.UserControls.Forms;
using ALSARIA.UserControls_BLL.Models;
using ALSARIA.Utility;
using ALSARIA.ViewEntity;
using Janus.Windows.GridEX;
using System;
using System.Collections.Generic;
using System.Data.SqlClient;
using System.Linq;
using System.Windows.Forms;

namespace ALSARIA.Treasury.PardakhtForms
{
    public partial class frmVajheNaghdPardakhtAdd : frmBaseNew
    {
        #region Field And Properties

        bool _DataChanged;
        /// <summary>
        /// True when the controls match what is stored. It is set after a successful save or after
        /// loading a record, and cleared when the amount or description text changes. The Print
        /// handler saves first whenever it is false.
        /// </summary>
        bool _IsSaved;
        /// <summary>
        /// Works as a latch: assigning true sets the flag and assigning false is ignored, so once
        /// set it stays set for the life of the form.
        /// </summary>
        public bool DatabaseChanged
        {
            get { return _DataChanged; }
            set
            {
                if (value)
                {
                    _DataChanged = true;
                }

            }
        }

        public override bool ForEdit
        {
            get
            {
                return base.ForEdit;
            }
            // Besides setting the base flag, switches the caption between edit and add and shows
            // the Attachment button only in edit mode, since attachments are keyed on a stored
            // record ID.
            set
            {
                base.ForEdit = value;


                this.Text = value ? "ویرایش صفحه" : "افزودن صفحه";
                ucToolbar.Button(ButtonType.Attachment).Enabled =
                ucToolbar.Button(ButtonType.Attachment).Visible = value;
            }
        }

        /// <summary>
        /// Copied into Bar_ID of every object SaveFromObject builds; null leaves Bar_ID unset.
        /// </summary>
        private int? _CodeBargehParent; public int? CodeBargehParent { get { return _CodeBargehParent; } set { _CodeBargehParent = value; } }
        private DaryaftPardakht _MyObject;
        /// <summary>
        /// Assigning a record pushes every stored value into the controls, and assigning null
        /// resets them to an empty add state. The non-null path reads Mablagh, Taf_ID_BedehKar and
        /// Taf_ID_BestanKar through Value, so those three must have values or the assignment throws
        /// InvalidOperationException. Setting txtPrice and txtSharh here can raise their
        /// TextChanged handlers, which clear _IsSaved, so callers loading a stored record set
        /// _IsSaved afterwards.
        /// </summary>
        public DaryaftPardakht MyObject
        {
            get { return _MyObject; }
            set
            {
                _MyObject = value;
                if (value != null)
                {
                    ucAutoCode.txtCode.Text = value.Code.ToString();
                    ucDate.dtTarikh.SetIntegerDate(value.Tarikh);
                    ucDate.txtSaat.SetShortTime(value.Saat ?? 0);

                    this.txtSharh.Text = value.Sharh;

                    this.txtPrice.Text = Types.ToString(value.Mablagh.Value, true);

                    // BedehKar goes to the receiver picker and BestanKar to the payer picker;
                    // SaveFromObject writes them back the same way round.
                    ucTafsiliDaryaftKonandeh.SetTafsili(value.Taf_ID_BedehKar.Value);
                    ucTafsiliPardakhtKonandeh.SetTafsili(value.Taf_ID_BestanKar.Value);
                    // A missing debit account becomes -1, the same no-selection value that
                    // SaveFromObject turns back into null.
                    ucTafsiliDaryaftKonandeh.AI_ID_Moin = value.AI_ID_Debit ?? -1;
                    ucOrganization.drp.SelectedValue = value.Pro_ID_VahedMali;

                    ucProject.SetPlanningProgram(value.PP_ID);
                    ucProject.SetPlanningProgramDetail(value.PPI_ID);

                    ucContract.SetContract(value.Con_ID);
                    ucBooth.SetBooth(value.Booth_ID ?? 0);
                    ucTrackingCode.Mat_ID = value.Mat_ID;
                }
                else
                {
                    ucAutoCode.txtCode.Text = "...";
                    ucDate.dtTarikh.SetIntegerDate(0);
                    ucDate.txtSaat.SetShortTime(0);


                    this.txtPrice.Clear();

                    this.txtSharh.Clear();

                    ucTafsiliPardakhtKonandeh.MyTafsili = null;
                    ucTafsiliDaryaftKonandeh.MyTafsili = null;

                    ucTafsiliDaryaftKonandeh.AI_ID_Moin = -1;
                    ucProject.SetPlanningProgram(null);
                    ucContract.SetContract(null);
                    ucBooth.SetBooth(0);
                    ucTrackingCode.Mat_ID = 0;
                }
            }
        }

        #endregion

        #region Load

        /// <summary>
        /// The shorter constructors all forward to the full one and pass zero for any ID they do
        /// not take. Only a positive value triggers a load or a preset.
        /// </summary>
        public frmVajheNaghdPardakhtAdd(bool forEdit) : this(forEdit, 0, 0, 0, false) { }
        public frmVajheNaghdPardakhtAdd(bool forEdit, int id) : this(forEdit, 0, 0, id, false) { }
        public frmVajheNaghdPardakhtAdd(bool forEdit, long tafIdPardakhtKonandeh, long tafIdDaryaftKonandeh) : this(forEdit, tafIdPardakhtKonandeh, tafIdDaryaftKonandeh, 0, false) { }
        /// <summary>
        /// Order matters here. The toolbar gets its buttons before ForEdit is assigned, because the
        /// ForEdit setter reaches the Attachment button. ForEdit is assigned before any record is
        /// loaded. The voucher buttons on the code box are added only when the treasury system is
        /// active.
        /// </summary>
        public frmVajheNaghdPardakhtAdd(bool forEdit, long tafIdPardakhtKonandeh, long tafIdDaryaftKonandeh, int ID, bool showProject)
        {
            InitializeComponent();

            ucToolbar.Init(new List<ToolbarButton>
            {
                new ToolbarButton{ Type=ButtonType.Settings, Click=ucButton_Settings_Click, DisplayStyle=ButtonDisplayStyle.ImageAndText},
                new ToolbarButton{ Type=ButtonType.Save, Click=ucButton_Save_Click, Shortcut="F2"},
                new ToolbarButton{ Type=ButtonType.Print, Click=ucButton_Edit_Click_1, Shortcut="F4"},
                new ToolbarButton{ Type=ButtonType.Attachment, Click=ucButton_Attachment_Click },
                new ToolbarButton{ Type=ButtonType.Cancel, Click=ucButton_Cancel_Click, Shortcut="F8"},
            }, true, "frmVajheNaghdPardakhtAdd");

            // Restricts the receiver picker to the two listed account kinds; the payer picker
            // keeps the list set in InitializeComponent.
            ucTafsiliDaryaftKonandeh.NoeHesabTafsiliList = new List<NoeHesab> { NoeHesab.ShakhsiEghdam, NoeHesab.ModiryatProje };


            ucOrganization.Initialize();
            ucContract.Init();

            if (IsActiveSystem(SystemsType.Khazaneh))
            {
                ucAutoCode.ShowOtherButton = true;
                ucAutoCode.Init(new List<ToolbarButton>
                {
                    new ToolbarButton {
                        Image = Images.Png(ImageType.FVoucherAdd),
                        Title = "تنظیم سند حسابداری دریافت وجه نقد بر اساس بدهکار و عامل تفصیلی",
                        Click =btnVoucherIssue_Click
                    },
                    new ToolbarButton {
                        Image = Images.Png(ImageType.FVoucherMinus),
                        Title = "حذف سند حسابداری مربوط به دریافت وجه نقد",
                        Click =btnVoucherDelete_Click
                    },
                    new ToolbarButton {
                        Image = Images.Png(ImageType.FVoucherWatch),
                        Title = "مشاهده سند حسابداری مربوط به دریافت وجه نقد",
                        Click =btnVoucherView_Click
                    }
                });

                // With the receiver setting enabled, the receiver picker also offers a subsidiary
                // account dropdown with a blank first row. The choice comes back as AI_ID_Moin and
                // is saved as AI_ID_Debit.
                using (HesabdariDBDataContext db = GetDb())
                {
                    if (Types.ToBool(new ConfigurationBll(CurrentUser).GetConfig(ConfigurationType.KhazanehTafsilyDaryaftKonandeh, db)))
                    {
                        var config = new ucTafsiliPropertyConfig();
                        config.ShowDropdownAccountItemMoin = true;
                        config.AccountItemMoinConfig.AddBlankRow = true;
                        config.AccountItemMoinConfig.BlankRowText = "انتخاب نمائید...";

                        ucTafsiliDaryaftKonandeh.Init(config);
                    }
                }
            }
            else
            {
                ucAutoCode.ShowOtherButton = false;
            }




            this.ForEdit = forEdit;

            // A positive ID loads the stored record and fills the controls. Otherwise the two
            // optional tafsili IDs preset the pickers, each only when positive.
            if (ID > 0)
            {
                using (HesabdariDBDataContext db = GetDb())
                {
                    this.MyObject = new BargehDaryaftBll(UserStatic.CurrentUser).GetByID(ID, db);
                }
            }
            else
            {
                if (tafIdPardakhtKonandeh > 0)
                {
                    ucTafsiliPardakhtKonandeh.SetTafsili(tafIdPardakhtKonandeh);
                }


                if (tafIdDaryaftKonandeh > 0)
                {
                    ucTafsiliDaryaftKonandeh.SetTafsili(tafIdDaryaftKonandeh);
                }

            }

        }

        /// <summary>
        /// Enables buttons from the permission rows for this operation, matched by their exact
        /// Persian names, and a missing row counts as denied. The Save permission depends on
        /// ForEdit, so this must run again whenever the mode changes, as the load and delete
        /// handlers do.
        /// </summary>
        public override void CheckMahdoodiat()
        {
            List<MahdoodiatNameIsAllowedView> allowedList;
            MahdoodiatBll bll = new MahdoodiatBll(UserStatic.CurrentUser);
            using (HesabdariDBDataContext db = GetDb())
            {
                allowedList = bll.GetMahdoodiatView(OperationSystem.VajheNaghdPardakhtAdd, db);
            }

            MahdoodiatNameIsAllowedView myItem;
            if (ForEdit)
            {
                myItem = allowedList.FirstOrDefault(e => e.Name.Equals("بخش امکان ویرایش وجه نقد"));
            }
            else
            {
                myItem = allowedList.FirstOrDefault(e => e.Name.Equals("بخش امکان افزودن وجه نقد"));
            }

            // Save is both hidden and disabled when denied, while Settings and Print below are
            // only disabled.
            ucToolbar.Button(ButtonType.Save).Enabled =
            ucToolbar.Button(ButtonType.Save).Visible = myItem != null && myItem.IsAllowed;




            myItem = allowedList.FirstOrDefault(e => e.Name.Equals("بخش امکان انتخاب وجه نقد"));
            ucToolbar.Button(ButtonType.Settings).Enabled = myItem != null && myItem.IsAllowed;

            myItem = allowedList.FirstOrDefault(e => e.Name.Equals("بخش امکان مشاهده حالت نمایش چاپ"));
            ucToolbar.Button(ButtonType.Print).Enabled = myItem != null && myItem.IsAllowed;
        }

        #endregion

        #region Check And Set Object


        /// <summary>
        /// Checks run in screen order and stop at the first failure, focusing the control at fault.
        /// A zero code passes only when automatic coding is on, and only an amount of exactly zero
        /// is refused here.
        /// </summary>
        public override bool CheckFormFields()
        {
            if (ucAutoCode.txtCode.IntegerValue == 0 && !ucAutoCode.chkAutoCode.Checked)
            {
                ucAutoCode.Focus();
                OkErrorMessage.ShowMessage("کد وجه نقد وارد نشده است.");
                return false;
            }

            if (ucTafsiliPardakhtKonandeh.MyTafsili == null)
            {
                ucTafsiliPardakhtKonandeh.Focus();
                OkErrorMessage.ShowMessage(FarsiMessages.CodePardakhtKonandeVaredNashode);
                return false;
            }

            if (ucTafsiliDaryaftKonandeh.MyTafsili == null)
            {
                ucTafsiliDaryaftKonandeh.Focus();
                OkErrorMessage.ShowMessage(FarsiMessages.CodeDaryaftKonandehVaredNashode);
                return false;
            }

            if (txtPrice.DecimalValue == 0)
            {
                OkErrorMessage.ShowMessage(FarsiMessages.MablaghVaredNashode);
                txtPrice.Focus();
                return false;
            }

            return true;
        }

        private void SetDefaultTafsiliBank()
        {
            SettingStatic mySetting = new SettingStatic();

            if (!ForEdit)
            {
                Setting setting = new Setting();
                if (ucTafsiliPardakhtKonandeh.MyTafsili == null)
                {
                    using (HesabdariDBDataContext db = GetDb())
                    {
                        setting = mySetting.GetUserSetting("VajheNaghdPardakhtAdd_Tafsili",
                            "UserSetting",
                            string.Empty, db);
                        if (setting != null)
                        {
                            // The stored setting value is parsed as an integer tafsili ID and
                            // loaded into the payer picker.
                            ucTafsiliPardakhtKonandeh.MyTafsili = new HesabhayeTafsiliBll(UserStatic.CurrentUser)
                                .GetByID(Types.ToInt(setting.Value), db);
                        }
                    }
                    
                }
            }
        }

        /// <summary>
        /// Builds a fresh DaryaftPardakht from the controls and replaces MyObject with it. ID and
        /// Guid carry over from the previous object so that an update hits the same row; in add
        /// mode with no object they start as 0 and an empty string. Mat_ID is read from MyObject in
        /// edit mode, so edit mode needs MyObject set. Both pickers must hold a tafsili, which
        /// CheckFormFields ensures before this runs.
        /// </summary>
        private bool SaveFromObject()
        {


            MyObject = new DaryaftPardakht
            {
                ID = MyObject != null ? MyObject.ID : 0,
                Guid = MyObject != null ? MyObject.Guid : "",

                Mat_ID = (ForEdit ? MyObject.Mat_ID : 0),
                Tarikh = ucDate.dtTarikh.GetIntegerDate(),
                Saat = ucDate.txtSaat.GetShortTime(),
                Mablagh = txtPrice.DecimalValue,
                Taf_ID_BedehKar = ucTafsiliDaryaftKonandeh.MyTafsili.ID,
                Taf_ID_BestanKar = ucTafsiliPardakhtKonandeh.MyTafsili.ID,
                Sharh = txtSharh.Text,

                Bar_ID = CodeBargehParent,
                Dom_ID_NoeDetail = (short)NoeDetailDaryaftPardakht.VajheNaqd
            };

            // A positive AI_ID_Moin is kept, while 0 or the -1 no-selection value is stored as
            // null.
            if (ucTafsiliDaryaftKonandeh.AI_ID_Moin > 0)
                MyObject.AI_ID_Debit = ucTafsiliDaryaftKonandeh.AI_ID_Moin;
            else MyObject.AI_ID_Debit = null;



            MyObject.Code = ucAutoCode.txtCode.IntegerValue;
            MyObject.Dom_ID_NoeMaster = (short)NoeBargehDaryaftPardakht.VajheNaqd;

            // The financial cycle comes from the first four characters of the integer date, parsed
            // as the cycle code and resolved to an FC_ID. The date therefore needs at least four
            // digits. A cleared date of 0 makes Substring throw, and the calling handlers catch
            // that and roll back.
            int fcNo = 0;
            using (HesabdariDBDataContext db = GetDb())
            {
                fcNo = new Finance_CycleBll(UserStatic.CurrentUser)
              .GetFC_IDByFC_Code(Types.ToInt(ucDate.dtTarikh.GetIntegerDate().ToString().Substring(0, 4)), db);
            }

            // -1 marks no financial unit and is used when the dropdown has no data source or no
            // selection.
            int otherPro_ID = -1;
            if (ucOrganization.drp.DataSource != null && ucOrganization.drp.SelectedValue != null)
            {
                otherPro_ID = Types.ToInt(ucOrganization.drp.SelectedValue.ToString());
            }

            MyObject.FC_ID = fcNo;
            MyObject.Pro_ID_VahedMali = otherPro_ID;


            if (ucContract.MyContract != null)
            {
                MyObject.Con_ID = ucContract.MyContract.ID;
            }
            else
            {
                MyObject.Con_ID = null;
            }


            // A project detail is kept only together with its project; without a project both IDs
            // are cleared.
            if (ucProject.MyPlanningProgram != null)
            {
                MyObject.PP_ID = ucProject.MyPlanningProgram.ID;
                if (ucProject.MyPlanningProgramDetail != null)
                {
                    MyObject.PPI_ID = ucProject.MyPlanningProgramDetail.ID;
                }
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



            MyObject = Clones.Clone(MyObject);
            return true;
        }

        /// <summary>
        /// Must run inside a transaction owned by the caller. It only validates, builds the object
        /// and calls Add or Update on the given context, leaving commit and rollback to the caller.
        /// ForEdit picks Add or Update. On a business failure it shows the BLL's
        /// LastOperationResult and returns false; on success it adds the record ID to
        /// _lstInsertedId.
        /// </summary>
        private bool Save(HesabdariDBDataContext dbContext)
        {
            if (!CheckFormFields())
                return false;

            if (!SaveFromObject())
                return false;

            var bll = new BargehPardakhtBll(UserStatic.CurrentUser);
            if (!ForEdit)
            {
                if (bll.Add(MyObject, NoeDetailDaryaftPardakht.VajheNaqd, dbContext))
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
            if (bll.Update(MyObject, NoeDetailDaryaftPardakht.VajheNaqd, dbContext))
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

        #endregion

        #region Events

        /// <summary>
        /// Saves in one transaction and, on success, notifies the grid and closes with OK. The user
        /// setting read first chooses between the detailed message showing Code and Mat_ID and the
        /// plain confirmation. A false result from Save rolls back and keeps the form open with its
        /// message already shown; an exception also rolls back and is shown.
        /// </summary>
        private void ucButton_Save_Click(object sender, EventArgs e)
        {
            bool realDelete = false;
            SettingStatic mySetting = new SettingStatic();
            using (HesabdariDBDataContext db = GetDb())
            {
                Setting setting = mySetting.GetUserSetting("VajheNaghdPardakhtAdd_Save",
                            "UserSetting",
                            "ShowSaveCodeMessage", db);
                if (setting != null)
                {
                    realDelete = Types.ToBool(setting.Value);
                }
                // The transaction wraps everything Save writes through db, so a failure at any
                // step leaves no partial record.
                var trans = db.Database.BeginTransaction();
                try
                {
                    if (Save(db))
                    {
                        trans.Commit();
                        _IsSaved = true;
                        if (realDelete)
                            OkMessage.ShowMessage(string.Format("ذخیره با موفقیت به شماره سند {0} با کد برگه وجه نقد {1} در سیستم ثبت گردید", MyObject.Code, MyObject.Mat_ID));
                        else
                            OkInfoMessage.ShowMessage();
                        this.Changed = true;
                    }
                    else
                    {
                        trans.Rollback();
                        return;
                    }
                    
                }
                catch (Exception ex)
                {
                    trans.Rollback();
                    OkErrorMessage.ShowMessage(ex);
                    return;
                }
            }
            // Reached only after a commit, since every failure path returns earlier. ForEdit still
            // reflects the mode the save ran in, so the grid receives AddNew or Edit to match.
            DataManager.RaiseDataEvent(DataManagerType.VajheNaghdPardakhtGrid, !ForEdit ? DataManagerDetailType.AddNew : DataManagerDetailType.Edit, MyObject.ID);
            this.DialogResult = DialogResult.OK;
            this.Close();
        }

        private void ucButton_Cancel_Click(object sender, EventArgs e)
        {
            this.DialogResult = DialogResult.Cancel;
            this.Close();
        }

        /// <summary>
        /// F2 is checked on its own, and the other keys form one chain: Ctrl+P prints, F6 and F7
        /// open the payer and receiver searches, and Escape cancels.
        /// </summary>
        private void frmBargehDaryaftPardakhtAdd_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.F2)
                ucToolbar.Button(ButtonType.Save).PerformClick();

            if (e.KeyCode == Keys.P && e.Control == true)
                ucToolbar.Button(ButtonType.Print).PerformClick();
            else if (e.KeyCode == Keys.F6)
            {
                ucTafsiliPardakhtKonandeh.btnSearch.PerformClick();
            }
            else if (e.KeyCode == Keys.F7)
            {
                ucTafsiliDaryaftKonandeh.btnSearch.PerformClick();
            }
            else if (e.KeyCode == Keys.Escape)
                ucToolbar.Button(ButtonType.Cancel).PerformClick();
        }

        /// <summary>
        /// Wired to the form's Load event. A new record starts at the current Persian date and
        /// time, and an opened record is marked saved so printing does not save it again.
        /// Permissions are applied last, after the constructor has fixed ForEdit.
        /// </summary>
        private void ucButton_New_Click(object sender, EventArgs e)
        {
            if (!ForEdit)
            {
                ucDate.dtTarikh.SetIntegerDate(PersianNowDate.NowInt());
                ucDate.txtSaat.SetShortTime(PersianNowDate.NowTimeInt());

                SetDefaultTafsiliBank();
            }
            else
            {
                _IsSaved = true;
            }
            SetDefaultTafsiliBank();
            CheckMahdoodiat();

        }
        /// <summary>
        /// After the settings dialog is accepted, the user can choose to apply the new defaults to
        /// the open form straight away.
        /// </summary>
        private void ucButton_Settings_Click(object sender, EventArgs e)
        {
            ALSARIA.Base.SettingManagement.frmSettings frm = new ALSARIA.Base.SettingManagement.frmSettings("VajheNaghdPardakhtAdd");
            if (frm.ShowDialog() == DialogResult.OK)
            {
                if (ALSARIA.Controls.MessageForms.YesNoMessage.ShowMessage("", "آیا مایل به اعمال تنظیمات جدید بر روی فرم فعال می باشید؟") == DialogResult.Yes)
                    SetDefaultTafsiliBank();
            }
        }

        /// <summary>
        /// Wired to the Print button. Unsaved changes are saved first in their own transaction,
        /// with the same message choice as the Save button. After a successful save the form
        /// switches to edit mode so that a second print does not add the record again. If saving
        /// fails, nothing is printed.
        /// </summary>
        private void ucButton_Edit_Click_1(object sender, EventArgs e)
        {
            if (!_IsSaved)
            {
                bool realDelete = false;
                SettingStatic mySetting = new SettingStatic();
                using (HesabdariDBDataContext db = GetDb())
                {
                    Setting setting = mySetting.GetUserSetting("VajheNaghdPardakhtAdd_Save",
                                "UserSetting",
                                "ShowSaveCodeMessage", db);
                    if (setting != null)
                    {
                        realDelete = Types.ToBool(setting.Value);
                    }
                    var trans = db.Database.BeginTransaction();
                    try
                    {
                        if (Save(db))
                        {
                            trans.Commit();
                            if (realDelete)
                                OkMessage.ShowMessage(string.Format("ذخیره با موفقیت به شماره سند {0} با کد برگه وجه نقد {1} در سیستم ثبت گردید", MyObject.Code, MyObject.Mat_ID));
                            else
                                OkInfoMessage.ShowMessage();
                            _IsSaved = true;
                            Changed = true;
                        }
                        else
                        {
                            trans.Rollback();

                            OkErrorMessage.ShowMessage("ذخیره وجه نقد انجام نشد");
                            return;
                        }
                    }
                    catch (Exception ex)
                    {
                        trans.Rollback();
                        OkErrorMessage.ShowMessage(ex.Message);
                        return;
                    }
                }

                ForEdit = true;
            }

            PrintReport(true);
        }

        /// <summary>
        /// Deletes the stored record in its own transaction and then returns the form to add mode.
        /// Clearing MyObject empties the controls, clearing ForEdit hides attachments, and
        /// permissions are applied again because the Save permission depends on the mode.
        /// </summary>
        private void ucButton_Delete_Click(object sender, EventArgs e)
        {
            if (!ForEdit)
            {
                OkErrorMessage.ShowMessage("رکورد جاری انتخاب نشده است");
                return;
            }

            if (YesNoMessage.ShowMessage("آیا مایل به حذف این وجه نقد می باشید؟", "تایید") != DialogResult.Yes)
                return;

            using (HesabdariDBDataContext db = GetDb())
            {
                BargehPardakhtBll bll = new BargehPardakhtBll(UserStatic.CurrentUser);
                var trans = db.Database.BeginTransaction();
                try
                {
                    if (bll.Delete(MyObject.ID, true, NoeDetailDaryaftPardakht.VajheNaqd, db))
                    {
                        trans.Commit();
                    }
                    else
                    {
                        trans.Rollback();
                        OkErrorMessage.ShowMessage(bll.LastOperationResult);
                        return;
                    }
                }
                catch (Exception ex)
                {
                    trans.Rollback();
                    OkErrorMessage.ShowMessage(ex.Message);
                    return;
                }
            }

            this.Changed = true;
            MyObject = null;
            ForEdit = false;
            ucAutoCode.txtCode.Text = "";
            CheckMahdoodiat();
            SetDefaultTafsiliBank();
        }

        /// <summary>
        /// Loads a record chosen in the selection dialog. Assigning MyObject fills the controls,
        /// whose TextChanged handlers clear _IsSaved, so _IsSaved is set back to true afterwards.
        /// ForEdit then turns on edit mode and attachments.
        /// </summary>
        private void ucAutoCode_btnEditClicked(object sender, EventArgs e)
        {
            frmSelectTreasury frm = new frmSelectTreasury(NoeBargehDaryaftPardakht.VajheNaqd, NoeDetailDaryaftPardakht.VajheNaqd);
            if (frm.ShowDialog() != DialogResult.OK)
                return;

            BargehPardakhtBll bll = new BargehPardakhtBll(UserStatic.CurrentUser);
            using (HesabdariDBDataContext db = GetDb())
            {
                MyObject = bll.GetByID(frm.SelectedId, db);
            }
            _IsSaved = true;
            ForEdit = true;
        }

        /// <summary>
        /// Only edits to the amount and the description mark the form as unsaved; changes in other
        /// controls do not.
        /// </summary>
        private void txtPrice_TextChanged(object sender, EventArgs e)
        {
            _IsSaved = false;
        }

        private void txtSharh_TextChanged(object sender, EventArgs e)
        {
            _IsSaved = false;
        }

        /// <summary>
        /// Builds a one-line receipt for the current record and shows it in a preview after the
        /// user picks a layout; with no record it does nothing. The printed name is the receiver's,
        /// taken from Taf_ID_BedehKar.
        /// </summary>
        private void PrintReport(bool showSelectReport)
        {
            if (MyObject == null)
                return;

            var tafBll = new HesabhayeTafsiliBll(base.CurrentUser);
            List<ResidVajh_HavalehPrint> lstData = new List<ResidVajh_HavalehPrint>();
            ResidVajh_HavalehPrint item = new ResidVajh_HavalehPrint();
            item.CodeDaryaftPardakht = MyObject.ID;
            using (HesabdariDBDataContext db = GetDb())
            {
                item.NameTafsili = tafBll.GetNameByID(MyObject.Taf_ID_BedehKar.Value, db);
                item.Tarikh = MyObject.Tarikh;
                item.Detail = new List<ResidVajhDetail>();
                ResidVajhDetail detail = new ResidVajhDetail();
                detail.Mablagh = MyObject.Mablagh.Value;
                detail.NoeSanad = "وجه نقد";
                detail.Sharh = MyObject.Sharh;
                item.Detail.Add(detail);
                lstData.Add(item);

                Dictionary<String, object> dicOtherInfo = new Dictionary<string, object>();
                // When the financial unit is not found, an empty OtherProperty stands in, so the
                // three header keys are always added.
                var org = new VahedMaliBll(CurrentUser).GetByID(MyObject.Pro_ID_VahedMali, db) ?? new OtherProperty();
                dicOtherInfo.Add("عنوان شرکت", org.Title);
                dicOtherInfo.Add("نام شرکت", org.Name);
                dicOtherInfo.Add("سال مالی", org.Value);

                FrmSelectReport frmSelect = new FrmSelectReport(ReportType.HavalehAfradSazini);
                // Cancelling the layout choice ends here, and the using block still disposes the
                // context.
                if (frmSelect.ShowDialog() != DialogResult.OK)
                    return;
                var reportId = frmSelect.SelectedId;

                FrmReportPreview frm = new FrmReportPreview(reportId, lstData, "گزارش حواله افراد و سازمانها", dicOtherInfo);
                frm.ShowDialog();
            }
        }

        #endregion

        #region LoadFormParameter

        /// <summary>
        /// Applies optional start values passed by the caller. Each value is looked up by key and
        /// skipped when absent, and a null list does nothing.
        /// </summary>
        public override void LoadFormParameter(List<FormParameterTypeObject> lst)
        {
            if (lst == null)
                return;

            FormParameterTypeObject paramItem;

            paramItem = lst.FirstOrDefault(e => (int)e.Key == (int)FormParameterType.CodePardakhtKonande);
            if (paramItem != null)
            {
                ucTafsiliPardakhtKonandeh.SetTafsili(Types.ToLong(paramItem.Value));
            }

            paramItem = lst.FirstOrDefault(e => (int)e.Key == (int)FormParameterType.CodeDaryaftKonandeh);
            if (paramItem != null)
            {
                ucTafsiliDaryaftKonandeh.SetTafsili(Types.ToLong(paramItem.Value));
            }

            paramItem = lst.FirstOrDefault(e => (int)e.Key == (int)FormParameterType.TarikhPardakhtDaryaft);
            if (paramItem != null)
            {
                ucDate.dtTarikh.SetIntegerDate(Types.ToInt(paramItem.Value));
            }

            // The financial unit is set only for a positive value.
            paramItem = lst.FirstOrDefault(e => (int)e.Key == (int)FormParameterType.ShomareHesab);
            if (paramItem != null && Types.ToInt(paramItem.Value)>0)
            {
                ucOrganization.SelectedValue = Types.ToInt(paramItem.Value);
            }
        }
        #endregion

        /// <summary>
        /// Attachments are stored against the record ID, so they are offered only for a saved
        /// record in edit mode.
        /// </summary>
        private void ucButton_Attachment_Click(object sender, EventArgs e)
        {
            if (!ForEdit)
            {
                OkErrorMessage.ShowMessage("برای ذخیره کردن وجه نقد در ابتدا دکمه ذخیره را کلیک نمائید");
                return;
            }
            int MatID = MyObject.ID;
            frmAttachment frm = new frmAttachment(AttachmentType.VajheNaqdRecieve, MatID);
            frm.ShowDialog();
        }

        /// <summary>
        /// Passes the chosen financial unit to both pickers so they work with the same unit.
        /// </summary>
        private void ucOrganization_SelectedIndexChanged()
        {
            ucTafsiliDaryaftKonandeh.Pro_ID_VahedMali = ucTafsiliPardakhtKonandeh.Pro_ID_VahedMali = Types.ToInt(ucOrganization.SelectedValue);
        }

        /// <summary>
        /// Voucher actions need a stored record, so without edit mode or a positive ID they return
        /// silently. Issuing passes the record ID to GeneralMeyhod.VoucherIssue.
        /// </summary>
        private void btnVoucherIssue_Click(object sender, EventArgs e)
        {
            if (!ForEdit || MyObject == null || MyObject.ID <= 0)
            {
                return;
            }

            var matID = MyObject.ID;
            var generalMethod = new GeneralMeyhod(CurrentUser);
            generalMethod.VoucherIssue(matID, NoeBargehDaryaftPardakht.PardakhtVajheNaqd);
        }

        /// <summary>
        /// Finds the voucher linked to the record in a short-lived context and reports when none
        /// exists. Once that context is disposed, it passes the voucher ID to the base
        /// DeleteVoucher and shows a confirmation only when that call returns OK.
        /// </summary>
        private void btnVoucherDelete_Click(object sender, EventArgs e)
        {
            if (!ForEdit || MyObject == null || MyObject.ID <= 0)
            {
                return;
            }

            int voucherID = 0;
            using (HesabdariDBDataContext db = GetDb())
            {
                var voucher = new BargehPardakhtBll(base.CurrentUser).GetVoucher(MyObject.ID, db);
                if (voucher == null)
                {
                    OkErrorMessage.ShowMessage("برای وجه نقد مورد نظر سند حسابداری موجود نمی باشد");
                    return;
                }
                else
                {
                    voucherID = voucher.ID;
                }
            }

            if (base.DeleteVoucher(voucherID) == DialogResult.OK)
            {
                OkInfoMessage.ShowMessage();
            }
        }

        /// <summary>
        /// Uses the same lookup as the delete handler, then opens the voucher through the base
        /// ViewVoucher.
        /// </summary>
        private void btnVoucherView_Click(object sender, EventArgs e)
        {
            if (!ForEdit || MyObject == null || MyObject.ID <= 0)
            {
                return;
            }

            int voucherID = 0;
            using (HesabdariDBDataContext db = GetDb())
            {
                var voucher = new BargehPardakhtBll(base.CurrentUser).GetVoucher(MyObject.ID, db);
                if (voucher == null)
                {
                    OkErrorMessage.ShowMessage("برای وجه نقد مورد نظر سند حسابداری موجود نمی باشد");
                    return;
                }
                else
                {
                    voucherID = voucher.ID;
                }
            }
            base.ViewVoucher(voucherID);
        }


    }
}
