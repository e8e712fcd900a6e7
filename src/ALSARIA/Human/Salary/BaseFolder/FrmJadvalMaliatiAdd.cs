/*
 * Edits one header record (code, name, description) and its list of range rows, each row running
 * from PriceAz to PriceEla and carrying either a Price or a Percent. Setting MyObject fills the
 * header fields and loads the rows from the database. The detail inputs then append a row or,
 * after btnEdit loads a row, overwrite that row in place. Row changes stay in the in-memory
 * Mablaghs list until the toolbar Add button or F2 runs SaveData. SaveData sends the header and
 * all rows to JadvalMaliatiBll in one transaction, calling Update or Add depending on ForEdit.
 */
using ALSARIA.Enums;
using ALSARIA.EntityView;
using ALSARIA.Human.Salary_BLL;
using ALSARIA.Resource;
using ALSARIA.Utility;
using ALSARIA.Entity;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using ALSARIA.Controls;
using ALSARIA.UserControls;
using ALSARIA.Controls.MessageForms;

namespace ALSARIA.Human.Salary.BaseFolder
{
    public class FrmJadvalMaliatiAdd : frmBaseNew
    {
        #region Declaration

        /// <summary>
        /// Header record. MyObject sets it when editing; SaveData rebuilds it from the form fields
        /// and keeps only its ID.
        /// </summary>
        private OtherProperty _myObject;
        private bool _forEdit;
        /// <summary>
        /// Rows being edited in memory. Grid row indexes are used directly as indexes into this
        /// list, so ListLoad must keep the same order. It stays null until MyObject is set or
        /// ListLoad runs.
        /// </summary>
        private List<OtherProperty> Mablaghs;
        /// <summary>
        /// True after a row has been loaded into the inputs. While it is true, btnAdd_Click
        /// overwrites OP instead of appending a new row.
        /// </summary>
        private bool isEdit;
        /// <summary>
        /// Row currently loaded into the inputs. It is the list entry itself, so changing it
        /// changes Mablaghs directly.
        /// </summary>
        private OtherProperty OP;

        #endregion

        #region Constructor

        /// <summary>
        /// When forEdit is true, MyObject must be set before saving, because SaveData copies its
        /// ID.
        /// </summary>
        public FrmJadvalMaliatiAdd(bool forEdit)
        {
            InitializeComponent();

            #region Init Toolbar

            isEdit = false;
            var lstTChecks = new List<ToolbarButton>
            {
                new() {Type = ButtonType.Add, Click = SaveData},
                new() {Type = ButtonType.Exit, Click = Exit}
            };
            // Toolbar Add runs SaveData, which persists everything; btnAdd_Click only changes the
            // in-memory rows.
            ucToolbar1.Init(lstTChecks, true, "");
            #endregion
            var listColumns = new List<IntializeGrid>
{
    new() {NameEnglishCol ="MablaghAz",NameFarsiCol = FieldsTranslation.MablaghAz,SumCol = true},
    new() {NameEnglishCol ="MablaghEla",NameFarsiCol =FieldsTranslation.MablaghEla,SumCol = true},

     new() {NameEnglishCol ="MablaghMaliat",NameFarsiCol =FieldsTranslation.MablaghMaliat},

     new(){NameEnglishCol ="IsDarsadString",NameFarsiCol =FieldsTranslation.Bedone_maliat},
    new() { NameEnglishCol = "DarsadMaliat", NameFarsiCol = FieldsTranslation.DarsadMaliat2, SumCol = true },
};
            foreach (var col in listColumns) col.Width = 100;


            ugrdData.Initialize(listColumns);
            btnDelete.Image = Images.Png(ImageType.fldopen);
            btnEdit.Image = Images.Png(ImageType.EditBtn);
            btnAdd.Image = Images.Png(ImageType.SaveBtn);
            ForEdit = forEdit;
            // Overrides the designer default of rbDarsad.Checked, so the form opens with txtDarsad
            // shown and new rows stored as Percent rows.
            rbMablagh.Checked = true;
        }

        #endregion

        #region Properties

        public OtherProperty MyObject
        {
            get => _myObject;
            set
            {
                _myObject = value;
                if (value != null)
                {
                    ucAutoCode.txtCode.Text = value.Code.ToString();
                    txtName.Text = value.Name;
                    txtDescription.Text = value.Description;
                    if (Mablaghs == null)
                        Mablaghs = new List<OtherProperty>();
                    // GetDetail fetches the rows for the header's ID in a short-lived context and
                    // replaces any rows already in the list; ListLoad then shows them.
                    using (var _db = GetDb())
                    {
                        Mablaghs = new JadvalMaliatiBll(CurrentUser).GetDetail(value.ID, _db);

                    }
                    ListLoad();
                }
                else
                {
                    // A null object clears the header fields and starts an empty row list.
                    ucAutoCode.txtCode.Text = string.Empty;
                    txtName.Text = string.Empty;
                    txtDescription.Text = string.Empty;
                    Mablaghs = new List<OtherProperty>();

                }

            }
        }

