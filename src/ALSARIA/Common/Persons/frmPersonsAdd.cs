/*
 * A Windows Forms dialog that creates or edits a person record and the detail account (Tafsili)
 * linked to it. The constructor builds the tab icons and the toolbar, fills the lookup combos and
 * the role checklist from domain lists, and then, given an id, loads the person. Assigning
 * MyObject copies the entity into the controls. When the person has a detail account, it also
 * loads that account with its roles, typed properties and phone numbers. Assigning EntityTafsili
 * fills the price level, credit limit, ledger and account item. Lookups must be bound before
 * MyObject is assigned, because the setter picks combo items by SelectedValue.
 */
namespace ALSARIA.Common.Persons
{
    using System;
    using System.Collections.Generic;
    using System.Data;
    using System.Data.SqlClient;
    using System.Linq;
    using System.Windows.Forms;
    using ALSARIA.Common;
    using ALSARIA.Common.uc;
    using ALSARIA.Common_BLL;
    using ALSARIA.Entity;
    using ALSARIA.Enums;
    using ALSARIA.EntityView;
    using ALSARIA.Resource;
    using ALSARIA.Static;
    using ALSARIA.TafsiliPack_BLL;
    using ALSARIA.Controls;
    using ALSARIA.UserControls;
    using ALSARIA.Utility;
    
    public partial class frmPersonsAdd : frmBaseNew
    {
        #region Controls

        private System.ComponentModel.IContainer components = null;
        private GroupBox groupBox1;
        private TableLayoutPanel tableLayoutPanel1;
        private sTextBox txtName;
        private Label label1;
        private Label label2;
        private Label label3;
        private sTabPage tabControl1;
        private TabPage tabPage1;
        private Label label4;
        private sTextBox txtAddress2;
        private sTextBox txtAddress;
        private ImageList imageList;
        private sTextBox txtLastName;
        private Label label5;
        private sTextBox txtFirstName;
        private TableLayoutPanel tableLayoutPanel2;
        private Label label6;
        private GroupBox groupBox2;
        private TableLayoutPanel tableLayoutPanel3;
        private Label label7;
        private sComboBox cmbGoodsPrice;
        private OpenFileDialog openFileDialog;
        private SaveFileDialog saveFileDialog;
        private ucAutoCodeProperty ucAutoCode;
        private ucGroohAshkhasProperty ucGroohAshkhas;
        private Label label8;
        private sComboBox cmbMilitaryServistuation;
        private Label label9;
        private Label label10;
        private sTextBox txtCertificateLocation;
        private Label label11;
        private sTextBox txtNationalCode;
        private Label label12;
        private sTextBox txtCertificateNo;
        private Label label13;
        private sTextBox txtFatherName;
        private Label label14;
        private Label label15;
        private Label label16;
        private Label label17;
        private sTextBox txtTel2;
        private sTextBox txtTel1;
        private sTextBox txtMobile;
        private sTextBox txtFax;
        private Label label18;
        private Label label19;
        private sTextBox txtDescription;
        private TableLayoutPanel tableLayoutPanel4;
        private sComboBox cmbPer_Gender;
        private sComboBox cmbMaritalStatus;
        private Label label20;
        private Label label21;
        private sTextBox txtBirthLocation;
        private ucDate ucDate1;
        private Label label22;
        private sTextBox txtIASerial;
        private sCheckBox chkActive;
        private Label label23;
        private Label label24;
        private sTextBox txtWebSite;
        private sTextBox txtEmail;
        private ucOrganizationProperty ucOrganProperty;
        private ucToolbarProperty mucTOolBar;
        private Label label25;
        private Label label26;
        private sTextBox txtEconomicCode;
        private sTextBox txtPostalCode;
        private TabPage tabPage_Route;
        private ucDropDownList ucDropDownList1;
        private Panel panel1;
        private TableLayoutPanel tableLayoutPanel5;
        private ucMoinProperty ucMoin1;
        private ucCheckedListBox clbTafsiliRoles;
        private GroupBox groupBox3;
        private TableLayoutPanel tableLayoutPanel6;
        private ucAccountItemProperty ucAccountItem;
        private TabPage tabPage_Taf_con;
        private ucPhoneNumberManager ucPhoneNumberManager1;
        private TabPage tabpage_route_2;
        private TableLayoutPanel tableLayoutPanel7;
        /// <summary>
        /// Public, unlike the other controls, so code outside the form can reach this property
        /// picker directly.
        /// </summary>
        public ucOtherPropertyDropdown ucProperty;
        private sCheckBox chkDiseaseOrPatient;
        private ucTafsiliProperty ucIntroducer;
        private TabPage tabPage_Taf_Detail;
        private TableLayoutPanel tableLayoutPanel8;
        private ucGuildProperty ucGuild;
        private ucLocationProperty ucLocation;
        private ucRouteProperty ucDestinationRoute;
        private GroupBox groupBox4;
        private GroupBox groupBox5;
        private GroupBox groupBox6;
        private TableLayoutPanel tableLayoutPanel9;
        private TableLayoutPanel tableLayoutPanel10;
        private GroupBox groupBox7;
        private TableLayoutPanel tableLayoutPanel11;
        private ucTafsiliProperty ucPatient;
        private ucTafsiliProperty ucPerson;
        private ucAreaProperty ucArea;
        private Label label27;
        private sTextBox txtCreditAmount;

