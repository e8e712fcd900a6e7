/*
 * Loads and saves one user's text-messaging options: the modem's serial port, an account name and
 * password, two flags stored as "T"/"F", and two message templates keyed by BakhshNarmAfzar
 * values. ucSMS_Load fills the port list, reads each stored value through SettingStatic, builds
 * smsSettings and then fills the message-type list with UpdateGrid. Picking a type copies its
 * template into txtSMS, and each edit there is written back into the matching smsSettings entry.
 * SaveSettings then writes the control values and the list's templates. SaveSettings relies on
 * Load having run first, because only Load creates smsSettings.
 */
using ALSARIA.Controls;
using ALSARIA.Entity;
using ALSARIA.Controls.MessageForms;
using ALSARIA.Enums;
using ALSARIA.Static;
using ALSARIA.Utility;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.IO.Ports;
using System.Linq;
using System.Windows.Forms;

namespace ALSARIA.Base.SettingManagement.uc
{
    /// <summary>
    /// Derives from ucBase, which supplies the Changed flag, GetDb and the SaveSettings method
    /// overridden here; the host sees edits only through Changed and persists them only by calling
    /// SaveSettings.
    /// </summary>
    public class ucSMS : ucBase
    {
        /// <summary>
        /// Templates being edited, one per BakhshNarmAfzar ID; created in ucSMS_Load and holding
        /// the types that had a stored value or have since been edited.
        /// </summary>
        private List<SmsSetting> smsSettings = null;
        /// <summary>
        /// Message-part count computed in txtSMS_TextChanged.
        /// </summary>
        private int SmsLen = 0;

        private IContainer components = null;
        private Panel pnlTitle;
        private Label lblTitle;
        private TableLayoutPanel tableLayoutPanel1;
        private Label lblSMSUser;
        /// <summary>
        /// SaveSettings stores this box's Text rather than its selected item, so a port typed by
        /// hand, or the fallback message added in ucSMS_Load, is saved exactly as shown.
        /// </summary>
        private sComboBox cmbPort;
        private Label lblPort;
        private sCheckBox chkUsePort;
        private sTextBox txtSMSUser;
        private sTextBox txtSMSPass;
        private Label lblSMSPass;
        private Label lblSMSUserDesc;
        private Label lblSMSPassDesc;
        private Label lblPortDesc;
        private sButton btnTest;
        private sCheckBox chkShowResult;
        private sTabPage tabMain;
        private TabPage tabGeneral;
        private TabPage tabSmsText;
        private Label lblSmsType;
        private Label lblSmsKeys;
        /// <summary>
        /// One editor is shared by both message types; its content belongs to whichever
        /// lvSmsTypeDetail item is selected, and txtSMS_TextChanged copies each edit into that
        /// type's smsSettings entry.
        /// </summary>
        private TextBox txtSMS;
        private Label lblSmsCount;
        private Label lblSmsHelp;
        /// <summary>
        /// Each item's Name is the key that links the item to an smsSettings entry, so it must stay
        /// equal to a BakhshNarmAfzar member name.
        /// </summary>
        private ListView lvSmsTypeDetail;
        private ColumnHeader colSmsType;
        private ListView lvSmsKeys;
        private ColumnHeader colSmsKey;

        /// <summary>
        /// Only builds the controls and wires their handlers, including Load to ucSMS_Load; until
        /// Load runs, the controls hold designer defaults and smsSettings is still null.
        /// </summary>
        public ucSMS()
        {
            InitializeComponent();
        }

        #region Settings

