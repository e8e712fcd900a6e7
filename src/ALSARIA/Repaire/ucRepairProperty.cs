/*
 * Keeps one selected Repair row and mirrors it into a code text box, a description label and two
 * child pickers for financial cycle and organization. A selection arrives by assigning ID or
 * MyRepair, by typing a code and leaving the box, or by picking a row in the search dialog. The
 * search dialog opens from the button, from Space, or from the text box's SearchFor event. Every
 * path ends in the MyRepair setter, which refreshes the display and raises RepairChanged. Leaving
 * the box appends the previous pick to a history list that Ctrl+Z walks backward. Code lookups and
 * the search list are both filtered by the two pickers' SelectedValue, which Init prepares.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using ALSARIA.Entity;
using ALSARIA.UserControls;
using ALSARIA.Common_BLL;
using ALSARIA.Repaire;
using ALSARIA.UserControls.Forms;
using ALSARIA.Controls;
using System.ComponentModel;
using ALSARIA.Utility;
using System.Drawing;
using ALSARIA.Resource;
using ALSARIA.Enums;
using System.Diagnostics;
using ALSARIA.EntityView;
namespace ALSARIA.Repaire
{
    public class ucRepairProperty:UserControl
    {
        public delegate void delRepairChanged(object sender, ucRepairEventArgs e);
        /// <summary>
        /// Raised with the old and new IDs, using 0 for "nothing selected".
        /// </summary>
        public event delRepairChanged RepairChanged;

        /// <summary>
        /// True وقتی که داخل مقدار به متنکس 
        /// داده شود و تغییر یا خالی نشده باشد
        /// </summary>
        public bool ChangedRepair { get; set; }
        /// <summary>
        /// Backing field for MyRepair; null means no selection.
        /// </summary>
        Repair _MyRepair;
        /// <summary>
        /// Cursor into _LstOldRepair for Ctrl+Z. Each remembered pick resets it to the list length,
        /// and each undo decrements it until it reaches 0.
        /// </summary>
        int _OldRepairCount = 0;
        /// <summary>
        /// IDs of earlier selections, only ever appended. Example: leaving the box while 7 is
        /// selected gives [7] with cursor 1. Leaving again while 9 is selected gives [7,9] with
        /// cursor 2. Ctrl+Z then loads 9, a second Ctrl+Z loads 7, and a third does nothing.
        /// </summary>
        List<int> _LstOldRepair = new List<int>();

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private Repair _BindingRepair;
        /// <summary>
        /// Widths for the first three table columns only. Columns 3 and 4 keep their designer
        /// widths.
        /// </summary>
        private int[] _lstColumnsSize;

        private IContainer components = null;
        public Label lblName;
        public sTextBox txtCode;
        public Label LabelName;
        public sButton btnSearch;
        public TableLayoutPanel tbl;
        private ucFinance_CycleProperty ucFinanceCycle;
        private ucOrganizationProperty ucOrganization;

        public ucRepairProperty()
        {
            InitializeComponent();
            // Replaces the designer widths 100,100,55. The setter applies them at once, and
            // OnPaint reapplies them on every paint.
            lstColumnsSize = new int[] { 85, 120, 54 };
            LabelName.Text = "";
            btnSearch.Text = "";
            lblName.Text = "";
            // Only the MyRepair setter sets this to true, when a non-null record is assigned. No
            // shown code resets it.
            ChangedRepair = false;
        }

        /// <summary>
        /// Initializes both child pickers and makes the finance cycle picker display its ID. Any
        /// exception is discarded, so the pickers stay as they were.
        /// </summary>
        public void Init()
        {
            try
            {
                ucFinanceCycle.Initialize();
                ucFinanceCycle.DisplayMember = "ID";
                ucOrganization.Initialize();
            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// ID انتخاب شده
        /// </summary>
        public int ID
        {
            // Returns 0 when empty, the same value RepairChanged uses for "none".
            get
            {
                if (MyRepair == null)
                    return 0;
                else
                    return MyRepair.ID;
            }
            // Delegates to SetRepair with its own context. Any exception is discarded, so the
            // current selection stays.
            set
            {
                try
                {
                    SetRepair(value);
                }
                catch (Exception ex)
                {
                }
            }
        }
        /// <summary>
        /// خانه اصلی
        /// </summary>
        public Repair MyRepair
        {
            get
            {
                return _MyRepair;
            }
            set
            {
                // Old and new IDs default to 0 when the respective record is null.
                int oldId = 0;
                int newId = 0;
                if (_MyRepair != null)
                    oldId = _MyRepair.ID;
                else
                    oldId = 0;
                if (value != null)
                    newId = value.ID;
                else
                    newId = 0;
                // True only when an existing selection is being cleared, so clearing an already
                // empty control raises no event.
                bool IsRemoveAssigment = false;
                if (value == null && _MyRepair != null)
                    IsRemoveAssigment = true;

                // Stored before any event fires, so handlers that read MyRepair or ID see the new
                // record.
                _MyRepair = value;
                ucRepairEventArgs e = new ucRepairEventArgs(oldId, newId);
                // The clearing path empties the text, label and icon, then returns. It leaves the
                // pickers and ChangedRepair untouched.
                if (value == null)
                {
                    if (IsRemoveAssigment)
                    {
                        if (RepairChanged != null)
                            RepairChanged(this, e);
                    }
                    txtCode.Text = string.Empty;
                    lblName.Text = string.Empty;
                    lblName.Image = null;
                    return;
                }
                // Example: old 5 and new 8 raise the event with (5,8). Reassigning 5 raises
                // nothing but still refreshes the display below.
                if (oldId != newId && RepairChanged != null)
                    RepairChanged(this, e);

                ChangedRepair = true;

                // Moves the pickers to the record's cycle and organization, so the next code
                // lookup searches the same scope.
                ucFinanceCycle.SelectedValue = value.FC_ID;
                ucOrganization.SelectedValue = value.Org_ID;
                txtCode.Text = value.Code.ToString();
                // A short-lived context is used only to resolve the supervisor name from Taf_ID.
                // The date is formatted as yyyy/MM/dd.
                using (HesabdariDBDataContext db = Global.GetDB())
                {
                    lblName.Text = "کد لاستیک: " + value.Code.ToString() + " نام ناظر: " + new HesabhayeTafsiliBll(ALSARIA.Static.UserStatic.CurrentUser).GetNameByID(value.Taf_ID,db) + " تاریخ: این" +
                           value.Tarikh.ToString("0000/00/00");
                }
                // The icon marks a loaded record; the clearing path sets it back to null.
                lblName.Image = Images.Png(ImageType.AssignmentMain);
            }
        }

        /// <summary>
        /// تنظیم نمایش لاستیک مطلوب
        /// </summary>
        /// <param name="id"></param>
        public void SetRepair(int id)
        {
            using (HesabdariDBDataContext db = Global.GetDB())
            {
                SetRepair(id, db);
            }
        }
        /// <summary>
        /// تنظیم نمایش لاستیک مطلوب با ارسال بانک
        /// اطلاعاتی 
        /// </summary>
        /// <param name="id"></param>
        public void SetRepair(int id, HesabdariDBDataContext db)
        {
            // A non-positive id clears the selection. A positive id with no matching row makes
            // FirstOrDefault return null, which also clears it.
            if (id <= 0)
            {
                MyRepair = null;
                return;
            }
            else
                MyRepair = db.Repairs.FirstOrDefault(a => a.ID == id);
        }

        /// <summary>
        /// Called before a typed-code lookup so Ctrl+Z can return to the record being replaced. It
        /// does nothing when the control is empty, so clearing adds no history.
        /// </summary>
        private void RememberCurrentRepair()
        {
            if (MyRepair != null)
            {
                BindingRepair = MyRepair;
                _LstOldRepair.Add(MyRepair.ID);
                // Moves the undo cursor to the end, so the next Ctrl+Z starts from this newest
                // entry.
                _OldRepairCount = _LstOldRepair.Count;
            }
        }

        /// <summary>
        /// متن متناظر 
        /// با فرم
        /// binding
        /// </summary>
        Repair BindingRepair
        {
            get
            {
                return _BindingRepair;
            }
            set
            {
                _BindingRepair = value;
            }
        }

        /// <summary>
        /// متن label
        /// </summary>
        [DefaultValue("--")]
        public string LabelText
        {
            get
            {
                return LabelName.Text;
            }
            set
            {
                LabelName.Text = value;
            }
        }

        /// <summary>
        /// متن lblName
        /// </summary>
        [DefaultValue(" ")]
        public string lblText
        {
            get
            {
                return lblName.Text;
            }
            set
            {
                lblName.Text = value;
            }
        }
        /// <summary>
        /// متن btn
        /// </summary>
        [DefaultValue(" ")]
        public string btnText
        {
            get
            {
                return btnSearch.Text;
            }
            set
            {
                btnSearch.Text = value;
            }
        }

        /// <summary>
        /// متن txt
        /// </summary>
        public string txtText
        {
            get
            {
                return txtCode.Text;
            }
            set
            {
                txtCode.Text = value;
            }
        }

        /// <summary>
        /// متن WaterMarkText txtCode
        /// </summary>
        [DefaultValue(" ")]
        public string txtWaterMarkText
        {
            get
            {
                return txtCode.WaterMark;
            }
            set
            {
                txtCode.WaterMark = value;
            }
        }

        /// <summary>
        /// Reapplies the stored widths before painting, so later layout changes to the table don't
        /// persist.
        /// </summary>
        protected override void OnPaint(PaintEventArgs e)
        {
            if (lstColumnsSize != null)
            {
                tbl.ColumnStyles[0].Width = lstColumnsSize[0];
                tbl.ColumnStyles[1].Width = lstColumnsSize[1];
                tbl.ColumnStyles[2].Width = lstColumnsSize[2];
            }
            base.OnPaint(e);
        }

        /// <summary>
        /// اندازه ستون ها
        /// </summary>
        [DefaultValueAttribute(typeof(int[]),"100,100,55")]
        public int[] lstColumnsSize
        {
            // A non-null value must hold at least three elements, because indexes 0 to 2 are read.
            // Null keeps the current widths.
            set
            {
                _lstColumnsSize = value;
                if (value != null)
                {
                    tbl.ColumnStyles[0].Width = value[0];
                    tbl.ColumnStyles[1].Width = value[1];
                    tbl.ColumnStyles[2].Width = value[2];
                }
            }
            get
            {
                return _lstColumnsSize;
            }
        }

        /// <summary>
        /// launch form
        /// </summary>
        private void btnSearch_Click(object sender, EventArgs e)
        {
            // Column definitions handed to the search dialog.
            List<IntializeGrid> igList = new List<IntializeGrid>();
            igList.Add(new IntializeGrid()
            {
                NameEnglishCol = "ID",
                NameFarsiCol = "عنوان",
                Width = 50,
            });

            igList.Add(new IntializeGrid()
            {
                NameEnglishCol = "Code",
                NameFarsiCol = "کد",
                Width = 100,
            });

            using (HesabdariDBDataContext db = Global.GetDB())
            {
                // The inner join with Tafsilis leaves out repairs whose Taf_ID has no matching
                // row. The remaining rows are limited to the cycle and organization currently
                // chosen in the pickers.
                var lstRepair = (from a in db.Repairs
                                  join taf in db.Tafsilis on a.Taf_ID equals taf.ID
                                  select new { a, taf })
                       .Where(a=> a.a.FC_ID==ucFinanceCycle.SelectedValue.ToInt() && a.a.Org_ID == ucOrganization.SelectedValue.ToInt())
                    .Select(a =>
                        new
                        {
                            a.a.ID,
                            a.a.Code,
                            Title = "کد لاستیک: " + a.a.Code+" نام ناظر: " + a.taf.Title,
                        }).ToList();
                if (lstRepair == null) return;
                FrmSearch frm = new FrmSearch(igList, lstRepair, "", "ID", "Code");
                frm.SetFrmAlign(frm, this, this.Width - LabelName.Width);
                frm.txtWidth = txtCode.Width;
                frm.LastKeyPressed = txtCode.GetLastPressedKey();
                if (frm.ShowDialog() == DialogResult.OK)
                {
                    // Reloads the full entity by the ID the dialog returns, then sends Tab to move
                    // focus past the control.
                    MyRepair = db.Repairs.FirstOrDefault(a => a.ID == frm.CurrentID);
                    SendKeys.Send("{tab}");
                }
            }
        }

        /// <summary>
        /// calculate by leave textbox
        /// </summary>
        private void txtCode_Leave(object sender, EventArgs e)
        {
            // An empty box clears the selection without recording history.
            if (txtCode.Text.Length == 0)
            {
                MyRepair = null;
                return;
            }
            using (HesabdariDBDataContext db = Global.GetDB())
            {
            ////Typing Ctrl+Z to return back upper 
            RememberCurrentRepair();

            // Matches the integer code within the chosen cycle and organization. With no match
            // MyRepair becomes null, which also empties the text box.
            MyRepair = db.Repairs.FirstOrDefault(a => a.Code == txtCode.IntegerValue && a.FC_ID==ucFinanceCycle.SelectedValue.ToInt() && a.Org_ID==ucOrganization.SelectedValue.ToInt());
            }
           
        }

        /// <summary>
        /// launch frm by return soft key
        /// </summary>
        private void txtCode_SearchFor(object sender, EventArgs e)
        {
            // Routes the text box's search request through the same handler as the button.
            btnSearch.PerformClick();
        }

        private void txtCode_KeyDown(object sender, KeyEventArgs e)
        {
            // Ctrl+Z steps back through _LstOldRepair without removing entries, so repeated
            // presses go further back.
            if (e.Control && e.KeyCode == Keys.Z)
            {
                if (_LstOldRepair.Any())
                {
                    // A cursor of 0 means the oldest remembered pick has already been reached.
                    if (_OldRepairCount == 0)
                        return;
                    using (HesabdariDBDataContext _Db = Global.GetDB())
                    {
                    _OldRepairCount--;
                        MyRepair = _Db.Repairs.FirstOrDefault(a => a.ID == _LstOldRepair[_OldRepairCount]);
                    }
                   
                }
            }
            // Space opens the search dialog from the text box.
            if (e.KeyCode == Keys.Space && !e.Control)
                btnSearch.PerformClick();
            if (e.KeyCode == Keys.Space && e.Control)
                btnSearch.PerformClick();

        }

        /// <summary>
        /// Disposes designer components before the base control.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
                components.Dispose();
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds a five-column table: label, code box, search button, cycle picker and
        /// organization picker. The description label fills the second row across all five columns.
        /// The code box accepts integers only, up to 15 characters, and its Leave, KeyDown and
        /// SearchFor events are wired here.
        /// </summary>
        private void InitializeComponent()
        {
            ComponentResourceManager resources = new ComponentResourceManager(typeof(ucRepairProperty));
            tbl = new TableLayoutPanel();
            btnSearch = new sButton();
            LabelName = new Label();
            lblName = new Label();
            txtCode = new sTextBox();
            ucFinanceCycle = new ucFinance_CycleProperty();
            ucOrganization = new ucOrganizationProperty();
            tbl.SuspendLayout();
            SuspendLayout();
            // 
            // tbl
            // 
            tbl.ColumnCount = 5;
            tbl.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 100F));
            tbl.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 100F));
            tbl.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 55F));
            tbl.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 60F));
            tbl.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 100F));
            tbl.Controls.Add(btnSearch, 2, 0);
            tbl.Controls.Add(LabelName, 0, 0);
            tbl.Controls.Add(lblName, 0, 1);
            tbl.Controls.Add(txtCode, 1, 0);
            tbl.Controls.Add(ucFinanceCycle, 3, 0);
            tbl.Controls.Add(ucOrganization, 4, 0);
            tbl.Dock = DockStyle.Fill;
            tbl.Location = new Point(0, 0);
            tbl.Margin = new Padding(0);
            tbl.Name = "tbl";
            tbl.RowCount = 3;
            tbl.RowStyles.Add(new RowStyle(SizeType.Absolute, 28F));
            tbl.RowStyles.Add(new RowStyle(SizeType.Absolute, 28F));
            tbl.RowStyles.Add(new RowStyle(SizeType.Percent, 100F));
            tbl.Size = new Size(422, 56);
            tbl.TabIndex = 0;
            // 
            // btnSearch
            // 
            btnSearch.Dock = DockStyle.Fill;
            btnSearch.Font = new Font("", 8.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(178)));
            btnSearch.Image = ((Image)(resources.GetObject("btnSearch.Image")));
            btnSearch.ImageAlign = ContentAlignment.MiddleLeft;
            btnSearch.Location = new Point(168, 1);
            btnSearch.Margin = new Padding(1);
            btnSearch.Name = "btnSearch";
            btnSearch.Size = new Size(53, 26);
            btnSearch.TabIndex = 2;
            btnSearch.TabStop = false;
            btnSearch.Tag = "";
            btnSearch.Text = "";
            btnSearch.TextAlign = ContentAlignment.MiddleRight;
            btnSearch.ThemeIconID = "";
            btnSearch.UseVisualStyleBackColor = true;
            btnSearch.Click += new EventHandler(btnSearch_Click);
            // 
            // LabelName
            // 
            LabelName.Dock = DockStyle.Fill;
            LabelName.Font = new Font("", 11.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(178)));
            LabelName.Location = new Point(322, 0);
            LabelName.Margin = new Padding(0);
            LabelName.Name = "LabelName";
            LabelName.Size = new Size(100, 28);
            LabelName.TabIndex = 6;
            LabelName.Tag = "";
            LabelName.Text = "";
            LabelName.TextAlign = ContentAlignment.MiddleRight;
            // 
            // lblName
            // 
            lblName.AutoEllipsis = true;
            lblName.AutoSize = true;
            tbl.SetColumnSpan(lblName, 5);
            lblName.Dock = DockStyle.Fill;
            lblName.Font = new Font("", 9F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(178)));
            lblName.ForeColor = Color.MediumBlue;
            lblName.Image = ((Image)(resources.GetObject("lblName.Image")));
            lblName.ImageAlign = ContentAlignment.MiddleRight;
            lblName.Location = new Point(0, 28);
            lblName.Margin = new Padding(0);
            lblName.Name = "lblName";
            lblName.Size = new Size(422, 28);
            lblName.TabIndex = 4;
            lblName.Tag = "";
            lblName.Text = "";
            lblName.TextAlign = ContentAlignment.MiddleLeft;
            // 
            // txtCode
            // 
            txtCode.Dock = DockStyle.Fill;
            txtCode.Font = new Font("", 11.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(178)));
            txtCode.HelpIndex = null;
            txtCode.Location = new Point(223, 1);
            txtCode.Margin = new Padding(1);
            txtCode.MaxLength = 15;
            txtCode.Multiline = true;
            txtCode.Name = "txtCode";
            txtCode.RightToLeft = RightToLeft.Yes;
            txtCode.Size = new Size(98, 26);
            txtCode.TabIndex = 1;
            txtCode.Tag = "";
            txtCode.TextAlign = HorizontalAlignment.Right;
            txtCode.ValidationCheck = ValidationStates.Integer;
            txtCode.WaterMark = "";
            txtCode.SearchFor += new sTextBox.delSearchFor(txtCode_SearchFor);
            txtCode.KeyDown += new KeyEventHandler(txtCode_KeyDown);
            txtCode.Leave += new EventHandler(txtCode_Leave);
            // 
            // ucFinanceCycle
            // 
            ucFinanceCycle.AddBlankRow = false;
            ucFinanceCycle.DisplayMember = "";
            ucFinanceCycle.Dock = DockStyle.Fill;
            ucFinanceCycle.LableText = "";
            ucFinanceCycle.Location = new Point(108, 1);
            ucFinanceCycle.lstColumnsSize = new int[1];
            ucFinanceCycle.Margin = new Padding(1);
            ucFinanceCycle.Name = "ucFinanceCycle";
            ucFinanceCycle.RightToLeft = RightToLeft.Yes;
            ucFinanceCycle.SelectedValue = null;
            ucFinanceCycle.SelectedYear = null;
            ucFinanceCycle.Size = new Size(58, 26);
            ucFinanceCycle.TabIndex = 7;
            // 
            // ucOrganization
            // 
            ucOrganization.AddBlankRow = false;
            ucOrganization.Dock = DockStyle.Fill;
            ucOrganization.LableText = "";
            ucOrganization.Location = new Point(1, 1);
            ucOrganization.lstColumnsSize = new int[1];
            ucOrganization.Margin = new Padding(1);
            ucOrganization.Name = "ucOrganization";
            ucOrganization.RightToLeft = RightToLeft.Yes;
            ucOrganization.SelectedOrganization = null;
            ucOrganization.SelectedValue = null;
            ucOrganization.Size = new Size(105, 26);
            ucOrganization.TabIndex = 8;
            // 
            // ucRepairProperty
            // 
            AutoScaleMode = AutoScaleMode.None;
            Controls.Add(tbl);
            Name = "ucRepairProperty";
            RightToLeft = RightToLeft.Yes;
            Size = new Size(422, 56);
            tbl.ResumeLayout(false);
            tbl.PerformLayout();
            ResumeLayout(false);
        }
        
    }
}
