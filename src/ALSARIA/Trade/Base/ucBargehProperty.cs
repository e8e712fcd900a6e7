/*
 * A WinForms user control for choosing one Bargeh record. The user types a code, and when focus
 * leaves the box the code is looked up within the selected financial cycle and organization; a
 * record can also be set by ID. Every lookup ends in the MyBargeh setter, which raises
 * BargehChanged, moves the selectors to the record's own cycle and unit, and fills the code box
 * and the summary label. Init must run first, because it fixes the NoeBargeh kind and the
 * TafIdMoshtari filter that later lookups use. A small ID history lets Ctrl+Z step back to records
 * that a later code lookup replaced.
 */
namespace ALSARIA.Trade.Base
{
    #region Using

    using ALSARIA.Common_BLL;
    using ALSARIA.Controls;
    using ALSARIA.Entity;
    using ALSARIA.Enums;
    using ALSARIA.Resource;
    using ALSARIA.Static;
    using ALSARIA.Trade.Base_BLL;
    using ALSARIA.UserControls;
    using ALSARIA.Utility;
    using System;
    using System.Collections.Generic;
    using System.ComponentModel;
    using System.Drawing;
    using System.Linq;
    using System.Windows.Forms;

    #endregion

    public partial class ucBargehProperty : ucBase
    {
        #region Members

        /// <summary>
        /// Filter passed to BargehBll.GetByID in SetBargeh. It stays 0 unless the two-argument Init
        /// supplies a value, and the Ctrl+Z reload does not pass it.
        /// </summary>
        private long TafIdMoshtari = 0;
        /// <summary>
        /// Kind given to every BargehBll created here, and used by Init to fetch the heading title.
        /// It keeps its default value until Init runs.
        /// </summary>
        private NoeBargeh KindBargeh;
        private Bargeh _Bargeh;
        #endregion

        #region Constructor
        public ucBargehProperty()
        {
            InitializeComponent();

            // Replaces the designer's 100/100/55 widths for the first three columns, and the
            // setter applies them to tbl at once.
            lstColumnsSize = new int[] { 85, 120, 54 };

            LabelName.Text = "سند";
            btnSearch.Text = "بازیابی";
            lblName.Text = "سند";
            ChangedBargeh = false;
            // Must exist before any Leave or KeyDown event, since both handlers read it.
            forwardIds = new List<int>();
        }

        #endregion

        #region Method

        public void Init(NoeBargeh noe)
        {
            // Uses 0 as the TafIdMoshtari filter.
            Init(noe, 0);
        }
        public void Init(NoeBargeh noe, long tafIdMoshtari)
        {
            try
            {
                TafIdMoshtari = tafIdMoshtari;
                KindBargeh = noe;
                ucfc.Initialize();
                ucfc.DisplayMember = "سال مالی";
               
                 
                ucOrganization.Initialize();
                // Defaults both selectors to the current user's cycle and unit, so a code typed
                // before any record is loaded is searched there.
                ucfc.SelectedValue= UserStatic.CurrentUser.Current.FC_ID;
                ucOrganization.SelectedValue = UserStatic.CurrentUser.Current.Pro_ID_VahedMali;
                using (var db = GetDb())
                {
                    // The kind's integer value is used as a Domain ID, and that domain's Title is
                    // appended to the heading label.
                    string Title = new DomainBll(UserStatic.CurrentUser).GetByID((int)KindBargeh, db).Title;
                    LabelName.Text = "سند" + " " + Title;
                }
            }
            catch (Exception)
            {

            }
        }

       

        public int SelectedFC_ID
        {
            get
            {
                return Types.ToInt(ucfc.SelectedValue);
            }
        }
        public int SelectedOrg_ID
        {
            get
            {
                return Types.ToInt(ucOrganization.SelectedValue);
            }
            
        }
        public void SetBargeh(int id)
        {
            using (var db = Global.GetDB())
            {
                SetBargeh(id, db);

            }
        }

        /// <summary>
        /// Any id of 0 or less clears the selection through the MyBargeh setter, which raises
        /// BargehChanged only if a record was selected.
        /// </summary>
        public void SetBargeh(int id, HesabdariDBDataContext db)
        {
            if (id <= 0)
            {
                MyBargeh = null;
                return;
            }

            MyBargeh = new BargehBll(UserStatic.CurrentUser, KindBargeh).GetByID(id, TafIdMoshtari, db);

        }

