/*
 * Maps a PrintSettingGrid to the dialog's controls and back again. Assigning MyObject copies the
 * object into the check boxes and combo boxes, and turns the stored width and height in
 * centimetres back into a paper size and orientation. Clicking OK validates the input, builds a
 * new object from the controls and closes with DialogResult.OK, so the caller reads MyObject
 * afterwards. Combo boxes are read and written by position, so the switches depend on the item
 * order set in InitializeComponent. Change handlers control which parts are visible, and they also
 * fire when the setter or Load assigns values.
 */
using ALSARIA.Enums;
using ALSARIA.EntityView;
using ALSARIA.Resource;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace ALSARIA.UserControls.Forms
{
    /// <summary>
    /// Derives from frmBaseNew and overrides its CheckFormFields, which btnOk_Click calls before
    /// anything is read from the controls.
    /// </summary>
    public class frmPrintSetting : ALSARIA.Controls.frmBaseNew
    {
        #region Constructor
        /// <summary>
        /// After construction MyObject is still null, so frmPrintSetting_Load fills in the default
        /// combo selections unless the caller assigns MyObject before showing the form.
        /// </summary>
        public frmPrintSetting()
        {
            InitializeComponent();
        }
        #endregion

        #region Fields
        /// <summary>
        /// Backing field for MyObject. It is null until the setter runs or OK builds a replacement,
        /// and frmPrintSetting_Load tests it through MyObject.
        /// </summary>
        private PrintSettingGrid _PrintSettingGrid;

        /// <summary>
        /// The setter writes straight into controls, so it needs InitializeComponent to have run
        /// first. Reading returns the assigned object until OK replaces it.
        /// </summary>
        public PrintSettingGrid MyObject
        {
            get { return _PrintSettingGrid; }
            set
            {
                // The value must not be null, because the next line reads value.IsDefault. The
                // field is stored before any control is touched.
                _PrintSettingGrid = value;
                // Assigning Checked raises chkDefault_CheckedChanged only when the value actually
                // changes. If the new value is the initial true, nothing fires and the settings
                // group stays hidden, which is already correct.
                chkDefault.Checked = value.IsDefault;
                chkAddress.Checked = value.ChapAddress;
                chkNameSherkat.Checked = value.ChapNameSherkat;
                // Setting this to true raises chkAlrifenGozaresh_CheckedChanged, which shows the
                // title box and moves focus to it. Setting it to false hides the box again.
                chkAlrifenGozaresh.Checked = value.ChapAlrifenGozaresh;
                chkPageNumber.Checked = value.ChapPageNumber;
                chkTel.Checked = value.ChapTel;
                chkNameKarbar.Checked = value.ChapNameKarbar;
                chkSaat.Checked = value.ChapSaat;
                chkTarikh.Checked = value.ChapTarikh;
                // Index 0 is the Percentage item and index 1 is Fixed.
                cmbColumnType.SelectedIndex = value.IsColumnDarsadi ? 0 : 1;
                // Sets the combo index to match the item order Auto, Print, Excel, PDF, Preview.
                // An enum value not listed here leaves the current selection as it is.
                switch (value.NoePreviewChap)
                {
                    case NoePreviewReport.Auto:
                        cmbNoePreview.SelectedIndex = 0;
                        break;
                    case NoePreviewReport.Chap:
                        cmbNoePreview.SelectedIndex = 1;
                        break;
                    case NoePreviewReport.Excel:
                        cmbNoePreview.SelectedIndex = 2;
                        break;
                    case NoePreviewReport.PDF:
                        cmbNoePreview.SelectedIndex = 3;
                        break;
                    case NoePreviewReport.Preview:
                        cmbNoePreview.SelectedIndex = 4;
                        break;
                }
                // The text is copied even when ChapAlrifenGozaresh is false. The box then stays
                // hidden but keeps the title, and OK saves it again in non-default mode.
                txtAlrifenGozaresh.Text = value.AlrifenGozaresh;
                // Recognises only the exact pairs that btnOk_Click writes: A4 is 21 × 29.7, A5 is
                // 14.81 × 21.01 and A3 is 29.69 × 42.01, with width and height swapped for
                // landscape. For example, 21.01 × 14.81 selects A5 and Landscape.
                if (value.WidthReport == 21 && value.HeightReport == 29.7)
                {
                    // Index 0 in cmbPaperSize is A4, and index 0 in cmbOrientation is Portrait.
                    // Each branch sets the paper size first, so the paper-size handler shows
                    // cmbOrientation before its index is set.
                    cmbPaperSize.SelectedIndex = 0;
                    cmbOrientation.SelectedIndex = 0;
                }
                else if (value.WidthReport == 29.7 && value.HeightReport == 21)
                {
                    cmbPaperSize.SelectedIndex = 0;
                    cmbOrientation.SelectedIndex = 1;
                }
                else if (value.WidthReport == 14.81 && value.HeightReport == 21.01)
                {
                    cmbPaperSize.SelectedIndex = 1;
                    cmbOrientation.SelectedIndex = 0;
                }
                else if (value.WidthReport == 21.01 && value.HeightReport == 14.81)
                {
                    cmbPaperSize.SelectedIndex = 1;
                    cmbOrientation.SelectedIndex = 1;
                }
                else if (value.WidthReport == 29.69 && value.HeightReport == 42.01)
                {
                    cmbPaperSize.SelectedIndex = 2;
                    cmbOrientation.SelectedIndex = 0;
                }
                else if (value.WidthReport == 42.01 && value.HeightReport == 29.69)
                {
                    cmbPaperSize.SelectedIndex = 2;
                    cmbOrientation.SelectedIndex = 1;
                }
                else
                {
                    // Any other pair counts as custom. Selecting index 3 makes the handler show
                    // the width and height boxes. For example, 10 and 15 appear as "10.00" and
                    // "15.00" under the n2 format.
                    cmbPaperSize.SelectedIndex = 3;
                    // Orientation is reset to Portrait even though the handler hides it for
                    // Custom. btnOk_Click ignores orientation in case 3.
                    cmbOrientation.SelectedIndex = 0;
                    // n2 rounds to two decimal places, so a stored 12.3456 shows as 12.35. If the
                    // user presses OK, the rounded text is what DoubleValue reads back.
                    txtWidth.Text = value.WidthReport.ToString("n2");
                    txtHeight.Text = value.HeightReport.ToString("n2");
                }
            }
        }
        #endregion

        #region Events
        /// <summary>
        /// Checks only custom paper. A width or height of 0 shows an error and returns false, and
        /// btnOk_Click then returns without closing.
        /// </summary>
        public override bool CheckFormFields()
        {
            // Both checks run only for Custom (index 3). Preset sizes are never validated, because
            // their centimetres come from fixed literals.
            if (cmbPaperSize.SelectedIndex == 3 && txtWidth.DoubleValue == 0)
            {
                ALSARIA.Controls.MessageForms.OkErrorMessage.ShowMessage("نامعتبر است پهنا");
                return false;
            }
            if (cmbPaperSize.SelectedIndex == 3 && txtHeight.DoubleValue == 0)
            {
                ALSARIA.Controls.MessageForms.OkErrorMessage.ShowMessage("ارتفاع نامعتبر است");
                return false;
            }
            return true;
        }

        private void chkDefault_CheckedChanged(object sender, EventArgs e)
        {
            // A checked box hides the whole settings group. Unchecking it shows the group so the
            // individual options can be edited.
            GroupReport.Visible = !chkDefault.Checked;
        }

        private void cmbPaperSize_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Row 4 holds txtWidth and txtHeight. The row is first collapsed to zero height and
            // grows back to 32 only for Custom, so choosing a preset size closes the gap.
            tableLayoutPanel1.RowStyles[4].Height = 0;
            // RowStyles[4] is the fifth row added in InitializeComponent. Resetting it on every
            // change means a move from Custom to a preset always collapses the width and height
            // row.
            switch (cmbPaperSize.SelectedIndex)
            {
                // -1 means no paper size is selected.
                case -1:
                    // A chained assignment: all three controls are set to false from a single
                    // value.
                    cmbOrientation.Visible = txtWidth.Visible = txtHeight.Visible = false;
                    break;
                case 0:
                case 1:
                case 2:
                    // Preset sizes have fixed dimensions, so only orientation is offered.
                    txtWidth.Visible = txtHeight.Visible = false;
                    cmbOrientation.Visible = true;
                    break;
                case 3:
                    txtWidth.Visible = txtHeight.Visible = true;
                    cmbOrientation.Visible = false;
                    tableLayoutPanel1.RowStyles[4].Height = 32;
                    break;
            }
        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
            // The dialog closes without touching _PrintSettingGrid, so MyObject still returns
            // whatever was assigned before.
            DialogResult = DialogResult.Cancel;
            Close();
        }

        private void btnOk_Click(object sender, EventArgs e)
        {
            // Validation runs before the new object is created. On failure the form stays open
            // with every control unchanged.
            if (!CheckFormFields())
            {
                return;
            }
            // Builds a new object, so the one given to the setter is never changed. Cancelling
            // leaves MyObject as it was.
            _PrintSettingGrid = new PrintSettingGrid();
            // The caller can read IsDefault to tell whether the remaining values came from the
            // user or from the fixed defaults below.
            _PrintSettingGrid.IsDefault = chkDefault.Checked;
            // The defaults are: every header flag off, percentage columns, Print output, an empty
            // title and A4 portrait.
            if (chkDefault.Checked)
            {
                _PrintSettingGrid.ChapAddress = false;
                _PrintSettingGrid.ChapNameSherkat = false;
                _PrintSettingGrid.ChapAlrifenGozaresh = false;
                _PrintSettingGrid.ChapPageNumber = false;
                _PrintSettingGrid.ChapTel = false;
                _PrintSettingGrid.ChapNameKarbar = false;
                _PrintSettingGrid.ChapSaat = false;
                _PrintSettingGrid.ChapTarikh = false;
                _PrintSettingGrid.IsColumnDarsadi = true;
                // Chap is the Print item at index 1. This differs from frmPrintSetting_Load, which
                // preselects Auto at index 0 for a new form.
                _PrintSettingGrid.NoePreviewChap = NoePreviewReport.Chap;
                _PrintSettingGrid.AlrifenGozaresh = "";
                _PrintSettingGrid.WidthReport = 21;
                _PrintSettingGrid.HeightReport = 29.7;
            }
            else
            {
                _PrintSettingGrid.ChapAddress = chkAddress.Checked;
                _PrintSettingGrid.ChapNameSherkat = chkNameSherkat.Checked;
                _PrintSettingGrid.ChapAlrifenGozaresh = chkAlrifenGozaresh.Checked;
                _PrintSettingGrid.ChapPageNumber = chkPageNumber.Checked;
                _PrintSettingGrid.ChapTel = chkTel.Checked;
                _PrintSettingGrid.ChapNameKarbar = chkNameKarbar.Checked;
                _PrintSettingGrid.ChapSaat = chkSaat.Checked;
                _PrintSettingGrid.ChapTarikh = chkTarikh.Checked;
                // The result is true only for index 0. Index 1, or -1 when nothing is selected,
                // stores false.
                _PrintSettingGrid.IsColumnDarsadi = cmbColumnType.SelectedIndex == 0 ? true : false;
                // An index of -1 leaves NoePreviewChap as the new object holds it.
                switch (cmbNoePreview.SelectedIndex)
                {
                    case 0:
                        _PrintSettingGrid.NoePreviewChap = NoePreviewReport.Auto;
                        break;
                    case 1:
                        _PrintSettingGrid.NoePreviewChap = NoePreviewReport.Chap;
                        break;
                    case 2:
                        _PrintSettingGrid.NoePreviewChap = NoePreviewReport.Excel;
                        break;
                    case 3:
                        _PrintSettingGrid.NoePreviewChap = NoePreviewReport.PDF;
                        break;
                    case 4:
                        _PrintSettingGrid.NoePreviewChap = NoePreviewReport.Preview;
                        break;
                }
                // Trim removes leading and trailing spaces. The title is saved whatever the state
                // of chkAlrifenGozaresh, so a caller has to check ChapAlrifenGozaresh before using
                // it.
                _PrintSettingGrid.AlrifenGozaresh = txtAlrifenGozaresh.Text.Trim();
                // Writes the same centimetre pairs that the setter recognises, so reopening the
                // dialog restores the same selection. Orientation index 1 swaps width and height.
                switch (cmbPaperSize.SelectedIndex)
                {
                    case 0:
                        // Only orientation index 0 gives the portrait pair. Index 1, and also -1,
                        // give the landscape pair. For example, A4 with Landscape stores width
                        // 29.7 and height 21. If no paper size is selected (index -1), no case
                        // matches and both dimensions keep the values the new object starts with.
                        _PrintSettingGrid.WidthReport = cmbOrientation.SelectedIndex == 0 ? 21 : 29.7;
                        _PrintSettingGrid.HeightReport = cmbOrientation.SelectedIndex == 0 ? 29.7 : 21;
                        break;
                    case 1:
                        _PrintSettingGrid.WidthReport = cmbOrientation.SelectedIndex == 0 ? 14.81 : 21.01;
                        _PrintSettingGrid.HeightReport = cmbOrientation.SelectedIndex == 0 ? 21.01 : 14.81;
                        break;
                    case 2:
                        _PrintSettingGrid.WidthReport = cmbOrientation.SelectedIndex == 0 ? 29.69 : 42.01;
                        _PrintSettingGrid.HeightReport = cmbOrientation.SelectedIndex == 0 ? 42.01 : 29.69;
                        break;
                    case 3:
                        // Custom values are stored as entered; CheckFormFields has already
                        // rejected zero.
                        _PrintSettingGrid.WidthReport = txtWidth.DoubleValue;
                        _PrintSettingGrid.HeightReport = txtHeight.DoubleValue;
                        break;
                }
            }
            // Setting DialogResult before Close makes ShowDialog return OK. The caller then reads
            // the new object through MyObject.
            DialogResult = DialogResult.OK;
            Close();

        }

        private void frmPrintSetting_Load(object sender, EventArgs e)
        {
            // Runs only when no object was assigned before the form loads. It sets Auto output, A4
            // portrait and percentage columns. Assigning cmbPaperSize raises its handler, which
            // shows cmbOrientation.
            if (MyObject == null)
            {
                // Orientation is set before paper size. When the paper-size handler makes
                // cmbOrientation visible, it already shows Portrait. chkDefault is still checked,
                // so all of this stays hidden until the user unchecks it.
                cmbNoePreview.SelectedIndex = 0;
                cmbOrientation.SelectedIndex = 0;
                cmbPaperSize.SelectedIndex = 0;
                cmbColumnType.SelectedIndex = 0;
            }
        }

        private void chkAlrifenGozaresh_CheckedChanged(object sender, EventArgs e)
        {
            // The title box is visible only while its check box is checked, and checking it moves
            // focus there.
            txtAlrifenGozaresh.Visible = chkAlrifenGozaresh.Checked;
            // Focus is called only when the box is checked. Unchecking just hides the box and
            // leaves its text in place.
            if (chkAlrifenGozaresh.Checked)
            {
                txtAlrifenGozaresh.Focus();
            }
        }
        #endregion

        #region Designer
        /// <summary>
        /// Holds the designer components; Dispose releases them when disposing is true.
        /// </summary>
        private IContainer components = null;
        private ALSARIA.Controls.sPanelKeys panelKeys;
        private ALSARIA.Controls.sButton btnCancel;
        private ALSARIA.Controls.sButton btnOk;
        private GroupBox GroupReport;
        /// <summary>
        /// Its row 4 is resized to 0 or 32 by cmbPaperSize_SelectedIndexChanged. Moving txtWidth or
        /// txtHeight to another row would break that collapse.
        /// </summary>
        private TableLayoutPanel tableLayoutPanel1;
        private ALSARIA.Controls.sCheckBox chkNameSherkat;
        private ALSARIA.Controls.sTextBox txtAlrifenGozaresh;
        private ALSARIA.Controls.sCheckBox chkAlrifenGozaresh;
        private ALSARIA.Controls.sCheckBox chkAddress;
        private ALSARIA.Controls.sCheckBox chkPageNumber;
        private ALSARIA.Controls.sCheckBox chkTel;
        private ALSARIA.Controls.sCheckBox chkTarikh;
        /// <summary>
        /// Starts checked in InitializeComponent. The setter's assignment raises its handler only
        /// when IsDefault is false.
        /// </summary>
        private ALSARIA.Controls.sCheckBox chkDefault;
        private Label lblPaperSize;
        /// <summary>
        /// Item order A4, A5, A3, Custom is the index mapping used by the setter, CheckFormFields,
        /// the size handler and btnOk_Click.
        /// </summary>
        private ALSARIA.Controls.sComboBox cmbPaperSize;
        private ALSARIA.Controls.sComboBox cmbOrientation;
        /// <summary>
        /// Read through DoubleValue in CheckFormFields and btnOk_Click. Its Decimal validation and
        /// MaxLength of 7 limit what can be entered.
        /// </summary>
        private ALSARIA.Controls.sTextBox txtWidth;
        private ALSARIA.Controls.sCheckBox chkSaat;
        private ALSARIA.Controls.sCheckBox chkNameKarbar;
        /// <summary>
        /// Item order Auto, Print, Excel, PDF, Preview must match both NoePreviewReport switches.
        /// </summary>
        private ALSARIA.Controls.sComboBox cmbNoePreview;
        private Label lblNoePreview;
        private Label lblColumnType;
        /// <summary>
        /// Index 0 (Percentage) maps to IsColumnDarsadi true in both the setter and btnOk_Click.
        /// </summary>
        private ALSARIA.Controls.sComboBox cmbColumnType;
        private ALSARIA.Controls.sTextBox txtHeight;

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            // base.Dispose runs after the designer components are released. The Form base class
            // disposes the child controls added in InitializeComponent.
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds the layout. The settings group and the orientation, width, height and title boxes
        /// start hidden. chkDefault is set to checked before its handler is attached, so the hidden
        /// group matches the checked box. The item order in each combo box defines the indices used
        /// by the switches above.
        /// </summary>
        private void InitializeComponent()
        {
            panelKeys = new ALSARIA.Controls.sPanelKeys();
            btnCancel = new ALSARIA.Controls.sButton();
            btnOk = new ALSARIA.Controls.sButton();
            GroupReport = new GroupBox();
            tableLayoutPanel1 = new TableLayoutPanel();
            cmbNoePreview = new ALSARIA.Controls.sComboBox();
            cmbPaperSize = new ALSARIA.Controls.sComboBox();
            chkNameSherkat = new ALSARIA.Controls.sCheckBox();
            chkAddress = new ALSARIA.Controls.sCheckBox();
            chkTel = new ALSARIA.Controls.sCheckBox();
            chkAlrifenGozaresh = new ALSARIA.Controls.sCheckBox();
            chkTarikh = new ALSARIA.Controls.sCheckBox();
            txtAlrifenGozaresh = new ALSARIA.Controls.sTextBox();
            lblPaperSize = new Label();
            cmbOrientation = new ALSARIA.Controls.sComboBox();
            chkPageNumber = new ALSARIA.Controls.sCheckBox();
            chkSaat = new ALSARIA.Controls.sCheckBox();
            chkNameKarbar = new ALSARIA.Controls.sCheckBox();
            lblNoePreview = new Label();
            lblColumnType = new Label();
            cmbColumnType = new ALSARIA.Controls.sComboBox();
            txtWidth = new ALSARIA.Controls.sTextBox();
            txtHeight = new ALSARIA.Controls.sTextBox();
            chkDefault = new ALSARIA.Controls.sCheckBox();
            panelKeys.SuspendLayout();
            GroupReport.SuspendLayout();
            tableLayoutPanel1.SuspendLayout();
            SuspendLayout();
            //
            // panelKeys
            //
            panelKeys.Controls.Add(btnCancel);
            panelKeys.Controls.Add(btnOk);
            panelKeys.Dock = DockStyle.Bottom;
            panelKeys.Location = new Point(0, 309);
            panelKeys.Name = "panelKeys";
            panelKeys.Size = new Size(548, 50);
            panelKeys.TabIndex = 3;
            //
            // btnCancel
            //
            btnCancel.Font = new Font("Tahoma", 8.25F, FontStyle.Bold, GraphicsUnit.Point, 178);
            btnCancel.Image = Images.Png(ImageType.Cancel);
            btnCancel.ImageAlign = ContentAlignment.MiddleRight;
            btnCancel.Location = new Point(12, 10);
            btnCancel.Name = "btnCancel";
            btnCancel.Size = new Size(78, 31);
            btnCancel.TabIndex = 2;
            btnCancel.Tag = "Button";
            btnCancel.Text = "Cancel";
            btnCancel.TextAlign = ContentAlignment.MiddleLeft;
            btnCancel.ThemeIconID = null;
            btnCancel.UseVisualStyleBackColor = true;
            btnCancel.Click += new EventHandler(btnCancel_Click);
            //
            // btnOk
            //
            btnOk.Font = new Font("Tahoma", 8.25F, FontStyle.Bold, GraphicsUnit.Point, 178);
            btnOk.Image = Images.Png(ImageType.Ok);
            btnOk.ImageAlign = ContentAlignment.MiddleLeft;
            btnOk.Location = new Point(96, 10);
            btnOk.Name = "btnOk";
            btnOk.Size = new Size(92, 31);
            btnOk.TabIndex = 0;
            btnOk.Tag = "Button";
            btnOk.Text = "OK";
            btnOk.TextAlign = ContentAlignment.MiddleRight;
            btnOk.ThemeIconID = null;
            btnOk.UseVisualStyleBackColor = true;
            btnOk.Click += new EventHandler(btnOk_Click);
            //
            // GroupReport
            //
            GroupReport.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            GroupReport.Controls.Add(tableLayoutPanel1);
            GroupReport.Location = new Point(0, 33);
            GroupReport.Name = "GroupReport";
            GroupReport.Size = new Size(545, 272);
            GroupReport.TabIndex = 4;
            GroupReport.TabStop = false;
            GroupReport.Text = "Print settings";
            GroupReport.Visible = false;
            //
            // tableLayoutPanel1
            //
            tableLayoutPanel1.ColumnCount = 5;
            tableLayoutPanel1.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 130F));
            tableLayoutPanel1.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 130F));
            tableLayoutPanel1.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 130F));
            tableLayoutPanel1.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 130F));
            tableLayoutPanel1.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 100F));
            tableLayoutPanel1.Controls.Add(cmbNoePreview, 1, 5);
            tableLayoutPanel1.Controls.Add(cmbPaperSize, 1, 3);
            tableLayoutPanel1.Controls.Add(chkNameSherkat, 0, 0);
            tableLayoutPanel1.Controls.Add(chkAddress, 1, 0);
            tableLayoutPanel1.Controls.Add(chkTel, 2, 0);
            tableLayoutPanel1.Controls.Add(chkAlrifenGozaresh, 0, 2);
            tableLayoutPanel1.Controls.Add(chkTarikh, 0, 1);
            tableLayoutPanel1.Controls.Add(txtAlrifenGozaresh, 1, 2);
            tableLayoutPanel1.Controls.Add(lblPaperSize, 0, 3);
            tableLayoutPanel1.Controls.Add(cmbOrientation, 2, 3);
            tableLayoutPanel1.Controls.Add(chkPageNumber, 2, 1);
            tableLayoutPanel1.Controls.Add(chkSaat, 1, 1);
            tableLayoutPanel1.Controls.Add(chkNameKarbar, 3, 0);
            tableLayoutPanel1.Controls.Add(lblNoePreview, 0, 5);
            tableLayoutPanel1.Controls.Add(lblColumnType, 0, 6);
            tableLayoutPanel1.Controls.Add(cmbColumnType, 1, 6);
            tableLayoutPanel1.Controls.Add(txtWidth, 1, 4);
            tableLayoutPanel1.Controls.Add(txtHeight, 2, 4);
            tableLayoutPanel1.Dock = DockStyle.Fill;
            tableLayoutPanel1.Location = new Point(3, 19);
            tableLayoutPanel1.Name = "tableLayoutPanel1";
            tableLayoutPanel1.RowCount = 11;
            tableLayoutPanel1.RowStyles.Add(new RowStyle(SizeType.Absolute, 32F));
            tableLayoutPanel1.RowStyles.Add(new RowStyle(SizeType.Absolute, 32F));
            tableLayoutPanel1.RowStyles.Add(new RowStyle(SizeType.Absolute, 32F));
            tableLayoutPanel1.RowStyles.Add(new RowStyle(SizeType.Absolute, 32F));
            tableLayoutPanel1.RowStyles.Add(new RowStyle(SizeType.Absolute, 32F));
            tableLayoutPanel1.RowStyles.Add(new RowStyle(SizeType.Absolute, 32F));
            tableLayoutPanel1.RowStyles.Add(new RowStyle(SizeType.Absolute, 32F));
            tableLayoutPanel1.RowStyles.Add(new RowStyle(SizeType.Absolute, 32F));
            tableLayoutPanel1.RowStyles.Add(new RowStyle(SizeType.Absolute, 32F));
            tableLayoutPanel1.RowStyles.Add(new RowStyle(SizeType.Absolute, 32F));
            tableLayoutPanel1.RowStyles.Add(new RowStyle(SizeType.Percent, 100F));
            tableLayoutPanel1.Size = new Size(539, 250);
            tableLayoutPanel1.TabIndex = 0;
            //
            // cmbNoePreview
            //
            cmbNoePreview.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            tableLayoutPanel1.SetColumnSpan(cmbNoePreview, 2);
            cmbNoePreview.DisplayMember = "Text";
            cmbNoePreview.DropDownStyle = ComboBoxStyle.DropDownList;
            cmbNoePreview.Font = new Font("Tahoma", 11.25F, FontStyle.Regular, GraphicsUnit.Point, 178);
            cmbNoePreview.FormattingEnabled = true;
            cmbNoePreview.Items.AddRange(new object[] { "Auto", "Print", "Excel", "PDF", "Preview" });
            cmbNoePreview.Location = new Point(152, 163);
            cmbNoePreview.Name = "cmbNoePreview";
            cmbNoePreview.Size = new Size(254, 26);
            cmbNoePreview.TabIndex = 4;
            cmbNoePreview.Tag = "ComboBox";
            //
            // cmbPaperSize
            //
            cmbPaperSize.DisplayMember = "Text";
            cmbPaperSize.DropDownStyle = ComboBoxStyle.DropDownList;
            cmbPaperSize.Font = new Font("Tahoma", 11.25F, FontStyle.Regular, GraphicsUnit.Point, 178);
            cmbPaperSize.FormattingEnabled = true;
            cmbPaperSize.Items.AddRange(new object[] { "A4", "A5", "A3", "Custom" });
            cmbPaperSize.Location = new Point(282, 99);
            cmbPaperSize.Name = "cmbPaperSize";
            cmbPaperSize.Size = new Size(124, 26);
            cmbPaperSize.TabIndex = 3;
            cmbPaperSize.Tag = "ComboBox";
            cmbPaperSize.SelectedIndexChanged += new EventHandler(cmbPaperSize_SelectedIndexChanged);
            //
            // chkNameSherkat
            //
            chkNameSherkat.Dock = DockStyle.Fill;
            chkNameSherkat.Font = new Font("Tahoma", 9F, FontStyle.Regular, GraphicsUnit.Point, 178);
            chkNameSherkat.Location = new Point(412, 3);
            chkNameSherkat.Name = "chkNameSherkat";
            chkNameSherkat.Size = new Size(124, 26);
            chkNameSherkat.TabIndex = 1;
            chkNameSherkat.TabStop = false;
            chkNameSherkat.Tag = "CheckBox";
            chkNameSherkat.Text = "Company name";
            chkNameSherkat.UseVisualStyleBackColor = true;
            //
            // chkAddress
            //
            chkAddress.Dock = DockStyle.Fill;
            chkAddress.Font = new Font("Tahoma", 9F, FontStyle.Regular, GraphicsUnit.Point, 178);
            chkAddress.Location = new Point(282, 3);
            chkAddress.Name = "chkAddress";
            chkAddress.Size = new Size(124, 26);
            chkAddress.TabIndex = 1;
            chkAddress.TabStop = false;
            chkAddress.Tag = "CheckBox";
            chkAddress.Text = "Address";
            chkAddress.UseVisualStyleBackColor = true;
            //
            // chkTel
            //
            chkTel.Dock = DockStyle.Fill;
            chkTel.Font = new Font("Tahoma", 9F, FontStyle.Regular, GraphicsUnit.Point, 178);
            chkTel.Location = new Point(152, 3);
            chkTel.Name = "chkTel";
            chkTel.Size = new Size(124, 26);
            chkTel.TabIndex = 1;
            chkTel.TabStop = false;
            chkTel.Tag = "CheckBox";
            chkTel.Text = "Phone";
            chkTel.UseVisualStyleBackColor = true;
            //
            // chkAlrifenGozaresh
            //
            chkAlrifenGozaresh.Dock = DockStyle.Fill;
            chkAlrifenGozaresh.Font = new Font("Tahoma", 9F, FontStyle.Regular, GraphicsUnit.Point, 178);
            chkAlrifenGozaresh.Location = new Point(412, 67);
            chkAlrifenGozaresh.Name = "chkAlrifenGozaresh";
            chkAlrifenGozaresh.Size = new Size(124, 26);
            chkAlrifenGozaresh.TabIndex = 1;
            chkAlrifenGozaresh.TabStop = false;
            chkAlrifenGozaresh.Tag = "CheckBox";
            chkAlrifenGozaresh.Text = "Report title";
            chkAlrifenGozaresh.UseVisualStyleBackColor = true;
            chkAlrifenGozaresh.CheckedChanged += new EventHandler(chkAlrifenGozaresh_CheckedChanged);
            //
            // chkTarikh
            //
            chkTarikh.Dock = DockStyle.Fill;
            chkTarikh.Font = new Font("Tahoma", 9F, FontStyle.Regular, GraphicsUnit.Point, 178);
            chkTarikh.Location = new Point(412, 35);
            chkTarikh.Name = "chkTarikh";
            chkTarikh.Size = new Size(124, 26);
            chkTarikh.TabIndex = 1;
            chkTarikh.TabStop = false;
            chkTarikh.Tag = "CheckBox";
            chkTarikh.Text = "Date";
            chkTarikh.UseVisualStyleBackColor = true;
            //
            // txtAlrifenGozaresh
            //
            txtAlrifenGozaresh.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            tableLayoutPanel1.SetColumnSpan(txtAlrifenGozaresh, 3);
            txtAlrifenGozaresh.Font = new Font("Tahoma", 11.25F, FontStyle.Regular, GraphicsUnit.Point, 178);
            txtAlrifenGozaresh.HelpIndex = null;
            txtAlrifenGozaresh.Location = new Point(22, 67);
            txtAlrifenGozaresh.MaxLength = 20;
            txtAlrifenGozaresh.Multiline = true;
            txtAlrifenGozaresh.Name = "txtAlrifenGozaresh";
            txtAlrifenGozaresh.RightToLeft = RightToLeft.Yes;
            txtAlrifenGozaresh.Size = new Size(384, 26);
            txtAlrifenGozaresh.TabIndex = 1;
            txtAlrifenGozaresh.Tag = "TextBox";
            txtAlrifenGozaresh.ValidationCheck = ALSARIA.Controls.ValidationStates.Text;
            txtAlrifenGozaresh.Visible = false;
            txtAlrifenGozaresh.WaterMark = "Report title";
            //
            // lblPaperSize
            //
            lblPaperSize.Dock = DockStyle.Fill;
            lblPaperSize.Font = new Font("Tahoma", 9F, FontStyle.Regular, GraphicsUnit.Point, 178);
            lblPaperSize.ImageAlign = ContentAlignment.MiddleLeft;
            lblPaperSize.Location = new Point(412, 96);
            lblPaperSize.Name = "lblPaperSize";
            lblPaperSize.Size = new Size(124, 32);
            lblPaperSize.TabIndex = 19;
            lblPaperSize.Tag = "Label";
            lblPaperSize.Text = "Paper size";
            lblPaperSize.TextAlign = ContentAlignment.MiddleRight;
            //
            // cmbOrientation
            //
            cmbOrientation.DisplayMember = "Text";
            cmbOrientation.DropDownStyle = ComboBoxStyle.DropDownList;
            cmbOrientation.Font = new Font("Tahoma", 11.25F, FontStyle.Regular, GraphicsUnit.Point, 178);
            cmbOrientation.FormattingEnabled = true;
            cmbOrientation.Items.AddRange(new object[] { "Portrait", "Landscape" });
            cmbOrientation.Location = new Point(152, 99);
            cmbOrientation.Name = "cmbOrientation";
            cmbOrientation.Size = new Size(124, 26);
            cmbOrientation.TabIndex = 3;
            cmbOrientation.Tag = "ComboBox";
            cmbOrientation.Visible = false;
            //
            // chkPageNumber
            //
            chkPageNumber.Font = new Font("Tahoma", 9F, FontStyle.Regular, GraphicsUnit.Point, 178);
            chkPageNumber.Location = new Point(152, 35);
            chkPageNumber.Name = "chkPageNumber";
            chkPageNumber.Size = new Size(124, 26);
            chkPageNumber.TabIndex = 1;
            chkPageNumber.TabStop = false;
            chkPageNumber.Tag = "CheckBox";
            chkPageNumber.Text = "Page number";
            chkPageNumber.UseVisualStyleBackColor = true;
            //
            // chkSaat
            //
            chkSaat.Font = new Font("Tahoma", 9F, FontStyle.Regular, GraphicsUnit.Point, 178);
            chkSaat.Location = new Point(282, 35);
            chkSaat.Name = "chkSaat";
            chkSaat.Size = new Size(124, 26);
            chkSaat.TabIndex = 1;
            chkSaat.TabStop = false;
            chkSaat.Tag = "CheckBox";
            chkSaat.Text = "Time";
            chkSaat.UseVisualStyleBackColor = true;
            //
            // chkNameKarbar
            //
            chkNameKarbar.Font = new Font("Tahoma", 9F, FontStyle.Regular, GraphicsUnit.Point, 178);
            chkNameKarbar.Location = new Point(22, 3);
            chkNameKarbar.Name = "chkNameKarbar";
            chkNameKarbar.Size = new Size(124, 26);
            chkNameKarbar.TabIndex = 1;
            chkNameKarbar.TabStop = false;
            chkNameKarbar.Tag = "CheckBox";
            chkNameKarbar.Text = "User name";
            chkNameKarbar.UseVisualStyleBackColor = true;
            //
            // lblNoePreview
            //
            lblNoePreview.Dock = DockStyle.Fill;
            lblNoePreview.Font = new Font("Tahoma", 9F, FontStyle.Regular, GraphicsUnit.Point, 178);
            lblNoePreview.ImageAlign = ContentAlignment.MiddleLeft;
            lblNoePreview.Location = new Point(412, 160);
            lblNoePreview.Name = "lblNoePreview";
            lblNoePreview.Size = new Size(124, 32);
            lblNoePreview.TabIndex = 19;
            lblNoePreview.Tag = "Label";
            lblNoePreview.Text = "Output";
            lblNoePreview.TextAlign = ContentAlignment.MiddleRight;
            //
            // lblColumnType
            //
            lblColumnType.Dock = DockStyle.Fill;
            lblColumnType.Font = new Font("Tahoma", 9F, FontStyle.Regular, GraphicsUnit.Point, 178);
            lblColumnType.ImageAlign = ContentAlignment.MiddleLeft;
            lblColumnType.Location = new Point(412, 192);
            lblColumnType.Name = "lblColumnType";
            lblColumnType.Size = new Size(124, 32);
            lblColumnType.TabIndex = 19;
            lblColumnType.Tag = "Label";
            lblColumnType.Text = "Column width";
            lblColumnType.TextAlign = ContentAlignment.MiddleRight;
            //
            // cmbColumnType
            //
            cmbColumnType.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            tableLayoutPanel1.SetColumnSpan(cmbColumnType, 2);
            cmbColumnType.DisplayMember = "Text";
            cmbColumnType.DropDownStyle = ComboBoxStyle.DropDownList;
            cmbColumnType.Font = new Font("Tahoma", 11.25F, FontStyle.Regular, GraphicsUnit.Point, 178);
            cmbColumnType.FormattingEnabled = true;
            cmbColumnType.Items.AddRange(new object[] { "Percentage", "Fixed" });
            cmbColumnType.Location = new Point(152, 195);
            cmbColumnType.Name = "cmbColumnType";
            cmbColumnType.Size = new Size(254, 26);
            cmbColumnType.TabIndex = 4;
            cmbColumnType.Tag = "ComboBox";
            //
            // txtWidth
            //
            txtWidth.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            txtWidth.Font = new Font("Tahoma", 11.25F, FontStyle.Regular, GraphicsUnit.Point, 178);
            txtWidth.HelpIndex = null;
            txtWidth.Location = new Point(282, 131);
            txtWidth.MaxLength = 7;
            txtWidth.Multiline = true;
            txtWidth.Name = "txtWidth";
            txtWidth.RightToLeft = RightToLeft.Yes;
            txtWidth.Size = new Size(124, 26);
            txtWidth.TabIndex = 3;
            txtWidth.Tag = "TextBox";
            txtWidth.TextAlign = HorizontalAlignment.Right;
            txtWidth.ValidationCheck = ALSARIA.Controls.ValidationStates.Decimal;
            txtWidth.Visible = false;
            txtWidth.WaterMark = "Width (cm)";
            //
            // txtHeight
            //
            txtHeight.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            txtHeight.Font = new Font("Tahoma", 11.25F, FontStyle.Regular, GraphicsUnit.Point, 178);
            txtHeight.HelpIndex = null;
            txtHeight.Location = new Point(152, 131);
            txtHeight.MaxLength = 7;
            txtHeight.Multiline = true;
            txtHeight.Name = "txtHeight";
            txtHeight.RightToLeft = RightToLeft.Yes;
            txtHeight.Size = new Size(124, 26);
            txtHeight.TabIndex = 3;
            txtHeight.Tag = "TextBox";
            txtHeight.TextAlign = HorizontalAlignment.Right;
            txtHeight.ValidationCheck = ALSARIA.Controls.ValidationStates.Decimal;
            txtHeight.Visible = false;
            txtHeight.WaterMark = "Height (cm)";
            //
            // chkDefault
            //
            chkDefault.Checked = true;
            chkDefault.CheckState = CheckState.Checked;
            chkDefault.Dock = DockStyle.Top;
            chkDefault.Font = new Font("Tahoma", 9F, FontStyle.Regular, GraphicsUnit.Point, 178);
            chkDefault.Image = Images.Png(ImageType.Setting);
            chkDefault.ImageAlign = ContentAlignment.MiddleRight;
            chkDefault.Location = new Point(0, 0);
            chkDefault.Name = "chkDefault";
            chkDefault.Padding = new Padding(7, 0, 7, 0);
            chkDefault.Size = new Size(548, 29);
            chkDefault.TabIndex = 1;
            chkDefault.TabStop = false;
            chkDefault.Tag = "CheckBox";
            chkDefault.Text = "Use default settings";
            chkDefault.UseVisualStyleBackColor = true;
            chkDefault.CheckedChanged += new EventHandler(chkDefault_CheckedChanged);
            //
            // frmPrintSetting
            //
            AutoScaleDimensions = new SizeF(7F, 16F);
            AutoScaleMode = AutoScaleMode.Font;
            ClientSize = new Size(548, 359);
            Controls.Add(chkDefault);
            Controls.Add(GroupReport);
            Controls.Add(panelKeys);
            MinimumSize = new Size(564, 397);
            Name = "frmPrintSetting";
            Text = "Print settings";
            Load += new EventHandler(frmPrintSetting_Load);
            panelKeys.ResumeLayout(false);
            GroupReport.ResumeLayout(false);
            tableLayoutPanel1.ResumeLayout(false);
            tableLayoutPanel1.PerformLayout();
            ResumeLayout(false);
        }
        #endregion
    }
}
