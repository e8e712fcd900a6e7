/*
 * Edits one service record together with the Tafsili (detail ledger) row that mirrors it. The
 * constructor loads an existing record through MyObject, whose setter fills the controls and then,
 * through EntityTafsili, the base account and treasury account pickers. Saving checks the fields
 * with CheckFormFields and rebuilds both entities from the controls. It then writes the Tafsili
 * row, the service and at most one KhardaarFaktor property link in one transaction, Tafsili first
 * because the service stores its ID. When BankedariDigital is active, a separate later transaction
 * may create or rename the treasury account, and CheckMahdoodiat enables Save from the user's
 * permissions on load.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;

namespace ALSARIA.Common.Services
{
    public partial class frmServicesAdd : ALSARIA.Controls.frmBaseNew
    {
        /// <summary>
        /// Service being edited; null until a record is loaded, and replaced by a fresh object on
        /// every save, which keeps only the old ID.
        /// </summary>
        private Entity.OtherProperty _Property;
        /// <summary>
        /// Tafsili row linked to the service. In edit mode the save reuses its ID, so it must be
        /// set before saving.
        /// </summary>
        private Entity.Tafsili _tafsili;
        public frmServicesAdd(bool forEdit)
         : this(forEdit, 0)
        {

        }

        /// <summary>
        /// ID 0 opens an empty form. Any positive ID is read through KhadamatBll and pushed into
        /// the controls by the MyObject setter. The account picker is initialized before that load,
        /// so it is already configured when EntityTafsili fills it.
        /// </summary>
        public frmServicesAdd(bool forEdit, int ID)
        {
            InitializeComponent();
            toolbar.Init(new List<UserControls.ToolbarButton>
            {
                new UserControls.ToolbarButton{Type=UserControls.ButtonType.Save , Click=btnOkClick,Shortcut="F2"},
                new UserControls.ToolbarButton{Type=UserControls.ButtonType.Cancel, Click=btnCancelClick,Shortcut="F9"},
            });
            btnEtelaat.Image = Resource.Images.Png(Resource.ImageType.Help16);
            ucAccountItemProperty1.Initialize(Enums.NoeAccountItem.Khardaar, Enums.NoeHesab.Khadamat, false);
            ForEdit = forEdit;
            // The BLL call runs inside its own short-lived context, which is disposed before the
            // form is shown.
            if (ID > 0)
            {
                using (Entity.HesabdariDBDataContext db = GetDb())
                {
                    MyObject = new Common_BLL.KhadamatBll(Static.UserStatic.CurrentUser).GetByID(ID, db);
                }
            }
        }

        /// <summary>
        /// Reads and writes the group picker's code textbox directly.
        /// </summary>
        public string CodeGrooh
        {
            get
            {
                return ucGroohKhadamat1.txtCode.Text;
            }
            set
            {
                ucGroohKhadamat1.txtCode.Text = value;

            }
        }
        public override bool ForEdit
        {
            get
            {
                return base.ForEdit;
            }
            // Besides storing the flag, switches the window caption between the edit and define
            // captions, so setting it in the constructor also labels the form.
            set
            {
                base.ForEdit = value;
                Text = value ? "ویرایش خدمت" : "تعریف خدمت";
            }
        }

        public Entity.OtherProperty MyObject
        {
            get
            {
                return _Property;
            }
            // A null assignment is ignored, and the controls and _Property keep their previous
            // values.
            set
            {
                if (value != null)
                {
                    _Property = value;
                    if (value != null)
                    {
                        ucAutoCode1.txtCode.Text = value.Code.ToString();
                        txtTitle.Text = value.Title;
                        // The group and unit IDs go through ToString and ToInt, so a null ID
                        // reaches the pickers as whatever ToInt returns for an empty string.
                        ucGroohKhadamat1.SetGroohKhadamat(Utility.Types.ToInt(value.Pro_ID_Parent.ToString()));
                        ucVahed1.SetVahed(Utility.Types.ToInt(value.Pro_ID_Unit.ToString()));
                        txtPercent.Text = value.Percent.GetValueOrDefault().ToString();
                        // A missing status counts as 455, so the box is checked for null or 455
                        // and unchecked for anything else, such as 456. The save maps it back to
                        // 455 or 456.
                        chkVaziyat.Checked = (value.Dom_ID_Status ?? 455) == 455;
                        chkShowFaktor.Checked = value.flag.GetValueOrDefault();
                        txtPrice.Text = Utility.Types.ToString(value.Price.GetValueOrDefault(),true);
                        txtSystemTitle.Text = value.SystemTitle;
                        txtValue.Text = value.Value;
                        // The linked Tafsili row is loaded only when Taf_ID is positive. Its
                        // setter then fills the base account and treasury pickers as well.
                        if (value.Taf_ID.GetValueOrDefault() > 0)
                        {
                            using (Entity.HesabdariDBDataContext db = GetDb())
                            {
                                EntityTafsili = new Common_BLL.HesabhayeTafsiliBll(Static.UserStatic.CurrentUser).GetByID(value.Taf_ID.GetValueOrDefault(), db);
                            }
                        }
                        else
                        {
                            EntityTafsili = null;
                        }
                    }
                    else
                    {
                        ucAutoCode1.txtCode.Text = String.Empty;
                        txtTitle.Text = String.Empty;
                        txtPercent.Text = String.Empty;
                        chkVaziyat.Checked = true;
                        chkShowFaktor.Checked = false;
                        txtPrice.Text = String.Empty;
                        txtSystemTitle.Text = String.Empty;
                        txtValue.Text = String.Empty;
                        EntityTafsili = null;
                    }
                }
            }
        }
        public Entity.Tafsili EntityTafsili
        {
            get
            {
                return _tafsili;
            }
            // Storing null clears the field but leaves the base account and treasury pickers
            // showing their previous values.
            set
            {
                _tafsili = value;
                if (value != null)
                {
                    // A base account is shown only when AI_ID is positive, so a Tafsili row
                    // without one leaves ucMoin1 untouched.
                    if (value.AI_ID.GetValueOrDefault() > 0)
                    {
                        ucMoin1.SetMoin(value.AI_ID.GetValueOrDefault());
                    }
                    TafsiliPack_BLL.TafsiliPropertyBll tafsiliPropertyBll = new TafsiliPack_BLL.TafsiliPropertyBll(CurrentUser);
                    using (System.Data.SqlClient.SqlConnection cnn = GetCnn())
                    {
                        // Looks up the KhardaarFaktor property rows of this Tafsili and shows the
                        // first one's account in the treasury picker. The save path keeps at most
                        // one such row.
                        var Items =  tafsiliPropertyBll.GetItemsByDom_ID(value.ID, Enums.TafsiliPropertyType.KhardaarFaktor, cnn);
                        if (Items!=null && Items.Any())
                        {
                            ucAccountItemProperty1.SetAccountItem(Items.First().AI_ID.GetValueOrDefault());
                        }
                    }
                }
            }
        }
        /// <summary>
        /// Loads the accounting permission view and enables Save only when the entry for the
        /// current mode exists and IsAllowed is true. A missing entry disables Save.
        /// </summary>
        public override void CheckMahdoodiat()
        {
            List<EntityView.MahdoodiatNameIsAllowedView> res;
            using (Entity.HesabdariDBDataContext db = GetDb())
            {
                res = new Authentication_BLL.MahdoodiatBll(Static.UserStatic.CurrentUser).GetMahdoodiatView(Enums.OperationSystem.Accounting, db);
            }
            EntityView.MahdoodiatNameIsAllowedView item;
            // Edit and define are checked against different permission names, so ForEdit must be
            // set before this runs.
            if (ForEdit)
            {
                item = res.FirstOrDefault(a => a.Name.Equals("brgh08"));
            }
            else
            {
                item = res.FirstOrDefault(a => a.Name.Equals("brgh15"));
            }
            toolbar.Button(UserControls.ButtonType.Save).Enabled = item != null && item.IsAllowed;
        }

        /// <summary>
        /// Checks run in order and stop at the first failure, which focuses the offending control
        /// where there is one and shows a message. For example, a blank title and no unit report
        /// only the title.
        /// </summary>
        public override bool CheckFormFields()
        {
            if (Utility.Types.IsNull(txtTitle.Text))
            {
                txtTitle.Focus();
                txtTitle.RaiseError();
                ALSARIA.Controls.MessageForms.OkErrorMessage.ShowMessage(Entity.FarsiMessages.AlrifenVaredNashode);
                return false;
            }
            if (ucGroohKhadamat1.MyGroohKhadamat == null)
            {
                ucGroohKhadamat1.Focus();
                ALSARIA.Controls.MessageForms.OkErrorMessage.ShowMessage(Entity.FarsiMessages.CodeGroohSahihNist);
                return false;
            }
            if (ucVahed1.MyVahed == null)
            {
                ucVahed1.Focus();
                ALSARIA.Controls.MessageForms.OkErrorMessage.ShowMessage(Entity.FarsiMessages.VahedVaredNashode);
                return false;
            }
            // The save in edit mode copies _tafsili.ID into the new Tafsili, so a service without
            // a linked row is refused here rather than failing later.
            if (ForEdit && EntityTafsili == null)
            {
                ALSARIA.Controls.MessageForms.OkErrorMessage.ShowMessage("رکورد مد نظر فاقد تفصیلی می باشد");
                return false;
            }
            return true;
        }
        private void btnOkClick(object sender, EventArgs e)
        {
            if (!CheckFormFields())
                return;

            Common_BLL.KhadamatBll KhadamatBll = new Common_BLL.KhadamatBll(Static.UserStatic.CurrentUser);
            // Rebuilds the service from the controls and keeps only the previous ID, 0 for a new
            // record. Fields not set here, such as Taf_ID, start at their defaults.
            _Property = new Entity.OtherProperty()
            {
                ID = _Property == null ? 0 : _Property.ID,
                Code = Utility.Types.ToInt(ucAutoCode1.txtCode.Text),
                Title = txtTitle.Text,
                Pro_ID_Parent = ucGroohKhadamat1.MyGroohKhadamat.ID,
                Pro_ID_Unit = ucVahed1.MyVahed.ID,
                Percent = txtPercent.DoubleValue,
                Dom_ID_Status = chkVaziyat.Checked ? 455 : 456,
                Dom_ID = 764, flag = chkShowFaktor.Checked,
                Price = txtPrice.DecimalValue,
                SystemTitle = txtSystemTitle.Text.Trim(),
                Value = txtValue.Text.Trim()
            };

            // The Tafsili takes the same code and title as the service. Its ID is 0 for a new
            // record, which lets Add create the row.
            _tafsili = new Entity.Tafsili
            {
                ID = ForEdit ? _tafsili.ID : 0,
                Dom_ID_Noe = (short)Enums.TafsiliType.Khadamat,
                Code = _Property.Code,
                Title = txtTitle.Text,
                Pro_ID_VahedMali = -1,
            };
            if (ucMoin1.MyMoin != null)
            {
                _tafsili.AI_ID = ucMoin1.MyMoin.ID;
            }
            else
            {
                _tafsili.AI_ID = null;
            }

            // The treasury link is prepared only for a chosen account with a positive ID. Its
            // Taf_ID stays 0 until the Tafsili ID is known inside the transaction.
            Entity.TafsiliProperty TafsiliProperty = null;
            if (ucAccountItemProperty1.MyAccountItem != null && ucAccountItemProperty1.MyAccountItem.ID > 0)
            {
                TafsiliProperty = new Entity.TafsiliProperty()
                {
                    Taf_ID = 0,
                    Dom_ID = (short)Enums.TafsiliPropertyType.KhardaarFaktor,
                    AI_ID = ucAccountItemProperty1.MyAccountItem.ID
                };
            }
            TafsiliPack_BLL.TafsiliPropertyBll TafsiliPropertyBll = new TafsiliPack_BLL.TafsiliPropertyBll(CurrentUser);
            Common_BLL.HesabhayeTafsiliBll _bll = new Common_BLL.HesabhayeTafsiliBll(CurrentUser);
            using (Entity.HesabdariDBDataContext db = GetDb())
            {
                // All writes for the service, its Tafsili and the link share this transaction. Any
                // failed step rolls everything back and returns, so the form stays open with the
                // user's input intact.
                var tran = db.Database.BeginTransaction();
                try
                {
                    bool result = false;
                    if (!ForEdit)
                    {
                        // The Tafsili is added first because the service row stores its ID in
                        // Taf_ID.
                        result = _bll.Add(_tafsili, db);
                        if (result == false)
                        {
                            tran.Rollback();
                            ALSARIA.Controls.MessageForms.OkErrorMessage.ShowMessage(_bll.LastOperationResult);
                            return;
                        }

                        _tafsili.Code = _Property.Code;
                        _Property.Taf_ID = _tafsili.ID;
                        result = KhadamatBll.Add(_Property, db);
                        if (result)
                        {
                            // Writes the service's code onto the Tafsili row again after the
                            // service is added, so both rows end with the code held by _Property
                            // at that point.
                            _bll.UpdateCode(_tafsili.ID, _Property.Code, db);
                            if (TafsiliProperty != null)
                            {
                                TafsiliProperty.Taf_ID = _tafsili.ID;
                                TafsiliPropertyBll.Add(TafsiliProperty, db);
                            }
                            tran.Commit();
                        }
                        else
                        {
                            tran.Rollback();
                            ALSARIA.Controls.MessageForms.OkErrorMessage.ShowMessage(KhadamatBll.LastOperationResult);
                            return;
                        }
                    }
                    else
                    {
                        result = _bll.Update(_tafsili, db);
                        if (result == false)
                        {
                            tran.Rollback();
                            ALSARIA.Controls.MessageForms.OkErrorMessage.ShowMessage(_bll.LastOperationResult);
                            return;
                        }
                        _tafsili.Code = _Property.Code;
                        if (KhadamatBll.Update(_Property, db))
                        {
                            _bll.UpdateCode(_tafsili.ID, _Property.Code, db);

                            // Existing KhardaarFaktor links are deleted and at most one is
                            // re-added, so repeated saves never pile up links. Saving with no
                            // treasury account removes the link.
                            TafsiliPropertyBll.DeleteByDomID(_tafsili.ID, Enums.TafsiliPropertyType.KhardaarFaktor, db);
                            if (TafsiliProperty != null)
                            {
                                TafsiliProperty.Taf_ID = _tafsili.ID;
                                TafsiliPropertyBll.Add(TafsiliProperty, db);
                            }
                            tran.Commit();
                        }
                        else
                        {
                            tran.Rollback();
                            ALSARIA.Controls.MessageForms.OkErrorMessage.ShowMessage(KhadamatBll.LastOperationResult);
                            return;
                        }
                    }
                }
                catch (Exception ex)
                {
                    tran.Rollback();
                    ALSARIA.Controls.MessageForms.OkErrorMessage.ShowMessage(ex.Message);
                    return;
                }
            }
            // The main save is already committed here. The steps below run in their own
            // transaction, so their failure never undoes the saved service.
            DialogResult = System.Windows.Forms.DialogResult.OK;
            using (Entity.HesabdariDBDataContext db = GetDb())
            {
                // The treasury account prompts appear only when the BankedariDigital system is
                // active. Otherwise the form just reports success and closes.
                if (new Authentication_BLL.SystemActivationBll(CurrentUser).IsActiveSystem(Enums.SystemsType.BankedariDigital,false,db))
                {
                    if (!ForEdit)
                    {
                        // A new service saved without a treasury account gets an offer to create
                        // one. It uses a free code from FindFreeCode and links it to the new
                        // Tafsili through a KhardaarFaktor property.
                        if (ucAccountItemProperty1.MyAccountItem == null)
                        {
                            if (ALSARIA.Controls.MessageForms.YesNoMessage.ShowMessage("یک حساب خزانه دار برای خدمت مورد نظر ایجاد شود؟") == DialogResult.Yes)
                            {
                                Finance.Coding_BLL.AccountItemBll AccountItemBll = new Finance.Coding_BLL.AccountItemBll(CurrentUser);
                                string Code = AccountItemBll.FindFreeCode(Enums.NoeAccountItem.Khardaar, Enums.NoeHesab.Khadamat,db);
                                Entity.AccountItem AccountItem = new Entity.AccountItem()
                                {
                                    Code = Code,
                                    Title = _tafsili.Title,
                                    Dom_ID_Level = (short)Enums.NoeAccountItem.Khardaar,
                                    Description = "ایحاد شده از خدمت",
                                    Dom_ID_TafsiliType = (short)Enums.TafsiliType.Khadamat,

                                };
                                Finance.Coding_BLL.HesabFareeBll HesabFareeBll = new Finance.Coding_BLL.HesabFareeBll(CurrentUser);

                                var tran = db.Database.BeginTransaction();
                                try
                                {
                                    var Res = HesabFareeBll.Add(AccountItem, null, db);
                                    if (Res == false)
                                    {
                                        tran.Rollback();
                                        ALSARIA.Controls.MessageForms.OkErrorMessage.ShowMessage(HesabFareeBll.LastOperationResult);
                                    }
                                    else
                                    {
                                    TafsiliProperty = new Entity.TafsiliProperty()
                                    {
                                        Taf_ID = _tafsili.ID,
                                        Dom_ID = (short)Enums.TafsiliPropertyType.KhardaarFaktor,
                                        AI_ID = AccountItem.ID
                                    };
                                    // The link uses AccountItem.ID as it stands after a
                                    // successful HesabFareeBll.Add.
                                    TafsiliPropertyBll.Add(TafsiliProperty, db);
                                    tran.Commit();
                                    ALSARIA.Controls.MessageForms.OkInfoMessage.ShowMessage("حساب خزانه دار ایجاد شد");
                                    }
                                }
                                catch (Exception ex)
                                {
                                    tran.Rollback();
                                    ALSARIA.Controls.MessageForms.OkErrorMessage.ShowMessage(ex);
                                }
                            }
                        }
                    }
                    else
                    {
                        if (ucAccountItemProperty1.MyAccountItem != null)
                        {
                            // Titles are compared after trimming, so differences only in
                            // surrounding spaces raise no rename prompt.
                            if (ucAccountItemProperty1.MyAccountItem.Title.Trim() != _tafsili.Title.Trim())
                            {
                                if (ALSARIA.Controls.MessageForms.YesNoMessage.ShowMessage("آیا مایلید نام حساب خزانه دار با تفصیلی هماهنگ شود؟") == DialogResult.Yes)
                                {
                                    Finance.Coding_BLL.AccountItemBll _bll2 = new Finance.Coding_BLL.AccountItemBll(CurrentUser);
                                    var tran = db.Database.BeginTransaction();
                                    try
                                    {
                                        _bll2.UpdateTitle(ucAccountItemProperty1.MyAccountItem.ID, _tafsili.Title, null, db);
                                        
                                        tran.Commit();
                                        ALSARIA.Controls.MessageForms.OkInfoMessage.ShowMessage("نام حساب خزانه دار با تفصیلی هماهنگ شد");
                                    }
                                    catch (Exception ex)
                                    {
                                        tran.Rollback();
                                        ALSARIA.Controls.MessageForms.OkErrorMessage.ShowMessage(ex);
                                    }
                                }
                            }
                        }
                    }
                }
            }
            
            // Shown after either outcome of the optional treasury step, including after an error
            // message from it.
            ALSARIA.Controls.MessageForms.OkInfoMessage.ShowMessage();
            Close();
        }
        private void btnCancelClick(object sender, EventArgs e)
        {
            DialogResult = System.Windows.Forms.DialogResult.Cancel;
            Close();
        }
        /// <summary>
        /// F2 and Escape act through the toolbar buttons, so Save still passes through btnOkClick
        /// and its checks. F6 and F7 open the group and unit searches.
        /// </summary>
        private void frmServicesAdd_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.F2)
            {
                toolbar.Button(UserControls.ButtonType.Save).PerformClick();
            }
            else if (e.KeyCode == Keys.Escape)
            {
                toolbar.Button(UserControls.ButtonType.Cancel).PerformClick();
            }
            else if (e.KeyCode == Keys.F6)
            {
                ucGroohKhadamat1.btnSearch.PerformClick();
            }
            else if (e.KeyCode == Keys.F7)
            {
                ucVahed1.btnSearch.PerformClick();
            }
            else if (e.KeyCode == Keys.F9)
            {

            }
        }

        private void frmServicesAdd_Load(object sender, EventArgs e)
        {
            CheckMahdoodiat();
        }

        /// <summary>
        /// This is the handler wired to the form's Load event. It runs the permission check, then
        /// expands the drop-down section, which holds the base account and treasury pickers, only
        /// when BankedariDigital is active.
        /// </summary>
        private void frmCompanyAddForUsers_Load(object sender, EventArgs e)
        {
            CheckMahdoodiat();
            if (IsActiveSystem(Enums.SystemsType.BankedariDigital))
            {
                ucDropDownList1.IsDropedDown = true;
            }
            else
            {
                ucDropDownList1.IsDropedDown = false;
            }
        }

        private void ucMoin1_MoinChanged()
        {

        }

        private void linkEtelaatForm_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            // UseShellExecute is required because .NET 6 defaults it to false, and without it a
            // URL can't be opened in the default browser.
            System.Diagnostics.Process.Start(new System.Diagnostics.ProcessStartInfo("http://help.example/AccessDatabase/679.html", "") { UseShellExecute = true });
        }
    }
}