        #endregion

        #region Ctor

        /// <summary>
        /// Passes id 0, so no person is loaded and the fields stay as the designer left them until
        /// a caller assigns MyObject.
        /// </summary>
        public frmPersonsAdd(bool forEdit)
            : this(forEdit, 0)
        {

        }

        public frmPersonsAdd(bool forEdit, int id)
        {
            // Must run first: every control used below, including imageList and mucTOolBar, is
            // created here.
            InitializeComponent();

            // The image list is rebuilt in code, so the tab ImageIndex values below index into
            // this order. For example, tabPage_Route uses index 2, the third image added, and the
            // second image (index 1) is not given to any tab here.
            imageList.Images.Clear();
            imageList.Images.Add(Images.Png(ImageType._100));
            imageList.Images.Add(Images.Png(ImageType._646));
            imageList.Images.Add(Images.Png(ImageType._442));
            imageList.Images.Add(Images.Png(ImageType._312));
            imageList.Images.Add(Images.Png(ImageType._210));
            imageList.Images.Add(Images.Png(ImageType._713));

            tabPage1.ImageIndex = 0;
            tabPage_Route.ImageIndex = 2;
            tabpage_route_2.ImageIndex = 3;
            tabPage_Taf_con.ImageIndex = 4;
            tabPage_Taf_Detail.ImageIndex = 5;

            // The buttons are check (Alt+Q), workflow history and OK/save (Alt+V), each wired to a
            // handler of this form.
            List<ToolbarButton> buttons = new List<ToolbarButton>();
            buttons.Add(new ToolbarButton() { Type = ButtonType.Check, Click = btnPersonCheckInfo_Click, Shortcut = HshortcutsKey.Alt | HshortcutsKey.Q });
            buttons.Add(new ToolbarButton() { Type = ButtonType.WorkflowHistory, Click = btnPersonCurrentStatus_Click });
            buttons.Add(new ToolbarButton() { Type = ButtonType.Ok, Click = btnForSavePerson_Click, Shortcut = HshortcutsKey.Alt | HshortcutsKey.V });

            // Runs before ForEdit is assigned, because the ForEdit setter looks up the
            // WorkflowHistory button on this toolbar.
            mucTOolBar.Init(buttons, true, 20752);

            ucPhoneNumberManager1.Init();

            ucOrganProperty.Initialize();
            var domainBll = new DomainBll(UserStatic.CurrentUser);
            // One database context serves all lookup reads below and is disposed once the combos
            // and checklist are bound.
            using (var db = GetDb())
            {
                cmbPer_Gender.DataSource = domainBll.GetByDom_ID(744, db);
                cmbMaritalStatus.DataSource = domainBll.GetByDom_ID(740, db);
                cmbMilitaryServistuation.DataSource = domainBll.GetByDom_ID(747, db);
                // Each role entry is wrapped in a SearchView with Selected false, so the checklist
                // starts with nothing checked. MyObject later checks roles by matching their IDs.
                var tafsiliRoles = domainBll.GetByDom_ID(1666, db);
                var rooles = new List<SearchView>();
                foreach (var t in tafsiliRoles)
                {
                    rooles.Add(new SearchView
                    {
                        ID = t.ID,
                        Selected = false,
                        Title = t.Title
                    });
                }
                // The checklist is bound by the SearchView property names ID, Title and Selected,
                // so those names must stay in step with SearchView.
                clbTafsiliRoles.Initialize(rooles, "ID", "Title", "Selected");

            }


            ucAccountItem.Initialize(NoeAccountItem.Persons, NoeHesab.All, false);
            ucProperty.Init(NoeRadifProperties.Tafsili, true);
            // Assigned after the toolbar exists; the setter changes the caption and shows or hides
            // the history button.
            ForEdit = forEdit;
            // Preselects the person group only when CodeGrooh is positive; a zero value leaves the
            // group control unchanged.
            if (CodeGrooh > 0)
                ucGroohAshkhas.SetGroohAshkhas(CodeGrooh);
            // A positive id loads the person with a short-lived connection. Assigning MyObject
            // then fills every control, which relies on the combos having been bound above.
            if (id > 0)
            {
                using (var cnn = GetCnn())
                {
                    this.MyObject = new ALSARIA.Common_BLL.PeopleBll(this.CurrentUser).GetByID(id, cnn);
                    
                }
            }
        }
        #endregion

