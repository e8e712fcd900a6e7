using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

namespace ALSARIA.Trade.Control {
    public class ucProjectProperty : System.Windows.Forms.UserControl {
        public ucProjectProperty () {
            myPlanningProgramDetail = null;
            showDetailRow = false;
            components = null;
            InitializeComponent();
            this.LabelName.Text = "شماره پروژه";
            this.btnSearch.Text = "(نمايش فهرست)";
            this.lblName.Text = "گروه پروژه";
            tblDetail.Visible = tblDetail.Enabled = false;
            tbl.RowStyles[1].Height = 0;
            this.btnDeleteSelect.Image = ALSARIA.Resource.Images.Png (ALSARIA.Resource.ImageType.btnRed);
            ChangedPlanningProgram = false;
            this.historyIDs = new List<int> ();
        }

        private void AddToHistory () {
            if (this.MyPlanningProgram != null) {
                PreviousPlanningProgram = this.MyPlanningProgram;
                this.historyIDs.Add (this.MyPlanningProgram.ID);
                this.historyIndex = this.historyIDs.Count;
            }
        }

        public bool ChangedPlanningProgram { set; get; }
        public event delPlanningProgramChanged PlanningProgramChanged;
        public delegate void delPlanningProgramChanged ();

        private int historyIndex;
        private List<int> historyIDs;
        private Entity.PlanningProgram PreviousPlanningProgram { get; set; }
        private Entity.PlanningProgram myPlanningProgram;
        public Entity.PlanningProgram MyPlanningProgram {
            set {
                var oldPlanningProgram = myPlanningProgram;
                myPlanningProgram = value;

                if (value == null) {
                    this.txtCode.Text = String.Empty;
                    this.lblName.Text = String.Empty;
                    this.lblName.Image = ALSARIA.Resource.Images.Png (ALSARIA.Resource.ImageType.CommodityManagement);
                    MyPlanningProgramDetail = null;
                } else {
                    if (PlanningProgramChanged != null) {
                        PlanningProgramChanged ();
                    }

                    if (oldPlanningProgram != null && oldPlanningProgram.ID != value.ID) {
                        MyPlanningProgramDetail = null;
                    }

                    ChangedPlanningProgram = true;
                    this.txtCode.Text = value.Code.ToString ();
                    this.lblName.Text = value.Title;
                    this.lblName.Image = ALSARIA.Resource.Images.Png (ALSARIA.Resource.ImageType.Earnings);
                }
            }

            get {
                return myPlanningProgram;
            }
        }
        private Entity.PlanningProgramDetail myPlanningProgramDetail;
        public Entity.PlanningProgramDetail MyPlanningProgramDetail {
            set {
                myPlanningProgramDetail = value;
                if (value == null) {
                    lblDetail.Text = String.Empty;
                } else {
                    lblDetail.Text = value.Title;
                }
            }

            get {
                return myPlanningProgramDetail;
            }
        }

        private bool showDetailRow;
        public bool ShowDetailRow {
            set {
                showDetailRow = value;
                tblDetail.Visible = tblDetail.Enabled = value;
                if (value) {
                    this.tbl.RowStyles[1].Height = 38;
                } else {
                    this.tbl.RowStyles[1].Height = 0;
                }
            }

            get {
                return showDetailRow;
            }
        }

        [DefaultValue ("عنوان پروژه")]
        public string LabelText {
            set {
                this.LabelName.Text = value;
            }

            get {
                return this.LabelName.Text;
            }
        }

        [DefaultValue ("--")]
        public string lblText {
            set {
                this.lblName.Text = value;
            }

            get {
                return this.lblName.Text;
            }
        }

        [DefaultValue (" ")]
        public string btnText {
            set {
                this.btnSearch.Text = value;
            }

            get {
                return this.btnSearch.Text;
            }
        }

        [DefaultValue (" ")]
        public string txtWaterMarkText {
            set {
                this.txtCode.WaterMark = value;
            }

            get {
                return this.txtCode.WaterMark;
            }
        }

        public string txtText {
            set {
                this.txtCode.Text = value;
            }

            get {
                return this.txtCode.Text;
            }
        }


