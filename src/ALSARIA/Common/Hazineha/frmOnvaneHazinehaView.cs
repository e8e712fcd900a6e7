/*
 * Shows expense titles in a grid beside a list of expense groups and lets the user add, edit,
 * delete, refresh or pick one. The Load event fills the group list first, and the Shown event then
 * loads all rows through RefreshDG. RefreshDG re-reads permissions, keeps the full set in LstBase
 * and calls Filter, which narrows it by the search box and the selected group. The search box, the
 * group list and the refresh and edit paths all feed the same Filter step. In search mode the Exit
 * toolbar button and the Select button store the current row's Code and Title and close with OK.
 */
using ALSARIA.Authentication_BLL;
using ALSARIA.Common_BLL;
using ALSARIA.Common_BLL.Models;
using HazineView = ALSARIA.Common_BLL.Models.HazineView;
using MyTools = ALSARIA.Human.Prescription_BLL.Selects;
using ALSARIA.Controls;
using ALSARIA.Controls.MessageForms;
using ALSARIA.Entity;
using ALSARIA.EntityView;
using ALSARIA.Enums;
using ALSARIA.Static;
using ALSARIA.UserControls;
using ALSARIA.Utility;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

namespace ALSARIA.Common.Hazineha
{
    public class frmOnvaneHazinehaView : frmBaseView
    {
        /// <summary>
        /// LstBase holds every row from the last RefreshDG, and Lst holds the filtered copy last
        /// bound to the grid; both stay null until the first refresh, which Filter checks for.
        /// </summary>
        private List<HazineView> LstBase, Lst;

        private IContainer components = null;
        private SplitContainer splitContainer1;
        private sListBox lstGrooh;
        private sLinkButton lnkGrooh;
        private GroupBox groupBox1;
        private Label label1;
        private sButton btnSelect;
        private sTextBox txtKey;
        private ucGridJanusProperty ucGridJanusProperty1;
        private ucToolbarProperty ucToolbarProperty1;

        public frmOnvaneHazinehaView(bool forSearch)
        {
            InitializeComponent();

            var toolbarButtons = new List<ToolbarButton> {
                new ToolbarButton {Type = ButtonType.New, Click = btnNew_Click, Shortcut = "F5" },
                new ToolbarButton {Type = ButtonType.Modify, Click = btnEdit_Click, Shortcut = "Ctrl+F5" },
                new ToolbarButton {Type = ButtonType.Remove, Click = btnDelete_Click, Shortcut = "Ctrl+F6" },
                new ToolbarButton {Type = ButtonType.Refresh, Click = btnRefresh_Click, Shortcut = "Ctrl+F7" },
                new ToolbarButton {Type = ButtonType.Exit, Click = btnSelect_Click }
            };
            // Every action goes through these toolbar buttons, so the keyboard handler and the
            // double-click handler reach them by PerformClick instead of calling the handlers
            // directly.
            ucToolbarProperty1.Init(toolbarButtons, true, "");

            var IG = new List<IntializeGrid> {
                new IntializeGrid { NameEnglishCol = MyTools.GetColumnName<HazineView>(c => c.Code), NameFarsiCol = "کد" },
                new IntializeGrid { NameEnglishCol = MyTools.GetColumnName<HazineView>(c => c.Title), SumCol = false, NameFarsiCol = "عنوان" },
                new IntializeGrid { NameEnglishCol = MyTools.GetColumnName<HazineView>(c => c.InitNumber), SumCol = false, NameFarsiCol = "شماره اولیه" },
                new IntializeGrid { NameEnglishCol = MyTools.GetColumnName<HazineView>(c => c.DefaultValue), SumCol = true, NameFarsiCol = "مبلغ پیش فرض" },
                new IntializeGrid { NameEnglishCol = MyTools.GetColumnName<HazineView>(c => c.NameGrooh), SumCol = false, NameFarsiCol = "گروه" },
            };

            // The four extra columns appear only when the Taskban system is active; the rest of
            // the form never reads them.
            if (IsActiveSystem(SystemsType.Taskban))
            {
                IG.Add(new IntializeGrid { NameEnglishCol = MyTools.GetColumnName<HazineView>(c => c.AI_Code_Tafsili), NameFarsiCol = "کد تفصیل", ColumnType = JanusColumnType.TafsiliCol });
                IG.Add(new IntializeGrid { NameEnglishCol = MyTools.GetColumnName<HazineView>(c => c.AI_Title_Tafsili), NameFarsiCol = "نام تفصیل", ColumnType = JanusColumnType.TafsiliCol });
                IG.Add(new IntializeGrid { NameEnglishCol = MyTools.GetColumnName<HazineView>(c => c.TypeString), NameFarsiCol = "نوع پرداخت" });
                IG.Add(new IntializeGrid { NameEnglishCol = MyTools.GetColumnName<HazineView>(c => c.Janbe), NameFarsiCol = "طرف حساب اصلی" });
            }

            foreach (var item in IG)
            {
                item.Width = 100;
            }
            ucGridJanusProperty1.Initialize(IG);

            // ForSearch is read when the click happens, not here, so it does not matter that it is
            // assigned on the last line of the constructor.
            ucGridJanusProperty1.DG.DoubleClick += delegate { if (ForSearch) ucToolbarProperty1.Button(ButtonType.Exit).PerformClick(); else ucToolbarProperty1.Button(ButtonType.Modify).PerformClick(); };

            this.ForSearch = forSearch;
        }