        public override bool ForEdit
        {
            get => _forEdit;
            set
            {
                _forEdit = value;
                Text = value ? FieldsTranslation.EditJadvalMaliat : FieldsTranslation.NewJadvalMaliat;

            }
        }

        #endregion

        #region Events
        /// <summary>
        /// Each radio handler controls one input: rbDarsad shows txtMablagh and rbMablagh shows
        /// txtDarsad. btnAdd_Click reads the mode back only from rbMablagh.
        /// </summary>
        private void rbDarsad_CheckedChanged(object sender, EventArgs e)
        {
            txtMablagh.Visible = rbDarsad.Checked;
        }
        private void rbMablagh_CheckedChanged(object sender, EventArgs e)
        {
            txtDarsad.Visible = rbMablagh.Checked;
        }

        /// <summary>
        /// An upper bound of zero is rejected. Any other values, including a lower bound above the
        /// upper one, are accepted as typed.
        /// </summary>
        private void btnAdd_Click(object sender, EventArgs e)
        {
            if (txtEla.DecimalValue == 0)
            {
                txtEla.Focus();
                OkErrorMessage.ShowMessage(Messages.IlegalValue);
            }
            else
            {
                if (!isEdit)
                {
                    if (Mablaghs == null)
                        Mablaghs = new List<OtherProperty>();
                    var item = new OtherProperty
                    {
                        PriceAz = txtAz.DecimalValue,
                        PriceEla = txtEla.DecimalValue

                    };



                    // rbMablagh gives flag = true with txtDarsad in Percent; otherwise the row
                    // gets flag = false with txtMablagh in Price. The unused field stays null.
                    // Example: lower 0, upper 5000000, rbMablagh and 10 gives flag true, Percent
                    // 10, Price null.
                    if (rbMablagh.Checked)
                    {
                        item.flag = true;
                        item.Percent = txtDarsad.DoubleValue;
                    }
                    else
                    {
                        item.flag = false;
                        item.Price = txtMablagh.DecimalValue;

                    }
                    Mablaghs.Add(item);
                }
                else
                {

                    // Writes into OP, which is the list entry itself, so the list needs no
                    // separate update. The unused field is set to null so a row switched between
                    // modes keeps no stale value.
                    OP.PriceAz = txtAz.DecimalValue;
                    OP.PriceEla = txtEla.DecimalValue;
                    if (rbMablagh.Checked)
                    {
                        OP.flag = true;
                        OP.Percent = txtDarsad.DoubleValue;
                        OP.Price = null;
                    }
                    else
                    {
                        OP.flag = false;
                        OP.Price = txtMablagh.DecimalValue;
                        OP.Percent = null;

                    }

                    // Leaves edit mode so the next click appends again.
                    isEdit = false;
                    btnAdd.Text = FieldsTranslation.Sabt;

                }
                // After either path the grid is rebuilt and the inputs are reset. Setting
                // rbDarsad.Checked returns to the mode where txtMablagh is shown.
                ListLoad();
                txtAz.Clear();
                txtEla.Clear(); txtMablagh.Clear(); txtDarsad.Clear();
                txtAz.Focus();
                rbDarsad.Checked = true;
            }

        }

        /// <summary>
        /// Projects Mablaghs into view rows in list order, turning null amounts and percents into
        /// 0, then rebinds the grid.
        /// </summary>
        private void ListLoad()
        {
            if (Mablaghs == null)
                Mablaghs = new List<OtherProperty>();
            var lst = new List<JadvalMaliatiDetailView>();
            foreach (var item in Mablaghs)
            {
                lst.Add(new JadvalMaliatiDetailView
                {
                    Code = item.Code,
                    MablaghAz = item.PriceAz.GetValueOrDefault(),
                    MablaghEla = item.PriceEla.GetValueOrDefault(),
                    MablaghMaliat = item.Price.GetValueOrDefault(),
                    DarsadMaliat = item.Percent.GetValueOrDefault(),
                    IsDarsad = item.flag.GetValueOrDefault(),
                    IsDarsadString = item.flag.GetValueOrDefault() ? FieldsTranslation.Darsad : FieldsTranslation.Mablagh,

                });
            }
            ugrdData.DataSource = lst;
        }

