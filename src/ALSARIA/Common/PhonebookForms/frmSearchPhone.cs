/*
 * Looks up one phone number and shows who owns it. People records are searched first and phonebook
 * entries only when no person matches. A match is pushed through the MyPeople or MyPhonebook
 * setter, which fills the read-only detail boxes and loads the record's phone numbers into the
 * left grid. aucShowPbx_Init then reads those boxes and that grid to load call history, but only
 * when _callEnabled was set in the constructor. On Load the call grid is hidden if calls are off,
 * and on Shown a prefilled number triggers the search. Each search resets all of this state before
 * querying.
 */
namespace ALSARIA.Common.PhonebookForms
{
    using System;
    using System.Collections.Generic;
    using System.Drawing;
    using System.Linq;
    using System.Windows.Forms;
    using ALSARIA.Common.Persons;
    using ALSARIA.Common_BLL;
    using ALSARIA.Controls;
    using ALSARIA.Controls.MessageForms;
    using ALSARIA.Entity;
    using ALSARIA.EntityView;
    using ALSARIA.Enums;
    using ALSARIA.Resource;
    using ALSARIA.UserControls;
    using ALSARIA.Utility;
    using ALSARIA.Voip.Report_BLL;
    using ALSARIA.Voip.Report_BLL.Models;

    public class frmSearchPhone : frmBaseNew
    {
        /// <summary>
        /// Fixed once in the constructor and read by frmShowPeople_Load, which hides the call grid,
        /// and by aucShowPbx_Init, which skips the call query, so both always agree.
        /// </summary>
        private bool _callEnabled;
        /// <summary>
        /// The two drop-down buttons found by name after ucToolbar.Init; they stay hidden and
        /// disabled until a search finds no owner for the number.
        /// </summary>
        private ToolStripDropDownButton _btnNew;
        private ToolStripDropDownButton _btnSplit;
        /// <summary>
        /// Backing fields for MyPeople and MyPhonebook. After a search at most one is non-null,
        /// because the phonebook lookup runs only when no person matched.
        /// </summary>
        private People _People;
        private Phonebook _Phonebook;

        /// <summary>
        /// phoneNumber may be null or blank. In that case the text box stays empty and
        /// frmSearchPhone_Shown does not start a search.
        /// </summary>
        public frmSearchPhone(string phoneNumber)
        {
            InitializeComponent();

            #region Init ToolBar
            List<ToolbarButton> lstToolbar = new List<ToolbarButton>();
            List<ToolbarButton> lstNew = new List<ToolbarButton>();
            lstNew.Add(
                new ToolbarButton
                {
                    Name = "btnAddPeople",
                    Title = "تعریف شخص جدید",
                    Image = Images.Png(ImageType.AddUserr16),
                    Type = ButtonType.NewUserr16,
                    Click = btnAddPeople_Click
                });
            lstNew.Add(
                new ToolbarButton
                {
                    Name = "btnOpenPeople",
                    Title = "مشاهده شخص",
                    Image = Images.Png(ImageType.Persons16),
                    Type = ButtonType.NewUserr16,
                    Click = btnOpenPeople_Click
                });
            lstToolbar.Add(
                new ToolbarButton
                {
                    Name = "New",
                    Title = "تعریف جدید",
                    Type = ButtonType.New,
                    LstChild = lstNew
                });

            List<ToolbarButton> lstPhonebook = new List<ToolbarButton>();
            lstPhonebook.Add(
                new ToolbarButton
                {
                    Name = "btnAddPhonebook",
                    Title = "تعریف فرد جدید",
                    Image = Images.Png(ImageType.AddUserr16),
                    Type = ButtonType.NewUserr16,
                    Click = btnAddPhonebook_Click
                });
            lstPhonebook.Add(
                new ToolbarButton
                {
                    Name = "btnOpenPhonebook",
                    Title = "مشاهده فرد",
                    Image = Images.Png(ImageType.Persons16),
                    Type = ButtonType.NewUserr16,
                    Click = btnOpenPhonebook_Click
                });
            lstToolbar.Add(
                new ToolbarButton
                {
                    Name = "phoneBook",
                    Title = "فرد جدید",
                    Type = ButtonType.New,
                    LstChild = lstPhonebook
                });
            lstToolbar.Add(
                new ToolbarButton
                {
                    Type = ButtonType.Close,
                    Click = btnClose_Click,
                    Shortcut = "F4"
                });

            // Init must run before the ButtonSplit lookups below, which find the split buttons by
            // the names "New" and "phoneBook" given to them above.
            ucToolbar.Init(lstToolbar, true, "");

            _btnNew = ucToolbar.ButtonSplit("New");
            _btnSplit = ucToolbar.ButtonSplit("phoneBook");

            // Hidden at start; btnSearch_Click shows both again only in the not-found case.
            _btnNew.Visible = _btnNew.Enabled = false;
            _btnSplit.Visible = _btnSplit.Enabled = false;
            #endregion

            #region Grid Init
            var lstGridPeopleParam = new List<IntializeGrid>
            {
                new IntializeGrid {NameEnglishCol = "Code", NameFarsiCol = "کد"},
                new IntializeGrid {NameEnglishCol = "Name", NameFarsiCol = "نام"}
            };
            lstGridPeopleParam.ForEach(a => a.Width = 100);
            aucGridPeopleShowPhone.Initialize(lstGridPeopleParam);

            var lstGridParam = new List<IntializeGrid>
            {
                new IntializeGrid {NameEnglishCol = "AccountTypeName", NameFarsiCol = "نوع حساب", IsLtr = true},
                new IntializeGrid {NameEnglishCol = "Caption", NameFarsiCol = "عنوان"},
                new IntializeGrid {NameEnglishCol = "AccountOwnerName", NameFarsiCol = "صاحب حساب"},
                new IntializeGrid {NameEnglishCol = "DateTime", NameFarsiCol = "زمان مکالمه"},
                new IntializeGrid {NameEnglishCol = "FullDuration", NameFarsiCol = "مدت مکالمه"}
            };
            lstGridParam.ForEach(a => a.Width = 100);
            aucGridCall.Initialize(lstGridParam);
            #endregion

            // The Trim check rejects whitespace-only input, so "  " leaves both the title and the
            // box unchanged; otherwise the trimmed number also becomes the window title.
            if (!string.IsNullOrEmpty(phoneNumber) && phoneNumber.Trim().Length > 0)
            {
                Text = txtPhoneNumber.Text = phoneNumber.Trim();
            }
            // Call history depends on the VoIpManagement system being active, and develop mode
            // turns it on regardless.
            _callEnabled = IsActiveSystem(SystemsType.VoIpManagement);
            if (CurrentUser.Current.IsDevelopMode)
                _callEnabled = true;
        }

