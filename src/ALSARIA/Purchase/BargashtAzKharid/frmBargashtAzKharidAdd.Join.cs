// The designer part and constructor of frmBargashtAzKharidAdd that no file holds (frmBargashtAzKharidAdd.Designer.cs
// lays out another form): it declares the controls and lists frmBargashtAzKharidAdd.cs and .2.cs use, under their
// names, with the types their use implies, builds them plainly, and holds the members the pieces call and no piece
// holds: MyObject (a saved return loaded for edit), FillBargehDetails (the grid of the lines), CalculateTotalSum,
// DetailsForSave, LoadSettings and Print.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using ALSARIA.Controls;
using ALSARIA.Controls.MessageForms;
using ALSARIA.Entity;
using ALSARIA.EntityView;
using ALSARIA.Enums;
using ALSARIA.Static;
using ALSARIA.Trade.Base;
using ALSARIA.UserControls;
using ALSARIA.Utility;

namespace ALSARIA.Purchase.BargashtAzKharid
{
    public partial class frmBargashtAzKharidAdd
    {
        /// <summary>
        /// Created in InitializeComponent and disposed in Dispose below.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>The return slip (header) being saved or shown.</summary>
        Bargeh _BargehObj;
        /// <summary>The return lines (copies of the purchase lines picked, BD_ID pointing at each).</summary>
        List<BargehDetail> lstBargehDetails = new List<BargehDetail>();
        /// <summary>The payments of the return.</summary>
        List<DaryaftPardakht> lstPayments = new List<DaryaftPardakht>();
        /// <summary>The grid rows of lstBargehDetails, in the same order.</summary>
        List<FactorBargashtAzForooshDetailView> lstGridRows = new List<FactorBargashtAzForooshDetailView>();
        /// <summary>Whether a confirmed (قطعی) return may be saved again.</summary>
        bool canEditGhatee;

        /// <summary>
        /// These control fields are null until InitializeComponent creates them, so nothing may use
        /// them before the constructor's first call.
        /// </summary>
        ucAutoCodeProperty ucAutoCode;
        ucDateTime ucTarikh;
        ucOrganizationProperty ucOrganization;
        Label lblSupplier;
        ucTafsiliProperty ucTafsiliSupplier;
        TableLayoutPanel tlpHeader;
        sTabPage tabMain;
        TabPage tabItems;
        TabPage tabAccounts;
        TabPage tabPayments;
        ucGridJanusProperty ucGridItems;
        sPanelKeys pnlItemKeys;
        sButton btnSelectBargeh;
        sButton btnDtlEdit;
        sButton btnDtlDelete;
        sButton btnFactorKharid;
        sButton btnSettings;
        TableLayoutPanel tlpAccounts;
        Label lblTakhfif;
        sTextBox txtTakhfif;
        ucTafsiliProperty ucTafsiliTakhfif;
        Label lblEzafeh;
        sTextBox txtEzafeh;
        ucTafsiliProperty ucTafsiliEzafeh;
        Label lblSandoogh;
        sTextBox txtSandoogh;
        ucTafsiliProperty ucTafsiliSandoogh;
        sCheckBox chkVisitor;
        ucTafsiliProperty ucTafsiliVisitor;
        sTextBox txtDarsadVisitor;
        sTextBox txtMablaghVisitor;
        Label lblHazineVisitor;
        ucTafsiliProperty ucTafsiliHazineVisitor;
        ucPardakht ucPardakht1;
        TableLayoutPanel tlpFooter;
        Label lblSharh;
        sTextBox txtSharh;
        Label lblJam;
        sTextBox txtJamKol;
        sButton btnSave;
        sButton btnPrint;
        sButton btnCancel;

