/*
 * Provides a picker for GroohKala records (OtherProperty values), made of a caption, a numeric
 * code box, a search button and a name label that shows the chosen title with a check or warning
 * icon. Every way of choosing a value ends by assigning MyGroohKala: leaving the code box, picking
 * from the search form (opened by the button or by Space), calling SetGroohKala, or pressing
 * Ctrl+Z. The MyGroohKala setter updates the labels, raises GroohKalaChanged and records the ID in
 * a history list. Ctrl+Z walks that list backwards, and GetLastGroohKala returns the value
 * replaced by the latest non-null assignment.
 */
using ALSARIA.Common_BLL;
using ALSARIA.Configuration_BLL;
using ALSARIA.Controls;
using ALSARIA.Entity;
using ALSARIA.Enums;
using ALSARIA.Resource;
using ALSARIA.Static;
using ALSARIA.Utility;
using ALSARIA.ViewEntity;
using ResourceStrings;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

namespace ALSARIA.UserControls
{
    public class ucGroohKalaProperty : ucBase
    {
        public ucGroohKalaProperty()
        {
            InitializeComponent();
            // Captions are set from resource strings after InitializeComponent, so they replace
            // the designer's texts for these three controls.
            LabelName.Text = UserControlsStrings.Get(17728);
            btnSearch.Text = UserControlsStrings.Get(7912);
            lblName.Text = UserControlsStrings.Get(5574);
            ChangedGroohKala = false;
            // The history list must exist before MyGroohKala first gets a non-null value, because
            // the setter appends to it.
            _PreviousSelectedGroohKala = new List<int>();
        }
        #region Properties
        private bool _ChangedGroohKala { get; set; }
        /// <summary>
        /// Set to true on every non-null assignment of MyGroohKala; within this control only the
        /// constructor sets it back to false.
        /// </summary>
        public bool ChangedGroohKala
        {
            get { return _ChangedGroohKala; }
            set { _ChangedGroohKala = value; }
        }
        private delGroohKalaChanged _GroohKalaChanged;
        /// <summary>
        /// Raised from the MyGroohKala setter only for non-null values.
        /// </summary>
        public event delGroohKalaChanged GroohKalaChanged
        {
            add
            {
                _GroohKalaChanged += value;
            }
            remove
            {
                _GroohKalaChanged -= value;
            }
        }

        private OtherProperty _MyGroohKala;
        private OtherProperty _LastGroohKala { get; set; }
        private int _CurrentIndexGroohKala;
        /// <summary>
        /// IDs in selection order, used by Ctrl+Z; _CurrentIndexGroohKala points into this list.
        /// </summary>
        private List<int> _PreviousSelectedGroohKala { get; set; }
        public OtherProperty MyGroohKala
        {
            get
            {
                return _MyGroohKala;
            }
            set
            {
                // History runs only for non-null values. The first value is always recorded, and
                // later ones only when their ID differs from the current one. Either way the index
                // moves to the newest entry. Example: with 5 current, assigning 8 gives the list
                // [5, 8], index 1 and _LastGroohKala 5.
                if (value is not null)
                {
                    if (_MyGroohKala is null)
                    {
                        _PreviousSelectedGroohKala.Add(value.ID);
                    }
                    else
                    {
                        _LastGroohKala = _MyGroohKala;
                        if (value.ID != _MyGroohKala.ID)
                            _PreviousSelectedGroohKala.Add(value.ID);
                    }
                    _CurrentIndexGroohKala = _PreviousSelectedGroohKala.Count - 1;
                }
                _MyGroohKala = value;
                // A null value clears the code and name and shows the warning icon, but leaves the
                // history and _LastGroohKala unchanged.
                if (value is null)
                {
                    txtCode.Text = string.Empty;
                    lblName.Text = string.Empty;
                    lblName.Image = Images.Png(ImageType.ExclamationMark);
                }
                else
                {

                    // Handlers run after _MyGroohKala holds the new value but before the code box
                    // and name label are refreshed.
                    if (_GroohKalaChanged != null)
                        _GroohKalaChanged();
                    ChangedGroohKala = true;
                    txtCode.Text = value.Code.ToString();
                    lblName.Text = (value).Title;
                    this.lblName.Image = ALSARIA.Resource.Images.Png(ALSARIA.Resource.ImageType.DoubleCheckMark);
                }
            }
        }

