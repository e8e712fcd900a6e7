/*
 * Hosts a phonebook browser that doubles as a contact picker. The constructor builds the toolbar,
 * both grids, the group tree and a context menu, and it loads the phone-number type domains. Load
 * fills the group tree and applies per-user permissions, and Shown triggers the first data load
 * through the Refresh button. RefreshDG pulls every contact into lstPhone and every number into
 * lstPhoneNumbers. RefreshlstPhone then derives lst by applying the radio-button, text and
 * tree-group filters in memory, so a filter change never goes back to the database. Add, edit,
 * copy, delete and the Excel import write through dialogs or transactions and then reload through
 * RefreshDG.
 */
using ALSARIA.Common_BLL;
using ALSARIA.Common_BLL.Models;
using ALSARIA.Controls;
using ALSARIA.Controls.MessageForms;
using ALSARIA.Enums;
using ALSARIA.Entity;
using ALSARIA.EntityView;
using ALSARIA.Resource;
using ALSARIA.Static;
using ALSARIA.TafsiliPack;
using ALSARIA.UserControls;
using Janus.Windows.GridEX;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using ALSARIA.Utility;
using System.Text;
using ALSARIA.Common.Excel;
using ALSARIA.Common.Excel_BLL;
using ALSARIA.Common.Excel_BLL.Models;
using ALSARIA.Authentication_BLL;
using System.Threading.Tasks;
using Task = System.Threading.Tasks.Task;
using PhoneNumberView = ALSARIA.Common_BLL.Models.PhoneNumberView;

namespace ALSARIA.Common.PhonebookForms
{
    /// <summary>
    /// Works both as a browser and as a picker. When forSearch is true, the Select and Search paths
    /// are usable, and a successful pick closes the form with DialogResult.OK.
    /// </summary>
    public class frmPhonebookView : frmBaseView
    {
        /// <summary>
        /// Context menu bound to grPhonebook in the constructor. Its three items are built once
        /// there, so they act on whatever row or checked rows the grid holds when clicked.
        /// </summary>
        ContextMenuStrip CMS_Tools;

        /// <summary>
        /// Phone-number type domain rows, loaded once in the constructor.
        /// grPhonebook_SelectionChanged looks up each number's type title here by matching
        /// Dom_ID_Noe against the domain ID.
        /// </summary>
        List<Domain> lstDomains;
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        private List<GirandePayam> selectedObjects;
        /// <summary>
        /// Filled only by btnBrgozideArz_Click, just before the form closes with OK. Callers should
        /// read it after ShowDialog returns OK; otherwise it stays null.
        /// </summary>
        public List<GirandePayam> SelectedObjects
        {
            get { return selectedObjects; }
            set { selectedObjects = value; }
        }
        public List<string> lstSelectedPhones;
        /// <summary>
        /// Full, unfiltered contact list from the last RefreshDG. Filtering always starts from a
        /// copy of it, and the selection, note and context-menu handlers read it directly.
        /// </summary>
        List<PhoneBookView> lstPhone;
        /// <summary>
        /// Every phone number loaded by RefreshDG. A number is linked to a contact either through
        /// PhoneBook_ID or, for entries bound to a Taf_ID, through Taf_ID.
        /// </summary>
        List<PhoneNumber> lstPhoneNumbers;
        /// <summary>
        /// Real groups from the database, kept by set_lstPhonebookGroup. The tree itself is bound
        /// to a separate list that adds two synthetic entries in front of these.
        /// </summary>
        List<PhonebookGroup> lstPhonebookGroup;
        /// <summary>
        /// The filtered view currently bound to grPhonebook. RefreshlstPhone replaces it on every
        /// filter change, and RefreshDG sets it to the unfiltered list first.
        /// </summary>
        List<PhoneBookView> lst;

        /// <summary>
        /// These three fields hold the import options captured from frmPhonebookConvertConfig in
        /// btnConfig_Click: the target group, duplicate checking, and whether rows without numbers
        /// are still inserted. SaveFunc reads them for every imported row.
        /// </summary>
        private int _group_ID;
        private bool _checkDuplicate;
        private bool _insertEmptyPhone;

        private System.ComponentModel.IContainer components = null;
        private System.Windows.Forms.StatusStrip statusStrip1;
        private System.Windows.Forms.ToolStripStatusLabel lblStatus;
        private System.Windows.Forms.Panel pnlBottom;
        private System.Windows.Forms.SplitContainer splitContainer1;
        private ALSARIA.Controls.sLinkButton lnkConfigGroup;
        private System.Windows.Forms.GroupBox grpFilter;
        private System.Windows.Forms.TableLayoutPanel tlpFilter;
        private System.Windows.Forms.Label lblName;
        private ALSARIA.Controls.sButton btnSearch;
        private ALSARIA.Controls.sTextBox txtName;
        private System.Windows.Forms.TableLayoutPanel tlpPhones;
        private ALSARIA.Controls.sTextBox txtPhoneNumber;
        private ALSARIA.Controls.sTextBox txtTel_Job;
        private ALSARIA.Controls.sTextBox txtMobile;
        private ALSARIA.Controls.sTextBox txtTel_Home;
        private ALSARIA.UserControls.ucToolbarProperty tlbButtons;
        private ALSARIA.UserControls.ucGridJanusProperty grPhonebook;
        private ALSARIA.UserControls.ucGridJanusProperty grTafsili;
        private ALSARIA.Controls.sRadioButton rbTafsili;
        private ALSARIA.Controls.sRadioButton rbPhone;
        private ALSARIA.Controls.sRadioButton rbAll;
        private ALSARIA.UserControls.UserControls.ucTreeviewProperty ucTreeviewProperty1;

