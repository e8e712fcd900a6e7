/*
 * Keeps one selected booth, loaded from the database by ID or by numeric code, and mirrors it into
 * a code text box and a title label. A booth arrives through SetBooth, through the code box losing
 * focus, or through a modal search list. That list opens from the button, the Space key or the
 * box's SearchFor event. Every lookup opens its own data context and disposes it once the single
 * query finishes. Picks from the search list push the previous booth's ID onto a history that
 * Ctrl+Z walks backward, and the MyBooth setter is the one place that updates the display and
 * raises BoothChanged.
 */
using ALSARIA.Controls;
using ALSARIA.Entity;
using ALSARIA.Resource;
using ALSARIA.Static;
using ALSARIA.UserControls.Forms;
using ALSARIA.Utility;
using Janus.Windows.UI.Dock;
using Janus.Windows.UI.StatusBar;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

namespace ALSARIA.UserControls
{
    public class ucBoothProperty : ALSARIA.Controls.ucBase
    {

        #region default & override 
        /// <summary>
        /// These widths replace the 100, 100, 55 built by InitializeComponent, so the caption, code
        /// box and search button start at 85, 120 and 54 pixels, and the fourth column keeps the
        /// remaining width for the title.
        /// </summary>
        public ucBoothProperty()
        {
            InitializeComponent();
            lstColumnsSize = new int[] { 85, 120, 54 };
            LabelName.Text = StringTable.Get(10684, "Default"); ;
            btnSearch.Text = StringTable.Get(7912, "Default");
            lblName.Text = StringTable.Get(5574, "Default");
            ChangedBooth = false;
            oldBoothIndexList = new List<int>();
        }

        /// <summary>
        /// Loads by primary key without recording history; an ID with no row yields null, which
        /// clears the code and title.
        /// </summary>
        public void SetBooth(int id)
        {
            using (HesabdariDBDataContext db = ALSARIA.Entity.Global.GetDB())
                MyBooth = GetBooth(id, db);
        }

        /// <summary>
        /// Called only before a search pick. Example: with booth 7 shown, a pick appends 7, the
        /// list holds one entry and oldBoothIndex becomes 1, one step past its end, so the first
        /// Ctrl+Z steps to index 0 and reloads booth 7. With no current booth nothing is recorded.
        /// </summary>
        void Change_Current_Booth()
        {
            if (this.MyBooth != null)
            {
                this.OldBooth = this.MyBooth;
                this.oldBoothIndexList.Add(this.MyBooth.ID);//ذخیره
                oldBoothIndex = this.oldBoothIndexList.Count;
            }
        }
        #endregion

        #region Event 

        #region BoothChanged
        public delegate void delBoothChanged();
        public event delBoothChanged BoothChanged;
        #endregion

        #region ChangedBooth
        /// <summary>
        /// Becomes true each time a non-null booth is assigned; after construction no code here
        /// sets it back to false.
        /// </summary>
        public bool ChangedBooth { get; set; }
        #endregion

        #endregion

        #region Property

        #region Booth
        /// <summary>
        /// Reference booth for the change check in MyBooth; it moves only in Change_Current_Booth
        /// and before a Ctrl+Z step, not on every assignment.
        /// </summary>
        Booth OldBooth { get; set; }

        Booth _Booth;
        public Booth MyBooth
        {
            get
            {
                return _Booth;
            }
            // Assigning null clears the text and shows the no-picture image but raises no event. A
            // non-null value raises BoothChanged when there is no OldBooth or when the IDs differ,
            // so reloading the same booth after a pick stays silent.
            set
            {
                _Booth = value;
                if (value == null)
                {
                    txtCode.Text = string.Empty;
                    lblName.Text = string.Empty;
                    lblName.Image = Images.Png(ImageType.NoPicture);
                }
                else
                {
                    txtCode.Text = value.Code.ToString();
                    lblName.Text = value.Title;
                    if (BoothChanged != null)
                        if (OldBooth == null)
                            BoothChanged();
                        else
                            if (OldBooth.ID != value.ID)
                            BoothChanged();

                    ChangedBooth = true;
                }
            }
        }
        #endregion

