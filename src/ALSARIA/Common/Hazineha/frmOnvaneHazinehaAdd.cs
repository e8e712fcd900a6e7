/*
 * Runs a Windows Forms dialog that creates or edits one income/expense title (an OtherProperty)
 * together with its own detail account (Tafsili). Opening with an ID loads the title through
 * MyObject. Its setter fills the controls and loads the linked Tafsili through EntityTafsili,
 * whose setter then fills the Moein and account selectors. Save validates, then rebuilds both
 * records from the controls and writes them in one transaction, tafsili first so its new ID can be
 * stored on the title. If the accounting system is active, it then offers in a second transaction
 * to create a matching ledger account or to rename the linked one.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data.SqlClient;
using System.Linq;
using System.Windows.Forms;
using ALSARIA.Common_BLL;
using ALSARIA.Controls;
using ALSARIA.Controls.MessageForms;
using ALSARIA.Entity;
using ALSARIA.Enums;
using ALSARIA.EntityView;
using ALSARIA.Static;
using ALSARIA.Utility;
using ALSARIA.Voip.Report_BLL;
using ALSARIA.TafsiliPack_BLL;
using ALSARIA.Authentication_BLL;
using ALSARIA.Finance.Coding_BLL;
using ALSARIA.UserControls;
using ALSARIA.Common_BLL;

namespace ALSARIA.Common.Hazineha
{
    public partial class frmOnvaneHazinehaAdd : frmBaseNew
    {
        /// <summary>
        /// فرم ورود مشخصات عنوان درآمد و هزینه
        /// </summary>
        public frmOnvaneHazinehaAdd(bool forEdit) : this(forEdit, 0) { }

        /// <summary>
        /// فرم ورود مشخصات عنوان درآمد و هزینه
        /// </summary>
        public frmOnvaneHazinehaAdd(bool forEdit, int ID)
        {
            // Registers the Save (F2) and Cancel (F8) buttons; the key handler and CheckMahdoodiat
            // both reach these buttons later through ucToolbarProperty1.Button.
            InitializeComponent();
            List<ToolbarButton> tBarButtons = new List<ToolbarButton>();
            tBarButtons.Add(new ToolbarButton
            {
                Type = ButtonType.Save,
                Click = btnSave_Click,
                Shortcut = Keys.F2
            });
            tBarButtons.Add(new ToolbarButton
            {
                Type = ButtonType.Cancel,
                Click = btnCancel_Click,
                Shortcut = Keys.F8
            });
            this.ucToolbarProperty1.Init(tBarButtons, true, "");

            // Limits the linked-account selector to Moein-level accounts of the Hazineha kind;
            // btnSave_Click stores the picked account as the title's account link.
            this.AccountItemProperty.Initialize(NoeAccountItem.Moein, NoeHesab.Hazineha, false);

            // Goes through the overridden setter, so the window caption also switches between the
            // edit and new-entry texts.
            this.ForEdit = forEdit;

            // With ID 0 nothing is loaded and MyObject stays null, which is the expected state for
            // a new entry.
            if (ID > 0)
            {
                using (HesabdariDBDataContext Db = GetDb())
                {
                    // Assigning the property, not the field, runs the setter that fills every
                    // control and loads the linked tafsili.
                    MyObject = new HazineBll(UserStatic.CurrentUser).GetByID(ID, Db);
                }
            }
        }


        public int CodeGrooh
        {
            get
            {
                return 0;
            }
            // Pre-selects the group control, so a caller can open a new entry under a chosen
            // group.
            set
            {
                this.ucGroohHazinehProperty1.SetGroohHazineh(value);
            }

        }

        /// <summary>
        /// پراپرتی مشخص می کند که فرم در حالت ویرایش قرار دارد یا خیر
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
                // Only the caption depends on the mode; permission and validation rules read
                // ForEdit again whenever they run.
                Text = value ? " ویرایش عنوان درآمد و هزینه" : "تعریف عنوان درآمد و هزینه جدید";
            }
        }

        /// <summary>
        /// btnSave_Click writes this field directly to bypass the MyObject setter, so the controls
        /// are not reloaded from the object being saved.
        /// </summary>
        private OtherProperty mobjHazineh;
        /// <summary>
        /// عنوان درآمد و هزینه
        /// </summary>
        public OtherProperty MyObject
        {
            get
            {
                return mobjHazineh;
            }
            set
            {
                mobjHazineh = value;
                // A non-null value fills code, title, group, flag and percent; null clears title,
                // flag and percent but leaves the code and group controls as they were.
                if (value != null)
                {
                    this.ucAutoCodeProperty1.txtCode.Text = value.Code.ToString();
                    this.TitletxtWhiteProperty.Text = value.Title;
                    this.ucGroohHazinehProperty1.SetGroohHazineh(value.Pro_ID_Parent.ToString().ToInt());
                    this.WaterMarksCheckbox.Checked = value.flag.GetValueOrDefault();
                    this.PercentTextProperty.Text = value.Percent.GetValueOrDefault().ToString(true);

                    // A Taf_ID of zero or null means no tafsili is linked; EntityTafsili is then
                    // cleared, which makes an edit fail the check in CheckFormFields.
                    if (value.Taf_ID.GetValueOrDefault() > 0)
                    {
                        using (HesabdariDBDataContext Db = GetDb())
                        {
                            // Setting EntityTafsili fills the Moein and linked-account selectors
                            // in turn, so loading a title restores all of its accounting fields.
                            EntityTafsili = new HesabhayeTafsiliBll(UserStatic.CurrentUser).GetByID(value.Taf_ID.GetValueOrDefault(), Db);
                        }
                    }
                    else
                    {
                        EntityTafsili = null;
                    }
                }
                else
                {
                    this.TitletxtWhiteProperty.Text = string.Empty;
                    this.WaterMarksCheckbox.Checked = false;
                    this.PercentTextProperty.Text = string.Empty;
                    EntityTafsili = null;
                }
            }
        }


        /// <summary>
        /// Like mobjHazineh, btnSave_Click overwrites this field directly, so the selectors are not
        /// refreshed from the new record.
        /// </summary>
        private Tafsili mEntityTafsili;
        /// <summary>
        /// تفصیلی مورد نظر
        /// </summary>
        public Tafsili EntityTafsili
        {
            get
            {
                return mEntityTafsili;
            }
            set
            {
                mEntityTafsili = value;
                if (value != null)
                {
                    // A missing or zero AI_ID leaves the Moein selector untouched instead of
                    // clearing it.
                    if (value.AI_ID.GetValueOrDefault() > 0)
                    {
                        this.MoinSearchProperty.SetMoin(value.AI_ID.GetValueOrDefault());
                    }

                    TafsiliPropertyBll tafsiliPropertyBll = new TafsiliPropertyBll(CurrentUser);
                    using (SqlConnection cnn = GetCnn())
                    {
                        // Reads the account-link rows of this tafsili; when several exist, only
                        // the first one is shown.
                        List<TafsiliProperty> tafsiliProperties = tafsiliPropertyBll.GetItemsByDom_ID(value.ID, TafsiliPropertyType.AccountItemTafsiliHazineh, cnn);
                        if (tafsiliProperties != null && tafsiliProperties.Any())
                        {
                            this.AccountItemProperty.SetAccountItem(tafsiliProperties[0].AI_ID.GetValueOrDefault());
                        }
                    }
                }
            }
        }

        #region Mahdoodiat

        /// <summary>
        /// Enables Save only if the current user holds the matching permission:
        /// UpdateAllAccessOnvaneHezineh in edit mode, AddNewOnvaneHazineh otherwise. A permission
        /// missing from the list disables Save as well.
        /// </summary>
        public override void CheckMahdoodiat()
        {
            MahdoodiatBll mahdoodiatBll = new MahdoodiatBll(UserStatic.CurrentUser);
            List<MahdoodiatNameIsAllowedView> lst;
            using (HesabdariDBDataContext Db = GetDb())
            {
                lst = mahdoodiatBll.GetMahdoodiatView(OperationSystem.Accounting, Db);
            }

            // Which permission name is looked up depends on ForEdit, so ForEdit must be set before
            // this runs; the constructor sets it before Load calls this method.
            MahdoodiatNameIsAllowedView mahd = ForEdit ? lst.FirstOrDefault(a => a.Name.Equals("UpdateAllAccessOnvaneHezineh")) : lst.FirstOrDefault(a => a.Name.Equals("AddNewOnvaneHazineh"));
            ucToolbarProperty1.Button(ButtonType.Save).Enabled = mahd != null && mahd.IsAllowed;
        }

        #endregion

        public override bool CheckFormFields()
        {
            // Checks run in order and stop at the first failure, so only one message is shown per
            // save attempt.
            if (Types.IsNull(this.TitletxtWhiteProperty.Text))
            {
                this.TitletxtWhiteProperty.Focus();
                this.TitletxtWhiteProperty.RaiseError();
                OkErrorMessage.ShowMessage(FarsiMessages.AlrifenVaredNashode);
                return false;
            }

            if (this.ucGroohHazinehProperty1.MyGroohHazineh == null)
            {
                ucGroohHazinehProperty1.Focus();
                OkErrorMessage.ShowMessage(FarsiMessages.CodeGroohSahihNist);
                return false;
            }

            // In edit mode the tafsili must already exist, because btnSave_Click reads
            // EntityTafsili.ID for the update; this check makes that read safe.
            if (ForEdit && this.EntityTafsili == null)
            {
                OkErrorMessage.ShowMessage("تفصیلی مورد نظر برای این عنوان سند حسابداری یافت نگردید");
                return false;
            }

            return true;
        }

        private void btnSave_Click(object a, EventArgs b)
        {
            // Nothing is built or written unless validation passes.
            if (!CheckFormFields()) return;

            HazineBll hazineBll = new HazineBll(UserStatic.CurrentUser);

            // Rebuilds the title from the controls instead of changing the loaded object. Only the
            // ID is carried over in edit mode, and the type and status are always fixed values.
            mobjHazineh = new OtherProperty
            {
                ID = ForEdit ? MyObject.ID : 0,
                Code = this.ucAutoCodeProperty1.txtCode.IntegerValue,
                Title = this.TitletxtWhiteProperty.Text.Trim(),
                Pro_ID_Parent = this.ucGroohHazinehProperty1.MyGroohHazineh.ID,
                Dom_ID = (int)OtherPropertyType.OnvaneDaramadVaHazineh,
                Dom_ID_Status = (int)OtherPropertyStatus.Mojaz,
                flag = this.WaterMarksCheckbox.Checked,
                Percent = this.PercentTextProperty.DoubleValue
            };

            // The tafsili takes its code from the new MyObject built just above. Its ID is kept in
            // edit mode and is 0 for a new one, so the database assigns it.
            mEntityTafsili = new Tafsili()
            {
                ID = ForEdit ? EntityTafsili.ID : 0,
                Dom_ID_Noe = (short)AccountItemTafisiType.Hazineha,
                Code = MyObject.Code,
                Title = this.TitletxtWhiteProperty.Text.Trim(),
                Pro_ID_VahedMali = -1
            };
            // Clearing the Moein selector sets AI_ID to null, so an edit can remove an existing
            // Moein link.
            if (MoinSearchProperty.MyMoin != null)
            {
                EntityTafsili.AI_ID = MoinSearchProperty.MyMoin.ID;
            }
            else
            {
                EntityTafsili.AI_ID = null;
            }

            TafsiliPropertyBll tafsiliPropBll = new TafsiliPropertyBll(CurrentUser);
            TafsiliProperty tafsiliProperty = null;

            // فقط در صورت انتخاب حسابی که ما انتخاب کرده ایم تفصیلی با تفصیلی عنوان سند حسابداری ایجاد می گردد
            if (AccountItemProperty.MyAccountItem != null && AccountItemProperty.MyAccountItem.ID > 0)
            {
                // Taf_ID is 0 here because the tafsili may not have an ID yet; it is filled in
                // after the tafsili is saved.
                tafsiliProperty = new TafsiliProperty
                {
                    Taf_ID = 0,
                    Dom_ID = (int)TafsiliPropertyType.AccountItemTafsiliHazineh, // (Dom_ID = 851) تفصیل عنوان سند حسابداری
                    AI_ID = AccountItemProperty.MyAccountItem.ID
                };
            }

            HesabhayeTafsiliBll hesabhayeTafsiliBll = new HesabhayeTafsiliBll(UserStatic.CurrentUser);
            using (HesabdariDBDataContext Db = GetDb())
            {
                // The tafsili, the title and the account link are written in one transaction, so
                // any failure rolls all of them back together.
                var tran = Db.Database.BeginTransaction();
                try
                {
                    bool result = false;
                    if (ForEdit == false)
                    {
                        // The tafsili is added first because the code relies on Add leaving the
                        // new ID in EntityTafsili.ID, which is stored on the title as Taf_ID.
                        result = hesabhayeTafsiliBll.Add(EntityTafsili, Db);

                        if (result == false)
                        {
                            tran.Rollback();
                            OkErrorMessage.ShowMessage(hesabhayeTafsiliBll.LastOperationResult);
                            return;
                        }

                        EntityTafsili.Code = MyObject.Code;

                        MyObject.Taf_ID = EntityTafsili.ID;
                        result = hazineBll.Add(MyObject, Db);

                        if (result)
                        {
                            // After the title is saved, the tafsili's code is set again to the
                            // title's code, keeping the two codes the same.
                            hesabhayeTafsiliBll.UpdateCode(EntityTafsili.ID, MyObject.Code, Db);

                            // بررسی مشخص بودن حساب و درج تفصیلی ایجاد شده برای حساب

                            if (tafsiliProperty != null)
                            {
                                // The link row receives the real tafsili ID only now that it
                                // exists.
                                tafsiliProperty.Taf_ID = EntityTafsili.ID;
                                tafsiliPropBll.Add(tafsiliProperty, Db);
                            }

                            tran.Commit();
                        }
                        else
                        {
                            tran.Rollback();
                            OkErrorMessage.ShowMessage(hazineBll.LastOperationResult);
                            return;
                        }

                    }
                    else
                    {
                        // The edit path mirrors the add path but updates both records in place,
                        // keeping their IDs.
                        result = hesabhayeTafsiliBll.Update(EntityTafsili, Db);

                        if (result == false)
                        {
                            tran.Rollback();
                            OkErrorMessage.ShowMessage(hesabhayeTafsiliBll.LastOperationResult);
                            return;
                        }

                        EntityTafsili.Code = MyObject.Code;

                        result = hazineBll.Update(MyObject, Db);

                        if (result)
                        {
                            // In edit mode the existing account links of this kind are deleted and
                            // the new one added, so a tafsili keeps at most the single chosen
                            // link, or none if the selector is empty.
                            hesabhayeTafsiliBll.UpdateCode(EntityTafsili.ID, MyObject.Code, Db);

                            // بررسی مشخص بودن حساب و درج تفصیلی ایجاد شده برای حساب

                            tafsiliPropBll.DeleteByDomID(EntityTafsili.ID, TafsiliPropertyType.AccountItemTafsiliHazineh, Db);
                            if (tafsiliProperty != null)
                            {
                                tafsiliProperty.Taf_ID = EntityTafsili.ID;
                                tafsiliPropBll.Add(tafsiliProperty, Db);
                            }

                            tran.Commit();
                        }
                        else
                        {
                            tran.Rollback();
                            OkErrorMessage.ShowMessage(hazineBll.LastOperationResult);
                            return;
                        }
                    }
                }
                catch (Exception ex)
                {
                    // Any exception inside the block rolls back every write made so far and leaves
                    // the dialog open.
                    tran.Rollback();
                    OkErrorMessage.ShowMessage(ex.Message);
                    return;
                }
            }

            // The title is committed at this point; the optional ledger steps below use their own
            // transaction and cannot undo it.
            OkInfoMessage.ShowMessage();

            using (HesabdariDBDataContext Db = GetDb())
            {
                // Ledger prompts appear only when the Accounting system is active.
                if (new SystemActivationBll(CurrentUser).IsActiveSystem(SystemsType.Accounting, false, Db))
                {
                    if (ForEdit == false)
                    {
                        // A new title saved without a linked account triggers an offer to create a
                        // Moein account with the same title and link it to the new tafsili.
                        if (AccountItemProperty.MyAccountItem == null)
                        {
                            if (YesNoMessage.ShowMessage("آیا مایلید حسابی با این عنوان و تفصیلی در سیستم حسابداری ایجاد شود؟") == System.Windows.Forms.DialogResult.Yes)
                            {
                                AccountItemBll accountItemBll = new AccountItemBll(CurrentUser);
                                // The code comes from FindFreeCode for the Moein level of the
                                // Hazineha kind, so the new account is placed with the accounts
                                // the selector offers.
                                string code = accountItemBll.FindFreeCode(NoeAccountItem.Moein, NoeHesab.Hazineha, Db);

                                AccountItem accountItem = new AccountItem
                                {
                                    Code = code,
                                    Title = EntityTafsili.Title,
                                    Dom_ID_Level = (int)NoeAccountItem.Moein,
                                    Description = "ایجاد شده از طریق ماژول تخصیص اعتبار",
                                    Dom_ID_TafsiliType = (int)NoeHesab.Hazineha
                                };

                                HesabFareeBll hesabFareeBll = new HesabFareeBll(CurrentUser);

                                var tran = Db.Database.BeginTransaction();
                                try
                                {
                                    bool addResult = hesabFareeBll.Add(accountItem, null, Db);

                                    if (addResult)
                                    {
                                        // accountItem.ID is read after hesabFareeBll.Add, so the link
                                        // row points to the account just created.
                                        tafsiliProperty = new TafsiliProperty
                                        {
                                            Taf_ID = EntityTafsili.ID,
                                            Dom_ID = (int)TafsiliPropertyType.AccountItemTafsiliHazineh, // (Dom_ID = 851) تفصیل عنوان سند حسابداری
                                            AI_ID = accountItem.ID
                                        };

                                        tafsiliPropBll.Add(tafsiliProperty, Db);

                                        tran.Commit();

                                        OkInfoMessage.ShowMessage("حساب و تفضیلی با عنوان مورد نظر در سیستم حسابداری ایجاد شد.");
                                    }
                                    else
                                    {
                                        tran.Rollback();

                                        OkErrorMessage.ShowMessage(hesabFareeBll.LastOperationResult);
                                    }
                                }
                                catch (Exception ex)
                                {
                                    // A failure here rolls back only the account and its link; the
                                    // saved title and tafsili remain, and the dialog still closes
                                    // with OK.
                                    tran.Rollback();

                                    OkErrorMessage.ShowMessage(ex);
                                }
                            }
                        }
                    }
                    else
                    {
                        if (AccountItemProperty.MyAccountItem != null)
                        {
                            // Titles are compared after trimming. For example, "Rent " against
                            // "Rent" counts as equal and brings no prompt, while "Rent" against
                            // "Rents" does.
                            if (AccountItemProperty.MyAccountItem.Title.Trim() != EntityTafsili.Title.Trim())
                            {
                                if (YesNoMessage.ShowMessage("عنوان در حساب عنوان سند حسابداری مربوطه تغییر یابد؟") == System.Windows.Forms.DialogResult.Yes)
                                {
                                    AccountItemBll accountItemBll = new AccountItemBll(CurrentUser);

                                    var tran = Db.Database.BeginTransaction();
                                    try
                                    {
                                        // Only the linked account's title changes; its code and
                                        // level are left as they are.
                                        accountItemBll.UpdateTitle(AccountItemProperty.MyAccountItem.ID, EntityTafsili.Title, null, Db);

                                        tran.Commit();

                                        OkInfoMessage.ShowMessage("عنوان حساب عنوان سند حسابداری به روز گردید");
                                    }
                                    catch (Exception ex)
                                    {
                                        tran.Rollback();

                                        OkErrorMessage.ShowMessage(ex);
                                    }
                                }
                            }
                        }
                    }
                }
            }

            // OK is returned whether the optional ledger step was declined, succeeded or failed,
            // because the title itself is saved by now.
            this.DialogResult = DialogResult.OK;
            Close();
        }

        private void btnCancel_Click(object a, EventArgs b)
        {
            this.DialogResult = DialogResult.Cancel;
            Close();
        }

        /// <summary>
        /// The shortcuts click the toolbar buttons instead of calling the handlers, so they run the
        /// same code as the buttons.
        /// </summary>
        private void frmDaramadHazineh_KeyDown(object a, KeyEventArgs b)
        {
            if (b.KeyCode == Keys.F2)
            {
                ucToolbarProperty1.Button(ButtonType.Save).PerformClick();
            }
            else if (b.KeyCode == Keys.Escape)
            {
                ucToolbarProperty1.Button(ButtonType.Cancel).PerformClick();
            }
            else if (b.KeyCode == Keys.F6)
            {
                // F6 opens the group search of the group selector.
                this.ucGroohHazinehProperty1.btnSearch.PerformClick();
            }
            else if (b.KeyCode == Keys.F8)
            {
                return;
            }
        }

        private void frmDaramadHazineh_Load(object a, EventArgs b)
        {
            CheckMahdoodiat();
        }

        /// <summary>
        /// Applies the save permission, then opens the accounting panel only when the Accounting
        /// system is active and closes it otherwise.
        /// </summary>
        private void frmOnvaneHazinehaAdd_Load(object sender, EventArgs e)
        {

            this.CheckMahdoodiat();
            if (IsActiveSystem(SystemsType.Accounting))
            {
                ucDropDownList1.IsDropedDown = true;
            }
            else
            {
                ucDropDownList1.IsDropedDown = false;
            }
        }

        private void MoinSearchProperty_MoinChanged()
        {
        }
    }
}