        /// <summary>
        /// InitializeComponent must run before anything else here, because every later step touches
        /// controls the designer creates.
        /// </summary>
        public frmPhonebookView(bool forSearch)
        {
            CMS_Tools = null;
            lstDomains = null;
            _group_ID = 0;
            _checkDuplicate = false;
            _insertEmptyPhone = false;
            InitializeComponent();


            // Toolbar buttons are wired to their handlers here, not in the designer. The Shortcut
            // strings are passed to Init as text, while the keys the form actually handles are
            // decided in frmPhonebookView_KeyDown.
            List<ToolbarButton> buttonlist = new List<ToolbarButton>();
            buttonlist.Add(new ToolbarButton { Type = ButtonType.Add, Click = btnAdd_Click, Shortcut = System.Windows.Forms.Keys.F1.ToString() });
            buttonlist.Add(new ToolbarButton { Type = ButtonType.Edit, Click = btnEdit_Click, Shortcut = System.Windows.Forms.Keys.F2.ToString() });
            buttonlist.Add(new ToolbarButton { Type = ButtonType.Delete, Click = btnDel_Click, Shortcut = System.Windows.Forms.Keys.F3.ToString() });
            buttonlist.Add(new ToolbarButton { Type = ButtonType.Refresh, Click = btnRefresh_Click, Shortcut = System.Windows.Forms.Keys.F5.ToString() });
            buttonlist.Add(new ToolbarButton { Type = ButtonType.Copy, Click = btnCopy_Click });
            buttonlist.Add(new ToolbarButton { Type = ButtonType.Search, Click = tlbSearch_Click });
            buttonlist.Add(new ToolbarButton { Type = ButtonType.Select, Click = btnBrgozideArz_Click });
            buttonlist.Add(new ToolbarButton { Type = ButtonType.SendSms, Click = btnSendSMS_Click });
            buttonlist.Add(new ToolbarButton { Type = ButtonType.SendGroupSms, Click = btnSendGroupSMS_Click });
            buttonlist.Add(new ToolbarButton { Type = ButtonType.Other, Name = "NoteCounter", Title = HesabdariTable.PhoneBooks.NoteCount._Title, Image = Images.Png(ImageType.ExelSetting_30), Click = btnSendEmailGroup_Click });
            buttonlist.Add(new ToolbarButton { Type = ButtonType.Other, Name = "special", Title = HesabdariTable.PhoneBooks.Special._Title, Image = Images.Png(ImageType.Machadeh_30), Click = btnConfig_Click });
            tlbButtons.Init(buttonlist, true, "");
            // Replaces the Select button caption with the search-question text followed by the F7
            // shortcut name.
            tlbButtons.SetTitle(ButtonType.Select, Messages.btnSearch_Title_Question + " - " + ALSARIA.Controls.Public.ShortCutBase.F7.ToString());

            // Chained assignment: one forSearch value enables btnSearch, the Search button and the
            // Select button. The next line applies the same value to their visibility, so outside
            // selection mode all three are hidden and disabled.
            btnSearch.Enabled = tlbButtons.Button(ButtonType.Search).Enabled = tlbButtons.Button(ButtonType.Select).Enabled = forSearch;
            tlbButtons.Button(ButtonType.Select).Visible = btnSearch.Visible = tlbButtons.Button(ButtonType.Search).Visible = forSearch;

            #region تنظیمات گرید

            // Column layout for grPhonebook. Each entry maps a PhoneBookView property, by its
            // English name, to a localized header. NoteCount is an editable image combo, and
            // Taf_ID renders as an underlined link that DG_LinkClicked reacts to.
            List<IntializeGrid> lstGr = new List<IntializeGrid>()
                {
                    //کد خودکار
                    new IntializeGrid{ NameEnglishCol = HesabdariTable.PhoneBooks.ID._EnglishName, NameFarsiCol = HesabdariTable.PhoneBooks.ID._Title },
                    new IntializeGrid{ NameEnglishCol=  HesabdariTable.PhoneBooks.NoteCount._EnglishName, NameFarsiCol =  HesabdariTable.PhoneBooks.NoteCount._Title, ColumnType = JanusColumnType.ImageComboBox, CanEdit=true  },
                    new IntializeGrid{ NameEnglishCol = HesabdariTable.PhoneBooks.Name._EnglishName, NameFarsiCol = HesabdariTable.PhoneBooks.Name._Title },
                    new IntializeGrid{ NameEnglishCol = HesabdariTable.PhoneBooks.Taf_ID._EnglishName, NameFarsiCol = HesabdariTable.PhoneBooks.Taf_ID._Title , ColumnType=JanusColumnType.LinkLabel, FontUnderline = true, TextAlign = AlignType.left },
                    new IntializeGrid{ NameEnglishCol = HesabdariTable.PhoneBooks.PhoneNumber._EnglishName, NameFarsiCol = HesabdariTable.PhoneBooks.PhoneNumber._Title },
                    new IntializeGrid{ NameEnglishCol = HesabdariTable.PhoneBooks.Tel_Job._EnglishName, NameFarsiCol = HesabdariTable.PhoneBooks.Tel_Job._Title },
                    new IntializeGrid{ NameEnglishCol = HesabdariTable.PhoneBooks.Tel_Home._EnglishName, NameFarsiCol = HesabdariTable.PhoneBooks.Tel_Home._Title },
                    new IntializeGrid{ NameEnglishCol = HesabdariTable.PhoneBooks.Mobile._EnglishName, NameFarsiCol = HesabdariTable.PhoneBooks.Mobile._Title },
                    new IntializeGrid{ NameEnglishCol = HesabdariTable.PhoneBooks.Email._EnglishName, NameFarsiCol = HesabdariTable.PhoneBooks.Email._Title },
                    new IntializeGrid{ NameEnglishCol = HesabdariTable.PhoneBooks.IsEmpty._EnglishName, NameFarsiCol = HesabdariTable.PhoneBooks.IsEmpty._Title },

                };

            // Any column without an explicit width gets 100. Only the ID column of the second grid
            // keeps its own width of 80.
            foreach (var item in lstGr)
                if (item.Width == 0)
                    item.Width = 100;

            // Event hooks are attached after Initialize so they bind to the configured inner grid
            // DG.
            grPhonebook.Initialize(lstGr);
            grPhonebook.DG.SelectionChanged += grPhonebook_SelectionChanged;
            grPhonebook.DG.RowDoubleClick += DG_RowDoubleClick;
            grPhonebook.DG.LinkClicked += DG_LinkClicked;
            // The grid's select-all checkbox drives _CheckAllChanged, which copies its state into
            // every row's Selected flag.
            grPhonebook.CheckAllChanged += _CheckAllChanged;

            // The second grid shows the numbers of the current contact. Its column keys come from
            // the PhonebookGroups names, while PhoneNumberView rows are what
            // grPhonebook_SelectionChanged binds to it.
            lstGr = new List<IntializeGrid>()
                {
                    //کد خودکار
                    new IntializeGrid{ NameEnglishCol = HesabdariTable.PhonebookGroups.ID._EnglishName, NameFarsiCol = HesabdariTable.PhonebookGroups.ID._Title,Width=80 },
                    new IntializeGrid{ NameEnglishCol = HesabdariTable.PhonebookGroups.Name._EnglishName, NameFarsiCol = HesabdariTable.PhonebookGroups.Name._Title },
                    new IntializeGrid{ NameEnglishCol = HesabdariTable.PhonebookGroups.Image._EnglishName, NameFarsiCol = HesabdariTable.PhonebookGroups.Image._Title },
                };
            foreach (var item in lstGr)
                if (item.Width == 0)
                    item.Width = 100;

            grTafsili.Initialize(lstGr);


            // The tree shows each group's Name as text, uses ID as its key, and takes its image
            // from the group's Image column.
            ucTreeviewProperty1.Init(null, HesabdariTable.PhoneBooks.Name._EnglishName, HesabdariTable.PhoneBooks.ID._EnglishName, HesabdariTable.PhonebookGroups.Image._EnglishName);


            ucTreeviewProperty1.Tree.AfterSelect += Tree_AfterSelect;
            #endregion

            #region Tools CMS

            // Menu items are added in display order and attached to grPhonebook. Each click
            // handler therefore works on that grid's current row or on its checked rows.
            CMS_Tools = new ContextMenuStrip();
            ToolStripMenuItem mnuItem = new ToolStripMenuItem();

            mnuItem = new ToolStripMenuItem();
            mnuItem.Text = ALSARIA.Resource.Messages.CMSPersonel_Reminder;
            mnuItem.Image = Images.Png(ImageType.AlarmClock_24);
            mnuItem.Click += new EventHandler(CMSCopyToPersons);
            CMS_Tools.Items.Add(mnuItem);

            mnuItem = new ToolStripMenuItem();
            mnuItem.Text = ALSARIA.Resource.Messages.frmPhonebook_CopyToPersons;
            mnuItem.Image = Images.Png(ImageType.Copy_PersonShowIcon_24);
            mnuItem.Click += new EventHandler(CMSAccessToSendMessageForUsers);
            CMS_Tools.Items.Add(mnuItem);

            mnuItem = new ToolStripMenuItem();
            mnuItem.Text = ALSARIA.Resource.Messages.CMS_AccessToSendMessageForUsers;
            mnuItem.Image = Images.Png(ImageType.CMSGrantToSendMessage_24);
            mnuItem.Click += new EventHandler(CMSPersonelSetReminderOfSelectedItem);
            CMS_Tools.Items.Add(mnuItem);

            this.grPhonebook.ContextMenuStrip = CMS_Tools;
            #endregion


            // ForSearch is stored after the toolbar is configured. The Load handler reads it again
            // to set the state of the Search button.
            this.ForSearch = forSearch;


            // A short-lived context loads the phone-number type domains once. lstDomains has to be
            // filled before any row selection, because the selection handler reads it for every
            // number.
            using (var db = this.GetDb())
            {
                DomainBll domBll = new DomainBll(this.CurrentUser);

                lstDomains = domBll.GetByDom_ID(ALSARIA.Enums.Enums.PhoneNumberType, db);
            }
        }

        /// <summary>
        /// Returns early when nothing is bound. Otherwise it copies the select-all checkbox state
        /// into the Selected flag of every row the grid reports, then calls UpdateData and Refresh
        /// so the grid shows the new flags. CMSCopyToPersons and the group SMS and e-mail handlers
        /// read that flag.
        /// </summary>
        void _CheckAllChanged()
        {
            if (grPhonebook.DataSource == null)
                return;

            var lstView = grPhonebook.GetDataRows<ALSARIA.Common_BLL.Models.PhoneBookView>();

            foreach (var item in lstView)
                item.Selected = grPhonebook.btnSelectAll.Checked;

            grPhonebook.DG.UpdateData();
            grPhonebook.DG.Refresh();
        }

        /// <summary>
        /// Double-click goes through the Edit toolbar button instead of calling btnEdit_Click
        /// directly, so it follows the same path as a toolbar click.
        /// </summary>
        private void DG_RowDoubleClick(object sender, RowActionEventArgs e)
        {
            tlbButtons.Button(ButtonType.Edit).PerformClick();
        }

        /// <summary>
        /// Returns until RefreshDG has loaded lstPhoneNumbers, which covers the calls made during
        /// construction and the first binding, and while no row is current (an empty phonebook),
        /// whose keys it could not read.
        /// </summary>
        void grPhonebook_SelectionChanged(object sender, EventArgs e)
        {
            if (lstPhoneNumbers == null || grPhonebook.CurrentRow() == null)
                return;

            List<PhoneNumberView> lstView = new List<PhoneNumberView>();

            // IsEmpty decides which key links numbers to the current row: false matches numbers by
            // PhoneBook_ID == ID, and true matches them by Taf_ID. For example, a row with IsEmpty
            // true and Taf_ID 42 lists every number whose Taf_ID is 42, whatever its PhoneBook_ID.
            bool isTafsili = Types.ToBool(grPhonebook.GetCurrentCode(HesabdariTable.PhoneBooks.IsEmpty._EnglishName).ToString());
            int id = Types.ToInt(grPhonebook.GetCurrentCode(HesabdariTable.PhoneBooks.ID._EnglishName));
            long tafId = Types.ToLong(grPhonebook.GetCurrentCode(HesabdariTable.PhoneBooks.Taf_ID._EnglishName));

            var lstNumbers = lstPhoneNumbers.Where(row => !isTafsili ? row.PhoneBook_ID == id : row.Taf_ID == tafId).ToList();

            foreach (var number in lstNumbers)
            {
                // Each matching number becomes a PhoneNumberView. Its NoeIcon is the title of the
                // domain row whose ID equals the number's type.
                lstView.Add(new PhoneNumberView
                {
                    Code = number.ID,
                    Noe = number.Dom_ID_Noe,
                    NoeIcon = lstDomains.FirstOrDefault(row => row.ID == number.Dom_ID_Noe).Title,
                    Phone = number.Phone,
                    Description = number.Description
                });
            }

            // The four bottom text boxes mirror the current row's phone fields and show empty text
            // when a cell is null.
            grTafsili.DataSource = lstView;
            txtTel_Job.Text = grPhonebook.GetCurrentCode(HesabdariTable.PhoneBooks.Tel_Job._EnglishName) != null ? grPhonebook.GetCurrentCode(HesabdariTable.PhoneBooks.Tel_Job._EnglishName).ToString() : string.Empty;
            txtPhoneNumber.Text = grPhonebook.GetCurrentCode(HesabdariTable.PhoneBooks.PhoneNumber._EnglishName) != null ? grPhonebook.GetCurrentCode(HesabdariTable.PhoneBooks.PhoneNumber._EnglishName).ToString() : string.Empty;
            txtMobile.Text = grPhonebook.GetCurrentCode(HesabdariTable.PhoneBooks.Mobile._EnglishName) != null ? grPhonebook.GetCurrentCode(HesabdariTable.PhoneBooks.Mobile._EnglishName).ToString() : string.Empty;
            txtTel_Home.Text = grPhonebook.GetCurrentCode(HesabdariTable.PhoneBooks.Tel_Home._EnglishName) != null ? grPhonebook.GetCurrentCode(HesabdariTable.PhoneBooks.Tel_Home._EnglishName).ToString() : string.Empty;
        }

        /// <summary>
        /// Loads the current user's permission rows for the Accounting system. Add, Edit, Delete
        /// and Refresh are shown and enabled only when a row with the matching name has IsAllowed
        /// set; a missing row hides and disables the button.
        /// </summary>
        public override void CheckMahdoodiat()
        {
            List<MahdoodiatNameIsAllowedView> lstQueryCheckMahdodiat;

            var mBLL = new Authentication_BLL.MahdoodiatBll(UserStatic.CurrentUser);

            //using رفع مشکل داشتن همزمان دو کانکشن باز از عمر طولانی  
            //به علت فراخوانی بعد از متد load
            using (var db = this.GetDb())
            {
                lstQueryCheckMahdodiat = mBLL.GetMahdoodiatView(OperationSystem.Accounting, db);
            }

            // Name matching uses string.Equals, so it is exact and case-sensitive. A row named
            // btnAdd controls Add, while one named BtnAdd would leave Add hidden.
            var _MahName = lstQueryCheckMahdodiat.FirstOrDefault(row => row.Name.Equals("btnAdd"));
            tlbButtons.Button(ButtonType.Add).Enabled = tlbButtons.Button(ButtonType.Add).Visible = _MahName != null ? _MahName.IsAllowed : false;

            _MahName = lstQueryCheckMahdodiat.FirstOrDefault(row => row.Name.Equals("btnEdit"));
            tlbButtons.Button(ButtonType.Edit).Enabled = tlbButtons.Button(ButtonType.Edit).Visible = _MahName != null ? _MahName.IsAllowed : false;

            _MahName = lstQueryCheckMahdodiat.FirstOrDefault(row => row.Name.Equals("btnDel"));
            tlbButtons.Button(ButtonType.Delete).Enabled = tlbButtons.Button(ButtonType.Delete).Visible = _MahName != null ? _MahName.IsAllowed : false;

            _MahName = lstQueryCheckMahdodiat.FirstOrDefault(row => row.Name.Equals("Refresh"));
            tlbButtons.Button(ButtonType.Refresh).Enabled = tlbButtons.Button(ButtonType.Refresh).Visible = _MahName != null ? _MahName.IsAllowed : false;
        }