        #region LabelText
        [DefaultValue("نام غرفه")]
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
        #endregion

        #region lblText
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
        #endregion

        #region btnText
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
        #endregion

        #region txtText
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
        #endregion

        #region txtWaterMarkText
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
        #endregion

        /// <summary>
        /// Reapplies the stored widths on every paint so the first three columns keep them; the
        /// fourth column is left alone.
        /// </summary>
        protected override void OnPaint(PaintEventArgs e)
        {
            if (this.lstColumnsSize != null)
            {
                tbl.ColumnStyles[0].Width = lstColumnsSize[0];
                tbl.ColumnStyles[1].Width = lstColumnsSize[1];
                tbl.ColumnStyles[2].Width = lstColumnsSize[2];
            }
            base.OnPaint(e);
        }

        #region lstColumnsSize
        int[] _lstColumnsSize;
        [DefaultValue(typeof(int[]), "100,100,55")]
        public int[] lstColumnsSize
        {
            get
            {
                return _lstColumnsSize;
            }
            // A non-null array needs at least three items, since indexes 0 to 2 are read; extra
            // items are ignored, and null leaves the current widths as they are.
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
        }
        #endregion

        #endregion

        #region Method

        #region Designer

        #region Search

        /// <summary>
        /// فرم جستجوی غرفه فعال می شود
        /// </summary>
        void btnSearch_Click(object sender, EventArgs e)
        {
            // The whole booth table is read into ID, Code and Title rows before the dialog opens,
            // with the Code and Title columns 50 and 100 wide.
            var Columns = new List<ALSARIA.EntityView.IntializeGrid>();
            Columns.Add(new ALSARIA.EntityView.IntializeGrid { NameEnglishCol = "Code", NameFarsiCol = StringTable.Get(7504, "کد"), Width = 50 });
            Columns.Add(new ALSARIA.EntityView.IntializeGrid { NameEnglishCol = "Title", NameFarsiCol = StringTable.Get(8052, "عنوان"), Width = 100 });
            List<ALSARIA.EntityView.IDCodeTitleView> lstitems = null;
            using (HesabdariDBDataContext db = ALSARIA.Entity.Global.GetDB())
            {
                lstitems = db.Booths.Select(x => new ALSARIA.EntityView.IDCodeTitleView
                {
                    ID = x.ID,
                    Code = x.Code,
                    Title = x.Title
                }).ToList();
            }


            using var frm = new FrmSearch(Columns, lstitems, StringTable.Get(824, "جستجوی غرفه"), "Code", "Title");

            // Aligns the dialog using the control's width minus the caption label, matches the
            // code box width and hands over the last key typed in the box.
            frm.SetFrmAlign(frm, this, this.Width - this.LabelName.Width);
            frm.txtWidth = txtCode.Width;
            frm.LastKeyPressed = this.txtCode.GetLastPressedKey();

            // Only an OK result changes the booth: the current one goes into history first, then
            // the chosen CurrentID is loaded, and a Tab keystroke is sent to move focus on.
            if (frm.ShowDialog() == DialogResult.OK)
            {
                Change_Current_Booth();
                using (HesabdariDBDataContext db = ALSARIA.Entity.Global.GetDB())
                    MyBooth = GetBooth(frm.CurrentID, db);
                System.Windows.Forms.SendKeys.Send("{TAB}");
            }
        }

        Booth GetBooth(int id, HesabdariDBDataContext db)
        {
            return db.Booths.FirstOrDefault(x => x.ID == id);
        }

        /// <summary>
        /// Matches on the Code column rather than the ID; if several rows share a code, the first
        /// one the query returns wins.
        /// </summary>
        Booth GetBoothCode(int code, HesabdariDBDataContext db)
        {

            return db.Booths.FirstOrDefault(x => x.Code == code);
        }
        #endregion

        #region txtCode_LostFocus

        /// <summary>
        /// با خروج از تکست باکس، غرفه مربوط به کد وارد شده بارگذاری می شود
        /// </summary>
        void txtCode_LostFocus(object sender, EventArgs e)
        {
            // An empty box clears the booth. Otherwise IntegerValue is looked up as a code; a code
            // with no row sets null, which also empties what was typed.
            if (txtCode.Text.Length == 0)
            {
                MyBooth = null;
                return;
            }
            using (HesabdariDBDataContext db = ALSARIA.Entity.Global.GetDB())
                MyBooth = GetBoothCode(txtCode.IntegerValue, db);
        }
        #endregion

