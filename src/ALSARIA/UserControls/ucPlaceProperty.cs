/*
 * Lets the user pick a place either by typing its numeric code, which is looked up when the box
 * loses focus, or through a tree dialog opened by the button, the Space key or the text box's
 * search event. Every lookup goes through PlacesBll.GetByID inside a short-lived database context
 * and ends in the MyPlace setter, which fills the code box, the title label and its icon and
 * raises PlaceChanged. Before a lookup from the picker or the typed code replaces a place,
 * AddCache records that place's ID in lstCache, and Ctrl+Z walks back along that list with
 * iCurrent.
 */
using ALSARIA.Entity;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using ALSARIA.Common_BLL;
using ALSARIA.Controls;
using ALSARIA.Static;
using ALSARIA.Utility;
using Janus.Windows.GridEX;

namespace ALSARIA.UserControls
{
    public class ucPlaceProperty : ucBase
    {
        /// <summary>
        /// Becomes true whenever a non-null place is assigned; inside this control only the
        /// constructor sets it to false.
        /// </summary>
        private bool _ChangedPlace;
        public bool ChangedPlace
        {
            get
            {
                return _ChangedPlace;
            }
            set
            {
                _ChangedPlace = value;
            }
        }

        public delegate void delPlaceChanged();
        public event delPlaceChanged PlaceChanged;

        private Place PreviousPlace { get; set; }

        private Place _MyPlace;
		public Place MyPlace {
			get {
				return _MyPlace;
			}
            // Null clears the code and title and shows the red icon without raising PlaceChanged.
            // A place raises PlaceChanged before the code box and label are updated, so handlers
            // see the new MyPlace while the text fields still show the old values.
            set {
                _MyPlace = value;
                if (value == null) {
                    txtCode.Text = string.Empty;
                    lblName.Text = string.Empty;
                    lblName.Image = ALSARIA.Resource.Images.Png(ALSARIA.Resource.ImageType.Red);
                }
                else {
                    if(PlaceChanged != null) {

                        PlaceChanged();
                    }
                    ChangedPlace = true;
                    txtCode.Text = value.ID.ToString();
                    lblName.Text = value.Title;
                    lblName.Image = ALSARIA.Resource.Images.Png(ALSARIA.Resource.ImageType.Accounts_32x32);
                }
            }
        }

        [DefaultValue("منو")]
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