        /// <summary>
        /// Wired to btnEdit.Click in InitializeComponent, not to a grid event. Loads the current
        /// row's list entry into the inputs and enters edit mode; this relies on the grid row index
        /// matching the Mablaghs index.
        /// </summary>
        private void StationCollectionsGrid_SelectionChanged(object sender, EventArgs e)
        {
            if (ugrdData.CurrentRow() == null)
                return;
            OP = Mablaghs[ugrdData.CurrentRowIndex()];
            txtAz.Text = Types.ToString(OP.PriceAz.GetValueOrDefault(), true);
            txtEla.Text = Types.ToString(OP.PriceEla.GetValueOrDefault(), true);
            txtMablagh.Text = Types.ToString(OP.Price.GetValueOrDefault(), true);
            // A null Percent prints as an empty string, while null amounts are shown as 0 through
            // GetValueOrDefault.
            txtDarsad.Text = OP.Percent.ToString();
            // Setting both radios fires their CheckedChanged handlers, which show the input for
            // the row's mode.
            rbDarsad.Checked = !OP.flag.GetValueOrDefault();
            rbMablagh.Checked = OP.flag.GetValueOrDefault();
            isEdit = true;
            btnAdd.Text = FieldsTranslation.Viraiesh;


        }

        private void BtnDelete_Click(object sender, EventArgs e)
        {
            if (ugrdData.CurrentRow() == null)
                return;

            var result = YesNoMessage.ShowMessage(Messages.Delete);
            if (result != DialogResult.Yes) return;
            var index = ugrdData.CurrentRowIndex();
            // If the row being deleted is the one loaded for editing, edit mode is dropped.
            // Otherwise a later btnAdd_Click would write into an object no longer in the list, and
            // the change would be lost. A reference comparison is used because two rows can hold
            // equal values.
            if (isEdit && ReferenceEquals(Mablaghs[index], OP))
            {
                isEdit = false;
                btnAdd.Text = FieldsTranslation.Sabt;
            }
            // The index is read from the grid before ListLoad rebuilds it, so it still matches the
            // list.
            Mablaghs.RemoveAt(index);
            ListLoad();

        }

        private void btnRefresh_Click(object sender, EventArgs e)
        {
            ListLoad();
        }


        private void Exit(object sender, EventArgs e)
        {
            DialogResult = DialogResult.Cancel;
            Close();
        }



        /// <summary>
        /// Escape and F2 trigger the toolbar buttons, so keyboard and mouse take the same path.
        /// </summary>
        private void frmBase_KeyDown(object sender, KeyEventArgs e)
        {
            switch (e.KeyCode)
            {
                case Keys.Escape:
                    ucToolbar1.Button(ButtonType.Exit).PerformClick();
                    break;
                case Keys.F2:
                    ucToolbar1.Button(ButtonType.Add).PerformClick();
                    break;

            }

        }

        /// <summary>
        /// Requires a non-zero code unless auto-code is on, a non-blank name, and at least one row.
        /// Each failure shows a message, focuses a field and returns false.
        /// </summary>
        public override bool CheckFormFields()
        {
            if (!ucAutoCode.chkAutoCode.Checked && ucAutoCode.txtCode.IntegerValue == 0)
            {
                OkErrorMessage.ShowMessage(FieldsTranslation.WarningForCodeField);
                ucAutoCode.txtCode.Focus();
                return false;
            }

            if (Types.IsNull(txtName.Text))
            {
                OkErrorMessage.ShowMessage(Messages.NameIsNull);
                txtName.Focus();
                return false;
            }

            if (Mablaghs.Count == 0)
            {
                OkErrorMessage.ShowMessage(Messages.WarningForCreators);
                txtName.Focus();
                return false;
            }
            return true;
        }

        private void SaveData(object sender, EventArgs e)
        {
            if (!CheckFormFields()) return;

            // A fresh header is built, carrying over only the ID when editing. Auto-code sends
            // Code 0.
            _myObject = new OtherProperty
            {
                ID = ForEdit ? _myObject.ID : 0
            };
            _myObject.Code = ucAutoCode.chkAutoCode.Checked ? 0 : ucAutoCode.txtCode.IntegerValue;
            _myObject.Dom_ID = Types.ToShort(NoeRadifProperties.JadvalMaliatAnvaEzafatKsoorat);
            _myObject.Name = txtName.Text.Trim();
            _myObject.Description = txtDescription.Text.Trim();

            // Every row gets the same Dom_ID as the header before saving.
            foreach (var item in Mablaghs)
            {
                item.Dom_ID = Types.ToShort(NoeRadifProperties.JadvalMaliatAnvaEzafatKsoorat);
            }
            var jadwalMaliatBLL = new JadvalMaliatiBll(CurrentUser);
            using (var db = GetDb())
            {
                // A true result commits and closes with OK. A false result rolls back with no
                // message and the form stays open. An exception rolls back and is shown.
                var transaction = db.Database.BeginTransaction();
                try
                {
                    if (ForEdit ? jadwalMaliatBLL.Update(_myObject, Mablaghs, db) : jadwalMaliatBLL.Add(_myObject, Mablaghs, db))
                    {
                        transaction.Commit();
                        OkInfoMessage.ShowMessage();
                        DialogResult = DialogResult.OK;
                        Close();
                    }
                    else
                        transaction.Rollback();
                }
                catch (Exception ex)
                {
                    transaction.Rollback();
                    OkErrorMessage.ShowMessage(ex);
                }
            }
        }
        #endregion

