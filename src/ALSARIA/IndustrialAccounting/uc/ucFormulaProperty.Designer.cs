using System.ComponentModel;
using System.Diagnostics;
using System.Drawing;
using ALSARIA.Base.Goods_BLL;
using ALSARIA.Controls;
using ALSARIA.Entity;
using ALSARIA.EntityView;
using ALSARIA.IndustrialAccounting_BLL;
using ALSARIA.Resource;
using ALSARIA.Static;
using ALSARIA.UserControls.Forms;
using ALSARIA.Utility;
using Resources;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;

namespace ALSARIA.IndustrialAccounting.uc
{
    public class ucFormulaProperty: ucBase
    {
        public delegate void delFormulaChanged();

        public ucFormulaProperty()
        {
            InitializeComponent();
            LabelName.Text = ComResource.ProductionCode;
            btnSearch.Text = ComResource.MoreInformation;
            lblName.Text = ComResource.Name;
            _changedFormula = false;
            lastFormuls=new List<int>();
        }

        public void SetFormula(int id)
        {
            using (var db = GetDb())
                MyFormula =new FormulTolidBll(UserStatic.CurrentUser).GetByID(id, db: db);
        }

        private void goBackFormula()
        {
            if (MyFormula != null)
            {
                PreviousFormula = MyFormula;
                lastFormuls.Add(MyFormula.ID);
                if (lastFormuls.Count > 0)
                    index = lastFormuls.Count;
            }

        }
        [DebuggerBrowsable(DebuggerBrowsableState.Never)] private bool _changedFormula;
        public bool ChangedFormula { get { return _changedFormula; } set { _changedFormula = value; } }
         [DebuggerBrowsable(DebuggerBrowsableState.Never)] delFormulaChanged _FormulaChanged;
        public event delFormulaChanged FormulaChanged { add { _FormulaChanged += value; } remove { _FormulaChanged -= value; } }

        [DebuggerBrowsable(DebuggerBrowsableState.Never)] private ProductFormul _myFormula;
        private ProductFormul PreviousFormula { get { return _myFormula; } set { _myFormula = value; } }
        private ProductFormul _Formula;
        public ProductFormul MyFormula { get { return _Formula; } set
            {
                _Formula = value;
                if (value == null)
                {
                    txtCode.Text = string.Empty;
                    lblName.Text = string.Empty;
                    lblName.Image = Images.Png(ImageType.cancel);
                    if (_FormulaChanged != null && lastFormuls != null && lastFormuls.Count > 0)
                        _FormulaChanged();
                }
                else
                {
                    if (_FormulaChanged != null)
                        _FormulaChanged();
                    ChangedFormula = true;
                    txtCode.Text = value.Code.ToString();
                    using (var db = GetDb())
                        lblName.Text = ComResource.Product + new KalaBll(UserStatic.CurrentUser).GetNameByID(value.Kal_ID , db: db);
                    lblName.Image = Images.Gif(GifType.spimg_6);
                }
            } }



         [DefaultValue("کد تولید")]
        public string LabelText { get { return LabelName.Text; } set { LabelName.Text = value; } }
        [DefaultValue("--")]
        public string lblText { get { return lblName.Text; } set { lblName.Text = value; } }

        [DefaultValue(" ")]
        public string btnText
        {
            get { return btnSearch.Text; }
            set { btnSearch.Text = value; }
        }
        public string txtText
        {
            get { return txtCode.Text; } set { txtCode.Text = value; }
        }

        [DefaultValue(" ")]
        public string txtWaterMarkText
        {
            get { return txtCode.WaterMark; }
            set { txtCode.WaterMark = value; }
        }