        protected override void OnPaint (PaintEventArgs e) {
            if (this.columnsSize != null) {
                this.tbl.ColumnStyles[0].Width = this.columnsSize[0];
                this.tbl.ColumnStyles[1].Width = this.columnsSize[1];
                this.tbl.ColumnStyles[2].Width = this.columnsSize[2];
            }

            base.OnPaint (e);
        }
        private int[] columnsSize;
        [DefaultValue (typeof (int[]), "100,100,55")]
        public int[] lstColumnsSize {
            set {
                columnsSize = value;
                if (value != null) {
                    tbl.ColumnStyles[0].SizeType = SizeType.Absolute;
                    tbl.ColumnStyles[1].SizeType = SizeType.Absolute;
                    tbl.ColumnStyles[2].SizeType = SizeType.Absolute;
                    tbl.ColumnStyles[3].SizeType = SizeType.Percent;
                    tbl.ColumnStyles[0].Width = value[0];
                    tbl.ColumnStyles[1].Width = value[1];
                    tbl.ColumnStyles[2].Width = value[2];
                }
            }

            get {
                return columnsSize;
            }
        }

        private void btnSearch_Click (Object sender, EventArgs e) {
            var lst = new List<EntityView.IntializeGrid> ();
            lst.Add (new EntityView.IntializeGrid { NameEnglishCol = "Code", NameFarsiCol = "شماره", Width = 70 });
            lst.Add (new EntityView.IntializeGrid { NameEnglishCol = "Title", NameFarsiCol = "عنوان", Width = 120 });
            var Items = default (List<Control_BLL.Models.ProjectControlView>);
            using (var db = Entity.Global.GetDB ()) {
                Items = (new Control_BLL.ProjectControlBll (Static.UserStatic.CurrentUser)).GetAllView (0, 0, db);
            }

            var frmSearch = new UserControls.Forms.FrmSearch (lst, Items, "بارکد", "Code", "Title");
            frmSearch.SetFrmAlign (frmSearch, this, (Width - LabelName.Width));

            frmSearch.txtWidth = this.txtCode.Width;
            frmSearch.LastKeyPressed = this.txtCode.GetLastPressedKey ();
            if (frmSearch.ShowDialog () == DialogResult.OK) {
                using (var db = Entity.Global.GetDB ()) {
                    MyPlanningProgram = (new Control_BLL.ProjectControlBll (Static.UserStatic.CurrentUser)).GetByID (frmSearch.CurrentID, db);
                }

                SendKeys.Send ("{TAB}");
            }
            frmSearch.Dispose ();
        }

        private void txtCode_Leave (Object sender, EventArgs e) {
            if (txtCode.Text.Length == 0) {
                MyPlanningProgram = null;
            } else {
                if (this.MyPlanningProgram != null) {
                    if (this.MyPlanningProgram.Code == this.txtCode.IntegerValue) {
                        return;
                    }
                }

                AddToHistory ();
                using (var db = Entity.Global.GetDB ()) {
                    MyPlanningProgram = (new Control_BLL.ProjectControlBll (Static.UserStatic.CurrentUser)).GetByCode (this.txtCode.IntegerValue, db);
                }
            }
        }

        private void txtCode_SearchFor (Object sender, EventArgs e) {
            this.btnSearch.PerformClick ();
        }

        private void txtCode_KeyDown (Object sender, KeyEventArgs e) {
            if (e.Control && e.KeyCode == Keys.Z && this.historyIDs.Any ()) {
                if (this.historyIndex == 0) {
                    return;
                }
                this.historyIndex -= 1;
                using (var db = Entity.Global.GetDB ()) {
                    this.MyPlanningProgram = (new Control_BLL.ProjectControlBll (Static.UserStatic.CurrentUser)).GetByID (this.historyIDs[this.historyIndex], db);
                }
            }

            if (e.KeyCode == Keys.Space && !e.Control) {
                this.btnSearch.PerformClick ();
            }

            if (e.Control) {
                if (e.KeyCode == Keys.Space) {
                    this.btnSearch.PerformClick ();
                }
            }
        }

        public void SetPlanningProgram (int? ID) {
            using (var db = Entity.Global.GetDB ()) {
                if (ID == null) {
                    MyPlanningProgram = null;
                    return;
                }

                MyPlanningProgram = (new Control_BLL.ProjectControlBll (Static.UserStatic.CurrentUser)).GetByID (ID ?? default (int), db);
            }
        }