        /// <summary>
        /// Runs before a code lookup replaces the current record. It pushes the outgoing ID onto
        /// forwardIds and sets historyDTU one past the end, so the next Ctrl+Z reloads that ID.
        /// Nothing is pushed when no record is loaded.
        /// </summary>
        private void AddToBargehId_List()
        {
            if (MyBargeh != null)
            {
                myBargeh = MyBargeh;
                forwardIds.Add(MyBargeh.ID);
                historyDTU = forwardIds.Count;
            }
        }
        #endregion

        #region Event
        /// <summary>
        /// Set false in the constructor and true on every non-null assignment to MyBargeh, even
        /// when the same record is assigned again; nothing in this control resets it.
        /// </summary>
        public bool ChangedBargeh { get; set; }

        /// <summary>
        /// The event args carry the previous and new record IDs, with 0 meaning no record.
        /// </summary>
        public delegate void delBargehChanged(object sender, ucBargehEventArgs e);

        public event delBargehChanged BargehChanged;


        #endregion

        #region Property

        private Bargeh myBargeh
        {
            get;
            set;
        }
        
        /// <summary>
        /// Reads 0 when nothing is selected. Setting it goes through SetBargeh with a fresh context
        /// from Global.GetDB, so a value of 0 or less clears the selection.
        /// </summary>
        public int ID
        {
            get
            {
                if (MyBargeh == null)
                    return 0;

                return MyBargeh.ID;
            }
            set { SetBargeh(value); }
        }


        public Bargeh MyBargeh
        {
            get
            {
                return _Bargeh;
            }
            // Every selection change passes through here. BargehChanged fires when a non-null
            // record with a different ID arrives, or when a selected record is cleared. Assigning
            // null while already empty, or assigning the same ID again, raises nothing but still
            // refreshes the display. Handlers run after _Bargeh is updated but before the text
            // box, label and selectors are, so they see the new MyBargeh beside the old display.
            set
            {
                int BeforeChangedId = 0;
                int AfterChangedId = 0;

                if (_Bargeh != null)
                    BeforeChangedId = _Bargeh.ID;
                else
                    BeforeChangedId = 0;

                if (value != null)
                    AfterChangedId = value.ID;
                else
                    AfterChangedId = 0;

                bool clearBargeh = false;
                // Only a real change from a record to none counts as a clear worth reporting.
                if (value == null && _Bargeh != null)
                    clearBargeh = true;

                _Bargeh = value;

                var eventArgs = new ucBargehEventArgs(BeforeChangedId, AfterChangedId);

                if (value == null)
                {
                    if (clearBargeh)
                    {
                        if (BargehChanged != null)
                            BargehChanged(this, eventArgs);

                    }


                    txtCode.Text = string.Empty;
                    lblName.Text = string.Empty;
                    lblName.Image = Images.Png(ImageType.Finance_Solid_rp_16);
                }
                else
                {
                    if (BeforeChangedId != AfterChangedId)
                    {
                        if (BargehChanged != null)
                            BargehChanged(this, eventArgs);
                    }

                    ChangedBargeh = true;
                    var DomainBll = new DomainBll(UserStatic.CurrentUser);



                    using (var db = GetDb())
                    {
                        var Noe = DomainBll.GetByID(value.Dom_ID_Noe, db);

                        HesabhayeTafsiliBll htbl = new HesabhayeTafsiliBll(UserStatic.CurrentUser);

                       

                        // Moving the selectors to the record's own cycle and unit keeps a later
                        // code lookup in txt_Leave scoped to where this record lives.
                        ucfc.SelectedValue = value.FC_ID;
                        ucOrganization.SelectedValue = value.Pro_ID_VahedMali;
                        txtCode.Text = value.Code.ToString();

                        // The caption starts as the kind title with the code in parentheses, then
                        // gets one of two fixed suffixes for the two groups of kinds listed below.
                        // Any other kind gets no suffix.
                        string Caption = Noe.Title + " (" + value.Code.ToString() + ")";

                        switch ((NoeBargeh)value.Dom_ID_Noe)
                        {
                            case NoeBargeh.رسید:
                            case NoeBargeh.رسید_برگشت_از_فروش:
                            case NoeBargeh.رسید_امانی:
                            case NoeBargeh.رسید_تولید:
                            case NoeBargeh.رسید_انتقال:
                            case NoeBargeh.رسیدMoveghat:
                            case NoeBargeh.رسیدvasl:
                            case NoeBargeh.رسید_اضافی:
                            case NoeBargeh.رسید_مرجوعی:
                                Caption += "ورود";
                                break;
                            case NoeBargeh.حواله:
                            case NoeBargeh.حواله_برگشت_از_خرید:
                            case NoeBargeh.حواله_امانی:
                            case NoeBargeh.حوالهMaliات:
                            case NoeBargeh.حوالهdaroon:
                            case NoeBargeh.حواله_انتقال:
                            case NoeBargeh.حواله_ضایعات:
                                Caption += "خروج";
                                break;
                        }

                        // Appends the name found for Taf_ID_Moshtari, which is looked up as 0 when
                        // it is null. Then comes the date in yyy/MM/dd form, and finally Tavasot
                        // in parentheses, but only when it holds more than whitespace.
                        lblName.Text = Caption + htbl.GetNameByID(value.Taf_ID_Moshtari.GetValueOrDefault(), db) + " " + value.Tarikh.ToString("yyy/MM/dd") + (!string.IsNullOrEmpty(value.Tavasot) && value.Tavasot.Trim().Length>0? " (" + value.Tavasot + ")" : "");
                        lblName.Image = Images.Png(ImageType.Finance_Solid_an_16);
                         
                    }
                   

                }
            }
        }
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

