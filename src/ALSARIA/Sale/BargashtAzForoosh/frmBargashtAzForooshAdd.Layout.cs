/*
 * Builds the sale-return entry form: three tabs and a bottom button panel. The general tab holds
 * customer, source invoice, date, items grid and totals; the second tab holds extra accounts,
 * organization, contract, project, tracking and an extra field; the third holds payment.
 * InitializeComponent creates every control, lays them out, and wires their events to the form's
 * handlers.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using ALSARIA.Controls;
using ALSARIA.Enums;
using ALSARIA.Trade.Base;
using ALSARIA.Trade.Control;
using ALSARIA.UserControls;

namespace ALSARIA.Sale.BargashtAzForoosh
{
    public partial class frmBargashtAzForooshAdd : ALSARIA.Controls.frmBaseNew
    {
        /// <summary>
        /// Owns cmsPrint, which is created with this container so that the container can dispose of
        /// it.
        /// </summary>
        private IContainer components = null;
        /// <summary>
        /// Anchored on all four sides, so it grows with the form while pnlKeys stays docked along
        /// the bottom.
        /// </summary>
        private Panel pnlMain;
        /// <summary>
        /// Holds the general, more and payment pages in that order; RightToLeftLayout mirrors the
        /// tab strip, and SelectedIndex 0 opens the form on the general page.
        /// </summary>
        private sTabPage tabMain;
        private TabPage tpGeneral;
        /// <summary>
        /// Six rows: row 3 is the only percent row, so the items grid takes whatever height the
        /// fixed rows leave.
        /// </summary>
        private TableLayoutPanel tlpGeneral;
        /// <summary>
        /// Spans all four columns; the constructor gives it its eight columns and sends a
        /// double-click to the same row-edit handler as btnRowEdit.
        /// </summary>
        private ucGridJanusProperty gridItems;
        private TableLayoutPanel tlpInvoiceSelect;
        /// <summary>
        /// Starts hidden and disabled, so invoice customer, series and number are not shown or
        /// editable when the form opens.
        /// </summary>
        private TableLayoutPanel tlpSaleInvoice;
        /// <summary>
        /// btnLoadInvoice_Click uses this customer before ucCustomer, and the sale invoice found
        /// must belong to whichever one it uses.
        /// </summary>
        private ucTafsiliProperty ucInvoiceCustomer;
        /// <summary>
        /// Its IntegerValue is the sale invoice code that btnLoadInvoice_Click looks up in the
        /// current fiscal cycle.
        /// </summary>
        private sTextBox txtInvoiceNumber;
        private sTextBox txtInvoiceSeries;
        private sCheckBox chkFromInvoice;
        /// <summary>
        /// Required by SaveReturn; disabled once a saved return is loaded, and enabled again by
        /// save-and-new.
        /// </summary>
        private ucTafsiliProperty ucCustomer;
        private TableLayoutPanel tlpDescription;
        private sTextBox txtDescription;
        private Label lblDescription;
        /// <summary>
        /// With auto-code checked, the first save sends code 0 and the box then shows the code
        /// returned in the entity; later saves send the typed code.
        /// </summary>
        private ucAutoCodeProperty ucDocumentCode;
        /// <summary>
        /// Starts hidden and disabled, like the sale invoice panel.
        /// </summary>
        private TableLayoutPanel tlpReference;
        private Label lblReference;
        private sTextBox txtReference;
        private Label lblDate;
        /// <summary>
        /// SaveReturn reads the return's date and time from here.
        /// </summary>
        private ucDateTime ucDate;
        private TableLayoutPanel tlpGridButtons;
        private sButton btnSelectStuff;
        private sButton btnRowAdd;
        private sButton btnRowEdit;
        private sButton btnRowDelete;
        private sButton btnLoadInvoice;
        private GroupBox grpTotals;
        /// <summary>
        /// Five rows: four fixed rows for the totals and a last percent row that InitializeBalance
        /// fills with the paid and balance boxes.
        /// </summary>
        private TableLayoutPanel tlpTotals;
        private Label lblCurrencyUnit1;
        private Label lblCurrencyUnit2;
        /// <summary>
        /// The sum, tax, rounding and final boxes are ReadOnly and skipped by Tab, so the user
        /// cannot type into them.
        /// </summary>
        private sTextBox txtFinalAmount;
        private Label lblFinalAmount;
        private sTextBox txtRounding;
        private Label lblRounding;
        private sTextBox txtTax;
        /// <summary>
        /// CheckedChanged goes to OnValueChanged3.
        /// </summary>
        private sCheckBox chkTax;
        private sTextBox txtSumQuantity;
        private Label lblSumQuantity;
        private sTextBox txtSumDiscount;
        private Label lblSumDiscount;
        private Label lblSumAmount;
        private sTextBox txtSumAmount;
        private Label lblSumAfterDiscount;
        private sTextBox txtSumAfterDiscount;
        private sTextBox txtSumAddition;
        private Label lblSumAddition;
        private Label lblDiscount;
        /// <summary>
        /// txtDiscount and txtAddition share the txtAmount_Leave handler, and txtDiscountPercent
        /// has its own.
        /// </summary>
        private sTextBox txtDiscount;
        private Label lblDiscountPercent;
        private sTextBox txtDiscountPercent;
        private Label lblAddition;
        /// <summary>
        /// Saved as MablaghEzafeh; loading a saved return writes it back here.
        /// </summary>
        private sTextBox txtAddition;
        private TabPage tpMore;
        private TableLayoutPanel tlpMore;
        /// <summary>
        /// Starts disabled; with no plan or plan line chosen, SaveReturn stores null for PP_ID and
        /// PPI_ID.
        /// </summary>
        private ucProjectProperty ucProject;
        private ucContractProperty ucContract;
        /// <summary>
        /// Its selected value becomes Pro_ID_VahedMali on save; with none, the current user's unit
        /// is used.
        /// </summary>
        private ucOrganizationProperty ucOrganization;
        private ucTafsiliProperty ucTafsili2;
        private ucTafsiliProperty ucTafsili1;
        private ucTafsiliProperty ucTafsili3;
        private ucTafsiliProperty ucTafsili4;
        private TableLayoutPanel tlpExtraField;
        private Label lblExtraField;
        private sTextBox txtExtraField;
        private ucTrackingCode ucTracking;
        private TabPage tpPayment;
        /// <summary>
        /// Each change replaces _payments with the control's list and recomputes the totals.
        /// </summary>
        private ucPardakht ucPayment;
        /// <summary>
        /// Attached to btnPrint as its ContextMenuStrip, so a right-click on the button opens these
        /// options.
        /// </summary>
        private ContextMenuStrip cmsPrint;
        /// <summary>
        /// The constructor wires this option to print preview and the second option to direct
        /// print.
        /// </summary>
        private ToolStripMenuItem mnuPrintOption1;
        private ToolStripMenuItem mnuPrintOption2;
        private sPanelKeys pnlKeys;
        private sButton btnExtra;
        private sButton btnOther;
        private sButton btnPrint;
        private sButton btnSaveNew;
        private sButton btnHelp;
        /// <summary>
        /// Starts disabled and invisible.
        /// </summary>
        private sButton btnPayment;
        private sButton btnCancel;
        private sButton btnSave;

        /// <summary>
        /// Layout is suspended on every container first and resumed at the end, so the many size
        /// and position settings cause one layout pass instead of one per change.
        /// </summary>
        private void InitializeComponent()
        {
            components = new Container();
            ComponentResourceManager resources = new ComponentResourceManager(typeof(frmBargashtAzForooshAdd));
            pnlMain = new Panel();
            tabMain = new sTabPage();
            tpGeneral = new TabPage();
            tlpGeneral = new TableLayoutPanel();
            gridItems = new ucGridJanusProperty();
            tlpInvoiceSelect = new TableLayoutPanel();
            tlpSaleInvoice = new TableLayoutPanel();
            ucInvoiceCustomer = new ucTafsiliProperty();
            txtInvoiceNumber = new sTextBox();
            txtInvoiceSeries = new sTextBox();
            chkFromInvoice = new sCheckBox();
            ucCustomer = new ucTafsiliProperty();
            tlpDescription = new TableLayoutPanel();
            txtDescription = new sTextBox();
            lblDescription = new Label();
            ucDocumentCode = new ucAutoCodeProperty();
            tlpReference = new TableLayoutPanel();
            lblReference = new Label();
            txtReference = new sTextBox();
            lblDate = new Label();
            ucDate = new ucDateTime();
            tlpGridButtons = new TableLayoutPanel();
            btnSelectStuff = new sButton();
            btnRowAdd = new sButton();
            btnRowEdit = new sButton();
            btnRowDelete = new sButton();
            btnLoadInvoice = new sButton();
            grpTotals = new GroupBox();
            tlpTotals = new TableLayoutPanel();
            lblCurrencyUnit1 = new Label();
            lblCurrencyUnit2 = new Label();
            txtFinalAmount = new sTextBox();
            lblFinalAmount = new Label();
            txtRounding = new sTextBox();
            lblRounding = new Label();
            txtTax = new sTextBox();
            chkTax = new sCheckBox();
            txtSumQuantity = new sTextBox();
            lblSumQuantity = new Label();
            txtSumDiscount = new sTextBox();
            lblSumDiscount = new Label();
            lblSumAmount = new Label();
            txtSumAmount = new sTextBox();
            lblSumAfterDiscount = new Label();
            txtSumAfterDiscount = new sTextBox();
            txtSumAddition = new sTextBox();
            lblSumAddition = new Label();
            lblDiscount = new Label();
            txtDiscount = new sTextBox();
            lblDiscountPercent = new Label();
            txtDiscountPercent = new sTextBox();
            lblAddition = new Label();
            txtAddition = new sTextBox();
            tpMore = new TabPage();
            tlpMore = new TableLayoutPanel();
            ucProject = new ucProjectProperty();
            ucContract = new ucContractProperty();
            ucOrganization = new ucOrganizationProperty();
            ucTafsili2 = new ucTafsiliProperty();
            ucTafsili1 = new ucTafsiliProperty();
            ucTafsili3 = new ucTafsiliProperty();
            ucTafsili4 = new ucTafsiliProperty();
            tlpExtraField = new TableLayoutPanel();
            lblExtraField = new Label();
            txtExtraField = new sTextBox();
            ucTracking = new ucTrackingCode();
            tpPayment = new TabPage();
            ucPayment = new ucPardakht();
            cmsPrint = new ContextMenuStrip(components);
            mnuPrintOption1 = new ToolStripMenuItem();
            mnuPrintOption2 = new ToolStripMenuItem();
            pnlKeys = new sPanelKeys();
            btnExtra = new sButton();
            btnOther = new sButton();
            btnPrint = new sButton();
            btnSaveNew = new sButton();
            btnHelp = new sButton();
            btnPayment = new sButton();
            btnCancel = new sButton();
            btnSave = new sButton();
            pnlMain.SuspendLayout();
            tabMain.SuspendLayout();
            tpGeneral.SuspendLayout();
            tlpGeneral.SuspendLayout();
            tlpInvoiceSelect.SuspendLayout();
            tlpSaleInvoice.SuspendLayout();
            tlpDescription.SuspendLayout();
            tlpReference.SuspendLayout();
            tlpGridButtons.SuspendLayout();
            grpTotals.SuspendLayout();
            tlpTotals.SuspendLayout();
            tpMore.SuspendLayout();
            tlpMore.SuspendLayout();
            tlpExtraField.SuspendLayout();
            tpPayment.SuspendLayout();
            cmsPrint.SuspendLayout();
            pnlKeys.SuspendLayout();
            SuspendLayout();
            // 
            // pnlMain
            // 
            pnlMain.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            pnlMain.Controls.Add(tabMain);
            pnlMain.Location = new Point(3, 2);
            pnlMain.Name = "pnlMain";
            pnlMain.Size = new Size(829, 512);
            pnlMain.TabIndex = 0;
            // 
            // tabMain
            // 
            tabMain.Controls.Add(tpGeneral);
            tabMain.Controls.Add(tpMore);
            tabMain.Controls.Add(tpPayment);
            tabMain.Dock = DockStyle.Fill;
            tabMain.Location = new Point(0, 0);
            tabMain.Name = "tabMain";
            tabMain.RightToLeftLayout = true;
            tabMain.SelectedIndex = 0;
            tabMain.Size = new Size(829, 512);
            tabMain.TabIndex = 0;
            // 
            // tpGeneral
            // 
            tpGeneral.BackColor = SystemColors.Control;
            tpGeneral.Controls.Add(tlpGeneral);
            tpGeneral.Location = new Point(4, 25);
            tpGeneral.Name = "tpGeneral";
            tpGeneral.Padding = new Padding(3);
            tpGeneral.Size = new Size(821, 483);
            tpGeneral.TabIndex = 0;
            tpGeneral.Text = "";
            // 
            // tlpGeneral
            // 
            tlpGeneral.ColumnCount = 4;
            tlpGeneral.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 500F));
            tlpGeneral.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 100F));
            tlpGeneral.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 100F));
            tlpGeneral.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 210F));
            tlpGeneral.Controls.Add(gridItems, 0, 3);
            tlpGeneral.Controls.Add(tlpInvoiceSelect, 0, 1);
            tlpGeneral.Controls.Add(ucCustomer, 0, 0);
            tlpGeneral.Controls.Add(tlpDescription, 0, 4);
            tlpGeneral.Controls.Add(ucDocumentCode, 2, 0);
            tlpGeneral.Controls.Add(tlpReference, 2, 2);
            tlpGeneral.Controls.Add(lblDate, 2, 1);
            tlpGeneral.Controls.Add(ucDate, 3, 1);
            tlpGeneral.Controls.Add(tlpGridButtons, 0, 2);
            tlpGeneral.Controls.Add(grpTotals, 0, 5);
            tlpGeneral.Dock = DockStyle.Fill;
            tlpGeneral.Location = new Point(3, 3);
            tlpGeneral.Name = "tlpGeneral";
            tlpGeneral.RowCount = 6;
            tlpGeneral.RowStyles.Add(new RowStyle(SizeType.Absolute, 32F));
            tlpGeneral.RowStyles.Add(new RowStyle(SizeType.Absolute, 32F));
            tlpGeneral.RowStyles.Add(new RowStyle(SizeType.Absolute, 34F));
            tlpGeneral.RowStyles.Add(new RowStyle(SizeType.Percent, 100F));
            tlpGeneral.RowStyles.Add(new RowStyle(SizeType.Absolute, 32F));
            tlpGeneral.RowStyles.Add(new RowStyle(SizeType.Absolute, 140F));
            tlpGeneral.RowStyles.Add(new RowStyle(SizeType.Absolute, 20F));
            tlpGeneral.Size = new Size(815, 477);
            tlpGeneral.TabIndex = 0;
            // 
            // gridItems
            // 
            gridItems.Changed = false;
            tlpGeneral.SetColumnSpan(gridItems, 4);
            gridItems.DataSource = null;
            gridItems.Dock = DockStyle.Fill;
            gridItems.Font = new Font("", 9F, FontStyle.Regular, GraphicsUnit.Point);
            gridItems.Location = new Point(4, 101);
            gridItems.Margin = new Padding(4, 3, 4, 3);
            gridItems.Name = "gridItems";
            gridItems.NextControlForSendingFocuse = null;
            gridItems.PrintSettings = null;
            gridItems.RightToLeft = RightToLeft.Yes;
            gridItems.ShowColumnHeader = true;
            gridItems.ShowFilterBar = false;
            gridItems.ShowGroupBox = false;
            gridItems.ShowGroupTotal = true;
            gridItems.ShowLblSelectAll = false;
            gridItems.ShowRowHeader = true;
            gridItems.ShowToolBar = true;
            gridItems.ShowTotalRow = true;
            gridItems.Size = new Size(807, 201);
            gridItems.TabIndex = 7;
            // 
            // tlpInvoiceSelect
            // 
            tlpInvoiceSelect.ColumnCount = 2;
            tlpInvoiceSelect.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 120F));
            tlpInvoiceSelect.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 100F));
            tlpInvoiceSelect.Controls.Add(tlpSaleInvoice, 1, 0);
            tlpInvoiceSelect.Controls.Add(chkFromInvoice, 0, 0);
            tlpInvoiceSelect.Dock = DockStyle.Fill;
            tlpInvoiceSelect.Location = new Point(317, 34);
            tlpInvoiceSelect.Margin = new Padding(2);
            tlpInvoiceSelect.Name = "tlpInvoiceSelect";
            tlpInvoiceSelect.RowCount = 1;
            tlpInvoiceSelect.RowStyles.Add(new RowStyle(SizeType.Percent, 100F));
            tlpInvoiceSelect.Size = new Size(496, 28);
            tlpInvoiceSelect.TabIndex = 5;
            // 
            // tlpSaleInvoice
            // 
            tlpSaleInvoice.ColumnCount = 3;
            tlpSaleInvoice.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 100F));
            tlpSaleInvoice.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 50F));
            tlpSaleInvoice.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 100F));
            tlpSaleInvoice.Controls.Add(ucInvoiceCustomer, 0, 0);
            tlpSaleInvoice.Controls.Add(txtInvoiceNumber, 2, 0);
            tlpSaleInvoice.Controls.Add(txtInvoiceSeries, 1, 0);
            tlpSaleInvoice.Dock = DockStyle.Fill;
            tlpSaleInvoice.Enabled = false;
            tlpSaleInvoice.Location = new Point(0, 0);
            tlpSaleInvoice.Margin = new Padding(0);
            tlpSaleInvoice.Name = "tlpSaleInvoice";
            tlpSaleInvoice.RowCount = 1;
            tlpSaleInvoice.RowStyles.Add(new RowStyle(SizeType.Percent, 100F));
            tlpSaleInvoice.Size = new Size(376, 28);
            tlpSaleInvoice.TabIndex = 17;
            tlpSaleInvoice.Visible = false;
            // 
            // ucInvoiceCustomer
            // 
            ucInvoiceCustomer.AI_ID_Moin = 0;
            ucInvoiceCustomer.btnText = "";
            ucInvoiceCustomer.Changed = false;
            ucInvoiceCustomer.ChangedTafsili = false;
            ucInvoiceCustomer.Dock = DockStyle.Fill;
            ucInvoiceCustomer.FC_ID = 0;
            ucInvoiceCustomer.Font = new Font("", 9F, FontStyle.Regular, GraphicsUnit.Point);
            ucInvoiceCustomer.LabelText = "";
            ucInvoiceCustomer.lblText = "";
            ucInvoiceCustomer.Location = new Point(151, 1);
            ucInvoiceCustomer.lstColumnsSize = new int[] { 0, 100, 50 };
            ucInvoiceCustomer.Margin = new Padding(1);
            ucInvoiceCustomer.MyBankAccount = null;
            ucInvoiceCustomer.MyCompany = null;
            ucInvoiceCustomer.MyCost = null;
            ucInvoiceCustomer.MyPeople = null;
            ucInvoiceCustomer.MySandoogh = null;
            ucInvoiceCustomer.MyService = null;
            ucInvoiceCustomer.MyTafsili = null;
            ucInvoiceCustomer.Name = "ucInvoiceCustomer";
            ucInvoiceCustomer.NoeHesabTafsiliList = (List<NoeHesab>)resources.GetObject("ucInvoiceCustomer.NoeHesabTafsiliList");
            ucInvoiceCustomer.Pro_ID_VahedMali = 0;
            ucInvoiceCustomer.RightToLeft = RightToLeft.Yes;
            ucInvoiceCustomer.ShowRemind = false;
            ucInvoiceCustomer.Size = new Size(224, 26);
            ucInvoiceCustomer.TabIndex = 0;
            ucInvoiceCustomer.ToDate = 0;
            ucInvoiceCustomer.txtText = "";
            ucInvoiceCustomer.txtWaterMarkText = "";
            // 
            // txtInvoiceNumber
            // 
            txtInvoiceNumber.DisabledReplacePersianChar = false;
            txtInvoiceNumber.Dock = DockStyle.Fill;
            txtInvoiceNumber.Font = new Font("", 11.25F, FontStyle.Regular, GraphicsUnit.Point);
            txtInvoiceNumber.HelpIndex = null;
            txtInvoiceNumber.Location = new Point(1, 1);
            txtInvoiceNumber.Margin = new Padding(1);
            txtInvoiceNumber.Multiline = true;
            txtInvoiceNumber.Name = "txtInvoiceNumber";
            txtInvoiceNumber.RightToLeft = RightToLeft.Yes;
            txtInvoiceNumber.Size = new Size(98, 26);
            txtInvoiceNumber.TabIndex = 2;
            txtInvoiceNumber.Tag = "";
            txtInvoiceNumber.TextAlign = HorizontalAlignment.Right;
            txtInvoiceNumber.ValidationCheck = ValidationStates.Numeric;
            txtInvoiceNumber.WaterMark = "";
            // 
            // txtInvoiceSeries
            // 
            txtInvoiceSeries.DisabledReplacePersianChar = false;
            txtInvoiceSeries.Dock = DockStyle.Fill;
            txtInvoiceSeries.Font = new Font("", 11.25F, FontStyle.Regular, GraphicsUnit.Point);
            txtInvoiceSeries.HelpIndex = null;
            txtInvoiceSeries.Location = new Point(101, 1);
            txtInvoiceSeries.Margin = new Padding(1);
            txtInvoiceSeries.MaxLength = 5;
            txtInvoiceSeries.Multiline = true;
            txtInvoiceSeries.Name = "txtInvoiceSeries";
            txtInvoiceSeries.RightToLeft = RightToLeft.Yes;
            txtInvoiceSeries.Size = new Size(48, 26);
            txtInvoiceSeries.TabIndex = 1;
            txtInvoiceSeries.Tag = "";
            txtInvoiceSeries.TextAlign = HorizontalAlignment.Right;
            txtInvoiceSeries.ValidationCheck = ValidationStates.Numeric;
            txtInvoiceSeries.WaterMark = "";
            // 
            // chkFromInvoice
            // 
            chkFromInvoice.Dock = DockStyle.Fill;
            chkFromInvoice.Font = new Font("", 11.25F, FontStyle.Regular, GraphicsUnit.Point);
            chkFromInvoice.Image = (Image)resources.GetObject("chkFromInvoice.Image");
            chkFromInvoice.ImageAlign = ContentAlignment.MiddleLeft;
            chkFromInvoice.Location = new Point(379, 3);
            chkFromInvoice.Name = "chkFromInvoice";
            chkFromInvoice.Size = new Size(114, 22);
            chkFromInvoice.TabIndex = 0;
            chkFromInvoice.TabStop = false;
            chkFromInvoice.Tag = "";
            chkFromInvoice.Text = "";
            chkFromInvoice.TextAlign = ContentAlignment.MiddleRight;
            chkFromInvoice.UseVisualStyleBackColor = true;
            chkFromInvoice.CheckedChanged += new EventHandler(chkShowHm_CheckedChanged);
            // 
            // ucCustomer
            // 
            ucCustomer.AI_ID_Moin = 0;
            ucCustomer.btnText = "";
            ucCustomer.Changed = false;
            ucCustomer.ChangedTafsili = false;
            ucCustomer.Dock = DockStyle.Fill;
            ucCustomer.FC_ID = 0;
            ucCustomer.Font = new Font("", 9F, FontStyle.Regular, GraphicsUnit.Point);
            ucCustomer.LabelText = "";
            ucCustomer.lblText = "";
            ucCustomer.Location = new Point(319, 3);
            ucCustomer.lstColumnsSize = new int[] { 120, 100, 50 };
            ucCustomer.Margin = new Padding(4, 3, 4, 3);
            ucCustomer.MyBankAccount = null;
            ucCustomer.MyCompany = null;
            ucCustomer.MyCost = null;
            ucCustomer.MyPeople = null;
            ucCustomer.MySandoogh = null;
            ucCustomer.MyService = null;
            ucCustomer.MyTafsili = null;
            ucCustomer.Name = "ucCustomer";
            ucCustomer.NoeHesabPeriod = NoeHesab.Moshtari;
            ucCustomer.NoeHesabTafsili = NoeHesab.Moshtari;
            ucCustomer.NoeHesabTafsiliList = (List<NoeHesab>)resources.GetObject("ucCustomer.NoeHesabTafsiliList");
            ucCustomer.Pro_ID_VahedMali = 0;
            ucCustomer.RightToLeft = RightToLeft.Yes;
            ucCustomer.ShowRemind = false;
            ucCustomer.Size = new Size(492, 26);
            ucCustomer.TabIndex = 1;
            ucCustomer.ToDate = 0;
            ucCustomer.txtText = "";
            ucCustomer.txtWaterMarkText = "";
            ucCustomer.TafsiliChanged += new ucTafsiliProperty.delTafsiliChanged(ucCustomer_TafsiliChanged);
            // 
            // tlpDescription
            // 
            tlpDescription.ColumnCount = 2;
            tlpGeneral.SetColumnSpan(tlpDescription, 4);
            tlpDescription.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 100F));
            tlpDescription.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 100F));
            tlpDescription.Controls.Add(txtDescription, 0, 0);
            tlpDescription.Controls.Add(lblDescription, 0, 0);
            tlpDescription.Dock = DockStyle.Fill;
            tlpDescription.Location = new Point(3, 308);
            tlpDescription.Name = "tlpDescription";
            tlpDescription.RowCount = 1;
            tlpDescription.RowStyles.Add(new RowStyle(SizeType.Percent, 100F));
            tlpDescription.Size = new Size(809, 26);
            tlpDescription.TabIndex = 5;
            // 
            // txtDescription
            // 
            txtDescription.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            txtDescription.DisabledReplacePersianChar = false;
            txtDescription.Font = new Font("", 11.25F, FontStyle.Regular, GraphicsUnit.Point);
            txtDescription.HelpIndex = null;
            txtDescription.Location = new Point(1, 1);
            txtDescription.Margin = new Padding(1);
            txtDescription.Multiline = true;
            txtDescription.Name = "txtDescription";
            txtDescription.RightToLeft = RightToLeft.Yes;
            txtDescription.Size = new Size(707, 24);
            txtDescription.TabIndex = 0;
            txtDescription.Tag = "";
            txtDescription.WaterMark = "";
            // 
            // lblDescription
            // 
            lblDescription.Dock = DockStyle.Fill;
            lblDescription.Font = new Font("", 11.25F, FontStyle.Regular, GraphicsUnit.Point);
            lblDescription.Location = new Point(712, 0);
            lblDescription.Name = "lblDescription";
            lblDescription.Size = new Size(94, 26);
            lblDescription.TabIndex = 4;
            lblDescription.Tag = "";
            lblDescription.Text = "";
            lblDescription.TextAlign = ContentAlignment.MiddleRight;
            // 
            // ucDocumentCode
            // 
            ucDocumentCode.Changed = false;
            tlpGeneral.SetColumnSpan(ucDocumentCode, 2);
            ucDocumentCode.Dock = DockStyle.Fill;
            ucDocumentCode.Font = new Font("", 9F, FontStyle.Regular, GraphicsUnit.Point);
            ucDocumentCode.LabelText = "";
            ucDocumentCode.Location = new Point(3, 3);
            ucDocumentCode.lstColumnsSize = new int[] { 100, 60, 65 };
            ucDocumentCode.Name = "ucDocumentCode";
            ucDocumentCode.RightToLeft = RightToLeft.Yes;
            ucDocumentCode.ShowDeleteButton = true;
            ucDocumentCode.ShowEditButton = true;
            ucDocumentCode.ShowOtherButton = true;
            ucDocumentCode.Size = new Size(304, 26);
            ucDocumentCode.TabIndex = 2;
            ucDocumentCode.txtText = "";
            ucDocumentCode.txtWaterMarkText = "";
            ucDocumentCode.btnEditClicked += new ucAutoCodeProperty.delBtnEditClicked(ucDocumentCode_btnEditClicked);
            ucDocumentCode.btnDeleteClicked += new ucAutoCodeProperty.delBtnDeleteClicked(ucDocumentCode_btnDeleteClicked);
            // 
            // tlpReference
            // 
            tlpReference.ColumnCount = 2;
            tlpGeneral.SetColumnSpan(tlpReference, 2);
            tlpReference.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 100F));
            tlpReference.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 90F));
            tlpReference.Controls.Add(lblReference, 0, 0);
            tlpReference.Controls.Add(txtReference, 1, 0);
            tlpReference.Dock = DockStyle.Fill;
            tlpReference.Enabled = false;
            tlpReference.Location = new Point(3, 67);
            tlpReference.Name = "tlpReference";
            tlpReference.RowCount = 1;
            tlpReference.RowStyles.Add(new RowStyle(SizeType.Percent, 100F));
            tlpReference.Size = new Size(304, 28);
            tlpReference.TabIndex = 4;
            tlpReference.Visible = false;
            // 
            // lblReference
            // 
            lblReference.Dock = DockStyle.Fill;
            lblReference.Font = new Font("", 11.25F, FontStyle.Regular, GraphicsUnit.Point);
            lblReference.Location = new Point(207, 0);
            lblReference.Name = "lblReference";
            lblReference.Size = new Size(94, 28);
            lblReference.TabIndex = 0;
            lblReference.Tag = "";
            lblReference.Text = "";
            lblReference.TextAlign = ContentAlignment.MiddleRight;
            // 
            // txtReference
            // 
            txtReference.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            txtReference.DisabledReplacePersianChar = false;
            txtReference.Font = new Font("", 11.25F, FontStyle.Regular, GraphicsUnit.Point);
            txtReference.HelpIndex = null;
            txtReference.Location = new Point(1, 1);
            txtReference.Margin = new Padding(1);
            txtReference.Multiline = true;
            txtReference.Name = "txtReference";
            txtReference.Size = new Size(202, 26);
            txtReference.TabIndex = 0;
            txtReference.Tag = "";
            txtReference.WaterMark = "";
            txtReference.Leave += new EventHandler(OnValueChanged4);
            // 
            // lblDate
            // 
            lblDate.Dock = DockStyle.Fill;
            lblDate.Font = new Font("", 11.25F, FontStyle.Regular, GraphicsUnit.Point);
            lblDate.Location = new Point(213, 32);
            lblDate.Name = "lblDate";
            lblDate.Size = new Size(94, 32);
            lblDate.TabIndex = 0;
            lblDate.Tag = "";
            lblDate.Text = "";
            lblDate.TextAlign = ContentAlignment.MiddleRight;
            // 
            // ucDate
            // 
            ucDate.Changed = false;
            ucDate.Dock = DockStyle.Fill;
            ucDate.Font = new Font("", 9F, FontStyle.Regular, GraphicsUnit.Point);
            ucDate.Location = new Point(4, 35);
            ucDate.lstColumnsSize = new int[] { 120, 70 };
            ucDate.Margin = new Padding(4, 3, 4, 3);
            ucDate.Name = "ucDate";
            ucDate.RightToLeft = RightToLeft.Yes;
            ucDate.Size = new Size(202, 26);
            ucDate.TabIndex = 3;
            // 
            // tlpGridButtons
            // 
            tlpGridButtons.ColumnCount = 6;
            tlpGridButtons.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 36F));
            tlpGridButtons.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 36F));
            tlpGridButtons.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 36F));
            tlpGridButtons.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 70F));
            tlpGridButtons.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 70F));
            tlpGridButtons.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 20F));
            tlpGridButtons.Controls.Add(btnSelectStuff, 4, 0);
            tlpGridButtons.Controls.Add(btnRowAdd, 0, 0);
            tlpGridButtons.Controls.Add(btnRowEdit, 1, 0);
            tlpGridButtons.Controls.Add(btnRowDelete, 2, 0);
            tlpGridButtons.Controls.Add(btnLoadInvoice, 3, 0);
            tlpGridButtons.Dock = DockStyle.Fill;
            tlpGridButtons.Location = new Point(315, 64);
            tlpGridButtons.Margin = new Padding(0);
            tlpGridButtons.Name = "tlpGridButtons";
            tlpGridButtons.RowCount = 1;
            tlpGridButtons.RowStyles.Add(new RowStyle(SizeType.Percent, 100F));
            tlpGridButtons.Size = new Size(500, 34);
            tlpGridButtons.TabIndex = 6;
            // 
            // btnSelectStuff
            // 
            btnSelectStuff.Dock = DockStyle.Fill;
            btnSelectStuff.Font = new Font("", 8.25F, FontStyle.Bold, GraphicsUnit.Point);
            btnSelectStuff.Image = (Image)resources.GetObject("btnSelectStuff.Image");
            btnSelectStuff.ImageAlign = ContentAlignment.MiddleLeft;
            btnSelectStuff.Location = new Point(255, 3);
            btnSelectStuff.Name = "btnSelectStuff";
            btnSelectStuff.Size = new Size(64, 28);
            btnSelectStuff.TabIndex = 5;
            btnSelectStuff.TabStop = false;
            btnSelectStuff.Tag = "";
            btnSelectStuff.Text = "";
            btnSelectStuff.TextAlign = ContentAlignment.MiddleRight;
            btnSelectStuff.ThemeIconID = "";
            btnSelectStuff.UseVisualStyleBackColor = true;
            btnSelectStuff.Click += new EventHandler(btnSelectItems_Click);
            // 
            // btnRowAdd
            // 
            btnRowAdd.Dock = DockStyle.Fill;
            btnRowAdd.Font = new Font("", 8.25F, FontStyle.Bold, GraphicsUnit.Point);
            btnRowAdd.Image = (Image)resources.GetObject("btnRowAdd.Image");
            btnRowAdd.Location = new Point(467, 3);
            btnRowAdd.Name = "btnRowAdd";
            btnRowAdd.Size = new Size(30, 28);
            btnRowAdd.TabIndex = 3;
            btnRowAdd.TabStop = false;
            btnRowAdd.Tag = "";
            btnRowAdd.TextAlign = ContentAlignment.MiddleRight;
            btnRowAdd.ThemeIconID = "";
            btnRowAdd.UseVisualStyleBackColor = true;
            btnRowAdd.Click += new EventHandler(btnRowAdd_Click);
            // 
            // btnRowEdit
            // 
            btnRowEdit.Dock = DockStyle.Fill;
            btnRowEdit.Font = new Font("", 8.25F, FontStyle.Bold, GraphicsUnit.Point);
            btnRowEdit.Image = (Image)resources.GetObject("btnRowEdit.Image");
            btnRowEdit.Location = new Point(431, 3);
            btnRowEdit.Name = "btnRowEdit";
            btnRowEdit.Size = new Size(30, 28);
            btnRowEdit.TabIndex = 2;
            btnRowEdit.TabStop = false;
            btnRowEdit.Tag = "";
            btnRowEdit.TextAlign = ContentAlignment.MiddleRight;
            btnRowEdit.ThemeIconID = "";
            btnRowEdit.UseVisualStyleBackColor = true;
            btnRowEdit.Click += new EventHandler(grdItems_DoubleClick);
            // 
            // btnRowDelete
            // 
            btnRowDelete.Dock = DockStyle.Fill;
            btnRowDelete.Font = new Font("", 8.25F, FontStyle.Bold, GraphicsUnit.Point);
            btnRowDelete.Image = (Image)resources.GetObject("btnRowDelete.Image");
            btnRowDelete.Location = new Point(395, 3);
            btnRowDelete.Name = "btnRowDelete";
            btnRowDelete.Size = new Size(30, 28);
            btnRowDelete.TabIndex = 1;
            btnRowDelete.TabStop = false;
            btnRowDelete.Tag = "";
            btnRowDelete.TextAlign = ContentAlignment.MiddleRight;
            btnRowDelete.ThemeIconID = "";
            btnRowDelete.UseVisualStyleBackColor = true;
            btnRowDelete.Click += new EventHandler(btnDelete_Click);
            // 
            // btnLoadInvoice
            // 
            btnLoadInvoice.Dock = DockStyle.Fill;
            btnLoadInvoice.Font = new Font("", 8.25F, FontStyle.Bold, GraphicsUnit.Point);
            btnLoadInvoice.Image = (Image)resources.GetObject("btnLoadInvoice.Image");
            btnLoadInvoice.ImageAlign = ContentAlignment.MiddleLeft;
            btnLoadInvoice.Location = new Point(325, 3);
            btnLoadInvoice.Name = "btnLoadInvoice";
            btnLoadInvoice.Size = new Size(64, 28);
            btnLoadInvoice.TabIndex = 4;
            btnLoadInvoice.TabStop = false;
            btnLoadInvoice.Tag = "";
            btnLoadInvoice.Text = "";
            btnLoadInvoice.TextAlign = ContentAlignment.MiddleRight;
            btnLoadInvoice.ThemeIconID = "";
            btnLoadInvoice.UseVisualStyleBackColor = true;
            btnLoadInvoice.Click += new EventHandler(btnLoadInvoice_Click);
            // 
            // grpTotals
            // 
            tlpGeneral.SetColumnSpan(grpTotals, 4);
            grpTotals.Controls.Add(tlpTotals);
            grpTotals.Dock = DockStyle.Fill;
            grpTotals.Location = new Point(3, 340);
            grpTotals.Name = "grpTotals";
            grpTotals.Size = new Size(809, 134);
            grpTotals.TabIndex = 8;
            grpTotals.TabStop = false;
            grpTotals.Text = "";
            // 
            // tlpTotals
            // 
            tlpTotals.ColumnCount = 7;
            tlpTotals.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 100F));
            tlpTotals.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 33.33333F));
            tlpTotals.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 110F));
            tlpTotals.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 33.33333F));
            tlpTotals.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 110F));
            tlpTotals.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 33.33333F));
            tlpTotals.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 100F));
            tlpTotals.Controls.Add(lblCurrencyUnit1, 6, 1);
            tlpTotals.Controls.Add(lblCurrencyUnit2, 6, 3);
            tlpTotals.Controls.Add(txtFinalAmount, 5, 3);
            tlpTotals.Controls.Add(lblFinalAmount, 4, 3);
            tlpTotals.Controls.Add(txtRounding, 5, 2);
            tlpTotals.Controls.Add(lblRounding, 4, 2);
            tlpTotals.Controls.Add(txtTax, 5, 1);
            tlpTotals.Controls.Add(chkTax, 4, 1);
            tlpTotals.Controls.Add(txtSumQuantity, 5, 0);
            tlpTotals.Controls.Add(lblSumQuantity, 4, 0);
            tlpTotals.Controls.Add(txtSumDiscount, 3, 1);
            tlpTotals.Controls.Add(lblSumDiscount, 2, 1);
            tlpTotals.Controls.Add(lblSumAmount, 2, 0);
            tlpTotals.Controls.Add(txtSumAmount, 3, 0);
            tlpTotals.Controls.Add(lblSumAfterDiscount, 2, 2);
            tlpTotals.Controls.Add(txtSumAfterDiscount, 3, 2);
            tlpTotals.Controls.Add(txtSumAddition, 3, 3);
            tlpTotals.Controls.Add(lblSumAddition, 2, 3);
            tlpTotals.Controls.Add(lblDiscount, 0, 0);
            tlpTotals.Controls.Add(txtDiscount, 1, 0);
            tlpTotals.Controls.Add(lblDiscountPercent, 0, 2);
            tlpTotals.Controls.Add(txtDiscountPercent, 1, 2);
            tlpTotals.Controls.Add(lblAddition, 0, 1);
            tlpTotals.Controls.Add(txtAddition, 1, 1);
            tlpTotals.Dock = DockStyle.Fill;
            tlpTotals.Location = new Point(3, 19);
            tlpTotals.Name = "tlpTotals";
            tlpTotals.RowCount = 5;
            tlpTotals.RowStyles.Add(new RowStyle(SizeType.Absolute, 26F));
            tlpTotals.RowStyles.Add(new RowStyle(SizeType.Absolute, 26F));
            tlpTotals.RowStyles.Add(new RowStyle(SizeType.Absolute, 26F));
            tlpTotals.RowStyles.Add(new RowStyle(SizeType.Absolute, 26F));
            tlpTotals.RowStyles.Add(new RowStyle(SizeType.Percent, 100F));
            tlpTotals.Size = new Size(803, 112);
            tlpTotals.TabIndex = 0;
            // 
            // lblCurrencyUnit1
            // 
            lblCurrencyUnit1.Dock = DockStyle.Fill;
            lblCurrencyUnit1.Font = new Font("", 9F, FontStyle.Bold, GraphicsUnit.Point);
            lblCurrencyUnit1.ForeColor = Color.MediumBlue;
            lblCurrencyUnit1.Location = new Point(3, 26);
            lblCurrencyUnit1.Name = "lblCurrencyUnit1";
            lblCurrencyUnit1.Size = new Size(96, 26);
            lblCurrencyUnit1.TabIndex = 18;
            lblCurrencyUnit1.Tag = "";
            lblCurrencyUnit1.Text = "";
            lblCurrencyUnit1.TextAlign = ContentAlignment.MiddleLeft;
            // 
            // lblCurrencyUnit2
            // 
            lblCurrencyUnit2.Dock = DockStyle.Fill;
            lblCurrencyUnit2.Font = new Font("", 9F, FontStyle.Bold, GraphicsUnit.Point);
            lblCurrencyUnit2.ForeColor = Color.MediumBlue;
            lblCurrencyUnit2.Location = new Point(3, 78);
            lblCurrencyUnit2.Name = "lblCurrencyUnit2";
            lblCurrencyUnit2.Size = new Size(96, 26);
            lblCurrencyUnit2.TabIndex = 22;
            lblCurrencyUnit2.Tag = "";
            lblCurrencyUnit2.Text = "";
            lblCurrencyUnit2.TextAlign = ContentAlignment.MiddleLeft;
            // 
            // txtFinalAmount
            // 
            txtFinalAmount.DisabledReplacePersianChar = false;
            txtFinalAmount.Dock = DockStyle.Fill;
            txtFinalAmount.Font = new Font("", 11.25F, FontStyle.Regular, GraphicsUnit.Point);
            txtFinalAmount.HelpIndex = null;
            txtFinalAmount.Location = new Point(102, 78);
            txtFinalAmount.Margin = new Padding(0);
            txtFinalAmount.Multiline = true;
            txtFinalAmount.Name = "txtFinalAmount";
            txtFinalAmount.ReadOnly = true;
            txtFinalAmount.RightToLeft = RightToLeft.Yes;
            txtFinalAmount.Size = new Size(127, 26);
            txtFinalAmount.TabIndex = 22;
            txtFinalAmount.TabStop = false;
            txtFinalAmount.Tag = "";
            txtFinalAmount.Text = "";
            txtFinalAmount.TextAlign = HorizontalAlignment.Right;
            txtFinalAmount.ValidationCheck = ValidationStates.Numeric;
            txtFinalAmount.WaterMark = "";
            // 
            // lblFinalAmount
            // 
            lblFinalAmount.Dock = DockStyle.Fill;
            lblFinalAmount.Font = new Font("", 11.25F, FontStyle.Regular, GraphicsUnit.Point);
            lblFinalAmount.Location = new Point(232, 78);
            lblFinalAmount.Name = "lblFinalAmount";
            lblFinalAmount.Size = new Size(104, 26);
            lblFinalAmount.TabIndex = 23;
            lblFinalAmount.Tag = "";
            lblFinalAmount.Text = "";
            lblFinalAmount.TextAlign = ContentAlignment.MiddleRight;
            // 
            // txtRounding
            // 
            txtRounding.DisabledReplacePersianChar = false;
            txtRounding.Dock = DockStyle.Fill;
            txtRounding.Font = new Font("", 11.25F, FontStyle.Regular, GraphicsUnit.Point);
            txtRounding.HelpIndex = null;
            txtRounding.Location = new Point(102, 52);
            txtRounding.Margin = new Padding(0);
            txtRounding.Multiline = true;
            txtRounding.Name = "txtRounding";
            txtRounding.ReadOnly = true;
            txtRounding.RightToLeft = RightToLeft.Yes;
            txtRounding.Size = new Size(127, 26);
            txtRounding.TabIndex = 8;
            txtRounding.TabStop = false;
            txtRounding.Tag = "";
            txtRounding.Text = "";
            txtRounding.TextAlign = HorizontalAlignment.Right;
            txtRounding.ValidationCheck = ValidationStates.Numeric;
            txtRounding.WaterMark = "";
            // 
            // lblRounding
            // 
            lblRounding.Dock = DockStyle.Fill;
            lblRounding.Font = new Font("", 11.25F, FontStyle.Regular, GraphicsUnit.Point);
            lblRounding.Location = new Point(232, 52);
            lblRounding.Name = "lblRounding";
            lblRounding.Size = new Size(104, 26);
            lblRounding.TabIndex = 22;
            lblRounding.Tag = "";
            lblRounding.Text = "";
            lblRounding.TextAlign = ContentAlignment.MiddleRight;
            // 
            // txtTax
            // 
            txtTax.DisabledReplacePersianChar = false;
            txtTax.Dock = DockStyle.Fill;
            txtTax.Font = new Font("", 11.25F, FontStyle.Regular, GraphicsUnit.Point);
            txtTax.HelpIndex = null;
            txtTax.Location = new Point(102, 26);
            txtTax.Margin = new Padding(0);
            txtTax.Multiline = true;
            txtTax.Name = "txtTax";
            txtTax.ReadOnly = true;
            txtTax.RightToLeft = RightToLeft.Yes;
            txtTax.Size = new Size(127, 26);
            txtTax.TabIndex = 7;
            txtTax.TabStop = false;
            txtTax.Tag = "";
            txtTax.Text = "";
            txtTax.TextAlign = HorizontalAlignment.Right;
            txtTax.ValidationCheck = ValidationStates.Numeric;
            txtTax.WaterMark = "";
            // 
            // chkTax
            // 
            chkTax.AutoEllipsis = true;
            chkTax.Dock = DockStyle.Fill;
            chkTax.Font = new Font("", 9.75F, FontStyle.Regular, GraphicsUnit.Point);
            chkTax.Location = new Point(232, 29);
            chkTax.Name = "chkTax";
            chkTax.Size = new Size(104, 20);
            chkTax.TabIndex = 6;
            chkTax.TabStop = false;
            chkTax.Tag = "";
            chkTax.Text = "";
            chkTax.TextAlign = ContentAlignment.MiddleRight;
            chkTax.UseVisualStyleBackColor = true;
            chkTax.CheckedChanged += new EventHandler(OnValueChanged3);
            // 
            // txtSumQuantity
            // 
            txtSumQuantity.DisabledReplacePersianChar = false;
            txtSumQuantity.Dock = DockStyle.Fill;
            txtSumQuantity.Font = new Font("", 11.25F, FontStyle.Regular, GraphicsUnit.Point);
            txtSumQuantity.HelpIndex = null;
            txtSumQuantity.Location = new Point(102, 0);
            txtSumQuantity.Margin = new Padding(0);
            txtSumQuantity.Multiline = true;
            txtSumQuantity.Name = "txtSumQuantity";
            txtSumQuantity.ReadOnly = true;
            txtSumQuantity.RightToLeft = RightToLeft.Yes;
            txtSumQuantity.Size = new Size(127, 26);
            txtSumQuantity.TabIndex = 0;
            txtSumQuantity.TabStop = false;
            txtSumQuantity.Tag = "";
            txtSumQuantity.Text = "";
            txtSumQuantity.TextAlign = HorizontalAlignment.Right;
            txtSumQuantity.ValidationCheck = ValidationStates.Numeric;
            txtSumQuantity.WaterMark = "";
            // 
            // lblSumQuantity
            // 
            lblSumQuantity.Dock = DockStyle.Fill;
            lblSumQuantity.Font = new Font("", 11.25F, FontStyle.Regular, GraphicsUnit.Point);
            lblSumQuantity.Location = new Point(232, 0);
            lblSumQuantity.Name = "lblSumQuantity";
            lblSumQuantity.Size = new Size(104, 26);
            lblSumQuantity.TabIndex = 1;
            lblSumQuantity.Tag = "";
            lblSumQuantity.Text = "";
            lblSumQuantity.TextAlign = ContentAlignment.MiddleRight;
            // 
            // txtSumDiscount
            // 
            txtSumDiscount.DisabledReplacePersianChar = false;
            txtSumDiscount.Dock = DockStyle.Fill;
            txtSumDiscount.Font = new Font("", 11.25F, FontStyle.Regular, GraphicsUnit.Point);
            txtSumDiscount.HelpIndex = null;
            txtSumDiscount.Location = new Point(339, 26);
            txtSumDiscount.Margin = new Padding(0);
            txtSumDiscount.Multiline = true;
            txtSumDiscount.Name = "txtSumDiscount";
            txtSumDiscount.ReadOnly = true;
            txtSumDiscount.RightToLeft = RightToLeft.Yes;
            txtSumDiscount.Size = new Size(127, 26);
            txtSumDiscount.TabIndex = 22;
            txtSumDiscount.TabStop = false;
            txtSumDiscount.Tag = "";
            txtSumDiscount.Text = "";
            txtSumDiscount.TextAlign = HorizontalAlignment.Right;
            txtSumDiscount.ValidationCheck = ValidationStates.Numeric;
            txtSumDiscount.WaterMark = "";
            // 
            // lblSumDiscount
            // 
            lblSumDiscount.Dock = DockStyle.Fill;
            lblSumDiscount.Font = new Font("", 11.25F, FontStyle.Regular, GraphicsUnit.Point);
            lblSumDiscount.Location = new Point(469, 26);
            lblSumDiscount.Name = "lblSumDiscount";
            lblSumDiscount.Size = new Size(104, 26);
            lblSumDiscount.TabIndex = 22;
            lblSumDiscount.Tag = "";
            lblSumDiscount.Text = "";
            lblSumDiscount.TextAlign = ContentAlignment.MiddleRight;
            // 
            // lblSumAmount
            // 
            lblSumAmount.Dock = DockStyle.Fill;
            lblSumAmount.Font = new Font("", 11.25F, FontStyle.Regular, GraphicsUnit.Point);
            lblSumAmount.Location = new Point(469, 0);
            lblSumAmount.Name = "lblSumAmount";
            lblSumAmount.Size = new Size(104, 26);
            lblSumAmount.TabIndex = 10;
            lblSumAmount.Tag = "";
            lblSumAmount.Text = "";
            lblSumAmount.TextAlign = ContentAlignment.MiddleRight;
            // 
            // txtSumAmount
            // 
            txtSumAmount.DisabledReplacePersianChar = false;
            txtSumAmount.Dock = DockStyle.Fill;
            txtSumAmount.Font = new Font("", 11.25F, FontStyle.Regular, GraphicsUnit.Point);
            txtSumAmount.HelpIndex = null;
            txtSumAmount.Location = new Point(339, 0);
            txtSumAmount.Margin = new Padding(0);
            txtSumAmount.Multiline = true;
            txtSumAmount.Name = "txtSumAmount";
            txtSumAmount.ReadOnly = true;
            txtSumAmount.RightToLeft = RightToLeft.Yes;
            txtSumAmount.Size = new Size(127, 26);
            txtSumAmount.TabIndex = 2;
            txtSumAmount.TabStop = false;
            txtSumAmount.Tag = "";
            txtSumAmount.Text = "";
            txtSumAmount.TextAlign = HorizontalAlignment.Right;
            txtSumAmount.ValidationCheck = ValidationStates.Numeric;
            txtSumAmount.WaterMark = "";
            // 
            // lblSumAfterDiscount
            // 
            lblSumAfterDiscount.Dock = DockStyle.Fill;
            lblSumAfterDiscount.Font = new Font("", 11.25F, FontStyle.Regular, GraphicsUnit.Point);
            lblSumAfterDiscount.Location = new Point(469, 52);
            lblSumAfterDiscount.Name = "lblSumAfterDiscount";
            lblSumAfterDiscount.Size = new Size(104, 26);
            lblSumAfterDiscount.TabIndex = 0;
            lblSumAfterDiscount.Tag = "";
            lblSumAfterDiscount.Text = "";
            lblSumAfterDiscount.TextAlign = ContentAlignment.MiddleRight;
            // 
            // txtSumAfterDiscount
            // 
            txtSumAfterDiscount.DisabledReplacePersianChar = false;
            txtSumAfterDiscount.Dock = DockStyle.Fill;
            txtSumAfterDiscount.Font = new Font("", 11.25F, FontStyle.Regular, GraphicsUnit.Point);
            txtSumAfterDiscount.HelpIndex = null;
            txtSumAfterDiscount.Location = new Point(339, 52);
            txtSumAfterDiscount.Margin = new Padding(0);
            txtSumAfterDiscount.Multiline = true;
            txtSumAfterDiscount.Name = "txtSumAfterDiscount";
            txtSumAfterDiscount.ReadOnly = true;
            txtSumAfterDiscount.RightToLeft = RightToLeft.Yes;
            txtSumAfterDiscount.Size = new Size(127, 26);
            txtSumAfterDiscount.TabIndex = 0;
            txtSumAfterDiscount.TabStop = false;
            txtSumAfterDiscount.Tag = "";
            txtSumAfterDiscount.Text = "";
            txtSumAfterDiscount.TextAlign = HorizontalAlignment.Right;
            txtSumAfterDiscount.ValidationCheck = ValidationStates.Numeric;
            txtSumAfterDiscount.WaterMark = "";
            // 
            // txtSumAddition
            // 
            txtSumAddition.DisabledReplacePersianChar = false;
            txtSumAddition.Dock = DockStyle.Fill;
            txtSumAddition.Font = new Font("", 11.25F, FontStyle.Regular, GraphicsUnit.Point);
            txtSumAddition.HelpIndex = null;
            txtSumAddition.Location = new Point(339, 78);
            txtSumAddition.Margin = new Padding(0);
            txtSumAddition.Multiline = true;
            txtSumAddition.Name = "txtSumAddition";
            txtSumAddition.ReadOnly = true;
            txtSumAddition.RightToLeft = RightToLeft.Yes;
            txtSumAddition.Size = new Size(127, 26);
            txtSumAddition.TabIndex = 1;
            txtSumAddition.TabStop = false;
            txtSumAddition.Tag = "";
            txtSumAddition.Text = "";
            txtSumAddition.TextAlign = HorizontalAlignment.Right;
            txtSumAddition.ValidationCheck = ValidationStates.Numeric;
            txtSumAddition.WaterMark = "";
            // 
            // lblSumAddition
            // 
            lblSumAddition.Dock = DockStyle.Fill;
            lblSumAddition.Font = new Font("", 11.25F, FontStyle.Regular, GraphicsUnit.Point);
            lblSumAddition.Location = new Point(469, 78);
            lblSumAddition.Name = "lblSumAddition";
            lblSumAddition.Size = new Size(104, 26);
            lblSumAddition.TabIndex = 2;
            lblSumAddition.Tag = "";
            lblSumAddition.Text = "";
            lblSumAddition.TextAlign = ContentAlignment.MiddleRight;
            // 
            // lblDiscount
            // 
            lblDiscount.Dock = DockStyle.Fill;
            lblDiscount.Font = new Font("", 11.25F, FontStyle.Regular, GraphicsUnit.Point);
            lblDiscount.Location = new Point(706, 0);
            lblDiscount.Name = "lblDiscount";
            lblDiscount.Size = new Size(94, 26);
            lblDiscount.TabIndex = 3;
            lblDiscount.Tag = "";
            lblDiscount.Text = "";
            lblDiscount.TextAlign = ContentAlignment.MiddleRight;
            // 
            // txtDiscount
            // 
            txtDiscount.DisabledReplacePersianChar = false;
            txtDiscount.Dock = DockStyle.Fill;
            txtDiscount.Font = new Font("", 11.25F, FontStyle.Regular, GraphicsUnit.Point);
            txtDiscount.HelpIndex = null;
            txtDiscount.Location = new Point(576, 0);
            txtDiscount.Margin = new Padding(0);
            txtDiscount.Multiline = true;
            txtDiscount.Name = "txtDiscount";
            txtDiscount.RightToLeft = RightToLeft.Yes;
            txtDiscount.Size = new Size(127, 26);
            txtDiscount.TabIndex = 0;
            txtDiscount.Tag = "";
            txtDiscount.TextAlign = HorizontalAlignment.Right;
            txtDiscount.ValidationCheck = ValidationStates.Numeric;
            txtDiscount.WaterMark = "";
            txtDiscount.Leave += new EventHandler(OnValueChanged1);
            // 
            // lblDiscountPercent
            // 
            lblDiscountPercent.Dock = DockStyle.Fill;
            lblDiscountPercent.Font = new Font("", 11.25F, FontStyle.Regular, GraphicsUnit.Point);
            lblDiscountPercent.Location = new Point(706, 52);
            lblDiscountPercent.Name = "lblDiscountPercent";
            lblDiscountPercent.Size = new Size(94, 26);
            lblDiscountPercent.TabIndex = 0;
            lblDiscountPercent.Tag = "";
            lblDiscountPercent.Text = "";
            lblDiscountPercent.TextAlign = ContentAlignment.MiddleRight;
            // 
            // txtDiscountPercent
            // 
            txtDiscountPercent.DisabledReplacePersianChar = false;
            txtDiscountPercent.Dock = DockStyle.Fill;
            txtDiscountPercent.Font = new Font("", 11.25F, FontStyle.Regular, GraphicsUnit.Point);
            txtDiscountPercent.HelpIndex = null;
            txtDiscountPercent.Location = new Point(576, 52);
            txtDiscountPercent.Margin = new Padding(0);
            txtDiscountPercent.Multiline = true;
            txtDiscountPercent.Name = "txtDiscountPercent";
            txtDiscountPercent.RightToLeft = RightToLeft.Yes;
            txtDiscountPercent.Size = new Size(127, 26);
            txtDiscountPercent.TabIndex = 2;
            txtDiscountPercent.Tag = "";
            txtDiscountPercent.TextAlign = HorizontalAlignment.Right;
            txtDiscountPercent.ValidationCheck = ValidationStates.Numeric;
            txtDiscountPercent.WaterMark = "";
            txtDiscountPercent.Leave += new EventHandler(OnValueChanged2);
            // 
            // lblAddition
            // 
            lblAddition.Dock = DockStyle.Fill;
            lblAddition.Font = new Font("", 11.25F, FontStyle.Regular, GraphicsUnit.Point);
            lblAddition.Location = new Point(706, 26);
            lblAddition.Name = "lblAddition";
            lblAddition.Size = new Size(94, 26);
            lblAddition.TabIndex = 0;
            lblAddition.Tag = "";
            lblAddition.Text = "";
            lblAddition.TextAlign = ContentAlignment.MiddleRight;
            // 
            // txtAddition
            // 
            txtAddition.DisabledReplacePersianChar = false;
            txtAddition.Dock = DockStyle.Fill;
            txtAddition.Font = new Font("", 11.25F, FontStyle.Regular, GraphicsUnit.Point);
            txtAddition.HelpIndex = null;
            txtAddition.Location = new Point(576, 26);
            txtAddition.Margin = new Padding(0);
            txtAddition.Multiline = true;
            txtAddition.Name = "txtAddition";
            txtAddition.RightToLeft = RightToLeft.Yes;
            txtAddition.Size = new Size(127, 26);
            txtAddition.TabIndex = 1;
            txtAddition.Tag = "";
            txtAddition.TextAlign = HorizontalAlignment.Right;
            txtAddition.ValidationCheck = ValidationStates.Numeric;
            txtAddition.WaterMark = "";
            txtAddition.Leave += new EventHandler(OnValueChanged1);
            // 
            // tpMore
            // 
            tpMore.BackColor = SystemColors.Control;
            tpMore.Controls.Add(tlpMore);
            tpMore.Location = new Point(4, 25);
            tpMore.Name = "tpMore";
            tpMore.Padding = new Padding(3);
            tpMore.Size = new Size(821, 483);
            tpMore.TabIndex = 1;
            tpMore.Text = "";
            // 
            // tlpMore
            // 
            tlpMore.ColumnCount = 1;
            tlpMore.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 100F));
            tlpMore.Controls.Add(ucProject, 0, 6);
            tlpMore.Controls.Add(ucContract, 0, 5);
            tlpMore.Controls.Add(ucOrganization, 0, 4);
            tlpMore.Controls.Add(ucTafsili2, 0, 1);
            tlpMore.Controls.Add(ucTafsili1, 0, 0);
            tlpMore.Controls.Add(ucTafsili3, 0, 2);
            tlpMore.Controls.Add(ucTafsili4, 0, 3);
            tlpMore.Controls.Add(tlpExtraField, 0, 8);
            tlpMore.Controls.Add(ucTracking, 0, 7);
            tlpMore.Dock = DockStyle.Fill;
            tlpMore.Location = new Point(3, 3);
            tlpMore.Name = "tlpMore";
            tlpMore.RowCount = 10;
            tlpMore.RowStyles.Add(new RowStyle(SizeType.Absolute, 32F));
            tlpMore.RowStyles.Add(new RowStyle(SizeType.Absolute, 32F));
            tlpMore.RowStyles.Add(new RowStyle(SizeType.Absolute, 32F));
            tlpMore.RowStyles.Add(new RowStyle(SizeType.Absolute, 32F));
            tlpMore.RowStyles.Add(new RowStyle(SizeType.Absolute, 32F));
            tlpMore.RowStyles.Add(new RowStyle(SizeType.Absolute, 95F));
            tlpMore.RowStyles.Add(new RowStyle(SizeType.Absolute, 75F));
            tlpMore.RowStyles.Add(new RowStyle(SizeType.Absolute, 32F));
            tlpMore.RowStyles.Add(new RowStyle(SizeType.Absolute, 32F));
            tlpMore.RowStyles.Add(new RowStyle(SizeType.Absolute, 32F));
            tlpMore.Size = new Size(815, 477);
            tlpMore.TabIndex = 20;
            // 
            // ucProject
            // 
            ucProject.BorderStyle = BorderStyle.FixedSingle;
            ucProject.btnText = "";
            ucProject.ChangedPlanningProgram = false;
            ucProject.Dock = DockStyle.Fill;
            ucProject.Enabled = false;
            ucProject.LabelText = "";
            ucProject.lblText = "";
            ucProject.Location = new Point(3, 258);
            ucProject.lstColumnsSize = new int[] { 150, 120, 50 };
            ucProject.MyPlanningProgram = null;
            ucProject.MyPlanningProgramDetail = null;
            ucProject.Name = "ucProject";
            ucProject.RightToLeft = RightToLeft.Yes;
            ucProject.ShowDetailRow = true;
            ucProject.Size = new Size(809, 69);
            ucProject.TabIndex = 33;
            ucProject.txtText = "";
            ucProject.txtWaterMarkText = "";
            // 
            // ucContract
            // 
            ucContract.BorderStyle = BorderStyle.FixedSingle;
            ucContract.btnText = "";
            ucContract.ChangedContract = false;
            ucContract.Dock = DockStyle.Fill;
            ucContract.Enabled = false;
            ucContract.LabelText = "";
            ucContract.lblText = "";
            ucContract.Location = new Point(3, 163);
            ucContract.lstColumnsSize = new int[] { 150, 120, 50 };
            ucContract.MyContract = null;
            ucContract.Name = "ucContract";
            ucContract.RightToLeft = RightToLeft.Yes;
            ucContract.ShowDateTime = false;
            ucContract.Size = new Size(809, 89);
            ucContract.TabIndex = 32;
            ucContract.txtText = "";
            ucContract.txtWaterMarkText = "";
            // 
            // ucOrganization
            // 
            ucOrganization.AddBlankRow = false;
            ucOrganization.Changed = false;
            ucOrganization.Dock = DockStyle.Left;
            ucOrganization.Font = new Font("", 9F, FontStyle.Regular, GraphicsUnit.Point);
            ucOrganization.LableText = "";
            ucOrganization.Location = new Point(405, 131);
            ucOrganization.lstColumnsSize = new int[] { 150 };
            ucOrganization.Margin = new Padding(4, 3, 4, 3);
            ucOrganization.Name = "ucOrganization";
            ucOrganization.RightToLeft = RightToLeft.Yes;
            ucOrganization.SelectedOrganization = null;
            ucOrganization.SelectedValue = null;
            ucOrganization.Size = new Size(406, 26);
            ucOrganization.TabIndex = 31;
            // 
            // ucTafsili2
            // 
            ucTafsili2.AI_ID_Moin = 0;
            ucTafsili2.btnText = "";
            ucTafsili2.Changed = false;
            ucTafsili2.ChangedTafsili = false;
            ucTafsili2.Dock = DockStyle.Fill;
            ucTafsili2.FC_ID = 0;
            ucTafsili2.Font = new Font("", 9F, FontStyle.Regular, GraphicsUnit.Point);
            ucTafsili2.LabelText = "";
            ucTafsili2.lblText = "";
            ucTafsili2.Location = new Point(4, 35);
            ucTafsili2.lstColumnsSize = new int[] { 150, 120, 40 };
            ucTafsili2.Margin = new Padding(4, 3, 4, 3);
            ucTafsili2.MyBankAccount = null;
            ucTafsili2.MyCompany = null;
            ucTafsili2.MyCost = null;
            ucTafsili2.MyPeople = null;
            ucTafsili2.MySandoogh = null;
            ucTafsili2.MyService = null;
            ucTafsili2.MyTafsili = null;
            ucTafsili2.Name = "ucTafsili2";
            ucTafsili2.NoeHesabTafsiliList = (List<NoeHesab>)resources.GetObject("ucTafsili2.NoeHesabTafsiliList");
            ucTafsili2.Pro_ID_VahedMali = 0;
            ucTafsili2.RightToLeft = RightToLeft.Yes;
            ucTafsili2.ShowRemind = false;
            ucTafsili2.Size = new Size(807, 26);
            ucTafsili2.TabIndex = 18;
            ucTafsili2.ToDate = 0;
            ucTafsili2.txtText = "";
            ucTafsili2.txtWaterMarkText = "";
            // 
            // ucTafsili1
            // 
            ucTafsili1.AI_ID_Moin = 0;
            ucTafsili1.btnText = "";
            ucTafsili1.Changed = false;
            ucTafsili1.ChangedTafsili = false;
            ucTafsili1.Dock = DockStyle.Fill;
            ucTafsili1.FC_ID = 0;
            ucTafsili1.Font = new Font("", 9F, FontStyle.Regular, GraphicsUnit.Point);
            ucTafsili1.LabelText = "";
            ucTafsili1.lblText = "";
            ucTafsili1.Location = new Point(4, 3);
            ucTafsili1.lstColumnsSize = new int[] { 150, 120, 40 };
            ucTafsili1.Margin = new Padding(4, 3, 4, 3);
            ucTafsili1.MyBankAccount = null;
            ucTafsili1.MyCompany = null;
            ucTafsili1.MyCost = null;
            ucTafsili1.MyPeople = null;
            ucTafsili1.MySandoogh = null;
            ucTafsili1.MyService = null;
            ucTafsili1.MyTafsili = null;
            ucTafsili1.Name = "ucTafsili1";
            ucTafsili1.NoeHesabTafsiliList = (List<NoeHesab>)resources.GetObject("ucTafsili1.NoeHesabTafsiliList");
            ucTafsili1.Pro_ID_VahedMali = 0;
            ucTafsili1.RightToLeft = RightToLeft.Yes;
            ucTafsili1.ShowRemind = false;
            ucTafsili1.Size = new Size(807, 26);
            ucTafsili1.TabIndex = 18;
            ucTafsili1.ToDate = 0;
            ucTafsili1.txtText = "";
            ucTafsili1.txtWaterMarkText = "";
            // 
            // ucTafsili3
            // 
            ucTafsili3.AI_ID_Moin = 0;
            ucTafsili3.btnText = "";
            ucTafsili3.Changed = false;
            ucTafsili3.ChangedTafsili = false;
            ucTafsili3.Dock = DockStyle.Fill;
            ucTafsili3.FC_ID = 0;
            ucTafsili3.Font = new Font("", 9F, FontStyle.Regular, GraphicsUnit.Point);
            ucTafsili3.LabelText = "";
            ucTafsili3.lblText = "";
            ucTafsili3.Location = new Point(4, 67);
            ucTafsili3.lstColumnsSize = new int[] { 150, 120, 40 };
            ucTafsili3.Margin = new Padding(4, 3, 4, 3);
            ucTafsili3.MyBankAccount = null;
            ucTafsili3.MyCompany = null;
            ucTafsili3.MyCost = null;
            ucTafsili3.MyPeople = null;
            ucTafsili3.MySandoogh = null;
            ucTafsili3.MyService = null;
            ucTafsili3.MyTafsili = null;
            ucTafsili3.Name = "ucTafsili3";
            ucTafsili3.NoeHesabPeriod = NoeHesab.Bazaryab;
            ucTafsili3.NoeHesabTafsiliList = (List<NoeHesab>)resources.GetObject("ucTafsili3.NoeHesabTafsiliList");
            ucTafsili3.Pro_ID_VahedMali = 0;
            ucTafsili3.RightToLeft = RightToLeft.Yes;
            ucTafsili3.ShowRemind = false;
            ucTafsili3.Size = new Size(807, 26);
            ucTafsili3.TabIndex = 18;
            ucTafsili3.ToDate = 0;
            ucTafsili3.txtText = "";
            ucTafsili3.txtWaterMarkText = "";
            // 
            // ucTafsili4
            // 
            ucTafsili4.AI_ID_Moin = 0;
            ucTafsili4.btnText = "";
            ucTafsili4.Changed = false;
            ucTafsili4.ChangedTafsili = false;
            ucTafsili4.Dock = DockStyle.Fill;
            ucTafsili4.FC_ID = 0;
            ucTafsili4.Font = new Font("", 9F, FontStyle.Regular, GraphicsUnit.Point);
            ucTafsili4.LabelText = "";
            ucTafsili4.lblText = "";
            ucTafsili4.Location = new Point(4, 99);
            ucTafsili4.lstColumnsSize = new int[] { 150, 120, 40 };
            ucTafsili4.Margin = new Padding(4, 3, 4, 3);
            ucTafsili4.MyBankAccount = null;
            ucTafsili4.MyCompany = null;
            ucTafsili4.MyCost = null;
            ucTafsili4.MyPeople = null;
            ucTafsili4.MySandoogh = null;
            ucTafsili4.MyService = null;
            ucTafsili4.MyTafsili = null;
            ucTafsili4.Name = "ucTafsili4";
            ucTafsili4.NoeHesabPeriod = NoeHesab.Ranandeh;
            ucTafsili4.NoeHesabTafsiliList = (List<NoeHesab>)resources.GetObject("ucTafsili4.NoeHesabTafsiliList");
            ucTafsili4.Pro_ID_VahedMali = 0;
            ucTafsili4.RightToLeft = RightToLeft.Yes;
            ucTafsili4.ShowRemind = false;
            ucTafsili4.Size = new Size(807, 26);
            ucTafsili4.TabIndex = 18;
            ucTafsili4.ToDate = 0;
            ucTafsili4.txtText = "";
            ucTafsili4.txtWaterMarkText = "";
            // 
            // tlpExtraField
            // 
            tlpExtraField.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            tlpExtraField.ColumnCount = 2;
            tlpExtraField.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 55.31401F));
            tlpExtraField.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 44.68599F));
            tlpExtraField.Controls.Add(lblExtraField, 0, 0);
            tlpExtraField.Controls.Add(txtExtraField, 1, 0);
            tlpExtraField.Location = new Point(3, 365);
            tlpExtraField.Name = "tlpExtraField";
            tlpExtraField.RowCount = 1;
            tlpExtraField.RowStyles.Add(new RowStyle(SizeType.Percent, 50F));
            tlpExtraField.Size = new Size(469, 26);
            tlpExtraField.TabIndex = 22;
            tlpExtraField.Visible = false;
            // 
            // lblExtraField
            // 
            lblExtraField.Dock = DockStyle.Fill;
            lblExtraField.Font = new Font("", 11.25F, FontStyle.Regular, GraphicsUnit.Point);
            lblExtraField.Location = new Point(213, 0);
            lblExtraField.Name = "lblExtraField";
            lblExtraField.Size = new Size(253, 26);
            lblExtraField.TabIndex = 0;
            lblExtraField.Tag = "";
            lblExtraField.Text = "";
            lblExtraField.TextAlign = ContentAlignment.MiddleLeft;
            // 
            // txtExtraField
            // 
            txtExtraField.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            txtExtraField.DisabledReplacePersianChar = false;
            txtExtraField.Font = new Font("", 11.25F, FontStyle.Regular, GraphicsUnit.Point);
            txtExtraField.HelpIndex = null;
            txtExtraField.Location = new Point(1, 1);
            txtExtraField.Margin = new Padding(1);
            txtExtraField.Multiline = true;
            txtExtraField.Name = "txtExtraField";
            txtExtraField.RightToLeft = RightToLeft.Yes;
            txtExtraField.Size = new Size(208, 24);
            txtExtraField.TabIndex = 0;
            txtExtraField.Tag = "";
            txtExtraField.WaterMark = "";
            // 
            // ucTracking
            // 
            ucTracking.Changed = false;
            ucTracking.Dock = DockStyle.Left;
            ucTracking.Font = new Font("", 9F, FontStyle.Regular, GraphicsUnit.Point);
            ucTracking.Location = new Point(499, 333);
            ucTracking.lstColumnsSize = new int[] { 150 };
            ucTracking.Mat_ID = 0L;
            ucTracking.Name = "ucTracking";
            ucTracking.RightToLeft = RightToLeft.Yes;
            ucTracking.Size = new Size(313, 26);
            ucTracking.TabIndex = 34;
            ucTracking.txtText = "";
            // 
            // tpPayment
            // 
            tpPayment.BackColor = SystemColors.Control;
            tpPayment.Controls.Add(ucPayment);
            tpPayment.Location = new Point(4, 25);
            tpPayment.Name = "tpPayment";
            tpPayment.Padding = new Padding(3);
            tpPayment.Size = new Size(821, 483);
            tpPayment.TabIndex = 3;
            tpPayment.Text = "";
            // 
            // ucPayment
            // 
            ucPayment.Changed = false;
            ucPayment.Dock = DockStyle.Fill;
            ucPayment.Font = new Font("", 9F, FontStyle.Regular, GraphicsUnit.Point);
            ucPayment.ForEdit = false;
            ucPayment.Location = new Point(3, 3);
            ucPayment.Name = "ucPayment";
            ucPayment.RightToLeft = RightToLeft.Yes;
            ucPayment.Size = new Size(815, 477);
            ucPayment.TabIndex = 2;
            // 
            // cmsPrint
            // 
            cmsPrint.Items.AddRange(new ToolStripItem[] { mnuPrintOption1, mnuPrintOption2 });
            cmsPrint.Name = "cmsPrint";
            cmsPrint.RightToLeft = RightToLeft.Yes;
            cmsPrint.Size = new Size(113, 48);
            // 
            // mnuPrintOption1
            // 
            mnuPrintOption1.Name = "mnuPrintOption1";
            mnuPrintOption1.Size = new Size(112, 22);
            mnuPrintOption1.Text = "";
            // 
            // mnuPrintOption2
            // 
            mnuPrintOption2.Name = "mnuPrintOption2";
            mnuPrintOption2.Size = new Size(112, 22);
            mnuPrintOption2.Text = "";
            // 
            // pnlKeys
            // 
            pnlKeys.BackgroundImage = (Image)resources.GetObject("pnlKeys.BackgroundImage");
            pnlKeys.BackgroundImageLayout = ImageLayout.Stretch;
            pnlKeys.Controls.Add(btnExtra);
            pnlKeys.Controls.Add(btnOther);
            pnlKeys.Controls.Add(btnPrint);
            pnlKeys.Controls.Add(btnSaveNew);
            pnlKeys.Controls.Add(btnHelp);
            pnlKeys.Controls.Add(btnPayment);
            pnlKeys.Controls.Add(btnCancel);
            pnlKeys.Controls.Add(btnSave);
            pnlKeys.Dock = DockStyle.Bottom;
            pnlKeys.Location = new Point(0, 517);
            pnlKeys.Name = "pnlKeys";
            pnlKeys.Size = new Size(834, 45);
            pnlKeys.TabIndex = 0;
            // 
            // btnExtra
            // 
            btnExtra.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            btnExtra.Font = new Font("", 8.25F, FontStyle.Bold, GraphicsUnit.Point);
            btnExtra.ImageAlign = ContentAlignment.MiddleLeft;
            btnExtra.Location = new Point(458, 7);
            btnExtra.Name = "btnExtra";
            btnExtra.Size = new Size(110, 31);
            btnExtra.TabIndex = 8;
            btnExtra.Tag = "";
            btnExtra.Text = "";
            btnExtra.TextAlign = ContentAlignment.MiddleRight;
            btnExtra.ThemeIconID = "";
            btnExtra.UseVisualStyleBackColor = true;
            btnExtra.Click += new EventHandler(btnSettings_Click);
            // 
            // btnOther
            // 
            btnOther.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            btnOther.Font = new Font("", 8.25F, FontStyle.Bold, GraphicsUnit.Point);
            btnOther.Image = (Image)resources.GetObject("btnOther.Image");
            btnOther.ImageAlign = ContentAlignment.MiddleLeft;
            btnOther.Location = new Point(573, 7);
            btnOther.Name = "btnOther";
            btnOther.Size = new Size(110, 31);
            btnOther.TabIndex = 8;
            btnOther.Tag = "";
            btnOther.Text = "";
            btnOther.TextAlign = ContentAlignment.MiddleRight;
            btnOther.ThemeIconID = "";
            btnOther.UseVisualStyleBackColor = true;
            // 
            // btnPrint
            // 
            btnPrint.AutoSize = true;
            btnPrint.ContextMenuStrip = cmsPrint;
            btnPrint.Font = new Font("", 8.25F, FontStyle.Bold, GraphicsUnit.Point);
            btnPrint.Image = (Image)resources.GetObject("btnPrint.Image");
            btnPrint.ImageAlign = ContentAlignment.MiddleRight;
            btnPrint.Location = new Point(293, 7);
            btnPrint.Name = "btnPrint";
            btnPrint.RightToLeft = RightToLeft.No;
            btnPrint.Size = new Size(117, 31);
            btnPrint.TabIndex = 2;
            btnPrint.Text = "";
            btnPrint.TextAlign = ContentAlignment.MiddleLeft;
            btnPrint.ThemeIconID = null;
            btnPrint.UseVisualStyleBackColor = true;
            btnPrint.Click += new EventHandler(btnPrint_Click);
            // 
            // btnSaveNew
            // 
            btnSaveNew.Font = new Font("", 8.25F, FontStyle.Bold, GraphicsUnit.Point);
            btnSaveNew.Image = (Image)resources.GetObject("btnSaveNew.Image");
            btnSaveNew.ImageAlign = ContentAlignment.MiddleLeft;
            btnSaveNew.Location = new Point(195, 7);
            btnSaveNew.Name = "btnSaveNew";
            btnSaveNew.Size = new Size(93, 31);
            btnSaveNew.TabIndex = 1;
            btnSaveNew.Tag = "";
            btnSaveNew.Text = "";
            btnSaveNew.TextAlign = ContentAlignment.MiddleRight;
            btnSaveNew.ThemeIconID = "";
            btnSaveNew.UseVisualStyleBackColor = true;
            btnSaveNew.Click += new EventHandler(btnSaveNew_Click);
            // 
            // btnHelp
            // 
            btnHelp.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            btnHelp.Font = new Font("", 8.25F, FontStyle.Bold, GraphicsUnit.Point);
            btnHelp.Image = (Image)resources.GetObject("btnHelp.Image");
            btnHelp.Location = new Point(788, 7);
            btnHelp.Name = "btnHelp";
            btnHelp.Size = new Size(34, 31);
            btnHelp.TabIndex = 6;
            btnHelp.Tag = "";
            btnHelp.ThemeIconID = "";
            btnHelp.UseVisualStyleBackColor = true;
            btnHelp.Click += new EventHandler(btnHelp_Click);
            // 
            // btnPayment
            // 
            btnPayment.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            btnPayment.Enabled = false;
            btnPayment.Font = new Font("", 8.25F, FontStyle.Bold, GraphicsUnit.Point);
            btnPayment.Image = (Image)resources.GetObject("btnPayment.Image");
            btnPayment.ImageAlign = ContentAlignment.MiddleLeft;
            btnPayment.Location = new Point(688, 7);
            btnPayment.Name = "btnPayment";
            btnPayment.Size = new Size(96, 31);
            btnPayment.TabIndex = 3;
            btnPayment.Tag = "";
            btnPayment.Text = "";
            btnPayment.TextAlign = ContentAlignment.MiddleRight;
            btnPayment.ThemeIconID = "";
            btnPayment.UseVisualStyleBackColor = true;
            btnPayment.Visible = false;
            btnPayment.Click += new EventHandler(btnPardakht_Click);
            // 
            // btnCancel
            // 
            btnCancel.Font = new Font("", 8.25F, FontStyle.Bold, GraphicsUnit.Point);
            btnCancel.Image = (Image)resources.GetObject("btnCancel.Image");
            btnCancel.ImageAlign = ContentAlignment.MiddleRight;
            btnCancel.Location = new Point(12, 7);
            btnCancel.Name = "btnCancel";
            btnCancel.Size = new Size(78, 31);
            btnCancel.TabIndex = 7;
            btnCancel.Tag = "";
            btnCancel.Text = "";
            btnCancel.TextAlign = ContentAlignment.MiddleLeft;
            btnCancel.ThemeIconID = "";
            btnCancel.UseVisualStyleBackColor = true;
            btnCancel.Click += new EventHandler(btnCancel_Click);
            // 
            // btnSave
            // 
            btnSave.Font = new Font("", 8.25F, FontStyle.Bold, GraphicsUnit.Point);
            btnSave.Image = (Image)resources.GetObject("btnSave.Image");
            btnSave.ImageAlign = ContentAlignment.MiddleLeft;
            btnSave.Location = new Point(96, 7);
            btnSave.Name = "btnSave";
            btnSave.Size = new Size(94, 31);
            btnSave.TabIndex = 0;
            btnSave.Tag = "";
            btnSave.Text = "";
            btnSave.TextAlign = ContentAlignment.MiddleRight;
            btnSave.ThemeIconID = "";
            btnSave.UseVisualStyleBackColor = true;
            btnSave.Click += new EventHandler(btnSave_Click);
            // 
            // frmBargashtAzForooshAdd
            // 
            AutoScaleMode = AutoScaleMode.None;
            ClientSize = new Size(834, 562);
            Controls.Add(pnlKeys);
            Controls.Add(pnlMain);
            MaximizeBox = true;
            MinimizeBox = true;
            MinimumSize = new Size(790, 580);
            Name = "frmBargashtAzForooshAdd";
            Text = "";
            FormClosing += new FormClosingEventHandler(frmBargashtAzForooshAdd_FormClosing);
            Load += new EventHandler(frmBargashtAzForooshAdd_Load);
            KeyDown += new KeyEventHandler(frmBargashtAzForooshAdd_KeyDown);
            pnlMain.ResumeLayout(false);
            tabMain.ResumeLayout(false);
            tpGeneral.ResumeLayout(false);
            tlpGeneral.ResumeLayout(false);
            tlpInvoiceSelect.ResumeLayout(false);
            tlpSaleInvoice.ResumeLayout(false);
            tlpSaleInvoice.PerformLayout();
            tlpDescription.ResumeLayout(false);
            tlpDescription.PerformLayout();
            tlpReference.ResumeLayout(false);
            tlpReference.PerformLayout();
            tlpGridButtons.ResumeLayout(false);
            grpTotals.ResumeLayout(false);
            tlpTotals.ResumeLayout(false);
            tlpTotals.PerformLayout();
            tpMore.ResumeLayout(false);
            tlpMore.ResumeLayout(false);
            tlpExtraField.ResumeLayout(false);
            tlpExtraField.PerformLayout();
            tpPayment.ResumeLayout(false);
            cmsPrint.ResumeLayout(false);
            pnlKeys.ResumeLayout(false);
            pnlKeys.PerformLayout();
            ResumeLayout(false);
        }
    }
}