        /// <summary>
        /// Runs before Shown. It fills the group tree, then applies the permissions, then
        /// re-applies the Search button state from ForSearch.
        /// </summary>
        void frmPhonebookView_Load(object sender, EventArgs e)
        {
            set_lstPhonebookGroup();
            CheckMahdoodiat();


            tlbButtons.Button(ButtonType.Search).Visible = tlbButtons.Button(ButtonType.Search).Enabled = this.ForSearch;
        }

        /// <summary>
        /// Builds the tree source from two synthetic entries with IDs -1 and -2, followed by every
        /// database group. RefreshlstPhone skips the group filter for -1; any other ID, including
        /// -2, keeps only rows whose CodeGrooh equals it.
        /// </summary>
        private void set_lstPhonebookGroup()
        {
            GroohPhonebookBll gBLL = new GroohPhonebookBll(UserStatic.CurrentUser);

            var lstGr = new List<PhonebookGroup>();

            lstGr.Add(new PhonebookGroup { ID = -1, Name = "همه" });
            lstGr.Add(new PhonebookGroup { ID = -2, Name = "بدون گروه" });

            using (var db = this.GetDb())
            {
                lstPhonebookGroup = gBLL.GetAll(db);

                lstGr.AddRange(lstPhonebookGroup);
            }
            // The combined list is ordered by Code before binding, and the whole tree is expanded
            // so every group is visible at once.
            ucTreeviewProperty1.SetDataSource(lstGr.OrderBy(c => c.Code));
            ucTreeviewProperty1.Tree.ExpandAll();
        }



        /// <summary>
        /// نمایش اطلاعات در گرید بر اساس لیست بدست آمده از دیتابیس با کمک کلاس بی ال ای مربوطه
        /// </summary>
        public override void RefreshDG()
        {
            if (lstPhone == null)
                lstPhone = new List<PhoneBookView>();
            else
                lstPhone.Clear();

            // Loads all contacts through a connection from GetCnn and binds them unfiltered. It
            // then loads all numbers through a context from GetDb, and finally re-applies the
            // current filters.
            PhonebookBll phoneBll = new PhonebookBll(UserStatic.CurrentUser);

            using (var connection = this.GetCnn())
            {
                lstPhone = phoneBll.GetListView(connection);
            }
            // The row index is read before rebinding and restored afterwards. A refresh therefore
            // keeps the cursor at the same position, which may now hold a different contact.
            var rowIndexSelected = grPhonebook.GetRowIndex();
            grPhonebook.DataSource =lst= lstPhone;
            grPhonebook.MoveToRowIndex(rowIndexSelected);

            // Numbers load only after the grid is bound. Any SelectionChanged raised by the
            // binding either sees the previous number list or, on the first load, returns early
            // because the list is still null.
            using (var connection = this.GetDb())
            {
                lstPhoneNumbers = phoneBll.GetPhoneNumbers(connection);
            }

            // Replaces the unfiltered binding above with the filtered list, so the radio buttons,
            // the text box and the tree selection all survive a reload.
            RefreshlstPhone();
        }

        /// <summary>
        /// رویداد مربوط به کلیک روی دکمه تازه سازی و امکان استفاده از این متد در سایر قسمتهای فرم
        /// </summary>
        void btnRefresh_Click(object sender, EventArgs e)
        {
            RefreshDG();
        }

        /// <summary>
        /// رویداد کلیک بر روی دکمه اضافه کردن و اجرای فرم ویرایش برای اضافه کردن اشخاص
        /// </summary>
        void btnAdd_Click(object sender, EventArgs e)
        {
            // Passing false opens the add form in new-record mode. The grid reloads only when that
            // dialog returns OK.
            frmPhonebookAdd frmPhoneAdd = new frmPhonebookAdd(false);
            if (frmPhoneAdd.ShowDialog() == DialogResult.OK)
            {
                RefreshDG();
            }
        }

        void btnEdit_Click(object sender, EventArgs e)
        {
            if (grPhonebook.CurrentRow() == null)
                return;

            // IsEmpty false means a phonebook entry, edited in frmPhonebookAdd through
            // PhonebookBll. IsEmpty true means the row is edited as a person in frmPersonsAdd,
            // loaded through PeopleBll using the same ID column.
            if (!Types.ToBool(grPhonebook.GetCurrentCode(HesabdariTable.PhoneBooks.IsEmpty._EnglishName).ToString()))
            {
                frmPhonebookAdd frmPhoneAdd = new frmPhonebookAdd(true);

                PhonebookBll phoneBll = new PhonebookBll(UserStatic.CurrentUser);

                using (var db = this.GetDb())
                {
                    // The context is disposed before ShowDialog, so the dialog works on the loaded
                    // object outside this context.
                    frmPhoneAdd.MyObject = phoneBll.GetByID(Types.ToInt(grPhonebook.GetCurrentCode(HesabdariTable.PhoneBooks.ID._EnglishName)), db);
                }

                if (frmPhoneAdd.ShowDialog() == DialogResult.OK)
                {
                    RefreshDG();
                }
            }
            else
            {
                Persons.frmPersonsAdd frmPerAdd = new ALSARIA.Common.Persons.frmPersonsAdd(true);

                PeopleBll peopleBll = new PeopleBll(UserStatic.CurrentUser);

                using (var db = this.GetDb())
                {
                    frmPerAdd.MyObject = peopleBll.GetByID(Types.ToInt(grPhonebook.GetCurrentCode(HesabdariTable.PhoneBooks.ID._EnglishName)), db);
                }
                if (frmPerAdd.ShowDialog() == DialogResult.OK)
                {
                    RefreshDG();
                }
            }
        }

        void btnDel_Click(object sender, EventArgs e)
        {
            if (grPhonebook.CurrentRow() == null)
                return;

            // Rows with IsEmpty true are refused with a message before any confirmation is asked.
            if (Types.ToBool(grPhonebook.GetCurrentCode(HesabdariTable.PhoneBooks.IsEmpty._EnglishName).ToString()))// *** شماره  تلفن تفصیلی دارای تفصیلی است
            {
                OkErrorMessage.ShowMessage(Messages.frmPhoneBookView_MsgDeleteItemdHasTaf);
                return;
            }

            if (YesNoMessage.ShowMessage(Messages.DeleteRecordQuestion) != DialogResult.Yes)
                return;

            PhonebookBll phoneBll = new PhonebookBll(UserStatic.CurrentUser);
            using (var db = this.GetDb())
            {
                // The delete runs in an explicit transaction. A false result rolls back and shows
                // LastOperationResult, and an exception rolls back and shows the exception. Only a
                // successful delete commits and reaches RefreshDG.
                var trans = db.Database.BeginTransaction();
                try
                {
                    if (phoneBll.Delete(Types.ToInt(grPhonebook.GetCurrentCode("ID")), db))
                        trans.Commit();
                    else
                    {
                        trans.Rollback();
                        OkErrorMessage.ShowMessage(phoneBll.LastOperationResult);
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
            RefreshDG();
        }

        /// <summary>
        /// Escape closes the form with Cancel. Enter on the grid picks in selection mode and edits
        /// otherwise, and F7 picks only when ForSearch is set. Delete on the inner grid deletes,
        /// and F2, F3 and F5 trigger Add, Edit and Refresh. Every branch goes through a toolbar
        /// PerformClick.
        /// </summary>
        void frmPhonebookView_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Escape)
            {
                this.DialogResult = DialogResult.Cancel;
                this.Close();
            }
            else if (e.KeyCode == Keys.Enter && grPhonebook.Focused)
            {
                if (ForSearch)
                    tlbButtons.Button(ButtonType.Search).PerformClick();
                else
                    tlbButtons.Button(ButtonType.Edit).PerformClick();
            }
            else if (e.KeyCode == Keys.F7 && ForSearch)
            {
                tlbButtons.Button(ButtonType.Search).PerformClick();
            }
            else if (e.KeyCode == Keys.Delete && grPhonebook.DG.Focused)
            {
                tlbButtons.Button(ButtonType.Delete).PerformClick();
            }
            else if (e.KeyCode == Keys.F2)
            {
                tlbButtons.Button(ButtonType.Add).PerformClick();
            }
            else if (e.KeyCode == Keys.F3)
            {
                tlbButtons.Button(ButtonType.Edit).PerformClick();
            }
            else if (e.KeyCode == Keys.F5)
            {
                tlbButtons.Button(ButtonType.Refresh).PerformClick();
            }
        }

        /// <summary>
        /// Refreshes the side panel and text boxes for the current row, then closes the form with
        /// DialogResult.OK.
        /// </summary>
        void btnSearch_Click(object sender, EventArgs e)
        {
            grPhonebook_SelectionChanged(null, null);
            this.DialogResult = DialogResult.OK;
            this.Close();
        }

        /// <summary>
        /// The Search toolbar button delegates to btnSearch, so both paths share the same closing
        /// logic.
        /// </summary>
        void tlbSearch_Click(object sender, EventArgs e)
        {
            btnSearch.PerformClick();
        }

        void grPhonebook_CellLinkClicked(object sender, DataGridViewCellEventArgs e)
        {
            if (this.ForSearch)
                tlbButtons.Button(ButtonType.Search).PerformClick();
            else
                tlbButtons.Button(ButtonType.Edit).PerformClick();
        }

        private void grPhonebook_KeyUp(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Down || e.KeyCode == Keys.Up)
                grPhonebook_SelectionChanged(null, null);
        }