        /// <summary>
        /// Writes seven settings, all in group SMSSettings.SMSGroup with an empty FormName, through
        /// one database context that is disposed when the block ends. Every setting is public
        /// except ShowResult. The method returns true on every path that finishes.
        /// </summary>
        public override bool SaveSettings()
        {
            // All seven SaveSetting calls receive the same db, so every write in this method goes
            // through one context.
            SettingStatic sStatic = new SettingStatic();

            using (var db = GetDb())
            {
                // Kar_ID comes from UserStatic.CurrentUser.ID, so a current user must be set
                // before saving; a null CurrentUser throws here before anything is written.
                sStatic.SaveSetting(new Setting()
                {
                    Kar_ID = UserStatic.CurrentUser.ID,
                    FormName = string.Empty,
                    Name = SMSSettings.SMSPort,
                    Gorooh = SMSSettings.SMSGroup,
                    IsPublic = true,
                    Value = cmbPort.Text,
                }, db);

                // The user name and password boxes are hidden and disabled, so these two saves
                // write back whatever ucSMS_Load put into them, or an empty string when no row was
                // stored.
                sStatic.SaveSetting(new Setting()
                {
                    Kar_ID = UserStatic.CurrentUser.ID,
                    FormName = string.Empty,
                    Name = SMSSettings.SMSUsername,
                    Gorooh = SMSSettings.SMSGroup,
                    IsPublic = true,
                    Value = txtSMSUser.Text,
                }, db);


                sStatic.SaveSetting(new Setting()
                {
                    Kar_ID = UserStatic.CurrentUser.ID,
                    FormName = string.Empty,
                    Name = SMSSettings.SMSPassword,
                    Gorooh = SMSSettings.SMSGroup,
                    IsPublic = true,
                    Value = txtSMSPass.Text,
                }, db);

                // Flags are stored as "T" or "F"; ucSMS_Load treats only an exact "T" as checked.
                sStatic.SaveSetting(new Setting()
                {
                    Kar_ID = UserStatic.CurrentUser.ID,
                    FormName = string.Empty,
                    Name = SMSSettings.UseAppDefaultPort,
                    Gorooh = SMSSettings.SMSGroup,
                    IsPublic = true,
                    Value = chkUsePort.Checked == true ? "T" : "F",
                }, db);

                sStatic.SaveSetting(new Setting()
                {
                    Kar_ID = UserStatic.CurrentUser.ID,
                    FormName = string.Empty,
                    Name = SMSSettings.ShowResult,
                    Gorooh = SMSSettings.SMSGroup,
                    IsPublic = false,
                    Value = chkShowResult.Checked == true ? "T" : "F",
                }, db);

                // A type with no entry in smsSettings is saved as an empty string, so its template
                // row is still written.
                var sms = smsSettings.FirstOrDefault(s => s.ID == BakhshNarmAfzar.SMS_نت_پیامک);
                sStatic.SaveSetting(new Setting()
                {
                    Kar_ID = UserStatic.CurrentUser.ID,
                    FormName = string.Empty,
                    Name = SMSSettings.SMSNetAdress,
                    Gorooh = SMSSettings.SMSGroup,
                    IsPublic = true,
                    Value = sms == null ? string.Empty : sms.Message
                }, db);

                sms = smsSettings.FirstOrDefault(s => s.ID == BakhshNarmAfzar.SMS_SOAP_پیامک);
                sStatic.SaveSetting(new Setting()
                {
                    Kar_ID = UserStatic.CurrentUser.ID,
                    FormName = string.Empty,
                    Name = SMSSettings.SMSSOAPAdress,
                    Gorooh = SMSSettings.SMSGroup,
                    IsPublic = true,
                    Value = sms == null ? string.Empty : sms.Message
                }, db);

            }

            // No path returns false; an exception thrown by GetDb or SaveSetting propagates to the
            // caller instead.
            return true;
        }
        #endregion



        #region Events

        /// <summary>
        /// Runs once the control loads. It rebuilds the port list, then overwrites the controls
        /// with stored values, then builds the type list. Setting these controls fires their change
        /// handlers, so Changed is raised during loading.
        /// </summary>
        private void ucSMS_Load(object sender, EventArgs e)
        {
            // Removes the designer's fixed COM1 to COM6 entries, so only ports the system reports
            // are offered.
            cmbPort.Items.Clear();
            try
            {
                // Returns the serial port names the system currently reports, such as COM3; the
                // list is rebuilt on every load.
                string[] ports = SerialPort.GetPortNames();
                cmbPort.Items.AddRange(ports);
                // When no ports exist, the array is empty and setting index 0 throws, so the catch
                // also covers this case and shows the fallback entry.
                cmbPort.SelectedIndex = 0;
            }
            catch
            {
                // This text then becomes cmbPort.Text, so if no stored port overwrites it below, a
                // later save stores this message as the port value.
                cmbPort.Items.Add("-سریال بورت روی سیستم شما وجود ندارد");
                // Selecting an item fires cmbPort_SelectedIndexChanged, so Changed is already true
                // before any stored value is read.
                cmbPort.SelectedIndex = 0;
            }





            SettingStatic sStatic = new SettingStatic();
            using (var db = GetDb())
            {
                // Each lookup uses the same setting name, empty FormName and group that
                // SaveSettings writes with, so a save followed by a load reads back the same rows.
                var itm = sStatic.GetUserSetting(SMSSettings.SMSPort, string.Empty, SMSSettings.SMSGroup, db);
                if (itm != null)
                {
                    // The stored port is assigned as text, so it shows even when it is not in the
                    // current port list.
                    cmbPort.Text = itm.Value;
                }

                // A missing row leaves the control unchanged, so the box keeps its empty designer
                // text.
                itm = sStatic.GetUserSetting(SMSSettings.SMSUsername, string.Empty, SMSSettings.SMSGroup, db);
                if (itm != null)
                {
                    txtSMSUser.Text = itm.Value;
                }

                itm = sStatic.GetUserSetting(SMSSettings.SMSPassword, string.Empty, SMSSettings.SMSGroup, db);
                if (itm != null)
                {
                    txtSMSPass.Text = itm.Value;
                }


                // Equals is an exact, case-sensitive match, so "t" or "True" both give unchecked;
                // a row whose Value is null throws here.
                itm = sStatic.GetUserSetting(SMSSettings.UseAppDefaultPort, string.Empty, SMSSettings.SMSGroup, db);
                if (itm != null)
                {
                    chkUsePort.Checked = itm.Value.Equals("T");
                }

                itm = sStatic.GetUserSetting(SMSSettings.ShowResult, string.Empty, SMSSettings.SMSGroup, db);
                if (itm != null)
                {
                    chkShowResult.Checked = itm.Value.Equals("T");
                }

                // A template is added here only when a stored row exists; a type without one gets
                // its entry on its first edit.
                smsSettings = new List<SmsSetting>();
                // When both rows exist, the list holds the entry for SMS_نت_پیامک followed by the
                // one for SMS_SOAP_پیامک; FirstOrDefault finds either by ID regardless of order.
                itm = sStatic.GetUserSetting(SMSSettings.SMSNetAdress, string.Empty, SMSSettings.SMSGroup, db);
                if (itm != null)
                {
                    smsSettings.Add(new SmsSetting()
                    {
                        ID = BakhshNarmAfzar.SMS_نت_پیامک,
                        Message = itm.Value,
                    });
                }

                itm = sStatic.GetUserSetting(SMSSettings.SMSSOAPAdress, string.Empty, SMSSettings.SMSGroup, db);
                if (itm != null)
                {
                    smsSettings.Add(new SmsSetting()
                    {
                        ID = BakhshNarmAfzar.SMS_SOAP_پیامک,
                        Message = itm.Value,
                    });
                }
            }
            // Runs after smsSettings exists, because selecting an item calls handlers that read
            // the list; nothing is selected here, so txtSMS stays empty until the user picks a
            // type.
            UpdateGrid();
        }