        #region Properties

        public string KeyForSearch
        {
            // Setting the text raises TextChanged and so calls Filter; before the first refresh
            // LstBase is null and Filter returns early, and the later RefreshDG applies the key.
            set { txtKey.Text = value; txtKey.Focus(); }
            get
            {
                return txtKey.Text;
            }
        }

        #endregion

        /// <summary>
        /// A missing permission entry counts as denied, so the New, Modify and Remove buttons are
        /// both hidden and disabled unless a matching entry exists with IsAllowed set. New, Modify,
        /// Remove and Refresh are checked against the CoreSystem list, and the groups link against
        /// the BaseSystem list.
        /// </summary>
        public override void CheckMahdoodiat()
        {
             List<MahdoodiatNameIsAllowedView> mahdoodiatList;
            var mahdoodiatBll = new MahdoodiatBll(UserStatic.CurrentUser);
            MahdoodiatNameIsAllowedView mahdoodiatByName;
            using (var db = GetDb())
            {
                mahdoodiatList = mahdoodiatBll.GetMahdoodiatView(OperationSystem.CoreSystem, db);
            }
            mahdoodiatByName = mahdoodiatList.FirstOrDefault(a => a.Name.Equals("OnvaneHazinehaNew"));
            ucToolbarProperty1.Button(ButtonType.New).Enabled = ucToolbarProperty1.Button(ButtonType.New).Visible = (mahdoodiatByName != null && mahdoodiatByName.IsAllowed);
            mahdoodiatByName = mahdoodiatList.FirstOrDefault(a => a.Name.Equals("OnvaneHazinehaEdit"));
            ucToolbarProperty1.Button(ButtonType.Modify).Enabled = ucToolbarProperty1.Button(ButtonType.Modify).Visible = (mahdoodiatByName != null && mahdoodiatByName.IsAllowed);
            mahdoodiatByName = mahdoodiatList.FirstOrDefault(a => a.Name.Equals("OnvaneHazinehaDelete"));
            ucToolbarProperty1.Button(ButtonType.Remove).Enabled = ucToolbarProperty1.Button(ButtonType.Remove).Visible = (mahdoodiatByName != null && mahdoodiatByName.IsAllowed);
            mahdoodiatByName = mahdoodiatList.FirstOrDefault(a => a.Name.Equals("OnvaneHazinehaRefresh"));
            // The Refresh button's state follows the OnvaneHazinehaSelect entry, which replaces
            // the value looked up on the line above.
            mahdoodiatByName = mahdoodiatList.FirstOrDefault(a => a.Name.Equals("OnvaneHazinehaSelect"));
            ucToolbarProperty1.Button(ButtonType.Refresh).Enabled = ucToolbarProperty1.Button(ButtonType.Refresh).Visible = (mahdoodiatByName != null && mahdoodiatByName.IsAllowed);

            using (var db = GetDb())
            {
                mahdoodiatList = mahdoodiatBll.GetMahdoodiatView(OperationSystem.BaseSystem, db);
            }
            mahdoodiatByName = mahdoodiatList.FirstOrDefault(a => a.Name.Equals("OnvaneHazinehaGrooh"));
            lnkGrooh.Enabled = (mahdoodiatByName != null && mahdoodiatByName.IsAllowed);
        }