        public frmBargashtAzKharidAdd(bool forEdit)
        {
            InitializeComponent();
            // Nine columns in this order; the four marked SumCol are Mablagh, Takhfif,
            // PPasKhaliZarb and Jam, and the BD_ID column shows the purchase line each return line
            // refers to.
            var columns = new List<IntializeGrid>
            {
                new IntializeGrid { NameEnglishCol = "Radif", NameFarsiCol = "ردیف" },
                new IntializeGrid { NameEnglishCol = "Title", NameFarsiCol = "شرح" },
                new IntializeGrid { NameEnglishCol = "Tedad", NameFarsiCol = "تعداد" },
                new IntializeGrid { NameEnglishCol = "Fee", NameFarsiCol = "فی" },
                new IntializeGrid { NameEnglishCol = "Mablagh", NameFarsiCol = "مبلغ", SumCol = true },
                new IntializeGrid { NameEnglishCol = "Takhfif", NameFarsiCol = "تخفیف", SumCol = true },
                new IntializeGrid { NameEnglishCol = "PPasKhaliZarb", NameFarsiCol = "ارزش افزوده", SumCol = true },
                new IntializeGrid { NameEnglishCol = "Jam", NameFarsiCol = "جمع", SumCol = true },
                new IntializeGrid { NameEnglishCol = "BD_ID", NameFarsiCol = "ردیف خرید" },
            };
            // Every column gets the same width of 100, set before Initialize receives the list.
            foreach (var column in columns)
                column.Width = 100;
            ucGridItems.Initialize(columns);
            ucGridItems.DG.KeyPress += new KeyPressEventHandler(sjgrdDetails_KeyPress);
            // A double click on a grid row runs the same handler as the edit button.
            ucGridItems.DG.DoubleClick += new EventHandler(btnDtlEdit_Click);
            // TafsiliChanged passes no arguments, so the lambda supplies the supplier control as
            // sender and empty event args to ucTafsiliMoshtari_TafsiliChanged.
            ucTafsiliSupplier.TafsiliChanged += () => ucTafsiliMoshtari_TafsiliChanged(ucTafsiliSupplier, EventArgs.Empty);
            ucOrganization.Initialize();
            ucPardakht1.Init();
            // The payment control starts with the empty lstPayments list; MyObject later hands it
            // the copied payments of a saved return.
            ucPardakht1.UpdateData(lstPayments);
            // Each change in the payment control replaces lstPayments with the list it sends and
            // then recomputes the total.
            ucPardakht1.OnDaryaftPardakhtChanged += l => { lstPayments = l; CalculateTotalSum(); };
            ForEdit = forEdit;
        }

        /// <summary>A saved return: assigning one shows its header, lines and payments.</summary>
        public Bargeh MyObject
        {
            get { return _BargehObj; }
            set
            {
                // The field is set before the null check, so assigning null clears MyObject but
                // leaves every control showing its earlier values.
                _BargehObj = value;
                if (value == null)
                    return;
                ucAutoCode.txtCode.Text = value.Code.ToString();
                ucTarikh.dtTarikh.SetIntegerDate(value.Tarikh);
                txtSharh.Text = value.Sharh;
                // When the return has no supplier, the supplier control is not touched and keeps
                // whatever it held.
                if (value.Taf_ID_Moshtari != null)
                    ucTafsiliSupplier.SetTafsili(value.Taf_ID_Moshtari.Value);
                // A null amount shows as 0.
                txtTakhfif.Text = Types.ToString(value.MablaghTakhfif.GetValueOrDefault(), true);
                txtEzafeh.Text = Types.ToString(value.MablaghEzafeh.GetValueOrDefault(), true);
                txtSandoogh.Text = Types.ToString(value.MablaghSandoogh.GetValueOrDefault(), true);
                // Lines and payments are cloned, and a null collection becomes an empty list, so
                // edits in the form change only these copies and not the assigned entity's lists.
                lstBargehDetails = (value.BargehDetails ?? new List<BargehDetail>()).Select(c => c.Clone()).ToList();
                lstPayments = (value.DaryaftPardakhts ?? new List<DaryaftPardakht>()).Select(c => c.Clone()).ToList();
                ucPardakht1.UpdateData(lstPayments);
                // FillBargehDetails must run first: it rebuilds lstGridRows, which
                // CalculateTotalSum then sums.
                FillBargehDetails();
                CalculateTotalSum();
            }
        }

