/*
 * Windows Forms editor that loads a licence configuration from a chosen file into its controls. On
 * Save it rebuilds a LicenceConfiguration from those controls and writes it out as two files
 * beside the executable. The constructor registers the Save button, binds three combo boxes and
 * the system list from domain lookups, then builds one checkbox per system. Assigning MyObject,
 * whether from the browse handler or from Save, pushes its values into the controls and rebuilds
 * the system checkboxes. The checkbox and combo handlers show or hide the login, standard-licence
 * and workstation fields, while Domains and MyActiveds are the shared state CreateSystems reads.
 */
using System;
using MessageForms = ALSARIA.Controls.MessageForms;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using System.Collections.Generic;

using ALSARIA.Controls;
using global::ALSARIA.Common_BLL;
using global::ALSARIA.Entity;
using global::ALSARIA.Enums;
using global::ALSARIA.Utility;
using global::ALSARIA.ViewEntity;

namespace ALSARIA.Users
{
    public partial class FrmLicence : frmBaseNew
    {
        #region .ctor

        public FrmLicence()
        {
            InitializeComponent();

            var list = new List<global::ALSARIA.UserControls.ToolbarButton>();

            list.Add(new global::ALSARIA.UserControls.ToolbarButton
            {
                Type = global::ALSARIA.UserControls.ButtonType.Save,
                Click = (a, b) =>
                {
                    // Only the install date and time are validated; an invalid one shows an error
                    // and returns before anything is built or written.
                    if (!dtInstallDate.dtTarikh.IsValidDate())
                    {
                        MessageForms.OkErrorMessage.ShowMessage("لطفا تاریخ نصب را به درستی وارد کنید");
                        return;
                    }
                    if (!dtInstallDate.txtSaat.IsValidTime())
                    {
                        MessageForms.OkErrorMessage.ShowMessage("لطفا ساعت نصب را به درستی وارد کنید");
                        return;
                    }

                    NoeGhofl noeGhofl = (NoeGhofl)cbNoeGhofl.SelectedValue.ToInt();

                    MyObject = new LicenceConfiguration();

                    MyObject.Dom_ID_StartupForm = (StartupFormType)cbStartupForm.SelectedValue.ToInt();
                    MyObject.ActiveSingleOrganization = chkActiveSingleOrganization.Checked;

                    MyObject.Dom_ID_NoeGhofl = cbNoeGhofl.SelectedValue.ToInt();
                    MyObject.Dom_ID_Activation = cbActivation.SelectedValue.ToInt();

                    // ClientCount is kept at least 1, so an entry of 0 or a negative number is
                    // saved as 1.
                    MyObject.ClientCount = ClientCount.IntegerValue; if (MyObject.ClientCount < 1) MyObject.ClientCount = 1;

                    // For an online lock the personal fields are blanked whatever was typed; any
                    // other lock type takes the trimmed text boxes.
                    if (noeGhofl==NoeGhofl.Online )
                    {
                        MyObject.NationalCode = string.Empty; MyObject.FirstName = string.Empty; MyObject.LastName = string.Empty;
                    }
                    else
                    {
                        MyObject.NationalCode = txtNationalCode.Text.Trim(); MyObject.FirstName = txtFirstName.Text.Trim(); MyObject.LastName = txtLastName.Text.Trim();
                    }

                    MyObject.SerialNumber = txtSerialNumber.Text.Trim();

                    MyObject.Server = new ServerSetting();
                    MyObject.Server.IsWindowsAuthentication = chkAuthenticationType.Checked;

                    MyObject.Server.ServerName = txtServerName.Text.Trim();
                    MyObject.Server.DbName = txtDbName.Text.Trim();

                    MyObject.InstallationDate = dtInstallDate.dtTarikh.GetIntegerDate();
                    MyObject.InstallationTime = dtInstallDate.txtSaat.GetIntTime();

                    MyObject.LastDate = dtEndDate.dtTarikh.GetIntegerDate();
                    MyObject.LastTime = dtEndDate.txtSaat.GetIntTime();

                    // With Windows authentication the user name and password are stored empty,
                    // matching the login panel being hidden in that mode.
                    if (chkAuthenticationType.Checked)
                    {
                        MyObject.Server.UserName = string.Empty;
                        MyObject.Server.Password = string.Empty;
                    }
                    else
                    {
                        MyObject.Server.UserName = txtUserName.Text.Trim();
                        MyObject.Server.Password = txtPassword.Text.Trim();
                    }

                    MyObject.Token = txtToken.Text.Trim();

                    // Each child of flowSystems is cast to sCheckBox, as CreateSystems adds only
                    // those; the Tag holds a system's domain ID, and only checked ones are saved.
                    MyObject.lstActivedSystems = new List<int>();
                    foreach (Control item in flowSystems.Controls)
                    {
                        var chk = (sCheckBox)item;
                        if (chk.Checked)
                            MyObject.lstActivedSystems.Add(chk.Tag.ToInt());
                    }

                    try
                    {
                        // Create yields the content written to Hi.Shield and HashSerial yields the
                        // content for Hi.Key, both in the startup folder, overwriting any earlier
                        // files; each is then opened through explorer. An exception in building,
                        // writing or starting explorer is shown as an error and the later steps
                        // are skipped.
                        string d1 = new global::ALSARIA.Users_BLL.LicenceConfigurationBll().Create(MyObject);
                        string d2 = new global::ALSARIA.Users_BLL.LicenceConfigurationBll().HashSerial(MyObject.SerialNumber);

                        File.WriteAllText(Application.StartupPath + "\\Hi.Shield", d1);
                        File.WriteAllText(Application.StartupPath + "\\Hi.Key", d2);

                        var i1 = new System.Diagnostics.ProcessStartInfo("explorer", Application.StartupPath + "\\Hi.Shield");
                        var i2 = new System.Diagnostics.ProcessStartInfo("explorer", Application.StartupPath + "\\Hi.Key");

                        System.Diagnostics.Process.Start(i1);
                        System.Diagnostics.Process.Start(i2);
                    }
                    catch (Exception ex)
                    {
                        MessageForms.OkErrorMessage.ShowMessage(ex);
                    }
                }
            });

            toolbarProperty.Init(list);

            // One database context serves all four domain lookups; group 1 feeds the system
            // checkboxes and groups 1131, 465 and 1307 feed the startup-form, lock-type and
            // activation combo boxes.
            using (var db = GetDb())
            {
                Domains = new DomainBll(CurrentUser).GetByDom_ID(1, db);

                cbStartupForm.DataSource = new DomainBll(CurrentUser).GetByDom_ID(1131, db);
                // ValueMember and DisplayMember are set again after DataSource, so SelectedValue
                // returns the domain ID that Save converts with ToInt.
                cbStartupForm.ValueMember = global::ALSARIA.Entity.Config.Properties.ID;
                cbStartupForm.DisplayMember = global::ALSARIA.Entity.Config.Properties.Title;

                cbNoeGhofl.DataSource = new DomainBll(CurrentUser).GetByDom_ID(465, db);
                cbNoeGhofl.ValueMember = global::ALSARIA.Entity.Config.Properties.ID;
                cbNoeGhofl.DisplayMember = global::ALSARIA.Entity.Config.Properties.Title;

                cbActivation.DataSource = new DomainBll(CurrentUser).GetByDom_ID(1307, db);
                cbActivation.ValueMember = global::ALSARIA.Entity.Config.Properties.ID;
                cbActivation.DisplayMember = global::ALSARIA.Entity.Config.Properties.Title;
            }

            // Runs with MyActiveds still null, so every system checkbox starts unchecked until a
            // licence is assigned.
            CreateSystems();
        }