        /// <summary>
        /// The extra "all groups" entry is listed with the real groups, so the first list entry
        /// clears the group filter rather than naming a group.
        /// </summary>
        private void FillGrooh()
        {
            var bGrooh = new GrooheHazineBll(UserStatic.CurrentUser);
            List<OtherProperty> lst = new List<OtherProperty>();
            lst.Add(new OtherProperty { ID = -1, Name = " همه گروه‌ها " });
            using (var db = GetDb())
            {
                lst.AddRange(bGrooh.GetAll(db));
            }

            // Setting DataSource can raise SelectedIndexChanged; during Load LstBase is still
            // null, so that handler returns without filtering.
            lstGrooh.DataSource = lst.OrderBy(x => x.Code).ToList();
            lstGrooh.DisplayMember = "Name";
            lstGrooh.ValueMember = "Code";
        }


        /// <summary>
        /// Permissions are re-read on every refresh, so a change to them shows after the next
        /// refresh. The grid is bound to the full list first and then replaced by Filter, so the
        /// search key and the group choice survive the reload.
        /// </summary>
        public override void RefreshDG()
        {
            CheckMahdoodiat();
            var bll = new HazineBll(CurrentUser);
            using (var cnn = GetCnn())
            {
                LstBase = bll.GetAllView(0, cnn);
            }

            if (LstBase == null)
            {
                LstBase = new List<HazineView>();
            }
            ucGridJanusProperty1.DataSource = LstBase.OrderBy(c => c.Code).ToList();
            Filter();
        }

        private void btnRefresh_Click(object sender, EventArgs e)
        {
            RefreshDG();
        }

        /// <summary>
        /// Load runs before Shown, so the group list is filled before Shown calls RefreshDG for the
        /// first load. Outside search mode both select controls are hidden and disabled.
        /// </summary>
        private void frmOnvaneHazinehaView_Load(object sender, EventArgs e)
        {
            FillGrooh();
            ucToolbarProperty1.Button(ButtonType.Exit).Visible =  btnSelect.Visible = btnSelect.Enabled = ForSearch;
            btnSelect.Enabled = ForSearch;
            ucToolbarProperty1.Button(ButtonType.Exit).Enabled = ForSearch;
        }

        private void btnNew_Click(object sender, EventArgs e)
        {
            var frm = new frmOnvaneHazinehaAdd(false);
            // Index 0 is skipped so that the first list entry never presets a group; any later
            // selection becomes the new item's CodeGrooh.
            if (lstGrooh.SelectedValue != null && lstGrooh.SelectedIndex > 0)
            {
                frm.CodeGrooh = Types.ToInt(lstGrooh.SelectedValue);
            }
            if (frm.ShowDialog() == DialogResult.OK)
            {
                RefreshDG();
            }
        }

        private void btnEdit_Click(object sender, EventArgs e)
        {
            if (ucGridJanusProperty1.CurrentRow() == null)
                return;
            var frm = new frmOnvaneHazinehaAdd(true);

            var bll = new HazineBll(UserStatic.CurrentUser);
            using (var db = GetDb())
            {
                // The entity is loaded fresh by the ID of the current row instead of
                // being taken from the grid's view object.
                frm.MyObject = bll.GetByID(Types.ToInt(ucGridJanusProperty1.GetCurrentCode("ID")), db);
            }
            if (frm.ShowDialog() == DialogResult.OK)
            {
                RefreshDG();
            }
        }