        [DefaultValue("--")]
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
                return txtCode.Text;
            }
            set
            {
                txtCode.Text = value;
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
        /// Reapplies the stored widths on every paint, so they hold even if the layout changed
        /// after they were set. The array needs at least three entries.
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

        private int[] _lstColumnsSize;
        [DefaultValue(typeof(int[]), "100,100,55")]
        public int[] lstColumnsSize
        {
            get
            {
                return _lstColumnsSize;
            }
            // The three values become percentage weights shared by the first three columns, and
            // the fourth column (the title label) sizes to its content. With the default
            // 100,100,55, the caption and the code box each get about 39% of the percent space and
            // the button gets about 22%.
            set
            {
                _lstColumnsSize = value;
                if (value != null)
                {
                    tbl.ColumnStyles[0].SizeType = SizeType.Percent;
                    tbl.ColumnStyles[1].SizeType = SizeType.Percent;
                    tbl.ColumnStyles[2].SizeType = SizeType.Percent;
                    tbl.ColumnStyles[3].SizeType = SizeType.AutoSize;
                    tbl.ColumnStyles[0].Width = value[0];
                    tbl.ColumnStyles[1].Width = value[1];
                    tbl.ColumnStyles[2].Width = value[2];
                }
            }
        }

        /// <summary>
        /// Loads the picker form by name from the HI.UserControls_BLL assembly. Only on OK is the
        /// current place pushed to the undo list and the chosen CurrentCode loaded, and then a Tab
        /// keystroke moves focus on.
        /// </summary>
        void btnSearch_Click(object sender, EventArgs e)
        {
            object[] _params = { true };
            var frmShow = (frmBaseView)new HIAssembly().LoadHIFormWithAssembly("HI.UserControls_BLL", "frmPlacetree", _params);
            if (frmShow != null)
            {

                if (frmShow.ShowDialog() == DialogResult.OK)
                {
                    AddCache();
                    using (var db = GetDb())
                    {
                        MyPlace = new PlacesBll(UserStatic.CurrentUser).GetByID(Types.ToInt(frmShow.CurrentCode.ToString()), db);
                    }
                    SendKeys.Send("{TAB}");
                }
                frmShow.Dispose();
            }
        }


        /// <summary>
        /// An empty box clears the place without touching the undo list. Any other text is read as
        /// an integer code and looked up after the current place, unless it is the one typed, has
        /// been recorded.
        /// </summary>
        void txtCode_Leave(object sender, EventArgs e)
        {
            if (txtCode.Text.Length == 0)
                MyPlace = null;
            else
            {
                if (MyPlace == null || MyPlace.ID != txtCode.IntegerValue)
                    AddCache();
                using (var db = GetDb())
                {
                    MyPlace = new PlacesBll(UserStatic.CurrentUser).GetByID(txtCode.IntegerValue, db);
                }
            }
        }

        void txtCode_SearchFor(object sender, EventArgs e)
        {
            btnSearch.PerformClick();
        }
        /// <summary>
        /// lstCache holds the IDs of replaced places, oldest first, and iCurrent points one past
        /// the entry that Ctrl+Z loads next. For example, choosing 7 and then 12 leaves [7] with
        /// iCurrent at 1. Ctrl+Z then loads 7 and drops iCurrent to 0, and any further Ctrl+Z does
        /// nothing.
        /// </summary>
        List<int> lstCache = new List<int>();
        int iCurrent = 0;
        void txtCode_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.Control && e.KeyCode == Keys.Z)
            {
                if (lstCache.Any())
                {
                    // Undo loads through the setter directly, not through AddCache, so stepping
                    // back never adds entries to the list.
                    if (iCurrent == 0) return;
                    iCurrent--;
                    using (var db = GetDb())
                    {
                        MyPlace = new PlacesBll(UserStatic.CurrentUser).GetByID(lstCache[iCurrent], db);
                    }

                }
            }
            // Space, with or without Ctrl, opens the picker.
            if (e.KeyCode == Keys.Space && !e.Control)
                btnSearch.PerformClick();
            if (e.Control && e.KeyCode == Keys.Space)
                btnSearch.PerformClick();
        }
        /// <summary>
        /// The localized caption, button text and empty-title text set here override the values
        /// written by InitializeComponent.
        /// </summary>
        public ucPlaceProperty()
        {
            InitializeComponent();
            LabelName.Text = ALSARIA.Resource.Resources.Menu_tree_item;
            btnSearch.Text = ALSARIA.Resource.Resources.Inwords;
            lblName.Text = ALSARIA.Resource.Resources.Noitem_label;
            ChangedPlace = false;
            lstCache = new List<int>();
        }

        /// <summary>
        /// Loads a place by ID without recording the previous one, so Ctrl+Z cannot return to the
        /// place this replaces.
        /// </summary>
        public void SetPlace(int id)
        {
            using (var db = GetDb())
            {
                MyPlace = new PlacesBll(UserStatic.CurrentUser).GetByID(id, db);
            }
        }


        /// <summary>
        /// Does nothing while no place is selected, so the first choice is never an undo target.
        /// Otherwise it appends the current ID and moves iCurrent to the end of the list, so undo
        /// restarts from the newest entry even after earlier steps back.
        /// </summary>
        private void AddCache()
        {
            if (MyPlace != null)
            {
                PreviousPlace = MyPlace;
                lstCache.Add(MyPlace.ID);
                iCurrent = lstCache.Count;
            }
        }

        private IContainer components = null;

        public TableLayoutPanel tbl;
        public sButton btnSearch;
        public Label LabelName;
        public sTextBox txtCode;
        public Label lblName;

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds a one-row, four-column layout: the caption, a code box limited to 15 numeric
        /// characters, the search button, then the title label. It also wires the button click and
        /// the text box's key, leave and search events.
        /// </summary>
        private void InitializeComponent()
        {
            ComponentResourceManager resources = new ComponentResourceManager(typeof(ucPlaceProperty));
            tbl = new TableLayoutPanel();
            lblName = new Label();
            btnSearch = new sButton();
            LabelName = new Label();
            txtCode = new sTextBox();
            tbl.SuspendLayout();
            SuspendLayout();
            // 
            // tbl
            // 
            tbl.ColumnCount = 4;
            tbl.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 100F));
            tbl.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 100F));
            tbl.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 55F));
            tbl.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 100F));
            tbl.Controls.Add(lblName, 3, 0);
            tbl.Controls.Add(btnSearch, 2, 0);
            tbl.Controls.Add(LabelName, 0, 0);
            tbl.Controls.Add(txtCode, 1, 0);
            tbl.Dock = DockStyle.Fill;
            tbl.Location = new Point(0, 0);
            tbl.Margin = new Padding(0);
            tbl.Name = "tbl";
            tbl.RowCount = 1;
            tbl.RowStyles.Add(new RowStyle(SizeType.Absolute, 100F));
            tbl.Size = new Size(332, 28);
            tbl.TabIndex = 2;
            // 
            // lblName
            // 
            lblName.AutoEllipsis = true;
            lblName.AutoSize = true;
            lblName.Dock = DockStyle.Fill;
            lblName.Font = new Font("", 9F, FontStyle.Bold, GraphicsUnit.Point);
            lblName.ForeColor = Color.MediumBlue;
            lblName.Image = (Image)resources.GetObject("lblName.Image");
            lblName.ImageAlign = ContentAlignment.MiddleRight;
            lblName.Location = new Point(0, 0);
            lblName.Margin = new Padding(0);
            lblName.Name = "lblName";
            lblName.Size = new Size(77, 28);
            lblName.TabIndex = 7;
            lblName.Tag = "";
            lblName.Text = ALSARIA.Resource.Resources.Noitem_label;
            lblName.TextAlign = ContentAlignment.MiddleLeft;
            // 
            // btnSearch
            // 
            btnSearch.Dock = DockStyle.Fill;
            btnSearch.Font = new Font("", 8.25F, FontStyle.Bold, GraphicsUnit.Point);
            btnSearch.Image = (Image)resources.GetObject("btnSearch.Image");
            btnSearch.ImageAlign = ContentAlignment.MiddleLeft;
            btnSearch.Location = new Point(77, 0);
            btnSearch.Margin = new Padding(0);
            btnSearch.Name = "btnSearch";
            btnSearch.Size = new Size(55, 28);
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
            LabelName.Font = new Font("", 11.25F, FontStyle.Regular, GraphicsUnit.Point);
            LabelName.Location = new Point(232, 0);
            LabelName.Margin = new Padding(0);
            LabelName.Name = "LabelName";
            LabelName.Size = new Size(100, 28);
            LabelName.TabIndex = 6;
            LabelName.Tag = "";
            LabelName.Text = ALSARIA.Resource.Resources.Noitem_label;
            LabelName.TextAlign = ContentAlignment.MiddleRight;
            // 
            // txtCode
            // 
            txtCode.Dock = DockStyle.Fill;
            txtCode.Font = new Font("", 11.25F, FontStyle.Regular, GraphicsUnit.Point);
            txtCode.HelpIndex = null;
            txtCode.Location = new Point(132, 0);
            txtCode.Margin = new Padding(0);
            txtCode.MaxLength = 15;
            txtCode.Multiline = true;
            txtCode.Name = "txtCode";
            txtCode.RightToLeft = RightToLeft.Yes;
            txtCode.Size = new Size(100, 28);
            txtCode.TabIndex = 1;
            txtCode.Tag = "";
            txtCode.TextAlign = HorizontalAlignment.Right;
            txtCode.ValidationCheck = ValidationStates.Number;
            txtCode.WaterMark = "";
            txtCode.SearchFor += new sTextBox.delSearchFor(txtCode_SearchFor);
            txtCode.KeyDown += new KeyEventHandler(txtCode_KeyDown);
            txtCode.Leave += new EventHandler(txtCode_Leave);
            // 
            // ucPlaceProperty
            // 
            AutoScaleMode = AutoScaleMode.Inherit;
            Controls.Add(tbl);
            Name = "ucPlaceProperty";
            Size = new Size(332, 28);
            tbl.ResumeLayout(false);
            tbl.PerformLayout();
            ResumeLayout(false);
        }

    }
}