        [DefaultValue(typeof(int[]), "100,100,55")]
        public int[] lstColumnsSize {
            get { return _lstColumnsSize; }
            set { _lstColumnsSize = value;
                if (value != null)
                {
                    tbl.ColumnStyles[0].SizeType= SizeType.Absolute;
                    tbl.ColumnStyles[1].SizeType = SizeType.Absolute;
                    tbl.ColumnStyles[2].SizeType = SizeType.Absolute;
                    tbl.ColumnStyles[3].SizeType = SizeType.AutoSize;
                    tbl.ColumnStyles[0].Width = value[0];
                    tbl.ColumnStyles[1].Width = value[1];
                    tbl.ColumnStyles[2].Width = value[2];
                }
            }
        }
        protected override void OnPaint(PaintEventArgs e)
        {
            if (_lstColumnsSize != null)
            {
                tbl.ColumnStyles[0].Width = _lstColumnsSize[0];
                tbl.ColumnStyles[1].Width = _lstColumnsSize[1];
                tbl.ColumnStyles[2].Width = _lstColumnsSize[2];
            }
            base.OnPaint(e);
        }

        [DebuggerBrowsable(DebuggerBrowsableState.Never)] private int[] _lstColumnsSize;

        private void btnSearch_Click(object sender, EventArgs e)
        {
             var list = new List<IntializeGrid>
                            {
                                new IntializeGrid
                                    {
                                        NameEnglishCol =CompareList.code,
                                        NameFarsiCol =NorrenexResource.ProductionCode,
                                         Width=50
                                    },
                                    new IntializeGrid
                                    {
                                         NameEnglishCol =CompareList.Name,
                                        NameFarsiCol =ComResource.Name,
                                         Width=100
                                    }
                            };
            using (var db = GetDb())
            {

                var listview = new ucFormulBll(UserStatic.CurrentUser).GetListView(db: db);
                var frm = new FrmSearch(list, listview, ComResource.ProductionCodeSearch,
                                        CompareList.code, CompareList.Name) ;
                frm.SetFrmAlign(frm, this, Width - LabelName.Width);
                frm.txtWidth = txtCode.Width;
                frm.LastKeyPressed = txtCode.GetLastPressedKey();
                if (frm.ShowDialog() == DialogResult.OK)
                {
                    goBackFormula();
                    MyFormula =new FormulTolidBll(UserStatic.CurrentUser).GetByID(frm.CurrentID, db: db);
                }
                frm.Dispose();
            }
        }

        private void txtCode_Leave(object sender, EventArgs e)
        {
            if (Types.IsNull(txtCode.Text))
            {
                MyFormula = null;
                
            }
            else
            {
                if (MyFormula == null || MyFormula != null && MyFormula.Code != txtCode.IntegerValue)
                {
                    goBackFormula();
                    using (var db = GetDb())
                        MyFormula =new FormulTolidBll(UserStatic.CurrentUser).GetByCode(Types.ToInt(txtCode.Text), db: db);
                }
            } 
        }

        private void txtCode_SearchFor(object sender, EventArgs e)
        {
            btnSearch.PerformClick();
        }
        private int index;
         private List<int>lastFormuls ;

