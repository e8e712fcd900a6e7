using ALSARIA.TrustedGoods.Controls;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Forms;
using System.Drawing;
using ALSARIA.Controls;

namespace ALSARIA.TrustedGoods.TrustedGoodsSaleFolder
{
    public partial class frmTrustedGoodsSaleAdd : frmBaseNew
    {
        #region Windows Form Designer generated code
        /// <summary>
        /// Designer-generated layout; the Suspend/ResumeLayout pairing keeps controls from laying
        /// out until every property is set.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmTrustedGoodsSaleAdd));
            this.pnlDetail_ProxyHazineh = new System.Windows.Forms.Panel();
            this.tlpProxyHazineh = new System.Windows.Forms.TableLayoutPanel();
            this.ucGridPardakhti = new ALSARIA.UserControls.ucGridJanusProperty();
            this.gbxType = new System.Windows.Forms.GroupBox();
            this.TableLayoutPanel3 = new System.Windows.Forms.TableLayoutPanel();
            this.ucTrustedGoodsPardakhtiPropertyCharges = new ALSARIA.TrustedGoods.Controls.ucTrustedGoodsPardakhtiProperty();
            this.btnCopyFromOpenDoc = new ALSARIA.Controls.sButton();
            this.ucTafsiliProperty_Hazineh = new ALSARIA.UserControls.ucTafsiliProperty();
            this.gbxList = new System.Windows.Forms.GroupBox();
            this.tlpList = new System.Windows.Forms.TableLayoutPanel();
            this.lblB8Note = new System.Windows.Forms.Label();
            this.txtB8Note = new ALSARIA.Controls.sTextBox();
            this.txtB8RowTafkhif = new ALSARIA.Controls.sTextBox();
            this.txtB8TaliyaTakhfifAfterVat = new ALSARIA.Controls.sTextBox();
            this.lblB8TaliyaTakhfifAfterVat = new System.Windows.Forms.Label();
            this.lblB8StatusAdaSanadForooshandeh = new System.Windows.Forms.Label();
            this.chkB8StatusAdaSanadForooshandeh = new ALSARIA.Controls.sCheckBox();
            this.lblB8MaliyatKol = new System.Windows.Forms.Label();
            this.lblB8AvarezKol = new System.Windows.Forms.Label();
            this.lblB8JamKol = new System.Windows.Forms.Label();
            this.txtB8JamKolBaDarsadAvarez = new ALSARIA.Controls.sTextBox();
            this.txtB8JamKolBaDarsadMaliyat = new ALSARIA.Controls.sTextBox();
            this.txtB8AvarezKol = new ALSARIA.Controls.sTextBox();
            this.lblB8JamKolBaDarsadAvarez = new System.Windows.Forms.Label();
            this.txtB8Takhfif = new ALSARIA.Controls.sTextBox();
            this.lblB8TakhfifKol = new System.Windows.Forms.Label();
            this.lblB8MablaghMandeh = new System.Windows.Forms.Label();
            this.txtB8BaghimandehAfterVat = new ALSARIA.Controls.sTextBox();
            this.lblB8JamKolBaDarsadMaliyat = new System.Windows.Forms.Label();
            this.txtB8MablaghMandeh = new ALSARIA.Controls.sTextBox();
            this.lblB8KarmozdKol = new System.Windows.Forms.Label();
            this.txtB8Jamkol = new ALSARIA.Controls.sTextBox();
            this.txtB8JameKolAfterTakhfif = new ALSARIA.Controls.sTextBox();
            this.lblB8JameKolAfterTakhfif = new System.Windows.Forms.Label();
            this.ucDateTimeTarikhVosol = new ALSARIA.UserControls.ucDateTime();
            this.lblTarikhVosol = new System.Windows.Forms.Label();
            this.ucAutoCodePropertyB8ShomarehSenad = new ALSARIA.UserControls.ucAutoCodeProperty();
            this.TableLayoutPanel1 = new System.Windows.Forms.TableLayoutPanel();
            this.txtB8PersianDate = new ALSARIA.Controls.sTextBox();
            this.lblTarikh = new System.Windows.Forms.Label();
            this.TableLayoutPanel2 = new System.Windows.Forms.TableLayoutPanel();
            this.TableLayoutPanel4 = new System.Windows.Forms.TableLayoutPanel();
            this.ucTafsiliProperty5 = new ALSARIA.UserControls.ucTafsiliProperty();
            this.txtB8SefarestanVahedSanad = new ALSARIA.Controls.sTextBox();
            this.txtB8Code = new ALSARIA.Controls.sTextBox();
            this.chkB8Vosoli = new ALSARIA.Controls.sCheckBox();
            this.TableLayoutPanel5 = new System.Windows.Forms.TableLayoutPanel();
            this.btnShowReport = new ALSARIA.Controls.sButton();
            this.btnSanadHazineh = new ALSARIA.Controls.sButton();
            this.btnTypeSettings = new ALSARIA.Controls.sButton();
            this.cmsgrdPardakht = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.ClearToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.ControlPanelToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.tabForms = new ALSARIA.Controls.sTabPage();
            this.TabPage1 = new System.Windows.Forms.TabPage();
            this.TabPage2 = new System.Windows.Forms.TabPage();
            this.tlpPerson = new System.Windows.Forms.TableLayoutPanel();
            this.ucOrganizationProperty_Person = new ALSARIA.UserControls.ucOrganizationProperty();
            this.ucTafsiliProperty_Person = new ALSARIA.UserControls.ucTafsiliProperty();
            this.ucTafsiliProperty4 = new ALSARIA.UserControls.ucTafsiliProperty();
            this.ucTafsiliProperty3 = new ALSARIA.UserControls.ucTafsiliProperty();
            this.ucTafsiliProperty2 = new ALSARIA.UserControls.ucTafsiliProperty();
            this.tlpSenad = new System.Windows.Forms.TableLayoutPanel();
            this.lblB9Sh = new System.Windows.Forms.Label();
            this.txtB9Sh = new ALSARIA.Controls.sTextBox();
            this.ucToolbarPropertySanadForoush = new ALSARIA.UserControls.ucToolbarProperty();
            this.pnlDetail_ProxyHazineh.SuspendLayout();
            this.tlpProxyHazineh.SuspendLayout();
            this.gbxType.SuspendLayout();
            this.TableLayoutPanel3.SuspendLayout();
            this.gbxList.SuspendLayout();
            this.tlpList.SuspendLayout();
            this.TableLayoutPanel1.SuspendLayout();
            this.TableLayoutPanel2.SuspendLayout();
            this.TableLayoutPanel4.SuspendLayout();
            this.TableLayoutPanel5.SuspendLayout();
            this.cmsgrdPardakht.SuspendLayout();
            this.tabForms.SuspendLayout();
            this.TabPage1.SuspendLayout();
            this.TabPage2.SuspendLayout();
            this.tlpPerson.SuspendLayout();
            this.tlpSenad.SuspendLayout();
            this.SuspendLayout();
            // 
            // pnlDetail_ProxyHazineh
            // 
            this.pnlDetail_ProxyHazineh.Controls.Add(this.tlpProxyHazineh);
            this.pnlDetail_ProxyHazineh.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlDetail_ProxyHazineh.Location = new System.Drawing.Point(3, 3);
            this.pnlDetail_ProxyHazineh.Name = "pnlDetail_ProxyHazineh";
            this.pnlDetail_ProxyHazineh.Size = new System.Drawing.Size(870, 633);
            this.pnlDetail_ProxyHazineh.TabIndex = 0;
            // 
            // tlpProxyHazineh
            // 
            this.tlpProxyHazineh.ColumnCount = 4;
            this.tlpProxyHazineh.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 500F));
            this.tlpProxyHazineh.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tlpProxyHazineh.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 100F));
            this.tlpProxyHazineh.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 230F));
            this.tlpProxyHazineh.Controls.Add(this.ucGridPardakhti, 0, 4);
            this.tlpProxyHazineh.Controls.Add(this.gbxType, 0, 0);
            this.tlpProxyHazineh.Controls.Add(this.ucTafsiliProperty_Hazineh, 0, 1);
            this.tlpProxyHazineh.Controls.Add(this.gbxList, 0, 6);
            this.tlpProxyHazineh.Controls.Add(this.ucDateTimeTarikhVosol, 3, 2);
            this.tlpProxyHazineh.Controls.Add(this.lblTarikhVosol, 2, 2);
            this.tlpProxyHazineh.Controls.Add(this.ucAutoCodePropertyB8ShomarehSenad, 2, 1);
            this.tlpProxyHazineh.Controls.Add(this.TableLayoutPanel1, 0, 5);
            this.tlpProxyHazineh.Controls.Add(this.TableLayoutPanel2, 0, 2);
            this.tlpProxyHazineh.Controls.Add(this.TableLayoutPanel5, 0, 3);
            this.tlpProxyHazineh.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tlpProxyHazineh.Location = new System.Drawing.Point(0, 0);
            this.tlpProxyHazineh.Name = "tlpProxyHazineh";
            this.tlpProxyHazineh.RowCount = 7;
            this.tlpProxyHazineh.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 90F));
            this.tlpProxyHazineh.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 32F));
            this.tlpProxyHazineh.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 32F));
            this.tlpProxyHazineh.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 34F));
            this.tlpProxyHazineh.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tlpProxyHazineh.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 32F));
            this.tlpProxyHazineh.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 140F));
            this.tlpProxyHazineh.Size = new System.Drawing.Size(870, 633);
            this.tlpProxyHazineh.TabIndex = 0;
            // 
            // ucGridPardakhti
            // 
            this.ucGridPardakhti.Changed = false;
            this.tlpProxyHazineh.SetColumnSpan(this.ucGridPardakhti, 4);
            this.ucGridPardakhti.DataSource = null;
            this.ucGridPardakhti.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ucGridPardakhti.Font = new System.Drawing.Font("B Nazanin", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            this.ucGridPardakhti.Location = new System.Drawing.Point(4, 191);
            this.ucGridPardakhti.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.ucGridPardakhti.Name = "ucGridPardakhti";
            this.ucGridPardakhti.NextControlForSendingFocuse = null;
            this.ucGridPardakhti.PrintSettings = null;
            this.ucGridPardakhti.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.ucGridPardakhti.ShowColumnHeader = true;
            this.ucGridPardakhti.ShowFilterBar = false;
            this.ucGridPardakhti.ShowGroupBox = false;
            this.ucGridPardakhti.ShowGroupTotal = true;
            this.ucGridPardakhti.ShowLblSelectAll = false;
            this.ucGridPardakhti.ShowRowHeader = true;
            this.ucGridPardakhti.ShowToolBar = true;
            this.ucGridPardakhti.ShowTotalRow = true;
            this.ucGridPardakhti.Size = new System.Drawing.Size(862, 267);
            this.ucGridPardakhti.TabIndex = 6;
            // 
            // gbxType
            // 
            this.tlpProxyHazineh.SetColumnSpan(this.gbxType, 4);
            this.gbxType.Controls.Add(this.TableLayoutPanel3);
            this.gbxType.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gbxType.Location = new System.Drawing.Point(0, 0);
            this.gbxType.Margin = new System.Windows.Forms.Padding(0);
            this.gbxType.Name = "gbxType";
            this.gbxType.Size = new System.Drawing.Size(870, 90);
            this.gbxType.TabIndex = 0;
            this.gbxType.TabStop = false;
            this.gbxType.Text = "نوع سند";
            // 
            // TableLayoutPanel3
            // 
            this.TableLayoutPanel3.ColumnCount = 2;
            this.TableLayoutPanel3.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.TableLayoutPanel3.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 300F));
            this.TableLayoutPanel3.Controls.Add(this.ucTrustedGoodsPardakhtiPropertyCharges, 0, 0);
            this.TableLayoutPanel3.Controls.Add(this.btnCopyFromOpenDoc, 1, 0);
            this.TableLayoutPanel3.Dock = System.Windows.Forms.DockStyle.Fill;
            this.TableLayoutPanel3.Location = new System.Drawing.Point(3, 19);
            this.TableLayoutPanel3.Margin = new System.Windows.Forms.Padding(0);
            this.TableLayoutPanel3.Name = "TableLayoutPanel3";
            this.TableLayoutPanel3.RowCount = 2;
            this.TableLayoutPanel3.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 32F));
            this.TableLayoutPanel3.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.TableLayoutPanel3.Size = new System.Drawing.Size(864, 68);
            this.TableLayoutPanel3.TabIndex = 0;
            // 
            // ucTrustedGoodsPardakhtiPropertyCharges
            // 
            this.ucTrustedGoodsPardakhtiPropertyCharges.btnText = "4س";
            this.ucTrustedGoodsPardakhtiPropertyCharges.Changed = false;
            this.ucTrustedGoodsPardakhtiPropertyCharges.ChangedTrustedGoods = false;
            this.ucTrustedGoodsPardakhtiPropertyCharges.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ucTrustedGoodsPardakhtiPropertyCharges.Font = new System.Drawing.Font("B Nazanin", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            this.ucTrustedGoodsPardakhtiPropertyCharges.ID = 0;
            this.ucTrustedGoodsPardakhtiPropertyCharges.LabelText = "روش پرداخت:";
            this.ucTrustedGoodsPardakhtiPropertyCharges.lblText = "";
            this.ucTrustedGoodsPardakhtiPropertyCharges.Location = new System.Drawing.Point(303, 3);
            this.ucTrustedGoodsPardakhtiPropertyCharges.lstColumnsSize = new int[] {
        120,
        100,
        50};
            this.ucTrustedGoodsPardakhtiPropertyCharges.MyTrustedGoods = null;
            this.ucTrustedGoodsPardakhtiPropertyCharges.Name = "ucTrustedGoodsPardakhtiPropertyCharges";
            this.ucTrustedGoodsPardakhtiPropertyCharges.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.TableLayoutPanel3.SetRowSpan(this.ucTrustedGoodsPardakhtiPropertyCharges, 2);
            this.ucTrustedGoodsPardakhtiPropertyCharges.Size = new System.Drawing.Size(558, 62);
            this.ucTrustedGoodsPardakhtiPropertyCharges.TabIndex = 0;
            this.ucTrustedGoodsPardakhtiPropertyCharges.txtText = "";
            this.ucTrustedGoodsPardakhtiPropertyCharges.txtWaterMarkText = "کد حسابداری";
            // 
            // btnCopyFromOpenDoc
            // 
            this.btnCopyFromOpenDoc.Dock = System.Windows.Forms.DockStyle.Left;
            this.btnCopyFromOpenDoc.Font = new System.Drawing.Font("B Nazanin", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point);
            this.btnCopyFromOpenDoc.Image = ((System.Drawing.Image)(resources.GetObject("btnCopyFromOpenDoc.Image")));
            this.btnCopyFromOpenDoc.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnCopyFromOpenDoc.Location = new System.Drawing.Point(108, 3);
            this.btnCopyFromOpenDoc.Name = "btnCopyFromOpenDoc";
            this.btnCopyFromOpenDoc.Size = new System.Drawing.Size(189, 26);
            this.btnCopyFromOpenDoc.TabIndex = 1;
            this.btnCopyFromOpenDoc.Tag = "1";
            this.btnCopyFromOpenDoc.Text = "اطلاعات از فاکتور فروش باز شده در CRM";
            this.btnCopyFromOpenDoc.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnCopyFromOpenDoc.ThemeIconID = "6197";
            this.btnCopyFromOpenDoc.UseVisualStyleBackColor = true;
            this.btnCopyFromOpenDoc.Click += new System.EventHandler(this.btnCopyFromOpenDoc_Click);
            // 
            // ucTafsiliProperty_Hazineh
            // 
            this.ucTafsiliProperty_Hazineh.AI_ID_Moin = 0;
            this.ucTafsiliProperty_Hazineh.btnText = "2ت";
            this.ucTafsiliProperty_Hazineh.Changed = false;
            this.ucTafsiliProperty_Hazineh.ChangedTafsili = false;
            this.ucTafsiliProperty_Hazineh.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ucTafsiliProperty_Hazineh.Enabled = false;
            this.ucTafsiliProperty_Hazineh.FC_ID = 0;
            this.ucTafsiliProperty_Hazineh.Font = new System.Drawing.Font("B Nazanin", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            this.ucTafsiliProperty_Hazineh.LabelText = "طرف حساب:";
            this.ucTafsiliProperty_Hazineh.lblText = "";
            this.ucTafsiliProperty_Hazineh.Location = new System.Drawing.Point(374, 93);
            this.ucTafsiliProperty_Hazineh.lstColumnsSize = new int[] {
        120,
        100,
        50};
            this.ucTafsiliProperty_Hazineh.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.ucTafsiliProperty_Hazineh.MyBankAccount = null;
            this.ucTafsiliProperty_Hazineh.MyCompany = null;
            this.ucTafsiliProperty_Hazineh.MyCost = null;
            this.ucTafsiliProperty_Hazineh.MyPeople = null;
            this.ucTafsiliProperty_Hazineh.MySandoogh = null;
            this.ucTafsiliProperty_Hazineh.MyService = null;
            this.ucTafsiliProperty_Hazineh.MyTafsili = null;
            this.ucTafsiliProperty_Hazineh.Name = "ucTafsiliProperty_Hazineh";
            this.ucTafsiliProperty_Hazineh.NoeHesabPeriod = ALSARIA.Enums.NoeHesab.Bestankar;
            this.ucTafsiliProperty_Hazineh.NoeHesabTafsili = ALSARIA.Enums.NoeHesab.Bestankar;
            this.ucTafsiliProperty_Hazineh.NoeHesabTafsiliList = ((System.Collections.Generic.List<ALSARIA.Enums.NoeHesab>)(resources.GetObject("ucTafsiliProperty_Hazineh.NoeHesabTafsiliList")));
            this.ucTafsiliProperty_Hazineh.Pro_ID_VahedMali = 0;
            this.ucTafsiliProperty_Hazineh.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.ucTafsiliProperty_Hazineh.ShowRemind = false;
            this.ucTafsiliProperty_Hazineh.Size = new System.Drawing.Size(492, 26);
            this.ucTafsiliProperty_Hazineh.TabIndex = 1;
            this.ucTafsiliProperty_Hazineh.ToDate = 0;
            this.ucTafsiliProperty_Hazineh.txtText = "";
            this.ucTafsiliProperty_Hazineh.txtWaterMarkText = "کد حسابداری";
            this.ucTafsiliProperty_Hazineh.TafsiliChanged += new ALSARIA.UserControls.ucTafsiliProperty.delTafsiliChanged(this.ucTafsiliProperty_Hazineh_TafsiliChanged);
            // 
            // gbxList
            // 
            this.tlpProxyHazineh.SetColumnSpan(this.gbxList, 4);
            this.gbxList.Controls.Add(this.tlpList);
            this.gbxList.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gbxList.Location = new System.Drawing.Point(3, 496);
            this.gbxList.Name = "gbxList";
            this.gbxList.Size = new System.Drawing.Size(864, 134);
            this.gbxList.TabIndex = 8;
            this.gbxList.TabStop = false;
            // 
            // tlpList
            // 
            this.tlpList.ColumnCount = 7;
            this.tlpList.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 100F));
            this.tlpList.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 33.33333F));
            this.tlpList.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 110F));
            this.tlpList.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 33.33333F));
            this.tlpList.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 110F));
            this.tlpList.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 33.33333F));
            this.tlpList.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 100F));
            this.tlpList.Controls.Add(this.lblB8Note, 2, 2);
            this.tlpList.Controls.Add(this.txtB8Note, 3, 2);
            this.tlpList.Controls.Add(this.txtB8RowTafkhif, 1, 0);
            this.tlpList.Controls.Add(this.txtB8TaliyaTakhfifAfterVat, 1, 2);
            this.tlpList.Controls.Add(this.lblB8TaliyaTakhfifAfterVat, 0, 2);
            this.tlpList.Controls.Add(this.lblB8StatusAdaSanadForooshandeh, 4, 2);
            this.tlpList.Controls.Add(this.chkB8StatusAdaSanadForooshandeh, 4, 1);
            this.tlpList.Controls.Add(this.lblB8MaliyatKol, 6, 1);
            this.tlpList.Controls.Add(this.lblB8AvarezKol, 6, 3);
            this.tlpList.Controls.Add(this.lblB8JamKol, 0, 0);
            this.tlpList.Controls.Add(this.txtB8JamKolBaDarsadAvarez, 5, 1);
            this.tlpList.Controls.Add(this.txtB8JamKolBaDarsadMaliyat, 5, 2);
            this.tlpList.Controls.Add(this.txtB8AvarezKol, 5, 3);
            this.tlpList.Controls.Add(this.lblB8JamKolBaDarsadAvarez, 4, 3);
            this.tlpList.Controls.Add(this.txtB8Takhfif, 5, 0);
            this.tlpList.Controls.Add(this.lblB8TakhfifKol, 4, 0);
            this.tlpList.Controls.Add(this.lblB8MablaghMandeh, 2, 3);
            this.tlpList.Controls.Add(this.txtB8BaghimandehAfterVat, 3, 3);
            this.tlpList.Controls.Add(this.lblB8JamKolBaDarsadMaliyat, 2, 1);
            this.tlpList.Controls.Add(this.txtB8MablaghMandeh, 3, 1);
            this.tlpList.Controls.Add(this.lblB8KarmozdKol, 2, 0);
            this.tlpList.Controls.Add(this.txtB8Jamkol, 3, 0);
            this.tlpList.Controls.Add(this.txtB8JameKolAfterTakhfif, 1, 1);
            this.tlpList.Controls.Add(this.lblB8JameKolAfterTakhfif, 0, 1);
            this.tlpList.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tlpList.Location = new System.Drawing.Point(3, 19);
            this.tlpList.Name = "tlpList";
            this.tlpList.RowCount = 5;
            this.tlpList.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 26F));
            this.tlpList.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 26F));
            this.tlpList.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 26F));
            this.tlpList.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 26F));
            this.tlpList.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tlpList.Size = new System.Drawing.Size(858, 112);
            this.tlpList.TabIndex = 0;
            // 
            // lblB8Note
            // 
            this.lblB8Note.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblB8Note.Font = new System.Drawing.Font("B Nazanin", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            this.lblB8Note.Location = new System.Drawing.Point(505, 52);
            this.lblB8Note.Name = "lblB8Note";
            this.lblB8Note.Size = new System.Drawing.Size(104, 26);
            this.lblB8Note.TabIndex = 0;
            this.lblB8Note.Tag = "E";
            this.lblB8Note.Text = "یادداشت :";
            this.lblB8Note.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // txtB8Note
            // 
            this.txtB8Note.DisabledReplacePersianChar = false;
            this.txtB8Note.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txtB8Note.Font = new System.Drawing.Font("B Nazanin", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            this.txtB8Note.HelpIndex = null;
            this.txtB8Note.Location = new System.Drawing.Point(356, 52);
            this.txtB8Note.Margin = new System.Windows.Forms.Padding(0);
            this.txtB8Note.Multiline = true;
            this.txtB8Note.Name = "txtB8Note";
            this.txtB8Note.ReadOnly = true;
            this.txtB8Note.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.txtB8Note.Size = new System.Drawing.Size(146, 26);
            this.txtB8Note.TabIndex = 0;
            this.txtB8Note.TabStop = false;
            this.txtB8Note.Tag = "1";
            this.txtB8Note.Text = "0";
            this.txtB8Note.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtB8Note.ValidationCheck = ALSARIA.Controls.ValidationStates.Numerical;
            this.txtB8Note.WaterMark = "";
            // 
            // txtB8RowTafkhif
            // 
            this.txtB8RowTafkhif.DisabledReplacePersianChar = false;
            this.txtB8RowTafkhif.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txtB8RowTafkhif.Font = new System.Drawing.Font("B Nazanin", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            this.txtB8RowTafkhif.HelpIndex = null;
            this.txtB8RowTafkhif.Location = new System.Drawing.Point(612, 0);
            this.txtB8RowTafkhif.Margin = new System.Windows.Forms.Padding(0);
            this.txtB8RowTafkhif.Multiline = true;
            this.txtB8RowTafkhif.Name = "txtB8RowTafkhif";
            this.txtB8RowTafkhif.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.txtB8RowTafkhif.Size = new System.Drawing.Size(146, 26);
            this.txtB8RowTafkhif.TabIndex = 0;
            this.txtB8RowTafkhif.Tag = "1";
            this.txtB8RowTafkhif.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtB8RowTafkhif.ValidationCheck = ALSARIA.Controls.ValidationStates.Numerical;
            this.txtB8RowTafkhif.WaterMark = "";
            this.txtB8RowTafkhif.Leave += new System.EventHandler(this.txtB8RowTafkhif_Leave);
            // 
            // txtB8TaliyaTakhfifAfterVat
            // 
            this.txtB8TaliyaTakhfifAfterVat.DisabledReplacePersianChar = false;
            this.txtB8TaliyaTakhfifAfterVat.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txtB8TaliyaTakhfifAfterVat.Font = new System.Drawing.Font("B Nazanin", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            this.txtB8TaliyaTakhfifAfterVat.HelpIndex = null;
            this.txtB8TaliyaTakhfifAfterVat.Location = new System.Drawing.Point(612, 52);
            this.txtB8TaliyaTakhfifAfterVat.Margin = new System.Windows.Forms.Padding(0);
            this.txtB8TaliyaTakhfifAfterVat.Multiline = true;
            this.txtB8TaliyaTakhfifAfterVat.Name = "txtB8TaliyaTakhfifAfterVat";
            this.txtB8TaliyaTakhfifAfterVat.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.txtB8TaliyaTakhfifAfterVat.Size = new System.Drawing.Size(146, 26);
            this.txtB8TaliyaTakhfifAfterVat.TabIndex = 2;
            this.txtB8TaliyaTakhfifAfterVat.Tag = "1";
            this.txtB8TaliyaTakhfifAfterVat.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtB8TaliyaTakhfifAfterVat.ValidationCheck = ALSARIA.Controls.ValidationStates.Numerical;
            this.txtB8TaliyaTakhfifAfterVat.WaterMark = "";
            this.txtB8TaliyaTakhfifAfterVat.Leave += new System.EventHandler(this.txtB8TaliyaTakhfifAfterVat_Leave);
            // 
            // lblB8TaliyaTakhfifAfterVat
            // 
            this.lblB8TaliyaTakhfifAfterVat.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblB8TaliyaTakhfifAfterVat.Font = new System.Drawing.Font("B Nazanin", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            this.lblB8TaliyaTakhfifAfterVat.Location = new System.Drawing.Point(761, 52);
            this.lblB8TaliyaTakhfifAfterVat.Name = "lblB8TaliyaTakhfifAfterVat";
            this.lblB8TaliyaTakhfifAfterVat.Size = new System.Drawing.Size(94, 26);
            this.lblB8TaliyaTakhfifAfterVat.TabIndex = 0;
            this.lblB8TaliyaTakhfifAfterVat.Tag = "E";
            this.lblB8TaliyaTakhfifAfterVat.Text = "تعدیل بعد از مالیات :";
            this.lblB8TaliyaTakhfifAfterVat.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // lblB8StatusAdaSanadForooshandeh
            // 
            this.lblB8StatusAdaSanadForooshandeh.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblB8StatusAdaSanadForooshandeh.Font = new System.Drawing.Font("B Nazanin", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            this.lblB8StatusAdaSanadForooshandeh.Location = new System.Drawing.Point(249, 52);
            this.lblB8StatusAdaSanadForooshandeh.Name = "lblB8StatusAdaSanadForooshandeh";
            this.lblB8StatusAdaSanadForooshandeh.Size = new System.Drawing.Size(104, 26);
            this.lblB8StatusAdaSanadForooshandeh.TabIndex = 12;
            this.lblB8StatusAdaSanadForooshandeh.Tag = "E";
            this.lblB8StatusAdaSanadForooshandeh.Text = "صدور سند فروش :";
            this.lblB8StatusAdaSanadForooshandeh.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // chkB8StatusAdaSanadForooshandeh
            // 
            this.chkB8StatusAdaSanadForooshandeh.AutoEllipsis = true;
            this.chkB8StatusAdaSanadForooshandeh.Dock = System.Windows.Forms.DockStyle.Fill;
            this.chkB8StatusAdaSanadForooshandeh.Font = new System.Drawing.Font("B Nazanin", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            this.chkB8StatusAdaSanadForooshandeh.Location = new System.Drawing.Point(249, 29);
            this.chkB8StatusAdaSanadForooshandeh.Name = "chkB8StatusAdaSanadForooshandeh";
            this.chkB8StatusAdaSanadForooshandeh.Size = new System.Drawing.Size(104, 20);
            this.chkB8StatusAdaSanadForooshandeh.TabIndex = 6;
            this.chkB8StatusAdaSanadForooshandeh.TabStop = false;
            this.chkB8StatusAdaSanadForooshandeh.Tag = "1";
            this.chkB8StatusAdaSanadForooshandeh.Text = "صدور اتوماتیک";
            this.chkB8StatusAdaSanadForooshandeh.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.chkB8StatusAdaSanadForooshandeh.UseVisualStyleBackColor = true;
            this.chkB8StatusAdaSanadForooshandeh.CheckedChanged += new System.EventHandler(this.chkStatusAdaSanadForoshandeh_CheckedChanged);
            // 
            // lblB8MaliyatKol
            // 
            this.lblB8MaliyatKol.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblB8MaliyatKol.Font = new System.Drawing.Font("B Nazanin", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point);
            this.lblB8MaliyatKol.ForeColor = System.Drawing.Color.MediumBlue;
            this.lblB8MaliyatKol.Location = new System.Drawing.Point(3, 26);
            this.lblB8MaliyatKol.Name = "lblB8MaliyatKol";
            this.lblB8MaliyatKol.Size = new System.Drawing.Size(94, 26);
            this.lblB8MaliyatKol.TabIndex = 18;
            this.lblB8MaliyatKol.Tag = "B";
            this.lblB8MaliyatKol.Text = "مالیات متن قرارداد :";
            this.lblB8MaliyatKol.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lblB8AvarezKol
            // 
            this.lblB8AvarezKol.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblB8AvarezKol.Font = new System.Drawing.Font("B Nazanin", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point);
            this.lblB8AvarezKol.ForeColor = System.Drawing.Color.MediumBlue;
            this.lblB8AvarezKol.Location = new System.Drawing.Point(3, 78);
            this.lblB8AvarezKol.Name = "lblB8AvarezKol";
            this.lblB8AvarezKol.Size = new System.Drawing.Size(94, 26);
            this.lblB8AvarezKol.TabIndex = 24;
            this.lblB8AvarezKol.Tag = "B";
            this.lblB8AvarezKol.Text = "مالیات متن قرارداد :";
            this.lblB8AvarezKol.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lblB8JamKol
            // 
            this.lblB8JamKol.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblB8JamKol.Font = new System.Drawing.Font("B Nazanin", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            this.lblB8JamKol.Location = new System.Drawing.Point(761, 0);
            this.lblB8JamKol.Name = "lblB8JamKol";
            this.lblB8JamKol.Size = new System.Drawing.Size(94, 26);
            this.lblB8JamKol.TabIndex = 0;
            this.lblB8JamKol.Tag = "E";
            this.lblB8JamKol.Text = "جمع فاکتور :";
            this.lblB8JamKol.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // txtB8JamKolBaDarsadAvarez
            // 
            this.txtB8JamKolBaDarsadAvarez.DisabledReplacePersianChar = false;
            this.txtB8JamKolBaDarsadAvarez.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txtB8JamKolBaDarsadAvarez.Font = new System.Drawing.Font("B Nazanin", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            this.txtB8JamKolBaDarsadAvarez.HelpIndex = null;
            this.txtB8JamKolBaDarsadAvarez.Location = new System.Drawing.Point(100, 26);
            this.txtB8JamKolBaDarsadAvarez.Margin = new System.Windows.Forms.Padding(0);
            this.txtB8JamKolBaDarsadAvarez.Multiline = true;
            this.txtB8JamKolBaDarsadAvarez.Name = "txtB8JamKolBaDarsadAvarez";
            this.txtB8JamKolBaDarsadAvarez.ReadOnly = true;
            this.txtB8JamKolBaDarsadAvarez.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.txtB8JamKolBaDarsadAvarez.Size = new System.Drawing.Size(146, 26);
            this.txtB8JamKolBaDarsadAvarez.TabIndex = 7;
            this.txtB8JamKolBaDarsadAvarez.TabStop = false;
            this.txtB8JamKolBaDarsadAvarez.Tag = "1";
            this.txtB8JamKolBaDarsadAvarez.Text = "0";
            this.txtB8JamKolBaDarsadAvarez.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtB8JamKolBaDarsadAvarez.ValidationCheck = ALSARIA.Controls.ValidationStates.Numerical;
            this.txtB8JamKolBaDarsadAvarez.WaterMark = "";
            // 
            // txtB8JamKolBaDarsadMaliyat
            // 
            this.txtB8JamKolBaDarsadMaliyat.DisabledReplacePersianChar = false;
            this.txtB8JamKolBaDarsadMaliyat.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txtB8JamKolBaDarsadMaliyat.Font = new System.Drawing.Font("B Nazanin", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            this.txtB8JamKolBaDarsadMaliyat.HelpIndex = null;
            this.txtB8JamKolBaDarsadMaliyat.Location = new System.Drawing.Point(100, 52);
            this.txtB8JamKolBaDarsadMaliyat.Margin = new System.Windows.Forms.Padding(0);
            this.txtB8JamKolBaDarsadMaliyat.Multiline = true;
            this.txtB8JamKolBaDarsadMaliyat.Name = "txtB8JamKolBaDarsadMaliyat";
            this.txtB8JamKolBaDarsadMaliyat.ReadOnly = true;
            this.txtB8JamKolBaDarsadMaliyat.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.txtB8JamKolBaDarsadMaliyat.Size = new System.Drawing.Size(146, 26);
            this.txtB8JamKolBaDarsadMaliyat.TabIndex = 8;
            this.txtB8JamKolBaDarsadMaliyat.TabStop = false;
            this.txtB8JamKolBaDarsadMaliyat.Tag = "1";
            this.txtB8JamKolBaDarsadMaliyat.Text = "0";
            this.txtB8JamKolBaDarsadMaliyat.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtB8JamKolBaDarsadMaliyat.ValidationCheck = ALSARIA.Controls.ValidationStates.Numerical;
            this.txtB8JamKolBaDarsadMaliyat.WaterMark = "";
            // 
            // txtB8AvarezKol
            // 
            this.txtB8AvarezKol.DisabledReplacePersianChar = false;
            this.txtB8AvarezKol.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txtB8AvarezKol.Font = new System.Drawing.Font("B Nazanin", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            this.txtB8AvarezKol.HelpIndex = null;
            this.txtB8AvarezKol.Location = new System.Drawing.Point(100, 78);
            this.txtB8AvarezKol.Margin = new System.Windows.Forms.Padding(0);
            this.txtB8AvarezKol.Multiline = true;
            this.txtB8AvarezKol.Name = "txtB8AvarezKol";
            this.txtB8AvarezKol.ReadOnly = true;
            this.txtB8AvarezKol.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.txtB8AvarezKol.Size = new System.Drawing.Size(146, 26);
            this.txtB8AvarezKol.TabIndex = 25;
            this.txtB8AvarezKol.TabStop = false;
            this.txtB8AvarezKol.Tag = "1";
            this.txtB8AvarezKol.Text = "0";
            this.txtB8AvarezKol.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtB8AvarezKol.ValidationCheck = ALSARIA.Controls.ValidationStates.Numerical;
            this.txtB8AvarezKol.WaterMark = "";
            // 
            // lblB8JamKolBaDarsadAvarez
            // 
            this.lblB8JamKolBaDarsadAvarez.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblB8JamKolBaDarsadAvarez.Font = new System.Drawing.Font("B Nazanin", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            this.lblB8JamKolBaDarsadAvarez.Location = new System.Drawing.Point(249, 78);
            this.lblB8JamKolBaDarsadAvarez.Name = "lblB8JamKolBaDarsadAvarez";
            this.lblB8JamKolBaDarsadAvarez.Size = new System.Drawing.Size(104, 26);
            this.lblB8JamKolBaDarsadAvarez.TabIndex = 22;
            this.lblB8JamKolBaDarsadAvarez.Tag = "E";
            this.lblB8JamKolBaDarsadAvarez.Text = "مبلغ عوارض :";
            this.lblB8JamKolBaDarsadAvarez.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // txtB8Takhfif
            // 
            this.txtB8Takhfif.DisabledReplacePersianChar = false;
            this.txtB8Takhfif.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txtB8Takhfif.Font = new System.Drawing.Font("B Nazanin", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            this.txtB8Takhfif.HelpIndex = null;
            this.txtB8Takhfif.Location = new System.Drawing.Point(100, 0);
            this.txtB8Takhfif.Margin = new System.Windows.Forms.Padding(0);
            this.txtB8Takhfif.Multiline = true;
            this.txtB8Takhfif.Name = "txtB8Takhfif";
            this.txtB8Takhfif.ReadOnly = true;
            this.txtB8Takhfif.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.txtB8Takhfif.Size = new System.Drawing.Size(146, 26);
            this.txtB8Takhfif.TabIndex = 0;
            this.txtB8Takhfif.TabStop = false;
            this.txtB8Takhfif.Tag = "1";
            this.txtB8Takhfif.Text = "0";
            this.txtB8Takhfif.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtB8Takhfif.ValidationCheck = ALSARIA.Controls.ValidationStates.Numerical;
            this.txtB8Takhfif.WaterMark = "";
            // 
            // lblB8TakhfifKol
            // 
            this.lblB8TakhfifKol.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblB8TakhfifKol.Font = new System.Drawing.Font("B Nazanin", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            this.lblB8TakhfifKol.Location = new System.Drawing.Point(249, 0);
            this.lblB8TakhfifKol.Name = "lblB8TakhfifKol";
            this.lblB8TakhfifKol.Size = new System.Drawing.Size(104, 26);
            this.lblB8TakhfifKol.TabIndex = 1;
            this.lblB8TakhfifKol.Tag = "E";
            this.lblB8TakhfifKol.Text = "تخفیف کل :";
            this.lblB8TakhfifKol.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // lblB8MablaghMandeh
            // 
            this.lblB8MablaghMandeh.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblB8MablaghMandeh.Font = new System.Drawing.Font("B Nazanin", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            this.lblB8MablaghMandeh.Location = new System.Drawing.Point(505, 78);
            this.lblB8MablaghMandeh.Name = "lblB8MablaghMandeh";
            this.lblB8MablaghMandeh.Size = new System.Drawing.Size(104, 26);
            this.lblB8MablaghMandeh.TabIndex = 2;
            this.lblB8MablaghMandeh.Tag = "E";
            this.lblB8MablaghMandeh.Text = "مانده حسابداری :";
            this.lblB8MablaghMandeh.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // txtB8BaghimandehAfterVat
            // 
            this.txtB8BaghimandehAfterVat.DisabledReplacePersianChar = false;
            this.txtB8BaghimandehAfterVat.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txtB8BaghimandehAfterVat.Font = new System.Drawing.Font("B Nazanin", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            this.txtB8BaghimandehAfterVat.HelpIndex = null;
            this.txtB8BaghimandehAfterVat.Location = new System.Drawing.Point(356, 78);
            this.txtB8BaghimandehAfterVat.Margin = new System.Windows.Forms.Padding(0);
            this.txtB8BaghimandehAfterVat.Multiline = true;
            this.txtB8BaghimandehAfterVat.Name = "txtB8BaghimandehAfterVat";
            this.txtB8BaghimandehAfterVat.ReadOnly = true;
            this.txtB8BaghimandehAfterVat.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.txtB8BaghimandehAfterVat.Size = new System.Drawing.Size(146, 26);
            this.txtB8BaghimandehAfterVat.TabIndex = 1;
            this.txtB8BaghimandehAfterVat.TabStop = false;
            this.txtB8BaghimandehAfterVat.Tag = "1";
            this.txtB8BaghimandehAfterVat.Text = "0";
            this.txtB8BaghimandehAfterVat.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtB8BaghimandehAfterVat.ValidationCheck = ALSARIA.Controls.ValidationStates.Numerical;
            this.txtB8BaghimandehAfterVat.WaterMark = "";
            // 
            // lblB8JamKolBaDarsadMaliyat
            // 
            this.lblB8JamKolBaDarsadMaliyat.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblB8JamKolBaDarsadMaliyat.Font = new System.Drawing.Font("B Nazanin", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            this.lblB8JamKolBaDarsadMaliyat.Location = new System.Drawing.Point(505, 26);
            this.lblB8JamKolBaDarsadMaliyat.Name = "lblB8JamKolBaDarsadMaliyat";
            this.lblB8JamKolBaDarsadMaliyat.Size = new System.Drawing.Size(104, 26);
            this.lblB8JamKolBaDarsadMaliyat.TabIndex = 10;
            this.lblB8JamKolBaDarsadMaliyat.Tag = "E";
            this.lblB8JamKolBaDarsadMaliyat.Text = "مبلغ مالیات :";
            this.lblB8JamKolBaDarsadMaliyat.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // txtB8MablaghMandeh
            // 
            this.txtB8MablaghMandeh.DisabledReplacePersianChar = false;
            this.txtB8MablaghMandeh.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txtB8MablaghMandeh.Font = new System.Drawing.Font("B Nazanin", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            this.txtB8MablaghMandeh.HelpIndex = null;
            this.txtB8MablaghMandeh.Location = new System.Drawing.Point(356, 26);
            this.txtB8MablaghMandeh.Margin = new System.Windows.Forms.Padding(0);
            this.txtB8MablaghMandeh.Multiline = true;
            this.txtB8MablaghMandeh.Name = "txtB8MablaghMandeh";
            this.txtB8MablaghMandeh.ReadOnly = true;
            this.txtB8MablaghMandeh.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.txtB8MablaghMandeh.Size = new System.Drawing.Size(146, 26);
            this.txtB8MablaghMandeh.TabIndex = 2;
            this.txtB8MablaghMandeh.TabStop = false;
            this.txtB8MablaghMandeh.Tag = "1";
            this.txtB8MablaghMandeh.Text = "0";
            this.txtB8MablaghMandeh.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtB8MablaghMandeh.ValidationCheck = ALSARIA.Controls.ValidationStates.Numerical;
            this.txtB8MablaghMandeh.WaterMark = "";
            // 
            // lblB8KarmozdKol
            // 
            this.lblB8KarmozdKol.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblB8KarmozdKol.Font = new System.Drawing.Font("B Nazanin", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            this.lblB8KarmozdKol.Location = new System.Drawing.Point(505, 0);
            this.lblB8KarmozdKol.Name = "lblB8KarmozdKol";
            this.lblB8KarmozdKol.Size = new System.Drawing.Size(104, 26);
            this.lblB8KarmozdKol.TabIndex = 23;
            this.lblB8KarmozdKol.Tag = "E";
            this.lblB8KarmozdKol.Text = "کارمزد فعالیت حراجی :";
            this.lblB8KarmozdKol.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // txtB8Jamkol
            // 
            this.txtB8Jamkol.DisabledReplacePersianChar = false;
            this.txtB8Jamkol.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txtB8Jamkol.Font = new System.Drawing.Font("B Nazanin", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            this.txtB8Jamkol.HelpIndex = null;
            this.txtB8Jamkol.Location = new System.Drawing.Point(356, 0);
            this.txtB8Jamkol.Margin = new System.Windows.Forms.Padding(0);
            this.txtB8Jamkol.Multiline = true;
            this.txtB8Jamkol.Name = "txtB8Jamkol";
            this.txtB8Jamkol.ReadOnly = true;
            this.txtB8Jamkol.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.txtB8Jamkol.Size = new System.Drawing.Size(146, 26);
            this.txtB8Jamkol.TabIndex = 23;
            this.txtB8Jamkol.TabStop = false;
            this.txtB8Jamkol.Tag = "1";
            this.txtB8Jamkol.Text = "0";
            this.txtB8Jamkol.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtB8Jamkol.ValidationCheck = ALSARIA.Controls.ValidationStates.Numerical;
            this.txtB8Jamkol.WaterMark = "";
            // 
            // txtB8JameKolAfterTakhfif
            // 
            this.txtB8JameKolAfterTakhfif.DisabledReplacePersianChar = false;
            this.txtB8JameKolAfterTakhfif.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txtB8JameKolAfterTakhfif.Font = new System.Drawing.Font("B Nazanin", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            this.txtB8JameKolAfterTakhfif.HelpIndex = null;
            this.txtB8JameKolAfterTakhfif.Location = new System.Drawing.Point(612, 26);
            this.txtB8JameKolAfterTakhfif.Margin = new System.Windows.Forms.Padding(0);
            this.txtB8JameKolAfterTakhfif.Multiline = true;
            this.txtB8JameKolAfterTakhfif.Name = "txtB8JameKolAfterTakhfif";
            this.txtB8JameKolAfterTakhfif.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.txtB8JameKolAfterTakhfif.Size = new System.Drawing.Size(146, 26);
            this.txtB8JameKolAfterTakhfif.TabIndex = 1;
            this.txtB8JameKolAfterTakhfif.Tag = "1";
            this.txtB8JameKolAfterTakhfif.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtB8JameKolAfterTakhfif.ValidationCheck = ALSARIA.Controls.ValidationStates.Numerical;
            this.txtB8JameKolAfterTakhfif.WaterMark = "";
            this.txtB8JameKolAfterTakhfif.Leave += new System.EventHandler(this.txtB8RowTafkhif_Leave);
            // 
            // lblB8JameKolAfterTakhfif
            // 
            this.lblB8JameKolAfterTakhfif.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblB8JameKolAfterTakhfif.Font = new System.Drawing.Font("B Nazanin", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            this.lblB8JameKolAfterTakhfif.Location = new System.Drawing.Point(761, 26);
            this.lblB8JameKolAfterTakhfif.Name = "lblB8JameKolAfterTakhfif";
            this.lblB8JameKolAfterTakhfif.Size = new System.Drawing.Size(94, 26);
            this.lblB8JameKolAfterTakhfif.TabIndex = 0;
            this.lblB8JameKolAfterTakhfif.Tag = "E";
            this.lblB8JameKolAfterTakhfif.Text = "واحد خریدار:";
            this.lblB8JameKolAfterTakhfif.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // ucDateTimeTarikhVosol
            // 
            this.ucDateTimeTarikhVosol.Changed = false;
            this.ucDateTimeTarikhVosol.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ucDateTimeTarikhVosol.Font = new System.Drawing.Font("B Nazanin", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            this.ucDateTimeTarikhVosol.Location = new System.Drawing.Point(4, 125);
            this.ucDateTimeTarikhVosol.lstColumnsSize = new int[] {
        120,
        70};
            this.ucDateTimeTarikhVosol.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.ucDateTimeTarikhVosol.Name = "ucDateTimeTarikhVosol";
            this.ucDateTimeTarikhVosol.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.ucDateTimeTarikhVosol.Size = new System.Drawing.Size(222, 26);
            this.ucDateTimeTarikhVosol.TabIndex = 4;
            // 
            // lblTarikhVosol
            // 
            this.lblTarikhVosol.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblTarikhVosol.Font = new System.Drawing.Font("B Nazanin", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            this.lblTarikhVosol.Location = new System.Drawing.Point(233, 122);
            this.lblTarikhVosol.Name = "lblTarikhVosol";
            this.lblTarikhVosol.Size = new System.Drawing.Size(94, 32);
            this.lblTarikhVosol.TabIndex = 0;
            this.lblTarikhVosol.Tag = "E";
            this.lblTarikhVosol.Text = "تاریخ وصول :";
            this.lblTarikhVosol.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // ucAutoCodePropertyB8ShomarehSenad
            // 
            this.ucAutoCodePropertyB8ShomarehSenad.Changed = false;
            this.tlpProxyHazineh.SetColumnSpan(this.ucAutoCodePropertyB8ShomarehSenad, 2);
            this.ucAutoCodePropertyB8ShomarehSenad.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ucAutoCodePropertyB8ShomarehSenad.Font = new System.Drawing.Font("B Nazanin", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            this.ucAutoCodePropertyB8ShomarehSenad.LabelText = "کد سند فروش :";
            this.ucAutoCodePropertyB8ShomarehSenad.Location = new System.Drawing.Point(3, 93);
            this.ucAutoCodePropertyB8ShomarehSenad.lstColumnsSize = new int[] {
        100,
        60,
        65};
            this.ucAutoCodePropertyB8ShomarehSenad.Name = "ucAutoCodePropertyB8ShomarehSenad";
            this.ucAutoCodePropertyB8ShomarehSenad.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.ucAutoCodePropertyB8ShomarehSenad.ShowDeleteButton = true;
            this.ucAutoCodePropertyB8ShomarehSenad.ShowEditButton = true;
            this.ucAutoCodePropertyB8ShomarehSenad.ShowOtherButton = true;
            this.ucAutoCodePropertyB8ShomarehSenad.Size = new System.Drawing.Size(324, 26);
            this.ucAutoCodePropertyB8ShomarehSenad.TabIndex = 3;
            this.ucAutoCodePropertyB8ShomarehSenad.txtText = "";
            this.ucAutoCodePropertyB8ShomarehSenad.txtWaterMarkText = "کد حسابداری";
            this.ucAutoCodePropertyB8ShomarehSenad.btnEditClicked += new ALSARIA.UserControls.ucAutoCodeProperty.delBtnEditClicked(this.ucAutoCodePropertyB8ShomarehSenad_btnEditClicked);
            this.ucAutoCodePropertyB8ShomarehSenad.btnDeleteClicked += new ALSARIA.UserControls.ucAutoCodeProperty.delBtnDeleteClicked(this.ucAutoCodePropertyB8ShomarehSenad_btnDeleteClicked);
            // 
            // TableLayoutPanel1
            // 
            this.TableLayoutPanel1.ColumnCount = 2;
            this.tlpProxyHazineh.SetColumnSpan(this.TableLayoutPanel1, 4);
            this.TableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 100F));
            this.TableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.TableLayoutPanel1.Controls.Add(this.txtB8PersianDate, 0, 0);
            this.TableLayoutPanel1.Controls.Add(this.lblTarikh, 0, 0);
            this.TableLayoutPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.TableLayoutPanel1.Location = new System.Drawing.Point(3, 464);
            this.TableLayoutPanel1.Name = "TableLayoutPanel1";
            this.TableLayoutPanel1.RowCount = 1;
            this.TableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.TableLayoutPanel1.Size = new System.Drawing.Size(864, 26);
            this.TableLayoutPanel1.TabIndex = 7;
            // 
            // txtB8PersianDate
            // 
            this.txtB8PersianDate.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.txtB8PersianDate.DisabledReplacePersianChar = false;
            this.txtB8PersianDate.Font = new System.Drawing.Font("B Nazanin", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            this.txtB8PersianDate.HelpIndex = null;
            this.txtB8PersianDate.Location = new System.Drawing.Point(1, 1);
            this.txtB8PersianDate.Margin = new System.Windows.Forms.Padding(1);
            this.txtB8PersianDate.Multiline = true;
            this.txtB8PersianDate.Name = "txtB8PersianDate";
            this.txtB8PersianDate.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.txtB8PersianDate.Size = new System.Drawing.Size(762, 24);
            this.txtB8PersianDate.TabIndex = 0;
            this.txtB8PersianDate.Tag = "1";
            this.txtB8PersianDate.WaterMark = "دوره سند فروش";
            // 
            // lblTarikh
            // 
            this.lblTarikh.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblTarikh.Font = new System.Drawing.Font("B Nazanin", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            this.lblTarikh.Location = new System.Drawing.Point(767, 0);
            this.lblTarikh.Name = "lblTarikh";
            this.lblTarikh.Size = new System.Drawing.Size(94, 26);
            this.lblTarikh.TabIndex = 4;
            this.lblTarikh.Tag = "E";
            this.lblTarikh.Text = "تاریخ سند فروش : ";
            this.lblTarikh.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // TableLayoutPanel2
            // 
            this.TableLayoutPanel2.ColumnCount = 2;
            this.TableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 120F));
            this.TableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.TableLayoutPanel2.Controls.Add(this.TableLayoutPanel4, 1, 0);
            this.TableLayoutPanel2.Controls.Add(this.chkB8Vosoli, 0, 0);
            this.TableLayoutPanel2.Location = new System.Drawing.Point(372, 124);
            this.TableLayoutPanel2.Margin = new System.Windows.Forms.Padding(2);
            this.TableLayoutPanel2.Name = "TableLayoutPanel2";
            this.TableLayoutPanel2.RowCount = 1;
            this.TableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.TableLayoutPanel2.Size = new System.Drawing.Size(496, 28);
            this.TableLayoutPanel2.TabIndex = 2;
            // 
            // TableLayoutPanel4
            // 
            this.TableLayoutPanel4.ColumnCount = 3;
            this.TableLayoutPanel4.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.TableLayoutPanel4.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 50F));
            this.TableLayoutPanel4.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 100F));
            this.TableLayoutPanel4.Controls.Add(this.ucTafsiliProperty5, 0, 0);
            this.TableLayoutPanel4.Controls.Add(this.txtB8SefarestanVahedSanad, 2, 0);
            this.TableLayoutPanel4.Controls.Add(this.txtB8Code, 1, 0);
            this.TableLayoutPanel4.Dock = System.Windows.Forms.DockStyle.Fill;
            this.TableLayoutPanel4.Enabled = false;
            this.TableLayoutPanel4.Location = new System.Drawing.Point(0, 0);
            this.TableLayoutPanel4.Margin = new System.Windows.Forms.Padding(0);
            this.TableLayoutPanel4.Name = "TableLayoutPanel4";
            this.TableLayoutPanel4.RowCount = 1;
            this.TableLayoutPanel4.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.TableLayoutPanel4.Size = new System.Drawing.Size(376, 28);
            this.TableLayoutPanel4.TabIndex = 1;
            this.TableLayoutPanel4.Visible = false;
            // 
            // ucTafsiliProperty5
            // 
            this.ucTafsiliProperty5.AI_ID_Moin = 0;
            this.ucTafsiliProperty5.btnText = "2ت";
            this.ucTafsiliProperty5.Changed = false;
            this.ucTafsiliProperty5.ChangedTafsili = false;
            this.ucTafsiliProperty5.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ucTafsiliProperty5.FC_ID = 0;
            this.ucTafsiliProperty5.Font = new System.Drawing.Font("B Nazanin", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            this.ucTafsiliProperty5.LabelText = "طرف حساب:";
            this.ucTafsiliProperty5.lblText = "";
            this.ucTafsiliProperty5.Location = new System.Drawing.Point(151, 1);
            this.ucTafsiliProperty5.lstColumnsSize = new int[] {
        0,
        100,
        50};
            this.ucTafsiliProperty5.Margin = new System.Windows.Forms.Padding(1);
            this.ucTafsiliProperty5.MyBankAccount = null;
            this.ucTafsiliProperty5.MyCompany = null;
            this.ucTafsiliProperty5.MyCost = null;
            this.ucTafsiliProperty5.MyPeople = null;
            this.ucTafsiliProperty5.MySandoogh = null;
            this.ucTafsiliProperty5.MyService = null;
            this.ucTafsiliProperty5.MyTafsili = null;
            this.ucTafsiliProperty5.Name = "ucTafsiliProperty5";
            this.ucTafsiliProperty5.NoeHesabPeriod = ALSARIA.Enums.NoeHesab.Bestankar;
            this.ucTafsiliProperty5.NoeHesabTafsili = ALSARIA.Enums.NoeHesab.Bestankar;
            this.ucTafsiliProperty5.NoeHesabTafsiliList = ((System.Collections.Generic.List<ALSARIA.Enums.NoeHesab>)(resources.GetObject("ucTafsiliProperty5.NoeHesabTafsiliList")));
            this.ucTafsiliProperty5.Pro_ID_VahedMali = 0;
            this.ucTafsiliProperty5.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.ucTafsiliProperty5.ShowRemind = false;
            this.ucTafsiliProperty5.Size = new System.Drawing.Size(224, 26);
            this.ucTafsiliProperty5.TabIndex = 0;
            this.ucTafsiliProperty5.ToDate = 0;
            this.ucTafsiliProperty5.txtText = "";
            this.ucTafsiliProperty5.txtWaterMarkText = "حساب تفصیلی";
            // 
            // txtB8SefarestanVahedSanad
            // 
            this.txtB8SefarestanVahedSanad.DisabledReplacePersianChar = false;
            this.txtB8SefarestanVahedSanad.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txtB8SefarestanVahedSanad.Font = new System.Drawing.Font("B Nazanin", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            this.txtB8SefarestanVahedSanad.HelpIndex = null;
            this.txtB8SefarestanVahedSanad.Location = new System.Drawing.Point(1, 1);
            this.txtB8SefarestanVahedSanad.Margin = new System.Windows.Forms.Padding(1);
            this.txtB8SefarestanVahedSanad.Multiline = true;
            this.txtB8SefarestanVahedSanad.Name = "txtB8SefarestanVahedSanad";
            this.txtB8SefarestanVahedSanad.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.txtB8SefarestanVahedSanad.Size = new System.Drawing.Size(98, 26);
            this.txtB8SefarestanVahedSanad.TabIndex = 2;
            this.txtB8SefarestanVahedSanad.Tag = "1";
            this.txtB8SefarestanVahedSanad.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtB8SefarestanVahedSanad.ValidationCheck = ALSARIA.Controls.ValidationStates.Numerical;
            this.txtB8SefarestanVahedSanad.WaterMark = "سفارستان واحد سند";
            // 
            // txtB8Code
            // 
            this.txtB8Code.DisabledReplacePersianChar = false;
            this.txtB8Code.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txtB8Code.Font = new System.Drawing.Font("B Nazanin", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            this.txtB8Code.HelpIndex = null;
            this.txtB8Code.Location = new System.Drawing.Point(101, 1);
            this.txtB8Code.Margin = new System.Windows.Forms.Padding(1);
            this.txtB8Code.MaxLength = 5;
            this.txtB8Code.Multiline = true;
            this.txtB8Code.Name = "txtB8Code";
            this.txtB8Code.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.txtB8Code.Size = new System.Drawing.Size(48, 26);
            this.txtB8Code.TabIndex = 1;
            this.txtB8Code.Tag = "1";
            this.txtB8Code.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtB8Code.ValidationCheck = ALSARIA.Controls.ValidationStates.Numerical;
            this.txtB8Code.WaterMark = "کدحسابداری";
            // 
            // chkB8Vosoli
            // 
            this.chkB8Vosoli.Dock = System.Windows.Forms.DockStyle.Fill;
            this.chkB8Vosoli.Font = new System.Drawing.Font("B Nazanin", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            this.chkB8Vosoli.Image = ((System.Drawing.Image)(resources.GetObject("chkB8Vosoli.Image")));
            this.chkB8Vosoli.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.chkB8Vosoli.Location = new System.Drawing.Point(379, 3);
            this.chkB8Vosoli.Name = "chkB8Vosoli";
            this.chkB8Vosoli.Size = new System.Drawing.Size(114, 22);
            this.chkB8Vosoli.TabIndex = 0;
            this.chkB8Vosoli.TabStop = false;
            this.chkB8Vosoli.Tag = "E";
            this.chkB8Vosoli.Text = "وصول نشده";
            this.chkB8Vosoli.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.chkB8Vosoli.UseVisualStyleBackColor = true;
            this.chkB8Vosoli.CheckedChanged += new System.EventHandler(this.chkVosol_CheckedChanged);
            // 
            // TableLayoutPanel5
            // 
            this.TableLayoutPanel5.ColumnCount = 6;
            this.TableLayoutPanel5.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 36F));
            this.TableLayoutPanel5.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 36F));
            this.TableLayoutPanel5.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 36F));
            this.TableLayoutPanel5.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 75F));
            this.TableLayoutPanel5.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 65F));
            this.TableLayoutPanel5.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.TableLayoutPanel5.Controls.Add(this.btnShowReport, 0, 0);
            this.TableLayoutPanel5.Controls.Add(this.btnSanadHazineh, 1, 0);
            this.TableLayoutPanel5.Controls.Add(this.btnTypeSettings, 2, 0);
            this.TableLayoutPanel5.Dock = System.Windows.Forms.DockStyle.Fill;
            this.TableLayoutPanel5.Location = new System.Drawing.Point(370, 154);
            this.TableLayoutPanel5.Margin = new System.Windows.Forms.Padding(0);
            this.TableLayoutPanel5.Name = "TableLayoutPanel5";
            this.TableLayoutPanel5.RowCount = 1;
            this.TableLayoutPanel5.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.TableLayoutPanel5.Size = new System.Drawing.Size(500, 34);
            this.TableLayoutPanel5.TabIndex = 5;
            // 
            // btnShowReport
            // 
            this.btnShowReport.Dock = System.Windows.Forms.DockStyle.Fill;
            this.btnShowReport.Enabled = false;
            this.btnShowReport.Font = new System.Drawing.Font("B Nazanin", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point);
            this.btnShowReport.Image = ((System.Drawing.Image)(resources.GetObject("btnShowReport.Image")));
            this.btnShowReport.Location = new System.Drawing.Point(467, 3);
            this.btnShowReport.Name = "btnShowReport";
            this.btnShowReport.Size = new System.Drawing.Size(30, 28);
            this.btnShowReport.TabIndex = 0;
            this.btnShowReport.TabStop = false;
            this.btnShowReport.Tag = "1";
            this.btnShowReport.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnShowReport.ThemeIconID = "6206";
            this.btnShowReport.UseVisualStyleBackColor = true;
            this.btnShowReport.Visible = false;
            this.btnShowReport.Click += new System.EventHandler(this.btnShowReport_Click);
            // 
            // btnSanadHazineh
            // 
            this.btnSanadHazineh.Dock = System.Windows.Forms.DockStyle.Fill;
            this.btnSanadHazineh.Font = new System.Drawing.Font("B Nazanin", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point);
            this.btnSanadHazineh.Image = ((System.Drawing.Image)(resources.GetObject("btnSanadHazineh.Image")));
            this.btnSanadHazineh.Location = new System.Drawing.Point(431, 3);
            this.btnSanadHazineh.Name = "btnSanadHazineh";
            this.btnSanadHazineh.Size = new System.Drawing.Size(30, 28);
            this.btnSanadHazineh.TabIndex = 1;
            this.btnSanadHazineh.TabStop = false;
            this.btnSanadHazineh.Tag = "1";
            this.btnSanadHazineh.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnSanadHazineh.ThemeIconID = "6206";
            this.btnSanadHazineh.UseVisualStyleBackColor = true;
            this.btnSanadHazineh.Click += new System.EventHandler(this.btnSanadHazineh_Click);
            // 
            // btnTypeSettings
            // 
            this.btnTypeSettings.Dock = System.Windows.Forms.DockStyle.Fill;
            this.btnTypeSettings.Font = new System.Drawing.Font("B Nazanin", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point);
            this.btnTypeSettings.Image = ((System.Drawing.Image)(resources.GetObject("btnTypeSettings.Image")));
            this.btnTypeSettings.Location = new System.Drawing.Point(395, 3);
            this.btnTypeSettings.Name = "btnTypeSettings";
            this.btnTypeSettings.Size = new System.Drawing.Size(30, 28);
            this.btnTypeSettings.TabIndex = 2;
            this.btnTypeSettings.TabStop = false;
            this.btnTypeSettings.Tag = "1";
            this.btnTypeSettings.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnTypeSettings.ThemeIconID = "6206";
            this.btnTypeSettings.UseVisualStyleBackColor = true;
            this.btnTypeSettings.Click += new System.EventHandler(this.rdoTypeSetting_Click);
            // 
            // cmsgrdPardakht
            // 
            this.cmsgrdPardakht.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.ClearToolStripMenuItem,
            this.ControlPanelToolStripMenuItem});
            this.cmsgrdPardakht.Name = "cmsgrdPardakht";
            this.cmsgrdPardakht.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.cmsgrdPardakht.Size = new System.Drawing.Size(113, 48);
            // 
            // ClearToolStripMenuItem
            // 
            this.ClearToolStripMenuItem.Name = "ClearToolStripMenuItem";
            this.ClearToolStripMenuItem.Size = new System.Drawing.Size(112, 22);
            this.ClearToolStripMenuItem.Text = "پاک کن";
            // 
            // ControlPanelToolStripMenuItem
            // 
            this.ControlPanelToolStripMenuItem.Name = "ControlPanelToolStripMenuItem";
            this.ControlPanelToolStripMenuItem.Size = new System.Drawing.Size(112, 22);
            this.ControlPanelToolStripMenuItem.Text = "پنل مدیریت";
            // 
            // tabForms
            // 
            this.tabForms.Controls.Add(this.TabPage1);
            this.tabForms.Controls.Add(this.TabPage2);
            this.tabForms.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tabForms.Location = new System.Drawing.Point(0, 0);
            this.tabForms.Name = "tabForms";
            this.tabForms.RightToLeftLayout = true;
            this.tabForms.SelectedIndex = 0;
            this.tabForms.Size = new System.Drawing.Size(884, 668);
            this.tabForms.TabIndex = 0;
            // 
            // TabPage1
            // 
            this.TabPage1.BackColor = System.Drawing.SystemColors.Control;
            this.TabPage1.Controls.Add(this.pnlDetail_ProxyHazineh);
            this.TabPage1.Location = new System.Drawing.Point(4, 25);
            this.TabPage1.Name = "TabPage1";
            this.TabPage1.Padding = new System.Windows.Forms.Padding(3);
            this.TabPage1.Size = new System.Drawing.Size(876, 639);
            this.TabPage1.TabIndex = 0;
            this.TabPage1.Text = "اطلاعات";
            // 
            // TabPage2
            // 
            this.TabPage2.BackColor = System.Drawing.SystemColors.Control;
            this.TabPage2.Controls.Add(this.tlpPerson);
            this.TabPage2.Location = new System.Drawing.Point(4, 25);
            this.TabPage2.Name = "TabPage2";
            this.TabPage2.Padding = new System.Windows.Forms.Padding(3);
            this.TabPage2.Size = new System.Drawing.Size(876, 639);
            this.TabPage2.TabIndex = 1;
            this.TabPage2.Text = "سایر اطلاعات";
            // 
            // tlpPerson
            // 
            this.tlpPerson.ColumnCount = 1;
            this.tlpPerson.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tlpPerson.Controls.Add(this.ucOrganizationProperty_Person, 0, 4);
            this.tlpPerson.Controls.Add(this.ucTafsiliProperty_Person, 0, 0);
            this.tlpPerson.Controls.Add(this.ucTafsiliProperty4, 0, 1);
            this.tlpPerson.Controls.Add(this.ucTafsiliProperty3, 0, 2);
            this.tlpPerson.Controls.Add(this.ucTafsiliProperty2, 0, 3);
            this.tlpPerson.Controls.Add(this.tlpSenad, 0, 8);
            this.tlpPerson.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tlpPerson.Location = new System.Drawing.Point(3, 3);
            this.tlpPerson.Name = "tlpPerson";
            this.tlpPerson.RowCount = 10;
            this.tlpPerson.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 32F));
            this.tlpPerson.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 32F));
            this.tlpPerson.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 32F));
            this.tlpPerson.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 32F));
            this.tlpPerson.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 32F));
            this.tlpPerson.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 32F));
            this.tlpPerson.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 32F));
            this.tlpPerson.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 32F));
            this.tlpPerson.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 32F));
            this.tlpPerson.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 32F));
            this.tlpPerson.Size = new System.Drawing.Size(870, 633);
            this.tlpPerson.TabIndex = 37;
            // 
            // ucOrganizationProperty_Person
            // 
            this.ucOrganizationProperty_Person.AddBlankRow = false;
            this.ucOrganizationProperty_Person.Changed = false;
            this.ucOrganizationProperty_Person.Dock = System.Windows.Forms.DockStyle.Left;
            this.ucOrganizationProperty_Person.Font = new System.Drawing.Font("B Nazanin", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            this.ucOrganizationProperty_Person.LableText = "نام دفتر:";
            this.ucOrganizationProperty_Person.Location = new System.Drawing.Point(429, 131);
            this.ucOrganizationProperty_Person.lstColumnsSize = new int[] {
        200};
            this.ucOrganizationProperty_Person.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.ucOrganizationProperty_Person.Name = "ucOrganizationProperty_Person";
            this.ucOrganizationProperty_Person.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.ucOrganizationProperty_Person.SelectedOrganization = null;
            this.ucOrganizationProperty_Person.SelectedValue = null;
            this.ucOrganizationProperty_Person.Size = new System.Drawing.Size(437, 26);
            this.ucOrganizationProperty_Person.TabIndex = 37;
            // 
            // ucTafsiliProperty_Person
            // 
            this.ucTafsiliProperty_Person.AI_ID_Moin = 0;
            this.ucTafsiliProperty_Person.btnText = "4س";
            this.ucTafsiliProperty_Person.Changed = false;
            this.ucTafsiliProperty_Person.ChangedTafsili = false;
            this.ucTafsiliProperty_Person.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ucTafsiliProperty_Person.FC_ID = 0;
            this.ucTafsiliProperty_Person.Font = new System.Drawing.Font("B Nazanin", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            this.ucTafsiliProperty_Person.LabelText = "فروشنده:";
            this.ucTafsiliProperty_Person.lblText = "";
            this.ucTafsiliProperty_Person.Location = new System.Drawing.Point(4, 3);
            this.ucTafsiliProperty_Person.lstColumnsSize = new int[] {
        200,
        120,
        40};
            this.ucTafsiliProperty_Person.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.ucTafsiliProperty_Person.MyBankAccount = null;
            this.ucTafsiliProperty_Person.MyCompany = null;
            this.ucTafsiliProperty_Person.MyCost = null;
            this.ucTafsiliProperty_Person.MyPeople = null;
            this.ucTafsiliProperty_Person.MySandoogh = null;
            this.ucTafsiliProperty_Person.MyService = null;
            this.ucTafsiliProperty_Person.MyTafsili = null;
            this.ucTafsiliProperty_Person.Name = "ucTafsiliProperty_Person";
            this.ucTafsiliProperty_Person.NoeHesabPeriod = ALSARIA.Enums.NoeHesab.Bedehkar;
            this.ucTafsiliProperty_Person.NoeHesabTafsili = ALSARIA.Enums.NoeHesab.Bedehkar;
            this.ucTafsiliProperty_Person.NoeHesabTafsiliList = ((System.Collections.Generic.List<ALSARIA.Enums.NoeHesab>)(resources.GetObject("ucTafsiliProperty_Person.NoeHesabTafsiliList")));
            this.ucTafsiliProperty_Person.Pro_ID_VahedMali = 0;
            this.ucTafsiliProperty_Person.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.ucTafsiliProperty_Person.ShowRemind = false;
            this.ucTafsiliProperty_Person.Size = new System.Drawing.Size(862, 26);
            this.ucTafsiliProperty_Person.TabIndex = 18;
            this.ucTafsiliProperty_Person.ToDate = 0;
            this.ucTafsiliProperty_Person.txtText = "";
            this.ucTafsiliProperty_Person.txtWaterMarkText = "کد حسابداری";
            // 
            // ucTafsiliProperty4
            // 
            this.ucTafsiliProperty4.AI_ID_Moin = 0;
            this.ucTafsiliProperty4.btnText = "2ت";
            this.ucTafsiliProperty4.Changed = false;
            this.ucTafsiliProperty4.ChangedTafsili = false;
            this.ucTafsiliProperty4.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ucTafsiliProperty4.FC_ID = 0;
            this.ucTafsiliProperty4.Font = new System.Drawing.Font("B Nazanin", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            this.ucTafsiliProperty4.LabelText = "واحد فروشنده:";
            this.ucTafsiliProperty4.lblText = "";
            this.ucTafsiliProperty4.Location = new System.Drawing.Point(4, 35);
            this.ucTafsiliProperty4.lstColumnsSize = new int[] {
        200,
        120,
        40};
            this.ucTafsiliProperty4.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.ucTafsiliProperty4.MyBankAccount = null;
            this.ucTafsiliProperty4.MyCompany = null;
            this.ucTafsiliProperty4.MyCost = null;
            this.ucTafsiliProperty4.MyPeople = null;
            this.ucTafsiliProperty4.MySandoogh = null;
            this.ucTafsiliProperty4.MyService = null;
            this.ucTafsiliProperty4.MyTafsili = null;
            this.ucTafsiliProperty4.Name = "ucTafsiliProperty4";
            this.ucTafsiliProperty4.NoeHesabPeriod = ALSARIA.Enums.NoeHesab.Hame;
            this.ucTafsiliProperty4.NoeHesabTafsili = ALSARIA.Enums.NoeHesab.Hame;
            this.ucTafsiliProperty4.NoeHesabTafsiliList = ((System.Collections.Generic.List<ALSARIA.Enums.NoeHesab>)(resources.GetObject("ucTafsiliProperty4.NoeHesabTafsiliList")));
            this.ucTafsiliProperty4.Pro_ID_VahedMali = 0;
            this.ucTafsiliProperty4.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.ucTafsiliProperty4.ShowRemind = false;
            this.ucTafsiliProperty4.Size = new System.Drawing.Size(862, 26);
            this.ucTafsiliProperty4.TabIndex = 36;
            this.ucTafsiliProperty4.ToDate = 0;
            this.ucTafsiliProperty4.txtText = "";
            this.ucTafsiliProperty4.txtWaterMarkText = "";
            // 
            // ucTafsiliProperty3
            // 
            this.ucTafsiliProperty3.AI_ID_Moin = 0;
            this.ucTafsiliProperty3.btnText = "4س";
            this.ucTafsiliProperty3.Changed = false;
            this.ucTafsiliProperty3.ChangedTafsili = false;
            this.ucTafsiliProperty3.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ucTafsiliProperty3.FC_ID = 0;
            this.ucTafsiliProperty3.Font = new System.Drawing.Font("B Nazanin", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            this.ucTafsiliProperty3.LabelText = "خریدار:";
            this.ucTafsiliProperty3.lblText = "";
            this.ucTafsiliProperty3.Location = new System.Drawing.Point(4, 67);
            this.ucTafsiliProperty3.lstColumnsSize = new int[] {
        200,
        120,
        40};
            this.ucTafsiliProperty3.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.ucTafsiliProperty3.MyBankAccount = null;
            this.ucTafsiliProperty3.MyCompany = null;
            this.ucTafsiliProperty3.MyCost = null;
            this.ucTafsiliProperty3.MyPeople = null;
            this.ucTafsiliProperty3.MySandoogh = null;
            this.ucTafsiliProperty3.MyService = null;
            this.ucTafsiliProperty3.MyTafsili = null;
            this.ucTafsiliProperty3.Name = "ucTafsiliProperty3";
            this.ucTafsiliProperty3.NoeHesabPeriod = ALSARIA.Enums.NoeHesab.Hame;
            this.ucTafsiliProperty3.NoeHesabTafsiliList = ((System.Collections.Generic.List<ALSARIA.Enums.NoeHesab>)(resources.GetObject("ucTafsiliProperty3.NoeHesabTafsiliList")));
            this.ucTafsiliProperty3.Pro_ID_VahedMali = 0;
            this.ucTafsiliProperty3.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.ucTafsiliProperty3.ShowRemind = false;
            this.ucTafsiliProperty3.Size = new System.Drawing.Size(862, 26);
            this.ucTafsiliProperty3.TabIndex = 18;
            this.ucTafsiliProperty3.ToDate = 0;
            this.ucTafsiliProperty3.txtText = "";
            this.ucTafsiliProperty3.txtWaterMarkText = "کد حسابداری";
            // 
            // ucTafsiliProperty2
            // 
            this.ucTafsiliProperty2.AI_ID_Moin = 0;
            this.ucTafsiliProperty2.btnText = "4س";
            this.ucTafsiliProperty2.Changed = false;
            this.ucTafsiliProperty2.ChangedTafsili = false;
            this.ucTafsiliProperty2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ucTafsiliProperty2.FC_ID = 0;
            this.ucTafsiliProperty2.Font = new System.Drawing.Font("B Nazanin", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            this.ucTafsiliProperty2.LabelText = "واحد خریدار:";
            this.ucTafsiliProperty2.lblText = "";
            this.ucTafsiliProperty2.Location = new System.Drawing.Point(4, 99);
            this.ucTafsiliProperty2.lstColumnsSize = new int[] {
        200,
        120,
        40};
            this.ucTafsiliProperty2.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.ucTafsiliProperty2.MyBankAccount = null;
            this.ucTafsiliProperty2.MyCompany = null;
            this.ucTafsiliProperty2.MyCost = null;
            this.ucTafsiliProperty2.MyPeople = null;
            this.ucTafsiliProperty2.MySandoogh = null;
            this.ucTafsiliProperty2.MyService = null;
            this.ucTafsiliProperty2.MyTafsili = null;
            this.ucTafsiliProperty2.Name = "ucTafsiliProperty2";
            this.ucTafsiliProperty2.NoeHesabPeriod = ALSARIA.Enums.NoeHesab.Motevazen;
            this.ucTafsiliProperty2.NoeHesabTafsiliList = ((System.Collections.Generic.List<ALSARIA.Enums.NoeHesab>)(resources.GetObject("ucTafsiliProperty2.NoeHesabTafsiliList")));
            this.ucTafsiliProperty2.Pro_ID_VahedMali = 0;
            this.ucTafsiliProperty2.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.ucTafsiliProperty2.ShowRemind = false;
            this.ucTafsiliProperty2.Size = new System.Drawing.Size(862, 26);
            this.ucTafsiliProperty2.TabIndex = 18;
            this.ucTafsiliProperty2.ToDate = 0;
            this.ucTafsiliProperty2.txtText = "";
            this.ucTafsiliProperty2.txtWaterMarkText = "کد حسابداری";
            // 
            // tlpSenad
            // 
            this.tlpSenad.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.tlpSenad.ColumnCount = 2;
            this.tlpSenad.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 55.31401F));
            this.tlpSenad.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 44.68599F));
            this.tlpSenad.Controls.Add(this.lblB9Sh, 0, 0);
            this.tlpSenad.Controls.Add(this.txtB9Sh, 1, 0);
            this.tlpSenad.Enabled = false;
            this.tlpSenad.Location = new System.Drawing.Point(3, 259);
            this.tlpSenad.Name = "tlpSenad";
            this.tlpSenad.RowCount = 1;
            this.tlpSenad.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tlpSenad.Size = new System.Drawing.Size(414, 26);
            this.tlpSenad.TabIndex = 31;
            this.tlpSenad.Visible = false;
            // 
            // lblB9Sh
            // 
            this.lblB9Sh.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblB9Sh.Font = new System.Drawing.Font("B Nazanin", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            this.lblB9Sh.Location = new System.Drawing.Point(188, 0);
            this.lblB9Sh.Name = "lblB9Sh";
            this.lblB9Sh.Size = new System.Drawing.Size(223, 26);
            this.lblB9Sh.TabIndex = 0;
            this.lblB9Sh.Tag = "E";
            this.lblB9Sh.Text = "شماره سند خرید برای فروشنده :";
            this.lblB9Sh.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // txtB9Sh
            // 
            this.txtB9Sh.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.txtB9Sh.DisabledReplacePersianChar = false;
            this.txtB9Sh.Font = new System.Drawing.Font("B Nazanin", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            this.txtB9Sh.HelpIndex = null;
            this.txtB9Sh.Location = new System.Drawing.Point(1, 1);
            this.txtB9Sh.Margin = new System.Windows.Forms.Padding(1);
            this.txtB9Sh.Multiline = true;
            this.txtB9Sh.Name = "txtB9Sh";
            this.txtB9Sh.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.txtB9Sh.Size = new System.Drawing.Size(183, 24);
            this.txtB9Sh.TabIndex = 0;
            this.txtB9Sh.Tag = "1";
            this.txtB9Sh.WaterMark = "";
            // 
            // ucToolbarPropertySanadForoush
            // 
            this.ucToolbarPropertySanadForoush.Changed = false;
            this.ucToolbarPropertySanadForoush.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.ucToolbarPropertySanadForoush.Font = new System.Drawing.Font("B Nazanin", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            this.ucToolbarPropertySanadForoush.Location = new System.Drawing.Point(0, 668);
            this.ucToolbarPropertySanadForoush.Margin = new System.Windows.Forms.Padding(0);
            this.ucToolbarPropertySanadForoush.Name = "ucToolbarPropertySanadForoush";
            this.ucToolbarPropertySanadForoush.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.ucToolbarPropertySanadForoush.Size = new System.Drawing.Size(884, 34);
            this.ucToolbarPropertySanadForoush.TabIndex = 49;
            // 
            // frmTrustedGoodsSaleAdd
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.ClientSize = new System.Drawing.Size(884, 702);
            this.Controls.Add(this.tabForms);
            this.Controls.Add(this.ucToolbarPropertySanadForoush);
            this.MaximizeBox = true;
            this.MinimizeBox = true;
            this.Name = "frmTrustedGoodsSaleAdd";
            this.Text = "سند فروش متن قرارداد";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.frmTrustedGoodsSaleAdd_FormClosing);
            this.Load += new System.EventHandler(this.frmTrustedGoodsSaleAdd_Load);
            this.Shown += new System.EventHandler(this.frmTrustedGoodsSaleAdd_Shown);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.frmTrustedGoodsSaleAdd_KeyDown);
            this.pnlDetail_ProxyHazineh.ResumeLayout(false);
            this.tlpProxyHazineh.ResumeLayout(false);
            this.gbxType.ResumeLayout(false);
            this.TableLayoutPanel3.ResumeLayout(false);
            this.gbxList.ResumeLayout(false);
            this.tlpList.ResumeLayout(false);
            this.tlpList.PerformLayout();
            this.TableLayoutPanel1.ResumeLayout(false);
            this.TableLayoutPanel1.PerformLayout();
            this.TableLayoutPanel2.ResumeLayout(false);
            this.TableLayoutPanel4.ResumeLayout(false);
            this.TableLayoutPanel4.PerformLayout();
            this.TableLayoutPanel5.ResumeLayout(false);
            this.cmsgrdPardakht.ResumeLayout(false);
            this.tabForms.ResumeLayout(false);
            this.TabPage1.ResumeLayout(false);
            this.TabPage2.ResumeLayout(false);
            this.tlpPerson.ResumeLayout(false);
            this.tlpSenad.ResumeLayout(false);
            this.tlpSenad.PerformLayout();
            this.ResumeLayout(false);

        }
        #endregion
    }
}
