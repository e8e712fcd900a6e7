/*
 * Lets the user pick a measurement unit by typing its numeric code or choosing it from a search
 * dialog, then shows the unit's code, name and a checked icon. Every lookup opens a short-lived
 * data context and hands the result to the MyVahed setter, which keeps the display in sync and
 * raises VahedChanged. Before each typed lookup, the code pushes the current unit's ID onto a
 * history list, and Ctrl+Z walks backwards through that list.
 */
using ALSARIA.Common_BLL;
using ALSARIA.Controls;
using ALSARIA.Entity;
using ALSARIA.EntityView;
using ALSARIA.Enums;
using ALSARIA.Resource;
using ALSARIA.Static;
using ALSARIA.UserControls.Forms;
using ALSARIA.Utility;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using static ALSARIA.Resource.Images;

namespace ALSARIA.UserControls
{
    public class ucVahedProperty : ucBase
    {
        #region Field

        /// <summary>
        /// Index one past the history entry that the next Ctrl+Z will load; it counts down to 0 and
        /// never goes back up.
        /// </summary>
        private int currentPosHstr;
        /// <summary>
        /// IDs of units that were current when the code box lost focus, oldest first. Duplicates
        /// are kept, so leaving the box twice without a change records the same ID twice.
        /// </summary>
        private List<int> hstr;
        private OtherProperty lastAccount;
        private int[] _lstColumnsSize;
        private IContainer components = null;

        public TableLayoutPanel tbl;
        public sButton btnSearch;
        public Label LabelName;
        public Label lblName;
        public sTextBox txtCode;

		#endregion

        #region Constructor

        public ucVahedProperty()
        {
            InitializeComponent();
            LabelText = UserControlFieldsResourcePersion.lblName_txtName;
            btnText = UserControlFieldsResourcePersion.btnSearchName;
            lblText = UserControlFieldsResourcePersion.lblBlank;
            ChangedVahed = false;
            hstr = new List<int>();
        }
		#endregion

		#region Method

		#region Public

		/// <summary>
		/// Goes through the MyVahed setter, so a found unit raises VahedChanged just as a user
		/// choice would.
		/// </summary>
		public void SetVahed(int id)
        {
            using (HesabdariDBDataContext dbAllmostGlobal = GetDb())
            {
                MyVahed = new VahedBll(UserStatic.CurrentUser).GetByID(id, dbAllmostGlobal);
            }
        }

        #endregion

        #region Protected

        /// <summary>
        /// Column widths are reapplied on every paint, so the widths in lstColumnsSize stay in
        /// force even if something else resizes the columns.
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

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
		#endregion

		#region Private

		/// <summary>
		/// Records the outgoing unit and sets the position to the list's length. Example: after
		/// units 3 and 7 are pushed, hstr is [3,7] and the position is 2, so the first Ctrl+Z loads
		/// 7.
		/// </summary>
		private void LastVahedSet()
        {
            if (MyVahed != null)
            {
                lastId = MyVahed;
                hstr.Add(MyVahed.ID);
                currentPosHstr = hstr.Count;
            }
        }