        [DefaultValue(typeof(string), "نام")]
        public string LabelText
        {
            get { return LabelName.Text; }
            set
            {
                LabelName.Text = value;
            }
        }

        [DefaultValue(typeof(string), "--")]
        public string lblText
        {
            get { return lblName.Text; }
            set
            {
                lblName.Text = value;
            }
        }

        [DefaultValue(typeof(string), " ")]
        public string btnText
        {
            get { return btnSearch.Text; }
            set
            {
                btnSearch.Text = value;
            }
        }

        public string txtText
        {
            get { return txtCode.Text; }
            set
            {
                txtCode.Text = value;
            }
        }

        [DefaultValue(typeof(string), " ")]
        public string txtWaterMarkText
        {
            get { return this.txtCode.WaterMark; }
            set
            {
                this.txtCode.WaterMark = value;
            }
        }

        /// <summary>
        /// Reapplies the stored widths on every paint, so lstColumnsSize needs at least three
        /// entries.
        /// </summary>
        protected override void OnPaint(PaintEventArgs e)
        {
            if (lstColumnsSize is not null)
            {
                tbl.ColumnStyles[0].Width = lstColumnsSize[0];
                tbl.ColumnStyles[1].Width = lstColumnsSize[1];
                tbl.ColumnStyles[2].Width = lstColumnsSize[2];
            }
            base.OnPaint(e);
        }

        private int[] _NameColumnSize { get; set; }
        [DefaultValue(typeof(int[]), "100,100,55")]
        public int[] lstColumnsSize
        {
            get { return _NameColumnSize; }
            set
            {
                this._NameColumnSize = value;
                if (value is not null)
                {
                    this.tbl.ColumnStyles[0].SizeType = SizeType.Absolute;
                    this.tbl.ColumnStyles[1].SizeType = SizeType.Absolute;
                    this.tbl.ColumnStyles[2].SizeType = SizeType.Absolute;
                    // Once widths are supplied, the fourth column (which the designer sizes at 100
                    // percent) becomes AutoSize. A null value stores null and leaves the column
                    // styles as they were.
                    this.tbl.ColumnStyles[3].SizeType = SizeType.AutoSize;
                    this.tbl.ColumnStyles[0].Width = value[0];
                    this.tbl.ColumnStyles[1].Width = value[1];
                    this.tbl.ColumnStyles[2].Width = value[2];
                }
            }
        }

        #endregion
        /// <summary>
        /// Loads the record by ID through a context that is disposed when the method returns.
        /// </summary>
        public void SetGroohKala(int id)
        {
            using HesabdariDBDataContext db = GetDb();
            MyGroohKala = new GroohKalaBll(UserStatic.CurrentUser).GetByID(id, db);
        }
        #region -- Event --
        private void btnSearch_Click(object sender, EventArgs e)
        {
            HIAssembly oLoadAssembly = new HIAssembly();
            object[] miParams = new object[1];
            // The loaded form receives a single argument, true; its type and name come from
            // resource strings.
            miParams[0] = true;
            frmBaseView frmGroohKala = (frmBaseView)oLoadAssembly.LoadHIFormWithAssembly(UserControlsStrings.Get(18410), UserControlsStrings.Get(18448), miParams);
            // Only an OK result changes the selection, using the form's CurrentCode as the ID to
            // load; the form is disposed on every path.
            if ((frmGroohKala != null) && frmGroohKala.ShowDialog() == DialogResult.OK)
            {
                using HesabdariDBDataContext db = GetDb();
                MyGroohKala = new GroohKalaBll(UserStatic.CurrentUser).GetByID(frmGroohKala.CurrentCode.ToInt(), db);
            }
            frmGroohKala?.Dispose();
        }

        private void txtCode_Leave(object sender, EventArgs e)
        {
            // An empty box clears the selection; otherwise the typed number is looked up by code.
            if (txtCode.Text.IsNull())
            {
                MyGroohKala = null;
                return;
            }
            GroohKalaBll GroohKalaBll = new GroohKalaBll(UserStatic.CurrentUser);
            using HesabdariDBDataContext db = GetDb();
            MyGroohKala = (GroohKalaBll.GetByCode(0, txtCode.Text.ToInt(), db));
        }