        /// <summary>
        /// The delete runs inside a transaction opened on the same context passed to bll.Delete. It
        /// commits only when Delete returns true. A false result or an exception rolls back and
        /// shows either LastOperationResult or the exception text.
        /// </summary>
        private void btnDelete_Click(object sender, EventArgs e)
        {
            if (ucGridJanusProperty1.CurrentRow() == null)
                return;

            if (YesNoMessage.ShowMessage("آیا نسبت به حذف اطمینان دارید؟") != DialogResult.Yes)
                return;

            var bll = new HazineBll(UserStatic.CurrentUser);
            long tafCode = 0;
            using (var db = GetDb())
            {

                var had = bll.GetByID(Types.ToInt(ucGridJanusProperty1.GetCurrentCode("ID")), db);
                if (had != null)
                    tafCode = had.Taf_ID.GetValueOrDefault();

                var tran = db.Database.BeginTransaction();
                try
                {
                    var res = bll.Delete(Types.ToInt(ucGridJanusProperty1.GetCurrentCode("ID")), db);
                    if (res)
                    {
                        tran.Commit();
                        // RefreshDG opens its own connection, so it runs only after the commit,
                        // once the deleted row is gone.
                        RefreshDG();
                    }
                    else
                    {
                        tran.Rollback();
                        OkErrorMessage.ShowMessage(bll.LastOperationResult);
                    }
                }
                catch (Exception ex)
                {
                    tran.Rollback();
                    OkErrorMessage.ShowMessage(ex.Message);
                    return;
                }
            }
        }

