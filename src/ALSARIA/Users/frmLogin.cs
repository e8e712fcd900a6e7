/*
 * Login dialog that gets the app ready and then signs a user in. When constructed with withLogin
 * true, it loads settings from APP.config.json, reads a licence hash from the database's
 * Configurations table, and stores the resolved licence and connection string in static holders.
 * Load and the other handlers then read LicenceStatic.Licence, so it must already be set before
 * the form is shown. OK validates the inputs, passes the licence limits to LoginBll.Login, stores
 * the returned user in UserStatic.CurrentUser and closes with DialogResult.OK. Other buttons exit
 * the process, run the updater, open the help site or clear a stored last date.
 */
namespace ALSARIA.Users
{
    using System;
    using System.Collections.Generic;
    using System.Diagnostics;
    using System.Drawing;
    using System.IO;
    using System.Linq;
    using System.Windows.Forms;

    using Classes;
    using ViewEntity;

    using ALSARIA.Common_BLL;
    using ALSARIA.Controls;
    using ALSARIA.Entity;
    using ALSARIA.Static;
    using ALSARIA.Users_BLL;
    using ALSARIA.Users_BLL.models;
    using ALSARIA.Utility;

    public class frmLogin : Form
    {
        #region Constructor

        public frmLogin():this(false)
        {

        }

        public frmLogin(bool withLogin)
        {
            this.withLogin = false;
            this.InitializeComponent();
            this.withLogin = withLogin;
            // Licence setup runs only if a configuration was loaded; on failure InitAppSetting has
            // already shown its error and LicenceStatic stays unset.
            if (withLogin)
                if (this.InitAppSetting(""))
                    this.InitLicenceSetting();
        }
        #endregion

        bool withLogin;
        List<UserNamePasswordHintView> loginNames;

        /// <summary>
        /// Tries the given path first, then APP.config.json in the application base directory, then
        /// the same name at the root of the current drive. The constructor passes "", and
        /// File.Exists("") is false, so that first branch is skipped there. Success is judged only
        /// by AppConfiguration.App being non-null afterwards.
        /// </summary>
        bool InitAppSetting(string path)
        {
            string configFileName = "APP.config.json";
            string configPath = AppDomain.CurrentDomain.BaseDirectory + configFileName;
            string data = "";
            if (File.Exists(path))
            {
                data = File.ReadAllText(path);
                AppConfiguration.Init(Common.DeserializeObject<ViewEntity.AppSetting>(data));
            }
            else if (File.Exists(configPath))
            {
                data = File.ReadAllText(configPath);
                AppConfiguration.Init(Common.DeserializeObject<ViewEntity.AppSetting>(data));
            }
            else
            {
                // A leading backslash makes this path relative to the root of the current working
                // drive, e.g. C:\APP.config.json.
                configPath = @"\" + configFileName;
                if (File.Exists(configPath))
                {
                    data = File.ReadAllText(configPath);
                    AppConfiguration.Init(Common.DeserializeObject<ViewEntity.AppSetting>(data));
                }
            }
            if (AppConfiguration.App == null)
            {
                ALSARIA.Controls.MessageForms.OkErrorMessage.ShowMessage("Configuration File Not Found Or Fount Incorrect File Format.", "Error");
                return false;
            }
            return true;
        }