        public void SetPlanningProgramDetail (int? ID) {
            using (var db = Entity.Global.GetDB ()) {
                if (ID == null) {
                    MyPlanningProgramDetail = null;
                    return;
                }

                MyPlanningProgramDetail = (new Control_BLL.ProjectControlBll (Static.UserStatic.CurrentUser)).GetDetailByID (ID ?? default (int), db);
            }
        }

        private void btnSelectDetail_Click (Object sender, EventArgs e) {
            if (this.MyPlanningProgram == null) {
                ALSARIA.Controls.MessageForms.OkErrorMessage.ShowMessage ("ابتدا پروژه را به صورت کامل انتخاب کنید");
            } else {
                var frmSearch = new frmPlanningProgramItemSearch (this.MyPlanningProgram.ID);
                if (frmSearch.ShowDialog () == DialogResult.OK) {
                    SetPlanningProgramDetail (frmSearch.SelectedID);
                }
                frmSearch.Dispose ();
            }
        }

        private void btnDeleteSelect_Click (Object sender, EventArgs e) {
            this.MyPlanningProgramDetail = null;
        }
        private IContainer components;

        protected override void Dispose (bool disposing) {
            if (disposing && components != null) {
                components.Dispose ();
            }
            base.Dispose (disposing);
        }

        private void InitializeComponent () {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager (typeof (ucProjectProperty));
            this.tbl = new System.Windows.Forms.TableLayoutPanel ();
            this.btnSearch = new ALSARIA.Controls.sButton ();
            this.LabelName = new System.Windows.Forms.Label ();
            this.lblName = new System.Windows.Forms.Label ();
            this.txtCode = new ALSARIA.Controls.sTextBox ();
            tblDetail = new System.Windows.Forms.TableLayoutPanel ();
            this.lblDetail = new System.Windows.Forms.Label ();
            this.btnSelectDetail = new ALSARIA.Controls.sButton ();
            this.label1 = new System.Windows.Forms.Label ();
            this.btnDeleteSelect = new ALSARIA.Controls.sButton ();
            this.tbl.SuspendLayout ();
            tblDetail.SuspendLayout ();
            this.SuspendLayout ();
            // 
            // tbl
            // 
            this.tbl.ColumnCount = 4;
            this.tbl.ColumnStyles.Add (new System.Windows.Forms.ColumnStyle (System.Windows.Forms.SizeType.Absolute, 100.0F));
            this.tbl.ColumnStyles.Add (new System.Windows.Forms.ColumnStyle (System.Windows.Forms.SizeType.Absolute, 100.0F));
            this.tbl.ColumnStyles.Add (new System.Windows.Forms.ColumnStyle (System.Windows.Forms.SizeType.Absolute, 55F));
            this.tbl.ColumnStyles.Add (new System.Windows.Forms.ColumnStyle (System.Windows.Forms.SizeType.Percent, 100.0F));
            this.tbl.Controls.Add (this.btnSearch, 2, 0);
            this.tbl.Controls.Add (this.LabelName, 0, 0);
            this.tbl.Controls.Add (this.lblName, 3, 0);
            this.tbl.Controls.Add (this.txtCode, 1, 0);
            this.tbl.Controls.Add (tblDetail, 1, 1);
            this.tbl.Controls.Add (this.label1, 0, 1);
            this.tbl.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tbl.Location = new System.Drawing.Point (0, 0);
            this.tbl.Margin = new System.Windows.Forms.Padding (0);
            this.tbl.Name = "tableLayoutPanel1";
            this.tbl.RowCount = 3;
            this.tbl.RowStyles.Add (new System.Windows.Forms.RowStyle (System.Windows.Forms.SizeType.Absolute, 29F));
            this.tbl.RowStyles.Add (new System.Windows.Forms.RowStyle (System.Windows.Forms.SizeType.Absolute, 38F));
            this.tbl.RowStyles.Add (new System.Windows.Forms.RowStyle (System.Windows.Forms.SizeType.Percent, 100.0F));
            this.tbl.Size = new System.Drawing.Size (373, 64);
            this.tbl.TabIndex = 1;
            // 
            // btnSearch
            // 
            this.btnSearch.Dock = System.Windows.Forms.DockStyle.Fill;
            this.btnSearch.Font = new System.Drawing.Font ("Samim", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.btnSearch.Image = ((System.Drawing.Image)(resources.GetObject ("btnSearch.Image")));
            this.btnSearch.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnSearch.Location = new System.Drawing.Point (118, 0);
            this.btnSearch.Margin = new System.Windows.Forms.Padding (0);
            this.btnSearch.Name = "sButton3";
            this.btnSearch.Size = new System.Drawing.Size (55, 29);
            this.btnSearch.TabIndex = 2;
            this.btnSearch.TabStop = false;
            this.btnSearch.Tag = "رکورد";
            this.btnSearch.Text = "گروه پروژه";
            this.btnSearch.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnSearch.ThemeIconID = "گروه پروژه";
            this.btnSearch.UseVisualStyleBackColor = true;
            this.btnSearch.Click += new System.EventHandler (this.btnSearch_Click);
            // 
            // LabelName
            // 
            this.LabelName.Dock = System.Windows.Forms.DockStyle.Fill;
            this.LabelName.Font = new System.Drawing.Font ("Samim", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.LabelName.Location = new System.Drawing.Point (273, 0);
            this.LabelName.Margin = new System.Windows.Forms.Padding (0);
            this.LabelName.Name = "label1";
            this.LabelName.Size = new System.Drawing.Size (100, 29);
            this.LabelName.TabIndex = 6;
            this.LabelName.Tag = "نام";
            this.LabelName.Text = "گروه پروژه";
            this.LabelName.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // lblName
            // 
            this.lblName.AutoEllipsis = true;
            this.lblName.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblName.Font = new System.Drawing.Font ("Samim", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.lblName.ForeColor = System.Drawing.Color.MediumBlue;
            this.lblName.Image = ((System.Drawing.Image)(resources.GetObject ("lblName.Image")));
            this.lblName.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.lblName.Location = new System.Drawing.Point (0, 0);
            this.lblName.Margin = new System.Windows.Forms.Padding (0);
            this.lblName.Name = "lblName";
            this.lblName.Size = new System.Drawing.Size (118, 29);
            this.lblName.TabIndex = 4;
            this.lblName.Tag = "رکوردنام";
            this.lblName.Text = "گروه پروژه";
            this.lblName.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // txtCode
            // 
            this.txtCode.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txtCode.Font = new System.Drawing.Font ("Samim", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.txtCode.HelpIndex = null;
            this.txtCode.Location = new System.Drawing.Point (173, 0);
            this.txtCode.Margin = new System.Windows.Forms.Padding (0);
            this.txtCode.MaxLength = 15;
            this.txtCode.Multiline = true;
            this.txtCode.Name = "txtName";
            this.txtCode.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.txtCode.Size = new System.Drawing.Size (100, 29);
            this.txtCode.TabIndex = 1;
            this.txtCode.Tag = "علمف";
            this.txtCode.WaterMark = "گروه پروژه جهت جستجوی سریع";
            this.txtCode.SearchFor += new ALSARIA.Controls.sTextBox.delSearchFor (this.txtCode_SearchFor);
            this.txtCode.KeyDown += new System.Windows.Forms.KeyEventHandler (this.txtCode_KeyDown);
            this.txtCode.Leave += new System.EventHandler (this.txtCode_Leave);
            // 
            // tableLayoutPanel3
            // 
            tblDetail.ColumnCount = 3;
            this.tbl.SetColumnSpan (tblDetail, 3);
            tblDetail.ColumnStyles.Add (new System.Windows.Forms.ColumnStyle (System.Windows.Forms.SizeType.Percent, 100.0F));
            tblDetail.ColumnStyles.Add (new System.Windows.Forms.ColumnStyle (System.Windows.Forms.SizeType.Absolute, 40F));
            tblDetail.ColumnStyles.Add (new System.Windows.Forms.ColumnStyle (System.Windows.Forms.SizeType.Absolute, 40F));
            tblDetail.Controls.Add (this.lblDetail, 0, 0);
            tblDetail.Controls.Add (this.btnSelectDetail, 2, 0);
            tblDetail.Controls.Add (this.btnDeleteSelect, 1, 0);
            tblDetail.Dock = System.Windows.Forms.DockStyle.Fill;
            tblDetail.Location = new System.Drawing.Point (3, 32);
            tblDetail.Name = "tableLayoutPanel3";
            tblDetail.RowCount = 1;
            tblDetail.RowStyles.Add (new System.Windows.Forms.RowStyle (System.Windows.Forms.SizeType.Percent, 100.0F));
            tblDetail.Size = new System.Drawing.Size (267, 32);
            tblDetail.TabIndex = 7;
            // 
            // lblDetail
            // 
            this.lblDetail.AutoEllipsis = true;
            this.lblDetail.BackColor = System.Drawing.Color.Bisque;
            this.lblDetail.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblDetail.Font = new System.Drawing.Font ("Samim", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.lblDetail.ForeColor = System.Drawing.Color.MediumBlue;
            this.lblDetail.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.lblDetail.Location = new System.Drawing.Point (83, 0);
            this.lblDetail.Name = "label2";
            this.lblDetail.Size = new System.Drawing.Size (181, 32);
            this.lblDetail.TabIndex = 5;
            this.lblDetail.Tag = "رکوردنام";
            this.lblDetail.Text = "گروه پروژه";
            this.lblDetail.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // btnSelectDetail
            // 
            this.btnSelectDetail.Dock = System.Windows.Forms.DockStyle.Fill;
            this.btnSelectDetail.Font = new System.Drawing.Font ("Samim", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.btnSelectDetail.Image = ((System.Drawing.Image)(resources.GetObject ("sButton4.Image")));
            this.btnSelectDetail.Location = new System.Drawing.Point (0, 0);
            this.btnSelectDetail.Margin = new System.Windows.Forms.Padding (0);
            this.btnSelectDetail.Name = "sButton4";
            this.btnSelectDetail.Size = new System.Drawing.Size (40, 32);
            this.btnSelectDetail.TabIndex = 3;
            this.btnSelectDetail.TabStop = false;
            this.btnSelectDetail.Tag = "رکورد";
            this.btnSelectDetail.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnSelectDetail.ThemeIconID = "گروه پروژه";
            this.btnSelectDetail.UseVisualStyleBackColor = true;
            this.btnSelectDetail.Click += new System.EventHandler (this.btnSelectDetail_Click);
            // 
            // label1
            // 
            this.label1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.label1.Font = new System.Drawing.Font ("Samim", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.label1.Location = new System.Drawing.Point (273, 29);
            this.label1.Margin = new System.Windows.Forms.Padding (0);
            this.label1.Name = "lblName";
            this.label1.Size = new System.Drawing.Size (100, 38);
            this.label1.TabIndex = 6;
            this.label1.Tag = "نام";
            this.label1.Text = "فراخوان مربوطه";
            this.label1.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // btnDeleteSelect
            // 
            this.btnDeleteSelect.Dock = System.Windows.Forms.DockStyle.Fill;
            this.btnDeleteSelect.Font = new System.Drawing.Font ("Samim", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.btnDeleteSelect.Location = new System.Drawing.Point (40, 0);
            this.btnDeleteSelect.Margin = new System.Windows.Forms.Padding (0);
            this.btnDeleteSelect.Name = "sButton5";
            this.btnDeleteSelect.Size = new System.Drawing.Size (40, 32);
            this.btnDeleteSelect.TabIndex = 3;
            this.btnDeleteSelect.TabStop = false;
            this.btnDeleteSelect.Tag = "رکورد";
            this.btnDeleteSelect.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnDeleteSelect.ThemeIconID = "گروه پروژه";
            this.btnDeleteSelect.UseVisualStyleBackColor = true;
            this.btnDeleteSelect.Click += new System.EventHandler (this.btnDeleteSelect_Click);
            // 
            // ucProjectDetailsSelector
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.Controls.Add (this.tbl);
            this.Name = "ucProjectDetailsSelector";
            this.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.Size = new System.Drawing.Size (373, 64);
            this.tbl.ResumeLayout (false);
            this.tbl.PerformLayout ();
            tblDetail.ResumeLayout (false);
            this.ResumeLayout (false);
        }

        public TableLayoutPanel tbl;
        public ALSARIA.Controls.sButton btnSearch;
        public Label LabelName;
        public Label lblName;
        public ALSARIA.Controls.sTextBox txtCode;
        public ALSARIA.Controls.sButton btnSelectDetail;
        public Label lblDetail;
        public Label label1;
        public ALSARIA.Controls.sButton btnDeleteSelect;

        private TableLayoutPanel tblDetail;

    }
}