        #region SearchFor
        void txtCode_SearchFor(object sender, EventArgs e)
        {
            btnSearch.PerformClick();
        }
        #endregion

        #region txtCode_KeyDown
        /// <summary>
        /// دریافت کلید های پایینی وقتی که روی تکست باکس قرار گرفته است
        /// </summary>
        private void txtCode_KeyDown(object sender, KeyEventArgs e)
        {
            // Undo runs only when history exists and the index is above zero. It reads back
            // through the list without removing entries, so after two picks the index goes 2, 1, 0
            // and then stops.
            if (e.Control && e.KeyCode == Keys.Z && this.oldBoothIndexList.Any())
            {
                if (this.oldBoothIndex == 0)
                    return;
                else
                    this.oldBoothIndex--;
                this.OldBooth = this.MyBooth;
                using (HesabdariDBDataContext db = ALSARIA.Entity.Global.GetDB())
                    MyBooth = GetBooth(this.oldBoothIndexList[this.oldBoothIndex], db);
            }

            // Space opens the search list, the same path as clicking the button.
            if (e.KeyCode == Keys.Space && !e.Control)
            {
                btnSearch.PerformClick();
            }

            if (e.Control && e.KeyCode == Keys.Space)
            {
                btnSearch.PerformClick();
            }
        }


        /// <summary>
        /// بدست آوردن رکوردهای قبلی
        /// </summary>
        List<int> oldBoothIndexList;

        /// <summary>
        /// اندیس تغییر
        /// </summary>
        int oldBoothIndex;
        #endregion

        #endregion