        /// <summary>
        /// Any exception while connecting or querying is swallowed and treated like a missing hash,
        /// so the user sees one generic licence error and no licence statics are assigned.
        /// </summary>
        void InitLicenceSetting()
        {
            string hashLicense = "";
            LicenceConfigurationBll licBll;
            try
            {
                string cnn = AppConfiguration.App.Cnn;
                // Appends the flag only when it is absent, case-insensitively; e.g.
                // "Server=a;Database=b;" becomes "Server=a;Database=b;Persist Security Info=True".
                if (!cnn.Contains("Persist Security Info=True", System.StringComparison.OrdinalIgnoreCase))
                {
                    cnn = cnn.TrimEnd(';') + ";Persist Security Info=True";
                }
                HesabdariDBDataContext db = new HesabdariDBDataContext(cnn);
                hashLicense = GetHashLicense(db);
            }
            catch (Exception)
            {
                hashLicense = string.Empty;
            }

            if (string.IsNullOrEmpty(hashLicense))
            {
                ALSARIA.Controls.MessageForms.OkErrorMessage.ShowMessage("خطا در  دریافت مجوز استفاده");
            }
            else
            {
                AppConfiguration.App.HashLicense = hashLicense;
                licBll = new LicenceConfigurationBll();
                // The licence lookup uses AppConfiguration.App.UsedConnection, not the amended
                // local cnn.
                var lic = licBll.GetLicence(hashLicense, AppConfiguration.App.UsedConnection);
                Users.Classes.LicenceStatic.Licence = lic;
                LicenceConfiguration licence = lic;
                Users.Classes.LicenceStatic.Licence = licence;
                // The global connection string is derived from the licence and the unmodified
                // App.Cnn value.
                Entity.Global.connectionString = licBll.GetConnectionString(Users.Classes.LicenceStatic.Licence, AppConfiguration.App.Cnn);
            }
        }

        /// <summary>
        /// Returns the Value of the first Configurations row with Dom_ID 1348, or "" when no row
        /// exists; the caller treats "" as failure.
        /// </summary>
        string GetHashLicense(HesabdariDBDataContext con)
        {
            string output = "";

            var conf = con.Configurations.FirstOrDefault(t => t.Dom_ID == 1348);
            if (conf != null)
                return conf.Value;

            return output;
        }

        #region Event

        /// <summary>
        /// Ends the whole process instead of only closing the dialog, so no DialogResult ever
        /// reaches the caller.
        /// </summary>
        private void btnAbort_Click(object sender, EventArgs e)
        {
            Application.ExitThread();
            Process.GetCurrentProcess().Kill();
            Application.Exit();
        }