        private void txtCode_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.Control && e.KeyCode == Keys.Z)
            {
                if (lastFormuls.Any())
                {
                    if (index == 0)
                    {
                        return;
                    }
                    index--;
                    using (var db = GetDb())
                        MyFormula = db.ProductFormuls.FirstOrDefault(x => x.ID == lastFormuls[index]);
                }
            }
            if (e.KeyCode == Keys.Space && !e.Control)
                btnSearch.PerformClick();
            if (e.Control && e.KeyCode == Keys.Space)
                btnSearch.PerformClick();
        }

        #region Designer

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            tbl = new TableLayoutPanel();
            lblName = new Label();
            btnSearch = new ALSARIA.Controls.sButton();
            LabelName = new Label();
            txtCode = new ALSARIA.Controls.sTextBox();
            tbl.SuspendLayout();
            SuspendLayout();
            // 
            // tbl
            // 
            tbl.ColumnCount = 4;
            tbl.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 100F));
            tbl.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 100F));
            tbl.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 55F));
            tbl.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 100F));
            tbl.Controls.Add(lblName, 3, 0);
            tbl.Controls.Add(btnSearch, 2, 0);
            tbl.Controls.Add(LabelName, 0, 0);
            tbl.Controls.Add(txtCode, 1, 0);
            tbl.Dock = DockStyle.Fill;
            tbl.Location = new Point(0, 0);
            tbl.Margin = new Padding(0);
            tbl.Name = "tbl";
            tbl.RowCount = 1;
            tbl.RowStyles.Add(new RowStyle(SizeType.Percent, 100F));
            tbl.Size = new Size(416, 28);
            tbl.TabIndex = 3;
            // 
            // lblName
            // 
            lblName.AutoEllipsis = true;
            lblName.AutoSize = true;
            lblName.Dock = DockStyle.Fill;
            lblName.Font = new Font("Tahoma", 9F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(178)));
            lblName.ForeColor = Color.MediumBlue;
            lblName.Image = Images.Png(ImageType.cancel);
            lblName.ImageAlign = ContentAlignment.MiddleRight;
            lblName.Location = new Point(0, 0);
            lblName.Margin = new Padding(0);
            lblName.Name = "lblName";
            lblName.Size = new Size(161, 28);
            lblName.TabIndex = 7;
            lblName.Tag = "";
            lblName.Text = "--";
            lblName.TextAlign = ContentAlignment.MiddleLeft;
            // 
            // btnSearch
            // 
            btnSearch.Dock = DockStyle.Fill;
            btnSearch.Font = new Font("Tahoma", 8.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(178)));
            btnSearch.Image = Images.Png(ImageType.search);
            btnSearch.ImageAlign = ContentAlignment.MiddleLeft;
            btnSearch.Location = new Point(161, 0);
            btnSearch.Margin = new Padding(0);
            btnSearch.Name = "btnSearch";
            btnSearch.Size = new Size(55, 28);
            btnSearch.TabIndex = 2;
            btnSearch.TabStop = false;
            btnSearch.Tag = "";
            btnSearch.Text = " ";
            btnSearch.TextAlign = ContentAlignment.MiddleRight;
            btnSearch.ThemeIconID = "";
            btnSearch.UseVisualStyleBackColor = true;
            btnSearch.Click += new EventHandler(btnSearch_Click);
            // 
            // LabelName
            // 
            LabelName.Dock = DockStyle.Fill;
            LabelName.Font = new Font("Tahoma", 11.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(178)));
            LabelName.Location = new Point(316, 0);
            LabelName.Margin = new Padding(0);
            LabelName.Name = "LabelName";
            LabelName.Size = new Size(100, 28);
            LabelName.TabIndex = 6;
            LabelName.Tag = "";
            LabelName.Text = "--";
            LabelName.TextAlign = ContentAlignment.MiddleRight;
            // 
            // txtCode
            // 
            txtCode.Dock = DockStyle.Fill;
            txtCode.Font = new Font("Tahoma", 11.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(178)));
            txtCode.HelpIndex = null;
            txtCode.Location = new Point(216, 0);
            txtCode.Margin = new Padding(0);
            txtCode.MaxLength = 15;
            txtCode.Multiline = true;
            txtCode.Name = "txtCode";
            txtCode.RightToLeft = RightToLeft.Yes;
            txtCode.Size = new Size(100, 28);
            txtCode.TabIndex = 1;
            txtCode.Tag = "";
            txtCode.TextAlign = HorizontalAlignment.Right;
            txtCode.ValidationCheck = ValidationStates.Integer;
            txtCode.WaterMark = " ";
            txtCode.SearchFor += new ALSARIA.Controls.sTextBox.delSearchFor(txtCode_SearchFor);
            txtCode.KeyDown += new KeyEventHandler(txtCode_KeyDown);
            txtCode.Leave += new EventHandler(txtCode_Leave);
            // 
            // ucFormulaProperty
            // 
            AutoScaleDimensions = new SizeF(6F, 13F);
            AutoScaleMode = AutoScaleMode.Font;
            Controls.Add(tbl);
            Name = "ucFormulaProperty";
            RightToLeft = RightToLeft.Yes;
            Size = new Size(416, 28);
            tbl.ResumeLayout(false);
            tbl.PerformLayout();
            ResumeLayout(false);
        }

        [DebuggerBrowsable(DebuggerBrowsableState.Never)] private System.ComponentModel.IContainer components = null;

        #endregion

        public ALSARIA.Controls.sButton btnSearch;
        public TableLayoutPanel tbl;
        public Label LabelName;
        public ALSARIA.Controls.sTextBox  txtCode;
        public Label lblName;
    }
}
