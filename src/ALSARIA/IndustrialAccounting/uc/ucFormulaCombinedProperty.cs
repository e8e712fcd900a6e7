// The combined-formula picker of the combined production form (FrmTolidAddCombined): code box, search button and
// the chosen formula's title, over the combined formulas (ProductFormulCombineBll); written from that caller, in the
// manner of ucFormulaProperty.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using ALSARIA.Controls;
using ALSARIA.Entity;
using ALSARIA.EntityView;
using ALSARIA.IndustrialAccounting_BLL;
using ALSARIA.Resource;
using ALSARIA.Static;
using ALSARIA.UserControls.Forms;
using ALSARIA.Utility;

namespace ALSARIA.IndustrialAccounting.uc
{
    public class ucFormulaCombinedProperty : ucBase
    {
        public ucFormulaCombinedProperty()
        {
            InitializeComponent();
        }

        public void SetFormula(int id)
        {
            // Loading by id goes through the MyFormula setter, so the code box and title follow
            // the loaded formula.
            using (var db = GetDb())
                MyFormula = new ProductFormulCombineBll(UserStatic.CurrentUser).GetByID(id, db);
        }

        /// <summary>
        /// Any non-null assignment to MyFormula sets this to true; clearing the formula does not
        /// reset it, and nothing here sets it back to false.
        /// </summary>
        public bool ChangedFormula { get; set; }