        private void txtCode_SearchFor(object sender, EventArgs e)
        {
            btnSearch.PerformClick();
        }

        private void txtCode_KeyDown(object sender, KeyEventArgs e)
        {
            // Ctrl+Z steps back one history entry and stops at the first one.
            if (e.Control && e.KeyCode == Keys.Z && _PreviousSelectedGroohKala.Any())
            {
                if (_CurrentIndexGroohKala == 0) return;
                int index = --_CurrentIndexGroohKala;
                using HesabdariDBDataContext db = GetDb();
                MyGroohKala = (new GroohKalaBll(UserStatic.CurrentUser).GetByID(_PreviousSelectedGroohKala[index], db));
                // The setter may append the restored ID and move the index to the end, so the
                // index is reset here. Example: with list [5, 8] and index 1, Ctrl+Z sets index 0
                // and loads 5. The setter makes the list [5, 8, 5] with index 2, and this line
                // puts it back to 0, so the next Ctrl+Z does nothing.
                _CurrentIndexGroohKala = index;
            }
            // Space, with or without Ctrl, opens the search form, as does the text box's SearchFor
            // event.
            if (e.KeyCode == Keys.Space && !e.Control)
            {
                btnSearch.PerformClick();
            }
            if (e.Control && e.KeyCode == Keys.Space)
            {
                btnSearch.PerformClick();
            }
        }
        #endregion
        public OtherProperty GetLastGroohKala()
        {
            return _LastGroohKala;
        }
        public int GetIDLastGroohKala()
        {
            // Returns 0 when no value has yet been replaced.
            if (_LastGroohKala is not null)
            {
                return _LastGroohKala.ID;
            }
            else
                return 0;
        }

        #region Component Designer generated code
        private IContainer components = null;