        #region Dispose
        /// <summary>
        /// فضای اشغال شده را رها می کند.
        /// </summary>
        /// <param name="disposing">
        ///  true مقدار
        /// </param>
        protected override void Dispose(bool disposing)
        {
            // Disposes the designer container only on explicit disposal, then lets the base class
            // release the rest.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
        #endregion

        #endregion

        #region Component Designer generated code

        private System.ComponentModel.IContainer components = null;
        public System.Windows.Forms.Label lblName;
        public ALSARIA.Controls.sTextBox txtCode;
        public System.Windows.Forms.Label LabelName;
        public ALSARIA.Controls.sButton btnSearch;
        public System.Windows.Forms.TableLayoutPanel tbl;

        /// <summary>
        /// Lays out one row of four columns: caption label, code box, search button and a fill
        /// column for the title label. It also wires the code box's SearchFor, KeyDown and Leave
        /// events to the handlers above.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ucBoothProperty));
            this.tbl = new System.Windows.Forms.TableLayoutPanel();
            this.btnSearch = new ALSARIA.Controls.sButton();
            this.LabelName = new System.Windows.Forms.Label();
            this.lblName = new System.Windows.Forms.Label();
            this.txtCode = new ALSARIA.Controls.sTextBox();
            this.tbl.SuspendLayout();
            this.SuspendLayout();
            // 
            // tbl
            // 
            this.tbl.ColumnCount = 4;
            this.tbl.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 100F));
            this.tbl.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 100F));
            this.tbl.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 55F));
            this.tbl.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tbl.Controls.Add(this.btnSearch, 2, 0);
            this.tbl.Controls.Add(this.LabelName, 0, 0);
            this.tbl.Controls.Add(this.lblName, 3, 0);
            this.tbl.Controls.Add(this.txtCode, 1, 0);
            this.tbl.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tbl.Location = new System.Drawing.Point(0, 0);
            this.tbl.Margin = new System.Windows.Forms.Padding(0);
            this.tbl.Name = StringTable.Get(7308, "Default");
            this.tbl.RowCount = 1;
            this.tbl.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tbl.Size = new System.Drawing.Size(284, 28);
            this.tbl.TabIndex = 0;
            // 
            // btnSearch
            // 
            this.btnSearch.Dock = System.Windows.Forms.DockStyle.Fill;
            this.btnSearch.Font = new System.Drawing.Font(StringTable.Get(7318, "Default"), 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point);
            this.btnSearch.Image = (System.Drawing.Image)resources.GetObject(StringTable.Get(7388, "Default"));
            this.btnSearch.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnSearch.Location = new System.Drawing.Point(29, 0);
            this.btnSearch.Margin = new System.Windows.Forms.Padding(0);
            this.btnSearch.Name = StringTable.Get(7422, "Default");
            this.btnSearch.Size = new System.Drawing.Size(55, 28);
            this.btnSearch.TabIndex = 2;
            this.btnSearch.TabStop = false;
            this.btnSearch.Tag = StringTable.Get(7444, "Default");
            this.btnSearch.Text = StringTable.Get(7944, "Default");
            this.btnSearch.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnSearch.ThemeIconID = StringTable.Get(7450, "Default");
            this.btnSearch.UseVisualStyleBackColor = true;
            this.btnSearch.Click += new System.EventHandler(this.btnSearch_Click);
            // 
            // LabelName
            // 
            this.LabelName.Dock = System.Windows.Forms.DockStyle.Fill;
            this.LabelName.Font = new System.Drawing.Font(StringTable.Get(7318, "Default"), 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            this.LabelName.Location = new System.Drawing.Point(184, 0);
            this.LabelName.Margin = new System.Windows.Forms.Padding(0);
            this.LabelName.Name = StringTable.Get(7578, "Default");
            this.LabelName.Size = new System.Drawing.Size(100, 28);
            this.LabelName.TabIndex = 6;
            this.LabelName.Tag = StringTable.Get(7600, "Default");
            this.LabelName.Text = StringTable.Get(5574, "Default");
            this.LabelName.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // lblName
            // 
            this.lblName.AutoEllipsis = true;
            this.lblName.AutoSize = true;
            this.lblName.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblName.Font = new System.Drawing.Font(StringTable.Get(7318, "Default"), 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point);
            this.lblName.ForeColor = System.Drawing.Color.MediumBlue;
            this.lblName.Image = (System.Drawing.Image)resources.GetObject(StringTable.Get(7334, "Default"));
            this.lblName.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.lblName.Location = new System.Drawing.Point(0, 0);
            this.lblName.Margin = new System.Windows.Forms.Padding(0);
            this.lblName.Name = StringTable.Get(7364, "Default");
            this.lblName.Size = new System.Drawing.Size(29, 28);
            this.lblName.TabIndex = 4;
            this.lblName.Tag = StringTable.Get(7382, "Default");
            this.lblName.Text = StringTable.Get(5574, "Default");
            this.lblName.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // txtCode
            // 
            this.txtCode.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txtCode.Font = new System.Drawing.Font(StringTable.Get(7318, "Default"), 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            this.txtCode.HelpIndex = null;
            this.txtCode.Location = new System.Drawing.Point(84, 0);
            this.txtCode.Margin = new System.Windows.Forms.Padding(0);
            this.txtCode.MaxLength = 15;
            this.txtCode.Multiline = true;
            this.txtCode.Name = StringTable.Get(7486, "Default");
            this.txtCode.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.txtCode.Size = new System.Drawing.Size(100, 28);
            this.txtCode.TabIndex = 1;
            this.txtCode.Tag = StringTable.Get(8080, "Default");
            this.txtCode.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtCode.ValidationCheck = ALSARIA.Controls.ValidationStates.Integer;
            this.txtCode.WaterMark = StringTable.Get(7938, "Default");
            this.txtCode.SearchFor += new ALSARIA.Controls.sTextBox.delSearchFor(this.txtCode_SearchFor);
            this.txtCode.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtCode_KeyDown);
            this.txtCode.Leave += new System.EventHandler(this.txtCode_LostFocus);
            // 
            // ucBoothProperty
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Inherit;
            this.Controls.Add(this.tbl);
            this.Name = StringTable.Get(10710, "Default");
            this.Size = new System.Drawing.Size(284, 28);
            this.tbl.ResumeLayout(false);
            this.tbl.PerformLayout();
            this.ResumeLayout(false);
        }

        #endregion

    }
}