        private ProductFormulCombine _formula;
        [Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public ProductFormulCombine MyFormula
        {
            get { return _formula; }
            set
            {
                _formula = value;
                // A null formula empties the code box and title and shows the cancel icon; a set
                // formula shows its code and title with the animated icon.
                if (value == null)
                {
                    txtCode.Text = string.Empty;
                    lblName.Text = string.Empty;
                    lblName.Image = Images.Png(ImageType.cancel);
                }
                else
                {
                    ChangedFormula = true;
                    txtCode.Text = value.Code.ToString();
                    lblName.Text = value.Title;
                    lblName.Image = Images.Gif(GifType.spimg_6);
                }
            }
        }

        public string LabelText { get { return LabelName.Text; } set { LabelName.Text = value; } }
        public string lblText { get { return lblName.Text; } set { lblName.Text = value; } }
        public string btnText { get { return btnSearch.Text; } set { btnSearch.Text = value; } }
        public string txtText { get { return txtCode.Text; } set { txtCode.Text = value; } }
        public string txtWaterMarkText { get { return txtCode.WaterMark; } set { txtCode.WaterMark = value; } }

        public int[] lstColumnsSize
        {
            get { return _lstColumnsSize; }
            set
            {
                _lstColumnsSize = value;
                // Only the first three entries are read, making the label, code and button columns
                // absolute, while the title column keeps its percent width; for example {80, 90,
                // 40} gives widths of 80, 90 and 40, and an array shorter than three throws.
                if (value != null)
                {
                    for (int i = 0; i < 3; i++)
                    {
                        tbl.ColumnStyles[i].SizeType = SizeType.Absolute;
                        tbl.ColumnStyles[i].Width = value[i];
                    }
                }
            }
        }
        private int[] _lstColumnsSize;

        private void btnSearch_Click(object sender, EventArgs e)
        {
            var columns = new List<IntializeGrid>
            {
                new IntializeGrid { NameEnglishCol = CompareList.code, NameFarsiCol = "کد", Width = 50 },
                new IntializeGrid { NameEnglishCol = CompareList.Name, NameFarsiCol = "عنوان", Width = 100 }
            };
            using (var db = GetDb())
            {
                var bll = new ProductFormulCombineBll(UserStatic.CurrentUser);
                // The dialog lists every combined formula by code and title and starts from the
                // key last pressed in the code box.
                var frm = new FrmSearch(columns, bll.GetListView(db), LabelName.Text, CompareList.code, CompareList.Name);
                frm.txtWidth = txtCode.Width;
                frm.LastKeyPressed = txtCode.GetLastPressedKey();
                // Choosing a row reloads the full formula by its id; a cancelled dialog leaves the
                // current formula as it was.
                if (frm.ShowDialog() == DialogResult.OK)
                    MyFormula = bll.GetByID(frm.CurrentID, db);
                frm.Dispose();
            }
        }

        private void txtCode_Leave(object sender, EventArgs e)
        {
            // Empty text clears the formula.
            if (Types.IsNull(txtCode.Text))
            {
                MyFormula = null;
            }
            else if (MyFormula == null || MyFormula.Code != txtCode.IntegerValue)
            {
                // The lookup runs only when the typed code differs from the current formula's
                // code, so leaving an unchanged box causes no database call.
                using (var db = GetDb())
                {
                    var bll = new ProductFormulCombineBll(UserStatic.CurrentUser);
                    // The first list row with the typed code wins, and a code with no row clears
                    // the formula; for example, typing 15 when no formula has code 15 sets
                    // MyFormula to null and shows the cancel icon.
                    var row = bll.GetListView(db).FirstOrDefault(c => c.Code == txtCode.IntegerValue);
                    MyFormula = row == null ? null : bll.GetByID(row.ID, db);
                }
            }
        }

        #region Designer

        public sButton btnSearch;
        public TableLayoutPanel tbl;
        public Label LabelName;
        public sTextBox txtCode;
        public Label lblName;

        /// <summary>
        /// Builds four columns: the label at 100, the code box at 100, the search button at 55, and
        /// the title filling the rest. A search request in the code box (SearchFor) clicks the
        /// search button, and leaving the code box runs the code lookup.
        /// </summary>
        private void InitializeComponent()
        {
            tbl = new TableLayoutPanel();
            lblName = new Label();
            btnSearch = new sButton();
            LabelName = new Label();
            txtCode = new sTextBox();
            tbl.SuspendLayout();
            SuspendLayout();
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
            tbl.Margin = new Padding(0);
            tbl.Name = "tbl";
            tbl.RowCount = 1;
            tbl.RowStyles.Add(new RowStyle(SizeType.Percent, 100F));
            lblName.AutoEllipsis = true;
            lblName.Dock = DockStyle.Fill;
            lblName.Font = new Font("Tahoma", 9F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(178)));
            lblName.ForeColor = Color.MediumBlue;
            lblName.Image = Images.Png(ImageType.cancel);
            lblName.ImageAlign = ContentAlignment.MiddleRight;
            lblName.Margin = new Padding(0);
            lblName.Name = "lblName";
            lblName.Text = "--";
            lblName.TextAlign = ContentAlignment.MiddleLeft;
            btnSearch.Dock = DockStyle.Fill;
            btnSearch.Image = Images.Png(ImageType.search);
            btnSearch.Margin = new Padding(0);
            btnSearch.Name = "btnSearch";
            btnSearch.TabStop = false;
            btnSearch.Text = " ";
            btnSearch.ThemeIconID = "";
            btnSearch.Click += new EventHandler(btnSearch_Click);
            LabelName.Dock = DockStyle.Fill;
            LabelName.Font = new Font("Tahoma", 11.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(178)));
            LabelName.Margin = new Padding(0);
            LabelName.Name = "LabelName";
            LabelName.Text = "--";
            LabelName.TextAlign = ContentAlignment.MiddleRight;
            txtCode.Dock = DockStyle.Fill;
            txtCode.Font = new Font("Tahoma", 11.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(178)));
            txtCode.Margin = new Padding(0);
            txtCode.MaxLength = 15;
            txtCode.Multiline = true;
            txtCode.Name = "txtCode";
            txtCode.RightToLeft = RightToLeft.Yes;
            txtCode.TabIndex = 1;
            txtCode.TextAlign = HorizontalAlignment.Right;
            txtCode.ValidationCheck = ValidationStates.Integer;
            txtCode.WaterMark = " ";
            txtCode.SearchFor += (s, e) => btnSearch.PerformClick();
            txtCode.Leave += new EventHandler(txtCode_Leave);
            AutoScaleDimensions = new SizeF(6F, 13F);
            AutoScaleMode = AutoScaleMode.Font;
            Controls.Add(tbl);
            Name = "ucFormulaCombinedProperty";
            RightToLeft = RightToLeft.Yes;
            Size = new Size(416, 28);
            tbl.ResumeLayout(false);
            tbl.PerformLayout();
            ResumeLayout(false);
        }

        #endregion
    }
}