        public string txtText
        {
            get
            {
                return this.txtCode.Text;
            }
            set
            {
                this.txtCode.Text = value;
            }
        }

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
        /// Re-applies the stored widths on every paint, so the first three columns keep them even
        /// if the column styles were reset. The last two columns keep their designer sizes.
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


        private int[] lstWidth;


        /// <summary>
        /// When non-null, the array must hold at least three values, because only indexes 0 to 2
        /// are used, for the label, code box and search button columns. Null stores nothing and
        /// leaves the current widths in place.
        /// </summary>
        [DefaultValue(typeof(int[]), "100,100,55")]
        public int[] lstColumnsSize
        {
            get
            {
               
                return lstWidth;
            }
            set
            {
                lstWidth = value;
                if (value != null)
                {
                    tbl.ColumnStyles[0].Width = value[0];
                    tbl.ColumnStyles[1].Width = value[1];
                    tbl.ColumnStyles[2].Width = value[2];
                   
                }
            }
        }

        #endregion

        #region Event handle
        /// <summary>
        /// An empty box clears the selection. Otherwise the outgoing record is pushed to history
        /// first, then the integer code is looked up within the selected cycle and unit, and
        /// whatever result comes back is assigned through MyBargeh.
        /// </summary>
        private void txt_Leave(object sender, EventArgs e)
        {
            if (txtCode.Text.Length == 0)
                MyBargeh = null;
            else
            {

                AddToBargehId_List();
                var BargehBll = new BargehBll(UserStatic.CurrentUser, KindBargeh);
                using (var db = GetDb())
                {


                    MyBargeh = BargehBll.GetByCode(Types.ToInt(ucfc.SelectedValue), Types.ToInt(ucOrganization.SelectedValue), txtCode.IntegerValue, db);
                }

            }
        }
        

      


        #endregion

        /// <summary>
        /// Routes the text box's SearchFor event to the button, so both go through the same Click
        /// handler.
        /// </summary>
        private void search_Clicked(object sender, EventArgs e)
        {
            btnSearch.PerformClick();
        }

        /// <summary>
        /// Cursor into forwardIds. It equals the list length after each push and drops by one per
        /// Ctrl+Z, stopping at 0. For example, load record 5, then type another code and leave: 5
        /// is pushed and historyDTU becomes 1. Ctrl+Z sets it to 0 and reloads ID 5, and a second
        /// Ctrl+Z does nothing.
        /// </summary>
        private int historyDTU = 0;
        List<int> forwardIds;

        private void txtCode_KeyDown(object sender, KeyEventArgs e)
        {

            if (e.Control && e.KeyCode== Keys.Z)
            {
                if (forwardIds.Any())
                {
                    if (historyDTU != 0)
                    {
                        historyDTU--;
                        using (var db = GetDb())
                        {
                            // Reloads without the TafIdMoshtari filter and without pushing to
                            // history. The setter still raises BargehChanged when the ID differs.
                            MyBargeh = new BargehBll(UserStatic.CurrentUser, KindBargeh).GetByID(forwardIds[historyDTU], db);

                        }

                    }
                }
            }

            // Together with the next check, any Space press opens the search, with or without
            // Ctrl.
            if (e.KeyCode == Keys.Space && !e.Control)
            {
                btnSearch.PerformClick();
            }
            if (e.Control && e.KeyCode == Keys.Space)
            {
                btnSearch.PerformClick();
            }
        }