        /// <summary>
        /// Disposes the designer container before handing off to the base control.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Places caption, code box, search button and name label in columns 0 to 3 of a single-row
        /// table. The button is skipped by Tab, and the code box takes up to 15 characters under
        /// the Number validation state.
        /// </summary>
        private void InitializeComponent()
        {
            ComponentResourceManager resources = new ComponentResourceManager(typeof(ucGroohKalaProperty));
            this.tbl = new TableLayoutPanel();
            this.lblName = new Label();
            this.btnSearch = new sButton();
            this.LabelName = new Label();
            this.txtCode = new sTextBox();
            this.tbl.SuspendLayout();
            this.SuspendLayout();
            // 
            // tbl
            // 
            this.tbl.ColumnCount = 4;
            this.tbl.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 100F));
            this.tbl.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 100F));
            this.tbl.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 55F));
            this.tbl.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 100F));
            this.tbl.Controls.Add(this.lblName, 3, 0);
            this.tbl.Controls.Add(this.btnSearch, 2, 0);
            this.tbl.Controls.Add(this.LabelName, 0, 0);
            this.tbl.Controls.Add(this.txtCode, 1, 0);
            this.tbl.Dock = DockStyle.Fill;
            this.tbl.Location = new Point(0, 0);
            this.tbl.Margin = new Padding(0);
            this.tbl.Name = UserControlsStrings.Get(7308);
            this.tbl.RowCount = 1;
            this.tbl.RowStyles.Add(new RowStyle(SizeType.Percent, 100F));
            this.tbl.Size = new Size(416, 28);
            this.tbl.TabIndex = 3;
            // 
            // lblName
            // 
            this.lblName.AutoEllipsis = true;
            this.lblName.AutoSize = true;
            this.lblName.Dock = DockStyle.Fill;
            this.lblName.Font = new Font(UserControlsStrings.Get(7318), 9F, FontStyle.Bold, GraphicsUnit.Point);
            this.lblName.ForeColor = Color.MediumBlue;
            this.lblName.Image = (Image)resources.GetObject(UserControlsStrings.Get(7334));
            this.lblName.ImageAlign = ContentAlignment.MiddleRight;
            this.lblName.Location = new Point(0, 0);
            this.lblName.Margin = new Padding(0);
            this.lblName.Name = UserControlsStrings.Get(7364);
            this.lblName.Size = new Size(161, 28);
            this.lblName.TabIndex = 7;
            this.lblName.Tag = UserControlsStrings.Get(7382);
            this.lblName.Text = UserControlsStrings.Get(5574);
            this.lblName.TextAlign = ContentAlignment.MiddleLeft;
            // 
            // btnSearch
            // 
            this.btnSearch.Dock = DockStyle.Fill;
            this.btnSearch.Font = new Font(UserControlsStrings.Get(7318), 8.25F, FontStyle.Bold, GraphicsUnit.Point);
            this.btnSearch.Image = (Image)resources.GetObject(UserControlsStrings.Get(7388));
            this.btnSearch.ImageAlign = ContentAlignment.MiddleLeft;
            this.btnSearch.Location = new Point(161, 0);
            this.btnSearch.Margin = new Padding(0);
            this.btnSearch.Name = UserControlsStrings.Get(7422);
            this.btnSearch.Size = new Size(55, 28);
            this.btnSearch.TabIndex = 2;
            this.btnSearch.TabStop = false;
            this.btnSearch.Tag = UserControlsStrings.Get(7444);
            this.btnSearch.Text = UserControlsStrings.Get(7944);
            this.btnSearch.TextAlign = ContentAlignment.MiddleRight;
            this.btnSearch.ThemeIconID = UserControlsStrings.Get(7450);
            this.btnSearch.UseVisualStyleBackColor = true;
            this.btnSearch.Click += new EventHandler(this.btnSearch_Click);
            // 
            // LabelName
            // 
            this.LabelName.Dock = DockStyle.Fill;
            this.LabelName.Font = new Font(UserControlsStrings.Get(7318), 11.25F, FontStyle.Regular, GraphicsUnit.Point);
            this.LabelName.Location = new Point(316, 0);
            this.LabelName.Margin = new Padding(0);
            this.LabelName.Name = UserControlsStrings.Get(7578);
            this.LabelName.Size = new Size(100, 28);
            this.LabelName.TabIndex = 6;
            this.LabelName.Tag = UserControlsStrings.Get(7600);
            this.LabelName.Text = UserControlsStrings.Get(5574);
            this.LabelName.TextAlign = ContentAlignment.MiddleRight;
            // 
            // txtCode
            // 
            this.txtCode.Dock = DockStyle.Fill;
            this.txtCode.Font = new Font(UserControlsStrings.Get(7318), 11.25F, FontStyle.Regular, GraphicsUnit.Point);
            this.txtCode.HelpIndex = null;
            this.txtCode.Location = new Point(216, 0);
            this.txtCode.Margin = new Padding(0);
            this.txtCode.MaxLength = 15;
            this.txtCode.Multiline = true;
            this.txtCode.Name = UserControlsStrings.Get(7486);
            this.txtCode.RightToLeft = RightToLeft.Yes;
            this.txtCode.Size = new Size(100, 28);
            this.txtCode.TabIndex = 1;
            this.txtCode.Tag = UserControlsStrings.Get(8080);
            this.txtCode.TextAlign = HorizontalAlignment.Right;
            this.txtCode.ValidationCheck = ValidationStates.Number;
            this.txtCode.WaterMark = UserControlsStrings.Get(7938);
            this.txtCode.SearchFor += new sTextBox.delSearchFor(this.txtCode_SearchFor);
            this.txtCode.KeyDown += new KeyEventHandler(this.txtCode_KeyDown);
            this.txtCode.Leave += new EventHandler(this.txtCode_Leave);
            // 
            // ucGroohKalaProperty
            // 
            this.AutoScaleMode = AutoScaleMode.Inherit;
            this.Controls.Add(this.tbl);
            this.Name = UserControlsStrings.Get(18512);
            this.Size = new Size(416, 28);
            this.tbl.ResumeLayout(false);
            this.tbl.PerformLayout();
            this.ResumeLayout(false);
        }

        public TableLayoutPanel tbl;
        public Label lblName;
        public sButton btnSearch;
        public Label LabelName;
        public sTextBox txtCode;
        #endregion

        /// <summary>
        /// Carries no data about the new value, so handlers read it from MyGroohKala.
        /// </summary>
        public delegate void delGroohKalaChanged();
    }
}