        /// <summary>The lines handed to the business layer on save: the lines of the grid.</summary>
        List<BargehDetail> DetailsForSave => lstBargehDetails;

        /// <summary>Shows lstBargehDetails in the grid, one row per line in the list's order (the handlers index the list by grid row).</summary>
        void FillBargehDetails()
        {
            int radif = 1;
            // The row number starts at 1 and grows by one per line. ToList runs the Select at
            // once, so three lines get 1, 2 and 3 in list order.
            lstGridRows = lstBargehDetails.Select(c => new FactorBargashtAzForooshDetailView(c, radif++)).ToList();
            ucGridItems.DataSource = lstGridRows;
        }

        /// <summary>The return's total: the lines' sums plus the addition less the discount.</summary>
        void CalculateTotalSum()
        {
            // For example, row sums of 1000 and 500 with an addition of 200 and a discount of 100
            // give 1600; the amount in txtSandoogh is not part of the total.
            decimal lines = lstGridRows.Sum(r => r.Jam);
            txtJamKol.Text = Types.ToString(lines + txtEzafeh.DecimalValue - txtTakhfif.DecimalValue, true);
        }

        /// <summary>The user's settings of the purchase forms (FactorKharidSettings): whether the visitor row is shown.</summary>
        void LoadSettings()
        {
            using (var db = GetDb())
            {
                var setting = new SettingStatic().GetUserSetting(ALSARIA.Purchase.FactorKharid.SettingName.NamayeshVisitor, "FactorKharidSettings", "FactorKharidSettings", db);
                // A missing setting, or a value of 1 or true in any letter case, shows the visitor
                // row; any other value hides it.
                bool showVisitor = setting == null || setting.Value == "1" || string.Equals(setting.Value, "true", StringComparison.OrdinalIgnoreCase);
                // The chained assignment gives all six controls the same visibility.
                chkVisitor.Visible = ucTafsiliVisitor.Visible = txtDarsadVisitor.Visible = txtMablaghVisitor.Visible = lblHazineVisitor.Visible = ucTafsiliHazineVisitor.Visible = showVisitor;
            }
        }

        /// <summary>Prints (or previews) the saved return on the default purchase-return template.</summary>
        void Print(bool preview)
        {
            // With no supplier chosen, MyTafsili is null and a null title is passed. The printed
            // lines are the grid rows.
            ReturnSlipPrint.Print(CurrentUser, ReportType.FactorBargashtAzKharid, _BargehObj, ucTafsiliSupplier.MyTafsili?.Title, lstGridRows, "برگشت از خرید", preview);
        }