        /// <summary>
        /// If LicenceStatic.Licence is null, the NullReferenceException is caught below and its
        /// message shown.
        /// </summary>
        private void frmLogin_Load(object sender, EventArgs e)
        {
            try
            {
                lblOrgan.Visible = cmbOrgan.Visible = cmbOrgan.Enabled = LicenceStatic.Licence.ActiveSingleOrganization;
                if (!LicenceStatic.Licence.ActiveSingleOrganization)
                {
                    // Row 1 of the table holds the organization label and combo; a zero height
                    // collapses it when single-organization mode is off.
                    this.tableLayoutPanel.RowStyles[1].Height = 0;
                }

                var kBll = new KarbarBll(UserStatic.CurrentUser);
                using (HesabdariDBDataContext db = Entity.Global.GetDB())
                {
                    // The list is kept in loginNames so the password-hint button can find the
                    // selected user without querying again.
                    loginNames = kBll.GetLoginNames(true, Enums.LoginMediaType.Application, db);
                    cmbKarbar.DataSource = loginNames;
                }
                // DataSource is assigned before ValueMember, so SelectedValueChanged may fire once
                // while SelectedValue is still the whole item rather than its ID.
                cmbKarbar.DisplayMember = "Name";
                cmbKarbar.ValueMember = "ID";
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }

        /// <summary>
        /// The button starts hidden and is shown only after a failed login in btnOK_Click. The hint
        /// is looked up in the cached loginNames by the selected ID and shown right-to-left.
        /// </summary>
        private void btnShowPassHint_Click(object sender, EventArgs e)
        {
            if (cmbKarbar.SelectedValue != null)
            {
                var usr = loginNames.FirstOrDefault(t => t.ID == Types.ToInt(cmbKarbar.SelectedValue.ToString()));
                if ((usr != null) && (!string.IsNullOrEmpty(usr.PassHint)))
                {
                    MessageBox.Show(
                        "سوال:" +
                        System.Environment.NewLine + loginNames.FirstOrDefault(t => t.ID == Types.ToInt(cmbKarbar.SelectedValue.ToString())).PassHint +
                        System.Environment.NewLine + "پاسخ:",
                        "یادآور رمز عبور", MessageBoxButtons.OK, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button1, MessageBoxOptions.RtlReading);
                }
                else
                {
                    MessageBox.Show("سوال یا پاسختعریف نشده است");
                }
            }
        }

        /// <summary>
        /// The user ID must be positive; an organization is required only in single-organization
        /// mode; a password made only of spaces counts as empty.
        /// </summary>
        bool ValidinpLogin()
        {
            if (!(Types.ToInt(cmbKarbar.SelectedValue) > 0))
            {
                MessageBox.Show("کاربر را نشخصص کنید");
                return false;
            }
            if (LicenceStatic.Licence.ActiveSingleOrganization)
            {
                if (!(Types.ToInt(cmbOrgan.SelectedValue) > 0))
                {
                    MessageBox.Show("سازمان را نشخصص کنید");
                    return false;
                }
            }
            if (string.IsNullOrEmpty(txtPass.Text.Trim()))
            {
                MessageBox.Show("رمز عبور خالی است");
                return false;
            }
            return true;
        }

        private void btnOK_Click(object sender, EventArgs e)
        {
            if (!ValidinpLogin())
            {
                return;
            }
            // Any exception from the login, including the null-result case below, is handled the
            // same way: the hint button is revealed, the password cleared and focus returned to
            // it.
            using (HesabdariDBDataContext db = ALSARIA.Entity.Global.GetDB())
            {
                try
                {
                    UserNamePasswordHintView usrItm = (UserNamePasswordHintView)cmbKarbar.SelectedItem;

                    LoginBll holderBll = new LoginBll(Enums.LoginMediaType.Application);
                    // The password is trimmed, matching the emptiness check in ValidinpLogin.
                    CurrentUserView holder = holderBll.Login(
                        usrItm.UserName,
                        txtPass.Text.Trim(), 
                        true, LicenceStatic.Licence.ActiveSingleOrganization,
                        Types.ToInt(cmbOrgan.SelectedValue),
                        LicenceStatic.Licence.ClientCount,
                        LicenceStatic.Licence.OrganizationCount,
                        LicenceStatic.Licence.FinanceCodingLevelCount,
                        "", "", LicenceStatic.Licence.lstActivedSystems, db);
                    if (holder == null)
                    {
                        throw (new Exception("اطلاعات کاربر کسر شده است، لطفا با پشتیبانی تماس بگیرید."));
                    }

                    UserStatic.CurrentUser = holder;

                    this.DialogResult = System.Windows.Forms.DialogResult.OK;
                    this.Close();
                }
                catch (Exception ex)
                {
                    btnShowPassHint.Show();
                    MessageBox.Show(ex.Message);
                    txtPass.Clear();
                    txtPass.Focus();
                }
            }
        }

        /// <summary>
        /// KeyPreview is set in the designer, so these keys reach the form first. F2 acts as OK,
        /// and Escape acts as Abort, which ends the process.
        /// </summary>
        private void frmLogin_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.F2)
            {
                this.btnOK.PerformClick();
            }
            else if (e.KeyCode == Keys.Escape)
            {
                this.btnAbort.PerformClick();
            }
        }

        #endregion

        #region Fun

        private void frmLogin_Shown(object sender, EventArgs e)
        {
            this.txtPass.Focus();
        }

        private void frmLogin_FormClosing(object sender, FormClosingEventArgs e)
        {
        }

