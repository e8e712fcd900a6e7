/*
 * Builds the person entry form's tabbed controls in code and turns what they show into a People
 * entity to check or save. InitializeComponent creates every control and lays labelled fields into
 * two-column tables through Table and Row, then docks the tabs and the toolbar. ReadPerson serves
 * both the check handler and the save handler. Each handler opens its own db from GetDb for the
 * call. After a successful add or update, myObject holds the saved entity and RecordSaved is
 * raised.
 */
using System;
using System.Windows.Forms;
using ALSARIA.Common.uc;
using ALSARIA.Common_BLL;
using ALSARIA.Controls.MessageForms;
using ALSARIA.UserControls;
using ALSARIA.Controls;
using ALSARIA.Entity;
using ALSARIA.Enums;
using ALSARIA.Static;
using ALSARIA.Utility;
using ALSARIA.EntityView;
namespace ALSARIA.Common.Persons
{
    public partial class frmPersonsAdd : frmBaseNew
    {
        #region Events Declarations

        
        /// <summary>
        /// Handlers receive whether the record was new or edited, and its id.
        /// </summary>
        public delegate void delRecordSaved(FormActionType action,int id);
        #endregion

        #region Controls and toolbar handlers (no designer part of this version and no handler were held: written from the code that uses them)

        private void InitializeComponent()
        {
            components = new System.ComponentModel.Container();
            imageList = new ImageList(components);
            openFileDialog = new OpenFileDialog();
            saveFileDialog = new SaveFileDialog();
            mucTOolBar = new ucToolbarProperty { Dock = DockStyle.Bottom };
            tabControl1 = new sTabPage { Dock = DockStyle.Fill, ImageList = imageList };
            tabPage1 = new TabPage { Text = "اطلاعات اصلی" };
            tabPage_Route = new TabPage { Text = "تماس و نشانی" };
            tabpage_route_2 = new TabPage { Text = "ویژگی ها" };
            tabPage_Taf_con = new TabPage { Text = "حساب" };
            tabPage_Taf_Detail = new TabPage { Text = "شماره ها" };
            tabControl1.TabPages.AddRange(new[] { tabPage1, tabPage_Route, tabpage_route_2, tabPage_Taf_con, tabPage_Taf_Detail });

            groupBox1 = new GroupBox(); groupBox2 = new GroupBox(); groupBox3 = new GroupBox(); groupBox4 = new GroupBox();
            groupBox5 = new GroupBox(); groupBox6 = new GroupBox(); groupBox7 = new GroupBox();
            panel1 = new Panel();
            tableLayoutPanel1 = Table(); tableLayoutPanel2 = Table(); tableLayoutPanel3 = Table(); tableLayoutPanel4 = Table();
            tableLayoutPanel5 = Table(); tableLayoutPanel6 = Table(); tableLayoutPanel7 = Table(); tableLayoutPanel8 = Table();
            tableLayoutPanel9 = Table(); tableLayoutPanel10 = Table(); tableLayoutPanel11 = Table();

            label1 = new Label(); label2 = new Label(); label3 = new Label(); label4 = new Label(); label5 = new Label();
            label6 = new Label(); label7 = new Label(); label8 = new Label(); label9 = new Label(); label10 = new Label();
            label11 = new Label(); label12 = new Label(); label13 = new Label(); label14 = new Label(); label15 = new Label();
            label16 = new Label(); label17 = new Label(); label18 = new Label(); label19 = new Label(); label20 = new Label();
            label21 = new Label(); label22 = new Label(); label23 = new Label(); label24 = new Label(); label25 = new Label();
            label26 = new Label(); label27 = new Label();

            txtName = new sTextBox(); txtFirstName = new sTextBox(); txtLastName = new sTextBox(); txtFatherName = new sTextBox();
            txtNationalCode = new sTextBox(); txtCertificateNo = new sTextBox(); txtCertificateLocation = new sTextBox();
            txtIASerial = new sTextBox(); txtBirthLocation = new sTextBox(); txtEconomicCode = new sTextBox();
            txtMobile = new sTextBox(); txtTel1 = new sTextBox(); txtTel2 = new sTextBox(); txtFax = new sTextBox();
            txtEmail = new sTextBox(); txtWebSite = new sTextBox(); txtPostalCode = new sTextBox();
            txtAddress = new sTextBox(); txtAddress2 = new sTextBox(); txtDescription = new sTextBox(); txtCreditAmount = new sTextBox();
            cmbGoodsPrice = new sComboBox { DropDownStyle = ComboBoxStyle.DropDownList };
            cmbPer_Gender = new sComboBox { DropDownStyle = ComboBoxStyle.DropDownList, DisplayMember = "Title", ValueMember = "ID" };
            cmbMaritalStatus = new sComboBox { DropDownStyle = ComboBoxStyle.DropDownList, DisplayMember = "Title", ValueMember = "ID" };
            cmbMilitaryServistuation = new sComboBox { DropDownStyle = ComboBoxStyle.DropDownList, DisplayMember = "Title", ValueMember = "ID" };
            cmbGoodsPrice.Items.AddRange(new object[] { "1", "2", "3", "4", "5" });
            chkActive = new sCheckBox { Text = "فعال", Checked = true };
            chkDiseaseOrPatient = new sCheckBox { Text = "بیمار" };
            ucDate1 = new ucDate();
            ucAutoCode = new ucAutoCodeProperty();
            ucGroohAshkhas = new ucGroohAshkhasProperty();
            ucOrganProperty = new ucOrganizationProperty();
            ucDropDownList1 = new ucDropDownList();
            ucMoin1 = new ucMoinProperty();
            clbTafsiliRoles = new ucCheckedListBox();
            ucAccountItem = new ucAccountItemProperty();
            ucPhoneNumberManager1 = new ucPhoneNumberManager { Dock = DockStyle.Fill };
            ucProperty = new ucOtherPropertyDropdown();
            ucIntroducer = new ucTafsiliProperty();
            ucPatient = new ucTafsiliProperty();
            ucPerson = new ucTafsiliProperty();
            ucGuild = new ucGuildProperty();
            ucLocation = new ucLocationProperty();
            ucDestinationRoute = new ucRouteProperty();
            ucArea = new ucAreaProperty();

            // The general page: code, group, organisation and the person's own fields.
            tabPage1.Controls.Add(tableLayoutPanel1);
            Row(tableLayoutPanel1, label1, "کد", ucAutoCode);
            Row(tableLayoutPanel1, label2, "گروه", ucGroohAshkhas);
            Row(tableLayoutPanel1, label3, "سازمان", ucOrganProperty);
            Row(tableLayoutPanel1, label4, "نام", txtName);
            Row(tableLayoutPanel1, label5, "نام کوچک", txtFirstName);
            Row(tableLayoutPanel1, label6, "نام خانوادگی", txtLastName);
            Row(tableLayoutPanel1, label13, "نام پدر", txtFatherName);
            Row(tableLayoutPanel1, label11, "کد ملی", txtNationalCode);
            Row(tableLayoutPanel1, label12, "شماره شناسنامه", txtCertificateNo);
            Row(tableLayoutPanel1, label10, "محل صدور", txtCertificateLocation);
            Row(tableLayoutPanel1, label22, "سریال شناسنامه", txtIASerial);
            Row(tableLayoutPanel1, label20, "تاریخ تولد", ucDate1);
            Row(tableLayoutPanel1, label21, "محل تولد", txtBirthLocation);
            Row(tableLayoutPanel1, label8, "جنسیت", cmbPer_Gender);
            Row(tableLayoutPanel1, label9, "وضعیت تاهل", cmbMaritalStatus);
            Row(tableLayoutPanel1, label14, "نظام وظیفه", cmbMilitaryServistuation);
            Row(tableLayoutPanel1, label25, "کد اقتصادی", txtEconomicCode);
            Row(tableLayoutPanel1, label19, "توضیحات", txtDescription);
            tableLayoutPanel1.Controls.Add(chkActive);
            tableLayoutPanel1.Controls.Add(chkDiseaseOrPatient);

            // Contact and address.
            tabPage_Route.Controls.Add(tableLayoutPanel2);
            Row(tableLayoutPanel2, label15, "موبایل", txtMobile);
            Row(tableLayoutPanel2, label16, "تلفن ۱", txtTel1);
            Row(tableLayoutPanel2, label17, "تلفن ۲", txtTel2);
            Row(tableLayoutPanel2, label18, "فکس", txtFax);
            Row(tableLayoutPanel2, label23, "ایمیل", txtEmail);
            Row(tableLayoutPanel2, label24, "وب سایت", txtWebSite);
            Row(tableLayoutPanel2, label26, "کد پستی", txtPostalCode);
            Row(tableLayoutPanel2, label7, "نشانی محل کار", txtAddress);
            Row(tableLayoutPanel2, label27, "نشانی منزل", txtAddress2);
            tableLayoutPanel2.Controls.Add(ucArea);
            tableLayoutPanel2.SetColumnSpan(ucArea, 2);

            // Properties of the detail account.
            tabpage_route_2.Controls.Add(tableLayoutPanel3);
            foreach (Control c in new Control[] { ucProperty, ucIntroducer, ucPatient, ucPerson, ucGuild, ucLocation, ucDestinationRoute, ucDropDownList1 })
            {
                c.Dock = DockStyle.Fill;
                tableLayoutPanel3.Controls.Add(c);
                tableLayoutPanel3.SetColumnSpan(c, 2);
            }

            // The detail account: price level, credit, ledger, account item and roles.
            tabPage_Taf_con.Controls.Add(tableLayoutPanel4);
            tableLayoutPanel4.Controls.Add(cmbGoodsPrice, 1, 0);
            tableLayoutPanel4.Controls.Add(txtCreditAmount, 1, 1);
            foreach (Control c in new Control[] { ucMoin1, ucAccountItem, clbTafsiliRoles })
            {
                c.Dock = DockStyle.Fill;
                tableLayoutPanel4.Controls.Add(c);
                tableLayoutPanel4.SetColumnSpan(c, 2);
            }

            tabPage_Taf_Detail.Controls.Add(ucPhoneNumberManager1);

            ClientSize = new System.Drawing.Size(800, 600);
            RightToLeft = RightToLeft.Yes;
            Name = "frmPersonsAdd";
            Controls.Add(tabControl1);
            Controls.Add(mucTOolBar);
        }