        protected override void Dispose(bool disposing)
        {
            // Only the component container is disposed here; base.Dispose handles the form and its
            // child controls.
            if (disposing && components != null)
                components.Dispose();
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds and places the controls and wires their handlers. The form adds tabMain before
        /// tlpFooter and tlpHeader. Windows Forms docks the last-added control first, so the header
        /// and footer take their top and bottom strips and the tab control fills what is left.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.tlpHeader = new TableLayoutPanel();
            this.ucAutoCode = new ucAutoCodeProperty();
            this.ucTarikh = new ucDateTime();
            this.ucOrganization = new ucOrganizationProperty();
            this.lblSupplier = new Label();
            this.ucTafsiliSupplier = new ucTafsiliProperty();
            this.tabMain = new sTabPage();
            this.tabItems = new TabPage();
            this.tabAccounts = new TabPage();
            this.tabPayments = new TabPage();
            this.ucGridItems = new ucGridJanusProperty();
            this.pnlItemKeys = new sPanelKeys();
            this.btnSelectBargeh = new sButton();
            this.btnDtlEdit = new sButton();
            this.btnDtlDelete = new sButton();
            this.btnFactorKharid = new sButton();
            this.btnSettings = new sButton();
            this.tlpAccounts = new TableLayoutPanel();
            this.lblTakhfif = new Label();
            this.txtTakhfif = new sTextBox();
            this.ucTafsiliTakhfif = new ucTafsiliProperty();
            this.lblEzafeh = new Label();
            this.txtEzafeh = new sTextBox();
            this.ucTafsiliEzafeh = new ucTafsiliProperty();
            this.lblSandoogh = new Label();
            this.txtSandoogh = new sTextBox();
            this.ucTafsiliSandoogh = new ucTafsiliProperty();
            this.chkVisitor = new sCheckBox();
            this.ucTafsiliVisitor = new ucTafsiliProperty();
            this.txtDarsadVisitor = new sTextBox();
            this.txtMablaghVisitor = new sTextBox();
            this.lblHazineVisitor = new Label();
            this.ucTafsiliHazineVisitor = new ucTafsiliProperty();
            this.ucPardakht1 = new ucPardakht();
            this.tlpFooter = new TableLayoutPanel();
            this.lblSharh = new Label();
            this.txtSharh = new sTextBox();
            this.lblJam = new Label();
            this.txtJamKol = new sTextBox();
            this.btnSave = new sButton();
            this.btnPrint = new sButton();
            this.btnCancel = new sButton();
            this.SuspendLayout();
            // 
            // tlpHeader: code, date, financial unit, supplier
            // 
            this.tlpHeader.ColumnCount = 3;
            this.tlpHeader.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 33F));
            this.tlpHeader.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 33F));
            this.tlpHeader.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 34F));
            this.tlpHeader.RowCount = 2;
            this.tlpHeader.RowStyles.Add(new RowStyle(SizeType.Absolute, 34F));
            this.tlpHeader.RowStyles.Add(new RowStyle(SizeType.Absolute, 34F));
            this.ucAutoCode.Name = "i7ugKUpv1J";
            this.ucTarikh.Name = "v3gg6IP2cN";
            this.ucOrganization.Name = "EZ2gdf25aF";
            this.lblSupplier.Name = "lblSupplier";
            this.lblSupplier.Text = "تامین کننده";
            this.lblSupplier.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.ucTafsiliSupplier.Name = "TfyguxsdRU";
            this.tlpHeader.Controls.Add(this.ucAutoCode, 0, 0);
            this.tlpHeader.Controls.Add(this.ucTarikh, 1, 0);
            this.tlpHeader.Controls.Add(this.ucOrganization, 2, 0);
            this.tlpHeader.Controls.Add(this.lblSupplier, 0, 1);
            this.tlpHeader.Controls.Add(this.ucTafsiliSupplier, 1, 1);
            foreach (Control c in this.tlpHeader.Controls)
                c.Dock = DockStyle.Fill;
            this.tlpHeader.Dock = DockStyle.Top;
            this.tlpHeader.Name = "tlpHeader";
            this.tlpHeader.Size = new System.Drawing.Size(984, 70);
            // 
            // tabItems: the lines and their buttons
            // 
            this.btnSelectBargeh.Name = "GORPiVWyky";
            this.btnSelectBargeh.Text = "انتخاب از فاکتور خرید";
            this.btnSelectBargeh.Click += new EventHandler(this.selectBargeh_Click);
            this.btnDtlEdit.Name = "OwWPjoLwAs";
            this.btnDtlEdit.Text = "ویرایش";
            this.btnDtlEdit.Click += new EventHandler(this.btnDtlEdit_Click);
            this.btnDtlDelete.Name = "EVnPt75ktj";
            this.btnDtlDelete.Text = "حذف";
            this.btnDtlDelete.Click += new EventHandler(this.btnDtlDelete_Click);
            this.btnFactorKharid.Name = "btnFactorKharid";
            this.btnFactorKharid.Text = "فاکتور خرید";
            this.btnFactorKharid.Click += new EventHandler(this.btnAddFactorKharid_Click);
            this.btnSettings.Name = "btnSettings";
            this.btnSettings.Text = "تنظیمات";
            this.btnSettings.Click += new EventHandler(this.sbSettings_Click);
            foreach (var b in new[] { this.btnSettings, this.btnFactorKharid, this.btnDtlDelete, this.btnDtlEdit, this.btnSelectBargeh })
            {
                b.Dock = DockStyle.Right;
                b.Width = 120;
                this.pnlItemKeys.Controls.Add(b);
            }
            this.pnlItemKeys.Dock = DockStyle.Bottom;
            this.pnlItemKeys.Name = "pnlItemKeys";
            this.pnlItemKeys.Height = 32;
            this.ucGridItems.Dock = DockStyle.Fill;
            this.ucGridItems.Name = "sjggxJmhug";
            this.tabItems.Controls.Add(this.ucGridItems);
            this.tabItems.Controls.Add(this.pnlItemKeys);
            this.tabItems.Name = "tabItems";
            this.tabItems.Text = "اقلام";
            // 
            // tabAccounts: discount, addition, cash and visitor accounts
            // 
            this.tlpAccounts.ColumnCount = 4;
            this.tlpAccounts.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 110F));
            this.tlpAccounts.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 80F));
            this.tlpAccounts.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 140F));
            this.tlpAccounts.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 100F));
            this.tlpAccounts.RowCount = 6;
            for (int i = 0; i < 5; i++)
                this.tlpAccounts.RowStyles.Add(new RowStyle(SizeType.Absolute, 34F));
            this.tlpAccounts.RowStyles.Add(new RowStyle(SizeType.Percent, 100F));
            this.lblTakhfif.Text = "تخفیف";
            this.lblEzafeh.Text = "اضافات";
            this.lblSandoogh.Text = "هزینه بسته بندی";
            this.lblHazineVisitor.Text = "هزینه ویزیتور";
            this.chkVisitor.Name = "wRNgLo5p85";
            this.chkVisitor.Text = "ویزیتور";
            this.chkVisitor.CheckedChanged += new EventHandler(this.chkVisitor_CheckedChanged);
            this.txtTakhfif.Name = "NGtghH4t9b";
            this.txtTakhfif.TextChanged += new EventHandler(this.txtTakhfifShenavar_TextChanged);
            this.txtTakhfif.Leave += (s, e) => CalculateTotalSum();
            this.ucTafsiliTakhfif.Name = "frkgjPM7G0";
            this.txtEzafeh.Name = "UI3gDGJtpE";
            this.txtEzafeh.Leave += (s, e) => CalculateTotalSum();
            this.ucTafsiliEzafeh.Name = "hlcgiNWFXc";
            this.txtSandoogh.Name = "JESgkxWF53";
            this.ucTafsiliSandoogh.Name = "s4WgtUQ2mJ";
            this.ucTafsiliVisitor.Name = "cMbg96fkNX";
            this.txtDarsadVisitor.Name = "hRIg2YZIKw";
            this.txtMablaghVisitor.Name = "lR4gHRAZBq";
            this.ucTafsiliHazineVisitor.Name = "RgKga1HLQU";
            this.tlpAccounts.Controls.Add(this.lblTakhfif, 0, 0);
            this.tlpAccounts.Controls.Add(this.txtTakhfif, 2, 0);
            this.tlpAccounts.Controls.Add(this.ucTafsiliTakhfif, 3, 0);
            this.tlpAccounts.Controls.Add(this.lblEzafeh, 0, 1);
            this.tlpAccounts.Controls.Add(this.txtEzafeh, 2, 1);
            this.tlpAccounts.Controls.Add(this.ucTafsiliEzafeh, 3, 1);
            this.tlpAccounts.Controls.Add(this.lblSandoogh, 0, 2);
            this.tlpAccounts.Controls.Add(this.txtSandoogh, 2, 2);
            this.tlpAccounts.Controls.Add(this.ucTafsiliSandoogh, 3, 2);
            this.tlpAccounts.Controls.Add(this.chkVisitor, 0, 3);
            this.tlpAccounts.Controls.Add(this.txtDarsadVisitor, 1, 3);
            this.tlpAccounts.Controls.Add(this.txtMablaghVisitor, 2, 3);
            this.tlpAccounts.Controls.Add(this.ucTafsiliVisitor, 3, 3);
            this.tlpAccounts.Controls.Add(this.lblHazineVisitor, 0, 4);
            this.tlpAccounts.Controls.Add(this.ucTafsiliHazineVisitor, 3, 4);
            foreach (Control c in this.tlpAccounts.Controls)
                c.Dock = DockStyle.Fill;
            this.tlpAccounts.Dock = DockStyle.Fill;
            this.tlpAccounts.Name = "tlpAccounts";
            this.tabAccounts.Controls.Add(this.tlpAccounts);
            this.tabAccounts.Name = "pfJgTvfsBG";
            this.tabAccounts.Text = "حسابها";
            // 
            // tabPayments
            // 
            this.ucPardakht1.Dock = DockStyle.Fill;
            this.ucPardakht1.Name = "ucPardakht1";
            this.tabPayments.Controls.Add(this.ucPardakht1);
            this.tabPayments.Name = "tabPayments";
            this.tabPayments.Text = "دریافت";
            this.tabMain.Controls.Add(this.tabItems);
            this.tabMain.Controls.Add(this.tabAccounts);
            this.tabMain.Controls.Add(this.tabPayments);
            this.tabMain.Dock = DockStyle.Fill;
            this.tabMain.Name = "rTBg0nvHNB";
            // 
            // tlpFooter: description, total, save, print, cancel
            // 
            this.tlpFooter.ColumnCount = 7;
            this.tlpFooter.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 50F));
            this.tlpFooter.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 100F));
            this.tlpFooter.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 70F));
            this.tlpFooter.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 130F));
            this.tlpFooter.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 80F));
            this.tlpFooter.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 80F));
            this.tlpFooter.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 80F));
            this.tlpFooter.RowCount = 1;
            this.lblSharh.Text = "شرح";
            this.txtSharh.Name = "rqugFCfqct";
            this.lblJam.Text = "جمع";
            this.txtJamKol.Name = "txtJamKol";
            this.txtJamKol.ReadOnly = true;
            this.txtJamKol.TabStop = false;
            this.btnSave.Name = "SlAPJUGKBU";
            this.btnSave.Text = "ثبت";
            this.btnSave.Click += new EventHandler(this.btnSave_Click);
            this.btnPrint.Name = "btnPrint";
            this.btnPrint.Text = "چاپ";
            this.btnPrint.Click += new EventHandler(this.btnPrint_Click);
            this.btnCancel.Name = "qbVPo0GEyA";
            this.btnCancel.Text = "انصراف";
            this.btnCancel.Click += new EventHandler(this.btnCancel_Click);
            this.tlpFooter.Controls.Add(this.lblSharh, 0, 0);
            this.tlpFooter.Controls.Add(this.txtSharh, 1, 0);
            this.tlpFooter.Controls.Add(this.lblJam, 2, 0);
            this.tlpFooter.Controls.Add(this.txtJamKol, 3, 0);
            this.tlpFooter.Controls.Add(this.btnSave, 4, 0);
            this.tlpFooter.Controls.Add(this.btnPrint, 5, 0);
            this.tlpFooter.Controls.Add(this.btnCancel, 6, 0);
            foreach (Control c in this.tlpFooter.Controls)
                c.Dock = DockStyle.Fill;
            this.tlpFooter.Dock = DockStyle.Bottom;
            this.tlpFooter.Height = 34;
            this.tlpFooter.Name = "tlpFooter";
            // 
            // frmBargashtAzKharidAdd
            // 
            this.AutoScaleMode = AutoScaleMode.None;
            this.ClientSize = new System.Drawing.Size(984, 561);
            this.Controls.Add(this.tabMain);
            this.Controls.Add(this.tlpFooter);
            this.Controls.Add(this.tlpHeader);
            this.KeyPreview = true;
            this.Name = "frmBargashtAzKharidAdd";
            this.RightToLeft = RightToLeft.Yes;
            this.RightToLeftLayout = true;
            this.Text = "برگشت از خرید";
            this.KeyUp += new KeyEventHandler(this.frmBack_KeyUp);
            this.Shown += new EventHandler(this.frmBack_Shown);
            this.ResumeLayout(false);
        }
    }
}