        /// <summary>
        /// Enter and Delete act only while the grid has focus, so typing in the search box does not
        /// open, pick or delete a row. F7 picks the current row only in search mode.
        /// </summary>
        private void frmOnvaneHazinehaView_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Escape)
            {
                DialogResult = DialogResult.Cancel;
                Close();
            }
            else if (e.KeyCode == Keys.Enter && ucGridJanusProperty1.DG.Focused)
            {
                if (ForSearch)
                    ucToolbarProperty1.Button(ButtonType.Exit).PerformClick();
                else
                    ucToolbarProperty1.Button(ButtonType.Modify).PerformClick();
            }
            else if (e.KeyCode == Keys.F7 && ForSearch)
            {
                ucToolbarProperty1.Button(ButtonType.Exit).PerformClick();
            }
            else if (e.KeyCode == Keys.Delete && ucGridJanusProperty1.DG.Focused)
            {
                ucToolbarProperty1.Button(ButtonType.Remove).PerformClick();
            }
            else if (e.KeyCode == Keys.F2)
            {
                ucToolbarProperty1.Button(ButtonType.New).PerformClick();
            }
            else if (e.KeyCode == Keys.F3)
            {
                ucToolbarProperty1.Button(ButtonType.Modify).PerformClick();
            }
            else if (e.Control && e.KeyCode == Keys.E)
            {
            }
            else if (e.KeyCode == Keys.F5)
            {
                ucToolbarProperty1.Button(ButtonType.Refresh).PerformClick();
            }
            else if (e.KeyCode == Keys.F12)
            {
                // F12 moves focus back and forth between the group list and the grid.
                if (lstGrooh.Focused)
                    ucGridJanusProperty1.Focus();
                else
                    lstGrooh.Focus();
            }
            else if (e.KeyCode == Keys.F8)
            {
                // F8 calls the handler directly and so bypasses the link's own Enabled state,
                // which is why the handler checks it again.
                lnkGrooh_LinkClicked(null, null);
            }
        }

        private void lnkGrooh_LinkClicked(object sender, EventArgs e)
        {
            if (!lnkGrooh.Enabled)
                return;

            var frm = new frmGorooheHazinehaView(false);
            frm.ShowDialog();
            // The groups are reloaded whatever the dialog returns, since groups may have been
            // added or removed inside it.
            FillGrooh();
        }
        private void btnSelect_Click(object sender, EventArgs e)
        {
            // With no current row the result is ID 0 and an empty title. Otherwise the grid's Code
            // becomes CurrentID and its Title becomes CurrentCode, and the caller reads these
            // after DialogResult OK.
            CurrentID = ucGridJanusProperty1.CurrentRow() != null ? Types.ToInt(ucGridJanusProperty1.GetCurrentCode("Code").ToString()) : 0;
            CurrentCode = ucGridJanusProperty1.CurrentRow() != null ? ucGridJanusProperty1.GetCurrentCode("Title").ToString() : "";
            DialogResult = DialogResult.OK;
            Close();
        }

        /// <summary>
        /// Picks the row in search mode and edits it otherwise, the same choice made by the
        /// double-click handler attached in the constructor.
        /// </summary>
        private void DG_DoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            if (ForSearch)
                ucToolbarProperty1.Button(ButtonType.Exit).PerformClick();
            else
                ucToolbarProperty1.Button(ButtonType.Modify).PerformClick();
        }

        private void lstGrooh_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Nothing is filtered before the first load or while the list has no selection.
            if (lstGrooh.SelectedValue == null || LstBase == null)
                return;

            Filter();
        }

        private void lstGrooh_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            { ucGridJanusProperty1.Focus(); }
        }

        /// <summary>
        /// Builds the grid rows from LstBase each time instead of narrowing the last result, so
        /// clearing the key or choosing another group restores rows. A positive LongValue matches
        /// Code exactly: a key whose LongValue is 12 keeps code 12 but not 120 or 112. Any other
        /// non-empty key matches titles that contain the text, case-sensitively. A group value of
        /// zero or less adds no group filter, and the result is always ordered by Code.
        /// </summary>
        private void Filter()
        {
            Lst = null;
            if (LstBase == null)
                return;
            Lst = LstBase.ToList();
            if (Types.IsNotNull(txtKey.Text))
            {
                if (txtKey.LongValue > 0)
                {
                    Lst = Lst.Where(a => a.Code == txtKey.LongValue).ToList();
                }
                else
                {
                    Lst = Lst.Where(a => a.Title.Contains(txtKey.Text)).ToList();
                }
            }
            if (lstGrooh.SelectedValue != null)
            {
                int code = Types.ToInt(lstGrooh.SelectedValue.ToString());
                if (code > 0)
                {
                    Lst = Lst.Where(q => q.CodeGrooh == code).ToList();
                }
            }
            ucGridJanusProperty1.DataSource = Lst.OrderBy(a => a.Code).ToList();
        }

        /// <summary>
        /// The search box's Select button goes through the toolbar Exit button, so both paths end
        /// in btnSelect_Click.
        /// </summary>
        private void SelectButton_Click(object sender, EventArgs e)
        {
            ucToolbarProperty1.Button(ButtonType.Exit).PerformClick();
        }

        private void frmOnvaneHazinehaView_Shown(object sender, EventArgs e)
        {
            RefreshDG();
        }

        private void txtKey_TextChanged(object sender, EventArgs e)
        {
            Filter();
        }

        /// <summary>
        /// The arrow keys move focus out of the search box by sending Tab keystrokes. Search mode
        /// sends one more Tab, matching the Select button that Load makes visible only in that
        /// mode.
        /// </summary>
        private void txtKey_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Down || e.KeyCode == Keys.Up)
            {
                if (ForSearch == true)
                {
                    for (int i = 0; i < 4; i++)
                    {
                        System.Windows.Forms.SendKeys.Send("{TAB}");
                    }
                }
                else
                {
                    for (int i = 0; i < 3; i++)
                    {
                        System.Windows.Forms.SendKeys.Send("{TAB}");
                    }
                }
            }
        }

        private void txtKey_Enter(object sender, EventArgs e)
        {

            // The caret goes to the end with nothing selected, so typing after focus (for example
            // after KeyForSearch set the text) adds to the key instead of replacing it.
            if (txtKey.TextLength > 0)
            {
                txtKey.SelectionStart = txtKey.TextLength;
                txtKey.SelectionLength = 0;
            }
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Lays out the toolbar on top, the search box below it, and a split container whose left
        /// panel (fixed in width when resizing) holds the groups link and list, with the grid
        /// filling the right panel. The form's KeyDown handler works while a child control has
        /// focus only if KeyPreview is set elsewhere, since it is not set here.
        /// </summary>
        private void InitializeComponent()
        {
            var resources = new ComponentResourceManager(typeof(frmOnvaneHazinehaView));
            this.splitContainer1 = new SplitContainer();
            this.lstGrooh = new sListBox();
            this.lnkGrooh = new sLinkButton();
            this.ucGridJanusProperty1 = new ucGridJanusProperty();
            this.groupBox1 = new GroupBox();
            this.txtKey = new sTextBox();
            this.btnSelect = new sButton();
            this.label1 = new Label();
            this.ucToolbarProperty1 = new ucToolbarProperty();
            ((ISupportInitialize)this.splitContainer1).BeginInit();
            this.splitContainer1.Panel1.SuspendLayout();
            this.splitContainer1.Panel2.SuspendLayout();
            this.splitContainer1.SuspendLayout();
            this.groupBox1.SuspendLayout();
            this.SuspendLayout();
            // 
            // splitContainer1
            // 
            this.splitContainer1.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            this.splitContainer1.FixedPanel = FixedPanel.Panel1;
            this.splitContainer1.Location = new Point(0, 98);
            this.splitContainer1.Name = "splitContainer1";
            this.splitContainer1.Panel1.Controls.Add(this.lstGrooh);
            this.splitContainer1.Panel1.Controls.Add(this.lnkGrooh);
            this.splitContainer1.Panel1.RightToLeft = RightToLeft.Yes;
            this.splitContainer1.Panel2.Controls.Add(this.ucGridJanusProperty1);
            this.splitContainer1.Panel2.RightToLeft = RightToLeft.Yes;
            this.splitContainer1.Size = new Size(785, 382);
            this.splitContainer1.SplitterDistance = 182;
            this.splitContainer1.SplitterWidth = 5;
            this.splitContainer1.TabIndex = 1;
            // 
            // lstGrooh
            // 
            this.lstGrooh.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            this.lstGrooh.FormattingEnabled = true;
            this.lstGrooh.IntegralHeight = false;
            this.lstGrooh.ItemHeight = 16;
            this.lstGrooh.Location = new Point(3, 24);
            this.lstGrooh.Name = "lstGrooh";
            this.lstGrooh.Size = new Size(176, 355);
            this.lstGrooh.TabIndex = 1;
            this.lstGrooh.SelectedIndexChanged += new EventHandler(this.lstGrooh_SelectedIndexChanged);
            this.lstGrooh.KeyDown += new KeyEventHandler(this.lstGrooh_KeyDown);
            // 
            // lnkGrooh
            // 
            this.lnkGrooh.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            this.lnkGrooh.LinkBehavior = LinkBehavior.HoverUnderline;
            this.lnkGrooh.Location = new Point(3, 0);
            this.lnkGrooh.Name = "lnkGrooh";
            this.lnkGrooh.Size = new Size(176, 21);
            this.lnkGrooh.TabIndex = 0;
            this.lnkGrooh.TabStop = true;
            this.lnkGrooh.Text = "Groups";
            this.lnkGrooh.TextAlign = ContentAlignment.MiddleCenter;
            this.lnkGrooh.Click += new EventHandler(this.lnkGrooh_LinkClicked);
            // 
            // ucGridJanusProperty1
            // 
            this.ucGridJanusProperty1.DataSource = null;
            this.ucGridJanusProperty1.Dock = DockStyle.Fill;
            this.ucGridJanusProperty1.Location = new Point(0, 0);
            this.ucGridJanusProperty1.Name = "ucGridJanusProperty1";
            this.ucGridJanusProperty1.NextControlForSendingFocuse = null;
            this.ucGridJanusProperty1.PrintSettings = null;
            this.ucGridJanusProperty1.RightToLeft = RightToLeft.Yes;
            this.ucGridJanusProperty1.ShowColumnHeader = true;
            this.ucGridJanusProperty1.ShowFilterBar = true;
            this.ucGridJanusProperty1.ShowGroupBox = true;
            this.ucGridJanusProperty1.ShowGroupTotal = true;
            this.ucGridJanusProperty1.ShowLblSelectAll = false;
            this.ucGridJanusProperty1.ShowRowHeader = true;
            this.ucGridJanusProperty1.ShowToolBar = true;
            this.ucGridJanusProperty1.ShowTotalRow = false;
            this.ucGridJanusProperty1.Size = new Size(598, 382);
            this.ucGridJanusProperty1.TabIndex = 1;
            // 
            // groupBox1
            // 
            this.groupBox1.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            this.groupBox1.Controls.Add(this.txtKey);
            this.groupBox1.Controls.Add(this.btnSelect);
            this.groupBox1.Controls.Add(this.label1);
            this.groupBox1.Location = new Point(3, 35);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new Size(779, 56);
            this.groupBox1.TabIndex = 0;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "Search";
            // 
            // txtKey
            // 
            this.txtKey.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            this.txtKey.Font = new Font(SystemFonts.DefaultFont.FontFamily, 11.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(178)));
            this.txtKey.HelpIndex = null;
            this.txtKey.Location = new Point(136, 22);
            this.txtKey.MaxLength = 100;
            this.txtKey.Multiline = true;
            this.txtKey.Name = "txtKey";
            this.txtKey.Size = new Size(456, 26);
            this.txtKey.TabIndex = 0;
            this.txtKey.Tag = "txtKey";
            this.txtKey.WaterMark = "Code or title";
            this.txtKey.TextChanged += new EventHandler(this.txtKey_TextChanged);
            this.txtKey.Enter += new EventHandler(this.txtKey_Enter);
            this.txtKey.KeyDown += new KeyEventHandler(this.txtKey_KeyDown);
            // 
            // btnSelect
            // 
            this.btnSelect.Font = new Font(SystemFonts.DefaultFont.FontFamily, 8.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(178)));
            this.btnSelect.Image = ((Image)(resources.GetObject("btnSelect.Image")));
            this.btnSelect.ImageAlign = ContentAlignment.MiddleLeft;
            this.btnSelect.Location = new Point(12, 19);
            this.btnSelect.Name = "btnSelect";
            this.btnSelect.Size = new Size(118, 31);
            this.btnSelect.TabIndex = 1;
            this.btnSelect.Tag = "btnSelect";
            this.btnSelect.Text = "Select";
            this.btnSelect.TextAlign = ContentAlignment.MiddleRight;
            this.btnSelect.ThemeIconID = "Select";
            this.btnSelect.UseVisualStyleBackColor = true;
            this.btnSelect.Click += new EventHandler(this.SelectButton_Click);
            // 
            // label1
            // 
            this.label1.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.label1.Font = new Font(SystemFonts.DefaultFont.FontFamily, 11.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(178)));
            this.label1.Location = new Point(600, 21);
            this.label1.Name = "label1";
            this.label1.Size = new Size(153, 26);
            this.label1.TabIndex = 16;
            this.label1.Tag = "label1";
            this.label1.Text = "شماره اولیه";
            this.label1.TextAlign = ContentAlignment.MiddleRight;
            // 
            // ucToolbarProperty1
            // 
            this.ucToolbarProperty1.Dock = DockStyle.Top;
            this.ucToolbarProperty1.Location = new Point(0, 0);
            this.ucToolbarProperty1.Margin = new Padding(0);
            this.ucToolbarProperty1.Name = "ucToolbarProperty1";
            this.ucToolbarProperty1.RightToLeft = RightToLeft.Yes;
            this.ucToolbarProperty1.Size = new Size(785, 34);
            this.ucToolbarProperty1.TabIndex = 43;
            // 
            // frmOnvaneHazinehaView
            // 
            this.AutoScaleMode = AutoScaleMode.None;
            this.ClientSize = new Size(785, 482);
            this.Controls.Add(this.ucToolbarProperty1);
            this.Controls.Add(this.splitContainer1);
            this.Controls.Add(this.groupBox1);
            this.MinimumSize = new Size(801, 520);
            this.Name = "frmOnvaneHazinehaView";
            this.Text = "Expense Titles";
            this.Load += new EventHandler(this.frmOnvaneHazinehaView_Load);
            this.Shown += new EventHandler(this.frmOnvaneHazinehaView_Shown);
            this.KeyDown += new KeyEventHandler(this.frmOnvaneHazinehaView_KeyDown);
            this.splitContainer1.Panel1.ResumeLayout(false);
            this.splitContainer1.Panel2.ResumeLayout(false);
            ((ISupportInitialize)this.splitContainer1).EndInit();
            this.splitContainer1.ResumeLayout(false);
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.ResumeLayout(false);
        }
    }
}