        /// <summary>
        /// When the ping test fails, only the address is shown. Otherwise UseShellExecute lets the
        /// shell open the URL in the default browser.
        /// </summary>
        private void llHelp_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            NetWork network = new NetWork();
            if (!network.PingTestConnection())
            {
                MessageBox.Show("لطفا در آدرس فوق، وب سایت شرکت نمونه را جستجو کنید. http://www.vendor.example/");
                return;
            }
            System.Diagnostics.Process.Start(new System.Diagnostics.ProcessStartInfo("http://www.vendor.example/") { UseShellExecute = true });
        }

        /// <summary>
        /// Runs UpdateAppl.exe from the startup folder if it exists and blocks the UI thread until
        /// it exits; the button is hidden by default.
        /// </summary>
        private void btnUpdate_Click(object sender, EventArgs e)
        {
            var path = Application.StartupPath + @"\UpdateAppl.exe";

            if (System.IO.File.Exists(path))
            {
                Process process = Process.Start(path);
                process.WaitForExit();
            }
        }

        /// <summary>
        /// Reloads the organization list for each selected user, but only in single-organization
        /// mode and for a positive user ID. ValueMember "ID" is set in the designer.
        /// </summary>
        private void cmbKarbar_SelectedValueChanged(object sender, EventArgs e)
        {
            if (!LicenceStatic.Licence.ActiveSingleOrganization)
                return;
            int karID = Types.ToInt(cmbKarbar.SelectedValue);
            if (!(karID > 0))
                return;
            KarbarBll bll = new KarbarBll(UserStatic.CurrentUser);
            using (HesabdariDBDataContext db = ALSARIA.Entity.Global.GetDB())
            {
                cmbOrgan.DataSource = bll.GetOrganizationByKar_ID(karID, db);
            }
        }

        /// <summary>
        /// Choosing No aborts. A failure shows the message and leaves the dialog open; success
        /// closes it with DialogResult.Cancel, so the caller does not treat it as a login.
        /// </summary>
        private void btnClearLastDate_Click(object sender, EventArgs e)
        {
            if (MessageBox.Show("خدمه محترم آخرين تاريخ ايجاد پشتيبان محدودسازي ميشود، آيا مایل به حذف پشتیبان پایگاه داده هستيد ؟", "اخطار", MessageBoxButtons.YesNo) == DialogResult.No)
                return;
            try
            {
                KarbarBll bll = new KarbarBll(UserStatic.CurrentUser);
                using (HesabdariDBDataContext db = Entity.Global.GetDB())
                {
                    bll.RemoveUpdateLastetDate(db);
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
                return;
            }
            MessageBox.Show("عملیات به پایان رسید. در صورت امکان حتما نسبت به ایجاد پشتیبان پایگاه اقدام کنید.");
            DialogResult = DialogResult.Cancel;
            this.Close();
        }
        #endregion

        #region Designer

        private System.ComponentModel.IContainer components = null;
        private GroupBox grpLogin;
        private sComboBox cmbKarbar;
        private sTextBox txtPass;
        private sButton btnAbort;
        private sButton btnOK;
        private sButton btnShowPassHint;
        private Panel pnlHeader;
        private Label lblPass;
        private Label lblKarbar;
        private sLinkButton llHelp;
        private ToolTip toolTip;
        private sButton btnUpdate;
        private TableLayoutPanel tableLayoutPanel;
        private Label lblOrgan;
        private sComboBox cmbOrgan;
        private sButton btnClearLastDate;

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// The table has rows 0 user, 1 organization, 2 password and 3 filler; column 2 holds the
        /// hint button. Equal minimum and maximum sizes fix the window at 420 by 260.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmLogin));
            this.grpLogin = new GroupBox();
            this.tableLayoutPanel = new TableLayoutPanel();
            this.lblKarbar = new Label();
            this.lblPass = new Label();
            this.cmbKarbar = new sComboBox();
            this.btnShowPassHint = new sButton();
            this.txtPass = new sTextBox();
            this.lblOrgan = new Label();
            this.cmbOrgan = new sComboBox();
            this.btnAbort = new sButton();
            this.btnOK = new sButton();
            this.pnlHeader = new Panel();
            this.llHelp = new sLinkButton();
            this.toolTip = new ToolTip(this.components);
            this.btnUpdate = new sButton();
            this.btnClearLastDate = new sButton();
            this.grpLogin.SuspendLayout();
            this.tableLayoutPanel.SuspendLayout();
            this.pnlHeader.SuspendLayout();
            this.SuspendLayout();
            // 
            // grpLogin
            // 
            this.grpLogin.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            this.grpLogin.Controls.Add(this.tableLayoutPanel);
            this.grpLogin.Location = new Point(0, 47);
            this.grpLogin.Name = "grpLogin";
            this.grpLogin.Size = new Size(400, 123);
            this.grpLogin.TabIndex = 0;
            this.grpLogin.TabStop = false;
            // 
            // tableLayoutPanel
            // 
            this.tableLayoutPanel.ColumnCount = 3;
            this.tableLayoutPanel.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 120F));
            this.tableLayoutPanel.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 230F));
            this.tableLayoutPanel.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 20F));
            this.tableLayoutPanel.Controls.Add(this.lblKarbar, 0, 0);
            this.tableLayoutPanel.Controls.Add(this.lblPass, 0, 2);
            this.tableLayoutPanel.Controls.Add(this.cmbKarbar, 1, 0);
            this.tableLayoutPanel.Controls.Add(this.btnShowPassHint, 2, 2);
            this.tableLayoutPanel.Controls.Add(this.txtPass, 1, 2);
            this.tableLayoutPanel.Controls.Add(this.lblOrgan, 0, 1);
            this.tableLayoutPanel.Controls.Add(this.cmbOrgan, 1, 1);
            this.tableLayoutPanel.Dock = DockStyle.Fill;
            this.tableLayoutPanel.Location = new Point(3, 19);
            this.tableLayoutPanel.Name = "tableLayoutPanel";
            this.tableLayoutPanel.RowCount = 4;
            this.tableLayoutPanel.RowStyles.Add(new RowStyle(SizeType.Absolute, 32F));
            this.tableLayoutPanel.RowStyles.Add(new RowStyle(SizeType.Absolute, 32F));
            this.tableLayoutPanel.RowStyles.Add(new RowStyle(SizeType.Absolute, 32F));
            this.tableLayoutPanel.RowStyles.Add(new RowStyle(SizeType.Percent, 100F));
            this.tableLayoutPanel.Size = new Size(394, 101);
            this.tableLayoutPanel.TabIndex = 6;
            // 
            // lblKarbar
            // 
            this.lblKarbar.Dock = DockStyle.Fill;
            this.lblKarbar.Image = (Image)resources.GetObject("lblKarbar.Image");
            this.lblKarbar.ImageAlign = ContentAlignment.MiddleLeft;
            this.lblKarbar.Location = new Point(277, 0);
            this.lblKarbar.Name = "lblKarbar";
            this.lblKarbar.Size = new Size(114, 32);
            this.lblKarbar.TabIndex = 4;
            this.lblKarbar.TextAlign = ContentAlignment.MiddleRight;
            // 
            // lblPass
            // 
            this.lblPass.Dock = DockStyle.Fill;
            this.lblPass.Image = (Image)resources.GetObject("lblPass.Image");
            this.lblPass.ImageAlign = ContentAlignment.MiddleLeft;
            this.lblPass.Location = new Point(277, 64);
            this.lblPass.Name = "lblPass";
            this.lblPass.Size = new Size(114, 32);
            this.lblPass.TabIndex = 5;
            this.lblPass.TextAlign = ContentAlignment.MiddleRight;
            // 
            // cmbKarbar
            // 
            this.cmbKarbar.Dock = DockStyle.Fill;
            this.cmbKarbar.DropDownStyle = ComboBoxStyle.DropDownList;
            this.cmbKarbar.FormattingEnabled = true;
            this.cmbKarbar.Location = new Point(47, 3);
            this.cmbKarbar.Name = "cmbKarbar";
            this.cmbKarbar.Size = new Size(224, 24);
            this.cmbKarbar.TabIndex = 0;
            this.cmbKarbar.SelectedValueChanged += new EventHandler(this.cmbKarbar_SelectedValueChanged);
            // 
            // btnShowPassHint
            // 
            this.btnShowPassHint.Dock = DockStyle.Left;
            this.btnShowPassHint.Font = new Font("Tahoma", 8.25F, FontStyle.Bold, GraphicsUnit.Point);
            this.btnShowPassHint.Image = (Image)resources.GetObject("btnShowPassHint.Image");
            this.btnShowPassHint.Location = new Point(16, 67);
            this.btnShowPassHint.Name = "btnShowPassHint";
            this.btnShowPassHint.Size = new Size(25, 26);
            this.btnShowPassHint.TabIndex = 2;
            this.btnShowPassHint.ThemeIconID = null;
            this.btnShowPassHint.UseVisualStyleBackColor = true;
            this.btnShowPassHint.Visible = false;
            this.btnShowPassHint.Click += new EventHandler(this.btnShowPassHint_Click);
            // 
            // txtPass
            // 
            this.txtPass.DisabledReplacePersianChar = false;
            this.txtPass.Dock = DockStyle.Fill;
            this.txtPass.Font = new Font("Tahoma", 11F, FontStyle.Regular, GraphicsUnit.Point);
            this.txtPass.HelpIndex = null;
            this.txtPass.Location = new Point(47, 67);
            this.txtPass.MaxLength = 300;
            this.txtPass.Multiline = false;
            this.txtPass.Name = "txtPass";
            this.txtPass.PasswordChar = '●';
            this.txtPass.RightToLeft = RightToLeft.Yes;
            this.txtPass.Size = new Size(224, 26);
            this.txtPass.TabIndex = 1;
            this.txtPass.WaterMark = "";
            // 
            // lblOrgan
            // 
            this.lblOrgan.Dock = DockStyle.Fill;
            this.lblOrgan.ImageAlign = ContentAlignment.MiddleLeft;
            this.lblOrgan.Location = new Point(277, 32);
            this.lblOrgan.Name = "lblOrgan";
            this.lblOrgan.Size = new Size(114, 32);
            this.lblOrgan.TabIndex = 4;
            this.lblOrgan.TextAlign = ContentAlignment.MiddleRight;
            // 
            // cmbOrgan
            // 
            this.cmbOrgan.Dock = DockStyle.Fill;
            this.cmbOrgan.DropDownStyle = ComboBoxStyle.DropDownList;
            this.cmbOrgan.FormattingEnabled = true;
            this.cmbOrgan.Location = new Point(47, 35);
            this.cmbOrgan.Name = "cmbOrgan";
            this.cmbOrgan.Size = new Size(224, 24);
            this.cmbOrgan.TabIndex = 0;
            this.cmbOrgan.ValueMember = "ID";
            // 
            // btnAbort
            // 
            this.btnAbort.Font = new Font("Tahoma", 8.25F, FontStyle.Bold, GraphicsUnit.Point);
            this.btnAbort.Image = (Image)resources.GetObject("btnAbort.Image");
            this.btnAbort.ImageAlign = ContentAlignment.MiddleRight;
            this.btnAbort.Location = new Point(8, 183);
            this.btnAbort.Name = "btnAbort";
            this.btnAbort.Size = new Size(89, 31);
            this.btnAbort.TabIndex = 2;
            this.btnAbort.TextAlign = ContentAlignment.MiddleLeft;
            this.btnAbort.ThemeIconID = null;
            this.btnAbort.UseVisualStyleBackColor = true;
            this.btnAbort.Click += new EventHandler(this.btnAbort_Click);
            // 
            // btnOK
            // 
            this.btnOK.Font = new Font("Tahoma", 8.25F, FontStyle.Bold, GraphicsUnit.Point);
            this.btnOK.Image = (Image)resources.GetObject("btnOK.Image");
            this.btnOK.ImageAlign = ContentAlignment.MiddleLeft;
            this.btnOK.Location = new Point(103, 183);
            this.btnOK.Name = "btnOK";
            this.btnOK.Size = new Size(89, 31);
            this.btnOK.TabIndex = 1;
            this.btnOK.TextAlign = ContentAlignment.MiddleRight;
            this.btnOK.ThemeIconID = null;
            this.btnOK.UseVisualStyleBackColor = true;
            this.btnOK.Click += new EventHandler(this.btnOK_Click);
            // 
            // pnlHeader
            // 
            this.pnlHeader.BackgroundImage = (Image)resources.GetObject("pnlHeader.BackgroundImage");
            this.pnlHeader.BackgroundImageLayout = ImageLayout.Stretch;
            this.pnlHeader.Controls.Add(this.llHelp);
            this.pnlHeader.Dock = DockStyle.Top;
            this.pnlHeader.Location = new Point(0, 0);
            this.pnlHeader.Name = "pnlHeader";
            this.pnlHeader.Size = new Size(404, 42);
            this.pnlHeader.TabIndex = 3;
            // 
            // llHelp
            // 
            this.llHelp.ActiveLinkColor = Color.White;
            this.llHelp.BackColor = Color.Transparent;
            this.llHelp.Font = new Font("Tahoma", 9F, FontStyle.Bold, GraphicsUnit.Point);
            this.llHelp.ForeColor = Color.White;
            this.llHelp.LinkBehavior = LinkBehavior.HoverUnderline;
            this.llHelp.LinkColor = Color.Yellow;
            this.llHelp.Location = new Point(12, 9);
            this.llHelp.Name = "llHelp";
            this.llHelp.Size = new Size(386, 24);
            this.llHelp.TabIndex = 0;
            this.llHelp.TabStop = true;
            this.llHelp.TextAlign = ContentAlignment.MiddleCenter;
            this.llHelp.VisitedLinkColor = Color.White;
            this.llHelp.LinkClicked += new LinkLabelLinkClickedEventHandler(this.llHelp_LinkClicked);
            // 
            // btnUpdate
            // 
            this.btnUpdate.Font = new Font("Tahoma", 8.25F, FontStyle.Bold, GraphicsUnit.Point);
            this.btnUpdate.Image = (Image)resources.GetObject("btnUpdate.Image");
            this.btnUpdate.ImageAlign = ContentAlignment.MiddleLeft;
            this.btnUpdate.Location = new Point(0, 183);
            this.btnUpdate.Name = "btnUpdate";
            this.btnUpdate.Size = new Size(10, 31);
            this.btnUpdate.TabIndex = 4;
            this.btnUpdate.TextAlign = ContentAlignment.MiddleRight;
            this.btnUpdate.ThemeIconID = null;
            this.btnUpdate.UseVisualStyleBackColor = true;
            this.btnUpdate.Visible = false;
            this.btnUpdate.Click += new EventHandler(this.btnUpdate_Click);
            // 
            // btnClearLastDate
            // 
            this.btnClearLastDate.Font = new Font("Tahoma", 8.25F, FontStyle.Bold, GraphicsUnit.Point);
            this.btnClearLastDate.Image = (Image)resources.GetObject("btnClearLastDate.Image");
            this.btnClearLastDate.ImageAlign = ContentAlignment.MiddleLeft;
            this.btnClearLastDate.Location = new Point(199, 183);
            this.btnClearLastDate.Name = "btnClearLastDate";
            this.btnClearLastDate.Size = new Size(199, 31);
            this.btnClearLastDate.TabIndex = 5;
            this.btnClearLastDate.TextAlign = ContentAlignment.MiddleRight;
            this.btnClearLastDate.ThemeIconID = null;
            this.btnClearLastDate.Click += new EventHandler(this.btnClearLastDate_Click);
            // 
            // frmLogin
            // 
            this.AcceptButton = this.btnOK;
            this.AutoScaleMode = AutoScaleMode.None;
            this.ClientSize = new Size(404, 221);
            this.Controls.Add(this.btnClearLastDate);
            this.Controls.Add(this.btnUpdate);
            this.Controls.Add(this.pnlHeader);
            this.Controls.Add(this.btnAbort);
            this.Controls.Add(this.btnOK);
            this.Controls.Add(this.grpLogin);
            this.Font = new Font("Tahoma", 9.75F, FontStyle.Regular, GraphicsUnit.Point);
            this.Icon = (Icon)resources.GetObject("$this.Icon");
            this.KeyPreview = true;
            this.MaximizeBox = false;
            this.MaximumSize = new Size(420, 260);
            this.MinimizeBox = false;
            this.MinimumSize = new Size(420, 260);
            this.Name = "frmLogin";
            this.RightToLeft = RightToLeft.Yes;
            this.StartPosition = FormStartPosition.CenterScreen;
            this.FormClosing += new FormClosingEventHandler(this.frmLogin_FormClosing);
            this.Load += new EventHandler(this.frmLogin_Load);
            this.Shown += new EventHandler(this.frmLogin_Shown);
            this.KeyDown += new KeyEventHandler(this.frmLogin_KeyDown);
            this.grpLogin.ResumeLayout(false);
            this.tableLayoutPanel.ResumeLayout(false);
            this.tableLayoutPanel.PerformLayout();
            this.pnlHeader.ResumeLayout(false);
            this.ResumeLayout(false);
        }
        #endregion
    }
}