        #region Properties

        int codeGrooh;
        /// <summary>
        /// Person group code that the constructor reads to preselect ucGroohAshkhas.
        /// </summary>
        public int CodeGrooh
        {
            get 
            { 
                return this.codeGrooh; 
            }
            set 
            { 
                this.codeGrooh = value; 
                if (value > 0)
                    ucGroohAshkhas.SetGroohAshkhas(value);
            }
        }

        /// <summary>
        /// Besides storing the flag in the base form, the setter switches the window caption
        /// between the edit and the new-record title.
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
                Text = value ? "ویرایش کد / اشخاص" : "تعریف کد / اشخاص";
                // Visible and Enabled are both set to the same flag, so workflow history appears
                // only in edit mode.
                mucTOolBar.Button(ButtonType.WorkflowHistory).Visible = mucTOolBar.Button(ButtonType.WorkflowHistory).Enabled = value;
            }
        }

        private ALSARIA.Entity.People myObject;
        /// <summary>
        /// The getter returns the entity last assigned and does not read the controls back. The
        /// setter only pushes the entity's values into the controls.
        /// </summary>
        public ALSARIA.Entity.People MyObject
        {
            get
            {
                return this.myObject;
            }
            set
            {
                this.myObject = value;

                // A null person clears the text fields and selections. Setting EntityTafsili to
                // null also resets the price level to the first entry and empties the credit
                // amount.
                if (value == null)
                {
                    txtAddress.Text = string.Empty;
                    txtAddress2.Text = string.Empty;
                    ucAutoCode.txtCode.Text = string.Empty;
                    ucGroohAshkhas.MyGroohAshkhas = null;
                    txtNationalCode.Text = string.Empty;
                    txtFax.Text = string.Empty;
                    txtFirstName.Text = string.Empty;
                    txtLastName.Text = string.Empty;
                    txtCertificateLocation.Text = string.Empty;
                    txtMobile.Text = string.Empty;
                    txtName.Text = string.Empty;
                    txtFatherName.Text = string.Empty;
                    txtTel1.Text = string.Empty;
                    txtTel2.Text = string.Empty;
                    txtCertificateNo.Text = string.Empty;
                    txtDescription.Text = string.Empty;
                    txtBirthLocation.Text = string.Empty;
                    txtIASerial.Text = string.Empty;
                    txtEmail.Text = string.Empty;
                    txtWebSite.Text = string.Empty;
                    txtEconomicCode.Text = string.Empty;
                    txtPostalCode.Text = string.Empty;
                    cmbPer_Gender.SelectedValue = 0;
                    cmbMaritalStatus.SelectedValue = 0;
                    cmbMilitaryServistuation.SelectedValue = 0;
                    EntityTafsili = null;
                    ucArea.SetArea(0);

                    ucGuild.SetGuild(0);

                    ucDestinationRoute.SetRoute(0);
                    ucLocation.SetLocation(0);
                    ucPatient.SetTafsili(0);
                    ucPerson.SetTafsili(0);
                    // An empty list unchecks every role.
                    clbTafsiliRoles.CheckedItemsInt = new List<int>();
                    ucPhoneNumberManager1.SetList(null);

                }
                else
                {
                    // Nullable ids are turned into 0 by GetValueOrDefault, the same value the null
                    // branch uses for cleared selections.
                    ucOrganProperty.SelectedValue = value.Pro_ID_VahedMali.GetValueOrDefault();
                    txtAddress.Text = value.AddressJob;
                    txtAddress2.Text = value.AddressHome;
                    ucAutoCode.txtCode.Text = value.Code;
                    // Pro_ID is passed through its string form and Utility.Types.ToInt before
                    // being cast to int for the group control.
                    ucGroohAshkhas.SetGroohAshkhas((int)Utility.Types.ToInt(value.Pro_ID.ToString()));
                    txtNationalCode.Text = value.NationalCode;
                    txtFax.Text = value.Fax;
                    txtFirstName.Text = value.FirstName;
                    txtLastName.Text = value.LastName;
                    txtCertificateLocation.Text = value.CertificateLocation;
                    txtMobile.Text = value.Mobile;
                    txtName.Text = value.Name;
                    txtFatherName.Text = value.FatherName;
                    txtTel1.Text = value.Tel1;
                    txtTel2.Text = value.Tel2;
                    txtCertificateNo.Text = value.CertificateNo;
                    txtDescription.Text = value.Description;
                    // The birth date is kept as an integer date, and a null date is passed as 0.
                    ucDate1.SetIntegerDate(value.BirthDate.GetValueOrDefault());
                    txtBirthLocation.Text = value.BirthLocation;
                    txtIASerial.Text = value.CertificateSerialNo;
                    txtEmail.Text = value.Email;
                    txtWebSite.Text = value.WebSite;
                    txtEconomicCode.Text = value.EconomicCode;
                    txtPostalCode.Text = value.PostalCode;

                    // The box is ticked only when Dom_ID_Active equals 455; any other value,
                    // including null, leaves it unticked.
                    chkActive.Checked = value.Dom_ID_Active == 455;

                    cmbPer_Gender.SelectedValue = value.Dom_ID_Gender.GetValueOrDefault();
                    cmbMaritalStatus.SelectedValue = value.Dom_ID_Marital.GetValueOrDefault();
                    cmbMilitaryServistuation.SelectedValue = value.Dom_ID_MilitaryService.GetValueOrDefault();
                    ucArea.SetArea(value.Pro_ID_Area.GetValueOrDefault());

                    // Taf_ID is nullable, and a null compares as not greater than 0, so a person
                    // with no linked account takes the else branch.
                    if (value.Taf_ID > 0)
                    {
                        using (var cnn = GetCnn())
                        {
                            // EntityTafsili is assigned first. Its setter opens its own connection
                            // to fill the price level, credit, ledger and account item, and its ID
                            // is used for the property query below.
                            EntityTafsili = new ALSARIA.Common_BLL.HesabhayeTafsiliBll(CurrentUser).GetByID((int)value.Taf_ID, cnn);
                            // Each TafsiliRole row supplies a TafRole_Dom_ID, and those ids mark
                            // the matching checklist items as checked.
                            clbTafsiliRoles.CheckedItemsInt = new TafsiliRoleBll(CurrentUser).GetByTaf_ID((long)value.Taf_ID, cnn).Select(x => x.TafRole_Dom_ID).ToList();
                            var tafsiliFunction = new TafsiliPropertyBll(CurrentUser);
                            var tafsiliPropertyies = tafsiliFunction.GetItemsByTaf_ID(EntityTafsili.ID, cnn);
                            // A null result is replaced by an empty list so the Where filters
                            // below run without a null check.
                            if (tafsiliPropertyies == null) tafsiliPropertyies = new List<TafsiliProperty>();
                            // Each block below filters the properties by one Pro_NoeRadif type and
                            // uses only the first match. When there is no match, the control is
                            // reset: -1 for ucProperty, null for ucIntroducer and 0 elsewhere.
                            var properties = tafsiliPropertyies.Where(x => x.Pro_NoeRadif == (int)TafsiliPropertyType.IsLoanApplicant).ToList();
                            // The box is ticked when at least one IsLoanApplicant row exists; its
                            // Pro_ID is not read.
                            if (properties != null && properties.Any()) chkDiseaseOrPatient.Checked = true;
                            else chkDiseaseOrPatient.Checked = false;
                            properties = tafsiliPropertyies.Where(x => x.Pro_NoeRadif == (int)TafsiliPropertyType.OtherKinds).ToList();
                            if (properties != null && properties.Any()) ucProperty.SelectedValue = properties[0].Pro_ID.GetValueOrDefault();
                            else ucProperty.SelectedValue = -1;
                            properties = tafsiliPropertyies.Where(x => x.Pro_NoeRadif == (int)TafsiliPropertyType.Introducer).ToList();
                            // Introducer, Religion and Customer rows point to another detail
                            // account through Taf_ID_Front. The other types carry their value in
                            // Pro_ID.
                            if (properties != null && properties.Any()) ucIntroducer.SetTafsili(properties[0].Taf_ID_Front);
                            else ucIntroducer.SetTafsili(null);
                            properties = tafsiliPropertyies.Where(x => x.Pro_NoeRadif == (int)TafsiliPropertyType.Skill).ToList();
                            // Skill rows drive ucDestinationRoute, AreasOfActivity rows drive
                            // ucLocation, Religion rows drive ucPatient, Customer rows drive
                            // ucPerson and JobGroup rows drive ucGuild.
                            if (properties != null && properties.Any()) ucDestinationRoute.SetRoute(properties[0].Pro_ID.GetValueOrDefault());
                            else ucDestinationRoute.SetRoute(0);
                            properties = tafsiliPropertyies.Where(x => x.Pro_NoeRadif == (int)TafsiliPropertyType.AreasOfActivity).ToList();
                            if (properties != null && properties.Any()) ucLocation.SetLocation(properties[0].Pro_ID.GetValueOrDefault());
                            else ucLocation.SetLocation(0);
                            properties = tafsiliPropertyies.Where(x => x.Pro_NoeRadif == (int)TafsiliPropertyType.Religion).ToList();
                            if (properties != null && properties.Any()) ucPatient.SetTafsili(properties[0].Taf_ID_Front);
                            else ucPatient.SetTafsili(0);
                            properties = tafsiliPropertyies.Where(x => x.Pro_NoeRadif == (int)TafsiliPropertyType.Customer).ToList();
                            if (properties != null && properties.Any()) ucPerson.SetTafsili(properties[0].Taf_ID_Front);
                            else ucPerson.SetTafsili(0);
                            properties = tafsiliPropertyies.Where(x => x.Pro_NoeRadif == (int)TafsiliPropertyType.JobGroup).ToList();
                            if (properties != null && properties.Any()) ucGuild.SetGuild(properties[0].Pro_ID.GetValueOrDefault());
                            else ucGuild.SetGuild(0);

                            // Phone numbers are read through a database context opened inside the
                            // connection block, keyed by the same Taf_ID, which is positive here.
                            using (var db = GetDb())
                            {
                                ucPhoneNumberManager1.SetList(new PhoneNumberBll(CurrentUser).GetByTaf_ID(value.Taf_ID.GetValueOrDefault(), db));
                            }
                        }
                    }
                    else
                    {
                        // With no linked account, the account-dependent controls are reset to the
                        // same defaults the null branch uses.
                        EntityTafsili = null;
                        ucDestinationRoute.SetRoute(0);
                        ucLocation.SetLocation(0);
                        ucPatient.SetTafsili(0);
                        ucPerson.SetTafsili(0);
                        ucGuild.SetGuild(0);
                        clbTafsiliRoles.CheckedItemsInt = new List<int>();
                        ucPhoneNumberManager1.SetList(null);
                    }


                }
            }
        }

        ALSARIA.Entity.Tafsili entityTafsili;
        /// <summary>
        /// The detail account behind the person. Its setter copies the account's own fields into
        /// the account-related controls.
        /// </summary>
        public ALSARIA.Entity.Tafsili EntityTafsili
        {
            get
            {
                return this.entityTafsili;
            }
            set
            {
                this.entityTafsili = value;
                if (value != null)
                {
                    // SatheGheymatForoosh is used directly as the combo index, so the combo's item
                    // order must match those values. For example, 2 selects the third entry and
                    // null selects the first.
                    cmbGoodsPrice.SelectedIndex = value.SatheGheymatForoosh == null ? 0 : (int)value.SatheGheymatForoosh;
                    // A null credit limit sets Text to null, which leaves the box empty. Otherwise
                    // the decimal is formatted by Utility.Types.ToString with its flag set to
                    // true.
                    txtCreditAmount.Text = value.CreditLimitPrice == null ? null : Utility.Types.ToString(((decimal)value.CreditLimitPrice), true);
                    // The ledger control is set only when AI_ID is present and positive.
                    if (value.AI_ID != null && value.AI_ID > 0)
                    {
                        ucMoin1.SetMoin((int)value.AI_ID);
                    }

                    var tafsilPropertyBll = new ALSARIA.TafsiliPack_BLL.TafsiliPropertyBll(CurrentUser);
                    using (var cnn = GetCnn())
                    {
                        // The account item comes from the account's NoeHesab property rows, looked
                        // up by value.ID. Only the first row is used, and a null AI_ID on that row
                        // is passed as 0.
                        var codings = tafsilPropertyBll.GetItemsByDom_ID(value.ID, TafsiliPropertyType.NoeHesab, cnn);
                        if (codings != null && codings.Any())
                        {
                            ucAccountItem.SetAccountItem(codings[0].AI_ID.GetValueOrDefault());
                        }

                    }
                }
                else
                {
                    // A null account puts the price level back to the first entry and clears the
                    // credit amount.
                    cmbGoodsPrice.SelectedIndex = 0;
                    txtCreditAmount.Text = String.Empty;
                }
            }
        }


        #endregion
    }
}