        /// <summary>
        /// Only moves focus to the port box when its text is empty according to IsNull().
        /// </summary>
        private void btnTest_Click(object sender, EventArgs e)
        {
            // IsNull is an extension from the project's utilities and is taken as it stands; when
            // it is false the click does nothing further.
            if (cmbPort.Text.IsNull())
            {
                cmbPort.Focus();
            }
        }

        /// <summary>
        /// These handlers only raise ucBase's Changed flag; they fire for edits made in code as
        /// well as by the user.
        /// </summary>
        private void cmbPort_SelectedIndexChanged(object sender, EventArgs e)
        {
            Changed = true;
        }

        private void txtSMSUser_TextChanged(object sender, EventArgs e)
        {
            Changed = true;
        }

        private void txtSMSPass_TextChanged(object sender, EventArgs e)
        {
            Changed = true;
        }

        private void chkShowResult_CheckedChanged(object sender, EventArgs e)
        {
            Changed = true;
        }

        private void chkUsePort_CheckedChanged(object sender, EventArgs e)
        {
            Changed = true;
        }

        private void lvSmsTypeDetail_SelectedIndexChanged(object sender, EventArgs e)
        {
            // MultiSelect is off, so at most one item is selected; clearing the selection also
            // fires this event and is ignored here.
            if (lvSmsTypeDetail.SelectedItems == null || lvSmsTypeDetail.SelectedItems.Count <= 0) return;

            // Runs before the template is copied, so the key list is emptied on every type change.
            ChangeSms(lvSmsTypeDetail.SelectedItems[0].Name);

            if (smsSettings != null && smsSettings.Count > 0)
            {
                // Items are matched by Name, which UpdateGrid sets to the enum's ToString(), the
                // same string s.ID.ToString() yields.
                var itm = smsSettings.FirstOrDefault(s => lvSmsTypeDetail.SelectedItems[0].Name.Equals(s.ID.ToString()));
                // Setting Text fires txtSMS_TextChanged, which sets Changed and writes the same
                // text back into this entry.
                txtSMS.Text = itm == null ? string.Empty : itm.Message;
            }
        }

        private void lvSmsKeys_MouseDoubleClick(object sender, MouseEventArgs e)
        {
            // This check also guards the Enter-key path, which calls this method with null
            // arguments.
            if (lvSmsKeys.SelectedItems.Count <= 0) return;

            // Inserts the key as <<Name>> at the caret; the same path runs from the Enter key.
            txtSMS.Text = txtSMS.Text.Insert(txtSMS.SelectionStart, string.Format("<<{0}>>", lvSmsKeys.SelectedItems[0].Name));
        }

        private void lvSmsKeys_KeyDown(object sender, KeyEventArgs e)
        {
            // e.Handled is not set, so the Enter key still goes on to the list's default handling.
            if (e.KeyCode == Keys.Enter)
            {
                // Null arguments are passed because the double-click handler never reads sender or
                // e.
                lvSmsKeys_MouseDoubleClick(null, null);
            }
        }