        public override void CheckMahdoodiat()
        {
        }

        /// <summary>
        /// Called by btnSearch_Click before any query; an empty number focuses the box, marks it as
        /// an error and stops the search.
        /// </summary>
        public override bool CheckFormFields()
        {
            if (Types.IsNull(txtPhoneNumber.Text))
            {
                txtPhoneNumber.Focus();
                txtPhoneNumber.RaiseError();
                OkErrorMessage.ShowMessage("فیلد شماره تماس، جستجو و نمایش داده نشده است");
                return false;
            }
            return true;
        }

        private void cmbTaf_SelectedIndexChanged(object sender, EventArgs e)
        {
        }

        private void btnClose_Click(object sender, EventArgs e)
        {
            DialogResult = DialogResult.Cancel;
            Close();
        }

        /// <summary>
        /// Wired to the form's KeyDown: F2 reruns the search through btnSearch and Escape closes
        /// through the toolbar's Close button, so both take the same path as a mouse click.
        /// </summary>
        private void buttonItem3_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.F2)
            {
                btnSearch.PerformClick();
            }
            if (e.KeyCode == Keys.Escape)
            {
                ucToolbar.Button(ButtonType.Close).PerformClick();
            }
        }

        /// <summary>
        /// The second column style of tblMain is a 50 percent style, so setting its width to 0
        /// gives the people grid the whole row once the call grid is hidden.
        /// </summary>
        private void frmShowPeople_Load(object sender, EventArgs e)
        {
            if (!_callEnabled)
            {
                grpGridCall.Visible = grpGridCall.Enabled = false;
                tblMain.ColumnStyles[1].Width = 0;
            }
            CheckMahdoodiat();
        }

        /// <summary>
        /// The setter drives the display, not just the field. Null clears every detail box and the
        /// numbers grid. A record fills the boxes and loads extra numbers only when Taf_ID is above
        /// 0, and a null Taf_ID counts as 0. A failed load is caught, so the grid is cleared and
        /// the error is written to lblResultError instead of being thrown.
        /// </summary>
        public People MyPeople
        {
            get { return _People; }
            set
            {
                _People = value;
                if (value == null)
                {
                    txtTafsiliName.Text = String.Empty;
                    txtMobile.Text = string.Empty;
                    txtTel1.Text = string.Empty;
                    txtTel2.Text = String.Empty;
                    txtAddressHome.Text = String.Empty;
                    txtAddressJob.Text = String.Empty;
                    aucGridPeopleShowPhone.DataSource = null;
                }
                else
                {
                    txtTafsiliName.Text = value.Name;
                    txtMobile.Text = value.Mobile;
                    txtTel1.Text = value.Tel1;
                    txtTel2.Text = value.Tel2;
                    txtAddressHome.Text = value.AddressHome;
                    txtAddressJob.Text = value.AddressJob;
                    try
                    {
                        // GetValueOrDefault turns a missing Taf_ID into 0, so a person with no
                        // Taf_ID gets an empty grid and no database call.
                        if (value.Taf_ID.GetValueOrDefault() > 0)
                        {
                            using (var db = GetDb())
                            {
                                aucGridPeopleShowPhone.DataSource =
                                    new PhonebookBll(CurrentUser).GetPhoneNumbersByTaf_ID(value.Taf_ID.GetValueOrDefault(), db);
                            }
                        }
                        else
                        {
                            aucGridPeopleShowPhone.DataSource = null;
                        }
                    }
                    catch (Exception exc)
                    {
                        aucGridPeopleShowPhone.DataSource = null;
                        lblResultError.Text = "خطا: " + Common.Serialize(exc);
                    }
                }
            }
        }
        /// <summary>
        /// Same contract as MyPeople, but the numbers grid is always queried by the phonebook ID.
        /// Phone1, Phone2, Address1 and Address2 map onto the same boxes that MyPeople uses.
        /// </summary>
        public Phonebook MyPhonebook
        {
            get { return _Phonebook; }
            set
            {
                _Phonebook = value;
                if (value == null)
                {
                    txtTafsiliName.Text = String.Empty;
                    txtMobile.Text = String.Empty;
                    txtTel1.Text = string.Empty;
                    txtTel2.Text = string.Empty;
                    txtAddressHome.Text = string.Empty;
                    txtAddressJob.Text = string.Empty;
                    aucGridPeopleShowPhone.DataSource = null;
                }
                else
                {
                    txtTafsiliName.Text = value.Name;
                    txtMobile.Text = value.Mobile;
                    txtTel1.Text = value.Phone1;
                    txtTel2.Text = value.Phone2;
                    txtAddressHome.Text = value.Address1;
                    txtAddressJob.Text = value.Address2;
                    try
                    {
                        using (var db = GetDb())
                        {
                            aucGridPeopleShowPhone.DataSource =
                                new PhonebookBll(CurrentUser).GetPhoneNumbersByPhoneBook_ID(value.ID, db);
                        }
                    }
                    catch (Exception exc)
                    {
                        aucGridPeopleShowPhone.DataSource = null;
                        lblResultError.Text = "خطا: " + Common.Serialize(exc);
                    }
                }
            }
        }
        /// <summary>
        /// The order matters. The previous result, labels, buttons and call grid are reset first,
        /// so a failed or empty search never shows stale data. Validation runs next, then the
        /// people lookup and the phonebook lookup only as a fallback. Call history loads last,
        /// because aucShowPbx_Init reads the boxes and grid that the setters just filled. An
        /// exception returns before the call history step.
        /// </summary>
        private void btnSearch_Click(object sender, EventArgs e)
        {
            lblResultError.Text = "";
            // Assigning null through the setters clears the detail boxes and the numbers grid,
            // which aucShowPbx_Init would otherwise reuse from the last search.
            MyPeople = null;
            MyPhonebook = null;
            lblResultSearch.Text = string.Empty;
            lblResultSearch.Image = null;
            lblResultSearch.BackColor = Color.Transparent;
            _btnNew.Visible = _btnNew.Enabled = false;
            _btnSplit.Visible = _btnSplit.Enabled = false;

            aucGridCall.DataSource = null;

            if (!CheckFormFields())
            {
                return;
            }

            PhonebookBll phonebookBll = new PhonebookBll(CurrentUser);
            try
            {
                #region PhoneNumber Is People
                // One connection serves both lookups and is released when the block ends,
                // including on an exception.
                using (var cnn = GetCnn())
                {
                    List<People> lstPeople = phonebookBll.GetPeoplesByPhoneNumber(txtPhoneNumber.Text.Trim(), cnn);
                    if (lstPeople != null && lstPeople.Any())
                    {
                        // The first match is the one displayed. For example, with three matching
                        // people the first fills the form and all three names are joined with
                        // commas in lblResultError.
                        MyPeople = lstPeople[0];
                        lblResultSearch.Text = "شماره تماس متعلق به شخص بوده و برای شخص زیر می باشد: " + MyPeople.Code;
                        lblResultSearch.Image = Images.Png(ImageType.Accept16);
                        lblResultSearch.BackColor = Color.Green;
                        if (lstPeople.Count > 1)
                        {
                            lblResultError.Text = "این شماره تماس برای بیش از یک شخص تعریف شده است:" + Environment.NewLine +
                                                   string.Join(",", lstPeople.Select(a => a.Name).ToList());
                        }
                    }
                    else
                    {
                        #region PhoneNumber In Phone Book
                        List<Phonebook> lstPhonebook = phonebookBll.GetPhonebooksByPhoneNumber(txtPhoneNumber.Text.Trim(), cnn);
                        if (lstPhonebook != null && lstPhonebook.Any())
                        {
                            MyPhonebook = lstPhonebook[0];
                            lblResultSearch.Text = "شماره تماس در تلفن همراه ثبت شده است.";
                            lblResultSearch.Image = Images.Png(ImageType.Accept16);
                            lblResultSearch.BackColor = Color.LightGreen;
                        }
                        else
                        {
                            #region PhoneNumber Not Found
                            lblResultSearch.BackColor = Color.Red;
                            lblResultSearch.Text = "شماره تماس در نرم افزار ثبت نشده است";
                            lblResultSearch.Image = Images.Png(ImageType.Info16);

                            // This is the only path that reveals the create and open actions, so
                            // they are offered only for an unknown number.
                            _btnNew.Visible = _btnNew.Enabled = true;
                            _btnSplit.Enabled = _btnSplit.Visible = true;
                            #endregion
                        }
                        // This sits outside the if/else but can only be true when the list had
                        // entries, so the duplicate warning goes with the first-entry display
                        // above.
                        if (lstPhonebook != null && lstPhonebook.Count > 1)
                        {
                            lblResultError.Text = "این شماره تماس برای چند فرد در تلفن همراه تعریف شده است:" + Environment.NewLine +
                                                   string.Join(",", lstPhonebook.Select(a => a.Name).ToList());
                        }
                        #endregion
                    }
                }
                #endregion
            }
            catch (Exception exc)
            {
                lblResultError.Text = "خطا: " + Common.Serialize(exc);
                return;
            }

            aucShowPbx_Init();
        }
        /// <summary>
        /// Shown fires after Load, so a number passed to the constructor is searched as soon as the
        /// form appears, using the same click path as a manual search.
        /// </summary>
        private void frmSearchPhone_Shown(object sender, EventArgs e)
        {
            if (txtPhoneNumber.Text.Trim().Length > 0)
            {
                btnSearch.PerformClick();
            }
        }

        #region ToolBar Events

        /// <summary>
        /// Refuses when the last search matched a person. Otherwise the number is copied to the
        /// clipboard so it can be pasted into the new-person form, and this form closes only if
        /// that dialog returns OK.
        /// </summary>
        private void btnAddPeople_Click(object sender, EventArgs e)
        {
            if (MyPeople != null)
            {
                OkErrorMessage.ShowMessage(String.Format("با شماره تماس جستجو شده متعلق به : {0} ثبت شده است......عملیات مورد نظر لغو گردید", MyPeople.Name));
                return;
            }
            Clipboard.SetText(txtPhoneNumber.Text.Trim());
            OkInfoMessage.ShowMessage("عملیات انجام شده، شماره تماس کپی گردید.");
            frmPersonsAdd frm = new frmPersonsAdd(false);
            if (frm.ShowDialog() == DialogResult.OK)
            {
                Close();
            }
        }
        /// <summary>
        /// Same guard and clipboard copy as adding a person, but the view dialog's result is
        /// ignored and this form stays open.
        /// </summary>
        private void btnOpenPeople_Click(object sender, EventArgs e)
        {
            if (MyPeople != null)
            {
                OkErrorMessage.ShowMessage(String.Format("با شماره تماس جستجو شده متعلق به : {0} ثبت شده است......عملیات مورد نظر لغو گردید", MyPeople.Name));
                return;
            }
            Clipboard.SetText(txtPhoneNumber.Text.Trim());
            OkInfoMessage.ShowMessage("عملیات انجام شده، شماره تماس کپی گردید.");
            frmPersonsView frm = new frmPersonsView(false);
            frm.ShowDialog();
        }
        /// <summary>
        /// The phonebook counterpart of btnAddPeople_Click: it is guarded by MyPhonebook and closes
        /// this form when the new-entry dialog returns OK.
        /// </summary>
        private void btnAddPhonebook_Click(object sender, EventArgs e)
        {
            if (MyPhonebook != null)
            {
                OkErrorMessage.ShowMessage(string.Format("با شماره تماس جستجو شده {0} در دفترچه تلفن ثبت شده است......عملیات مورد نظر لغو گردید", MyPhonebook.Name));
                return;
            }
            Clipboard.SetText(txtPhoneNumber.Text.Trim());
            OkInfoMessage.ShowMessage("عملیات انجام شده، شماره تماس کپی گردید.");
            frmPhonebookAdd frm = new frmPhonebookAdd(false);
            if (frm.ShowDialog() == DialogResult.OK)
            {
                Close();
            }
        }
        /// <summary>
        /// Opens the phonebook view with the number on the clipboard and closes this form on OK,
        /// unlike btnOpenPeople_Click.
        /// </summary>
        private void btnOpenPhonebook_Click(object sender, EventArgs e)
        {
            if (MyPhonebook != null)
            {
                OkErrorMessage.ShowMessage(string.Format("با شماره تماس جستجو شده {0} در دفترچه تلفن ثبت شده است......عملیات مورد نظر لغو گردید", MyPhonebook.Name));
                return;
            }
            Clipboard.SetText(txtPhoneNumber.Text.Trim());
            OkInfoMessage.ShowMessage("عملیات انجام شده، شماره تماس کپی گردید.");
            frmPhonebookView frm = new frmPhonebookView(false);
            if (frm.ShowDialog() == DialogResult.OK)
            {
                Close();
            }
        }
        #endregion

        /// <summary>
        /// Builds the list of numbers whose call history is shown. The list starts with the
        /// searched number, then the non-blank mobile and two phone boxes, then every non-blank
        /// Phone in the numbers grid. Duplicates are kept, so a searched number equal to the mobile
        /// appears twice. An empty list clears the grid without a query.
        /// </summary>
        private void aucShowPbx_Init()
        {
            if (!_callEnabled)
            {
                aucGridCall.DataSource = null;
                return;
            }
            var lstNumber = new List<string>();
            if (!string.IsNullOrEmpty(txtPhoneNumber.Text.Trim()) && txtPhoneNumber.Text.Trim().Length > 0)
            {
                lstNumber.Add(txtPhoneNumber.Text.Trim());
            }
            if (!string.IsNullOrEmpty(txtMobile.Text.Trim()) && txtMobile.Text.Trim().Length > 0)
            {
                lstNumber.Add(txtMobile.Text.Trim());
            }
            if (!string.IsNullOrEmpty(txtTel1.Text.Trim()) && txtTel1.Text.Trim().Length > 0)
            {
                lstNumber.Add(txtTel1.Text.Trim());
            }
            if (!string.IsNullOrEmpty(txtTel2.Text.Trim()) && txtTel2.Text.Trim().Length > 0)
            {
                lstNumber.Add(txtTel2.Text.Trim());
            }
            if (aucGridPeopleShowPhone.DataSource != null)
            {
                // Reads back the numbers the setters loaded, so the call query also covers numbers
                // that are not in the detail boxes.
                List<PhoneNumber> lstPbx = (List<PhoneNumber>) aucGridPeopleShowPhone.DataSource;
                if (lstPbx != null)
                {
                    foreach (PhoneNumber strP in lstPbx)
                    {
                        if (!string.IsNullOrEmpty(strP.Phone) && strP.Phone.Trim().Length > 0)
                        {
                            lstNumber.Add(strP.Phone.Trim());
                        }
                    }
                }
            }
            if (lstNumber.Count == 0)
            {
                aucGridCall.DataSource = null;
                return;
            }
            // Errors here go to a message box, while lookup errors in the setters go to
            // lblResultError.
            CrmReportBll crmReportBll = new CrmReportBll(CurrentUser);
            try
            {
                using (var db = GetDb())
                {
                    // Sorted by DateTime descending, so the most recent call is on the first row.
                    aucGridCall.DataSource = crmReportBll.GetAllCalls(lstNumber, db).OrderByDescending(a => a.DateTime).ToList();
                }
            }
            catch (Exception exc)
            {
                aucGridCall.DataSource = null;
                OkErrorMessage.ShowMessage(exc);
            }
        }

        /// <summary>
        /// Disposes the designer's component container before the base form cleans up its controls.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        private System.ComponentModel.IContainer components = null;
        private GroupBox grpInfo;
        private TableLayoutPanel tblInfo;
        private sTextBox txtMobile;
        private System.Windows.Forms.Label lblMobile;
        private System.Windows.Forms.Label lblPhoneNumber;
        private System.Windows.Forms.Label lblAddressJob;
        private System.Windows.Forms.Label lblAddressHome;
        private TableLayoutPanel tblSearch;
        private sButton btnSearch;
        private System.Windows.Forms.Label lblResultSearch;
        private sTextBox txtAddressJob;
        private sTextBox txtAddressHome;
        private ucToolbarProperty ucToolbar;
        private sTextBox txtPhoneNumber;
        private System.Windows.Forms.Label lblTel1;
        private System.Windows.Forms.Label lblTel2;
        private sTextBox txtTel1;
        private sTextBox txtTel2;
        private GroupBox grpSearch;
        private GroupBox grpGrids;
        private System.Windows.Forms.Label lblTafsiliName;
        private sTextBox txtTafsiliName;
        private TableLayoutPanel tblForm;
        private ucGridJanusProperty aucGridPeopleShowPhone;
        private System.Windows.Forms.Label lblResultError;
        private TableLayoutPanel tblMain;
        private GroupBox grpGridPeople;
        private GroupBox grpGridCall;
        private ucGridJanusProperty aucGridCall;

        /// <summary>
        /// Builds the layout. tblForm stacks the error label at 60 pixels, the search row at 70 and
        /// the details at 225, and the grids take the remaining height. txtPhoneNumber accepts at
        /// most 11 characters with Number validation. tblMain splits the numbers grid and the call
        /// grid 50/50, and frmShowPeople_Load may collapse that split. The Load, Shown, KeyDown and
        /// search-click handlers are wired here.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmSearchPhone));
            this.grpInfo = new GroupBox();
            this.tblInfo = new TableLayoutPanel();
            this.txtMobile = new sTextBox();
            this.lblMobile = new System.Windows.Forms.Label();
            this.lblTel1 = new System.Windows.Forms.Label();
            this.lblTel2 = new System.Windows.Forms.Label();
            this.lblAddressJob = new System.Windows.Forms.Label();
            this.lblAddressHome = new System.Windows.Forms.Label();
            this.txtTel1 = new sTextBox();
            this.txtTel2 = new sTextBox();
            this.txtAddressJob = new sTextBox();
            this.txtAddressHome = new sTextBox();
            this.lblTafsiliName = new System.Windows.Forms.Label();
            this.txtTafsiliName = new sTextBox();
            this.lblPhoneNumber = new System.Windows.Forms.Label();
            this.tblSearch = new TableLayoutPanel();
            this.txtPhoneNumber = new sTextBox();
            this.btnSearch = new sButton();
            this.lblResultSearch = new System.Windows.Forms.Label();
            this.ucToolbar = new ucToolbarProperty();
            this.grpSearch = new GroupBox();
            this.grpGrids = new GroupBox();
            this.tblMain = new TableLayoutPanel();
            this.grpGridPeople = new GroupBox();
            this.aucGridPeopleShowPhone = new ucGridJanusProperty();
            this.grpGridCall = new GroupBox();
            this.tblForm = new TableLayoutPanel();
            this.lblResultError = new System.Windows.Forms.Label();
            this.aucGridCall = new ucGridJanusProperty();
            this.grpInfo.SuspendLayout();
            this.tblInfo.SuspendLayout();
            this.tblSearch.SuspendLayout();
            this.grpSearch.SuspendLayout();
            this.grpGrids.SuspendLayout();
            this.tblMain.SuspendLayout();
            this.grpGridPeople.SuspendLayout();
            this.grpGridCall.SuspendLayout();
            this.tblForm.SuspendLayout();
            this.SuspendLayout();
            // 
            // grpInfo
            // 
            this.grpInfo.Controls.Add(this.tblInfo);
            this.grpInfo.Dock = DockStyle.Fill;
            this.grpInfo.Font = new Font("Tahoma", 9.75F, FontStyle.Regular, GraphicsUnit.Point);
            this.grpInfo.Location = new Point(3, 133);
            this.grpInfo.Name = "grpInfo";
            this.grpInfo.Size = new Size(678, 219);
            this.grpInfo.TabIndex = 2;
            this.grpInfo.TabStop = false;
            this.grpInfo.Text = "اطلاعات";
            // 
            // tblInfo
            // 
            this.tblInfo.ColumnCount = 2;
            this.tblInfo.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 120F));
            this.tblInfo.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 100F));
            this.tblInfo.Controls.Add(this.txtMobile, 1, 1);
            this.tblInfo.Controls.Add(this.lblMobile, 0, 1);
            this.tblInfo.Controls.Add(this.lblTel1, 0, 2);
            this.tblInfo.Controls.Add(this.lblTel2, 0, 3);
            this.tblInfo.Controls.Add(this.lblAddressJob, 0, 4);
            this.tblInfo.Controls.Add(this.lblAddressHome, 0, 5);
            this.tblInfo.Controls.Add(this.txtTel1, 1, 2);
            this.tblInfo.Controls.Add(this.txtTel2, 1, 3);
            this.tblInfo.Controls.Add(this.txtAddressJob, 1, 4);
            this.tblInfo.Controls.Add(this.txtAddressHome, 1, 5);
            this.tblInfo.Controls.Add(this.lblTafsiliName, 0, 0);
            this.tblInfo.Controls.Add(this.txtTafsiliName, 1, 0);
            this.tblInfo.Dock = DockStyle.Fill;
            this.tblInfo.Location = new Point(3, 19);
            this.tblInfo.Name = "tblInfo";
            this.tblInfo.RowCount = 7;
            this.tblInfo.RowStyles.Add(new RowStyle(SizeType.Absolute, 32F));
            this.tblInfo.RowStyles.Add(new RowStyle(SizeType.Absolute, 32F));
            this.tblInfo.RowStyles.Add(new RowStyle(SizeType.Absolute, 32F));
            this.tblInfo.RowStyles.Add(new RowStyle(SizeType.Absolute, 32F));
            this.tblInfo.RowStyles.Add(new RowStyle(SizeType.Absolute, 32F));
            this.tblInfo.RowStyles.Add(new RowStyle(SizeType.Absolute, 32F));
            this.tblInfo.RowStyles.Add(new RowStyle(SizeType.Percent, 100F));
            this.tblInfo.RowStyles.Add(new RowStyle(SizeType.Absolute, 20F));
            this.tblInfo.Size = new Size(672, 197);
            this.tblInfo.TabIndex = 0;
            // 
            // txtMobile
            // 
            this.txtMobile.DisabledReplacePersianChar = false;
            this.txtMobile.Dock = DockStyle.Fill;
            this.txtMobile.Font = new Font("Tahoma", 11.25F, FontStyle.Regular, GraphicsUnit.Point);
            this.txtMobile.HelpIndex = null;
            this.txtMobile.Location = new Point(3, 35);
            this.txtMobile.MaxLength = 100;
            this.txtMobile.Multiline = true;
            this.txtMobile.Name = "txtMobile";
            this.txtMobile.ReadOnly = true;
            this.txtMobile.RightToLeft = RightToLeft.Yes;
            this.txtMobile.Size = new Size(546, 26);
            this.txtMobile.TabIndex = 1;
            this.txtMobile.ValidationCheck = ValidationStates.Text;
            this.txtMobile.WaterMark = "ثبت نشده";
            // 
            // lblMobile
            // 
            this.lblMobile.Dock = DockStyle.Fill;
            this.lblMobile.Font = new Font("Tahoma", 11.25F, FontStyle.Regular, GraphicsUnit.Point);
            this.lblMobile.Location = new Point(555, 32);
            this.lblMobile.Name = "lblMobile";
            this.lblMobile.Size = new Size(114, 32);
            this.lblMobile.TabIndex = 2;
            this.lblMobile.Text = "موبایل";
            this.lblMobile.TextAlign = ContentAlignment.MiddleRight;
            // 
            // lblTel1
            // 
            this.lblTel1.Dock = DockStyle.Fill;
            this.lblTel1.Font = new Font("Tahoma", 11.25F, FontStyle.Regular, GraphicsUnit.Point);
            this.lblTel1.Location = new Point(555, 64);
            this.lblTel1.Name = "lblTel1";
            this.lblTel1.Size = new Size(114, 32);
            this.lblTel1.TabIndex = 4;
            this.lblTel1.Text = "تلفن 1";
            this.lblTel1.TextAlign = ContentAlignment.MiddleRight;
            // 
            // lblTel2
            // 
            this.lblTel2.Dock = DockStyle.Fill;
            this.lblTel2.Font = new Font("Tahoma", 11.25F, FontStyle.Regular, GraphicsUnit.Point);
            this.lblTel2.Location = new Point(555, 96);
            this.lblTel2.Name = "lblTel2";
            this.lblTel2.Size = new Size(114, 32);
            this.lblTel2.TabIndex = 1;
            this.lblTel2.Text = "تلفن 2";
            this.lblTel2.TextAlign = ContentAlignment.MiddleRight;
            // 
            // lblAddressJob
            // 
            this.lblAddressJob.Dock = DockStyle.Fill;
            this.lblAddressJob.Font = new Font("Tahoma", 11.25F, FontStyle.Regular, GraphicsUnit.Point);
            this.lblAddressJob.Location = new Point(555, 128);
            this.lblAddressJob.Name = "lblAddressJob";
            this.lblAddressJob.Size = new Size(114, 32);
            this.lblAddressJob.TabIndex = 8;
            this.lblAddressJob.Text = "آدرس محل کار";
            this.lblAddressJob.TextAlign = ContentAlignment.MiddleRight;
            // 
            // lblAddressHome
            // 
            this.lblAddressHome.Dock = DockStyle.Fill;
            this.lblAddressHome.Font = new Font("Tahoma", 11.25F, FontStyle.Regular, GraphicsUnit.Point);
            this.lblAddressHome.Location = new Point(555, 160);
            this.lblAddressHome.Name = "lblAddressHome";
            this.lblAddressHome.Size = new Size(114, 32);
            this.lblAddressHome.TabIndex = 17;
            this.lblAddressHome.Text = "آدرس منزل";
            this.lblAddressHome.TextAlign = ContentAlignment.MiddleRight;
            // 
            // txtTel1
            // 
            this.txtTel1.DisabledReplacePersianChar = false;
            this.txtTel1.Dock = DockStyle.Fill;
            this.txtTel1.Font = new Font("Tahoma", 11.25F, FontStyle.Regular, GraphicsUnit.Point);
            this.txtTel1.HelpIndex = null;
            this.txtTel1.Location = new Point(3, 67);
            this.txtTel1.MaxLength = 100;
            this.txtTel1.Multiline = true;
            this.txtTel1.Name = "txtTel1";
            this.txtTel1.ReadOnly = true;
            this.txtTel1.RightToLeft = RightToLeft.Yes;
            this.txtTel1.Size = new Size(546, 26);
            this.txtTel1.TabIndex = 2;
            this.txtTel1.ValidationCheck = ValidationStates.Text;
            this.txtTel1.WaterMark = "";
            // 
            // txtTel2
            // 
            this.txtTel2.DisabledReplacePersianChar = false;
            this.txtTel2.Dock = DockStyle.Fill;
            this.txtTel2.Font = new Font("Tahoma", 11.25F, FontStyle.Regular, GraphicsUnit.Point);
            this.txtTel2.HelpIndex = null;
            this.txtTel2.Location = new Point(3, 99);
            this.txtTel2.MaxLength = 100;
            this.txtTel2.Multiline = true;
            this.txtTel2.Name = "txtTel2";
            this.txtTel2.ReadOnly = true;
            this.txtTel2.RightToLeft = RightToLeft.Yes;
            this.txtTel2.Size = new Size(546, 26);
            this.txtTel2.TabIndex = 3;
            this.txtTel2.ValidationCheck = ValidationStates.Text;
            this.txtTel2.WaterMark = "";
            // 
            // txtAddressJob
            // 
            this.txtAddressJob.DisabledReplacePersianChar = false;
            this.txtAddressJob.Dock = DockStyle.Fill;
            this.txtAddressJob.Font = new Font("Tahoma", 11.25F, FontStyle.Regular, GraphicsUnit.Point);
            this.txtAddressJob.HelpIndex = null;
            this.txtAddressJob.Location = new Point(3, 131);
            this.txtAddressJob.MaxLength = 200;
            this.txtAddressJob.Multiline = true;
            this.txtAddressJob.Name = "txtAddressJob";
            this.txtAddressJob.ReadOnly = true;
            this.txtAddressJob.RightToLeft = RightToLeft.Yes;
            this.txtAddressJob.Size = new Size(546, 26);
            this.txtAddressJob.TabIndex = 4;
            this.txtAddressJob.WaterMark = "";
            // 
            // txtAddressHome
            // 
            this.txtAddressHome.DisabledReplacePersianChar = false;
            this.txtAddressHome.Dock = DockStyle.Fill;
            this.txtAddressHome.Font = new Font("Tahoma", 11.25F, FontStyle.Regular, GraphicsUnit.Point);
            this.txtAddressHome.HelpIndex = null;
            this.txtAddressHome.Location = new Point(3, 163);
            this.txtAddressHome.MaxLength = 200;
            this.txtAddressHome.Multiline = true;
            this.txtAddressHome.Name = "txtAddressHome";
            this.txtAddressHome.ReadOnly = true;
            this.txtAddressHome.RightToLeft = RightToLeft.Yes;
            this.txtAddressHome.Size = new Size(546, 26);
            this.txtAddressHome.TabIndex = 5;
            this.txtAddressHome.WaterMark = "";
            // 
            // lblTafsiliName
            // 
            this.lblTafsiliName.Dock = DockStyle.Fill;
            this.lblTafsiliName.Font = new Font("Tahoma", 11.25F, FontStyle.Regular, GraphicsUnit.Point);
            this.lblTafsiliName.Location = new Point(555, 0);
            this.lblTafsiliName.Name = "lblTafsiliName";
            this.lblTafsiliName.Size = new Size(114, 32);
            this.lblTafsiliName.TabIndex = 2;
            this.lblTafsiliName.Text = "نام";
            this.lblTafsiliName.TextAlign = ContentAlignment.MiddleRight;
            // 
            // txtTafsiliName
            // 
            this.txtTafsiliName.DisabledReplacePersianChar = false;
            this.txtTafsiliName.Dock = DockStyle.Fill;
            this.txtTafsiliName.Font = new Font("Tahoma", 11.25F, FontStyle.Regular, GraphicsUnit.Point);
            this.txtTafsiliName.HelpIndex = null;
            this.txtTafsiliName.Location = new Point(3, 3);
            this.txtTafsiliName.MaxLength = 100;
            this.txtTafsiliName.Multiline = true;
            this.txtTafsiliName.Name = "txtTafsiliName";
            this.txtTafsiliName.ReadOnly = true;
            this.txtTafsiliName.RightToLeft = RightToLeft.Yes;
            this.txtTafsiliName.Size = new Size(546, 26);
            this.txtTafsiliName.TabIndex = 0;
            this.txtTafsiliName.ValidationCheck = ValidationStates.Text;
            this.txtTafsiliName.WaterMark = "ثبت نشده";
            // 
            // lblPhoneNumber
            // 
            this.lblPhoneNumber.Dock = DockStyle.Fill;
            this.lblPhoneNumber.Font = new Font("Tahoma", 11.25F, FontStyle.Regular, GraphicsUnit.Point);
            this.lblPhoneNumber.Location = new Point(555, 0);
            this.lblPhoneNumber.Name = "lblPhoneNumber";
            this.lblPhoneNumber.Size = new Size(114, 32);
            this.lblPhoneNumber.TabIndex = 12;
            this.lblPhoneNumber.Text = "شماره تماس";
            this.lblPhoneNumber.TextAlign = ContentAlignment.MiddleRight;
            // 
            // tblSearch
            // 
            this.tblSearch.ColumnCount = 4;
            this.tblSearch.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 120F));
            this.tblSearch.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 150F));
            this.tblSearch.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 100F));
            this.tblSearch.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 100F));
            this.tblSearch.Controls.Add(this.txtPhoneNumber, 1, 0);
            this.tblSearch.Controls.Add(this.btnSearch, 2, 0);
            this.tblSearch.Controls.Add(this.lblPhoneNumber, 0, 0);
            this.tblSearch.Controls.Add(this.lblResultSearch, 3, 0);
            this.tblSearch.Dock = DockStyle.Fill;
            this.tblSearch.Location = new Point(3, 19);
            this.tblSearch.Margin = new Padding(0);
            this.tblSearch.Name = "tblSearch";
            this.tblSearch.RowCount = 2;
            this.tblSearch.RowStyles.Add(new RowStyle(SizeType.Absolute, 32F));
            this.tblSearch.RowStyles.Add(new RowStyle(SizeType.Percent, 100F));
            this.tblSearch.Size = new Size(672, 42);
            this.tblSearch.TabIndex = 0;
            // 
            // txtPhoneNumber
            // 
            this.txtPhoneNumber.DisabledReplacePersianChar = false;
            this.txtPhoneNumber.Dock = DockStyle.Fill;
            this.txtPhoneNumber.Font = new Font("Tahoma", 11.25F, FontStyle.Regular, GraphicsUnit.Point);
            this.txtPhoneNumber.HelpIndex = null;
            this.txtPhoneNumber.Location = new Point(405, 3);
            this.txtPhoneNumber.MaxLength = 11;
            this.txtPhoneNumber.Multiline = true;
            this.txtPhoneNumber.Name = "txtPhoneNumber";
            this.txtPhoneNumber.RightToLeft = RightToLeft.Yes;
            this.txtPhoneNumber.Size = new Size(144, 26);
            this.txtPhoneNumber.TabIndex = 0;
            this.txtPhoneNumber.TextAlign = HorizontalAlignment.Right;
            this.txtPhoneNumber.ValidationCheck = ValidationStates.Number;
            this.txtPhoneNumber.WaterMark = "شماره تماس";
            // 
            // btnSearch
            // 
            this.btnSearch.Dock = DockStyle.Fill;
            this.btnSearch.Font = new Font("Tahoma", 8.25F, FontStyle.Bold, GraphicsUnit.Point);
            this.btnSearch.Image = (Image)resources.GetObject("btnSearch.Image");
            this.btnSearch.ImageAlign = ContentAlignment.MiddleLeft;
            this.btnSearch.Location = new Point(305, 3);
            this.btnSearch.Name = "btnSearch";
            this.btnSearch.Size = new Size(94, 26);
            this.btnSearch.TabIndex = 1;
            this.btnSearch.Text = "جستجو";
            this.btnSearch.TextAlign = ContentAlignment.MiddleRight;
            this.btnSearch.UseVisualStyleBackColor = true;
            this.btnSearch.Click += new EventHandler(this.btnSearch_Click);
            // 
            // lblResultSearch
            // 
            this.lblResultSearch.Dock = DockStyle.Fill;
            this.lblResultSearch.Font = new Font("Tahoma", 9F, FontStyle.Bold, GraphicsUnit.Point);
            this.lblResultSearch.ForeColor = Color.MediumBlue;
            this.lblResultSearch.ImageAlign = ContentAlignment.MiddleRight;
            this.lblResultSearch.Location = new Point(3, 0);
            this.lblResultSearch.Name = "lblResultSearch";
            this.lblResultSearch.Size = new Size(296, 32);
            this.lblResultSearch.TabIndex = 12;
            this.lblResultSearch.Text = "";
            this.lblResultSearch.TextAlign = ContentAlignment.MiddleLeft;
            // 
            // ucToolbar
            // 
            this.ucToolbar.Changed = false;
            this.ucToolbar.Dock = DockStyle.Bottom;
            this.ucToolbar.Font = new Font("Tahoma", 9F, FontStyle.Regular, GraphicsUnit.Point);
            this.ucToolbar.Location = new Point(0, 473);
            this.ucToolbar.Margin = new Padding(0);
            this.ucToolbar.Name = "ucToolbar";
            this.ucToolbar.RightToLeft = RightToLeft.Yes;
            this.ucToolbar.Size = new Size(684, 34);
            this.ucToolbar.TabIndex = 1;
            // 
            // grpSearch
            // 
            this.grpSearch.Controls.Add(this.tblSearch);
            this.grpSearch.Dock = DockStyle.Fill;
            this.grpSearch.Location = new Point(3, 63);
            this.grpSearch.Name = "grpSearch";
            this.grpSearch.Size = new Size(678, 64);
            this.grpSearch.TabIndex = 1;
            this.grpSearch.TabStop = false;
            this.grpSearch.Text = "جستجو";
            // 
            // grpGrids
            // 
            this.grpGrids.Controls.Add(this.tblMain);
            this.grpGrids.Dock = DockStyle.Fill;
            this.grpGrids.Location = new Point(3, 358);
            this.grpGrids.Name = "grpGrids";
            this.grpGrids.Size = new Size(678, 112);
            this.grpGrids.TabIndex = 3;
            this.grpGrids.TabStop = false;
            // 
            // tblMain
            // 
            this.tblMain.ColumnCount = 2;
            this.tblMain.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 50F));
            this.tblMain.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 50F));
            this.tblMain.Controls.Add(this.grpGridPeople, 0, 0);
            this.tblMain.Controls.Add(this.grpGridCall, 1, 0);
            this.tblMain.Dock = DockStyle.Fill;
            this.tblMain.Location = new Point(3, 19);
            this.tblMain.Name = "tblMain";
            this.tblMain.RowCount = 1;
            this.tblMain.RowStyles.Add(new RowStyle(SizeType.Percent, 50F));
            this.tblMain.Size = new Size(672, 90);
            this.tblMain.TabIndex = 2;
            // 
            // grpGridPeople
            // 
            this.grpGridPeople.Controls.Add(this.aucGridPeopleShowPhone);
            this.grpGridPeople.Dock = DockStyle.Fill;
            this.grpGridPeople.Location = new Point(339, 3);
            this.grpGridPeople.Name = "grpGridPeople";
            this.grpGridPeople.Size = new Size(330, 84);
            this.grpGridPeople.TabIndex = 1;
            this.grpGridPeople.TabStop = false;
            this.grpGridPeople.Text = "شماره های تماس";
            // 
            // aucGridPeopleShowPhone
            // 
            this.aucGridPeopleShowPhone.Changed = false;
            this.aucGridPeopleShowPhone.DataSource = null;
            this.aucGridPeopleShowPhone.Dock = DockStyle.Fill;
            this.aucGridPeopleShowPhone.Font = new Font("Tahoma", 9F, FontStyle.Regular, GraphicsUnit.Point);
            this.aucGridPeopleShowPhone.Location = new Point(3, 19);
            this.aucGridPeopleShowPhone.Margin = new Padding(4, 3, 4, 3);
            this.aucGridPeopleShowPhone.Name = "aucGridPeopleShowPhone";
            this.aucGridPeopleShowPhone.NextControlForSendingFocuse = null;
            this.aucGridPeopleShowPhone.PrintSettings = null;
            this.aucGridPeopleShowPhone.RightToLeft = RightToLeft.Yes;
            this.aucGridPeopleShowPhone.ShowColumnHeader = true;
            this.aucGridPeopleShowPhone.ShowFilterBar = false;
            this.aucGridPeopleShowPhone.ShowGroupBox = false;
            this.aucGridPeopleShowPhone.ShowGroupTotal = false;
            this.aucGridPeopleShowPhone.ShowLblSelectAll = false;
            this.aucGridPeopleShowPhone.ShowRowHeader = true;
            this.aucGridPeopleShowPhone.ShowToolBar = false;
            this.aucGridPeopleShowPhone.ShowTotalRow = false;
            this.aucGridPeopleShowPhone.Size = new Size(324, 62);
            this.aucGridPeopleShowPhone.TabIndex = 0;
            // 
            // grpGridCall
            // 
            this.grpGridCall.Controls.Add(this.aucGridCall);
            this.grpGridCall.Dock = DockStyle.Fill;
            this.grpGridCall.Location = new Point(3, 3);
            this.grpGridCall.Name = "grpGridCall";
            this.grpGridCall.Size = new Size(330, 84);
            this.grpGridCall.TabIndex = 1;
            this.grpGridCall.TabStop = false;
            this.grpGridCall.Text = "سوابق تماس";
            // 
            // tblForm
            // 
            this.tblForm.ColumnCount = 1;
            this.tblForm.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 100F));
            this.tblForm.Controls.Add(this.grpSearch, 0, 1);
            this.tblForm.Controls.Add(this.grpGrids, 0, 3);
            this.tblForm.Controls.Add(this.grpInfo, 0, 2);
            this.tblForm.Controls.Add(this.lblResultError, 0, 0);
            this.tblForm.Dock = DockStyle.Fill;
            this.tblForm.Location = new Point(0, 0);
            this.tblForm.Name = "tblForm";
            this.tblForm.RowCount = 4;
            this.tblForm.RowStyles.Add(new RowStyle(SizeType.Absolute, 60F));
            this.tblForm.RowStyles.Add(new RowStyle(SizeType.Absolute, 70F));
            this.tblForm.RowStyles.Add(new RowStyle(SizeType.Absolute, 225F));
            this.tblForm.RowStyles.Add(new RowStyle(SizeType.Percent, 100F));
            this.tblForm.Size = new Size(684, 473);
            this.tblForm.TabIndex = 0;
            // 
            // lblResultError
            // 
            this.lblResultError.AutoSize = true;
            this.lblResultError.Dock = DockStyle.Fill;
            this.lblResultError.Font = new Font("Tahoma", 9F, FontStyle.Bold, GraphicsUnit.Point);
            this.lblResultError.ForeColor = Color.Red;
            this.lblResultError.Location = new Point(3, 0);
            this.lblResultError.Name = "lblResultError";
            this.lblResultError.Size = new Size(678, 60);
            this.lblResultError.TabIndex = 0;
            this.lblResultError.Text = "";
            this.lblResultError.TextAlign = ContentAlignment.MiddleCenter;
            // 
            // aucGridCall
            // 
            this.aucGridCall.Changed = false;
            this.aucGridCall.DataSource = null;
            this.aucGridCall.Dock = DockStyle.Fill;
            this.aucGridCall.Font = new Font("Tahoma", 9F, FontStyle.Regular, GraphicsUnit.Point);
            this.aucGridCall.Location = new Point(3, 19);
            this.aucGridCall.Margin = new Padding(4, 3, 4, 3);
            this.aucGridCall.Name = "aucGridCall";
            this.aucGridCall.NextControlForSendingFocuse = null;
            this.aucGridCall.PrintSettings = null;
            this.aucGridCall.RightToLeft = RightToLeft.Yes;
            this.aucGridCall.ShowColumnHeader = true;
            this.aucGridCall.ShowFilterBar = true;
            this.aucGridCall.ShowGroupBox = false;
            this.aucGridCall.ShowGroupTotal = false;
            this.aucGridCall.ShowLblSelectAll = false;
            this.aucGridCall.ShowRowHeader = true;
            this.aucGridCall.ShowToolBar = false;
            this.aucGridCall.ShowTotalRow = false;
            this.aucGridCall.Size = new Size(324, 62);
            this.aucGridCall.TabIndex = 0;
            // 
            // frmSearchPhone
            // 
            this.AutoScaleMode = AutoScaleMode.None;
            this.ClientSize = new Size(684, 507);
            this.Controls.Add(this.tblForm);
            this.Controls.Add(this.ucToolbar);
            this.MaximizeBox = true;
            this.MinimizeBox = true;
            this.MinimumSize = new Size(700, 525);
            this.Name = "frmSearchPhone";
            this.Text = "جستجوی شماره تماس";
            this.Load += new EventHandler(this.frmShowPeople_Load);
            this.Shown += new EventHandler(this.frmSearchPhone_Shown);
            this.KeyDown += new KeyEventHandler(this.buttonItem3_KeyDown);
            this.grpInfo.ResumeLayout(false);
            this.tblInfo.ResumeLayout(false);
            this.tblInfo.PerformLayout();
            this.tblSearch.ResumeLayout(false);
            this.tblSearch.PerformLayout();
            this.grpSearch.ResumeLayout(false);
            this.grpGrids.ResumeLayout(false);
            this.tblMain.ResumeLayout(false);
            this.grpGridPeople.ResumeLayout(false);
            this.grpGridCall.ResumeLayout(false);
            this.tblForm.ResumeLayout(false);
            this.tblForm.PerformLayout();
            this.ResumeLayout(false);
        }

        #endregion
    }
}
