/*
 * Lets the user pick one OtherProperty row from the fixed Dom_ID 739 set and shows its title.
 * Three routes lead into the MyVoucherSubject setter: typing a code and leaving the box, choosing
 * from the search dialog, or loading by ID through SetVoucherSubject. That setter is the single
 * place that updates the text box, the title label and its icon, and that raises
 * VoucherSubjectChanged. Each lookup opens and disposes its own data context from GetDb, so the
 * entity it keeps is detached.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using ALSARIA.Controls;
using ALSARIA.Entity;
using ALSARIA.UserControls.Forms;
using ALSARIA.EntityView;
using ALSARIA.Enums;
using ALSARIA.Static;
using ALSARIA.Utility;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using ALSARIA.Resource;
using System.Linq.Expressions;

namespace ALSARIA.UserControls
{
    public class ucVoucherSubjectProperty : ucBase
    {
        #region Fields

        /// <summary>
        /// Position in MyVouchers that Ctrl+Z steps back from; SetAdd sets it to Count, one past
        /// the last entry.
        /// </summary>
        private int ChangeVoucherIndex;
        /// <summary>
        /// IDs recorded by SetAdd, oldest first; Ctrl+Z walks this list backwards.
        /// </summary>
        private List<int> MyVouchers;

        private IContainer components = null;
        public TableLayoutPanel tbl;
        public sButton btnSearch;
        public Label LabelName;
        public Label lblName;
        public sTextBox txtCode;
        private sButton btnAdd;

        #endregion

        #region Constructor

        /// <summary>
        /// سازنده
        /// </summary>
        public ucVoucherSubjectProperty()
        {
            InitializeComponent();

            btnAdd.Image = Images.Png(ImageType.Add);
            LabelName.Text = "ردیف";
            btnSearch.Text = "جستجو";

            lblName.Text = "";

            //ووچر جدید در بوجود آمده ای ست نشده ایم
            ChangedVoucherSubject = false;

            //لیست فاکتورها
            MyVouchers = new List<int>();
        }

        #endregion

        #region Methods

        /// <summary>
        /// Looks the row up by ID only, with no Dom_ID filter, using a context the caller owns; an
        /// unknown ID gives null and clears the display.
        /// </summary>
        public void SetVoucherSubject(int ID, HesabdariDBDataContext db)
        {
            //فاکتور جدید
            MyVoucherSubject = db.OtherProperties.FirstOrDefault(c => c.ID == ID);
        }

        /// <summary>
        /// Records the current row in the history. For example, after recording IDs 5 and 8 the
        /// index is 2, so the first Ctrl+Z shows 8 and the second shows 5.
        /// </summary>
        private void SetAdd()
        {
            if (MyVoucherSubject is not null)
            {
                //نمایش فاکتور جدید
                NewVoucherSubject = MyVoucherSubject;

                //اضافه کردن فاکتور به لیست فاکتورها
                MyVouchers.Add(MyVoucherSubject.ID);

                //ایندکس
                ChangeVoucherIndex = this.MyVouchers.Count;
            }
        }

        #endregion

        #region Property

        public delegate void delVoucherSubjectChanged();

        /// <summary>
        /// می دانیم که حساب تحویل گیرنده عوض شده
        /// </summary>
        public bool ChangedVoucherSubject { get; set; }

        /// <summary>
        /// Backing delegate for the custom event accessors; the setter invokes it with ?. so an
        /// event with no handlers is skipped.
        /// </summary>
        private delVoucherSubjectChanged _VoucherSubjectChanged;
        public event delVoucherSubjectChanged VoucherSubjectChanged
        {
            add { _VoucherSubjectChanged += value; }
            remove { _VoucherSubjectChanged -= value; }
        }

        private OtherProperty NewVoucherSubject { get; set; }

        private OtherProperty _MyVoucherSubject;
        /// <summary>
        /// Setting null clears the display without raising the event. A non-null value raises the
        /// event before txtCode and lblName are updated, so handlers see the new object but the old
        /// text.
        /// </summary>
        public OtherProperty MyVoucherSubject
        {
            get { return _MyVoucherSubject; }
            set
            {
                _MyVoucherSubject = value;

                if (value == null)
                {
                    //اگر حسابی انتخاب نشده بود
                    txtCode.Text = "";
                    lblName.Text = "";
                    lblName.Image = Images.Png(ImageType.NotValid);
                }
                else
                {
                    //تغییر حساب رخ داده
                    _VoucherSubjectChanged?.Invoke();

                    //تغییر حساب را دیده ایم
                    ChangedVoucherSubject = true;

                    //نمایش اطلاعات کالا
                    txtCode.Text = value.Code.ToString();
                    lblName.Text = value.Title;
                    lblName.Image = Images.Png(ImageType.Valid);
                }
            }
        }

        [DefaultValue("نام انبار")]
        public string LabelText
        {
            get { return LabelName.Text; }
            set { LabelName.Text = value; }
        }

        #region Visible Property

        [DefaultValue("--")]
        public string lblText
        {
            get { return lblName.Text; }
            set { lblName.Text = value; }
        }

        [DefaultValue(" ")]
        public string btnText
        {
            get { return btnSearch.Text; }
            set { btnSearch.Text = value; }
        }

        public string txtText
        {
            get { return txtCode.Text; }
            set { txtCode.Text = value; }
        }

        [DefaultValue(" ")]
        public string txtWaterMarkText
        {
            get { return txtCode.WaterMark; }
            set { txtCode.WaterMark = value; }
        }

        private int[] _lstColumnsSize;
        /// <summary>
        /// Needs at least three entries, which become the widths of the label, code and search
        /// columns; the default matches the designer widths.
        /// </summary>
        [DefaultValue(typeof(int[]), "100,100,55")]
        public int[] lstColumnsSize
        {
            get { return _lstColumnsSize; }
            set
            {
                _lstColumnsSize = value;

                //این خط فقط برای فرمت دهی کنترل از طریق طراح کد می باشد
                if (value is not null)
                {
                    // The first three columns become fixed width, and the name column becomes a
                    // percentage so it takes whatever space remains. The add button column keeps
                    // its fixed 30.
                    tbl.ColumnStyles[0].SizeType = tbl.ColumnStyles[1].SizeType =
                        tbl.ColumnStyles[2].SizeType = SizeType.Absolute;
                    tbl.ColumnStyles[3].SizeType = SizeType.Percent;
                    tbl.ColumnStyles[0].Width = value[0];
                    tbl.ColumnStyles[1].Width = value[1];
                    tbl.ColumnStyles[2].Width = value[2];
                }
            }
        }

        #endregion

        #endregion

        #region Events

        private void btnSearch_Click(object sender, EventArgs e)
        {
            List<IntializeGrid> col = new List<IntializeGrid>();
            col.Add(new IntializeGrid() { NameEnglishCol = "Code", NameFarsiCol = "کد", Width = 50 });
            col.Add(new IntializeGrid() { NameEnglishCol = "Title", NameFarsiCol = "نام", Width = 100 });

            // The list is fully loaded with ToList before the context is disposed, because the
            // dialog reads it after the using block ends.
            List<OtherProperty> lst = null;
            using (HesabdariDBDataContext db = base.GetDb())
            {
                //نمایش لیست حساب سند حسابداری و کتابخانه
                lst = db.OtherProperties.Where(rec => rec.Dom_ID == 739).ToList();
            }


            using var Frm = new FrmSearch(col, lst, "Json", "Code", "Title");
            Frm.SetFrmAlign(Frm, this, this.Width - LabelName.Width);
            Frm.txtWidth = txtCode.Width;
            Frm.LastKeyPressed = txtCode.GetLastPressedKey();

            if (Frm.ShowDialog() == DialogResult.OK)
            {
                // The chosen row is fetched again by CurrentID in a fresh context instead of
                // reusing the list entity.
                using (HesabdariDBDataContext db = base.GetDb())
                {
                    MyVoucherSubject = db.OtherProperties.FirstOrDefault(c => c.ID == Frm.CurrentID);
                }

                //این خطوط برای اینست که ادامه کار اعتبار سنجی انجام شود
                SendKeys.Send("{TAB}");
            }
        }

        private void txtCode_Leave(object sender, EventArgs e)
        {
            // An empty box clears the selection; any other text is looked up as an integer code
            // within Dom_ID 739.
            if (txtCode.Text.Length == 0)
            {
                //خالی کن
                MyVoucherSubject = null;
            }
            else
            {
                using (HesabdariDBDataContext db = base.GetDb())
                {
                    // If the code matches no row, the setter gets null, and the typed text is
                    // wiped and marked not valid.
                    MyVoucherSubject = db.OtherProperties.FirstOrDefault(rec => rec.Dom_ID == 739 && rec.Code.Equals(txtCode.IntegerValue));
                }
            }
        }

        private void txtCode_SearchFor(object sender, EventArgs e)
        {
            btnSearch.PerformClick();
        }

        private void txtCode_KeyDown(object sender, KeyEventArgs e)
        {
            //ctrl+z فاکتور قبلی
            if (e.Control && e.KeyCode == Keys.Z && MyVouchers.Any())
            {
                //اگر ایندکس فاکتور صفر باشد ارور ندهد
                if (ChangeVoucherIndex == 0)
                    return;

                ChangeVoucherIndex--;

                //نمایش فاکتور برای عوض کردن ایندکس
                using (HesabdariDBDataContext db = base.GetDb())
                {
                    MyVoucherSubject = db.OtherProperties.FirstOrDefault(rec => rec.ID == MyVouchers[ChangeVoucherIndex]);
                }
            }

            //فاکتور جدید
            if (e.KeyCode == Keys.Space && !e.Control)
            {
                //ترکیب کلید های اسپیس بار
                btnSearch.PerformClick();
            }

            //فاکتور جدید
            if (e.Control && e.KeyCode == Keys.Space)
            {
                //ترکیب کلید های اسپیس بار
                btnSearch.PerformClick();
            }
        }

        /// <summary>
        /// Column widths are applied again on every paint so that later layout changes don't
        /// override the configured sizes.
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

        private void btnAdd_Click(object sender, EventArgs e)
        {
            // The entry form is created by name through HIAssembly with one false argument. A null
            // result skips the dialog.
            using frmBaseNew f = (frmBaseNew)new ALSARIA.Controls.HIAssembly().LoadFormWithAssembly("HI.UserControls", "HI.UserControls.Item.Forms.FrmOtherProperty_New", new object[] { false });

            // After a successful add the selection is cleared rather than set to the new row, so
            // the user still has to enter or search for it.
            if (f != null && f.ShowDialog() == DialogResult.OK)
            {
                MyVoucherSubject = null;
            }
        }

        #endregion

        #region Dispose

        /// <summary>
        /// Frees the designer container only on an explicit dispose, then lets the base class
        /// release the child controls.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #endregion

        #region Component Designer generated code

        private void InitializeComponent()
        {
            ComponentResourceManager resources = new ComponentResourceManager(typeof(ucVoucherSubjectProperty));
            this.tbl = new TableLayoutPanel();
            this.btnAdd = new sButton();
            this.btnSearch = new sButton();
            this.LabelName = new Label();
            this.lblName = new Label();
            this.txtCode = new sTextBox();
            this.tbl.SuspendLayout();
            this.SuspendLayout();
            // 
            // tbl
            // 
            this.tbl.ColumnCount = 5;
            this.tbl.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 100F));
            this.tbl.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 100F));
            this.tbl.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 55F));
            this.tbl.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 100F));
            this.tbl.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 30F));
            this.tbl.Controls.Add(this.btnAdd, 4, 0);
            this.tbl.Controls.Add(this.btnSearch, 2, 0);
            this.tbl.Controls.Add(this.LabelName, 0, 0);
            this.tbl.Controls.Add(this.lblName, 3, 0);
            this.tbl.Controls.Add(this.txtCode, 1, 0);
            this.tbl.Dock = DockStyle.Fill;
            this.tbl.Location = new Point(0, 0);
            this.tbl.Margin = new Padding(0);
            this.tbl.Name = "tbl";
            this.tbl.RowCount = 1;
            this.tbl.RowStyles.Add(new RowStyle(SizeType.Percent, 100F));
            this.tbl.Size = new Size(437, 26);
            this.tbl.TabIndex = 2;
            // 
            // btnAdd
            // 
            this.btnAdd.Dock = DockStyle.Fill;
            this.btnAdd.Font = new Font(this.Font.FontFamily, 8.25F, FontStyle.Bold, GraphicsUnit.Point);
            this.btnAdd.Location = new Point(0, 0);
            this.btnAdd.Margin = new Padding(0);
            this.btnAdd.Name = "btnAdd";
            this.btnAdd.Size = new Size(30, 26);
            this.btnAdd.TabIndex = 11;
            this.btnAdd.TabStop = false;
            this.btnAdd.TextAlign = ContentAlignment.MiddleRight;
            this.btnAdd.UseVisualStyleBackColor = true;
            this.btnAdd.Click += new EventHandler(this.btnAdd_Click);
            // 
            // btnSearch
            // 
            this.btnSearch.Dock = DockStyle.Fill;
            this.btnSearch.Font = new Font(this.Font.FontFamily, 8.25F, FontStyle.Bold, GraphicsUnit.Point);
            this.btnSearch.Image = (Image)resources.GetObject("btnSearch.Image");
            this.btnSearch.ImageAlign = ContentAlignment.MiddleLeft;
            this.btnSearch.Location = new Point(182, 0);
            this.btnSearch.Margin = new Padding(0);
            this.btnSearch.Name = "btnSearch";
            this.btnSearch.Size = new Size(55, 26);
            this.btnSearch.TabIndex = 2;
            this.btnSearch.TabStop = false;
            this.btnSearch.TextAlign = ContentAlignment.MiddleRight;
            this.btnSearch.UseVisualStyleBackColor = true;
            this.btnSearch.Click += new EventHandler(this.btnSearch_Click);
            // 
            // LabelName
            // 
            this.LabelName.Dock = DockStyle.Fill;
            this.LabelName.Font = new Font(this.Font.FontFamily, 11.25F, FontStyle.Regular, GraphicsUnit.Point);
            this.LabelName.Location = new Point(337, 0);
            this.LabelName.Margin = new Padding(0);
            this.LabelName.Name = "LabelName";
            this.LabelName.Size = new Size(100, 26);
            this.LabelName.TabIndex = 6;
            this.LabelName.Text = "";
            this.LabelName.TextAlign = ContentAlignment.MiddleRight;
            // 
            // lblName
            // 
            this.lblName.AutoEllipsis = true;
            this.lblName.Dock = DockStyle.Fill;
            this.lblName.Font = new Font(this.Font.FontFamily, 9F, FontStyle.Bold, GraphicsUnit.Point);
            this.lblName.ForeColor = Color.MediumBlue;
            this.lblName.Image = (Image)resources.GetObject("lblName.Image");
            this.lblName.ImageAlign = ContentAlignment.MiddleRight;
            this.lblName.Location = new Point(30, 0);
            this.lblName.Margin = new Padding(0);
            this.lblName.Name = "lblName";
            this.lblName.Size = new Size(152, 26);
            this.lblName.TabIndex = 4;
            this.lblName.Text = "";
            this.lblName.TextAlign = ContentAlignment.MiddleLeft;
            // 
            // txtCode
            // 
            this.txtCode.Dock = DockStyle.Fill;
            this.txtCode.Font = new Font(this.Font.FontFamily, 11.25F, FontStyle.Regular, GraphicsUnit.Point);
            this.txtCode.HelpIndex = null;
            this.txtCode.Location = new Point(237, 0);
            this.txtCode.Margin = new Padding(0);
            this.txtCode.MaxLength = 15;
            this.txtCode.Multiline = true;
            this.txtCode.Name = "txtCode";
            this.txtCode.RightToLeft = RightToLeft.Yes;
            this.txtCode.Size = new Size(100, 26);
            this.txtCode.TabIndex = 1;
            this.txtCode.TextAlign = HorizontalAlignment.Right;
            this.txtCode.ValidationCheck = ValidationStates.Number;
            this.txtCode.SearchFor += new sTextBox.delSearchFor(this.txtCode_SearchFor);
            this.txtCode.KeyDown += new KeyEventHandler(this.txtCode_KeyDown);
            this.txtCode.Leave += new EventHandler(this.txtCode_Leave);
            // 
            // ucVoucherSubjectProperty
            // 
            this.AutoScaleMode = AutoScaleMode.Inherit;
            this.Controls.Add(this.tbl);
            this.Name = "ucVoucherSubjectProperty";
            this.Size = new Size(437, 26);
            this.tbl.ResumeLayout(false);
            this.tbl.PerformLayout();
            this.ResumeLayout(false);
        }

        #endregion
    }
}