        /// <summary>
        /// Copy loads the current entry, clears its ID and opens the add form in new-record mode
        /// with it. Rows with IsEmpty true get a message instead.
        /// </summary>
        void btnCopy_Click(object sender, EventArgs e)
        {
            if (grPhonebook.CurrentRow() == null)
                return;

            if (!Types.ToBool(grPhonebook.GetCurrentCode(HesabdariTable.PhoneBooks.IsEmpty._EnglishName).ToString()))
            {
                frmPhonebookAdd frmPhoneAdd = new frmPhonebookAdd(false);

                PhonebookBll phoneBll = new PhonebookBll(UserStatic.CurrentUser);

                using (var db = this.GetDb())
                {
                    Phonebook phonebook = phoneBll.GetByID(Types.ToInt(grPhonebook.GetCurrentCode(HesabdariTable.PhoneBooks.ID._EnglishName)), db);
                    // With ID set to 0, frmPhonebookAdd receives the loaded entry as a record
                    // without an ID, carrying all of the copied field values.
                    phonebook.ID = 0;
                    frmPhoneAdd.MyObject = phonebook;
                }

                if (frmPhoneAdd.ShowDialog() == DialogResult.OK)
                {
                    RefreshDG();
                }
            }
            else
            {
                OkErrorMessage.ShowMessage(Messages.frmPhoneBookView_MsgCopyItemHasTaf);
            }
        }

        /// <summary>
        /// رویداد مربوط به شماره تماس تفصیلی
        /// </summary>
        void grTafsili_CurrentCellChanged(object sender, EventArgs e)
        {
            grPhonebook_SelectionChanged(null, null);
        }

        /// <summary>
        /// Moves the caret to the end instead of keeping any selection on entry, so typing extends
        /// the current filter text.
        /// </summary>
        void txtName_Enter(object sender, EventArgs e)
        {
            if (txtName.TextLength > 0)
            {
                txtName.SelectionStart = txtName.TextLength;
                txtName.SelectionLength = 0;
            }
        }