        private void txtSMS_TextChanged(object sender, EventArgs e)
        {
            // Set even when the change comes from choosing a type, since that path also assigns
            // Text.
            Changed = true;

            // One part holds 70 characters when IsUnicode() is true and 160 otherwise. Example: 75
            // Unicode characters give 2 parts and 65 characters left;
            // 100 plain characters give 1 part and 60 left.
            SmsLen = (txtSMS.TextLength + (txtSMS.Text.IsUnicode() ? 70 : 160) - 1) / (txtSMS.Text.IsUnicode() ? 70 : 160);
            // The second number is the space left in the last part. Example: empty text gives (0 +
            // 159) / 160 = 0 parts and 0 left; exactly 160 plain characters give 1 part and 0
            // left.
            lblSmsCount.Text = string.Format("پیامک ،{0} عدد، با احتساب ، فاصله ، {1}", SmsLen, SmsLen * (txtSMS.Text.IsUnicode() ? 70 : 160) - txtSMS.TextLength);


            // Keeps the selected type's entry in step with the box, so SaveSettings reads the
            // latest text without any extra copy step.
            if (lvSmsTypeDetail.SelectedItems.Count > 0)
            {
                // With no type selected the text is counted but stored nowhere, so it is not
                // saved.
                var itm = smsSettings.FirstOrDefault(s => lvSmsTypeDetail.SelectedItems[0].Name.Equals(s.ID.ToString()));
                if (itm != null)
                {
                    itm.Message = txtSMS.Text;
                }
                else
                {
                    // Enum.Parse turns the item's Name back into the ID; it throws
                    // ArgumentException if the Name is not a BakhshNarmAfzar member, which is why
                    // UpdateGrid builds Names with ToString().
                    smsSettings.Add(new SmsSetting()
                    {
                        ID = (BakhshNarmAfzar)Enum.Parse(typeof(BakhshNarmAfzar), lvSmsTypeDetail.SelectedItems[0].Name),
                        Message = txtSMS.Text,
                    });
                }
            }
        }
        #endregion

        #region Method

        /// <summary>
        /// Adds the two message types that SaveSettings knows about. Each item's Name is the enum's
        /// string form, which the lookups in both list handlers compare against. Items are added
        /// without clearing the list first.
        /// </summary>
        private void UpdateGrid()
        {
            // Text is only shown to the user; Name is what SaveSettings, the lookups and
            // Enum.Parse depend on, so a new type needs a matching entry in SaveSettings and in
            // ucSMS_Load.
            ListViewItem item = new ListViewItem
            {
                Text = "تست پیامک",
                Name = BakhshNarmAfzar.SMS_نت_پیامک.ToString()
            };
            lvSmsTypeDetail.Items.Add(item);
            item = new ListViewItem
            {
                Text = "اعتبار سنجی کاربران",
                Name = BakhshNarmAfzar.SMS_SOAP_پیامک.ToString()
            };
            lvSmsTypeDetail.Items.Add(item);
        }

        /// <summary>
        /// Clears the key list shown for the chosen type; p is not read.
        /// </summary>
        private void ChangeSms(string p)
        {
            // Clears the whole list, so any key inserted afterwards must first be added back to
            // lvSmsKeys.
            lvSmsKeys.Items.Clear();
        }

        #endregion

        #region Designer

