using System;
using System.Collections.Generic;
using System.Windows.Forms;
using ALSARIA.Controls;
using ALSARIA.ViewEntity;
using ALSARIA.Static;
using ALSARIA.UserControls;
using ALSARIA.TrustedGoods_BLL;
using ALSARIA.Enums;
using ALSARIA.Trade.Control;

namespace ALSARIA.TrustedGoods.TrustedGoodsPurchaseFolder
{
    public partial class frmKalaItemAddTrustedGoodsPurchase1 : frmBaseNew
    {
        #region Definition

        /// <summary>
        /// Every layout panel is suspended before its children are placed and resumed afterwards,
        /// so each lays out only once.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmKalaItemAddTrustedGoodsPurchase1));
            this.txtCurrentDesc = new ALSARIA.UserControls.ucTafsiliProperty();
            this.txtEstimateDesc = new ALSARIA.UserControls.ucTafsiliProperty();
            this.txtArchEstimateDesc = new ALSARIA.UserControls.ucTafsiliProperty();
            this.txtKala = new ALSARIA.UserControls.ucKalaProperty();
            this.tlpMaster = new System.Windows.Forms.TableLayoutPanel();
            this.txtWareHouse = new ALSARIA.UserControls.ucAnbarProperty();
            this.lblSumAmount = new System.Windows.Forms.Label();
            this.lblSumAmountValue = new System.Windows.Forms.Label();
            this.tlpJAMount = new System.Windows.Forms.TableLayoutPanel();
            this.txtAmount_Main = new ALSARIA.Controls.sTextBox();
            this.lblAmount_Main = new System.Windows.Forms.Label();
            this.txtAmount_Sub = new ALSARIA.Controls.sTextBox();
            this.lblAmount_Sub = new System.Windows.Forms.Label();
            this.tlpWarranty = new System.Windows.Forms.TableLayoutPanel();
            this.lblWarrantyUnit = new System.Windows.Forms.Label();
            this.lblWarranty = new System.Windows.Forms.Label();
            this.txtWarrantyUnit = new ALSARIA.Controls.sTextBox();
            this.txtWarranty = new ALSARIA.Controls.sTextBox();
            this.tlpVanoozNetPriceRial = new System.Windows.Forms.TableLayoutPanel();
            this.lblVanoozNetPriceRial = new System.Windows.Forms.Label();
            this.lblVanooz = new System.Windows.Forms.Label();
            this.txtVanoozNetPriceRial = new ALSARIA.Controls.sTextBox();
            this.txtVanooz = new ALSARIA.Controls.sTextBox();
            this.tlpComSaleUnitAndRetailPriceRial = new System.Windows.Forms.TableLayoutPanel();
            this.txtCommercialUnit = new ALSARIA.Controls.sTextBox();
            this.lblCommercialSaleUnit = new System.Windows.Forms.Label();
            this.lblCommercialUnit = new System.Windows.Forms.Label();
            this.txtCommercialSaleUnit = new ALSARIA.Controls.sTextBox();
            this.tlpVerificationUnitAndNetPriceRial = new System.Windows.Forms.TableLayoutPanel();
            this.txtVerificationPrice = new ALSARIA.Controls.sTextBox();
            this.lblVerificationPrice = new System.Windows.Forms.Label();
            this.lblVerificationUnit = new System.Windows.Forms.Label();
            this.txtVerificationUnit = new ALSARIA.Controls.sTextBox();
            this.tlpWarrantyDescription = new System.Windows.Forms.TableLayoutPanel();
            this.lblWarrantyDescription = new System.Windows.Forms.Label();
            this.txtWareHouseDesc = new ALSARIA.UserControls.ucTextBoxDropDownProperty();
            this.txtDescription = new ALSARIA.Controls.sTextBox();
            this.lblDescription = new System.Windows.Forms.Label();
            this.lblText = new System.Windows.Forms.Label();
            this.txtText = new ALSARIA.Controls.sTextBox();
            this.tlpWholesalePriceRealPerUnitAndPurchasePriceRial = new System.Windows.Forms.TableLayoutPanel();
            this.txtWholesalePriceRealPerUnitAmount = new ALSARIA.Controls.sTextBox();
            this.lblWholesalePriceRealPerUnit = new System.Windows.Forms.Label();
            this.txtPurchasePricce = new ALSARIA.Controls.sTextBox();
            this.lblPurchasePrice = new System.Windows.Forms.Label();
            this.lblWholesaleTotalPrice = new System.Windows.Forms.Label();
            this.txtWholesalePricePerUnitAmount = new ALSARIA.Controls.sTextBox();
            this.lblNetPriceRial = new System.Windows.Forms.Label();
            this.lblIbPeriod = new System.Windows.Forms.Label();
            this.tlpBarCodeAndSerial = new System.Windows.Forms.TableLayoutPanel();
            this.txtBarCode = new ALSARIA.Controls.sTextBox();
            this.lblBarCode = new System.Windows.Forms.Label();
            this.lblSerial = new System.Windows.Forms.Label();
            this.txtSerialNo = new ALSARIA.Controls.sTextBox();
            this.tlpWholesalePricePerUnitAndSumTotalBuyRial = new System.Windows.Forms.TableLayoutPanel();
            this.lblBuyPriceNotes = new System.Windows.Forms.Label();
            this.lblBuyPriceNotesValue = new System.Windows.Forms.Label();
            this.lblTotalPriceNotes = new System.Windows.Forms.Label();
            this.tbpgBaseProperties = new ALSARIA.Controls.sTabPage();
            this.tbpgGeneral = new System.Windows.Forms.TabPage();
            this.tbpgDetailInformation = new System.Windows.Forms.TabPage();
            this.tlpDetailInformation = new System.Windows.Forms.TableLayoutPanel();
            this.lbLProjectHeader = new ALSARIA.UserControls.ucTafsiliProperty();
            this.tsTmenu = new System.Windows.Forms.ToolStrip();
            this.tsbtnEditAction = new ALSARIA.Controls.sToolbarButton();
            this.ToolStripButton1 = new ALSARIA.Controls.sToolbarButton();
            this.ToolStripButton2 = new ALSARIA.Controls.sToolbarButton();
            this.tlpMaster.SuspendLayout();
            this.tlpJAMount.SuspendLayout();
            this.tlpWarranty.SuspendLayout();
            this.tlpVanoozNetPriceRial.SuspendLayout();
            this.tlpComSaleUnitAndRetailPriceRial.SuspendLayout();
            this.tlpVerificationUnitAndNetPriceRial.SuspendLayout();
            this.tlpWarrantyDescription.SuspendLayout();
            this.tlpWholesalePriceRealPerUnitAndPurchasePriceRial.SuspendLayout();
            this.tlpBarCodeAndSerial.SuspendLayout();
            this.tlpWholesalePricePerUnitAndSumTotalBuyRial.SuspendLayout();
            this.tbpgBaseProperties.SuspendLayout();
            this.tbpgGeneral.SuspendLayout();
            this.tbpgDetailInformation.SuspendLayout();
            this.tlpDetailInformation.SuspendLayout();
            this.tsTmenu.SuspendLayout();
            this.SuspendLayout();
            // 
            // txtCurrentDesc
            // 
            this.txtCurrentDesc.btnText = "...";
            this.txtCurrentDesc.ChangedTafsili = false;
            this.txtCurrentDesc.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txtCurrentDesc.LabelText = resources.GetString("txtCurrentDesc.LabelText");
            this.txtCurrentDesc.lblText = "";
            this.txtCurrentDesc.Location = new System.Drawing.Point(353, 3);
            this.txtCurrentDesc.lstColumnsSize = new int[] {
        170,
        100,
        50};
            this.txtCurrentDesc.MyBankAccount = null;
            this.txtCurrentDesc.MyCompany = null;
            this.txtCurrentDesc.MyCost = null;
            this.txtCurrentDesc.MyPeople = null;
            this.txtCurrentDesc.MySandoogh = null;
            this.txtCurrentDesc.MyService = null;
            this.txtCurrentDesc.MyTafsili = null;
            this.txtCurrentDesc.Name = "txtCurrentDesc";
            this.txtCurrentDesc.NoeHesabPeriod = ALSARIA.Enums.NoeHesab.AbzarfA_بایگانی_پروژه_مهندسی;
            this.txtCurrentDesc.NoeHesabTafsili = ALSARIA.Enums.NoeHesab.AbzarfA_بایگانی_پروژه_مهندسی;
            this.txtCurrentDesc.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.txtCurrentDesc.Size = new System.Drawing.Size(414, 26);
            this.txtCurrentDesc.TabIndex = 0;
            this.txtCurrentDesc.txtText = "";
            this.txtCurrentDesc.txtWaterMarkText = "";
            // 
            // txtEstimateDesc
            // 
            this.txtEstimateDesc.btnText = "...";
            this.txtEstimateDesc.ChangedTafsili = false;
            this.txtEstimateDesc.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txtEstimateDesc.LabelText = resources.GetString("txtEstimateDesc.LabelText");
            this.txtEstimateDesc.lblText = "";
            this.txtEstimateDesc.Location = new System.Drawing.Point(353, 3);
            this.txtEstimateDesc.lstColumnsSize = new int[] {
        170,
        100,
        50};
            this.txtEstimateDesc.MyBankAccount = null;
            this.txtEstimateDesc.MyCompany = null;
            this.txtEstimateDesc.MyCost = null;
            this.txtEstimateDesc.MyPeople = null;
            this.txtEstimateDesc.MySandoogh = null;
            this.txtEstimateDesc.MyService = null;
            this.txtEstimateDesc.MyTafsili = null;
            this.txtEstimateDesc.Name = "txtEstimateDesc";
            this.txtEstimateDesc.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.txtEstimateDesc.Size = new System.Drawing.Size(414, 26);
            this.txtEstimateDesc.TabIndex = 0;
            this.txtEstimateDesc.txtText = "";
            this.txtEstimateDesc.txtWaterMarkText = "";
            this.txtEstimateDesc.TafsiliChanged += new ALSARIA.UserControls.ucTafsiliProperty.delTafsiliChanged(this.TafsiliChanged);
            // 
            // txtArchEstimateDesc
            // 
            this.txtArchEstimateDesc.btnText = "...";
            this.txtArchEstimateDesc.ChangedTafsili = false;
            this.txtArchEstimateDesc.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txtArchEstimateDesc.LabelText = resources.GetString("txtArchEstimateDesc.LabelText");
            this.txtArchEstimateDesc.lblText = "";
            this.txtArchEstimateDesc.Location = new System.Drawing.Point(353, 3);
            this.txtArchEstimateDesc.lstColumnsSize = new int[] {
        170,
        100,
        50};
            this.txtArchEstimateDesc.MyBankAccount = null;
            this.txtArchEstimateDesc.MyCompany = null;
            this.txtArchEstimateDesc.MyCost = null;
            this.txtArchEstimateDesc.MyPeople = null;
            this.txtArchEstimateDesc.MySandoogh = null;
            this.txtArchEstimateDesc.MyService = null;
            this.txtArchEstimateDesc.MyTafsili = null;
            this.txtArchEstimateDesc.Name = "txtArchEstimateDesc";
            this.txtArchEstimateDesc.NoeHesabPeriod = ALSARIA.Enums.NoeHesab.tP_PlacesMain;
            this.txtArchEstimateDesc.NoeHesabTafsili = ALSARIA.Enums.NoeHesab.tP_PlacesMain;
            this.txtArchEstimateDesc.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.txtArchEstimateDesc.Size = new System.Drawing.Size(414, 26);
            this.txtArchEstimateDesc.TabIndex = 0;
            this.txtArchEstimateDesc.txtText = "";
            this.txtArchEstimateDesc.txtWaterMarkText = "";
            this.txtArchEstimateDesc.TafsiliChanged += new ALSARIA.UserControls.ucTafsiliProperty.delTafsiliChanged(this.txtArchEstimateDesc_TafsiliChanged);
            // 
            // txtComment
            // 
            this.txtKala.btnText = "...";
            this.txtKala.ChangedKala = false;
            this.tlpMaster.SetColumnSpan(this.txtKala, 2);
            this.txtKala.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txtKala.Enabled = false;
            this.txtKala.LabelText = resources.GetString("txtComment.LabelText");
            this.txtKala.lblText = "";
            this.txtKala.Location = new System.Drawing.Point(3, 3);
            this.txtKala.lstColumnsSize = new int[] {
        170,
        100,
        50};
            this.txtKala.MyKala = null;
            this.txtKala.Name = "txtComment";
            this.txtKala.Restoration_ID = 0;
            this.txtKala.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.txtKala.ShowRestoration = true;
            this.txtKala.Size = new System.Drawing.Size(764, 26);
            this.txtKala.TabIndex = 0;
            this.txtKala.txtText = "";
            this.txtKala.txtWaterMarkText = "متن = [وانت در استفاده از کالا-خدمات]";
            this.txtKala.KalaChanged += new ALSARIA.UserControls.ucKalaProperty.delKalaChanged(this.KalaChanged);
            // 
            // tlpMaster
            // 
            this.tlpMaster.ColumnCount = 2;
            this.tlpMaster.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 170F));
            this.tlpMaster.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tlpMaster.Controls.Add(this.txtWareHouse, 0, 1);
            this.tlpMaster.Controls.Add(this.lblSumAmount, 0, 11);
            this.tlpMaster.Controls.Add(this.lblSumAmountValue, 0, 12);
            this.tlpMaster.Controls.Add(this.tlpJAMount, 1, 11);
            this.tlpMaster.Controls.Add(this.lblAmount_Sub, 0, 3);
            this.tlpMaster.Controls.Add(this.tlpWarranty, 1, 2);
            this.tlpMaster.Controls.Add(this.tlpVanoozNetPriceRial, 1, 3);
            this.tlpMaster.Controls.Add(this.tlpComSaleUnitAndRetailPriceRial, 0, 9);
            this.tlpMaster.Controls.Add(this.tlpVerificationUnitAndNetPriceRial, 0, 7);
            this.tlpMaster.Controls.Add(this.tlpWarrantyDescription, 1, 5);
            this.tlpMaster.Controls.Add(this.lblDescription, 0, 5);
            this.tlpMaster.Controls.Add(this.lblText, 0, 10);
            this.tlpMaster.Controls.Add(this.txtText, 1, 10);
            this.tlpMaster.Controls.Add(this.tlpWholesalePriceRealPerUnitAndPurchasePriceRial, 1, 4);
            this.tlpMaster.Controls.Add(this.lblNetPriceRial, 0, 4);
            this.tlpMaster.Controls.Add(this.lblIbPeriod, 0, 2);
            this.tlpMaster.Controls.Add(this.tlpBarCodeAndSerial, 0, 8);
            this.tlpMaster.Controls.Add(this.tlpWholesalePricePerUnitAndSumTotalBuyRial, 1, 12);
            this.tlpMaster.Controls.Add(this.txtKala, 0, 0);
            this.tlpMaster.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tlpMaster.Location = new System.Drawing.Point(3, 3);
            this.tlpMaster.Name = "tlpMaster";
            this.tlpMaster.RowCount = 13;
            this.tlpMaster.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 32F));
            this.tlpMaster.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 32F));
            this.tlpMaster.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 32F));
            this.tlpMaster.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 32F));
            this.tlpMaster.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 32F));
            this.tlpMaster.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 32F));
            this.tlpMaster.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 32F));
            this.tlpMaster.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 32F));
            this.tlpMaster.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 32F));
            this.tlpMaster.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 32F));
            this.tlpMaster.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 32F));
            this.tlpMaster.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 32F));
            this.tlpMaster.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tlpMaster.Size = new System.Drawing.Size(770, 416);
            this.tlpMaster.TabIndex = 0;
            // 
            // txtWareHouse
            // 
            this.txtWareHouse.btnText = "...";
            this.txtWareHouse.ChangedAnbar = false;
            this.tlpMaster.SetColumnSpan(this.txtWareHouse, 2);
            this.txtWareHouse.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txtWareHouse.Enabled = false;
            this.txtWareHouse.LabelText = resources.GetString("txtWareHouse.LabelText");
            this.txtWareHouse.lblText = "";
            this.txtWareHouse.Location = new System.Drawing.Point(3, 35);
            this.txtWareHouse.lstColumnsSize = new int[] {
        170,
        100,
        50};
            this.txtWareHouse.MyAnbar = null;
            this.txtWareHouse.Name = "txtWareHouse";
            this.txtWareHouse.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.txtWareHouse.Size = new System.Drawing.Size(764, 26);
            this.txtWareHouse.TabIndex = 1;
            this.txtWareHouse.txtText = "";
            this.txtWareHouse.txtWaterMarkText = "متن = [وانت در استفاده از کالا-خدمات]";
            this.txtWareHouse.AnbarChanged += new ALSARIA.UserControls.ucAnbarProperty.delAnbarChanged(this.txtWareHouse_AnbarChanged);
            // 
            // lblSumAmount
            // 
            this.lblSumAmount.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblSumAmount.Font = new System.Drawing.Font("Tahoma", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.lblSumAmount.Location = new System.Drawing.Point(603, 352);
            this.lblSumAmount.Name = "lblSumAmount";
            this.lblSumAmount.Size = new System.Drawing.Size(164, 32);
            this.lblSumAmount.TabIndex = 52;
            this.lblSumAmount.Tag = "نام";
            this.lblSumAmount.Text = "▪ تعداد ضمانت";
            this.lblSumAmount.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // lblSumAmountValue
            // 
            this.lblSumAmountValue.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblSumAmountValue.Font = new System.Drawing.Font("Tahoma", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.lblSumAmountValue.Location = new System.Drawing.Point(603, 384);
            this.lblSumAmountValue.Name = "lblSumAmountValue";
            this.lblSumAmountValue.Size = new System.Drawing.Size(164, 32);
            this.lblSumAmountValue.TabIndex = 12;
            this.lblSumAmountValue.Tag = "نام";
            this.lblSumAmountValue.Text = "▪ مبلغ مشارکت شما";
            this.lblSumAmountValue.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // tlpJAMount
            // 
            this.tlpJAMount.ColumnCount = 3;
            this.tlpJAMount.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tlpJAMount.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 150F));
            this.tlpJAMount.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tlpJAMount.Controls.Add(this.txtAmount_Main, 0, 0);
            this.tlpJAMount.Controls.Add(this.lblAmount_Main, 1, 0);
            this.tlpJAMount.Controls.Add(this.txtAmount_Sub, 2, 0);
            this.tlpJAMount.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tlpJAMount.Location = new System.Drawing.Point(0, 352);
            this.tlpJAMount.Margin = new System.Windows.Forms.Padding(0);
            this.tlpJAMount.Name = "tlpJAMount";
            this.tlpJAMount.RowCount = 1;
            this.tlpJAMount.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tlpJAMount.Size = new System.Drawing.Size(600, 32);
            this.tlpJAMount.TabIndex = 11;
            // 
            // txtAmount_SubMain
            // 
            this.txtAmount_Main.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txtAmount_Main.Font = new System.Drawing.Font("Tahoma", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.txtAmount_Main.HelpIndex = null;
            this.txtAmount_Main.Location = new System.Drawing.Point(378, 3);
            this.txtAmount_Main.MaxLength = 24;
            this.txtAmount_Main.Multiline = true;
            this.txtAmount_Main.Name = "txtAmount_SubMain";
            this.txtAmount_Main.ReadOnly = true;
            this.txtAmount_Main.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.txtAmount_Main.Size = new System.Drawing.Size(219, 26);
            this.txtAmount_Main.TabIndex = 0;
            this.txtAmount_Main.TabStop = false;
            this.txtAmount_Main.Tag = "txt";
            this.txtAmount_Main.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtAmount_Main.ValidationCheck = ALSARIA.Controls.ValidationStates.Null;
            this.txtAmount_Main.WaterMark = "";
            // 
            // lblAmount_Main
            // 
            this.lblAmount_Main.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblAmount_Main.Font = new System.Drawing.Font("Tahoma", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.lblAmount_Main.Location = new System.Drawing.Point(228, 0);
            this.lblAmount_Main.Name = "lblAmount_Main";
            this.lblAmount_Main.Size = new System.Drawing.Size(144, 32);
            this.lblAmount_Main.TabIndex = 51;
            this.lblAmount_Main.Tag = "نام";
            this.lblAmount_Main.Text = "تعداد اصلی";
            this.lblAmount_Main.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // txtAmount_SubSub
            // 
            this.txtAmount_Sub.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txtAmount_Sub.Font = new System.Drawing.Font("Tahoma", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.txtAmount_Sub.HelpIndex = null;
            this.txtAmount_Sub.Location = new System.Drawing.Point(3, 3);
            this.txtAmount_Sub.MaxLength = 24;
            this.txtAmount_Sub.Multiline = true;
            this.txtAmount_Sub.Name = "txtAmount_SubSub";
            this.txtAmount_Sub.ReadOnly = true;
            this.txtAmount_Sub.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.txtAmount_Sub.Size = new System.Drawing.Size(219, 26);
            this.txtAmount_Sub.TabIndex = 1;
            this.txtAmount_Sub.TabStop = false;
            this.txtAmount_Sub.Tag = "txt";
            this.txtAmount_Sub.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtAmount_Sub.ValidationCheck = ALSARIA.Controls.ValidationStates.Null;
            this.txtAmount_Sub.WaterMark = "";
            // 
            // lblAmount_Sub
            // 
            this.lblAmount_Sub.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblAmount_Sub.Font = new System.Drawing.Font("Tahoma", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.lblAmount_Sub.Location = new System.Drawing.Point(603, 96);
            this.lblAmount_Sub.Name = "lblAmount_Sub";
            this.lblAmount_Sub.Size = new System.Drawing.Size(164, 32);
            this.lblAmount_Sub.TabIndex = 10;
            this.lblAmount_Sub.Tag = "نام";
            this.lblAmount_Sub.Text = "تعداد فرعی:";
            this.lblAmount_Sub.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // tlpWarranty
            // 
            this.tlpWarranty.ColumnCount = 5;
            this.tlpWarranty.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 100F));
            this.tlpWarranty.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 200F));
            this.tlpWarranty.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 50F));
            this.tlpWarranty.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tlpWarranty.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 220F));
            this.tlpWarranty.Controls.Add(this.lblWarrantyUnit, 1, 0);
            this.tlpWarranty.Controls.Add(this.lblWarranty, 2, 0);
            this.tlpWarranty.Controls.Add(this.txtWarrantyUnit, 0, 0);
            this.tlpWarranty.Controls.Add(this.txtWarranty, 4, 0);
            this.tlpWarranty.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tlpWarranty.Location = new System.Drawing.Point(0, 64);
            this.tlpWarranty.Margin = new System.Windows.Forms.Padding(0);
            this.tlpWarranty.Name = "tlpWarranty";
            this.tlpWarranty.RowCount = 1;
            this.tlpWarranty.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tlpWarranty.Size = new System.Drawing.Size(600, 32);
            this.tlpWarranty.TabIndex = 2;
            // 
            // lblValidity
            // 
            this.lblWarrantyUnit.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblWarrantyUnit.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.lblWarrantyUnit.Location = new System.Drawing.Point(303, 0);
            this.lblWarrantyUnit.Name = "lblValidity";
            this.lblWarrantyUnit.Size = new System.Drawing.Size(194, 32);
            this.lblWarrantyUnit.TabIndex = 14;
            this.lblWarrantyUnit.Tag = "نام";
            this.lblWarrantyUnit.Text = "مدت ضمانت پس از تاریخ درج:";
            this.lblWarrantyUnit.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lblValidityDay
            // 
            this.lblWarranty.AutoEllipsis = true;
            this.lblWarranty.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblWarranty.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.lblWarranty.ForeColor = System.Drawing.Color.MediumBlue;
            this.lblWarranty.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.lblWarranty.Location = new System.Drawing.Point(253, 0);
            this.lblWarranty.Name = "lblValidityDay";
            this.lblWarranty.Size = new System.Drawing.Size(44, 32);
            this.lblWarranty.TabIndex = 2;
            this.lblWarranty.Tag = "ButtonTagField";
            this.lblWarranty.Text = "توليد";
            this.lblWarranty.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblWarranty.Visible = false;
            // 
            // txtCountValidity
            // 
            this.txtWarrantyUnit.Font = new System.Drawing.Font("Tahoma", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.txtWarrantyUnit.HelpIndex = null;
            this.txtWarrantyUnit.Location = new System.Drawing.Point(503, 3);
            this.txtWarrantyUnit.MaxLength = 19;
            this.txtWarrantyUnit.Multiline = true;
            this.txtWarrantyUnit.Name = "txtCountValidity";
            this.txtWarrantyUnit.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.txtWarrantyUnit.Size = new System.Drawing.Size(94, 26);
            this.txtWarrantyUnit.TabIndex = 0;
            this.txtWarrantyUnit.Tag = "txt";
            this.txtWarrantyUnit.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtWarrantyUnit.ValidationCheck = ALSARIA.Controls.ValidationStates.Null;
            this.txtWarrantyUnit.WaterMark = "";
            this.txtWarrantyUnit.TextChanged += new System.EventHandler(this.txtWarrantyUnit_TextChanged);
            // 
            // txtValidityDay
            // 
            this.txtWarranty.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.txtWarranty.Font = new System.Drawing.Font("Tahoma", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.txtWarranty.HelpIndex = null;
            this.txtWarranty.Location = new System.Drawing.Point(3, 3);
            this.txtWarranty.MaxLength = 19;
            this.txtWarranty.Multiline = true;
            this.txtWarranty.Name = "txtValidityDay";
            this.txtWarranty.ReadOnly = true;
            this.txtWarranty.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.txtWarranty.Size = new System.Drawing.Size(214, 26);
            this.txtWarranty.TabIndex = 16;
            this.txtWarranty.TabStop = false;
            this.txtWarranty.Tag = "txt";
            this.txtWarranty.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtWarranty.ValidationCheck = ALSARIA.Controls.ValidationStates.Null;
            this.txtWarranty.Visible = false;
            this.txtWarranty.WaterMark = "";
            // 
            // tlpVanoozNetPriceRial
            // 
            this.tlpVanoozNetPriceRial.ColumnCount = 5;
            this.tlpVanoozNetPriceRial.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 100F));
            this.tlpVanoozNetPriceRial.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 200F));
            this.tlpVanoozNetPriceRial.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 50F));
            this.tlpVanoozNetPriceRial.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tlpVanoozNetPriceRial.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 220F));
            this.tlpVanoozNetPriceRial.Controls.Add(this.lblVanoozNetPriceRial, 2, 0);
            this.tlpVanoozNetPriceRial.Controls.Add(this.lblVanooz, 1, 0);
            this.tlpVanoozNetPriceRial.Controls.Add(this.txtVanoozNetPriceRial, 0, 0);
            this.tlpVanoozNetPriceRial.Controls.Add(this.txtVanooz, 4, 0);
            this.tlpVanoozNetPriceRial.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tlpVanoozNetPriceRial.Location = new System.Drawing.Point(0, 96);
            this.tlpVanoozNetPriceRial.Margin = new System.Windows.Forms.Padding(0);
            this.tlpVanoozNetPriceRial.Name = "tlpVanoozNetPriceRial";
            this.tlpVanoozNetPriceRial.RowCount = 1;
            this.tlpVanoozNetPriceRial.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tlpVanoozNetPriceRial.Size = new System.Drawing.Size(600, 32);
            this.tlpVanoozNetPriceRial.TabIndex = 3;
            // 
            // lblVanoozNetPriceRial
            // 
            this.lblVanoozNetPriceRial.AutoEllipsis = true;
            this.lblVanoozNetPriceRial.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblVanoozNetPriceRial.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.lblVanoozNetPriceRial.ForeColor = System.Drawing.Color.MediumBlue;
            this.lblVanoozNetPriceRial.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.lblVanoozNetPriceRial.Location = new System.Drawing.Point(253, 0);
            this.lblVanoozNetPriceRial.Name = "lblVanoozNetPriceRial";
            this.lblVanoozNetPriceRial.Size = new System.Drawing.Size(44, 32);
            this.lblVanoozNetPriceRial.TabIndex = 2;
            this.lblVanoozNetPriceRial.Tag = "ButtonTagField";
            this.lblVanoozNetPriceRial.Text = "توليد";
            this.lblVanoozNetPriceRial.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblVanoozNetPriceRial.Visible = false;
            // 
            // lblValidityHour
            // 
            this.lblVanooz.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblVanooz.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.lblVanooz.Location = new System.Drawing.Point(303, 0);
            this.lblVanooz.Name = "lblValidityHour";
            this.lblVanooz.Size = new System.Drawing.Size(194, 32);
            this.lblVanooz.TabIndex = 13;
            this.lblVanooz.Tag = "نام";
            this.lblVanooz.Text = "مدت ضمانت پس از تاریخ درج:";
            this.lblVanooz.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // txtCountValidityHour
            // 
            this.txtVanoozNetPriceRial.Font = new System.Drawing.Font("Tahoma", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.txtVanoozNetPriceRial.HelpIndex = null;
            this.txtVanoozNetPriceRial.Location = new System.Drawing.Point(503, 3);
            this.txtVanoozNetPriceRial.MaxLength = 19;
            this.txtVanoozNetPriceRial.Multiline = true;
            this.txtVanoozNetPriceRial.Name = "txtCountValidityHour";
            this.txtVanoozNetPriceRial.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.txtVanoozNetPriceRial.Size = new System.Drawing.Size(94, 26);
            this.txtVanoozNetPriceRial.TabIndex = 0;
            this.txtVanoozNetPriceRial.Tag = "txt";
            this.txtVanoozNetPriceRial.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtVanoozNetPriceRial.ValidationCheck = ALSARIA.Controls.ValidationStates.Null;
            this.txtVanoozNetPriceRial.WaterMark = "";
            this.txtVanoozNetPriceRial.TextChanged += new System.EventHandler(this.txtVanoozNetPriceRial_TextChanged);
            // 
            // txtValidityHour
            // 
            this.txtVanooz.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.txtVanooz.Font = new System.Drawing.Font("Tahoma", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.txtVanooz.HelpIndex = null;
            this.txtVanooz.Location = new System.Drawing.Point(3, 3);
            this.txtVanooz.MaxLength = 19;
            this.txtVanooz.Multiline = true;
            this.txtVanooz.Name = "txtValidityHour";
            this.txtVanooz.ReadOnly = true;
            this.txtVanooz.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.txtVanooz.Size = new System.Drawing.Size(214, 26);
            this.txtVanooz.TabIndex = 15;
            this.txtVanooz.TabStop = false;
            this.txtVanooz.Tag = "txt";
            this.txtVanooz.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtVanooz.ValidationCheck = ALSARIA.Controls.ValidationStates.Null;
            this.txtVanooz.Visible = false;
            this.txtVanooz.WaterMark = "";
            // 
            // tlpCommercialCFreeRetailPriceRial
            // 
            this.tlpComSaleUnitAndRetailPriceRial.ColumnCount = 5;
            this.tlpMaster.SetColumnSpan(this.tlpComSaleUnitAndRetailPriceRial, 2);
            this.tlpComSaleUnitAndRetailPriceRial.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tlpComSaleUnitAndRetailPriceRial.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 50F));
            this.tlpComSaleUnitAndRetailPriceRial.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 160F));
            this.tlpComSaleUnitAndRetailPriceRial.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 60F));
            this.tlpComSaleUnitAndRetailPriceRial.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 80F));
            this.tlpComSaleUnitAndRetailPriceRial.Controls.Add(this.txtCurrentDesc, 0, 0);
            this.tlpComSaleUnitAndRetailPriceRial.Controls.Add(this.txtCommercialUnit, 2, 0);
            this.tlpComSaleUnitAndRetailPriceRial.Controls.Add(this.lblCommercialSaleUnit, 3, 0);
            this.tlpComSaleUnitAndRetailPriceRial.Controls.Add(this.lblCommercialUnit, 1, 0);
            this.tlpComSaleUnitAndRetailPriceRial.Controls.Add(this.txtCommercialSaleUnit, 4, 0);
            this.tlpComSaleUnitAndRetailPriceRial.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tlpComSaleUnitAndRetailPriceRial.Location = new System.Drawing.Point(0, 288);
            this.tlpComSaleUnitAndRetailPriceRial.Margin = new System.Windows.Forms.Padding(0);
            this.tlpComSaleUnitAndRetailPriceRial.Name = "tlpCommercialCFreeRetailPriceRial";
            this.tlpComSaleUnitAndRetailPriceRial.RowCount = 1;
            this.tlpComSaleUnitAndRetailPriceRial.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tlpComSaleUnitAndRetailPriceRial.Size = new System.Drawing.Size(770, 32);
            this.tlpComSaleUnitAndRetailPriceRial.TabIndex = 10;
            // 
            // txtCommercialUnit
            // 
            this.txtCommercialUnit.Font = new System.Drawing.Font("Tahoma", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.txtCommercialUnit.HelpIndex = null;
            this.txtCommercialUnit.Location = new System.Drawing.Point(143, 3);
            this.txtCommercialUnit.MaxLength = 19;
            this.txtCommercialUnit.Multiline = true;
            this.txtCommercialUnit.Name = "txtCommercialUnit";
            this.txtCommercialUnit.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.txtCommercialUnit.Size = new System.Drawing.Size(154, 26);
            this.txtCommercialUnit.TabIndex = 1;
            this.txtCommercialUnit.Tag = "txt";
            this.txtCommercialUnit.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtCommercialUnit.ValidationCheck = ALSARIA.Controls.ValidationStates.Null;
            this.txtCommercialUnit.WaterMark = "متن = [وانت در استفاده از کالا-خدمات]";
            this.txtCommercialUnit.TextChanged += new System.EventHandler(this.txtCommercialUnit_TextChanged);
            this.txtCommercialUnit.Leave += new System.EventHandler(this.txtCommercialUnit_Leave);
            // 
            // lblCommercialCFreeSaleUnit
            // 
            this.lblCommercialSaleUnit.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblCommercialSaleUnit.Font = new System.Drawing.Font("Tahoma", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.lblCommercialSaleUnit.Location = new System.Drawing.Point(83, 0);
            this.lblCommercialSaleUnit.Name = "lblCommercialCFreeSaleUnit";
            this.lblCommercialSaleUnit.Size = new System.Drawing.Size(54, 32);
            this.lblCommercialSaleUnit.TabIndex = 14;
            this.lblCommercialSaleUnit.Tag = "نام";
            this.lblCommercialSaleUnit.Text = "قیمت معادل نهایی فروش:";
            this.lblCommercialSaleUnit.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // lblCommercialCFreeUnitPrice
            // 
            this.lblCommercialUnit.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblCommercialUnit.Font = new System.Drawing.Font("Tahoma", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.lblCommercialUnit.Location = new System.Drawing.Point(303, 0);
            this.lblCommercialUnit.Name = "lblCommercialCFreeUnitPrice";
            this.lblCommercialUnit.Size = new System.Drawing.Size(44, 32);
            this.lblCommercialUnit.TabIndex = 12;
            this.lblCommercialUnit.Tag = "نام";
            this.lblCommercialUnit.Text = "قیمت تجاری :";
            this.lblCommercialUnit.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // txtCommercialSaleUnit
            // 
            this.txtCommercialSaleUnit.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txtCommercialSaleUnit.Font = new System.Drawing.Font("Tahoma", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.txtCommercialSaleUnit.HelpIndex = null;
            this.txtCommercialSaleUnit.Location = new System.Drawing.Point(3, 3);
            this.txtCommercialSaleUnit.MaxLength = 5;
            this.txtCommercialSaleUnit.Multiline = true;
            this.txtCommercialSaleUnit.Name = "txtCommercialSaleUnit";
            this.txtCommercialSaleUnit.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.txtCommercialSaleUnit.Size = new System.Drawing.Size(74, 26);
            this.txtCommercialSaleUnit.TabIndex = 2;
            this.txtCommercialSaleUnit.Tag = "txt";
            this.txtCommercialSaleUnit.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtCommercialSaleUnit.ValidationCheck = ALSARIA.Controls.ValidationStates.Null;
            this.txtCommercialSaleUnit.WaterMark = "متن = [وانت در استفاده از کالا-خدمات]";
            this.txtCommercialSaleUnit.TextChanged += new System.EventHandler(this.txtCommercialSaleUnit_TextChanged);
            this.txtCommercialSaleUnit.Leave += new System.EventHandler(this.txtCommercialSaleUnit_Leave);
            // 
            // tlpVerificationUnitAndNetPriceRial
            // 
            this.tlpVerificationUnitAndNetPriceRial.ColumnCount = 5;
            this.tlpMaster.SetColumnSpan(this.tlpVerificationUnitAndNetPriceRial, 2);
            this.tlpVerificationUnitAndNetPriceRial.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tlpVerificationUnitAndNetPriceRial.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 50F));
            this.tlpVerificationUnitAndNetPriceRial.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 160F));
            this.tlpVerificationUnitAndNetPriceRial.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 60F));
            this.tlpVerificationUnitAndNetPriceRial.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 80F));
            this.tlpVerificationUnitAndNetPriceRial.Controls.Add(this.txtVerificationPrice, 2, 0);
            this.tlpVerificationUnitAndNetPriceRial.Controls.Add(this.txtArchEstimateDesc, 0, 0);
            this.tlpVerificationUnitAndNetPriceRial.Controls.Add(this.lblVerificationPrice, 3, 0);
            this.tlpVerificationUnitAndNetPriceRial.Controls.Add(this.lblVerificationUnit, 1, 0);
            this.tlpVerificationUnitAndNetPriceRial.Controls.Add(this.txtVerificationUnit, 4, 0);
            this.tlpVerificationUnitAndNetPriceRial.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tlpVerificationUnitAndNetPriceRial.Location = new System.Drawing.Point(0, 224);
            this.tlpVerificationUnitAndNetPriceRial.Margin = new System.Windows.Forms.Padding(0);
            this.tlpVerificationUnitAndNetPriceRial.Name = "tlpVerificationUnitAndNetPriceRial";
            this.tlpVerificationUnitAndNetPriceRial.RowCount = 1;
            this.tlpVerificationUnitAndNetPriceRial.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tlpVerificationUnitAndNetPriceRial.Size = new System.Drawing.Size(770, 32);
            this.tlpVerificationUnitAndNetPriceRial.TabIndex = 7;
            // 
            // txtVerificationUnitPrice
            // 
            this.txtVerificationPrice.Font = new System.Drawing.Font("Tahoma", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.txtVerificationPrice.HelpIndex = null;
            this.txtVerificationPrice.Location = new System.Drawing.Point(143, 3);
            this.txtVerificationPrice.MaxLength = 19;
            this.txtVerificationPrice.Multiline = true;
            this.txtVerificationPrice.Name = "txtVerificationUnitPrice";
            this.txtVerificationPrice.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.txtVerificationPrice.Size = new System.Drawing.Size(154, 26);
            this.txtVerificationPrice.TabIndex = 1;
            this.txtVerificationPrice.Tag = "txt";
            this.txtVerificationPrice.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtVerificationPrice.ValidationCheck = ALSARIA.Controls.ValidationStates.Null;
            this.txtVerificationPrice.WaterMark = "متن = [وانت در استفاده از کالا-خدمات]";
            this.txtVerificationPrice.TextChanged += new System.EventHandler(this.txtVerificationPrice_TextChanged);
            // 
            // lblVerificationUnitPrice
            // 
            this.lblVerificationPrice.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblVerificationPrice.Font = new System.Drawing.Font("Tahoma", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.lblVerificationPrice.Location = new System.Drawing.Point(83, 0);
            this.lblVerificationPrice.Name = "lblVerificationUnitPrice";
            this.lblVerificationPrice.Size = new System.Drawing.Size(54, 32);
            this.lblVerificationPrice.TabIndex = 14;
            this.lblVerificationPrice.Tag = "نام";
            this.lblVerificationPrice.Text = "قیمت معادل نهایی فروش:";
            this.lblVerificationPrice.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // lblVerificationUnit
            // 
            this.lblVerificationUnit.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblVerificationUnit.Font = new System.Drawing.Font("Tahoma", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.lblVerificationUnit.Location = new System.Drawing.Point(303, 0);
            this.lblVerificationUnit.Name = "lblVerificationUnit";
            this.lblVerificationUnit.Size = new System.Drawing.Size(44, 32);
            this.lblVerificationUnit.TabIndex = 12;
            this.lblVerificationUnit.Tag = "نام";
            this.lblVerificationUnit.Text = "قیمت تجاری :";
            this.lblVerificationUnit.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // txtVerificationUnit
            // 
            this.txtVerificationUnit.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txtVerificationUnit.Font = new System.Drawing.Font("Tahoma", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.txtVerificationUnit.HelpIndex = null;
            this.txtVerificationUnit.Location = new System.Drawing.Point(3, 3);
            this.txtVerificationUnit.MaxLength = 5;
            this.txtVerificationUnit.Multiline = true;
            this.txtVerificationUnit.Name = "txtVerificationUnit";
            this.txtVerificationUnit.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.txtVerificationUnit.Size = new System.Drawing.Size(74, 26);
            this.txtVerificationUnit.TabIndex = 2;
            this.txtVerificationUnit.Tag = "txt";
            this.txtVerificationUnit.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtVerificationUnit.ValidationCheck = ALSARIA.Controls.ValidationStates.Null;
            this.txtVerificationUnit.WaterMark = "متن = [وانت در استفاده از کالا-خدمات]";
            this.txtVerificationUnit.TextChanged += new System.EventHandler(this.txtVerificationUnit_TextChanged);
            this.txtVerificationUnit.Leave += new System.EventHandler(this.txtVerificationUnit_Leave);
            // 
            // tlpValidityDesc
            // 
            this.tlpWarrantyDescription.ColumnCount = 4;
            this.tlpWarrantyDescription.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 120F));
            this.tlpWarrantyDescription.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tlpWarrantyDescription.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 50F));
            this.tlpWarrantyDescription.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 220F));
            this.tlpWarrantyDescription.Controls.Add(this.lblWarrantyDescription, 2, 0);
            this.tlpWarrantyDescription.Controls.Add(this.txtWareHouseDesc, 0, 0);
            this.tlpWarrantyDescription.Controls.Add(this.txtDescription, 3, 0);
            this.tlpWarrantyDescription.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tlpWarrantyDescription.Location = new System.Drawing.Point(0, 160);
            this.tlpWarrantyDescription.Margin = new System.Windows.Forms.Padding(0);
            this.tlpWarrantyDescription.Name = "tlpValidityDesc";
            this.tlpWarrantyDescription.RowCount = 1;
            this.tlpWarrantyDescription.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tlpWarrantyDescription.Size = new System.Drawing.Size(600, 32);
            this.tlpWarrantyDescription.TabIndex = 5;
            // 
            // lblNotes
            // 
            this.lblWarrantyDescription.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblWarrantyDescription.Font = new System.Drawing.Font("Tahoma", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.lblWarrantyDescription.Location = new System.Drawing.Point(223, 0);
            this.lblWarrantyDescription.Name = "lblNotes";
            this.lblWarrantyDescription.Size = new System.Drawing.Size(44, 32);
            this.lblWarrantyDescription.TabIndex = 51;
            this.lblWarrantyDescription.Tag = "نام";
            this.lblWarrantyDescription.Text = "توضیحات:";
            this.lblWarrantyDescription.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // txtWareHouseDesc
            // 
            this.txtWareHouseDesc.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtWareHouseDesc.Changed = false;
            this.tlpWarrantyDescription.SetColumnSpan(this.txtWareHouseDesc, 2);
            this.txtWareHouseDesc.Dock = System.Windows.Forms.DockStyle.Left;
            this.txtWareHouseDesc.Font = new System.Drawing.Font("Tahoma", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.txtWareHouseDesc.Location = new System.Drawing.Point(432, 4);
            this.txtWareHouseDesc.LstItems = null;
            this.txtWareHouseDesc.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.txtWareHouseDesc.Name = "txtWareHouseDesc";
            this.txtWareHouseDesc.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.txtWareHouseDesc.Size = new System.Drawing.Size(165, 24);
            this.txtWareHouseDesc.TabIndex = 0;
            this.txtWareHouseDesc.Tag = "txt";
            this.txtWareHouseDesc.TextChanged += new System.EventHandler(this.txtWareHouseDesc_TextChanged);
            this.txtWareHouseDesc.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtWareHouseDesc_KeyDown);
            this.txtWareHouseDesc.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtWareHouseDesc_KeyPress);
            this.txtWareHouseDesc.Leave += new System.EventHandler(this.txtWareHouseDesc_Leave);
            // 
            // txtComment_2
            // 
            this.txtDescription.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txtDescription.Font = new System.Drawing.Font("Tahoma", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.txtDescription.HelpIndex = null;
            this.txtDescription.Location = new System.Drawing.Point(3, 3);
            this.txtDescription.MaxLength = 24;
            this.txtDescription.Multiline = true;
            this.txtDescription.Name = "txtComment_2";
            this.txtDescription.ReadOnly = true;
            this.txtDescription.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.txtDescription.Size = new System.Drawing.Size(214, 26);
            this.txtDescription.TabIndex = 1;
            this.txtDescription.TabStop = false;
            this.txtDescription.Tag = "txt";
            this.txtDescription.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtDescription.ValidationCheck = ALSARIA.Controls.ValidationStates.Null;
            this.txtDescription.WaterMark = "";
            this.txtDescription.TextChanged += new System.EventHandler(this.txtDescription_TextChanged);
            this.txtDescription.Leave += new System.EventHandler(this.txtDescription_Leave);
            // 
            // lblComment
            // 
            this.lblDescription.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblDescription.Font = new System.Drawing.Font("Tahoma", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.lblDescription.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblDescription.Location = new System.Drawing.Point(603, 160);
            this.lblDescription.Name = "lblComment";
            this.lblDescription.Size = new System.Drawing.Size(164, 32);
            this.lblDescription.TabIndex = 9;
            this.lblDescription.Tag = "نام";
            this.lblDescription.Text = "▪ توضیحات";
            this.lblDescription.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // lblComment_2
            // 
            this.lblText.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblText.Font = new System.Drawing.Font("Tahoma", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.lblText.Location = new System.Drawing.Point(603, 320);
            this.lblText.Name = "lblComment_2";
            this.lblText.Size = new System.Drawing.Size(164, 32);
            this.lblText.TabIndex = 25;
            this.lblText.Tag = "نام";
            this.lblText.Text = "▪ متن:";
            this.lblText.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // txtComment_2_2
            // 
            this.txtText.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txtText.Font = new System.Drawing.Font("Tahoma", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.txtText.HelpIndex = null;
            this.txtText.Location = new System.Drawing.Point(3, 323);
            this.txtText.MaxLength = 200;
            this.txtText.Multiline = true;
            this.txtText.Name = "txtComment_2_2";
            this.txtText.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.txtText.Size = new System.Drawing.Size(594, 26);
            this.txtText.TabIndex = 13;
            this.txtText.Tag = "txts";
            this.txtText.WaterMark = "";
            // 
            // tlpwholesalePriceRealPerUnitPp
            // 
            this.tlpWholesalePriceRealPerUnitAndPurchasePriceRial.ColumnCount = 6;
            this.tlpWholesalePriceRealPerUnitAndPurchasePriceRial.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 100F));
            this.tlpWholesalePriceRealPerUnitAndPurchasePriceRial.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tlpWholesalePriceRealPerUnitAndPurchasePriceRial.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 50F));
            this.tlpWholesalePriceRealPerUnitAndPurchasePriceRial.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 80F));
            this.tlpWholesalePriceRealPerUnitAndPurchasePriceRial.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 60F));
            this.tlpWholesalePriceRealPerUnitAndPurchasePriceRial.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 80F));
            this.tlpWholesalePriceRealPerUnitAndPurchasePriceRial.Controls.Add(this.txtWholesalePriceRealPerUnitAmount, 5, 0);
            this.tlpWholesalePriceRealPerUnitAndPurchasePriceRial.Controls.Add(this.lblWholesalePriceRealPerUnit, 4, 0);
            this.tlpWholesalePriceRealPerUnitAndPurchasePriceRial.Controls.Add(this.txtPurchasePricce, 0, 0);
            this.tlpWholesalePriceRealPerUnitAndPurchasePriceRial.Controls.Add(this.lblPurchasePrice, 1, 0);
            this.tlpWholesalePriceRealPerUnitAndPurchasePriceRial.Controls.Add(this.lblWholesaleTotalPrice, 2, 0);
            this.tlpWholesalePriceRealPerUnitAndPurchasePriceRial.Controls.Add(this.txtWholesalePricePerUnitAmount, 3, 0);
            this.tlpWholesalePriceRealPerUnitAndPurchasePriceRial.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tlpWholesalePriceRealPerUnitAndPurchasePriceRial.Location = new System.Drawing.Point(0, 128);
            this.tlpWholesalePriceRealPerUnitAndPurchasePriceRial.Margin = new System.Windows.Forms.Padding(0);
            this.tlpWholesalePriceRealPerUnitAndPurchasePriceRial.Name = "tlpwholesalePriceRealPerUnitPp";
            this.tlpWholesalePriceRealPerUnitAndPurchasePriceRial.RowCount = 1;
            this.tlpWholesalePriceRealPerUnitAndPurchasePriceRial.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tlpWholesalePriceRealPerUnitAndPurchasePriceRial.Size = new System.Drawing.Size(600, 32);
            this.tlpWholesalePriceRealPerUnitAndPurchasePriceRial.TabIndex = 4;
            // 
            // txtWholesalePriceRealPerUnit_Amount
            // 
            this.txtWholesalePriceRealPerUnitAmount.Font = new System.Drawing.Font("Tahoma", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.txtWholesalePriceRealPerUnitAmount.HelpIndex = null;
            this.txtWholesalePriceRealPerUnitAmount.Location = new System.Drawing.Point(3, 3);
            this.txtWholesalePriceRealPerUnitAmount.MaxLength = 19;
            this.txtWholesalePriceRealPerUnitAmount.Multiline = true;
            this.txtWholesalePriceRealPerUnitAmount.Name = "txtWholesalePriceRealPerUnit_Amount";
            this.txtWholesalePriceRealPerUnitAmount.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.txtWholesalePriceRealPerUnitAmount.Size = new System.Drawing.Size(74, 26);
            this.txtWholesalePriceRealPerUnitAmount.TabIndex = 2;
            this.txtWholesalePriceRealPerUnitAmount.Tag = "txt";
            this.txtWholesalePriceRealPerUnitAmount.Text = "txts";
            this.txtWholesalePriceRealPerUnitAmount.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtWholesalePriceRealPerUnitAmount.ValidationCheck = ALSARIA.Controls.ValidationStates.Null;
            this.txtWholesalePriceRealPerUnitAmount.Visible = false;
            this.txtWholesalePriceRealPerUnitAmount.WaterMark = "";
            this.txtWholesalePriceRealPerUnitAmount.TextChanged += new System.EventHandler(this.txtWholesalePriceRealPerUnitAmount_TextChanged);
            // 
            // lblWholesalePriceRealPerUnit
            // 
            this.lblWholesalePriceRealPerUnit.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblWholesalePriceRealPerUnit.Font = new System.Drawing.Font("Tahoma", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.lblWholesalePriceRealPerUnit.Location = new System.Drawing.Point(83, 0);
            this.lblWholesalePriceRealPerUnit.Name = "lblWholesalePriceRealPerUnit";
            this.lblWholesalePriceRealPerUnit.Size = new System.Drawing.Size(54, 32);
            this.lblWholesalePriceRealPerUnit.TabIndex = 14;
            this.lblWholesalePriceRealPerUnit.Tag = "نام";
            this.lblWholesalePriceRealPerUnit.Text = "متوسط قیمت خرید واقعی:";
            this.lblWholesalePriceRealPerUnit.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.lblWholesalePriceRealPerUnit.Visible = false;
            // 
            // txtBuyPrice
            // 
            this.txtPurchasePricce.Font = new System.Drawing.Font("Tahoma", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.txtPurchasePricce.HelpIndex = null;
            this.txtPurchasePricce.Location = new System.Drawing.Point(503, 3);
            this.txtPurchasePricce.MaxLength = 19;
            this.txtPurchasePricce.Multiline = true;
            this.txtPurchasePricce.Name = "txtBuyPrice";
            this.txtPurchasePricce.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.txtPurchasePricce.Size = new System.Drawing.Size(94, 26);
            this.txtPurchasePricce.TabIndex = 0;
            this.txtPurchasePricce.Tag = "txt";
            this.txtPurchasePricce.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtPurchasePricce.ValidationCheck = ALSARIA.Controls.ValidationStates.Null;
            this.txtPurchasePricce.WaterMark = "متن = [وانت در استفاده از کالا-خدمات]";
            this.txtPurchasePricce.TextChanged += new System.EventHandler(this.txtPurchasePricce_TextChanged);
            this.txtPurchasePricce.Leave += new System.EventHandler(this.txtPurchasePricce_Leave);
            // 
            // lblPurchasePrice
            // 
            this.lblPurchasePrice.AutoEllipsis = true;
            this.lblPurchasePrice.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblPurchasePrice.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.lblPurchasePrice.ForeColor = System.Drawing.Color.MediumBlue;
            this.lblPurchasePrice.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.lblPurchasePrice.Location = new System.Drawing.Point(273, 0);
            this.lblPurchasePrice.Name = "lblPurchasePrice";
            this.lblPurchasePrice.Size = new System.Drawing.Size(224, 32);
            this.lblPurchasePrice.TabIndex = 2;
            this.lblPurchasePrice.Tag = "ButtonTagField";
            this.lblPurchasePrice.Text = "مدت ضمانت پس از تاریخ درج:";
            this.lblPurchasePrice.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lblWholesalePricePerUnit
            // 
            this.lblWholesaleTotalPrice.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblWholesaleTotalPrice.Font = new System.Drawing.Font("Tahoma", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.lblWholesaleTotalPrice.Location = new System.Drawing.Point(223, 0);
            this.lblWholesaleTotalPrice.Name = "lblWholesalePricePerUnit";
            this.lblWholesaleTotalPrice.Size = new System.Drawing.Size(44, 32);
            this.lblWholesaleTotalPrice.TabIndex = 12;
            this.lblWholesaleTotalPrice.Tag = "نام";
            this.lblWholesaleTotalPrice.Text = "متوسط قیمت معادل-کل خرید:";
            this.lblWholesaleTotalPrice.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.lblWholesaleTotalPrice.Visible = false;
            // 
            // txtWholesalePricePerUnit_Amount
            // 
            this.txtWholesalePricePerUnitAmount.Font = new System.Drawing.Font("Tahoma", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.txtWholesalePricePerUnitAmount.HelpIndex = null;
            this.txtWholesalePricePerUnitAmount.Location = new System.Drawing.Point(143, 3);
            this.txtWholesalePricePerUnitAmount.MaxLength = 19;
            this.txtWholesalePricePerUnitAmount.Multiline = true;
            this.txtWholesalePricePerUnitAmount.Name = "txtWholesalePricePerUnit_Amount";
            this.txtWholesalePricePerUnitAmount.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.txtWholesalePricePerUnitAmount.Size = new System.Drawing.Size(74, 26);
            this.txtWholesalePricePerUnitAmount.TabIndex = 1;
            this.txtWholesalePricePerUnitAmount.Tag = "txt";
            this.txtWholesalePricePerUnitAmount.Text = "txts";
            this.txtWholesalePricePerUnitAmount.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtWholesalePricePerUnitAmount.ValidationCheck = ALSARIA.Controls.ValidationStates.Null;
            this.txtWholesalePricePerUnitAmount.Visible = false;
            this.txtWholesalePricePerUnitAmount.WaterMark = "";
            this.txtWholesalePricePerUnitAmount.TextChanged += new System.EventHandler(this.txtWholesalePricePerUnitAmount_TextChanged);
            // 
            // lblWholesalePricePerUnitValueRial
            // 
            this.lblNetPriceRial.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblNetPriceRial.Font = new System.Drawing.Font("Tahoma", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.lblNetPriceRial.Location = new System.Drawing.Point(603, 128);
            this.lblNetPriceRial.Name = "lblWholesalePricePerUnitValueRial";
            this.lblNetPriceRial.Size = new System.Drawing.Size(164, 32);
            this.lblNetPriceRial.TabIndex = 7;
            this.lblNetPriceRial.Tag = "نام";
            this.lblNetPriceRial.Text = "امکان تامین قیمت-نرخ معادل نهایی فروش:";
            this.lblNetPriceRial.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // lblIbPeriod
            // 
            this.lblIbPeriod.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblIbPeriod.Font = new System.Drawing.Font("Tahoma", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.lblIbPeriod.Location = new System.Drawing.Point(603, 64);
            this.lblIbPeriod.Name = "lblIbPeriod";
            this.lblIbPeriod.Size = new System.Drawing.Size(164, 32);
            this.lblIbPeriod.TabIndex = 11;
            this.lblIbPeriod.Tag = "نام";
            this.lblIbPeriod.Text = "▪ دوره پروژه:";
            this.lblIbPeriod.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // tlpBarCodeAndSerial
            // 
            this.tlpBarCodeAndSerial.ColumnCount = 5;
            this.tlpMaster.SetColumnSpan(this.tlpBarCodeAndSerial, 2);
            this.tlpBarCodeAndSerial.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tlpBarCodeAndSerial.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 50F));
            this.tlpBarCodeAndSerial.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 160F));
            this.tlpBarCodeAndSerial.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 60F));
            this.tlpBarCodeAndSerial.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 80F));
            this.tlpBarCodeAndSerial.Controls.Add(this.txtEstimateDesc, 0, 0);
            this.tlpBarCodeAndSerial.Controls.Add(this.txtBarCode, 2, 0);
            this.tlpBarCodeAndSerial.Controls.Add(this.lblBarCode, 3, 0);
            this.tlpBarCodeAndSerial.Controls.Add(this.lblSerial, 1, 0);
            this.tlpBarCodeAndSerial.Controls.Add(this.txtSerialNo, 4, 0);
            this.tlpBarCodeAndSerial.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tlpBarCodeAndSerial.Location = new System.Drawing.Point(0, 256);
            this.tlpBarCodeAndSerial.Margin = new System.Windows.Forms.Padding(0);
            this.tlpBarCodeAndSerial.Name = "tlpBarCodeAndSerial";
            this.tlpBarCodeAndSerial.RowCount = 1;
            this.tlpBarCodeAndSerial.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tlpBarCodeAndSerial.Size = new System.Drawing.Size(770, 32);
            this.tlpBarCodeAndSerial.TabIndex = 8;
            // 
            // txtBarCode
            // 
            this.txtBarCode.Font = new System.Drawing.Font("Tahoma", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.txtBarCode.HelpIndex = null;
            this.txtBarCode.Location = new System.Drawing.Point(143, 3);
            this.txtBarCode.MaxLength = 19;
            this.txtBarCode.Multiline = true;
            this.txtBarCode.Name = "txtBarCode";
            this.txtBarCode.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.txtBarCode.Size = new System.Drawing.Size(154, 26);
            this.txtBarCode.TabIndex = 1;
            this.txtBarCode.Tag = "txt";
            this.txtBarCode.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtBarCode.ValidationCheck = ALSARIA.Controls.ValidationStates.Null;
            this.txtBarCode.WaterMark = "متن = [وانت در استفاده از کالا-خدمات]";
            this.txtBarCode.TextChanged += new System.EventHandler(this.txtVerificationPrice_TextChanged);
            // 
            // lblBarCode
            // 
            this.lblBarCode.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblBarCode.Font = new System.Drawing.Font("Tahoma", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.lblBarCode.Location = new System.Drawing.Point(83, 0);
            this.lblBarCode.Name = "lblBarCode";
            this.lblBarCode.Size = new System.Drawing.Size(54, 32);
            this.lblBarCode.TabIndex = 14;
            this.lblBarCode.Tag = "نام";
            this.lblBarCode.Text = "قیمت معادل نهایی فروش:";
            this.lblBarCode.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // lblSeryalNo
            // 
            this.lblSerial.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblSerial.Font = new System.Drawing.Font("Tahoma", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.lblSerial.Location = new System.Drawing.Point(303, 0);
            this.lblSerial.Name = "lblSeryalNo";
            this.lblSerial.Size = new System.Drawing.Size(44, 32);
            this.lblSerial.TabIndex = 12;
            this.lblSerial.Tag = "نام";
            this.lblSerial.Text = "قیمت تجاری :";
            this.lblSerial.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // txtSerialNo
            // 
            this.txtSerialNo.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txtSerialNo.Font = new System.Drawing.Font("Tahoma", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.txtSerialNo.HelpIndex = null;
            this.txtSerialNo.Location = new System.Drawing.Point(3, 3);
            this.txtSerialNo.MaxLength = 5;
            this.txtSerialNo.Multiline = true;
            this.txtSerialNo.Name = "txtSerialNo";
            this.txtSerialNo.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.txtSerialNo.Size = new System.Drawing.Size(74, 26);
            this.txtSerialNo.TabIndex = 2;
            this.txtSerialNo.Tag = "txt";
            this.txtSerialNo.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtSerialNo.ValidationCheck = ALSARIA.Controls.ValidationStates.Null;
            this.txtSerialNo.WaterMark = "متن = [وانت در استفاده از کالا-خدمات]";
            this.txtSerialNo.TextChanged += new System.EventHandler(this.txtVerificationUnit_TextChanged);
            this.txtSerialNo.Leave += new System.EventHandler(this.txtSerialNo_Leave);
            // 
            // tlpwholesalePricePerUnitBuyTreal
            // 
            this.tlpWholesalePricePerUnitAndSumTotalBuyRial.ColumnCount = 3;
            this.tlpWholesalePricePerUnitAndSumTotalBuyRial.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tlpWholesalePricePerUnitAndSumTotalBuyRial.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 150F));
            this.tlpWholesalePricePerUnitAndSumTotalBuyRial.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tlpWholesalePricePerUnitAndSumTotalBuyRial.Controls.Add(this.lblBuyPriceNotes, 0, 0);
            this.tlpWholesalePricePerUnitAndSumTotalBuyRial.Controls.Add(this.lblBuyPriceNotesValue, 1, 0);
            this.tlpWholesalePricePerUnitAndSumTotalBuyRial.Controls.Add(this.lblTotalPriceNotes, 2, 0);
            this.tlpWholesalePricePerUnitAndSumTotalBuyRial.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tlpWholesalePricePerUnitAndSumTotalBuyRial.Location = new System.Drawing.Point(3, 387);
            this.tlpWholesalePricePerUnitAndSumTotalBuyRial.Name = "tlpwholesalePricePerUnitBuyTreal";
            this.tlpWholesalePricePerUnitAndSumTotalBuyRial.RowCount = 1;
            this.tlpWholesalePricePerUnitAndSumTotalBuyRial.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tlpWholesalePricePerUnitAndSumTotalBuyRial.Size = new System.Drawing.Size(594, 26);
            this.tlpWholesalePricePerUnitAndSumTotalBuyRial.TabIndex = 53;
            // 
            // lblBuyPriceNotes
            // 
            this.lblBuyPriceNotes.AutoEllipsis = true;
            this.lblBuyPriceNotes.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblBuyPriceNotes.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.lblBuyPriceNotes.ForeColor = System.Drawing.Color.MediumBlue;
            this.lblBuyPriceNotes.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.lblBuyPriceNotes.Location = new System.Drawing.Point(375, 0);
            this.lblBuyPriceNotes.Name = "lblBuyPriceNotes";
            this.lblBuyPriceNotes.Size = new System.Drawing.Size(216, 26);
            this.lblBuyPriceNotes.TabIndex = 0;
            this.lblBuyPriceNotes.Tag = "ButtonTagField";
            this.lblBuyPriceNotes.Text = "توليد";
            // 
            // lblBuyPriceNotesValue
            // 
            this.lblBuyPriceNotesValue.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblBuyPriceNotesValue.Font = new System.Drawing.Font("Tahoma", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.lblBuyPriceNotesValue.Location = new System.Drawing.Point(225, 0);
            this.lblBuyPriceNotesValue.Name = "lblBuyPriceNotesValue";
            this.lblBuyPriceNotesValue.Size = new System.Drawing.Size(144, 26);
            this.lblBuyPriceNotesValue.TabIndex = 12;
            this.lblBuyPriceNotesValue.Tag = "نام";
            this.lblBuyPriceNotesValue.Text = "___________ ریال";
            this.lblBuyPriceNotesValue.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // lblTotalPriceNotes
            // 
            this.lblTotalPriceNotes.AutoEllipsis = true;
            this.lblTotalPriceNotes.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblTotalPriceNotes.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.lblTotalPriceNotes.ForeColor = System.Drawing.Color.MediumBlue;
            this.lblTotalPriceNotes.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.lblTotalPriceNotes.Location = new System.Drawing.Point(3, 0);
            this.lblTotalPriceNotes.Name = "lblTotalPriceNotes";
            this.lblTotalPriceNotes.Size = new System.Drawing.Size(216, 26);
            this.lblTotalPriceNotes.TabIndex = 1;
            this.lblTotalPriceNotes.Tag = "ButtonTagField";
            this.lblTotalPriceNotes.Text = "توليد";
            // 
            // tbpgBaseProperties
            // 
            this.tbpgBaseProperties.Controls.Add(this.tbpgGeneral);
            this.tbpgBaseProperties.Controls.Add(this.tbpgDetailInformation);
            this.tbpgBaseProperties.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tbpgBaseProperties.Location = new System.Drawing.Point(0, 0);
            this.tbpgBaseProperties.Name = "tbpgBaseProperties";
            this.tbpgBaseProperties.RightToLeftLayout = true;
            this.tbpgBaseProperties.SelectedIndex = 0;
            this.tbpgBaseProperties.Size = new System.Drawing.Size(784, 451);
            this.tbpgBaseProperties.TabIndex = 18;
            // 
            // tbpgGenerl
            // 
            this.tbpgGeneral.BackColor = System.Drawing.SystemColors.Control;
            this.tbpgGeneral.Controls.Add(this.tlpMaster);
            this.tbpgGeneral.Location = new System.Drawing.Point(4, 25);
            this.tbpgGeneral.Name = "tbpgGenerl";
            this.tbpgGeneral.Padding = new System.Windows.Forms.Padding(3);
            this.tbpgGeneral.Size = new System.Drawing.Size(776, 422);
            this.tbpgGeneral.TabIndex = 0;
            this.tbpgGeneral.Text = " اصلی";
            // 
            // tbpgDetail
            // 
            this.tbpgDetailInformation.BackColor = System.Drawing.SystemColors.Control;
            this.tbpgDetailInformation.Controls.Add(this.tlpDetailInformation);
            this.tbpgDetailInformation.Location = new System.Drawing.Point(4, 25);
            this.tbpgDetailInformation.Name = "tbpgDetail";
            this.tbpgDetailInformation.Padding = new System.Windows.Forms.Padding(3);
            this.tbpgDetailInformation.Size = new System.Drawing.Size(776, 422);
            this.tbpgDetailInformation.TabIndex = 1;
            this.tbpgDetailInformation.Text = "جزئيات";
            // 
            // tlpDetil
            // 
            this.tlpDetailInformation.ColumnCount = 2;
            this.tlpDetailInformation.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 170F));
            this.tlpDetailInformation.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tlpDetailInformation.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tlpDetailInformation.Controls.Add(this.lbLProjectHeader, 0, 0);
            this.tlpDetailInformation.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tlpDetailInformation.Location = new System.Drawing.Point(3, 3);
            this.tlpDetailInformation.Margin = new System.Windows.Forms.Padding(0);
            this.tlpDetailInformation.Name = "tlpDetil";
            this.tlpDetailInformation.RowCount = 5;
            this.tlpDetailInformation.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 32F));
            this.tlpDetailInformation.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 32F));
            this.tlpDetailInformation.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 32F));
            this.tlpDetailInformation.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 32F));
            this.tlpDetailInformation.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 32F));
            this.tlpDetailInformation.Size = new System.Drawing.Size(770, 416);
            this.tlpDetailInformation.TabIndex = 6;
            // 
            // txtArchProjectHeaderSlct
            // 
            this.lbLProjectHeader.btnText = "...";
            this.lbLProjectHeader.ChangedTafsili = false;
            this.tlpDetailInformation.SetColumnSpan(this.lbLProjectHeader, 2);
            this.lbLProjectHeader.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lbLProjectHeader.LabelText = " سرفصل پروژه:";
            this.lbLProjectHeader.lblText = "";
            this.lbLProjectHeader.Location = new System.Drawing.Point(3, 3);
            this.lbLProjectHeader.lstColumnsSize = new int[] {
        170,
        100,
        50};
            this.lbLProjectHeader.MyBankAccount = null;
            this.lbLProjectHeader.MyCompany = null;
            this.lbLProjectHeader.MyCost = null;
            this.lbLProjectHeader.MyPeople = null;
            this.lbLProjectHeader.MySandoogh = null;
            this.lbLProjectHeader.MyService = null;
            this.lbLProjectHeader.MyTafsili = null;
            this.lbLProjectHeader.Name = "txtArchProjectHeaderSlct";
            this.lbLProjectHeader.NoeHesabPeriod = ALSARIA.Enums.NoeHesab.tP_PlacesMain;
            this.lbLProjectHeader.NoeHesabTafsili = ALSARIA.Enums.NoeHesab.tP_PlacesMain;
            this.lbLProjectHeader.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.lbLProjectHeader.Size = new System.Drawing.Size(764, 26);
            this.lbLProjectHeader.TabIndex = 13;
            this.lbLProjectHeader.txtText = "";
            this.lbLProjectHeader.txtWaterMarkText = "متن = [وانت در استفاده از کالا-خدمات]";
            // 
            // tsbarFun
            // 
            this.tsTmenu.BackColor = System.Drawing.Color.White;
            this.tsTmenu.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("tsbarFun.BackgroundImage")));
            this.tsTmenu.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.tsTmenu.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.tsTmenu.GripStyle = System.Windows.Forms.ToolStripGripStyle.Hidden;
            this.tsTmenu.ImageScalingSize = new System.Drawing.Size(24, 24);
            this.tsTmenu.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tsbtnEditAction,
            this.ToolStripButton1,
            this.ToolStripButton2});
            this.tsTmenu.Location = new System.Drawing.Point(0, 451);
            this.tsTmenu.Name = "tsbarFun";
            this.tsTmenu.Padding = new System.Windows.Forms.Padding(0, 0, 10, 0);
            this.tsTmenu.RenderMode = System.Windows.Forms.ToolStripRenderMode.System;
            this.tsTmenu.Size = new System.Drawing.Size(784, 31);
            this.tsTmenu.TabIndex = 26;
            // 
            // tsbtnEditAction
            // 
            this.tsbtnEditAction.Image = ((System.Drawing.Image)(resources.GetObject("tsbtnEditAction.Image")));
            this.tsbtnEditAction.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsbtnEditAction.Margin = new System.Windows.Forms.Padding(0, 1, 2, 2);
            this.tsbtnEditAction.Name = "tsbtnEditAction";
            this.tsbtnEditAction.Size = new System.Drawing.Size(28, 28);
            this.tsbtnEditAction.ThemeIconID = "Icon_Btn_Save";
            this.tsbtnEditAction.ToolTipText = "ذخیره در پایان";
            this.tsbtnEditAction.Click += new System.EventHandler(this.tsbtnEditAction_Click);
            // 
            // toolStripButton2
            // 
            this.ToolStripButton1.Image = ((System.Drawing.Image)(resources.GetObject("toolStripButton2.Image")));
            this.ToolStripButton1.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.ToolStripButton1.Margin = new System.Windows.Forms.Padding(0, 1, 2, 2);
            this.ToolStripButton1.Name = "toolStripButton2";
            this.ToolStripButton1.Size = new System.Drawing.Size(108, 28);
            this.ToolStripButton1.Text = "     خروج";
            this.ToolStripButton1.ThemeIconID = "Icon_Btn_Save";
            this.ToolStripButton1.Click += new System.EventHandler(this.toolStripButton2_Click);
            // 
            // toolStripButton3
            // 
            this.ToolStripButton2.Image = ((System.Drawing.Image)(resources.GetObject("toolStripButton3.Image")));
            this.ToolStripButton2.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.ToolStripButton2.Margin = new System.Windows.Forms.Padding(0, 1, 2, 2);
            this.ToolStripButton2.Name = "toolStripButton3";
            this.ToolStripButton2.Size = new System.Drawing.Size(118, 28);
            this.ToolStripButton2.Text = "      محاسبه";
            this.ToolStripButton2.ThemeIconID = "Icon_Btn_Save";
            this.ToolStripButton2.Click += new System.EventHandler(this.toolStripButton3_Click);
            // 
            // frmKalaItemAddTrustedGoodsPurchase1
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.ClientSize = new System.Drawing.Size(784, 482);
            this.Controls.Add(this.tbpgBaseProperties);
            this.Controls.Add(this.tsTmenu);
            this.Name = "frmKalaItemAddTrustedGoodsPurchase1";
            this.Text = "تعریف/ویرایش";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.frmKalaItemAddTrustedGoodsPurchase1_FormClosing);
            this.Load += new System.EventHandler(this.frmKalaItemAddTrustedGoodsPurchase1_Load);
            this.Shown += new System.EventHandler(this.frmKalaItemAddTrustedGoodsPurchase1_Shown);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.frmKalaItemAddTrustedGoodsPurchase1_KeyDown);
            this.tlpMaster.ResumeLayout(false);
            this.tlpMaster.PerformLayout();
            this.tlpJAMount.ResumeLayout(false);
            this.tlpJAMount.PerformLayout();
            this.tlpWarranty.ResumeLayout(false);
            this.tlpWarranty.PerformLayout();
            this.tlpVanoozNetPriceRial.ResumeLayout(false);
            this.tlpVanoozNetPriceRial.PerformLayout();
            this.tlpComSaleUnitAndRetailPriceRial.ResumeLayout(false);
            this.tlpComSaleUnitAndRetailPriceRial.PerformLayout();
            this.tlpVerificationUnitAndNetPriceRial.ResumeLayout(false);
            this.tlpVerificationUnitAndNetPriceRial.PerformLayout();
            this.tlpWarrantyDescription.ResumeLayout(false);
            this.tlpWarrantyDescription.PerformLayout();
            this.tlpWholesalePriceRealPerUnitAndPurchasePriceRial.ResumeLayout(false);
            this.tlpWholesalePriceRealPerUnitAndPurchasePriceRial.PerformLayout();
            this.tlpBarCodeAndSerial.ResumeLayout(false);
            this.tlpBarCodeAndSerial.PerformLayout();
            this.tlpWholesalePricePerUnitAndSumTotalBuyRial.ResumeLayout(false);
            this.tbpgBaseProperties.ResumeLayout(false);
            this.tbpgGeneral.ResumeLayout(false);
            this.tbpgDetailInformation.ResumeLayout(false);
            this.tlpDetailInformation.ResumeLayout(false);
            this.tsTmenu.ResumeLayout(false);
            this.tsTmenu.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion
    }
}