        #endregion

        #region Methods

        private void CreateSystems()
        {
            // A null list is replaced by an empty one so the loop below adds no checkboxes instead
            // of throwing.
            if (Domains == null) Domains = new List<Domain>();

            // Clearing first lets the setter call this again without duplicating checkboxes.
            flowSystems.Controls.Clear();

            foreach (var item in Domains)
            {
                var check = new sCheckBox { Dock = DockStyle.Fill, Tag = item.ID, Text = item.Title };

                // A checkbox is ticked when its domain ID appears in MyActiveds; e.g. with
                // MyActiveds [3, 7], only the domains with ID 3 and 7 start checked.
                if (MyActiveds != null && MyActiveds.Any())
                {
                    if (MyActiveds.Any(a => a == item.ID))
                    {
                        check.Checked = true;
                    }
                }

                flowSystems.Controls.Add(check);
            }
        }

        #endregion

        #region Properties

        private List<Domain> Domains;
        /// <summary>
        /// IDs of active systems from the last assigned licence; it is the same list instance as
        /// that licence's lstActivedSystems.
        /// </summary>
        private List<int> MyActiveds;

        private LicenceConfiguration _MyObject;
        public LicenceConfiguration MyObject
        {
            get
            {
                return _MyObject;
            }
            set
            {
                _MyObject = value;

                // A null value only resets MyActiveds; controls keep their current contents and
                // the checkboxes are not rebuilt.
                if (value == null)
                {
                    MyActiveds = new List<int>();
                }
                else
                {
                    // A lock type of zero or below is replaced by 467 on the assigned object
                    // itself before the combo box is set.
                    if (!(value.Dom_ID_NoeGhofl > 0))
                        value.Dom_ID_NoeGhofl = 467;

                    cbStartupForm.SelectedValue = (int)value.Dom_ID_StartupForm;
                    chkActiveSingleOrganization.Checked = value.ActiveSingleOrganization;

                    cbNoeGhofl.SelectedValue = value.Dom_ID_NoeGhofl;
                    cbActivation.SelectedValue = value.Dom_ID_Activation;

                    txtSerialNumber.Text = value.SerialNumber;

                    txtNationalCode.Text = value.NationalCode;
                    txtFirstName.Text = value.FirstName;
                    txtLastName.Text = value.LastName;
                    ClientCount.Text = value.ClientCount.ToString();

                    // Without a Server, the server and login fields keep whatever they showed
                    // before.
                    if (value.Server != null)
                    {
                        chkAuthenticationType.Checked = value.Server.IsWindowsAuthentication;

                        txtServerName.Text = value.Server.ServerName;
                        txtDbName.Text = value.Server.DbName;

                        txtUserName.Text = value.Server.UserName;
                        txtPassword.Text = value.Server.Password;
                    }

                    txtToken.Text = value.Token;

                    dtInstallDate.dtTarikh.SetIntegerDate(_MyObject.InstallationDate);
                    dtInstallDate.txtSaat.SetShortTime(_MyObject.InstallationTime);

                    dtEndDate.dtTarikh.SetIntegerDate(_MyObject.LastDate);
                    dtEndDate.txtSaat.SetShortTime(_MyObject.LastTime);

                    // A missing system list becomes an empty one on the object, then CreateSystems
                    // ticks boxes from it.
                    if (value.lstActivedSystems == null)
                        value.lstActivedSystems = new List<int>();

                    MyActiveds = value.lstActivedSystems;

                    CreateSystems();
                }
            }
        }
        #endregion