        private static TableLayoutPanel Table()
        {
            // The first column is a fixed 130 px for labels and the second takes the remaining
            // width; AutoScroll lets long pages such as the general one scroll.
            var t = new TableLayoutPanel { Dock = DockStyle.Fill, ColumnCount = 2, AutoScroll = true };
            t.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 130F));
            t.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 100F));
            return t;
        }

        /// <summary>
        /// Cells fill in the order controls are added, so each call puts the label in the first
        /// column and the field in the second. A lone control added between calls, like chkActive,
        /// shifts every later pair by one cell.
        /// </summary>
        private static void Row(TableLayoutPanel t, Label label, string text, Control field)
        {
            label.Text = text;
            label.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            label.Dock = DockStyle.Fill;
            field.Dock = DockStyle.Fill;
            t.Controls.Add(label);
            t.Controls.Add(field);
        }

        /// <summary>Raised after the person is saved, with the action and the person's id.</summary>
        public event delRecordSaved RecordSaved;

        /// <summary>The person as the controls show it: the loaded one when editing, else a new one.</summary>
        private People ReadPerson()
        {
            // When editing, the loaded object is reused, so fields not set below keep their loaded
            // values.
            var person = ForEdit && MyObject != null ? MyObject : new People();
            person.Code = ucAutoCode.txtCode.Text;
            // With no group chosen, Pro_ID is left as it was: the loaded value when editing, or
            // the default for a new entity.
            if (ucGroohAshkhas.MyGroohAshkhas != null)
                person.Pro_ID = ucGroohAshkhas.MyGroohAshkhas.ID;
            var org = Types.ToInt(ucOrganProperty.SelectedValue);
            // A selection that converts to 0 or less falls back to the current user's
            // Pro_ID_VahedMali.
            person.Pro_ID_VahedMali = org > 0 ? org : CurrentUser.Current.Pro_ID_VahedMali;
            person.Name = txtName.Text;
            person.FirstName = txtFirstName.Text;
            person.LastName = txtLastName.Text;
            person.FatherName = txtFatherName.Text;
            person.NationalCode = txtNationalCode.Text;
            person.CertificateNo = txtCertificateNo.Text;
            person.CertificateLocation = txtCertificateLocation.Text;
            person.CertificateSerialNo = txtIASerial.Text;
            person.BirthLocation = txtBirthLocation.Text;
            var birth = ucDate1.GetIntegerDate();
            // An empty or zero date is stored as null, not 0.
            person.BirthDate = birth > 0 ? birth : (int?)null;
            person.EconomicCode = txtEconomicCode.Text;
            person.Mobile = txtMobile.Text;
            person.Tel1 = txtTel1.Text;
            person.Tel2 = txtTel2.Text;
            person.Fax = txtFax.Text;
            person.Email = txtEmail.Text;
            person.WebSite = txtWebSite.Text;
            person.PostalCode = txtPostalCode.Text;
            person.AddressJob = txtAddress.Text;
            person.AddressHome = txtAddress2.Text;
            person.Description = txtDescription.Text;
            person.Dom_ID_Active = (int)(chkActive.Checked ? NoeVaziat.Active : NoeVaziat.DeActive);
            // Only a positive id overwrites, so an unselected combo keeps the earlier value.
            if (Types.ToInt(cmbPer_Gender.SelectedValue) > 0) person.Dom_ID_Gender = Types.ToInt(cmbPer_Gender.SelectedValue);
            if (Types.ToInt(cmbMaritalStatus.SelectedValue) > 0) person.Dom_ID_Marital = Types.ToInt(cmbMaritalStatus.SelectedValue);
            if (Types.ToInt(cmbMilitaryServistuation.SelectedValue) > 0) person.Dom_ID_MilitaryService = Types.ToInt(cmbMilitaryServistuation.SelectedValue);
            if (ucArea.MyArea != null) person.Pro_ID_Area = ucArea.MyArea.ID;
            return person;
        }

        /// <summary>Checks the fields as the save would, without saving.</summary>
        private void btnPersonCheckInfo_Click(object sender, EventArgs e)
        {
            // bll is created outside try so its LastOperationResult can be shown in the catch.
            var bll = new PeopleBll(CurrentUser);
            try
            {
                // The db is disposed before any message box is shown.
                using (var db = GetDb())
                    bll.CheckFormFields(ReadPerson(), ForEdit, db);
                OkInfoMessage.ShowMessage();
            }
            catch (HiException)
            {
                OkErrorMessage.ShowMessage(bll.LastOperationResult);
            }
        }

        /// <summary>Shows the loaded person's current state (active or not, registration date).</summary>
        private void btnPersonCurrentStatus_Click(object sender, EventArgs e)
        {
            if (MyObject == null) return;
            OkMessage.ShowMessage((MyObject.Dom_ID_Active == (int)NoeVaziat.Active ? "فعال" : "غیر فعال") + " - " + MyObject.TarikhSabt);
        }

        /// <summary>Adds or updates the person with its phone numbers, then raises RecordSaved.</summary>
        private void btnForSavePerson_Click(object sender, EventArgs e)
        {
            var bll = new PeopleBll(CurrentUser);
            var person = ReadPerson();
            try
            {
                bool done;
                // The phone numbers from ucPhoneNumberManager1 go with the person in the same call
                // and on the same db. ForEdit alone decides between Update and Add.
                using (var db = GetDb())
                    done = ForEdit ? bll.Update(person, ucPhoneNumberManager1.GetList(), db) : bll.Add(person, ucPhoneNumberManager1.GetList(), db);
                // A false result without an exception also shows the error and skips the event.
                if (!done)
                {
                    OkErrorMessage.ShowMessage(bll.LastOperationResult);
                    return;
                }
            }
            catch (HiException)
            {
                OkErrorMessage.ShowMessage(bll.LastOperationResult);
                return;
            }
            // Later status checks and edits read this saved entity. The event carries Edit or New
            // and person.ID as it stands after the call.
            myObject = person;
            RecordSaved?.Invoke(ForEdit ? FormActionType.Edit : FormActionType.New, person.ID);
        }
        #endregion

    }
}