        /// <summary>
        /// Up or Down moves focus toward the grid. It focuses grPhonebook and sends four Tab keys
        /// with the tree's TabStop turned off, then turns TabStop back on.
        /// </summary>
        void txtName_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Down || e.KeyCode == Keys.Up)
            {
                grPhonebook.Focus();
                ucTreeviewProperty1.TabStop = false;
                for (int i = 0; i < 4; i++)
                    SendKeys.Send("{TAB}");
                ucTreeviewProperty1.TabStop = true;
            }
        }

        /// <summary>
        /// Selecting another group re-runs the in-memory filters on the cached list.
        /// </summary>
        private void Tree_AfterSelect(object s, TreeViewEventArgs a)
        {
            RefreshlstPhone();
        }

        /// <summary>
        /// Ignores clicks while the link is disabled. The tree is rebuilt after the group editor
        /// closes, whatever its result, so new or renamed groups appear.
        /// </summary>
        void btnConfigGroup_Click(object sender, EventArgs e)
        {
            if (!(lnkConfigGroup.Enabled))
                return;

            frmPhoneGroupView frm = new frmPhoneGroupView(false);
            frm.ShowDialog();

            set_lstPhonebookGroup();
        }

        /// <summary>
        /// Filters a copy of lstPhone in three passes, so the cached list itself is never changed.
        /// The radio buttons choose all, non-IsTafsili or IsTafsili rows; the text box then filters
        /// by number or name, and the tree node filters by group.
        /// </summary>
        void RefreshlstPhone()
        {
            if (lstPhone == null) return;

            lst = lstPhone.ToList();

            if (rbAll.Checked)
            {
                //تغییری برای فیلتر کردن اعمال نمی شود
            }
            else if (rbPhone.Checked)
                lst = (from row in lst
                       where row.IsTafsili == false
                       select row).ToList();
            else if (rbTafsili.Checked)
                lst = (from row in lst
                       where row.IsTafsili == true
                       select row).ToList();


            // The text is treated as a phone fragment when Types.ToLong of it is positive, and as
            // a name fragment otherwise. For example, text that converts to 0, such as a plain
            // name, takes the name branch.
            if (Types.IsNotNull(txtName.Text))
            {
                if (Types.ToLong(txtName.Text) > 0)
                {
                    // The join keys each number to a contact: a number with IsBindedTafsili set
                    // uses its Taf_ID, others use PhoneBook_ID, and that value is compared with
                    // the contact's ID. Contacts are kept when they own a non-null number
                    // containing the text.
                    var v = from row in lst
                            join rowPhoneNumber in lstPhoneNumbers
                            on (long)row.ID equals (rowPhoneNumber.IsBindedTafsili ? rowPhoneNumber.Taf_ID.GetValueOrDefault() : rowPhoneNumber.PhoneBook_ID.GetValueOrDefault())
                            where rowPhoneNumber.Phone != null && rowPhoneNumber.Phone.Contains(txtName.Text)
                            select row;

                    lst = v.ToList();
                }
                else
                {
                    // Contains is an ordinal, case-sensitive substring test, so a name that
                    // differs only in letter case does not match.
                    lst = (from row in lst
                           where row.Name.Contains(txtName.Text)
                           select row).ToList();
                }
            }



            // The node's Tag is read as the PhonebookGroup it stands for, and -1 leaves the list
            // unfiltered. With no node selected, the group filter is skipped entirely.
            if (ucTreeviewProperty1.SelectedNode != null)
            {
                int CodeGrooh = ((PhonebookGroup)ucTreeviewProperty1.SelectedNode.Tag).ID;

                if (CodeGrooh != -1)
                    lst = (from row in lst
                           where row.CodeGrooh == CodeGrooh
                           select row).ToList();
            }


            // As in RefreshDG, the row position rather than the contact is kept across rebinding.
            var rowIndexSelected = grPhonebook.GetRowIndex();
            grPhonebook.DataSource = lst;
            grPhonebook.MoveToRowIndex(rowIndexSelected);
        }

        /// <summary>
        /// rbTafsili and rbPhone both use this handler, and rbAll has its own that does the same.
        /// Switching radios raises CheckedChanged on both the old and the new button, so the filter
        /// runs twice with the same result.
        /// </summary>
        void rb_CheckedChanged(object sender, EventArgs e)
        {
            RefreshlstPhone();
        }

        void rbTafsili_CheckedChanged(object sender, EventArgs e)
        {
            if (!rbTafsili.Checked)
                rbAll.Checked = false;
            else if (rbPhone.Checked)
                rbAll.Checked = true;
            else
                RefreshlstPhone();
        }

        void rbPhone_CheckedChanged(object sender, EventArgs e)
        {
            if (!rbPhone.Checked)
                rbAll.Checked = false;
            else if (rbTafsili.Checked)
                rbAll.Checked = true;
            else
                RefreshlstPhone();
        }

        /// <summary>
        /// Every keystroke re-filters the whole cached list, without going back to the database.
        /// </summary>
        void txtName_TextChanged(object sender, EventArgs e)
        {
            RefreshlstPhone();
        }

        void Filter_Changed(object sender, EventArgs e)
        {
            RefreshlstPhone();
        }

        void rbAll_CheckedChanged(object sender, EventArgs e)
        {
            RefreshlstPhone();
        }

        /// <summary>
        /// Builds SelectedObjects from all of lstPhone, the unfiltered cache, and then closes with
        /// OK. Without a loaded list it does nothing and the form stays open.
        /// </summary>
        private void btnBrgozideArz_Click(object sender, EventArgs e)
        {
            if (lstPhone == null)
                return;

            this.SelectedObjects = new List<GirandePayam>();
            for (int i = 0; i < lstPhone.Count; i++)
            {
                long id = lstPhone[i].ID;

                PhoneBookView phoneView = lstPhone.FirstOrDefault(row => row.ID == id);

                if (phoneView == null)
                    continue;

                // Numbers are matched with the same IsTafsili rule the side grid uses, keeping
                // mobile-type numbers and numbers with an empty Phone. Each kept number yields one
                // GirandePayam, and a contact with none still yields a single entry with an empty
                // Phone. For example, a contact with two mobiles and one home line gives two
                // entries.
                var tmpPhoneNumber = lstPhoneNumbers.Where(row => (!phoneView.IsTafsili ? row.PhoneBook_ID == phoneView.ID : row.Taf_ID == phoneView.ID)
                       && (string.IsNullOrEmpty(row.Phone) || (!string.IsNullOrEmpty(row.Phone) && row.Dom_ID_Noe == Types.ToShort(NoePhoneNumber.Mobile))));


                if (tmpPhoneNumber != null && tmpPhoneNumber.Any())
                {

                    foreach (var Phonerow in tmpPhoneNumber)
                    {
                        this.SelectedObjects.Add(new GirandePayam
                        {
                            NameHesab = phoneView.Name,
                            Hesab_CodeHesab = phoneView.ID,
                            Phone = Phonerow.Phone,
                            Hesab_IsTafsili = false,
                        });
                    }
                }
                else
                {
                    SelectedObjects.Add(new GirandePayam
                    {
                        NameHesab = phoneView.Name,
                        Hesab_CodeHesab = phoneView.ID,
                        Phone = string.Empty,
                        Hesab_IsTafsili = false,
                    });
                }

            }
            this.DialogResult = DialogResult.OK;
            this.Close();
        }

        /// <summary>
        /// Data is loaded only once the form is visible, through the Refresh toolbar button. The
        /// side panel is then filled for the first row.
        /// </summary>
        void frmPhonebookView_Shown(object sender, EventArgs e)
        {
            tlbButtons.Button(ButtonType.Refresh).PerformClick();
            grPhonebook_SelectionChanged(null, null);
        }

        /// <summary>
        /// The import runs only if the settings dialog returns OK. Its three options are stored in
        /// fields because SaveFunc, which frmConvertExcel invokes later, reads them from there.
        /// </summary>
        private void btnConfig_Click(object sender, EventArgs e)
        {
            frmPhonebookConvertConfig frmpcc = new frmPhonebookConvertConfig();

            if (frmpcc.ShowDialog() != DialogResult.OK)
                return;

            _group_ID = frmpcc.Group_ID;
            _checkDuplicate = frmpcc.CheckDuplicate;
            _insertEmptyPhone = frmpcc.InsertEmptyPhone;

            // Describes the expected sheet: Name keys each column, Title is its header, and Type
            // is Text or Numberic. The same list also builds the preview grid below, with every
            // column 100 wide.
            var lstColumnStructure = new List<Common.Excel_BLL.Models.ColumnStructure>();

            lstColumnStructure.Add(new Common.Excel_BLL.Models.ColumnStructure { Name = ALSARIA.Resource.Messages.Phonebooks_Title, Title = "عنوان", Type = DataType.Text });
            lstColumnStructure.Add(new Common.Excel_BLL.Models.ColumnStructure { Name = ALSARIA.Resource.Messages.frmPhonebookAdd_James, Title = "جیمز", Type = DataType.Numberic });
            lstColumnStructure.Add(new Common.Excel_BLL.Models.ColumnStructure { Name = HesabdariTable.PhoneBooks.Tel_Home._EnglishName, Title = HesabdariTable.PhoneBooks.Tel_Home._Title, Type = DataType.Numberic });
            lstColumnStructure.Add(new Common.Excel_BLL.Models.ColumnStructure { Name = HesabdariTable.PhoneBooks.Mobile._EnglishName, Title = HesabdariTable.PhoneBooks.Mobile._Title, Type = DataType.Numberic });
            lstColumnStructure.Add(new Common.Excel_BLL.Models.ColumnStructure { Name = ALSARIA.Resource.Messages.Tel_Fax, Title = HesabdariTable.PhoneBooks.Tel_Job._Title, Type = DataType.Numberic });
            lstColumnStructure.Add(new Common.Excel_BLL.Models.ColumnStructure { Name = ALSARIA.Resource.Messages.Tel_Home, Title = HesabdariTable.PhoneBooks.PhoneNumber._Title, Type = DataType.Numberic });
            lstColumnStructure.Add(new Common.Excel_BLL.Models.ColumnStructure { Name = ALSARIA.Resource.Messages.Teldakheli, Title = "تلفن داخلی", Type = DataType.Numberic });
            lstColumnStructure.Add(new Common.Excel_BLL.Models.ColumnStructure { Name = ALSARIA.Resource.Messages.Tel_Other, Title = HesabdariTable.PhonebookOtherNumbers.Phone._Title, Type = DataType.Numberic });
            lstColumnStructure.Add(new Common.Excel_BLL.Models.ColumnStructure { Name = ALSARIA.Resource.Messages.Tel_Job1, Title = HesabdariTable.Personals.Tel_Job._Title, Type = DataType.Numberic });
            lstColumnStructure.Add(new Common.Excel_BLL.Models.ColumnStructure { Name = ALSARIA.Resource.Messages.Tel_Job2, Title = HesabdariTable.Personals.Tel_Job._Title, Type = DataType.Numberic });
            lstColumnStructure.Add(new Common.Excel_BLL.Models.ColumnStructure { Name = ALSARIA.Resource.Messages.Tel_Job3, Title = HesabdariTable.Personals.Tel_Job._Title, Type = DataType.Numberic });
            lstColumnStructure.Add(new Common.Excel_BLL.Models.ColumnStructure { Name = ALSARIA.Resource.Messages.Mobile1, Title = "شماره همراه 1", Type = DataType.Numberic });
            lstColumnStructure.Add(new Common.Excel_BLL.Models.ColumnStructure { Name = ALSARIA.Resource.Messages.Mobile2, Title = "شماره همراه 2", Type = DataType.Numberic });
            lstColumnStructure.Add(new Common.Excel_BLL.Models.ColumnStructure { Name = ALSARIA.Resource.Messages.Mobile3, Title = "شماره همراه 3", Type = DataType.Numberic });
            lstColumnStructure.Add(new Common.Excel_BLL.Models.ColumnStructure { Name = ALSARIA.Resource.Messages.Mobile4, Title = "شماره همراه 4", Type = DataType.Numberic });
            lstColumnStructure.Add(new Common.Excel_BLL.Models.ColumnStructure { Name = ALSARIA.Resource.Messages.Mobile5, Title = "شماره همراه 5", Type = DataType.Numberic });
            lstColumnStructure.Add(new Common.Excel_BLL.Models.ColumnStructure { Name = ALSARIA.Resource.Messages.AddressHome, Title = HesabdariTable.PhoneBooks.RAddress1._Title, Type = DataType.Numberic });
            lstColumnStructure.Add(new Common.Excel_BLL.Models.ColumnStructure { Name = ALSARIA.Resource.Messages.AddressJob, Title = HesabdariTable.PhoneBooks.RAddress2._Title, Type = DataType.Numberic });


            var lstGridInit = new List<IntializeGrid>();

            foreach (var cS in lstColumnStructure)
            {
                lstGridInit.Add(new IntializeGrid
                {
                    NameEnglishCol = cS.Name,
                    NameFarsiCol = cS.Title,
                    Width = 100,
                });
            }


            var excelLoaderConfig = new ExcelLoaderConfig
            {
                Form_Title = "فایل تبدیل تلفن همراه مورد نظر با ظاهر زیر می باشد و همچنین ویژگیهای زیر را داشته باشد.",
                LstColumnStructure = lstColumnStructure,
                LstGridInit = lstGridInit,
            };

            // frmConvertExcel receives SaveFunc as its save callback and produces
            // PhoneBookExcelConvertorView rows. The phonebook grid reloads only when that form
            // returns OK.
            var frmConvert = new frmConvertExcel<Common_BLL.Models.PhoneBookExcelConvertorView>(excelLoaderConfig, SaveFunc);


            if (frmConvert.ShowDialog() == DialogResult.OK)
            {
                RefreshDG();
            }


        }

        /// <summary>
        /// Imports all rows inside one transaction, adding every contact and its numbers through
        /// PhonebookBll.Add. A single failure rolls back every row, writes the reason to the
        /// progress label and returns false. setProgress receives a running count starting at 1, so
        /// after three rows it has been called with 1, 2 and 3.
        /// </summary>
        async Task<bool> SaveFunc(List<Common_BLL.Models.PhoneBookExcelConvertorView> lstData, Action<int> setProgress, Action<string> setLblProgress)
        {

            int progress = 0;


            using (var db = GetDb())
            {

                var trans = db.Database.BeginTransaction();

                try
                {

                    foreach (var item in lstData)
                    {

                        setProgress.Invoke(++progress);
                        setLblProgress.Invoke(@"افزودن " + item.Title);
                        // Awaiting a 1 ms delay after each update yields to the UI thread, so the
                        // progress bar and label can repaint before the next row.
                        await Task.Delay(1);


                        // Null titles get a fixed placeholder name. AddressJob goes to Address1
                        // and AddressHome to Address2, and every imported contact lands in the
                        // group chosen in the settings dialog.
                        var add = new Phonebook
                        {
                            Name = item.Title ?? @"نام خالی",
                            Address1 = item.AddressJob?.Trim(),
                            Address2 = item.AddressHome?.Trim(),
                            Gro_ID = _group_ID,
                            Taf_ID = null,
                            Email = item.Email?.Trim(),
                            Website = item.Website?.Trim()
                        };

                        // This local list shadows the field of the same name and only holds the
                        // numbers of the current row.
                        var lstPhoneNumbers = new List<PhoneNumber>();

                        // Each non-blank cell becomes one trimmed number with its type, and only
                        // mobile cells set CanSendSMS. For example, Mobile1 " 123 " with an empty
                        // TelHome gives a single mobile number "123".
                        if (!string.IsNullOrEmpty(item.TelFax) && item.TelFax.Trim().Length > 0)
                            lstPhoneNumbers.Add(new PhoneNumber { Dom_ID_Noe = (short)NoePhoneNumber.Fax, Phone = item.TelFax.Trim() });

                        if (!string.IsNullOrEmpty(item.TelHome) && item.TelHome.Trim().Length > 0)
                            lstPhoneNumbers.Add(new PhoneNumber { Dom_ID_Noe = (short)NoePhoneNumber.Home, Phone = item.TelHome.Trim() });


                        if (!string.IsNullOrEmpty(item.TelInternal) && item.TelInternal.Trim().Length > 0)
                            lstPhoneNumbers.Add(new PhoneNumber { Dom_ID_Noe = (short)NoePhoneNumber.Teldakheli, Phone = item.TelInternal.Trim() });


                        if (!string.IsNullOrEmpty(item.TelOther) && item.TelOther.Trim().Length > 0)
                            lstPhoneNumbers.Add(new PhoneNumber { Dom_ID_Noe = (short)NoePhoneNumber.Other, Phone = item.TelOther.Trim() });


                        if (!string.IsNullOrEmpty(item.TelJob1) && item.TelJob1.Trim().Length > 0)
                            lstPhoneNumbers.Add(new PhoneNumber { Dom_ID_Noe = (short)NoePhoneNumber.Job, Phone = item.TelJob1.Trim() });

                        if (!string.IsNullOrEmpty(item.TelJob2) && item.TelJob2.Trim().Length > 0)
                            lstPhoneNumbers.Add(new PhoneNumber { Dom_ID_Noe = (short)NoePhoneNumber.Job, Phone = item.TelJob2.Trim() });

                        if (!string.IsNullOrEmpty(item.TelJob3) && item.TelJob3.Trim().Length > 0)
                            lstPhoneNumbers.Add(new PhoneNumber { Dom_ID_Noe = (short)NoePhoneNumber.Job, Phone = item.TelJob3.Trim() });

                        if (!string.IsNullOrEmpty(item.Mobile1) && item.Mobile1.Trim().Length > 0)
                            lstPhoneNumbers.Add(new PhoneNumber { Dom_ID_Noe = (short)NoePhoneNumber.Mobile, Phone = item.Mobile1.Trim(), CanSendSMS = true });

                        if (!string.IsNullOrEmpty(item.Mobile2) && item.Mobile2.Trim().Length > 0)
                            lstPhoneNumbers.Add(new PhoneNumber { Dom_ID_Noe = (short)NoePhoneNumber.Mobile, Phone = item.Mobile2.Trim(), CanSendSMS = true });

                        if (!string.IsNullOrEmpty(item.Mobile3) && item.Mobile3.Trim().Length > 0)
                            lstPhoneNumbers.Add(new PhoneNumber { Dom_ID_Noe = (short)NoePhoneNumber.Mobile, Phone = item.Mobile3.Trim(), CanSendSMS = true });

                        if (!string.IsNullOrEmpty(item.Mobile4) && item.Mobile4.Trim().Length > 0)
                            lstPhoneNumbers.Add(new PhoneNumber { Dom_ID_Noe = (short)NoePhoneNumber.Mobile, Phone = item.Mobile4.Trim(), CanSendSMS = true });

                        if (!string.IsNullOrEmpty(item.Mobile5) && item.Mobile5.Trim().Length > 0)
                            lstPhoneNumbers.Add(new PhoneNumber { Dom_ID_Noe = (short)NoePhoneNumber.Mobile, Phone = item.Mobile5.Trim(), CanSendSMS = true });


                        // Every imported number belongs to the new contact itself rather than to a
                        // Taf_ID, so IsBindedTafsili is cleared.
                        foreach (var lstPNItemView in lstPhoneNumbers)
                        {
                            lstPNItemView.IsBindedTafsili = false;
                        }

                        // A row without numbers is reported and skipped unless the settings
                        // allowed empty entries. Skipping leaves the transaction open for the
                        // following rows.
                        if (lstPhoneNumbers.Count == 0 && !_insertEmptyPhone)
                        {
                            setLblProgress.Invoke(item.Title + @" شماره نداشت");
                            continue;
                        }
                        var phoneBll = new PhonebookBll(Static.UserStatic.CurrentUser);

                        try
                        {
                            // _checkDuplicate is passed straight to Add. A false result is handled
                            // like an exception: rollback, report both messages, stop.
                            if (!phoneBll.Add(add, lstPhoneNumbers, _checkDuplicate,db))
                            {
                                trans.Rollback();
                                setLblProgress.Invoke(phoneBll.LastOperationResult.FarsiMessage + Environment.NewLine + phoneBll.LastOperationResult.EnglishMessage);
                                return false;
                            }
                        }
                        catch (Exception ec)
                        {
                            trans.Rollback();
                            setLblProgress.Invoke(ec.Message + (ec.InnerException != null ? Environment.NewLine + ec.InnerException.Message : ""));
                            return false;
                        }
                    }

                    // The commit is reached only after every row either succeeded or was skipped.
                    trans.Commit();

                    return true;

                }
                catch (Exception ex)
                {
                    // The outer catch covers errors raised outside the inner Add block, such as a
                    // failing progress callback. It reports the message and returns false.
                    setLblProgress.Invoke(ex.Message);
                    return false;
                }
            }


        }

        void CMSCopyToPersons(object sender, EventArgs e)
        {
            if (grPhonebook.DataSource == null || lstPhone == null || lstPhone.Count == 0)
                return;

            // Only rows whose Selected flag is set take part. When none are checked, a message is
            // shown and nothing else happens.
            List<PhoneBookView> lst = grPhonebook.GetDataRows<ALSARIA.Common_BLL.Models.PhoneBookView>();
            lst = lst.Where(row => row.Selected).ToList();


            if (lst.Count == 0)
            {
                OkErrorMessage.ShowMessage(Messages.frmPhonebookView_MsgFirstChoiceItems);
                return;
            }

            StringBuilder msg = new StringBuilder();
            msg.Append(Messages.frmPhonebookView_ItemCount + lst.Count.ToString() + Environment.NewLine);
            msg.Append(Messages.CMSPersonel_IsRepeat + Environment.NewLine);
            msg.Append(Messages.frmPhoneBook_SureToCopy + Environment.NewLine);

            if (YesNoMessage.ShowMessage(msg.ToString()) != DialogResult.Yes)
                return;

            var ids = lst.Select(row => row.ID).ToList();

            PhonebookBll phonebookBll = new PhonebookBll(base.CurrentUser);

            // All IDs are handled in one transaction, so an exception on any row rolls back the
            // work done for every earlier row.
            using (var db=GetDb())
            {
                var trans = db.Database.BeginTransaction();
                try
                {
                    foreach (int idPhonebook in ids)
                    {
                        phonebookBll.Delete(idPhonebook,db);
                    }
                    trans.Commit();
                }
                catch (Exception ex)
                {
                    trans.Rollback();

                    OkErrorMessage.ShowMessage(ex);
                    return;
                }
            }

            RefreshDG();
        }

        void CMSAccessToSendMessageForUsers(object sender, EventArgs e)
        {
            if (grPhonebook.DataSource == null || lstPhone == null || lstPhone.Count == 0)
                return;

            int NoteCount = Types.ToInt(grPhonebook.GetCurrentCode(HesabdariTable.PhoneBooks.Taf_ID._EnglishName));
            long idPhonebookView = Types.ToLong(grPhonebook.GetCurrentCode(HesabdariTable.PhoneBooks.NoteCount._EnglishName));

            object[] arrParameterObj = { false, idPhonebookView };

            // The note-access form is created by type name from the executing assembly through
            // HIAssembly, with arrParameterObj as its constructor arguments. A null result ends
            // the handler.
            frmBaseNew frmAccessUserToShowNote = (frmBaseNew)new ALSARIA.Controls.HIAssembly().LoadHIFormWithAssembly(
                CurrentAssembly.GetExecutingAssembly().GetName().Name,
                CurrentAssembly.GetExecutingAssembly().GetName().Name + "." + LoadCurrentAssemble.Name_WarningNoteUserView,
                arrParameterObj);

            if (frmAccessUserToShowNote == null)
                return;

            if (frmAccessUserToShowNote.ShowDialog() != DialogResult.OK)
                return;

            // After OK, the count is incremented on the matching cached row. The grid is then
            // rebound to a new copy of the list so the change is displayed, and the row index is
            // kept.
            NoteCount++;

            var trewBooz = lstPhone.FirstOrDefault(row => row.Mat_ID == idPhonebookView);

            trewBooz.NoteCount = NoteCount;

            int rowIndexSelected = grPhonebook.GetRowIndex();
            grPhonebook.DataSource = lstPhone.ToList();
            grPhonebook.MoveToRowIndex(rowIndexSelected);

        }

        /// <summary>
        /// Opens a reminder dialog whose title is a fixed prefix plus the current row's name, or
        /// just the prefix when there is no current row. It passes today's date from
        /// PersianNowDate.NowInt and zeros for the last three arguments, and nothing is reloaded
        /// afterwards.
        /// </summary>
        void CMSPersonelSetReminderOfSelectedItem(object sender, EventArgs e)
        {
            if ((grPhonebook.DataSource == null) || (lstPhone == null) || (lstPhone.Count == 0))
                return;

            string Title = "";

            if (grPhonebook.CurrentRow() != null)
                Title = grPhonebook.GetCurrentCode(HesabdariTable.PhoneBooks.Name._EnglishName)?.ToString();


            YadAvariForms.frmReminderAdd frmReminderAdd =
                new YadAvariForms.frmReminderAdd(NoeYadAvari.WarningMessage, (Messages.PhonbookGirandeList + Title),
                "", PersianNowDate.NowInt(), 0, 0, 0);

            frmReminderAdd.ShowDialog();
        }

        /// <summary>
        /// Acts only on clicks in the Taf_ID link column, and only when that cell converts to a
        /// positive int. It then opens the note view, loaded by name through HIAssembly.
        /// </summary>
        private void DG_LinkClicked(object sender, ColumnActionEventArgs e)
        {
            int noteCount = Types.ToInt(grPhonebook.GetCurrentCode(HesabdariTable.PhoneBooks.Taf_ID._EnglishName));

            if (e.Column.Key == HesabdariTable.PhoneBooks.Taf_ID._EnglishName && noteCount > 0)
            {
                long idPhonebookView = Types.ToLong(grPhonebook.GetCurrentCode(HesabdariTable.PhoneBooks.NoteCount._EnglishName));

                object[] arrParameterObj = { idPhonebookView };

                frmBaseView frmNoteView = (frmBaseView)new ALSARIA.Controls.HIAssembly().LoadHIFormWithAssembly(
                    CurrentAssembly.GetExecutingAssembly().GetName().Name,
                    CurrentAssembly.GetExecutingAssembly().GetName().Name + "." + LoadCurrentAssemble.Name_WarningNoteView,
                    arrParameterObj);

                if (frmNoteView != null)
                    frmNoteView.ShowDialog();
            }
        }

        /// <summary>
        /// The current row goes to frmPhonebookItemView so the user can pick one number. Only after
        /// OK is the SMS form opened with that number and a reference list holding the row's ID and
        /// its Taf_ID, with 0 for a null Taf_ID.
        /// </summary>
        private void btnSendSMS_Click(object sender, EventArgs e)
        {
            if (grPhonebook.CurrentRow() == null)
                return;

            PhoneBookView Entity = (ALSARIA.Common_BLL.Models.PhoneBookView)grPhonebook.CurrentRow();
            frmPhonebookItemView frm = new frmPhonebookItemView(Entity.ID, Entity.Taf_ID.GetValueOrDefault());
            if (frm.ShowDialog() != DialogResult.OK)
                return;

            List<KeyValue> lst = new List<KeyValue>();
            lst.Add(new KeyValue { Key = HesabdariTable.SmsLogs.SmsReferenceType_ID.ColumnName, Value = Entity.ID });
            lst.Add(new KeyValue { Key = HesabdariTable.SmsLogs.SmsReferenceRow_ID.ColumnName, Value = Entity.Taf_ID.GetValueOrDefault() });

            Sms.frmSendCustomSms frm1 = new Sms.frmSendCustomSms(SmsReferenceType.PhoneNumber, frm.SelectedPhoneNumber, lst);
            frm1.ShowDialog();
        }

        /// <summary>
        /// Takes the checked rows and builds two comma-joined lists: plain entries (Taf_ID empty or
        /// 0 and not IsTafsili) by ID, and IsTafsili rows that have a Taf_ID by Taf_ID. For
        /// example, checked rows with IDs 3 and 8 plus an IsTafsili row with Taf_ID 20 give "3,8"
        /// and "20". Rows that fit neither rule are not sent.
        /// </summary>
        private void btnSendGroupSMS_Click(object sender, EventArgs e)
        {
            var lst = grPhonebook.GetDataRows<PhoneBookView>().Where(row => row.Selected).ToList();
            
            if (!lst.Any())
            {
                OkErrorMessage.ShowMessage(@"هیچ رکوردی برای ارسال پیام وجود ندارد");
                return;
            }

            List<KeyValue> lstInitial = new List<KeyValue>();
            lstInitial.Add(new KeyValue { Key = HesabdariTable.SmsLogs.SmsReferenceType_ID.ColumnName, Value = string.Join(",", lst.Where(row => row.Taf_ID.GetValueOrDefault() == 0 && !row.IsTafsili).Select(row => row.ID.ToString()).ToArray()) });
            lstInitial.Add(new KeyValue { Key = HesabdariTable.SmsLogs.SmsReferenceRow_ID.ColumnName, Value = string.Join(",", lst.Where(row => row.Taf_ID.HasValue && row.IsTafsili).Select(row => row.Taf_ID.ToString()).ToArray()) });

            var frm1 = new Sms.frmSendCustomGroupSms(SmsReferenceType.PhoneNumber, lstInitial);
            frm1.SetDialogStatteForm(FormDialogState.None);
            frm1.ShowDialog();
        }

        /// <summary>
        /// Collects addresses from checked rows with a non-blank Email, splitting on commas and
        /// semicolons and trimming each part. The distinct list goes to the e-mail form; for
        /// example, "p, q" yields p and q.
        /// </summary>
        private void btnSendEmailGroup_Click(object sender, EventArgs e)
        {
            List<string> lstEmail = new List<string>();
            var lst = grPhonebook.GetDataRows<PhoneBookView>().Where(row => row.Selected && row.Email != null && row.Email.Trim().Length > 0).ToList();
            foreach (var item in lst)
            {
                if (item.Email.Contains(","))
                {
                    var ls = item.Email.Split(",", StringSplitOptions.None);
                    foreach (var email in ls)
                        lstEmail.Add(email.Trim());
                }
                if (item.Email.Contains(";"))
                {
                    var ls = item.Email.Split(";", StringSplitOptions.None);
                    foreach (var email in ls)
                        lstEmail.Add(email.Trim());
                }
                if (!item.Email.Contains(";") && !item.Email.Contains(","))
                    lstEmail.Add(item.Email.Trim());
            }

            Sms.frmSendEmailGroup frm = new Sms.frmSendEmailGroup(lstEmail.Distinct().ToList());
            frm.ShowDialog();
        }

        /// <summary>
        /// Disposes the designer component container when disposing, then lets the base form
        /// release its own resources.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Designer layout: toolbar on top, then the filter group, the number grid on the left, a
        /// split container holding the group tree and contact grid, and the phone text boxes at the
        /// bottom. Only txtName, the radio buttons, btnSearch, lnkConfigGroup and the form's Load,
        /// Shown and KeyDown events are wired here; grid and toolbar events are wired in the
        /// constructor.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmPhonebookView));
            this.statusStrip1 = new System.Windows.Forms.StatusStrip();
            this.lblStatus = new System.Windows.Forms.ToolStripStatusLabel();
            this.pnlBottom = new System.Windows.Forms.Panel();
            this.tlpPhones = new System.Windows.Forms.TableLayoutPanel();
            this.txtPhoneNumber = new ALSARIA.Controls.sTextBox();
            this.txtTel_Job = new ALSARIA.Controls.sTextBox();
            this.txtMobile = new ALSARIA.Controls.sTextBox();
            this.txtTel_Home = new ALSARIA.Controls.sTextBox();
            this.splitContainer1 = new System.Windows.Forms.SplitContainer();
            this.lnkConfigGroup = new ALSARIA.Controls.sLinkButton();
            this.grPhonebook = new ALSARIA.UserControls.ucGridJanusProperty();
            this.grpFilter = new System.Windows.Forms.GroupBox();
            this.tlpFilter = new System.Windows.Forms.TableLayoutPanel();
            this.lblName = new System.Windows.Forms.Label();
            this.txtName = new ALSARIA.Controls.sTextBox();
            this.btnSearch = new ALSARIA.Controls.sButton();
            this.rbTafsili = new ALSARIA.Controls.sRadioButton();
            this.rbPhone = new ALSARIA.Controls.sRadioButton();
            this.rbAll = new ALSARIA.Controls.sRadioButton();
            this.tlbButtons = new ALSARIA.UserControls.ucToolbarProperty();
            this.grTafsili = new ALSARIA.UserControls.ucGridJanusProperty();
            this.ucTreeviewProperty1 = new ALSARIA.UserControls.UserControls.ucTreeviewProperty();
            this.statusStrip1.SuspendLayout();
            this.pnlBottom.SuspendLayout();
            this.tlpPhones.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainer1)).BeginInit();
            this.splitContainer1.Panel1.SuspendLayout();
            this.splitContainer1.Panel2.SuspendLayout();
            this.splitContainer1.SuspendLayout();
            this.grpFilter.SuspendLayout();
            this.tlpFilter.SuspendLayout();
            this.SuspendLayout();
            // 
            // statusStrip1
            // 
            this.statusStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.lblStatus});
            this.statusStrip1.Location = new System.Drawing.Point(0, 570);
            this.statusStrip1.Name = "statusStrip1";
            this.statusStrip1.Size = new System.Drawing.Size(984, 22);
            this.statusStrip1.SizingGrip = false;
            this.statusStrip1.TabIndex = 10;
            // 
            // lblStatus
            // 
            this.lblStatus.Name = "lblStatus";
            this.lblStatus.Size = new System.Drawing.Size(79, 17);
            this.lblStatus.Text = ALSARIA.Resource.Messages.frmPhonebookView_lblStatus;
            // 
            // pnlBottom
            // 
            this.pnlBottom.BackColor = System.Drawing.Color.White;
            this.pnlBottom.Controls.Add(this.tlpPhones);
            this.pnlBottom.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.pnlBottom.Location = new System.Drawing.Point(0, 502);
            this.pnlBottom.Name = "pnlBottom";
            this.pnlBottom.Size = new System.Drawing.Size(984, 68);
            this.pnlBottom.TabIndex = 3;
            // 
            // tlpPhones
            // 
            this.tlpPhones.ColumnCount = 2;
            this.tlpPhones.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 63.82114F));
            this.tlpPhones.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 36.17886F));
            this.tlpPhones.Controls.Add(this.txtPhoneNumber, 0, 0);
            this.tlpPhones.Controls.Add(this.txtTel_Job, 0, 1);
            this.tlpPhones.Controls.Add(this.txtMobile, 1, 0);
            this.tlpPhones.Controls.Add(this.txtTel_Home, 1, 1);
            this.tlpPhones.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tlpPhones.Location = new System.Drawing.Point(0, 0);
            this.tlpPhones.Name = "tlpPhones";
            this.tlpPhones.RowCount = 2;
            this.tlpPhones.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tlpPhones.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tlpPhones.Size = new System.Drawing.Size(984, 68);
            this.tlpPhones.TabIndex = 0;
            // 
            // txtPhoneNumber
            // 
            this.txtPhoneNumber.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.txtPhoneNumber.DisabledReplacePersianChar = false;
            this.txtPhoneNumber.Font = new System.Drawing.Font(this.Font.FontFamily, 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            this.txtPhoneNumber.HelpIndex = null;
            this.txtPhoneNumber.Location = new System.Drawing.Point(359, 3);
            this.txtPhoneNumber.Multiline = true;
            this.txtPhoneNumber.Name = "txtPhoneNumber";
            this.txtPhoneNumber.Size = new System.Drawing.Size(622, 26);
            this.txtPhoneNumber.TabIndex = 4;
            this.txtPhoneNumber.TabStop = false;
            this.txtPhoneNumber.WaterMark = ALSARIA.Resource.Messages.frmPhonebookView_txtPhoneNumberWaterMark;
            // 
            // txtTel_Job
            // 
            this.txtTel_Job.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.txtTel_Job.DisabledReplacePersianChar = false;
            this.txtTel_Job.Font = new System.Drawing.Font(this.Font.FontFamily, 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            this.txtTel_Job.HelpIndex = null;
            this.txtTel_Job.Location = new System.Drawing.Point(359, 37);
            this.txtTel_Job.Multiline = true;
            this.txtTel_Job.Name = "txtTel_Job";
            this.txtTel_Job.Size = new System.Drawing.Size(622, 26);
            this.txtTel_Job.TabIndex = 4;
            this.txtTel_Job.TabStop = false;
            this.txtTel_Job.WaterMark = HesabdariTable.PhoneBooks.Tel_Job._Title;
            // 
            // txtMobile
            // 
            this.txtMobile.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.txtMobile.DisabledReplacePersianChar = false;
            this.txtMobile.Font = new System.Drawing.Font(this.Font.FontFamily, 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            this.txtMobile.HelpIndex = null;
            this.txtMobile.Location = new System.Drawing.Point(3, 3);
            this.txtMobile.Multiline = true;
            this.txtMobile.Name = "txtMobile";
            this.txtMobile.Size = new System.Drawing.Size(350, 26);
            this.txtMobile.TabIndex = 4;
            this.txtMobile.TabStop = false;
            this.txtMobile.WaterMark = ALSARIA.Resource.Messages.frmPhonebookView_txtMobileWaterMark;
            // 
            // txtTel_Home
            // 
            this.txtTel_Home.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.txtTel_Home.DisabledReplacePersianChar = false;
            this.txtTel_Home.Font = new System.Drawing.Font(this.Font.FontFamily, 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            this.txtTel_Home.HelpIndex = null;
            this.txtTel_Home.Location = new System.Drawing.Point(3, 37);
            this.txtTel_Home.Multiline = true;
            this.txtTel_Home.Name = "txtTel_Home";
            this.txtTel_Home.Size = new System.Drawing.Size(350, 26);
            this.txtTel_Home.TabIndex = 4;
            this.txtTel_Home.TabStop = false;
            this.txtTel_Home.WaterMark = ALSARIA.Resource.Messages.frmPhonebookView_txtTel_HomeWaterMark;
            // 
            // splitContainer1
            // 
            this.splitContainer1.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.splitContainer1.FixedPanel = System.Windows.Forms.FixedPanel.Panel1;
            this.splitContainer1.Location = new System.Drawing.Point(422, 95);
            this.splitContainer1.Name = "splitContainer1";
            // 
            // splitContainer1.Panel1
            // 
            this.splitContainer1.Panel1.Controls.Add(this.ucTreeviewProperty1);
            this.splitContainer1.Panel1.Controls.Add(this.lnkConfigGroup);
            this.splitContainer1.Panel1.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            // 
            // splitContainer1.Panel2
            // 
            this.splitContainer1.Panel2.Controls.Add(this.grPhonebook);
            this.splitContainer1.Panel2.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.splitContainer1.Size = new System.Drawing.Size(562, 401);
            this.splitContainer1.SplitterDistance = 211;
            this.splitContainer1.SplitterWidth = 5;
            this.splitContainer1.TabIndex = 1;
            // 
            // lnkConfigGroup
            // 
            this.lnkConfigGroup.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.lnkConfigGroup.LinkBehavior = System.Windows.Forms.LinkBehavior.HoverUnderline;
            this.lnkConfigGroup.Location = new System.Drawing.Point(3, 3);
            this.lnkConfigGroup.Name = "lnkConfigGroup";
            this.lnkConfigGroup.Size = new System.Drawing.Size(205, 21);
            this.lnkConfigGroup.TabIndex = 0;
            this.lnkConfigGroup.TabStop = true;
            this.lnkConfigGroup.Text = ALSARIA.Resource.Messages.frmPhonebookView_lnkConfigGroup;
            this.lnkConfigGroup.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.lnkConfigGroup.Click += new System.EventHandler(this.btnConfigGroup_Click);
            // 
            // grPhonebook
            // 
            this.grPhonebook.Changed = false;
            this.grPhonebook.DataSource = null;
            this.grPhonebook.Dock = System.Windows.Forms.DockStyle.Fill;
            this.grPhonebook.Font = new System.Drawing.Font(this.Font.FontFamily, 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            this.grPhonebook.Location = new System.Drawing.Point(0, 0);
            this.grPhonebook.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.grPhonebook.Name = "grPhonebook";
            this.grPhonebook.NextControlForSendingFocuse = null;
            this.grPhonebook.PrintSettings = null;
            this.grPhonebook.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.grPhonebook.ShowColumnHeader = true;
            this.grPhonebook.ShowFilterBar = true;
            this.grPhonebook.ShowGroupBox = true;
            this.grPhonebook.ShowGroupTotal = false;
            this.grPhonebook.ShowLblSelectAll = true;
            this.grPhonebook.ShowRowHeader = true;
            this.grPhonebook.ShowToolBar = true;
            this.grPhonebook.ShowTotalRow = false;
            this.grPhonebook.Size = new System.Drawing.Size(346, 401);
            this.grPhonebook.TabIndex = 14;
            // 
            // grpFilter
            // 
            this.grpFilter.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.grpFilter.Controls.Add(this.tlpFilter);
            this.grpFilter.Location = new System.Drawing.Point(0, 34);
            this.grpFilter.Name = "grpFilter";
            this.grpFilter.Size = new System.Drawing.Size(972, 55);
            this.grpFilter.TabIndex = 0;
            this.grpFilter.TabStop = false;
            this.grpFilter.Text = ALSARIA.Resource.Messages.frmPhonebookView_grpFilter;
            // 
            // tlpFilter
            // 
            this.tlpFilter.ColumnCount = 6;
            this.tlpFilter.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 119F));
            this.tlpFilter.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 126F));
            this.tlpFilter.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 134F));
            this.tlpFilter.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 68F));
            this.tlpFilter.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 283F));
            this.tlpFilter.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 106F));
            this.tlpFilter.Controls.Add(this.lblName, 3, 0);
            this.tlpFilter.Controls.Add(this.txtName, 4, 0);
            this.tlpFilter.Controls.Add(this.btnSearch, 5, 0);
            this.tlpFilter.Controls.Add(this.rbTafsili, 1, 0);
            this.tlpFilter.Controls.Add(this.rbPhone, 2, 0);
            this.tlpFilter.Controls.Add(this.rbAll, 0, 0);
            this.tlpFilter.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tlpFilter.Location = new System.Drawing.Point(3, 19);
            this.tlpFilter.Name = "tlpFilter";
            this.tlpFilter.RowCount = 1;
            this.tlpFilter.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tlpFilter.Size = new System.Drawing.Size(966, 33);
            this.tlpFilter.TabIndex = 0;
            // 
            // lblName
            // 
            this.lblName.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblName.Font = new System.Drawing.Font(this.Font.FontFamily, 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            this.lblName.Location = new System.Drawing.Point(522, 0);
            this.lblName.Name = "lblName";
            this.lblName.Size = new System.Drawing.Size(62, 33);
            this.lblName.TabIndex = 1;
            this.lblName.Text = ALSARIA.Resource.Messages.frmPhonebookView_lblName;
            this.lblName.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // txtName
            // 
            this.txtName.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.txtName.DisabledReplacePersianChar = false;
            this.txtName.Font = new System.Drawing.Font(this.Font.FontFamily, 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            this.txtName.HelpIndex = null;
            this.txtName.Location = new System.Drawing.Point(239, 3);
            this.txtName.Multiline = true;
            this.txtName.Name = "txtName";
            this.txtName.Size = new System.Drawing.Size(277, 26);
            this.txtName.TabIndex = 3;
            this.txtName.WaterMark = ALSARIA.Resource.Messages.frmPhonebookView_txtNameWaterMark;
            this.txtName.TextChanged += new System.EventHandler(this.txtName_TextChanged);
            this.txtName.Enter += new System.EventHandler(this.txtName_Enter);
            this.txtName.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtName_KeyDown);
            // 
            // btnSearch
            // 
            this.btnSearch.Font = new System.Drawing.Font(this.Font.FontFamily, 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point);
            this.btnSearch.Image = ((System.Drawing.Image)(resources.GetObject("btnSearch.Image")));
            this.btnSearch.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnSearch.Location = new System.Drawing.Point(130, 3);
            this.btnSearch.Name = "btnSearch";
            this.btnSearch.Size = new System.Drawing.Size(103, 27);
            this.btnSearch.TabIndex = 4;
            this.btnSearch.Text = ALSARIA.Resource.Messages.frmPhonebookView_btnSearch;
            this.btnSearch.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnSearch.ThemeIconID = null;
            this.btnSearch.UseVisualStyleBackColor = true;
            this.btnSearch.Visible = false;
            this.btnSearch.Click += new System.EventHandler(this.btnSearch_Click);
            // 
            // rbTafsili
            // 
            this.rbTafsili.Dock = System.Windows.Forms.DockStyle.Fill;
            this.rbTafsili.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.rbTafsili.Location = new System.Drawing.Point(724, 3);
            this.rbTafsili.Name = "rbTafsili";
            this.rbTafsili.Size = new System.Drawing.Size(120, 27);
            this.rbTafsili.TabIndex = 5;
            this.rbTafsili.Text = ALSARIA.Resource.Messages.frmPhonebookView_rbTafsili;
            this.rbTafsili.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.rbTafsili.UseVisualStyleBackColor = true;
            this.rbTafsili.CheckedChanged += new System.EventHandler(this.rb_CheckedChanged);
            // 
            // rbPhone
            // 
            this.rbPhone.Dock = System.Windows.Forms.DockStyle.Fill;
            this.rbPhone.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.rbPhone.Location = new System.Drawing.Point(590, 3);
            this.rbPhone.Name = "rbPhone";
            this.rbPhone.Size = new System.Drawing.Size(128, 27);
            this.rbPhone.TabIndex = 5;
            this.rbPhone.Text = ALSARIA.Resource.Messages.frmPhonebookView_Title;
            this.rbPhone.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.rbPhone.UseVisualStyleBackColor = true;
            this.rbPhone.CheckedChanged += new System.EventHandler(this.rb_CheckedChanged);
            // 
            // rbAll
            // 
            this.rbAll.Checked = true;
            this.rbAll.Dock = System.Windows.Forms.DockStyle.Fill;
            this.rbAll.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.rbAll.Location = new System.Drawing.Point(850, 3);
            this.rbAll.Name = "rbAll";
            this.rbAll.Size = new System.Drawing.Size(113, 27);
            this.rbAll.TabIndex = 5;
            this.rbAll.TabStop = true;
            this.rbAll.Text = ALSARIA.Resource.Messages.frmPhonebookView_rbAll;
            this.rbAll.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.rbAll.UseVisualStyleBackColor = true;
            this.rbAll.CheckedChanged += new System.EventHandler(this.rbAll_CheckedChanged);
            // 
            // tlbButtons
            // 
            this.tlbButtons.Changed = false;
            this.tlbButtons.Dock = System.Windows.Forms.DockStyle.Top;
            this.tlbButtons.Font = new System.Drawing.Font(this.Font.FontFamily, 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            this.tlbButtons.Location = new System.Drawing.Point(0, 0);
            this.tlbButtons.Margin = new System.Windows.Forms.Padding(0);
            this.tlbButtons.Name = "tlbButtons";
            this.tlbButtons.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.tlbButtons.Size = new System.Drawing.Size(984, 34);
            this.tlbButtons.TabIndex = 43;
            // 
            // grTafsili
            // 
            this.grTafsili.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left)));
            this.grTafsili.Changed = false;
            this.grTafsili.DataSource = null;
            this.grTafsili.Font = new System.Drawing.Font(this.Font.FontFamily, 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            this.grTafsili.Location = new System.Drawing.Point(5, 95);
            this.grTafsili.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.grTafsili.Name = "grTafsili";
            this.grTafsili.NextControlForSendingFocuse = null;
            this.grTafsili.PrintSettings = null;
            this.grTafsili.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.grTafsili.ShowColumnHeader = true;
            this.grTafsili.ShowFilterBar = false;
            this.grTafsili.ShowGroupBox = false;
            this.grTafsili.ShowGroupTotal = false;
            this.grTafsili.ShowLblSelectAll = false;
            this.grTafsili.ShowRowHeader = false;
            this.grTafsili.ShowToolBar = false;
            this.grTafsili.ShowTotalRow = false;
            this.grTafsili.Size = new System.Drawing.Size(409, 402);
            this.grTafsili.TabIndex = 14;
            // 
            // ucTreeviewProperty1
            // 
            this.ucTreeviewProperty1.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.ucTreeviewProperty1.Changed = false;
            this.ucTreeviewProperty1.Font = new System.Drawing.Font(this.Font.FontFamily, 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            this.ucTreeviewProperty1.Location = new System.Drawing.Point(5, 32);
            this.ucTreeviewProperty1.Name = "ucTreeviewProperty1";
            this.ucTreeviewProperty1.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.ucTreeviewProperty1.SelectedNode = null;
            this.ucTreeviewProperty1.Size = new System.Drawing.Size(200, 365);
            this.ucTreeviewProperty1.TabIndex = 45;
            // 
            // frmPhonebookView
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.ClientSize = new System.Drawing.Size(984, 592);
            this.Controls.Add(this.grTafsili);
            this.Controls.Add(this.tlbButtons);
            this.Controls.Add(this.grpFilter);
            this.Controls.Add(this.splitContainer1);
            this.Controls.Add(this.pnlBottom);
            this.Controls.Add(this.statusStrip1);
            this.Name = "frmPhonebookView";
            this.Text = ALSARIA.Resource.Messages.frmPhonebookView_Title;
            this.Load += new System.EventHandler(this.frmPhonebookView_Load);
            this.Shown += new System.EventHandler(this.frmPhonebookView_Shown);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.frmPhonebookView_KeyDown);
            this.statusStrip1.ResumeLayout(false);
            this.statusStrip1.PerformLayout();
            this.pnlBottom.ResumeLayout(false);
            this.tlpPhones.ResumeLayout(false);
            this.tlpPhones.PerformLayout();
            this.splitContainer1.Panel1.ResumeLayout(false);
            this.splitContainer1.Panel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.splitContainer1)).EndInit();
            this.splitContainer1.ResumeLayout(false);
            this.grpFilter.ResumeLayout(false);
            this.tlpFilter.ResumeLayout(false);
            this.tlpFilter.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