        #region Events

        private void chkAuthenticationType_CheckedChanged(object sender, EventArgs e)
        {
            // Checked hides and disables the login panel; unchecked shows it for user name and
            // password entry.
            tbLogin.Enabled = tbLogin.Visible = !chkAuthenticationType.Checked;
        }

        private void btnBrowse_Click(object sender, EventArgs e)
        {
            OpenFileDialog openFileDialog1 = new OpenFileDialog();

            if (openFileDialog1.ShowDialog() == DialogResult.OK)
            {
                string Path = openFileDialog1.FileName;
                // The file's whole text, not its path, is handed to GetLicence; the setter then
                // fills every control from the result.
                string licencePath = File.ReadAllText(Path);

                MyObject = new ALSARIA.Users_BLL.LicenceConfigurationBll().GetLicence(licencePath);
            }
        }

        private void cbNoeGhofl_SelectedValueChanged(object sender, EventArgs e)
        {
            // The designer also attaches this handler to cbStartupForm and cbActivation, and in
            // each case it reads cbNoeGhofl; the standard-licence panel is shown only for
            // non-online lock types.
            NoeGhofl noeGhofl = (NoeGhofl)cbNoeGhofl.SelectedValue.ToInt();

            tbStandardLicence.Enabled = tbStandardLicence.Visible = (noeGhofl != NoeGhofl.Online);
        }

        private void chkIsClient_CheckedChanged(object sender, EventArgs e)
        {
            // The workstation name box is shown and enabled only while the client box is checked,
            // which the designer sets as the starting state.
            txtWSName.Enabled = txtWSName.Visible = chkIsClient.Checked;
        }
        #endregion

    }
}