        #region Designer

        private IContainer components = null;
        private TableLayoutPanel tlpMain;
        private sTextBox txtDescription;
        private Label lblDescription;
        private Label lblName;
        private sTextBox txtName;
        private Label lblAz;
        private Label lblEla;
        private sTextBox txtAz;
        private sTextBox txtEla;
        private GroupBox grpDetail;
        private TableLayoutPanel tlpButtons;
        private sButton btnEdit;
        private sButton btnDelete;
        private sButton btnAdd;
        private GroupBox grpMaliat;
        private TableLayoutPanel tlpMaliat;
        private sRadioButton rbDarsad;
        private sRadioButton rbMablagh;
        private sTextBox txtDarsad;
        private sTextBox txtMablagh;
        private TableLayoutPanel tlpMablagh;
        private TableLayoutPanel tlpDetail;
        private sButton btnRefresh;
        private ucAutoCodeProperty ucAutoCode;
        private ucToolbarProperty ucToolbar1;
        private ucGridJanusProperty ugrdData;

        /// <summary>
        /// Disposes the components container before the base class disposal.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Notable settings: rbDarsad checked and txtDarsad hidden by default, txtDarsad limited to
        /// two characters with Number validation, and btnEdit.Click wired to
        /// StationCollectionsGrid_SelectionChanged.
        /// </summary>
        private void InitializeComponent()
        {
            var resources = new ComponentResourceManager(typeof(FrmJadvalMaliatiAdd));
            this.tlpMablagh = new TableLayoutPanel();
            this.txtEla = new sTextBox();
            this.txtAz = new sTextBox();
            this.lblAz = new Label();
            this.lblEla = new Label();
            this.grpMaliat = new GroupBox();
            this.tlpMaliat = new TableLayoutPanel();
            this.rbDarsad = new sRadioButton();
            this.txtMablagh = new sTextBox();
            this.rbMablagh = new sRadioButton();
            this.txtDarsad = new sTextBox();
            this.btnAdd = new sButton();
            this.tlpButtons = new TableLayoutPanel();
            this.btnRefresh = new sButton();
            this.btnDelete = new sButton();
            this.btnEdit = new sButton();
            this.tlpMain = new TableLayoutPanel();
            this.ucAutoCode = new ucAutoCodeProperty();
            this.lblDescription = new Label();
            this.lblName = new Label();
            this.txtName = new sTextBox();
            this.txtDescription = new sTextBox();
            this.grpDetail = new GroupBox();
            this.tlpDetail = new TableLayoutPanel();
            this.ugrdData = new ucGridJanusProperty();
            this.ucToolbar1 = new ucToolbarProperty();
            this.tlpMablagh.SuspendLayout();
            this.grpMaliat.SuspendLayout();
            this.tlpMaliat.SuspendLayout();
            this.tlpButtons.SuspendLayout();
            this.tlpMain.SuspendLayout();
            this.grpDetail.SuspendLayout();
            this.tlpDetail.SuspendLayout();
            this.SuspendLayout();
            // 
            // tlpMablagh
            // 
            this.tlpMablagh.ColumnCount = 5;
            this.tlpMablagh.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 100F));
            this.tlpMablagh.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 150F));
            this.tlpMablagh.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 70F));
            this.tlpMablagh.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 150F));
            this.tlpMablagh.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 100F));
            this.tlpMablagh.Controls.Add(this.txtEla, 3, 0);
            this.tlpMablagh.Controls.Add(this.txtAz, 1, 0);
            this.tlpMablagh.Controls.Add(this.lblAz, 0, 0);
            this.tlpMablagh.Controls.Add(this.lblEla, 2, 0);
            this.tlpMablagh.Dock = DockStyle.Left;
            this.tlpMablagh.Location = new Point(44, 0);
            this.tlpMablagh.Margin = new Padding(0);
            this.tlpMablagh.Name = "tlpMablagh";
            this.tlpMablagh.RowCount = 1;
            this.tlpMablagh.RowStyles.Add(new RowStyle(SizeType.Percent, 100F));
            this.tlpMablagh.Size = new Size(633, 32);
            this.tlpMablagh.TabIndex = 0;
            // 
            // txtEla
            // 
            this.txtEla.Dock = DockStyle.Fill;
            this.txtEla.Font = new Font(this.Font.FontFamily, 11.25F, FontStyle.Regular, GraphicsUnit.Point);
            this.txtEla.HelpIndex = null;
            this.txtEla.Location = new Point(166, 3);
            this.txtEla.MaxLength = 15;
            this.txtEla.Multiline = true;
            this.txtEla.Name = "txtEla";
            this.txtEla.RightToLeft = RightToLeft.Yes;
            this.txtEla.Size = new Size(144, 26);
            this.txtEla.TabIndex = 1;
            this.txtEla.TextAlign = HorizontalAlignment.Right;
            this.txtEla.ValidationCheck = ValidationStates.Money;
            // 
            // txtAz
            // 
            this.txtAz.Dock = DockStyle.Fill;
            this.txtAz.Font = new Font(this.Font.FontFamily, 11.25F, FontStyle.Regular, GraphicsUnit.Point);
            this.txtAz.HelpIndex = null;
            this.txtAz.Location = new Point(386, 3);
            this.txtAz.MaxLength = 15;
            this.txtAz.Multiline = true;
            this.txtAz.Name = "txtAz";
            this.txtAz.RightToLeft = RightToLeft.Yes;
            this.txtAz.Size = new Size(144, 26);
            this.txtAz.TabIndex = 0;
            this.txtAz.TextAlign = HorizontalAlignment.Right;
            this.txtAz.ValidationCheck = ValidationStates.Money;
            // 
            // lblAz
            // 
            this.lblAz.Dock = DockStyle.Fill;
            this.lblAz.Font = new Font(this.Font.FontFamily, 11.25F, FontStyle.Regular, GraphicsUnit.Point);
            this.lblAz.Location = new Point(536, 0);
            this.lblAz.Name = "lblAz";
            this.lblAz.Size = new Size(94, 32);
            this.lblAz.TabIndex = 16;
            this.lblAz.Text = FieldsTranslation.MablaghAz;
            this.lblAz.TextAlign = ContentAlignment.MiddleRight;
            // 
            // lblEla
            // 
            this.lblEla.Dock = DockStyle.Fill;
            this.lblEla.Font = new Font(this.Font.FontFamily, 11.25F, FontStyle.Regular, GraphicsUnit.Point);
            this.lblEla.Location = new Point(316, 0);
            this.lblEla.Name = "lblEla";
            this.lblEla.Size = new Size(64, 32);
            this.lblEla.TabIndex = 16;
            this.lblEla.Text = FieldsTranslation.MablaghEla;
            this.lblEla.TextAlign = ContentAlignment.MiddleRight;
            // 
            // grpMaliat
            // 
            this.grpMaliat.Controls.Add(this.tlpMaliat);
            this.grpMaliat.Dock = DockStyle.Left;
            this.grpMaliat.Location = new Point(40, 35);
            this.grpMaliat.Name = "grpMaliat";
            this.grpMaliat.Size = new Size(634, 54);
            this.grpMaliat.TabIndex = 1;
            this.grpMaliat.TabStop = false;
            this.grpMaliat.Text = FieldsTranslation.MablaghMaliat;
            // 
            // tlpMaliat
            // 
            this.tlpMaliat.ColumnCount = 5;
            this.tlpMaliat.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 100F));
            this.tlpMaliat.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 150F));
            this.tlpMaliat.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 70F));
            this.tlpMaliat.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 150F));
            this.tlpMaliat.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 100F));
            this.tlpMaliat.Controls.Add(this.rbDarsad, 0, 0);
            this.tlpMaliat.Controls.Add(this.txtMablagh, 1, 0);
            this.tlpMaliat.Controls.Add(this.rbMablagh, 2, 0);
            this.tlpMaliat.Controls.Add(this.txtDarsad, 3, 0);
            this.tlpMaliat.Dock = DockStyle.Fill;
            this.tlpMaliat.Location = new Point(3, 19);
            this.tlpMaliat.Margin = new Padding(0);
            this.tlpMaliat.Name = "tlpMaliat";
            this.tlpMaliat.RowCount = 1;
            this.tlpMaliat.RowStyles.Add(new RowStyle(SizeType.Percent, 100F));
            this.tlpMaliat.Size = new Size(628, 32);
            this.tlpMaliat.TabIndex = 0;
            // 
            // rbDarsad
            // 
            this.rbDarsad.Checked = true;
            this.rbDarsad.Dock = DockStyle.Fill;
            this.rbDarsad.ImageAlign = ContentAlignment.MiddleRight;
            this.rbDarsad.Location = new Point(531, 3);
            this.rbDarsad.Name = "rbDarsad";
            this.rbDarsad.Size = new Size(94, 26);
            this.rbDarsad.TabIndex = 0;
            this.rbDarsad.TabStop = true;
            this.rbDarsad.Text = FieldsTranslation.Mablagh;
            this.rbDarsad.UseVisualStyleBackColor = true;
            this.rbDarsad.CheckedChanged += new EventHandler(this.rbDarsad_CheckedChanged);
            // 
            // txtMablagh
            // 
            this.txtMablagh.Dock = DockStyle.Fill;
            this.txtMablagh.Font = new Font(this.Font.FontFamily, 11.25F, FontStyle.Regular, GraphicsUnit.Point);
            this.txtMablagh.HelpIndex = null;
            this.txtMablagh.Location = new Point(381, 3);
            this.txtMablagh.MaxLength = 15;
            this.txtMablagh.Multiline = true;
            this.txtMablagh.Name = "txtMablagh";
            this.txtMablagh.RightToLeft = RightToLeft.Yes;
            this.txtMablagh.Size = new Size(144, 26);
            this.txtMablagh.TabIndex = 1;
            this.txtMablagh.TextAlign = HorizontalAlignment.Right;
            this.txtMablagh.ValidationCheck = ValidationStates.Money;
            // 
            // rbMablagh
            // 
            this.rbMablagh.Dock = DockStyle.Fill;
            this.rbMablagh.ImageAlign = ContentAlignment.MiddleRight;
            this.rbMablagh.Location = new Point(311, 3);
            this.rbMablagh.Name = "rbMablagh";
            this.rbMablagh.Size = new Size(64, 26);
            this.rbMablagh.TabIndex = 2;
            this.rbMablagh.Text = FieldsTranslation.Darsad;
            this.rbMablagh.UseVisualStyleBackColor = true;
            this.rbMablagh.CheckedChanged += new EventHandler(this.rbMablagh_CheckedChanged);
            // 
            // txtDarsad
            // 
            this.txtDarsad.Dock = DockStyle.Fill;
            this.txtDarsad.Font = new Font(this.Font.FontFamily, 11.25F, FontStyle.Regular, GraphicsUnit.Point);
            this.txtDarsad.HelpIndex = null;
            this.txtDarsad.Location = new Point(161, 3);
            this.txtDarsad.MaxLength = 2;
            this.txtDarsad.Multiline = true;
            this.txtDarsad.Name = "txtDarsad";
            this.txtDarsad.RightToLeft = RightToLeft.Yes;
            this.txtDarsad.Size = new Size(144, 26);
            this.txtDarsad.TabIndex = 3;
            this.txtDarsad.TextAlign = HorizontalAlignment.Right;
            this.txtDarsad.ValidationCheck = ValidationStates.Number;
            this.txtDarsad.Visible = false;
            // 
            // btnAdd
            // 
            this.btnAdd.Font = new Font(this.Font.FontFamily, 8.25F, FontStyle.Bold, GraphicsUnit.Point);
            this.btnAdd.ImageAlign = ContentAlignment.MiddleLeft;
            this.btnAdd.Location = new Point(191, 3);
            this.btnAdd.Name = "btnAdd";
            this.btnAdd.Size = new Size(142, 28);
            this.btnAdd.TabIndex = 4;
            this.btnAdd.Text = FieldsTranslation.Sabt;
            this.btnAdd.TextAlign = ContentAlignment.MiddleRight;
            this.btnAdd.UseVisualStyleBackColor = true;
            this.btnAdd.Click += new EventHandler(this.btnAdd_Click);
            // 
            // tlpButtons
            // 
            this.tlpButtons.ColumnCount = 4;
            this.tlpButtons.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 36F));
            this.tlpButtons.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 36F));
            this.tlpButtons.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 36F));
            this.tlpButtons.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 336F));
            this.tlpButtons.Controls.Add(this.btnAdd, 3, 0);
            this.tlpButtons.Controls.Add(this.btnRefresh, 2, 0);
            this.tlpButtons.Controls.Add(this.btnDelete, 0, 0);
            this.tlpButtons.Controls.Add(this.btnEdit, 0, 0);
            this.tlpButtons.Location = new Point(233, 92);
            this.tlpButtons.Margin = new Padding(0);
            this.tlpButtons.Name = "tlpButtons";
            this.tlpButtons.RowCount = 1;
            this.tlpButtons.RowStyles.Add(new RowStyle(SizeType.Percent, 100F));
            this.tlpButtons.Size = new Size(444, 34);
            this.tlpButtons.TabIndex = 2;
            // 
            // btnRefresh
            // 
            this.btnRefresh.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.btnRefresh.Font = new Font(this.Font.FontFamily, 8.25F, FontStyle.Bold, GraphicsUnit.Point);
            this.btnRefresh.Image = (Image)resources.GetObject("btnRefresh.Image");
            this.btnRefresh.Location = new Point(339, 3);
            this.btnRefresh.Name = "btnRefresh";
            this.btnRefresh.Size = new Size(29, 28);
            this.btnRefresh.TabIndex = 4;
            this.btnRefresh.UseVisualStyleBackColor = true;
            this.btnRefresh.Click += new EventHandler(this.btnRefresh_Click);
            // 
            // btnDelete
            // 
            this.btnDelete.Dock = DockStyle.Fill;
            this.btnDelete.Font = new Font(this.Font.FontFamily, 8.25F, FontStyle.Bold, GraphicsUnit.Point);
            this.btnDelete.Location = new Point(411, 3);
            this.btnDelete.Name = "btnDelete";
            this.btnDelete.Size = new Size(30, 28);
            this.btnDelete.TabIndex = 1;
            this.btnDelete.TextAlign = ContentAlignment.MiddleRight;
            this.btnDelete.UseVisualStyleBackColor = true;
            this.btnDelete.Click += new EventHandler(this.BtnDelete_Click);
            // 
            // btnEdit
            // 
            this.btnEdit.Dock = DockStyle.Fill;
            this.btnEdit.Font = new Font(this.Font.FontFamily, 8.25F, FontStyle.Bold, GraphicsUnit.Point);
            this.btnEdit.Location = new Point(375, 3);
            this.btnEdit.Name = "btnEdit";
            this.btnEdit.Size = new Size(30, 28);
            this.btnEdit.TabIndex = 4;
            this.btnEdit.TextAlign = ContentAlignment.MiddleRight;
            this.btnEdit.UseVisualStyleBackColor = true;
            this.btnEdit.Click += new EventHandler(this.StationCollectionsGrid_SelectionChanged);
            // 
            // tlpMain
            // 
            this.tlpMain.ColumnCount = 2;
            this.tlpMain.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 100F));
            this.tlpMain.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 100F));
            this.tlpMain.Controls.Add(this.ucAutoCode, 0, 0);
            this.tlpMain.Controls.Add(this.lblDescription, 0, 2);
            this.tlpMain.Controls.Add(this.lblName, 0, 1);
            this.tlpMain.Controls.Add(this.txtName, 1, 1);
            this.tlpMain.Controls.Add(this.txtDescription, 1, 2);
            this.tlpMain.Controls.Add(this.grpDetail, 0, 3);
            this.tlpMain.Dock = DockStyle.Fill;
            this.tlpMain.Location = new Point(0, 0);
            this.tlpMain.Name = "tlpMain";
            this.tlpMain.RowCount = 4;
            this.tlpMain.RowStyles.Add(new RowStyle(SizeType.Absolute, 32F));
            this.tlpMain.RowStyles.Add(new RowStyle(SizeType.Absolute, 32F));
            this.tlpMain.RowStyles.Add(new RowStyle(SizeType.Absolute, 32F));
            this.tlpMain.RowStyles.Add(new RowStyle(SizeType.Percent, 100F));
            this.tlpMain.RowStyles.Add(new RowStyle(SizeType.Absolute, 20F));
            this.tlpMain.Size = new Size(689, 473);
            this.tlpMain.TabIndex = 1;
            // 
            // ucAutoCode
            // 
            this.ucAutoCode.Changed = false;
            this.tlpMain.SetColumnSpan(this.ucAutoCode, 2);
            this.ucAutoCode.Dock = DockStyle.Fill;
            this.ucAutoCode.Font = new Font(this.Font.FontFamily, 9F, FontStyle.Regular, GraphicsUnit.Point);
            this.ucAutoCode.LabelText = FieldsTranslation.Code;
            this.ucAutoCode.Location = new Point(3, 2);
            this.ucAutoCode.lstColumnsSize = new int[] { 100, 100, 90 };
            this.ucAutoCode.Margin = new Padding(3, 2, 3, 2);
            this.ucAutoCode.Name = "ucAutoCode";
            this.ucAutoCode.RightToLeft = RightToLeft.Yes;
            this.ucAutoCode.ShowDeleteButton = false;
            this.ucAutoCode.ShowEditButton = false;
            this.ucAutoCode.Size = new Size(683, 28);
            this.ucAutoCode.TabIndex = 7;
            this.ucAutoCode.txtText = "";
            // 
            // lblDescription
            // 
            this.lblDescription.Dock = DockStyle.Fill;
            this.lblDescription.Font = new Font(this.Font.FontFamily, 11.25F, FontStyle.Regular, GraphicsUnit.Point);
            this.lblDescription.Location = new Point(592, 64);
            this.lblDescription.Name = "lblDescription";
            this.lblDescription.Size = new Size(94, 32);
            this.lblDescription.TabIndex = 6;
            this.lblDescription.Text = FieldsTranslation.Description;
            this.lblDescription.TextAlign = ContentAlignment.MiddleRight;
            // 
            // lblName
            // 
            this.lblName.Dock = DockStyle.Fill;
            this.lblName.Font = new Font(this.Font.FontFamily, 11.25F, FontStyle.Regular, GraphicsUnit.Point);
            this.lblName.Location = new Point(592, 32);
            this.lblName.Name = "lblName";
            this.lblName.Size = new Size(94, 32);
            this.lblName.TabIndex = 3;
            this.lblName.Text = FieldsTranslation.Name;
            this.lblName.TextAlign = ContentAlignment.MiddleRight;
            // 
            // txtName
            // 
            this.txtName.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            this.txtName.Font = new Font(this.Font.FontFamily, 11.25F, FontStyle.Regular, GraphicsUnit.Point);
            this.txtName.HelpIndex = null;
            this.txtName.Location = new Point(3, 35);
            this.txtName.Multiline = true;
            this.txtName.Name = "txtName";
            this.txtName.RightToLeft = RightToLeft.Yes;
            this.txtName.Size = new Size(583, 26);
            this.txtName.TabIndex = 1;
            // 
            // txtDescription
            // 
            this.txtDescription.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            this.txtDescription.Font = new Font(this.Font.FontFamily, 11.25F, FontStyle.Regular, GraphicsUnit.Point);
            this.txtDescription.HelpIndex = null;
            this.txtDescription.Location = new Point(3, 67);
            this.txtDescription.Multiline = true;
            this.txtDescription.Name = "txtDescription";
            this.txtDescription.RightToLeft = RightToLeft.Yes;
            this.txtDescription.Size = new Size(583, 26);
            this.txtDescription.TabIndex = 2;
            this.txtDescription.WaterMark = "";
            // 
            // grpDetail
            // 
            this.tlpMain.SetColumnSpan(this.grpDetail, 2);
            this.grpDetail.Controls.Add(this.tlpDetail);
            this.grpDetail.Dock = DockStyle.Fill;
            this.grpDetail.Location = new Point(3, 99);
            this.grpDetail.Name = "grpDetail";
            this.grpDetail.Size = new Size(683, 371);
            this.grpDetail.TabIndex = 3;
            this.grpDetail.TabStop = false;
            this.grpDetail.Text = FieldsTranslation.JadvalMaliat;
            // 
            // tlpDetail
            // 
            this.tlpDetail.ColumnCount = 1;
            this.tlpDetail.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 100F));
            this.tlpDetail.Controls.Add(this.ugrdData, 0, 3);
            this.tlpDetail.Controls.Add(this.tlpMablagh, 0, 0);
            this.tlpDetail.Controls.Add(this.grpMaliat, 0, 1);
            this.tlpDetail.Controls.Add(this.tlpButtons, 0, 2);
            this.tlpDetail.Dock = DockStyle.Fill;
            this.tlpDetail.Location = new Point(3, 19);
            this.tlpDetail.Name = "tlpDetail";
            this.tlpDetail.RowCount = 4;
            this.tlpDetail.RowStyles.Add(new RowStyle(SizeType.Absolute, 32F));
            this.tlpDetail.RowStyles.Add(new RowStyle(SizeType.Absolute, 60F));
            this.tlpDetail.RowStyles.Add(new RowStyle(SizeType.Absolute, 34F));
            this.tlpDetail.RowStyles.Add(new RowStyle(SizeType.Percent, 100F));
            this.tlpDetail.Size = new Size(677, 349);
            this.tlpDetail.TabIndex = 0;
            // 
            // ugrdData
            // 
            this.ugrdData.DataSource = null;
            this.ugrdData.Dock = DockStyle.Fill;
            this.ugrdData.Location = new Point(3, 144);
            this.ugrdData.Margin = new Padding(3, 18, 3, 18);
            this.ugrdData.Name = "ugrdData";
            this.ugrdData.NextControlForSendingFocuse = null;
            this.ugrdData.PrintSettings = null;
            this.ugrdData.RightToLeft = RightToLeft.Yes;
            this.ugrdData.ShowColumnHeader = true;
            this.ugrdData.ShowFilterBar = false;
            this.ugrdData.ShowGroupBox = false;
            this.ugrdData.ShowGroupTotal = false;
            this.ugrdData.ShowLblSelectAll = false;
            this.ugrdData.ShowRowHeader = true;
            this.ugrdData.ShowToolBar = true;
            this.ugrdData.ShowTotalRow = false;
            this.ugrdData.Size = new Size(671, 187);
            this.ugrdData.TabIndex = 30;
            // 
            // ucToolbar1
            // 
            this.ucToolbar1.Dock = DockStyle.Bottom;
            this.ucToolbar1.Location = new Point(0, 473);
            this.ucToolbar1.Margin = new Padding(0);
            this.ucToolbar1.Name = "ucToolbar1";
            this.ucToolbar1.RightToLeft = RightToLeft.Yes;
            this.ucToolbar1.Size = new Size(689, 36);
            this.ucToolbar1.TabIndex = 40;
            // 
            // FrmJadvalMaliatiAdd
            // 
            this.AutoScaleDimensions = new SizeF(7F, 16F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.ClientSize = new Size(689, 509);
            this.Controls.Add(this.tlpMain);
            this.Controls.Add(this.ucToolbar1);
            this.MinimumSize = new Size(705, 547);
            this.Name = "FrmJadvalMaliatiAdd";
            this.Text = "FrmJadvalMaliatiAdd";
            this.KeyDown += new KeyEventHandler(this.frmBase_KeyDown);
            this.tlpMablagh.ResumeLayout(false);
            this.tlpMablagh.PerformLayout();
            this.grpMaliat.ResumeLayout(false);
            this.tlpMaliat.ResumeLayout(false);
            this.tlpMaliat.PerformLayout();
            this.tlpButtons.ResumeLayout(false);
            this.tlpMain.ResumeLayout(false);
            this.tlpMain.PerformLayout();
            this.grpDetail.ResumeLayout(false);
            this.tlpDetail.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        #endregion
    }
}
