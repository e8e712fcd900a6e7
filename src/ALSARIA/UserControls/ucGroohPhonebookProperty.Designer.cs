namespace ALSARIA.UserControls
{
    using global::System;
    using global::System.Collections.Generic;
    using global::System.ComponentModel;
    using global::System.Drawing;
    using global::System.Linq;
    using global::System.Windows.Forms;
    using global::ALSARIA.Controls;
    using global::ALSARIA.Resource;
    using global::ALSARIA.UserControls;

    public class ucGroohPhonebookProperty : ucBase
    {

        private bool _ChangedGroohPhonebook;
        public bool ChangedGroohPhonebook
        {
            get { return _ChangedGroohPhonebook; }
            set { _ChangedGroohPhonebook = value; }
        }

        public ucGroohPhonebookProperty()
        {
            
            components = null;
            InitializeComponent();
            LabelName.Text            = "گروه";
            btnSearch.Text            = "";
            lblName.Text              = "--";
            ChangedGroohPhonebook     = false;
            predefinedList            = new List<int>();
        }

        public void SetGroohPhonebook(int id)
        {
            using (var myDB = GetDb())
                MyGroohPhonebook = new ALSARIA.Common_BLL.GroohPhonebookBll(ALSARIA.Static.UserStatic.CurrentUser).GetByID(id, myDB);
        }

        private event delGroohPhonebookChanged EventGroohPhonebookChanged;
        public event delGroohPhonebookChanged GroohPhonebookChanged
        {
            add { EventGroohPhonebookChanged += value; }
            remove { EventGroohPhonebookChanged -= value; }
        }

        private int predefinedCounter;
        private List<int> predefinedList;

        private void keepHistory()
        {
            if (MyGroohPhonebook != null)
            {
                MyGroohPhonebookProperty = MyGroohPhonebook;
                predefinedList.Add(MyGroohPhonebook.ID);
                predefinedCounter = predefinedList.Count;
            }
        }

        private ALSARIA.Entity.PhonebookGroup _MyGroohPhonebookProperty;

        private ALSARIA.Entity.PhonebookGroup MyGroohPhonebookProperty
        {
            get { return _MyGroohPhonebookProperty; }
            set { _MyGroohPhonebookProperty = value; }
        }

        private ALSARIA.Entity.PhonebookGroup _MyGroohPhonebook;

        public ALSARIA.Entity.PhonebookGroup MyGroohPhonebook
        {
            get
            {
                return _MyGroohPhonebook;
            }
            set
            {
                _MyGroohPhonebook = value;
                if (value == null)
                {
                    txtCode.Text = String.Empty;
                    lblName.Text = String.Empty;
                    lblName.Image = Images.Png(ImageType.EmptySmall);
                }
                else
                {
                    ChangedGroohPhonebook = true;
                    txtCode.Text = value.Code.ToString();
                    lblName.Text = value.Name;
                    lblName.Image = Images.Png(ImageType.Check);
                    if (EventGroohPhonebookChanged != null)
                        EventGroohPhonebookChanged();
                }
            }
        }

        [global::System.ComponentModel.DefaultValue("گروه")]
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

        [global::System.ComponentModel.DefaultValue("--")]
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

        [global::System.ComponentModel.DefaultValue(" ")]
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
                return txtCode.Text;
            }
            set
            {
                txtCode.Text = value;
            }
        }

        [global::System.ComponentModel.DefaultValue(" ")]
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


        private int[] _lstColumnsSize;
        [DefaultValue(typeof(int[]), "100,100,55")]
        public int[] lstColumnsSize
        {
            get
            {
                return _lstColumnsSize;
            }

            set
            {
                _lstColumnsSize = value;
                if (value != null)
                {
                    tbl.ColumnStyles[0].SizeType = SizeType.Absolute;
                    tbl.ColumnStyles[1].SizeType = SizeType.Absolute;
                    tbl.ColumnStyles[2].SizeType = SizeType.Absolute;
                    tbl.ColumnStyles[3].SizeType = SizeType.AutoSize;
                    tbl.ColumnStyles[0].Width = value[0];
                    tbl.ColumnStyles[1].Width = value[1];
                    tbl.ColumnStyles[2].Width = value[2];
                }
            }
        }

        private void BtnSearch_Click(object sender, EventArgs e)
        {
            object[] obj = { true };
            using (var frm = (frmBaseView)new HIAssembly().LoadHIFormWithAssembly("HI.UserControls_BLL", "HI.Common_BLL.frmGroohPhonebookManagment", obj))
            {
                if ((frm != null) && (frm.ShowDialog() == DialogResult.OK))
                {
                    keepHistory();
                    using (var myDB = GetDb())
                        MyGroohPhonebook = new ALSARIA.Common_BLL.GroohPhonebookBll(ALSARIA.Static.UserStatic.CurrentUser).GetByID(frm.CurrentID, myDB);
                    SendKeys.Send("{TAB}");
                }
            }
        }

        private void txtCode_Leave(object sender, EventArgs e)
        {
            if (txtCode.Text.Length == 0)
                MyGroohPhonebook = null;
            else
                using (var myDB = GetDb())
                    MyGroohPhonebook = new ALSARIA.Common_BLL.GroohPhonebookBll(ALSARIA.Static.UserStatic.CurrentUser).GetByCode(txtCode.IntegerValue, myDB);
        }

        private void txtCode_SearchFor(object sender, EventArgs e)
        {
            btnSearch.PerformClick();
        }

        private void ucHesabKol_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.Control && e.KeyCode == Keys.Z && predefinedList.Any())
            {
                if (predefinedCounter == 0) return;
                predefinedCounter--;
                using (var myDB = GetDb())
                    MyGroohPhonebook = new ALSARIA.Common_BLL.GroohPhonebookBll(ALSARIA.Static.UserStatic.CurrentUser).GetByID(predefinedList[predefinedCounter], myDB);
            }
            //If you want see in history use ctrl + z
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
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Component Designer generated code

        /// &lt;summary&gt; 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// &lt;/summary&gt;
        void InitializeComponent()
        {
            var resources = new System.ComponentModel.ComponentResourceManager(typeof(ucGroohAshkhasProperty));
            this.tbl = new System.Windows.Forms.TableLayoutPanel();
            this.lblName = new System.Windows.Forms.Label();
            this.btnSearch = new sButton();
            this.LabelName = new System.Windows.Forms.Label();
            this.txtCode = new sTextBox();
            this.tbl.SuspendLayout();
            this.SuspendLayout();
            // 
            // tbl
            // 
            this.tbl.ColumnCount = 4;
            this.tbl.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 100F));
            this.tbl.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 100F));
            this.tbl.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 55F));
            this.tbl.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tbl.Controls.Add(this.lblName, 3, 0);
            this.tbl.Controls.Add(this.btnSearch, 2, 0);
            this.tbl.Controls.Add(this.LabelName, 0, 0);
            this.tbl.Controls.Add(this.txtCode, 1, 0);
            this.tbl.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tbl.Location = new System.Drawing.Point(0, 0);
            this.tbl.Margin = new System.Windows.Forms.Padding(0);
            this.tbl.Name = "tbl";
            this.tbl.RowCount = 1;
            this.tbl.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tbl.Size = new System.Drawing.Size(332, 28);
            this.tbl.TabIndex = 2;
            // 
            // lblName
            // 
            this.lblName.AutoEllipsis = true;
            this.lblName.AutoSize = true;
            this.lblName.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblName.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold);
            this.lblName.ForeColor = System.Drawing.Color.MediumBlue;
            this.lblName.Image = ((System.Drawing.Image)(resources.GetObject("lblName.Image")));
            this.lblName.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.lblName.Location = new System.Drawing.Point(0, 0);
            this.lblName.Margin = new System.Windows.Forms.Padding(0);
            this.lblName.Name = "lblName";
            this.lblName.Size = new System.Drawing.Size(77, 28);
            this.lblName.TabIndex = 7;
            this.lblName.Tag = "MouseOver,MouseOverColor:ControlText";
            this.lblName.Text = "--";
            this.lblName.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // btnSearch
            // 
            this.btnSearch.Dock = System.Windows.Forms.DockStyle.Fill;
            this.btnSearch.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.btnSearch.Image = ((System.Drawing.Image)(resources.GetObject("btnSearch.Image")));
            this.btnSearch.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnSearch.Location = new System.Drawing.Point(77, 0);
            this.btnSearch.Margin = new System.Windows.Forms.Padding(0);
            this.btnSearch.Name = "btnSearch";
            this.btnSearch.Size = new System.Drawing.Size(55, 28);
            this.btnSearch.TabIndex = 2;
            this.btnSearch.TabStop = false;
            this.btnSearch.Tag = "MNU,MUTextColor:HighlightText";
            this.btnSearch.Text = "";
            this.btnSearch.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnSearch.ThemeIconID = "find";
            this.btnSearch.UseVisualStyleBackColor = true;
            this.btnSearch.Click += new System.EventHandler(this.BtnSearch_Click);
            // 
            // LabelName
            // 
            this.LabelName.Dock = System.Windows.Forms.DockStyle.Fill;
            this.LabelName.Font = new System.Drawing.Font("Tahoma", 11.25F);
            this.LabelName.Location = new System.Drawing.Point(232, 0);
            this.LabelName.Margin = new System.Windows.Forms.Padding(0);
            this.LabelName.Name = "LabelName";
            this.LabelName.Size = new System.Drawing.Size(100, 28);
            this.LabelName.TabIndex = 6;
            this.LabelName.Tag = "MouseOver,MouseOverColor:ControlText";
            this.LabelName.Text = "--";
            this.LabelName.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // txtCode
            // 
            this.txtCode.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txtCode.Font = new System.Drawing.Font("Tahoma", 11.25F);
            this.txtCode.HelpIndex = null;
            this.txtCode.Location = new System.Drawing.Point(132, 0);
            this.txtCode.Margin = new System.Windows.Forms.Padding(0);
            this.txtCode.MaxLength = 15;
            this.txtCode.Multiline = true;
            this.txtCode.Name = "txtCode";
            this.txtCode.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.txtCode.Size = new System.Drawing.Size(100, 28);
            this.txtCode.TabIndex = 1;
            this.txtCode.Tag = "MouseOver,MouseOverColor:White";
            this.txtCode.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtCode.ValidationCheck = ALSARIA.Controls.ValidationStates.cannotContainChar;
            this.txtCode.WaterMark = "...";
            this.txtCode.SearchFor += new sTextBox.delSearchFor(this.txtCode_SearchFor);
            this.txtCode.KeyDown += new System.Windows.Forms.KeyEventHandler(this.ucHesabKol_KeyDown);
            this.txtCode.Leave += new System.EventHandler(this.txtCode_Leave);
            // 
            // ucGroohPhonebookProperty
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Inherit;
            this.Controls.Add(this.tbl);
            this.Name = "ucGroohPhonebookProperty";
            this.Size = new System.Drawing.Size(332, 28);
            this.tbl.ResumeLayout(false);
            this.tbl.PerformLayout();
            this.ResumeLayout(false);

        }

        private System.ComponentModel.IContainer components;
        public System.Windows.Forms.TableLayoutPanel tbl;
        public sButton btnSearch;
        public System.Windows.Forms.Label LabelName;
        public sTextBox txtCode;
        public System.Windows.Forms.Label lblName;

        public delegate void delGroohPhonebookChanged();
        #endregion
    }
}