        #region Designer

        private IContainer components = null;
        public Label lblName;
        public sTextBox txtCode;
        public Label LabelName;
        public sButton btnSearch;
        public TableLayoutPanel tbl;
        private ucFinance_CycleProperty ucfc;
        private ucOrganizationProperty ucOrganization;

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds a five-column grid. The first row holds the heading label, code box, search
        /// button, cycle selector and unit selector; the second row holds the summary label
        /// spanning all columns. The code box uses integer validation and a 15-character limit, and
        /// its SearchFor, KeyDown and Leave events are wired to the handlers above.
        /// </summary>
        private void InitializeComponent()
        {
            ComponentResourceManager resources = new ComponentResourceManager(typeof(ucBargehProperty));
            this.tbl = new TableLayoutPanel();
            this.btnSearch = new sButton();
            this.LabelName = new Label();
            this.lblName = new Label();
            this.txtCode = new sTextBox();
            this.ucfc = new ucFinance_CycleProperty();
            this.ucOrganization = new ucOrganizationProperty();
            this.tbl.SuspendLayout();
            this.SuspendLayout();
            // 
            // tbl
            // 
            this.tbl.ColumnCount = 5;
            this.tbl.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 100F));
            this.tbl.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 100F));
            this.tbl.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 55F));
            this.tbl.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 60F));
            this.tbl.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 100F));
            this.tbl.Controls.Add(this.btnSearch, 2, 0);
            this.tbl.Controls.Add(this.LabelName, 0, 0);
            this.tbl.Controls.Add(this.lblName, 0, 1);
            this.tbl.Controls.Add(this.txtCode, 1, 0);
            this.tbl.Controls.Add(this.ucfc, 3, 0);
            this.tbl.Controls.Add(this.ucOrganization, 4, 0);
            this.tbl.Dock = DockStyle.Fill;
            this.tbl.Location = new Point(0, 0);
            this.tbl.Margin = new Padding(0);
            this.tbl.Name = "tbl";
            this.tbl.RowCount = 3;
            this.tbl.RowStyles.Add(new RowStyle(SizeType.Absolute, 28F));
            this.tbl.RowStyles.Add(new RowStyle(SizeType.Absolute, 28F));
            this.tbl.RowStyles.Add(new RowStyle(SizeType.Percent, 100F));
            this.tbl.Size = new Size(422, 56);
            this.tbl.TabIndex = 0;
            // 
            // btnSearch
            // 
            this.btnSearch.Dock = DockStyle.Fill;
            this.btnSearch.Font = new Font("Tahoma", 8.25F, FontStyle.Bold, GraphicsUnit.Point);
            this.btnSearch.Image = (Image)resources.GetObject("btnSearch.Image");
            this.btnSearch.ImageAlign = ContentAlignment.MiddleLeft;
            this.btnSearch.Location = new Point(168, 1);
            this.btnSearch.Margin = new Padding(1);
            this.btnSearch.Name = "btnSearch";
            this.btnSearch.Size = new Size(53, 26);
            this.btnSearch.TabIndex = 2;
            this.btnSearch.TabStop = false;
            this.btnSearch.Tag = "1";
            this.btnSearch.Text = "...";
            this.btnSearch.TextAlign = ContentAlignment.MiddleRight;
            this.btnSearch.ThemeIconID = "search";
            this.btnSearch.UseVisualStyleBackColor = true;
            this.btnSearch.Click += new EventHandler(this.btnSearch_Click);
            // 
            // LabelName
            // 
            this.LabelName.Dock = DockStyle.Fill;
            this.LabelName.Font = new Font("Tahoma", 9.75F, FontStyle.Regular, GraphicsUnit.Point);
            this.LabelName.Location = new Point(322, 0);
            this.LabelName.Margin = new Padding(0);
            this.LabelName.Name = "LabelName";
            this.LabelName.Size = new Size(100, 28);
            this.LabelName.TabIndex = 6;
            this.LabelName.Tag = "1";
            this.LabelName.Text = "سند";
            this.LabelName.TextAlign = ContentAlignment.MiddleRight;
            // 
            // lblName
            // 
            this.lblName.AutoEllipsis = true;
            this.lblName.AutoSize = true;
            this.tbl.SetColumnSpan(this.lblName, 5);
            this.lblName.Dock = DockStyle.Fill;
            this.lblName.Font = new Font("Tahoma", 9F, FontStyle.Bold, GraphicsUnit.Point);
            this.lblName.ForeColor = Color.MediumBlue;
            this.lblName.Image = (Image)resources.GetObject("lblName.Image");
            this.lblName.ImageAlign = ContentAlignment.MiddleRight;
            this.lblName.Location = new Point(0, 28);
            this.lblName.Margin = new Padding(0);
            this.lblName.Name = "lblName";
            this.lblName.Size = new Size(422, 28);
            this.lblName.TabIndex = 4;
            this.lblName.Tag = "1";
            this.lblName.Text = "سند";
            this.lblName.TextAlign = ContentAlignment.MiddleLeft;
            // 
            // txtCode
            // 
            this.txtCode.Dock = DockStyle.Fill;
            this.txtCode.Font = new Font("Tahoma", 11.25F, FontStyle.Regular, GraphicsUnit.Point);
            this.txtCode.HelpIndex = null;
            this.txtCode.Location = new Point(223, 1);
            this.txtCode.Margin = new Padding(1);
            this.txtCode.MaxLength = 15;
            this.txtCode.Multiline = true;
            this.txtCode.Name = "txtCode";
            this.txtCode.RightToLeft = RightToLeft.Yes;
            this.txtCode.Size = new Size(98, 26);
            this.txtCode.TabIndex = 1;
            this.txtCode.Tag = "1";
            this.txtCode.TextAlign = HorizontalAlignment.Right;
            this.txtCode.ValidationCheck = ValidationStates.Integer;
            this.txtCode.WaterMark = "کد سند";
            this.txtCode.SearchFor += new sTextBox.delSearchFor(this.search_Clicked);
            this.txtCode.KeyDown += new KeyEventHandler(this.txtCode_KeyDown);
            this.txtCode.Leave += new EventHandler(this.txt_Leave);
            // 
            // ucfc
            // 
            this.ucfc.AddBlankRow = false;
            this.ucfc.Changed = false;
            this.ucfc.DisplayMember = "";
            this.ucfc.Dock = DockStyle.Fill;
            this.ucfc.Font = new Font("Tahoma", 9F, FontStyle.Regular, GraphicsUnit.Point);
            this.ucfc.LableText = "سال مالی";
            this.ucfc.Location = new Point(108, 1);
            this.ucfc.lstColumnsSize = new int[1];
            this.ucfc.Margin = new Padding(1);
            this.ucfc.Name = "ucfc";
            this.ucfc.RightToLeft = RightToLeft.Yes;
            this.ucfc.SelectedValue = null;
            this.ucfc.SelectedYear = null;
            this.ucfc.Size = new Size(58, 26);
            this.ucfc.TabIndex = 7;
            // 
            // ucOrganization
            // 
            this.ucOrganization.AddBlankRow = false;
            this.ucOrganization.Changed = false;
            this.ucOrganization.Dock = DockStyle.Fill;
            this.ucOrganization.Font = new Font("Tahoma", 9F, FontStyle.Regular, GraphicsUnit.Point);
            this.ucOrganization.LableText = "واحد مالی";
            this.ucOrganization.Location = new Point(1, 1);
            this.ucOrganization.lstColumnsSize = new int[1];
            this.ucOrganization.Margin = new Padding(1);
            this.ucOrganization.Name = "ucOrganization";
            this.ucOrganization.RightToLeft = RightToLeft.Yes;
            this.ucOrganization.SelectedOrganization = null;
            this.ucOrganization.SelectedValue = null;
            this.ucOrganization.Size = new Size(105, 26);
            this.ucOrganization.TabIndex = 8;
            // 
            // ucBargehProperty
            // 
            this.AutoScaleMode = AutoScaleMode.Inherit;
            this.Controls.Add(this.tbl);
            this.Name = "ucBargehProperty";
            this.Size = new Size(422, 56);
            this.tbl.ResumeLayout(false);
            this.tbl.PerformLayout();
            this.ResumeLayout(false);
        }

        #endregion
    }
}