        /// <summary>
        /// Disposes the designer container only when called from Dispose() and it exists, then lets
        /// the base class release the child controls.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Lays out the two tabs. The user name, password, their labels and chkUsePort are created
        /// hidden and disabled, so the port box, test button and result checkbox are the controls
        /// users can work on the first tab. txtSMS accepts up to 800 characters.
        /// </summary>
        private void InitializeComponent()
        {
            ListViewGroup listViewGroup1 = new ListViewGroup("General", HorizontalAlignment.Left);
            ListViewGroup listViewGroup2 = new ListViewGroup("Group 2", HorizontalAlignment.Left);
            ListViewGroup listViewGroup3 = new ListViewGroup("Group 3", HorizontalAlignment.Left);
            ListViewGroup listViewGroup4 = new ListViewGroup("Group 4", HorizontalAlignment.Left);
            ListViewGroup listViewGroup5 = new ListViewGroup("General", HorizontalAlignment.Left);
            ListViewGroup listViewGroup6 = new ListViewGroup("Group 2", HorizontalAlignment.Left);
            ListViewGroup listViewGroup7 = new ListViewGroup("Group 3", HorizontalAlignment.Left);
            ListViewGroup listViewGroup8 = new ListViewGroup("Group 4", HorizontalAlignment.Left);
            tableLayoutPanel1 = new TableLayoutPanel();
            chkShowResult = new sCheckBox();
            lblPortDesc = new Label();
            txtSMSUser = new sTextBox();
            lblSMSUser = new Label();
            lblPort = new Label();
            lblSMSPass = new Label();
            chkUsePort = new sCheckBox();
            cmbPort = new sComboBox();
            txtSMSPass = new sTextBox();
            lblSMSUserDesc = new Label();
            lblSMSPassDesc = new Label();
            btnTest = new sButton();
            tabMain = new sTabPage();
            tabGeneral = new TabPage();
            tabSmsText = new TabPage();
            lvSmsTypeDetail = new ListView();
            colSmsType = new ColumnHeader();
            lvSmsKeys = new ListView();
            colSmsKey = new ColumnHeader();
            lblSmsHelp = new Label();
            txtSMS = new TextBox();
            lblSmsCount = new Label();
            lblSmsKeys = new Label();
            lblSmsType = new Label();
            pnlTitle = new Panel();
            lblTitle = new Label();
            tableLayoutPanel1.SuspendLayout();
            tabMain.SuspendLayout();
            tabGeneral.SuspendLayout();
            tabSmsText.SuspendLayout();
            pnlTitle.SuspendLayout();
            SuspendLayout();
            // 
            // tableLayoutPanel1
            // 
            tableLayoutPanel1.ColumnCount = 4;
            tableLayoutPanel1.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 150F));
            tableLayoutPanel1.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 150F));
            tableLayoutPanel1.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 150F));
            tableLayoutPanel1.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 150F));
            tableLayoutPanel1.Controls.Add(chkShowResult, 0, 5);
            tableLayoutPanel1.Controls.Add(lblPortDesc, 2, 1);
            tableLayoutPanel1.Controls.Add(txtSMSUser, 1, 3);
            tableLayoutPanel1.Controls.Add(lblSMSUser, 0, 3);
            tableLayoutPanel1.Controls.Add(lblPort, 0, 1);
            tableLayoutPanel1.Controls.Add(lblSMSPass, 0, 4);
            tableLayoutPanel1.Controls.Add(chkUsePort, 0, 0);
            tableLayoutPanel1.Controls.Add(cmbPort, 1, 1);
            tableLayoutPanel1.Controls.Add(txtSMSPass, 1, 4);
            tableLayoutPanel1.Controls.Add(lblSMSUserDesc, 2, 3);
            tableLayoutPanel1.Controls.Add(lblSMSPassDesc, 2, 4);
            tableLayoutPanel1.Controls.Add(btnTest, 1, 2);
            tableLayoutPanel1.Dock = DockStyle.Fill;
            tableLayoutPanel1.Location = new Point(3, 3);
            tableLayoutPanel1.Name = "tableLayoutPanel1";
            tableLayoutPanel1.RowCount = 7;
            tableLayoutPanel1.RowStyles.Add(new RowStyle(SizeType.Absolute, 32F));
            tableLayoutPanel1.RowStyles.Add(new RowStyle(SizeType.Absolute, 32F));
            tableLayoutPanel1.RowStyles.Add(new RowStyle(SizeType.Absolute, 32F));
            tableLayoutPanel1.RowStyles.Add(new RowStyle(SizeType.Absolute, 32F));
            tableLayoutPanel1.RowStyles.Add(new RowStyle(SizeType.Absolute, 32F));
            tableLayoutPanel1.RowStyles.Add(new RowStyle(SizeType.Absolute, 32F));
            tableLayoutPanel1.RowStyles.Add(new RowStyle(SizeType.Percent, 100F));
            tableLayoutPanel1.Size = new Size(626, 407);
            tableLayoutPanel1.TabIndex = 6;
            // 
            // chkShowResult
            // 
            tableLayoutPanel1.SetColumnSpan(chkShowResult, 2);
            chkShowResult.Dock = DockStyle.Fill;
            chkShowResult.Location = new Point(329, 163);
            chkShowResult.Name = "chkShowResult";
            chkShowResult.Size = new Size(294, 26);
            chkShowResult.TabIndex = 46;
            chkShowResult.Text = "Show send result";
            chkShowResult.TextImageRelation = TextImageRelation.ImageBeforeText;
            chkShowResult.UseVisualStyleBackColor = true;
            chkShowResult.CheckedChanged += new EventHandler(chkShowResult_CheckedChanged);
            // 
            // lblPortDesc
            // 
            tableLayoutPanel1.SetColumnSpan(lblPortDesc, 2);
            lblPortDesc.Dock = DockStyle.Fill;
            lblPortDesc.Location = new Point(3, 32);
            lblPortDesc.Name = "lblPortDesc";
            lblPortDesc.Size = new Size(320, 32);
            lblPortDesc.TabIndex = 44;
            lblPortDesc.Tag = "";
            lblPortDesc.Text = "Serial port of the modem";
            lblPortDesc.TextAlign = ContentAlignment.MiddleLeft;
            // 
            // txtSMSUser
            // 
            txtSMSUser.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            txtSMSUser.Enabled = false;
            txtSMSUser.Font = new Font("Tahoma", 11.25F, FontStyle.Regular, GraphicsUnit.Point, 178);
            txtSMSUser.HelpIndex = null;
            txtSMSUser.Location = new Point(327, 97);
            txtSMSUser.Margin = new Padding(1);
            txtSMSUser.MaxLength = 15;
            txtSMSUser.Multiline = true;
            txtSMSUser.Name = "txtSMSUser";
            txtSMSUser.RightToLeft = RightToLeft.Yes;
            txtSMSUser.Size = new Size(148, 26);
            txtSMSUser.TabIndex = 43;
            txtSMSUser.Visible = false;
            txtSMSUser.WaterMark = "";
            txtSMSUser.TextChanged += new EventHandler(txtSMSUser_TextChanged);
            // 
            // lblSMSUser
            // 
            lblSMSUser.Dock = DockStyle.Fill;
            lblSMSUser.Enabled = false;
            lblSMSUser.Font = new Font("Tahoma", 11.25F, FontStyle.Regular, GraphicsUnit.Point, 178);
            lblSMSUser.Location = new Point(479, 96);
            lblSMSUser.Name = "lblSMSUser";
            lblSMSUser.Size = new Size(144, 32);
            lblSMSUser.TabIndex = 18;
            lblSMSUser.Text = "Username";
            lblSMSUser.TextAlign = ContentAlignment.MiddleRight;
            lblSMSUser.Visible = false;
            // 
            // lblPort
            // 
            lblPort.Dock = DockStyle.Fill;
            lblPort.Font = new Font("Tahoma", 11.25F, FontStyle.Regular, GraphicsUnit.Point, 178);
            lblPort.Location = new Point(479, 32);
            lblPort.Name = "lblPort";
            lblPort.Size = new Size(144, 32);
            lblPort.TabIndex = 17;
            lblPort.Text = "Port";
            lblPort.TextAlign = ContentAlignment.MiddleRight;
            // 
            // lblSMSPass
            // 
            lblSMSPass.Dock = DockStyle.Fill;
            lblSMSPass.Enabled = false;
            lblSMSPass.Font = new Font("Tahoma", 11.25F, FontStyle.Regular, GraphicsUnit.Point, 178);
            lblSMSPass.Location = new Point(479, 128);
            lblSMSPass.Name = "lblSMSPass";
            lblSMSPass.Size = new Size(144, 32);
            lblSMSPass.TabIndex = 41;
            lblSMSPass.Text = "Password";
            lblSMSPass.TextAlign = ContentAlignment.MiddleRight;
            lblSMSPass.Visible = false;
            // 
            // chkUsePort
            // 
            tableLayoutPanel1.SetColumnSpan(chkUsePort, 3);
            chkUsePort.Dock = DockStyle.Fill;
            chkUsePort.Enabled = false;
            chkUsePort.Location = new Point(179, 3);
            chkUsePort.Name = "chkUsePort";
            chkUsePort.Size = new Size(444, 26);
            chkUsePort.TabIndex = 38;
            chkUsePort.Text = "Use the application's default port";
            chkUsePort.TextImageRelation = TextImageRelation.ImageBeforeText;
            chkUsePort.UseVisualStyleBackColor = true;
            chkUsePort.Visible = false;
            // 
            // cmbPort
            // 
            cmbPort.Font = new Font("Tahoma", 11.25F, FontStyle.Regular, GraphicsUnit.Point, 178);
            cmbPort.FormattingEnabled = true;
            cmbPort.Items.AddRange(new object[] {
                "COM1",
                "COM2",
                "COM3",
                "COM4",
                "COM5",
                "COM6"});
            cmbPort.Location = new Point(329, 35);
            cmbPort.Name = "cmbPort";
            cmbPort.Size = new Size(144, 26);
            cmbPort.TabIndex = 16;
            cmbPort.Tag = "T";
            cmbPort.SelectedIndexChanged += new EventHandler(cmbPort_SelectedIndexChanged);
            // 
            // txtSMSPass
            // 
            txtSMSPass.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            txtSMSPass.Enabled = false;
            txtSMSPass.Font = new Font("Tahoma", 11.25F, FontStyle.Regular, GraphicsUnit.Point, 178);
            txtSMSPass.HelpIndex = null;
            txtSMSPass.Location = new Point(327, 129);
            txtSMSPass.Margin = new Padding(1);
            txtSMSPass.MaxLength = 15;
            txtSMSPass.Multiline = true;
            txtSMSPass.Name = "txtSMSPass";
            txtSMSPass.RightToLeft = RightToLeft.Yes;
            txtSMSPass.Size = new Size(148, 26);
            txtSMSPass.TabIndex = 42;
            txtSMSPass.Visible = false;
            txtSMSPass.WaterMark = "";
            txtSMSPass.TextChanged += new EventHandler(txtSMSPass_TextChanged);
            // 
            // lblSMSUserDesc
            // 
            tableLayoutPanel1.SetColumnSpan(lblSMSUserDesc, 2);
            lblSMSUserDesc.Dock = DockStyle.Fill;
            lblSMSUserDesc.Enabled = false;
            lblSMSUserDesc.Location = new Point(3, 96);
            lblSMSUserDesc.Name = "lblSMSUserDesc";
            lblSMSUserDesc.Size = new Size(320, 32);
            lblSMSUserDesc.TabIndex = 41;
            lblSMSUserDesc.Tag = "";
            lblSMSUserDesc.Text = "Username of the messaging account";
            lblSMSUserDesc.TextAlign = ContentAlignment.MiddleLeft;
            lblSMSUserDesc.Visible = false;
            // 
            // lblSMSPassDesc
            // 
            tableLayoutPanel1.SetColumnSpan(lblSMSPassDesc, 2);
            lblSMSPassDesc.Dock = DockStyle.Fill;
            lblSMSPassDesc.Enabled = false;
            lblSMSPassDesc.Location = new Point(3, 128);
            lblSMSPassDesc.Name = "lblSMSPassDesc";
            lblSMSPassDesc.Size = new Size(320, 32);
            lblSMSPassDesc.TabIndex = 41;
            lblSMSPassDesc.Tag = "";
            lblSMSPassDesc.Text = "Password of the messaging account";
            lblSMSPassDesc.TextAlign = ContentAlignment.MiddleLeft;
            lblSMSPassDesc.Visible = false;
            // 
            // btnTest
            // 
            btnTest.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            btnTest.Location = new Point(329, 67);
            btnTest.Name = "btnTest";
            btnTest.Size = new Size(144, 26);
            btnTest.TabIndex = 45;
            btnTest.Text = "Test port";
            btnTest.ThemeIconID = null;
            btnTest.UseVisualStyleBackColor = true;
            btnTest.Click += new EventHandler(btnTest_Click);
            // 
            // tabMain
            // 
            tabMain.Controls.Add(tabGeneral);
            tabMain.Controls.Add(tabSmsText);
            tabMain.Dock = DockStyle.Fill;
            tabMain.Location = new Point(0, 40);
            tabMain.Name = "tabMain";
            tabMain.RightToLeftLayout = true;
            tabMain.SelectedIndex = 0;
            tabMain.Size = new Size(640, 440);
            tabMain.TabIndex = 7;
            // 
            // tabGeneral
            // 
            tabGeneral.Controls.Add(tableLayoutPanel1);
            tabGeneral.Location = new Point(4, 23);
            tabGeneral.Name = "tabGeneral";
            tabGeneral.Padding = new Padding(3);
            tabGeneral.Size = new Size(632, 413);
            tabGeneral.TabIndex = 0;
            tabGeneral.Text = "General";
            // 
            // tabSmsText
            // 
            tabSmsText.Controls.Add(lvSmsTypeDetail);
            tabSmsText.Controls.Add(lvSmsKeys);
            tabSmsText.Controls.Add(lblSmsHelp);
            tabSmsText.Controls.Add(txtSMS);
            tabSmsText.Controls.Add(lblSmsCount);
            tabSmsText.Controls.Add(lblSmsKeys);
            tabSmsText.Controls.Add(lblSmsType);
            tabSmsText.Location = new Point(4, 23);
            tabSmsText.Name = "tabSmsText";
            tabSmsText.Padding = new Padding(3);
            tabSmsText.Size = new Size(632, 413);
            tabSmsText.TabIndex = 1;
            tabSmsText.Text = "Message text";
            // 
            // lvSmsTypeDetail
            // 
            lvSmsTypeDetail.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Right;
            lvSmsTypeDetail.Columns.AddRange(new ColumnHeader[] {
                colSmsType});
            lvSmsTypeDetail.FullRowSelect = true;
            listViewGroup1.Header = "General";
            listViewGroup1.Name = "grp1";
            listViewGroup2.Header = "Group 2";
            listViewGroup2.Name = "grp2";
            listViewGroup3.Header = "Group 3";
            listViewGroup3.Name = "grp3";
            listViewGroup4.Header = "Group 4";
            listViewGroup4.Name = "grp4";
            lvSmsTypeDetail.Groups.AddRange(new ListViewGroup[] {
                listViewGroup1,
                listViewGroup2,
                listViewGroup3,
                listViewGroup4});
            lvSmsTypeDetail.HideSelection = false;
            lvSmsTypeDetail.Location = new Point(458, 62);
            lvSmsTypeDetail.MultiSelect = false;
            lvSmsTypeDetail.Name = "lvSmsTypeDetail";
            lvSmsTypeDetail.RightToLeftLayout = true;
            lvSmsTypeDetail.ShowGroups = false;
            lvSmsTypeDetail.Size = new Size(165, 345);
            lvSmsTypeDetail.TabIndex = 9;
            lvSmsTypeDetail.UseCompatibleStateImageBehavior = false;
            lvSmsTypeDetail.View = View.Details;
            lvSmsTypeDetail.SelectedIndexChanged += new EventHandler(lvSmsTypeDetail_SelectedIndexChanged);
            // 
            // colSmsType
            // 
            colSmsType.Text = "Message type";
            colSmsType.Width = 155;
            // 
            // lvSmsKeys
            // 
            lvSmsKeys.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Right;
            lvSmsKeys.Columns.AddRange(new ColumnHeader[] {
                colSmsKey});
            lvSmsKeys.FullRowSelect = true;
            listViewGroup5.Header = "General";
            listViewGroup5.Name = "grp1";
            listViewGroup6.Header = "Group 2";
            listViewGroup6.Name = "grp2";
            listViewGroup7.Header = "Group 3";
            listViewGroup7.Name = "grp3";
            listViewGroup8.Header = "Group 4";
            listViewGroup8.Name = "grp4";
            lvSmsKeys.Groups.AddRange(new ListViewGroup[] {
                listViewGroup5,
                listViewGroup6,
                listViewGroup7,
                listViewGroup8});
            lvSmsKeys.Location = new Point(290, 62);
            lvSmsKeys.MultiSelect = false;
            lvSmsKeys.Name = "lvSmsKeys";
            lvSmsKeys.RightToLeftLayout = true;
            lvSmsKeys.ShowGroups = false;
            lvSmsKeys.Size = new Size(162, 345);
            lvSmsKeys.TabIndex = 9;
            lvSmsKeys.UseCompatibleStateImageBehavior = false;
            lvSmsKeys.View = View.Details;
            lvSmsKeys.KeyDown += new KeyEventHandler(lvSmsKeys_KeyDown);
            lvSmsKeys.MouseDoubleClick += new MouseEventHandler(lvSmsKeys_MouseDoubleClick);
            // 
            // colSmsKey
            // 
            colSmsKey.Text = "Keys";
            colSmsKey.Width = 158;
            // 
            // lblSmsHelp
            // 
            lblSmsHelp.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            lblSmsHelp.Font = new Font("Tahoma", 11.25F, FontStyle.Regular, GraphicsUnit.Point, 178);
            lblSmsHelp.Location = new Point(6, 3);
            lblSmsHelp.Name = "lblSmsHelp";
            lblSmsHelp.Size = new Size(620, 33);
            lblSmsHelp.TabIndex = 8;
            lblSmsHelp.Text = "Pick a message type, then double-click a key to insert it into the text";
            // 
            // txtSMS
            // 
            txtSMS.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            txtSMS.Font = new Font("Tahoma", 9.75F, FontStyle.Regular, GraphicsUnit.Point, 178);
            txtSMS.Location = new Point(6, 62);
            txtSMS.MaxLength = 800;
            txtSMS.Multiline = true;
            txtSMS.Name = "txtSMS";
            txtSMS.ScrollBars = ScrollBars.Vertical;
            txtSMS.Size = new Size(278, 345);
            txtSMS.TabIndex = 6;
            txtSMS.TextChanged += new EventHandler(txtSMS_TextChanged);
            // 
            // lblSmsCount
            // 
            lblSmsCount.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            lblSmsCount.Location = new Point(6, 32);
            lblSmsCount.Name = "lblSmsCount";
            lblSmsCount.Size = new Size(275, 27);
            lblSmsCount.TabIndex = 7;
            lblSmsCount.Text = "0";
            lblSmsCount.TextAlign = ContentAlignment.BottomLeft;
            // 
            // lblSmsKeys
            // 
            lblSmsKeys.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            lblSmsKeys.Location = new Point(290, 36);
            lblSmsKeys.Name = "lblSmsKeys";
            lblSmsKeys.Size = new Size(165, 23);
            lblSmsKeys.TabIndex = 3;
            lblSmsKeys.Text = "Keys";
            lblSmsKeys.TextAlign = ContentAlignment.BottomLeft;
            // 
            // lblSmsType
            // 
            lblSmsType.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            lblSmsType.Location = new Point(461, 36);
            lblSmsType.Name = "lblSmsType";
            lblSmsType.Size = new Size(165, 23);
            lblSmsType.TabIndex = 1;
            lblSmsType.Text = "Message types";
            lblSmsType.TextAlign = ContentAlignment.BottomLeft;
            // 
            // pnlTitle
            // 
            pnlTitle.Controls.Add(lblTitle);
            pnlTitle.Dock = DockStyle.Top;
            pnlTitle.Location = new Point(0, 0);
            pnlTitle.Name = "pnlTitle";
            pnlTitle.Size = new Size(640, 40);
            pnlTitle.TabIndex = 5;
            // 
            // lblTitle
            // 
            lblTitle.BackColor = Color.Transparent;
            lblTitle.Dock = DockStyle.Fill;
            lblTitle.Font = new Font("Tahoma", 9.75F, FontStyle.Bold, GraphicsUnit.Point, 178);
            lblTitle.Location = new Point(0, 0);
            lblTitle.Name = "lblTitle";
            lblTitle.Size = new Size(640, 40);
            lblTitle.TabIndex = 0;
            lblTitle.Text = "Text message settings";
            lblTitle.TextAlign = ContentAlignment.MiddleLeft;
            // 
            // ucSMS
            // 
            AutoScaleMode = AutoScaleMode.None;
            Controls.Add(tabMain);
            Controls.Add(pnlTitle);
            Name = "ucSMS";
            Load += new EventHandler(ucSMS_Load);
            tableLayoutPanel1.ResumeLayout(false);
            tableLayoutPanel1.PerformLayout();
            tabMain.ResumeLayout(false);
            tabGeneral.ResumeLayout(false);
            tabSmsText.ResumeLayout(false);
            tabSmsText.PerformLayout();
            pnlTitle.ResumeLayout(false);
            ResumeLayout(false);
        }

        #endregion

        /// <summary>
        /// Pairs a message type with its editable template text; instances live in smsSettings and
        /// are changed in place by txtSMS_TextChanged.
        /// </summary>
        private class SmsSetting
        {
            /// <summary>
            /// Matched against list items by comparing ID.ToString() with the item Name.
            /// </summary>
            public BakhshNarmAfzar ID { get; set; }

            /// <summary>
            /// Written straight from txtSMS.Text on each edit, and saved as the setting value; this
            /// is never null once the entry exists, because Text does not return null.
            /// </summary>
            public string Message { get; set; }
        }
    }
}
