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
        private System.ComponentModel.IContainer components = null;

        /// <summary>The return slip (header) being saved or shown.</summary>
        Bargeh XhBPNqiA9s;
        /// <summary>The return lines (copies of the purchase lines picked, BD_ID pointing at each).</summary>
        List<BargehDetail> aHSP52RO9h = new List<BargehDetail>();
        /// <summary>The payments of the return.</summary>
        List<DaryaftPardakht> xDoPGhTMYh = new List<DaryaftPardakht>();
        /// <summary>The grid rows of aHSP52RO9h, in the same order.</summary>
        List<FactorBargashtAzForooshDetailView> lstGridRows = new List<FactorBargashtAzForooshDetailView>();
        /// <summary>Whether a confirmed (قطعی) return may be saved again.</summary>
        bool pgDP4Dkei2;

        ucAutoCodeProperty i7ugKUpv1J;
        ucDateTime v3gg6IP2cN;
        ucOrganizationProperty EZ2gdf25aF;
        Label lblSupplier;
        ucTafsiliProperty TfyguxsdRU;
        TableLayoutPanel tlpHeader;
        sTabPage rTBg0nvHNB;
        TabPage tabItems;
        TabPage pfJgTvfsBG;
        TabPage tabPayments;
        ucGridJanusProperty sjggxJmhug;
        sPanelKeys pnlItemKeys;
        sButton GORPiVWyky;
        sButton OwWPjoLwAs;
        sButton EVnPt75ktj;
        sButton btnFactorKharid;
        sButton btnSettings;
        TableLayoutPanel tlpAccounts;
        Label lblTakhfif;
        sTextBox NGtghH4t9b;
        ucTafsiliProperty frkgjPM7G0;
        Label lblEzafeh;
        sTextBox UI3gDGJtpE;
        ucTafsiliProperty hlcgiNWFXc;
        Label lblSandoogh;
        sTextBox JESgkxWF53;
        ucTafsiliProperty s4WgtUQ2mJ;
        sCheckBox wRNgLo5p85;
        ucTafsiliProperty cMbg96fkNX;
        sTextBox hRIg2YZIKw;
        sTextBox lR4gHRAZBq;
        Label lblHazineVisitor;
        ucTafsiliProperty RgKga1HLQU;
        ucPardakht ucPardakht1;
        TableLayoutPanel tlpFooter;
        Label lblSharh;
        sTextBox rqugFCfqct;
        Label lblJam;
        sTextBox txtJamKol;
        sButton SlAPJUGKBU;
        sButton btnPrint;
        sButton qbVPo0GEyA;

        public frmBargashtAzKharidAdd(bool forEdit)
        {
            InitializeComponent();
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
            foreach (var column in columns)
                column.Width = 100;
            sjggxJmhug.Initialize(columns);
            sjggxJmhug.DG.KeyPress += new KeyPressEventHandler(sjgrdDetails_KeyPress);
            sjggxJmhug.DG.DoubleClick += new EventHandler(btnDtlEdit_Click);
            TfyguxsdRU.TafsiliChanged += () => ucTafsiliMoshtari_TafsiliChanged(TfyguxsdRU, EventArgs.Empty);
            EZ2gdf25aF.Initialize();
            ucPardakht1.Init();
            ucPardakht1.UpdateData(xDoPGhTMYh);
            ucPardakht1.OnDaryaftPardakhtChanged += l => { xDoPGhTMYh = l; CalculateTotalSum(); };
            ForEdit = forEdit;
        }

        /// <summary>A saved return: assigning one shows its header, lines and payments.</summary>
        public Bargeh MyObject
        {
            get { return XhBPNqiA9s; }
            set
            {
                XhBPNqiA9s = value;
                if (value == null)
                    return;
                i7ugKUpv1J.txtCode.Text = value.Code.ToString();
                v3gg6IP2cN.dtTarikh.SetIntegerDate(value.Tarikh);
                rqugFCfqct.Text = value.Sharh;
                if (value.Taf_ID_Moshtari != null)
                    TfyguxsdRU.SetTafsili(value.Taf_ID_Moshtari.Value);
                NGtghH4t9b.Text = Types.ToString(value.MablaghTakhfif.GetValueOrDefault(), true);
                UI3gDGJtpE.Text = Types.ToString(value.MablaghEzafeh.GetValueOrDefault(), true);
                JESgkxWF53.Text = Types.ToString(value.MablaghSandoogh.GetValueOrDefault(), true);
                aHSP52RO9h = (value.BargehDetails ?? new List<BargehDetail>()).Select(c => c.Clone()).ToList();
                xDoPGhTMYh = (value.DaryaftPardakhts ?? new List<DaryaftPardakht>()).Select(c => c.Clone()).ToList();
                ucPardakht1.UpdateData(xDoPGhTMYh);
                FillBargehDetails();
                CalculateTotalSum();
            }
        }

        /// <summary>The lines handed to the business layer on save: the lines of the grid.</summary>
        List<BargehDetail> DetailsForSave => aHSP52RO9h;

        /// <summary>Shows aHSP52RO9h in the grid, one row per line in the list's order (the handlers index the list by grid row).</summary>
        void FillBargehDetails()
        {
            int radif = 1;
            lstGridRows = aHSP52RO9h.Select(c => new FactorBargashtAzForooshDetailView(c, radif++)).ToList();
            sjggxJmhug.DataSource = lstGridRows;
        }

        /// <summary>The return's total: the lines' sums plus the addition less the discount.</summary>
        void CalculateTotalSum()
        {
            decimal lines = lstGridRows.Sum(r => r.Jam);
            txtJamKol.Text = Types.ToString(lines + UI3gDGJtpE.DecimalValue - NGtghH4t9b.DecimalValue, true);
        }

        /// <summary>The user's settings of the purchase forms (FactorKharidSettings): whether the visitor row is shown.</summary>
        void LoadSettings()
        {
            using (var db = GetDb())
            {
                var setting = new SettingStatic().GetUserSetting(ALSARIA.Purchase.FactorKharid.SettingName.NamayeshVisitor, "FactorKharidSettings", "FactorKharidSettings", db);
                bool showVisitor = setting == null || setting.Value == "1" || string.Equals(setting.Value, "true", StringComparison.OrdinalIgnoreCase);
                wRNgLo5p85.Visible = cMbg96fkNX.Visible = hRIg2YZIKw.Visible = lR4gHRAZBq.Visible = lblHazineVisitor.Visible = RgKga1HLQU.Visible = showVisitor;
            }
        }

        /// <summary>Prints (or previews) the saved return on the default purchase-return template.</summary>
        void Print(bool preview)
        {
            ReturnSlipPrint.Print(CurrentUser, ReportType.FactorBargashtAzKharid, XhBPNqiA9s, TfyguxsdRU.MyTafsili?.Title, lstGridRows, "برگشت از خرید", preview);
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
                components.Dispose();
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.tlpHeader = new TableLayoutPanel();
            this.i7ugKUpv1J = new ucAutoCodeProperty();
            this.v3gg6IP2cN = new ucDateTime();
            this.EZ2gdf25aF = new ucOrganizationProperty();
            this.lblSupplier = new Label();
            this.TfyguxsdRU = new ucTafsiliProperty();
            this.rTBg0nvHNB = new sTabPage();
            this.tabItems = new TabPage();
            this.pfJgTvfsBG = new TabPage();
            this.tabPayments = new TabPage();
            this.sjggxJmhug = new ucGridJanusProperty();
            this.pnlItemKeys = new sPanelKeys();
            this.GORPiVWyky = new sButton();
            this.OwWPjoLwAs = new sButton();
            this.EVnPt75ktj = new sButton();
            this.btnFactorKharid = new sButton();
            this.btnSettings = new sButton();
            this.tlpAccounts = new TableLayoutPanel();
            this.lblTakhfif = new Label();
            this.NGtghH4t9b = new sTextBox();
            this.frkgjPM7G0 = new ucTafsiliProperty();
            this.lblEzafeh = new Label();
            this.UI3gDGJtpE = new sTextBox();
            this.hlcgiNWFXc = new ucTafsiliProperty();
            this.lblSandoogh = new Label();
            this.JESgkxWF53 = new sTextBox();
            this.s4WgtUQ2mJ = new ucTafsiliProperty();
            this.wRNgLo5p85 = new sCheckBox();
            this.cMbg96fkNX = new ucTafsiliProperty();
            this.hRIg2YZIKw = new sTextBox();
            this.lR4gHRAZBq = new sTextBox();
            this.lblHazineVisitor = new Label();
            this.RgKga1HLQU = new ucTafsiliProperty();
            this.ucPardakht1 = new ucPardakht();
            this.tlpFooter = new TableLayoutPanel();
            this.lblSharh = new Label();
            this.rqugFCfqct = new sTextBox();
            this.lblJam = new Label();
            this.txtJamKol = new sTextBox();
            this.SlAPJUGKBU = new sButton();
            this.btnPrint = new sButton();
            this.qbVPo0GEyA = new sButton();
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
            this.i7ugKUpv1J.Name = "i7ugKUpv1J";
            this.v3gg6IP2cN.Name = "v3gg6IP2cN";
            this.EZ2gdf25aF.Name = "EZ2gdf25aF";
            this.lblSupplier.Name = "lblSupplier";
            this.lblSupplier.Text = "تامین کننده";
            this.lblSupplier.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.TfyguxsdRU.Name = "TfyguxsdRU";
            this.tlpHeader.Controls.Add(this.i7ugKUpv1J, 0, 0);
            this.tlpHeader.Controls.Add(this.v3gg6IP2cN, 1, 0);
            this.tlpHeader.Controls.Add(this.EZ2gdf25aF, 2, 0);
            this.tlpHeader.Controls.Add(this.lblSupplier, 0, 1);
            this.tlpHeader.Controls.Add(this.TfyguxsdRU, 1, 1);
            foreach (Control c in this.tlpHeader.Controls)
                c.Dock = DockStyle.Fill;
            this.tlpHeader.Dock = DockStyle.Top;
            this.tlpHeader.Name = "tlpHeader";
            this.tlpHeader.Size = new System.Drawing.Size(984, 70);
            // 
            // tabItems: the lines and their buttons
            // 
            this.GORPiVWyky.Name = "GORPiVWyky";
            this.GORPiVWyky.Text = "انتخاب از فاکتور خرید";
            this.GORPiVWyky.Click += new EventHandler(this.selectBargeh_Click);
            this.OwWPjoLwAs.Name = "OwWPjoLwAs";
            this.OwWPjoLwAs.Text = "ویرایش";
            this.OwWPjoLwAs.Click += new EventHandler(this.btnDtlEdit_Click);
            this.EVnPt75ktj.Name = "EVnPt75ktj";
            this.EVnPt75ktj.Text = "حذف";
            this.EVnPt75ktj.Click += new EventHandler(this.btnDtlDelete_Click);
            this.btnFactorKharid.Name = "btnFactorKharid";
            this.btnFactorKharid.Text = "فاکتور خرید";
            this.btnFactorKharid.Click += new EventHandler(this.btnAddFactorKharid_Click);
            this.btnSettings.Name = "btnSettings";
            this.btnSettings.Text = "تنظیمات";
            this.btnSettings.Click += new EventHandler(this.sbSettings_Click);
            foreach (var b in new[] { this.btnSettings, this.btnFactorKharid, this.EVnPt75ktj, this.OwWPjoLwAs, this.GORPiVWyky })
            {
                b.Dock = DockStyle.Right;
                b.Width = 120;
                this.pnlItemKeys.Controls.Add(b);
            }
            this.pnlItemKeys.Dock = DockStyle.Bottom;
            this.pnlItemKeys.Name = "pnlItemKeys";
            this.pnlItemKeys.Height = 32;
            this.sjggxJmhug.Dock = DockStyle.Fill;
            this.sjggxJmhug.Name = "sjggxJmhug";
            this.tabItems.Controls.Add(this.sjggxJmhug);
            this.tabItems.Controls.Add(this.pnlItemKeys);
            this.tabItems.Name = "tabItems";
            this.tabItems.Text = "اقلام";
            // 
            // pfJgTvfsBG: discount, addition, cash and visitor accounts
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
            this.wRNgLo5p85.Name = "wRNgLo5p85";
            this.wRNgLo5p85.Text = "ویزیتور";
            this.wRNgLo5p85.CheckedChanged += new EventHandler(this.chkVisitor_CheckedChanged);
            this.NGtghH4t9b.Name = "NGtghH4t9b";
            this.NGtghH4t9b.TextChanged += new EventHandler(this.txtTakhfifShenavar_TextChanged);
            this.NGtghH4t9b.Leave += (s, e) => CalculateTotalSum();
            this.frkgjPM7G0.Name = "frkgjPM7G0";
            this.UI3gDGJtpE.Name = "UI3gDGJtpE";
            this.UI3gDGJtpE.Leave += (s, e) => CalculateTotalSum();
            this.hlcgiNWFXc.Name = "hlcgiNWFXc";
            this.JESgkxWF53.Name = "JESgkxWF53";
            this.s4WgtUQ2mJ.Name = "s4WgtUQ2mJ";
            this.cMbg96fkNX.Name = "cMbg96fkNX";
            this.hRIg2YZIKw.Name = "hRIg2YZIKw";
            this.lR4gHRAZBq.Name = "lR4gHRAZBq";
            this.RgKga1HLQU.Name = "RgKga1HLQU";
            this.tlpAccounts.Controls.Add(this.lblTakhfif, 0, 0);
            this.tlpAccounts.Controls.Add(this.NGtghH4t9b, 2, 0);
            this.tlpAccounts.Controls.Add(this.frkgjPM7G0, 3, 0);
            this.tlpAccounts.Controls.Add(this.lblEzafeh, 0, 1);
            this.tlpAccounts.Controls.Add(this.UI3gDGJtpE, 2, 1);
            this.tlpAccounts.Controls.Add(this.hlcgiNWFXc, 3, 1);
            this.tlpAccounts.Controls.Add(this.lblSandoogh, 0, 2);
            this.tlpAccounts.Controls.Add(this.JESgkxWF53, 2, 2);
            this.tlpAccounts.Controls.Add(this.s4WgtUQ2mJ, 3, 2);
            this.tlpAccounts.Controls.Add(this.wRNgLo5p85, 0, 3);
            this.tlpAccounts.Controls.Add(this.hRIg2YZIKw, 1, 3);
            this.tlpAccounts.Controls.Add(this.lR4gHRAZBq, 2, 3);
            this.tlpAccounts.Controls.Add(this.cMbg96fkNX, 3, 3);
            this.tlpAccounts.Controls.Add(this.lblHazineVisitor, 0, 4);
            this.tlpAccounts.Controls.Add(this.RgKga1HLQU, 3, 4);
            foreach (Control c in this.tlpAccounts.Controls)
                c.Dock = DockStyle.Fill;
            this.tlpAccounts.Dock = DockStyle.Fill;
            this.tlpAccounts.Name = "tlpAccounts";
            this.pfJgTvfsBG.Controls.Add(this.tlpAccounts);
            this.pfJgTvfsBG.Name = "pfJgTvfsBG";
            this.pfJgTvfsBG.Text = "حسابها";
            // 
            // tabPayments
            // 
            this.ucPardakht1.Dock = DockStyle.Fill;
            this.ucPardakht1.Name = "ucPardakht1";
            this.tabPayments.Controls.Add(this.ucPardakht1);
            this.tabPayments.Name = "tabPayments";
            this.tabPayments.Text = "دریافت";
            this.rTBg0nvHNB.Controls.Add(this.tabItems);
            this.rTBg0nvHNB.Controls.Add(this.pfJgTvfsBG);
            this.rTBg0nvHNB.Controls.Add(this.tabPayments);
            this.rTBg0nvHNB.Dock = DockStyle.Fill;
            this.rTBg0nvHNB.Name = "rTBg0nvHNB";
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
            this.rqugFCfqct.Name = "rqugFCfqct";
            this.lblJam.Text = "جمع";
            this.txtJamKol.Name = "txtJamKol";
            this.txtJamKol.ReadOnly = true;
            this.txtJamKol.TabStop = false;
            this.SlAPJUGKBU.Name = "SlAPJUGKBU";
            this.SlAPJUGKBU.Text = "ثبت";
            this.SlAPJUGKBU.Click += new EventHandler(this.btnSave_Click);
            this.btnPrint.Name = "btnPrint";
            this.btnPrint.Text = "چاپ";
            this.btnPrint.Click += new EventHandler(this.btnPrint_Click);
            this.qbVPo0GEyA.Name = "qbVPo0GEyA";
            this.qbVPo0GEyA.Text = "انصراف";
            this.qbVPo0GEyA.Click += new EventHandler(this.btnCancel_Click);
            this.tlpFooter.Controls.Add(this.lblSharh, 0, 0);
            this.tlpFooter.Controls.Add(this.rqugFCfqct, 1, 0);
            this.tlpFooter.Controls.Add(this.lblJam, 2, 0);
            this.tlpFooter.Controls.Add(this.txtJamKol, 3, 0);
            this.tlpFooter.Controls.Add(this.SlAPJUGKBU, 4, 0);
            this.tlpFooter.Controls.Add(this.btnPrint, 5, 0);
            this.tlpFooter.Controls.Add(this.qbVPo0GEyA, 6, 0);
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
            this.Controls.Add(this.rTBg0nvHNB);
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