        /// <summary>
        /// Lays out one row: caption label, code box, search button, and a name label that takes
        /// the remaining width.
        /// </summary>
        private void InitializeComponent()
        {
            ComponentResourceManager resources = new ComponentResourceManager(typeof(ucVahedProperty));
            tbl = new TableLayoutPanel();
            btnSearch = new sButton();
            LabelName = new Label();
            lblName = new Label();
            txtCode = new sTextBox();
            tbl.SuspendLayout();
            SuspendLayout();
            // 
            // tbl
            // 
            tbl.ColumnCount = 4;
            tbl.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 100F));
            tbl.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 100F));
            tbl.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 55F));
            tbl.ColumnStyles.Add(new ColumnStyle());
            tbl.Controls.Add(btnSearch, 2, 0);
            tbl.Controls.Add(LabelName, 0, 0);
            tbl.Controls.Add(lblName, 3, 0);
            tbl.Controls.Add(txtCode, 1, 0);
            tbl.Dock = DockStyle.Fill;
            tbl.Location = new Point(0, 0);
            tbl.Margin = new Padding(0);
            tbl.Name = nameof(tbl);
            tbl.RowCount = 1;
            tbl.RowStyles.Add(new RowStyle(SizeType.Percent, 100F));
            tbl.Size = new Size(417, 28);
            tbl.TabIndex = 2;
            // 
            // btnSearch
            // 
            btnSearch.Dock = DockStyle.Fill;
            btnSearch.Font = new Font(Font.FontFamily, 8.25F, FontStyle.Bold, GraphicsUnit.Point);
            btnSearch.Image = (Image)resources.GetObject("btnSearch.Image");
            btnSearch.ImageAlign = ContentAlignment.MiddleLeft;
            btnSearch.Location = new Point(162, 0);
            btnSearch.Margin = new Padding(0);
            btnSearch.Name = nameof(btnSearch);
            btnSearch.Size = new Size(55, 28);
            btnSearch.TabIndex = 2;
            btnSearch.TabStop = false;
            btnSearch.TextAlign = ContentAlignment.MiddleRight;
            btnSearch.UseVisualStyleBackColor = true;
            btnSearch.Click += new EventHandler(btnSearch_Click);
            // 
            // LabelName
            // 
            LabelName.Dock = DockStyle.Fill;
            LabelName.Font = new Font(Font.FontFamily, 11.25F, FontStyle.Regular, GraphicsUnit.Point);
            LabelName.Location = new Point(317, 0);
            LabelName.Margin = new Padding(0);
            LabelName.Name = nameof(LabelName);
            LabelName.Size = new Size(100, 28);
            LabelName.TabIndex = 6;
            LabelName.Text = UserControlFieldsResourcePersion.lblBlank;
            LabelName.TextAlign = ContentAlignment.MiddleRight;
            // 
            // lblName
            // 
            lblName.AutoEllipsis = true;
            lblName.Dock = DockStyle.Fill;
            lblName.Font = new Font(Font.FontFamily, 9F, FontStyle.Bold, GraphicsUnit.Point);
            lblName.ForeColor = Color.MediumBlue;
            lblName.ImageAlign = ContentAlignment.MiddleRight;
            lblName.Location = new Point(-105, 0);
            lblName.Margin = new Padding(0);
            lblName.Name = nameof(lblName);
            lblName.Size = new Size(267, 28);
            lblName.TabIndex = 4;
            lblName.Text = UserControlFieldsResourcePersion.lblBlank;
            lblName.TextAlign = ContentAlignment.MiddleLeft;
            // 
            // txtCode
            // 
            txtCode.Dock = DockStyle.Fill;
            txtCode.Font = new Font(Font.FontFamily, 11.25F, FontStyle.Regular, GraphicsUnit.Point);
            txtCode.HelpIndex = null;
            txtCode.Location = new Point(217, 0);
            txtCode.Margin = new Padding(0);
            txtCode.MaxLength = 15;
            txtCode.Multiline = true;
            txtCode.Name = nameof(txtCode);
            txtCode.RightToLeft = RightToLeft.Yes;
            txtCode.Size = new Size(100, 28);
            txtCode.TabIndex = 1;
            txtCode.TextAlign = HorizontalAlignment.Right;
            txtCode.ValidationCheck = ValidationStates.Numeric;
            txtCode.SearchFor += new sTextBox.delSearchFor(txtBank_SearchFor);
            txtCode.KeyDown += new KeyEventHandler(txtCode_KeyDown);
            txtCode.KeyPress += new KeyPressEventHandler(txtCode_KeyPress);
            txtCode.Leave += new EventHandler(txtCode_Leave);
            // 
            // ucVahedProperty
            // 
            AutoScaleMode = AutoScaleMode.Inherit;
            Controls.Add(tbl);
            Name = nameof(ucVahedProperty);
            Size = new Size(417, 28);
            tbl.ResumeLayout(false);
            tbl.PerformLayout();
            ResumeLayout(false);
        }

        #endregion

        #endregion

        #region Event

        #region Events Declare

        public delegate void delVahedChanged();

        public event delVahedChanged VahedChanged;

        #endregion

        #region btnSearchVahed_Click

        /// <summary>
        /// Loads every unit into a code/name grid and opens it as a dialog aligned past the caption
        /// column. The dialog also gets the last key pressed in the code box.
        /// </summary>
        private void btnSearch_Click(object sender, EventArgs e)
        {
            List<IntializeGrid> lstRcCols = new List<IntializeGrid>();
            lstRcCols.Add(new IntializeGrid { NameEnglishCol = UserControlFieldsResourcePersion.Vahed_Code, NameFarsiCol = UserControlFieldsResourcePersion.code_p, Width = 50 });
            lstRcCols.Add(new IntializeGrid { NameEnglishCol = UserControlFieldsResourcePersion.Vahed_Name, NameFarsiCol = UserControlFieldsResourcePersion.Name_p, Width = 100 });

            List<OtherProperty> lstResult = null;

            using (HesabdariDBDataContext dbAllmostGlobal = GetDb())
            {
                lstResult = new VahedBll(UserStatic.CurrentUser).GetAll(dbAllmostGlobal);
            }

            FrmSearch frmSearch = new FrmSearch(lstRcCols, lstResult, UserControlFieldsResourcePersion.searchTitle_p, UserControlFieldsResourcePersion.Vahed_Code, UserControlFieldsResourcePersion.Vahed_Name);
            frmSearch.SetFrmAlign(frmSearch, this, Width - LabelName.Width);
            frmSearch.txtWidth = txtCode.Width;
            frmSearch.LastKeyPressed = txtCode.GetLastPressedKey();
            // A pick made here does not add a history entry itself. The sent Tab moves focus on;
            // if focus was in the code box, txtCode_Leave then runs and records the picked unit.
            if (frmSearch.ShowDialog() == DialogResult.OK)
            {
                using (HesabdariDBDataContext dbAllmostGlobal = GetDb())
                {
                    MyVahed = new VahedBll(UserStatic.CurrentUser).GetByID(frmSearch.CurrentID, dbAllmostGlobal);
                }
                SendKeys.Send("{Tab}");
            }
            frmSearch.Dispose();
        }

        /// <summary>
        /// تغییر کد واحد
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param> 
        private void txtCode_Leave(object sender, EventArgs e)
        {
            // An emptied box clears the selection without recording history or raising
            // VahedChanged.
            if (txtCode.Text.Length == 0)
            {
                MyVahed = null;
                return;
            }
            // The previous unit is recorded before the new lookup replaces it. If the lookup gives
            // null, the setter blanks both the code and the name.
            LastVahedSet();
            using (HesabdariDBDataContext dbAllmostGlobal = GetDb())
            {
                MyVahed = new VahedBll(UserStatic.CurrentUser).GetByCode(Types.ToInt(txtCode.Text), dbAllmostGlobal);
            }
        }

        /// <summary>
        /// وقتی کلید جستجو زده می شود
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void txtBank_SearchFor(object sender, EventArgs e)
        {
            btnSearch.PerformClick();
        }

        private void txtCode_KeyDown(object sender, KeyEventArgs e)
        {
            // Ctrl+Z does nothing when the history is empty or already at its oldest entry. Units
            // restored this way are loaded by ID and are not pushed back onto the history.
            if (e.Control && e.KeyCode == Keys.Z)
            {
                if (hstr.Any())
                {
                    if (currentPosHstr == 0)
                        return;

                    currentPosHstr -= 1;

                    using (HesabdariDBDataContext dbAllmostGlobal = GetDb())
                    {
                        MyVahed = new VahedBll(UserStatic.CurrentUser).GetByID(hstr[currentPosHstr], dbAllmostGlobal);
                    }
                }
            }
            // Space opens the search with or without Ctrl.
            if (!e.Control && e.KeyCode == Keys.Space)
            {
                btnSearch.PerformClick();
            }
            if (e.Control && e.KeyCode == Keys.Space)
            {
                btnSearch.PerformClick();
            }
        }
        
        private void txtCode_KeyPress(object sender, KeyPressEventArgs e)
        {
        }
		#endregion

		#endregion

		#region Properties

		/// <summary>
		/// Only ever set to true here, by a non-null assignment to MyVahed; callers must reset it
		/// themselves.
		/// </summary>
		public bool ChangedVahed { get; set; }

        private OtherProperty lastId { get; set; }

        [ReadOnly(true)]
        public OtherProperty MyVahed
        {
            get { return lastAccount; }
            // The handler runs before the code box and name label are updated, so handlers that
            // read txtText see the previous code.
            set
            {
                lastAccount = value;
                // Clearing shows a blank icon and does not raise VahedChanged.
                if (value == null)
                {
                    txtCode.Text = string.Empty;
                    lblName.Text = string.Empty;
                    lblName.Image = Images.Png(ImageType.Blank);
                    return;
                }
                if (VahedChanged != null)
                    VahedChanged();
                ChangedVahed = true;
                txtCode.Text = value.Code.ToString();
                lblName.Text = value.Name;
                lblName.Image = Images.Png(ImageType.Checked);
            }
        }

        [DefaultValue("کد واحد")]
        public string LabelText { get { return LabelName.Text; } set { LabelName.Text = value; } }

        [DefaultValue("--")]
        public string lblText { get { return lblName.Text; } set { lblName.Text = value; } }

        [DefaultValue(" ")]
        public string btnText { get { return btnSearch.Text; } set { btnSearch.Text = value; } }

        public string txtText { get { return txtCode.Text; } set { txtCode.Text = value; } }
        
        [DefaultValue(" ")]
        public string txtWaterMarkText { get { return txtCode.WaterMark; } set { txtCode.WaterMark = value; } }

        /// <summary>
        /// Needs at least three values, or the indexing below throws. They become the absolute
        /// widths of the caption, code and button columns, and the name column is switched to
        /// percent sizing to fill what is left.
        /// </summary>
        [DefaultValue(typeof(int[]), "100,100,55")]
        public int[] lstColumnsSize
        {
            get { return _lstColumnsSize; }
            set
            {
                _lstColumnsSize = value;
                if (value != null)
                {
                    tbl.ColumnStyles[0].SizeType = SizeType.Absolute;
                    tbl.ColumnStyles[1].SizeType = SizeType.Absolute;
                    tbl.ColumnStyles[2].SizeType = SizeType.Absolute;
                    tbl.ColumnStyles[3].SizeType = SizeType.Percent;

                    tbl.ColumnStyles[0].Width = value[0];
                    tbl.ColumnStyles[1].Width = value[1];
                    tbl.ColumnStyles[2].Width = value[2];
                }
            }
        }
        #endregion
    }
}
