using ALSARIA.Authentication_BLL;
using ALSARIA.Base.Goods_BLL;
using ALSARIA.Base.Goods_BLL.Methods.Goods;
using ALSARIA.Base.Goods_BLL.Methods.Logic;
using ALSARIA.Base.Goods_BLL.Methods.Settings;
using ALSARIA.Base.SettingManagement.Enums;
using ALSARIA.Controls;
using ALSARIA.Entity;
using ALSARIA.Entity.EntityModel;
using ALSARIA.Enums;
using ALSARIA.Store.Documentss_BLL;
using ALSARIA.TrustedGoods_BLL.Method;
using ALSARIA.UserControls;
using ALSARIA.Utility;
using Microsoft.EntityFrameworkCore;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Forms;

namespace ALSARIA.Purchase.FactorKharid
{
    public partial class frmKalaItemAddTrustedGoodsSale : frmBaseNew
    {
        /// <summary>
        /// Builds the dialog's controls and layout. Text and names come from StringTable lookups,
        /// so changing an index changes what the control shows or is called.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmKalaItemAddTrustedGoodsSale));
            this.ucTafsiliRow8 = new ALSARIA.UserControls.ucTafsiliProperty();
            this.ucTafsiliRow7 = new ALSARIA.UserControls.ucTafsiliProperty();
            this.ucTafsiliRow6 = new ALSARIA.UserControls.ucTafsiliProperty();
            this.ucKala = new ALSARIA.UserControls.ucKalaProperty();
            this.tlpMain = new System.Windows.Forms.TableLayoutPanel();
            this.ucAnbar = new ALSARIA.UserControls.ucAnbarProperty();
            this.tlpRow11 = new System.Windows.Forms.TableLayoutPanel();
            this.lblRow11First = new System.Windows.Forms.Label();
            this.lblRow11Caption = new System.Windows.Forms.Label();
            this.lblRow11Second = new System.Windows.Forms.Label();
            this.lblRow10 = new System.Windows.Forms.Label();
            this.lblRow11 = new System.Windows.Forms.Label();
            this.tlpRow10 = new System.Windows.Forms.TableLayoutPanel();
            this.txtRow10First = new ALSARIA.Controls.sTextBox();
            this.lblRow10Caption = new System.Windows.Forms.Label();
            this.txtRow10Second = new ALSARIA.Controls.sTextBox();
            this.lblRow3 = new System.Windows.Forms.Label();
            this.tlpRow2 = new System.Windows.Forms.TableLayoutPanel();
            this.lblRow2Info = new System.Windows.Forms.Label();
            this.lblRow2Value = new System.Windows.Forms.Label();
            this.txtRow2 = new ALSARIA.Controls.sTextBox();
            this.txtRow2ReadOnly = new ALSARIA.Controls.sTextBox();
            this.tlpRow3 = new System.Windows.Forms.TableLayoutPanel();
            this.lblRow3Value = new System.Windows.Forms.Label();
            this.lblRow3Info = new System.Windows.Forms.Label();
            this.txtRow3 = new ALSARIA.Controls.sTextBox();
            this.txtRow3ReadOnly = new ALSARIA.Controls.sTextBox();
            this.tlpRow8 = new System.Windows.Forms.TableLayoutPanel();
            this.txtRow8Amount = new ALSARIA.Controls.sTextBox();
            this.lblRow8Amount = new System.Windows.Forms.Label();
            this.lblRow8Caption = new System.Windows.Forms.Label();
            this.txtRow8Short = new ALSARIA.Controls.sTextBox();
            this.tlpRow6 = new System.Windows.Forms.TableLayoutPanel();
            this.txtRow6Amount = new ALSARIA.Controls.sTextBox();
            this.lblRow6Amount = new System.Windows.Forms.Label();
            this.lblRow6Caption = new System.Windows.Forms.Label();
            this.txtRow6Short = new ALSARIA.Controls.sTextBox();
            this.tlpRow5 = new System.Windows.Forms.TableLayoutPanel();
            this.lblRow5Caption = new System.Windows.Forms.Label();
            this.ucRow5DropDown = new ALSARIA.UserControls.ucTextBoxDropDownProperty();
            this.txtRow5ReadOnly = new ALSARIA.Controls.sTextBox();
            this.lblRow5 = new System.Windows.Forms.Label();
            this.lblDescription = new System.Windows.Forms.Label();
            this.txtDescription = new ALSARIA.Controls.sTextBox();
            this.tlpRow4 = new System.Windows.Forms.TableLayoutPanel();
            this.txtRow4Extra = new ALSARIA.Controls.sTextBox();
            this.lblRow4Extra = new System.Windows.Forms.Label();
            this.txtRow4 = new ALSARIA.Controls.sTextBox();
            this.lblRow4Value = new System.Windows.Forms.Label();
            this.lblRow4Second = new System.Windows.Forms.Label();
            this.txtRow4Second = new ALSARIA.Controls.sTextBox();
            this.lblRow4 = new System.Windows.Forms.Label();
            this.lblRow2 = new System.Windows.Forms.Label();
            this.tlpRow7 = new System.Windows.Forms.TableLayoutPanel();
            this.txtRow7Amount = new ALSARIA.Controls.sTextBox();
            this.lblRow7Amount = new System.Windows.Forms.Label();
            this.lblRow7Caption = new System.Windows.Forms.Label();
            this.txtRow7Short = new ALSARIA.Controls.sTextBox();
            this.tabControlMain = new ALSARIA.Controls.sTabPage();
            this.tabPageMain = new System.Windows.Forms.TabPage();
            this.tabPageMore = new System.Windows.Forms.TabPage();
            this.tlpMore = new System.Windows.Forms.TableLayoutPanel();
            this.ucTafsiliMore = new ALSARIA.UserControls.ucTafsiliProperty();
            this.toolStripMain = new System.Windows.Forms.ToolStrip();
            this.tsbIcon = new ALSARIA.Controls.sToolbarButton();
            this.tsbFirst = new ALSARIA.Controls.sToolbarButton();
            this.tsbSecond = new ALSARIA.Controls.sToolbarButton();
            this.tlpMain.SuspendLayout();
            this.tlpRow11.SuspendLayout();
            this.tlpRow10.SuspendLayout();
            this.tlpRow2.SuspendLayout();
            this.tlpRow3.SuspendLayout();
            this.tlpRow8.SuspendLayout();
            this.tlpRow6.SuspendLayout();
            this.tlpRow5.SuspendLayout();
            this.tlpRow4.SuspendLayout();
            this.tlpRow7.SuspendLayout();
            this.tabControlMain.SuspendLayout();
            this.tabPageMain.SuspendLayout();
            this.tabPageMore.SuspendLayout();
            this.tlpMore.SuspendLayout();
            this.toolStripMain.SuspendLayout();
            this.SuspendLayout();
            // 
            // ucTafsiliRow8
            // 
            this.ucTafsiliRow8.btnText = StringTable.Get(2316);
            this.ucTafsiliRow8.ChangedTafsili = false;
            this.ucTafsiliRow8.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ucTafsiliRow8.LabelText = StringTable.Get(2324);
            this.ucTafsiliRow8.lblText = "";
            this.ucTafsiliRow8.Location = new System.Drawing.Point(353, 3);
            this.ucTafsiliRow8.lstColumnsSize = new int[] { 170, 100, 50 };
            this.ucTafsiliRow8.MyBankAccount = null;
            this.ucTafsiliRow8.MyCompany = null;
            this.ucTafsiliRow8.MyCost = null;
            this.ucTafsiliRow8.MyPeople = null;
            this.ucTafsiliRow8.MySandoogh = null;
            this.ucTafsiliRow8.MyService = null;
            this.ucTafsiliRow8.MyTafsili = null;
            this.ucTafsiliRow8.Name = StringTable.Get(2350);
            this.ucTafsiliRow8.NoeHesabPeriod = ALSARIA.Enums.NoeHesab.TrustedGoodsCommission;
            this.ucTafsiliRow8.NoeHesabTafsili = ALSARIA.Enums.NoeHesab.TrustedGoodsCommission;
            this.ucTafsiliRow8.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.ucTafsiliRow8.Size = new System.Drawing.Size(414, 26);
            this.ucTafsiliRow8.TabIndex = 0;
            this.ucTafsiliRow8.txtText = "";
            this.ucTafsiliRow8.txtWaterMarkText = "";
            // 
            // ucTafsiliRow7
            // 
            this.ucTafsiliRow7.btnText = StringTable.Get(2372);
            this.ucTafsiliRow7.ChangedTafsili = false;
            this.ucTafsiliRow7.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ucTafsiliRow7.LabelText = StringTable.Get(2380);
            this.ucTafsiliRow7.lblText = "";
            this.ucTafsiliRow7.Location = new System.Drawing.Point(353, 3);
            this.ucTafsiliRow7.lstColumnsSize = new int[] { 170, 100, 50 };
            this.ucTafsiliRow7.MyBankAccount = null;
            this.ucTafsiliRow7.MyCompany = null;
            this.ucTafsiliRow7.MyCost = null;
            this.ucTafsiliRow7.MyPeople = null;
            this.ucTafsiliRow7.MySandoogh = null;
            this.ucTafsiliRow7.MyService = null;
            this.ucTafsiliRow7.MyTafsili = null;
            this.ucTafsiliRow7.Name = StringTable.Get(2414);
            this.ucTafsiliRow7.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.ucTafsiliRow7.Size = new System.Drawing.Size(414, 26);
            this.ucTafsiliRow7.TabIndex = 0;
            this.ucTafsiliRow7.txtText = "";
            this.ucTafsiliRow7.txtWaterMarkText = "";
            this.ucTafsiliRow7.TafsiliChanged += new ALSARIA.UserControls.ucTafsiliProperty.delTafsiliChanged(this.ucTafsiliRow7_TafsiliChanged);
            // 
            // ucTafsiliRow6
            // 
            this.ucTafsiliRow6.btnText = StringTable.Get(2450);
            this.ucTafsiliRow6.ChangedTafsili = false;
            this.ucTafsiliRow6.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ucTafsiliRow6.LabelText = StringTable.Get(2458);
            this.ucTafsiliRow6.lblText = "";
            this.ucTafsiliRow6.Location = new System.Drawing.Point(353, 3);
            this.ucTafsiliRow6.lstColumnsSize = new int[] { 170, 100, 50 };
            this.ucTafsiliRow6.MyBankAccount = null;
            this.ucTafsiliRow6.MyCompany = null;
            this.ucTafsiliRow6.MyCost = null;
            this.ucTafsiliRow6.MyPeople = null;
            this.ucTafsiliRow6.MySandoogh = null;
            this.ucTafsiliRow6.MyService = null;
            this.ucTafsiliRow6.MyTafsili = null;
            this.ucTafsiliRow6.Name = StringTable.Get(2480);
            this.ucTafsiliRow6.NoeHesabPeriod = ALSARIA.Enums.NoeHesab.TrustedGoodsCost;
            this.ucTafsiliRow6.NoeHesabTafsili = ALSARIA.Enums.NoeHesab.TrustedGoodsCost;
            this.ucTafsiliRow6.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.ucTafsiliRow6.Size = new System.Drawing.Size(414, 26);
            this.ucTafsiliRow6.TabIndex = 0;
            this.ucTafsiliRow6.txtText = "";
            this.ucTafsiliRow6.txtWaterMarkText = "";
            this.ucTafsiliRow6.TafsiliChanged += new ALSARIA.UserControls.ucTafsiliProperty.delTafsiliChanged(this.ucTafsiliRow6_TafsiliChanged);
            // 
            // ucKala
            // 
            this.ucKala.btnText = StringTable.Get(2502);
            this.ucKala.ChangedKala = false;
            this.tlpMain.SetColumnSpan(this.ucKala, 2);
            this.ucKala.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ucKala.Enabled = false;
            this.ucKala.LabelText = StringTable.Get(2510);
            this.ucKala.lblText = "";
            this.ucKala.Location = new System.Drawing.Point(3, 3);
            this.ucKala.lstColumnsSize = new int[] { 170, 100, 50 };
            this.ucKala.MyKala = null;
            this.ucKala.Name = StringTable.Get(2530);
            this.ucKala.Restoration_ID = 0;
            this.ucKala.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.ucKala.ShowRestoration = true;
            this.ucKala.Size = new System.Drawing.Size(764, 26);
            this.ucKala.TabIndex = 0;
            this.ucKala.txtText = "";
            this.ucKala.txtWaterMarkText = StringTable.Get(2546);
            this.ucKala.KalaChanged += new ALSARIA.UserControls.ucKalaProperty.delKalaChanged(this.ucKala_KalaChanged);
            // 
            // tlpMain
            // 
            this.tlpMain.ColumnCount = 2;
            this.tlpMain.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 170F));
            this.tlpMain.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tlpMain.Controls.Add(this.ucAnbar, 0, 1);
            this.tlpMain.Controls.Add(this.tlpRow11, 1, 11);
            this.tlpMain.Controls.Add(this.lblRow10, 0, 10);
            this.tlpMain.Controls.Add(this.lblRow11, 0, 11);
            this.tlpMain.Controls.Add(this.tlpRow10, 1, 10);
            this.tlpMain.Controls.Add(this.lblRow3, 0, 3);
            this.tlpMain.Controls.Add(this.tlpRow2, 1, 2);
            this.tlpMain.Controls.Add(this.tlpRow3, 1, 3);
            this.tlpMain.Controls.Add(this.tlpRow8, 0, 8);
            this.tlpMain.Controls.Add(this.tlpRow6, 0, 6);
            this.tlpMain.Controls.Add(this.tlpRow5, 1, 5);
            this.tlpMain.Controls.Add(this.lblRow5, 0, 5);
            this.tlpMain.Controls.Add(this.lblDescription, 0, 9);
            this.tlpMain.Controls.Add(this.txtDescription, 1, 9);
            this.tlpMain.Controls.Add(this.tlpRow4, 1, 4);
            this.tlpMain.Controls.Add(this.lblRow4, 0, 4);
            this.tlpMain.Controls.Add(this.lblRow2, 0, 2);
            this.tlpMain.Controls.Add(this.tlpRow7, 0, 7);
            this.tlpMain.Controls.Add(this.ucKala, 0, 0);
            this.tlpMain.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tlpMain.Location = new System.Drawing.Point(3, 3);
            this.tlpMain.Name = StringTable.Get(2552);
            this.tlpMain.RowCount = 12;
            this.tlpMain.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 32F));
            this.tlpMain.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 32F));
            this.tlpMain.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 32F));
            this.tlpMain.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 32F));
            this.tlpMain.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 32F));
            this.tlpMain.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 32F));
            this.tlpMain.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 32F));
            this.tlpMain.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 32F));
            this.tlpMain.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 32F));
            this.tlpMain.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 32F));
            this.tlpMain.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 32F));
            this.tlpMain.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tlpMain.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tlpMain.Size = new System.Drawing.Size(770, 386);
            this.tlpMain.TabIndex = 0;
            // 
            // ucAnbar
            // 
            this.ucAnbar.btnText = StringTable.Get(2570);
            this.ucAnbar.ChangedAnbar = false;
            this.tlpMain.SetColumnSpan(this.ucAnbar, 2);
            this.ucAnbar.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ucAnbar.Enabled = false;
            this.ucAnbar.LabelText = StringTable.Get(2578);
            this.ucAnbar.lblText = "";
            this.ucAnbar.Location = new System.Drawing.Point(3, 35);
            this.ucAnbar.lstColumnsSize = new int[] { 170, 100, 50 };
            this.ucAnbar.MyAnbar = null;
            this.ucAnbar.Name = StringTable.Get(2600);
            this.ucAnbar.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.ucAnbar.Size = new System.Drawing.Size(764, 26);
            this.ucAnbar.TabIndex = 1;
            this.ucAnbar.txtText = "";
            this.ucAnbar.txtWaterMarkText = StringTable.Get(2546);
            this.ucAnbar.AnbarChanged += new ALSARIA.UserControls.ucAnbarProperty.delAnbarChanged(this.ucAnbar_AnbarChanged);
            // 
            // tlpRow11
            // 
            this.tlpRow11.ColumnCount = 3;
            this.tlpRow11.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tlpRow11.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 150F));
            this.tlpRow11.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tlpRow11.Controls.Add(this.lblRow11First, 0, 0);
            this.tlpRow11.Controls.Add(this.lblRow11Caption, 1, 0);
            this.tlpRow11.Controls.Add(this.lblRow11Second, 2, 0);
            this.tlpRow11.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tlpRow11.Location = new System.Drawing.Point(3, 355);
            this.tlpRow11.Name = StringTable.Get(2618);
            this.tlpRow11.RowCount = 1;
            this.tlpRow11.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tlpRow11.Size = new System.Drawing.Size(594, 28);
            this.tlpRow11.TabIndex = 55;
            // 
            // lblRow11First
            // 
            this.lblRow11First.AutoEllipsis = true;
            this.lblRow11First.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblRow11First.Font = new System.Drawing.Font(StringTable.Get(2654), 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.lblRow11First.ForeColor = System.Drawing.Color.MediumBlue;
            this.lblRow11First.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.lblRow11First.Location = new System.Drawing.Point(375, 0);
            this.lblRow11First.Name = StringTable.Get(2670);
            this.lblRow11First.Size = new System.Drawing.Size(216, 28);
            this.lblRow11First.TabIndex = 54;
            this.lblRow11First.Tag = StringTable.Get(1272);
            this.lblRow11First.Text = StringTable.Get(1018);
            // 
            // lblRow11Caption
            // 
            this.lblRow11Caption.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblRow11Caption.Font = new System.Drawing.Font(StringTable.Get(2654), 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.lblRow11Caption.Location = new System.Drawing.Point(225, 0);
            this.lblRow11Caption.Name = StringTable.Get(2726);
            this.lblRow11Caption.Size = new System.Drawing.Size(144, 28);
            this.lblRow11Caption.TabIndex = 12;
            this.lblRow11Caption.Tag = StringTable.Get(1260);
            this.lblRow11Caption.Text = StringTable.Get(2766);
            this.lblRow11Caption.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // lblRow11Second
            // 
            this.lblRow11Second.AutoEllipsis = true;
            this.lblRow11Second.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblRow11Second.Font = new System.Drawing.Font(StringTable.Get(2654), 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.lblRow11Second.ForeColor = System.Drawing.Color.MediumBlue;
            this.lblRow11Second.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.lblRow11Second.Location = new System.Drawing.Point(3, 0);
            this.lblRow11Second.Name = StringTable.Get(2792);
            this.lblRow11Second.Size = new System.Drawing.Size(216, 28);
            this.lblRow11Second.TabIndex = 54;
            this.lblRow11Second.Tag = StringTable.Get(1272);
            this.lblRow11Second.Text = StringTable.Get(1018);
            // 
            // lblRow10
            // 
            this.lblRow10.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblRow10.Font = new System.Drawing.Font(StringTable.Get(2654), 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.lblRow10.Location = new System.Drawing.Point(603, 320);
            this.lblRow10.Name = StringTable.Get(2836);
            this.lblRow10.Size = new System.Drawing.Size(164, 32);
            this.lblRow10.TabIndex = 52;
            this.lblRow10.Tag = StringTable.Get(1260);
            this.lblRow10.Text = StringTable.Get(2854);
            this.lblRow10.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // lblRow11
            // 
            this.lblRow11.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblRow11.Font = new System.Drawing.Font(StringTable.Get(2654), 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.lblRow11.Location = new System.Drawing.Point(603, 352);
            this.lblRow11.Name = StringTable.Get(2886);
            this.lblRow11.Size = new System.Drawing.Size(164, 34);
            this.lblRow11.TabIndex = 12;
            this.lblRow11.Tag = StringTable.Get(1260);
            this.lblRow11.Text = StringTable.Get(2938);
            this.lblRow11.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // tlpRow10
            // 
            this.tlpRow10.ColumnCount = 3;
            this.tlpRow10.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tlpRow10.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 150F));
            this.tlpRow10.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tlpRow10.Controls.Add(this.txtRow10First, 0, 0);
            this.tlpRow10.Controls.Add(this.lblRow10Caption, 1, 0);
            this.tlpRow10.Controls.Add(this.txtRow10Second, 2, 0);
            this.tlpRow10.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tlpRow10.Location = new System.Drawing.Point(0, 320);
            this.tlpRow10.Margin = new System.Windows.Forms.Padding(0);
            this.tlpRow10.Name = StringTable.Get(2978);
            this.tlpRow10.RowCount = 1;
            this.tlpRow10.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tlpRow10.Size = new System.Drawing.Size(600, 32);
            this.tlpRow10.TabIndex = 11;
            // 
            // txtRow10First
            // 
            this.txtRow10First.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txtRow10First.Font = new System.Drawing.Font(StringTable.Get(2654), 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.txtRow10First.HelpIndex = null;
            this.txtRow10First.Location = new System.Drawing.Point(378, 3);
            this.txtRow10First.MaxLength = 24;
            this.txtRow10First.Multiline = true;
            this.txtRow10First.Name = StringTable.Get(3016);
            this.txtRow10First.ReadOnly = true;
            this.txtRow10First.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.txtRow10First.Size = new System.Drawing.Size(219, 26);
            this.txtRow10First.TabIndex = 0;
            this.txtRow10First.TabStop = false;
            this.txtRow10First.Tag = StringTable.Get(1254);
            this.txtRow10First.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtRow10First.ValidationCheck = ALSARIA.Controls.ValidationStates.Numeric;
            this.txtRow10First.WaterMark = "";
            // 
            // lblRow10Caption
            // 
            this.lblRow10Caption.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblRow10Caption.Font = new System.Drawing.Font(StringTable.Get(2654), 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.lblRow10Caption.Location = new System.Drawing.Point(228, 3);
            this.lblRow10Caption.Margin = new System.Windows.Forms.Padding(3);
            this.lblRow10Caption.Name = StringTable.Get(3042);
            this.lblRow10Caption.Size = new System.Drawing.Size(144, 26);
            this.lblRow10Caption.TabIndex = 51;
            this.lblRow10Caption.Tag = StringTable.Get(1260);
            this.lblRow10Caption.Text = StringTable.Get(3074);
            this.lblRow10Caption.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // txtRow10Second
            // 
            this.txtRow10Second.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txtRow10Second.Font = new System.Drawing.Font(StringTable.Get(2654), 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.txtRow10Second.HelpIndex = null;
            this.txtRow10Second.Location = new System.Drawing.Point(3, 3);
            this.txtRow10Second.MaxLength = 24;
            this.txtRow10Second.Multiline = true;
            this.txtRow10Second.Name = StringTable.Get(3096);
            this.txtRow10Second.ReadOnly = true;
            this.txtRow10Second.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.txtRow10Second.Size = new System.Drawing.Size(219, 26);
            this.txtRow10Second.TabIndex = 1;
            this.txtRow10Second.TabStop = false;
            this.txtRow10Second.Tag = StringTable.Get(1254);
            this.txtRow10Second.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtRow10Second.ValidationCheck = ALSARIA.Controls.ValidationStates.Numeric;
            this.txtRow10Second.WaterMark = "";
            // 
            // lblRow3
            // 
            this.lblRow3.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblRow3.Font = new System.Drawing.Font(StringTable.Get(2654), 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.lblRow3.Location = new System.Drawing.Point(603, 96);
            this.lblRow3.Name = StringTable.Get(3124);
            this.lblRow3.Size = new System.Drawing.Size(164, 32);
            this.lblRow3.TabIndex = 10;
            this.lblRow3.Tag = StringTable.Get(1260);
            this.lblRow3.Text = StringTable.Get(2110);
            this.lblRow3.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // tlpRow2
            // 
            this.tlpRow2.ColumnCount = 5;
            this.tlpRow2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 100F));
            this.tlpRow2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 200F));
            this.tlpRow2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 50F));
            this.tlpRow2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tlpRow2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 220F));
            this.tlpRow2.Controls.Add(this.lblRow2Info, 1, 0);
            this.tlpRow2.Controls.Add(this.lblRow2Value, 2, 0);
            this.tlpRow2.Controls.Add(this.txtRow2, 0, 0);
            this.tlpRow2.Controls.Add(this.txtRow2ReadOnly, 4, 0);
            this.tlpRow2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tlpRow2.Location = new System.Drawing.Point(0, 64);
            this.tlpRow2.Margin = new System.Windows.Forms.Padding(0);
            this.tlpRow2.Name = StringTable.Get(3166);
            this.tlpRow2.RowCount = 1;
            this.tlpRow2.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tlpRow2.Size = new System.Drawing.Size(600, 32);
            this.tlpRow2.TabIndex = 2;
            // 
            // lblRow2Info
            // 
            this.lblRow2Info.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblRow2Info.Font = new System.Drawing.Font(StringTable.Get(2654), 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.lblRow2Info.Location = new System.Drawing.Point(303, 0);
            this.lblRow2Info.Name = StringTable.Get(3216);
            this.lblRow2Info.Size = new System.Drawing.Size(194, 32);
            this.lblRow2Info.TabIndex = 14;
            this.lblRow2Info.Tag = StringTable.Get(3248);
            this.lblRow2Info.Text = StringTable.Get(2308);
            this.lblRow2Info.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lblRow2Value
            // 
            this.lblRow2Value.AutoEllipsis = true;
            this.lblRow2Value.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblRow2Value.Font = new System.Drawing.Font(StringTable.Get(2654), 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.lblRow2Value.ForeColor = System.Drawing.Color.MediumBlue;
            this.lblRow2Value.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.lblRow2Value.Location = new System.Drawing.Point(253, 0);
            this.lblRow2Value.Name = StringTable.Get(3254);
            this.lblRow2Value.Size = new System.Drawing.Size(44, 32);
            this.lblRow2Value.TabIndex = 2;
            this.lblRow2Value.Tag = StringTable.Get(1272);
            this.lblRow2Value.Text = StringTable.Get(1018);
            this.lblRow2Value.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblRow2Value.Visible = false;
            // 
            // txtRow2
            // 
            this.txtRow2.Font = new System.Drawing.Font(StringTable.Get(2654), 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.txtRow2.HelpIndex = null;
            this.txtRow2.Location = new System.Drawing.Point(503, 3);
            this.txtRow2.MaxLength = 19;
            this.txtRow2.Multiline = true;
            this.txtRow2.Name = StringTable.Get(3296);
            this.txtRow2.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.txtRow2.Size = new System.Drawing.Size(94, 26);
            this.txtRow2.TabIndex = 0;
            this.txtRow2.Tag = StringTable.Get(1254);
            this.txtRow2.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtRow2.ValidationCheck = ALSARIA.Controls.ValidationStates.Numeric;
            this.txtRow2.WaterMark = "";
            this.txtRow2.TextChanged += new System.EventHandler(this.txtRow2_TextChanged);
            // 
            // txtRow2ReadOnly
            // 
            this.txtRow2ReadOnly.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.txtRow2ReadOnly.Font = new System.Drawing.Font(StringTable.Get(2654), 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.txtRow2ReadOnly.HelpIndex = null;
            this.txtRow2ReadOnly.Location = new System.Drawing.Point(3, 3);
            this.txtRow2ReadOnly.MaxLength = 19;
            this.txtRow2ReadOnly.Multiline = true;
            this.txtRow2ReadOnly.Name = StringTable.Get(3332);
            this.txtRow2ReadOnly.ReadOnly = true;
            this.txtRow2ReadOnly.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.txtRow2ReadOnly.Size = new System.Drawing.Size(214, 26);
            this.txtRow2ReadOnly.TabIndex = 16;
            this.txtRow2ReadOnly.TabStop = false;
            this.txtRow2ReadOnly.Tag = StringTable.Get(1254);
            this.txtRow2ReadOnly.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtRow2ReadOnly.ValidationCheck = ALSARIA.Controls.ValidationStates.Numeric;
            this.txtRow2ReadOnly.Visible = false;
            this.txtRow2ReadOnly.WaterMark = "";
            // 
            // tlpRow3
            // 
            this.tlpRow3.ColumnCount = 5;
            this.tlpRow3.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 100F));
            this.tlpRow3.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 200F));
            this.tlpRow3.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 50F));
            this.tlpRow3.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tlpRow3.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 220F));
            this.tlpRow3.Controls.Add(this.lblRow3Value, 2, 0);
            this.tlpRow3.Controls.Add(this.lblRow3Info, 1, 0);
            this.tlpRow3.Controls.Add(this.txtRow3, 0, 0);
            this.tlpRow3.Controls.Add(this.txtRow3ReadOnly, 4, 0);
            this.tlpRow3.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tlpRow3.Location = new System.Drawing.Point(0, 96);
            this.tlpRow3.Margin = new System.Windows.Forms.Padding(0);
            this.tlpRow3.Name = StringTable.Get(3372);
            this.tlpRow3.RowCount = 1;
            this.tlpRow3.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tlpRow3.Size = new System.Drawing.Size(600, 32);
            this.tlpRow3.TabIndex = 3;
            // 
            // lblRow3Value
            // 
            this.lblRow3Value.AutoEllipsis = true;
            this.lblRow3Value.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblRow3Value.Font = new System.Drawing.Font(StringTable.Get(2654), 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.lblRow3Value.ForeColor = System.Drawing.Color.MediumBlue;
            this.lblRow3Value.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.lblRow3Value.Location = new System.Drawing.Point(253, 0);
            this.lblRow3Value.Name = StringTable.Get(3428);
            this.lblRow3Value.Size = new System.Drawing.Size(44, 32);
            this.lblRow3Value.TabIndex = 2;
            this.lblRow3Value.Tag = StringTable.Get(1272);
            this.lblRow3Value.Text = StringTable.Get(1018);
            this.lblRow3Value.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblRow3Value.Visible = false;
            // 
            // lblRow3Info
            // 
            this.lblRow3Info.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblRow3Info.Font = new System.Drawing.Font(StringTable.Get(2654), 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.lblRow3Info.Location = new System.Drawing.Point(303, 0);
            this.lblRow3Info.Name = StringTable.Get(3476);
            this.lblRow3Info.Size = new System.Drawing.Size(194, 32);
            this.lblRow3Info.TabIndex = 13;
            this.lblRow3Info.Tag = StringTable.Get(3248);
            this.lblRow3Info.Text = StringTable.Get(2308);
            this.lblRow3Info.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // txtRow3
            // 
            this.txtRow3.Font = new System.Drawing.Font(StringTable.Get(2654), 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.txtRow3.HelpIndex = null;
            this.txtRow3.Location = new System.Drawing.Point(503, 3);
            this.txtRow3.MaxLength = 19;
            this.txtRow3.Multiline = true;
            this.txtRow3.Name = StringTable.Get(3514);
            this.txtRow3.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.txtRow3.Size = new System.Drawing.Size(94, 26);
            this.txtRow3.TabIndex = 0;
            this.txtRow3.Tag = StringTable.Get(1254);
            this.txtRow3.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtRow3.ValidationCheck = ALSARIA.Controls.ValidationStates.Numeric;
            this.txtRow3.WaterMark = "";
            this.txtRow3.TextChanged += new System.EventHandler(this.txtRow3_TextChanged);
            // 
            // txtRow3ReadOnly
            // 
            this.txtRow3ReadOnly.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.txtRow3ReadOnly.Font = new System.Drawing.Font(StringTable.Get(2654), 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.txtRow3ReadOnly.HelpIndex = null;
            this.txtRow3ReadOnly.Location = new System.Drawing.Point(3, 3);
            this.txtRow3ReadOnly.MaxLength = 19;
            this.txtRow3ReadOnly.Multiline = true;
            this.txtRow3ReadOnly.Name = StringTable.Get(3556);
            this.txtRow3ReadOnly.ReadOnly = true;
            this.txtRow3ReadOnly.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.txtRow3ReadOnly.Size = new System.Drawing.Size(214, 26);
            this.txtRow3ReadOnly.TabIndex = 15;
            this.txtRow3ReadOnly.TabStop = false;
            this.txtRow3ReadOnly.Tag = StringTable.Get(1254);
            this.txtRow3ReadOnly.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtRow3ReadOnly.ValidationCheck = ALSARIA.Controls.ValidationStates.Numeric;
            this.txtRow3ReadOnly.Visible = false;
            this.txtRow3ReadOnly.WaterMark = "";
            // 
            // tlpRow8
            // 
            this.tlpRow8.ColumnCount = 5;
            this.tlpMain.SetColumnSpan(this.tlpRow8, 2);
            this.tlpRow8.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tlpRow8.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 50F));
            this.tlpRow8.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 160F));
            this.tlpRow8.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 60F));
            this.tlpRow8.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 80F));
            this.tlpRow8.Controls.Add(this.ucTafsiliRow8, 0, 0);
            this.tlpRow8.Controls.Add(this.txtRow8Amount, 2, 0);
            this.tlpRow8.Controls.Add(this.lblRow8Amount, 3, 0);
            this.tlpRow8.Controls.Add(this.lblRow8Caption, 1, 0);
            this.tlpRow8.Controls.Add(this.txtRow8Short, 4, 0);
            this.tlpRow8.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tlpRow8.Location = new System.Drawing.Point(0, 256);
            this.tlpRow8.Margin = new System.Windows.Forms.Padding(0);
            this.tlpRow8.Name = StringTable.Get(3602);
            this.tlpRow8.RowCount = 1;
            this.tlpRow8.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tlpRow8.Size = new System.Drawing.Size(770, 32);
            this.tlpRow8.TabIndex = 10;
            // 
            // txtRow8Amount
            // 
            this.txtRow8Amount.Font = new System.Drawing.Font(StringTable.Get(2654), 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.txtRow8Amount.HelpIndex = null;
            this.txtRow8Amount.Location = new System.Drawing.Point(143, 3);
            this.txtRow8Amount.MaxLength = 19;
            this.txtRow8Amount.Multiline = true;
            this.txtRow8Amount.Name = StringTable.Get(3626);
            this.txtRow8Amount.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.txtRow8Amount.Size = new System.Drawing.Size(154, 26);
            this.txtRow8Amount.TabIndex = 1;
            this.txtRow8Amount.Tag = StringTable.Get(1254);
            this.txtRow8Amount.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtRow8Amount.ValidationCheck = ALSARIA.Controls.ValidationStates.Numeric;
            this.txtRow8Amount.WaterMark = StringTable.Get(3664);
            this.txtRow8Amount.TextChanged += new System.EventHandler(this.txtRow8Amount_TextChanged);
            this.txtRow8Amount.Leave += new System.EventHandler(this.txtRow8Amount_Leave);
            // 
            // lblRow8Amount
            // 
            this.lblRow8Amount.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblRow8Amount.Font = new System.Drawing.Font(StringTable.Get(2654), 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.lblRow8Amount.Location = new System.Drawing.Point(83, 0);
            this.lblRow8Amount.Name = StringTable.Get(3670);
            this.lblRow8Amount.Size = new System.Drawing.Size(54, 32);
            this.lblRow8Amount.TabIndex = 14;
            this.lblRow8Amount.Tag = StringTable.Get(1260);
            this.lblRow8Amount.Text = StringTable.Get(3688);
            this.lblRow8Amount.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // lblRow8Caption
            // 
            this.lblRow8Caption.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblRow8Caption.Font = new System.Drawing.Font(StringTable.Get(2654), 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.lblRow8Caption.Location = new System.Drawing.Point(303, 0);
            this.lblRow8Caption.Name = StringTable.Get(3702);
            this.lblRow8Caption.Size = new System.Drawing.Size(44, 32);
            this.lblRow8Caption.TabIndex = 12;
            this.lblRow8Caption.Tag = StringTable.Get(1260);
            this.lblRow8Caption.Text = StringTable.Get(3720);
            this.lblRow8Caption.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // txtRow8Short
            // 
            this.txtRow8Short.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txtRow8Short.Font = new System.Drawing.Font(StringTable.Get(2654), 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.txtRow8Short.HelpIndex = null;
            this.txtRow8Short.Location = new System.Drawing.Point(3, 3);
            this.txtRow8Short.MaxLength = 5;
            this.txtRow8Short.Multiline = true;
            this.txtRow8Short.Name = StringTable.Get(3734);
            this.txtRow8Short.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.txtRow8Short.Size = new System.Drawing.Size(74, 26);
            this.txtRow8Short.TabIndex = 2;
            this.txtRow8Short.Tag = StringTable.Get(1254);
            this.txtRow8Short.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtRow8Short.ValidationCheck = ALSARIA.Controls.ValidationStates.Numeric;
            this.txtRow8Short.WaterMark = StringTable.Get(3770);
            this.txtRow8Short.TextChanged += new System.EventHandler(this.txtRow8Short_TextChanged);
            this.txtRow8Short.Leave += new System.EventHandler(this.txtRow8Short_Leave);
            // 
            // tlpRow6
            // 
            this.tlpRow6.ColumnCount = 5;
            this.tlpMain.SetColumnSpan(this.tlpRow6, 2);
            this.tlpRow6.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tlpRow6.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 50F));
            this.tlpRow6.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 160F));
            this.tlpRow6.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 60F));
            this.tlpRow6.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 80F));
            this.tlpRow6.Controls.Add(this.txtRow6Amount, 2, 0);
            this.tlpRow6.Controls.Add(this.ucTafsiliRow6, 0, 0);
            this.tlpRow6.Controls.Add(this.lblRow6Amount, 3, 0);
            this.tlpRow6.Controls.Add(this.lblRow6Caption, 1, 0);
            this.tlpRow6.Controls.Add(this.txtRow6Short, 4, 0);
            this.tlpRow6.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tlpRow6.Location = new System.Drawing.Point(0, 192);
            this.tlpRow6.Margin = new System.Windows.Forms.Padding(0);
            this.tlpRow6.Name = StringTable.Get(3776);
            this.tlpRow6.RowCount = 1;
            this.tlpRow6.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tlpRow6.Size = new System.Drawing.Size(770, 32);
            this.tlpRow6.TabIndex = 7;
            // 
            // txtRow6Amount
            // 
            this.txtRow6Amount.Font = new System.Drawing.Font(StringTable.Get(2654), 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.txtRow6Amount.HelpIndex = null;
            this.txtRow6Amount.Location = new System.Drawing.Point(143, 3);
            this.txtRow6Amount.MaxLength = 19;
            this.txtRow6Amount.Multiline = true;
            this.txtRow6Amount.Name = StringTable.Get(3800);
            this.txtRow6Amount.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.txtRow6Amount.Size = new System.Drawing.Size(154, 26);
            this.txtRow6Amount.TabIndex = 1;
            this.txtRow6Amount.Tag = StringTable.Get(1254);
            this.txtRow6Amount.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtRow6Amount.ValidationCheck = ALSARIA.Controls.ValidationStates.Numeric;
            this.txtRow6Amount.WaterMark = StringTable.Get(3664);
            this.txtRow6Amount.TextChanged += new System.EventHandler(this.txtAmount_TextChanged);
            // 
            // lblRow6Amount
            // 
            this.lblRow6Amount.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblRow6Amount.Font = new System.Drawing.Font(StringTable.Get(2654), 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.lblRow6Amount.Location = new System.Drawing.Point(83, 0);
            this.lblRow6Amount.Name = StringTable.Get(3838);
            this.lblRow6Amount.Size = new System.Drawing.Size(54, 32);
            this.lblRow6Amount.TabIndex = 14;
            this.lblRow6Amount.Tag = StringTable.Get(1260);
            this.lblRow6Amount.Text = StringTable.Get(3688);
            this.lblRow6Amount.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // lblRow6Caption
            // 
            this.lblRow6Caption.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblRow6Caption.Font = new System.Drawing.Font(StringTable.Get(2654), 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.lblRow6Caption.Location = new System.Drawing.Point(303, 0);
            this.lblRow6Caption.Name = StringTable.Get(3856);
            this.lblRow6Caption.Size = new System.Drawing.Size(44, 32);
            this.lblRow6Caption.TabIndex = 12;
            this.lblRow6Caption.Tag = StringTable.Get(1260);
            this.lblRow6Caption.Text = StringTable.Get(3720);
            this.lblRow6Caption.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // txtRow6Short
            // 
            this.txtRow6Short.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txtRow6Short.Font = new System.Drawing.Font(StringTable.Get(2654), 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.txtRow6Short.HelpIndex = null;
            this.txtRow6Short.Location = new System.Drawing.Point(3, 3);
            this.txtRow6Short.MaxLength = 5;
            this.txtRow6Short.Multiline = true;
            this.txtRow6Short.Name = StringTable.Get(3872);
            this.txtRow6Short.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.txtRow6Short.Size = new System.Drawing.Size(74, 26);
            this.txtRow6Short.TabIndex = 2;
            this.txtRow6Short.Tag = StringTable.Get(1254);
            this.txtRow6Short.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtRow6Short.ValidationCheck = ALSARIA.Controls.ValidationStates.Numeric;
            this.txtRow6Short.WaterMark = StringTable.Get(3770);
            this.txtRow6Short.TextChanged += new System.EventHandler(this.txtShort_TextChanged);
            this.txtRow6Short.Leave += new System.EventHandler(this.txtRow6Short_Leave);
            // 
            // tlpRow5
            // 
            this.tlpRow5.ColumnCount = 4;
            this.tlpRow5.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 120F));
            this.tlpRow5.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tlpRow5.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 50F));
            this.tlpRow5.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 220F));
            this.tlpRow5.Controls.Add(this.lblRow5Caption, 2, 0);
            this.tlpRow5.Controls.Add(this.ucRow5DropDown, 0, 0);
            this.tlpRow5.Controls.Add(this.txtRow5ReadOnly, 3, 0);
            this.tlpRow5.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tlpRow5.Location = new System.Drawing.Point(0, 160);
            this.tlpRow5.Margin = new System.Windows.Forms.Padding(0);
            this.tlpRow5.Name = StringTable.Get(3920);
            this.tlpRow5.RowCount = 1;
            this.tlpRow5.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tlpRow5.Size = new System.Drawing.Size(600, 32);
            this.tlpRow5.TabIndex = 5;
            // 
            // lblRow5Caption
            // 
            this.lblRow5Caption.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblRow5Caption.Font = new System.Drawing.Font(StringTable.Get(2654), 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.lblRow5Caption.Location = new System.Drawing.Point(223, 0);
            this.lblRow5Caption.Name = StringTable.Get(3958);
            this.lblRow5Caption.Size = new System.Drawing.Size(44, 32);
            this.lblRow5Caption.TabIndex = 51;
            this.lblRow5Caption.Tag = StringTable.Get(1260);
            this.lblRow5Caption.Text = StringTable.Get(3974);
            this.lblRow5Caption.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // ucRow5DropDown
            // 
            this.ucRow5DropDown.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.ucRow5DropDown.Changed = false;
            this.tlpRow5.SetColumnSpan(this.ucRow5DropDown, 2);
            this.ucRow5DropDown.Dock = System.Windows.Forms.DockStyle.Left;
            this.ucRow5DropDown.Font = new System.Drawing.Font(StringTable.Get(2654), 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.ucRow5DropDown.Location = new System.Drawing.Point(432, 4);
            this.ucRow5DropDown.LstItems = null;
            this.ucRow5DropDown.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.ucRow5DropDown.Name = StringTable.Get(3986);
            this.ucRow5DropDown.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.ucRow5DropDown.Size = new System.Drawing.Size(165, 24);
            this.ucRow5DropDown.TabIndex = 0;
            this.ucRow5DropDown.Tag = StringTable.Get(1254);
            this.ucRow5DropDown.TextChanged += new System.EventHandler(this.ucRow5DropDown_TextChanged);
            this.ucRow5DropDown.Leave += new System.EventHandler(this.ucRow5DropDown_Leave);
            // 
            // txtRow5ReadOnly
            // 
            this.txtRow5ReadOnly.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txtRow5ReadOnly.Font = new System.Drawing.Font(StringTable.Get(2654), 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.txtRow5ReadOnly.HelpIndex = null;
            this.txtRow5ReadOnly.Location = new System.Drawing.Point(3, 3);
            this.txtRow5ReadOnly.MaxLength = 24;
            this.txtRow5ReadOnly.Multiline = true;
            this.txtRow5ReadOnly.Name = StringTable.Get(4010);
            this.txtRow5ReadOnly.ReadOnly = true;
            this.txtRow5ReadOnly.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.txtRow5ReadOnly.Size = new System.Drawing.Size(214, 26);
            this.txtRow5ReadOnly.TabIndex = 1;
            this.txtRow5ReadOnly.TabStop = false;
            this.txtRow5ReadOnly.Tag = StringTable.Get(1254);
            this.txtRow5ReadOnly.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtRow5ReadOnly.ValidationCheck = ALSARIA.Controls.ValidationStates.Numeric;
            this.txtRow5ReadOnly.WaterMark = "";
            this.txtRow5ReadOnly.TextChanged += new System.EventHandler(this.txtRow5ReadOnly_TextChanged);
            this.txtRow5ReadOnly.Leave += new System.EventHandler(this.txtRow5ReadOnly_Leave);
            // 
            // lblRow5
            // 
            this.lblRow5.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblRow5.Font = new System.Drawing.Font(StringTable.Get(2654), 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.lblRow5.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblRow5.Location = new System.Drawing.Point(603, 160);
            this.lblRow5.Name = StringTable.Get(4040);
            this.lblRow5.Size = new System.Drawing.Size(164, 32);
            this.lblRow5.TabIndex = 9;
            this.lblRow5.Tag = StringTable.Get(1260);
            this.lblRow5.Text = StringTable.Get(4056);
            this.lblRow5.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // lblDescription
            // 
            this.lblDescription.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblDescription.Font = new System.Drawing.Font(StringTable.Get(2654), 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.lblDescription.Location = new System.Drawing.Point(603, 288);
            this.lblDescription.Name = StringTable.Get(4070);
            this.lblDescription.Size = new System.Drawing.Size(164, 32);
            this.lblDescription.TabIndex = 25;
            this.lblDescription.Tag = StringTable.Get(1260);
            this.lblDescription.Text = StringTable.Get(4094);
            this.lblDescription.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // txtDescription
            // 
            this.txtDescription.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txtDescription.Font = new System.Drawing.Font(StringTable.Get(2654), 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.txtDescription.HelpIndex = null;
            this.txtDescription.Location = new System.Drawing.Point(3, 291);
            this.txtDescription.MaxLength = 200;
            this.txtDescription.Multiline = true;
            this.txtDescription.Name = StringTable.Get(4116);
            this.txtDescription.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.txtDescription.Size = new System.Drawing.Size(594, 26);
            this.txtDescription.TabIndex = 13;
            this.txtDescription.Tag = StringTable.Get(1248);
            this.txtDescription.WaterMark = "";
            // 
            // tlpRow4
            // 
            this.tlpRow4.ColumnCount = 6;
            this.tlpRow4.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 100F));
            this.tlpRow4.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tlpRow4.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 50F));
            this.tlpRow4.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 80F));
            this.tlpRow4.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 60F));
            this.tlpRow4.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 80F));
            this.tlpRow4.Controls.Add(this.txtRow4Extra, 5, 0);
            this.tlpRow4.Controls.Add(this.lblRow4Extra, 4, 0);
            this.tlpRow4.Controls.Add(this.txtRow4, 0, 0);
            this.tlpRow4.Controls.Add(this.lblRow4Value, 1, 0);
            this.tlpRow4.Controls.Add(this.lblRow4Second, 2, 0);
            this.tlpRow4.Controls.Add(this.txtRow4Second, 3, 0);
            this.tlpRow4.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tlpRow4.Location = new System.Drawing.Point(0, 128);
            this.tlpRow4.Margin = new System.Windows.Forms.Padding(0);
            this.tlpRow4.Name = StringTable.Get(4136);
            this.tlpRow4.RowCount = 1;
            this.tlpRow4.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tlpRow4.Size = new System.Drawing.Size(600, 32);
            this.tlpRow4.TabIndex = 4;
            // 
            // txtRow4Extra
            // 
            this.txtRow4Extra.Font = new System.Drawing.Font(StringTable.Get(2654), 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.txtRow4Extra.HelpIndex = null;
            this.txtRow4Extra.Location = new System.Drawing.Point(3, 3);
            this.txtRow4Extra.MaxLength = 19;
            this.txtRow4Extra.Multiline = true;
            this.txtRow4Extra.Name = StringTable.Get(4174);
            this.txtRow4Extra.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.txtRow4Extra.Size = new System.Drawing.Size(74, 26);
            this.txtRow4Extra.TabIndex = 2;
            this.txtRow4Extra.Tag = StringTable.Get(1254);
            this.txtRow4Extra.Text = StringTable.Get(1248);
            this.txtRow4Extra.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtRow4Extra.ValidationCheck = ALSARIA.Controls.ValidationStates.Numeric;
            this.txtRow4Extra.Visible = false;
            this.txtRow4Extra.WaterMark = "";
            this.txtRow4Extra.TextChanged += new System.EventHandler(this.txtRow4Extra_TextChanged);
            // 
            // lblRow4Extra
            // 
            this.lblRow4Extra.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblRow4Extra.Font = new System.Drawing.Font(StringTable.Get(2654), 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.lblRow4Extra.Location = new System.Drawing.Point(83, 0);
            this.lblRow4Extra.Name = StringTable.Get(4200);
            this.lblRow4Extra.Size = new System.Drawing.Size(54, 32);
            this.lblRow4Extra.TabIndex = 14;
            this.lblRow4Extra.Tag = StringTable.Get(1260);
            this.lblRow4Extra.Text = StringTable.Get(4220);
            this.lblRow4Extra.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.lblRow4Extra.Visible = false;
            // 
            // txtRow4
            // 
            this.txtRow4.Font = new System.Drawing.Font(StringTable.Get(2654), 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.txtRow4.HelpIndex = null;
            this.txtRow4.Location = new System.Drawing.Point(503, 3);
            this.txtRow4.MaxLength = 19;
            this.txtRow4.Multiline = true;
            this.txtRow4.Name = StringTable.Get(4232);
            this.txtRow4.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.txtRow4.Size = new System.Drawing.Size(94, 26);
            this.txtRow4.TabIndex = 0;
            this.txtRow4.Tag = StringTable.Get(1254);
            this.txtRow4.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtRow4.ValidationCheck = ALSARIA.Controls.ValidationStates.Numeric;
            this.txtRow4.WaterMark = StringTable.Get(2546);
            this.txtRow4.TextChanged += new System.EventHandler(this.txtRow4_TextChanged);
            this.txtRow4.Leave += new System.EventHandler(this.txtRow4_Leave);
            // 
            // lblRow4Value
            // 
            this.lblRow4Value.AutoEllipsis = true;
            this.lblRow4Value.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblRow4Value.Font = new System.Drawing.Font(StringTable.Get(2654), 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.lblRow4Value.ForeColor = System.Drawing.Color.MediumBlue;
            this.lblRow4Value.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.lblRow4Value.Location = new System.Drawing.Point(273, 0);
            this.lblRow4Value.Name = StringTable.Get(4252);
            this.lblRow4Value.Size = new System.Drawing.Size(224, 32);
            this.lblRow4Value.TabIndex = 2;
            this.lblRow4Value.Tag = StringTable.Get(1272);
            this.lblRow4Value.Text = StringTable.Get(2308);
            this.lblRow4Value.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lblRow4Second
            // 
            this.lblRow4Second.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblRow4Second.Font = new System.Drawing.Font(StringTable.Get(2654), 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.lblRow4Second.Location = new System.Drawing.Point(223, 0);
            this.lblRow4Second.Name = StringTable.Get(4280);
            this.lblRow4Second.Size = new System.Drawing.Size(44, 32);
            this.lblRow4Second.TabIndex = 12;
            this.lblRow4Second.Tag = StringTable.Get(1260);
            this.lblRow4Second.Text = StringTable.Get(4302);
            this.lblRow4Second.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.lblRow4Second.Visible = false;
            // 
            // txtRow4Second
            // 
            this.txtRow4Second.Font = new System.Drawing.Font(StringTable.Get(2654), 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.txtRow4Second.HelpIndex = null;
            this.txtRow4Second.Location = new System.Drawing.Point(143, 3);
            this.txtRow4Second.MaxLength = 19;
            this.txtRow4Second.Multiline = true;
            this.txtRow4Second.Name = StringTable.Get(4314);
            this.txtRow4Second.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.txtRow4Second.Size = new System.Drawing.Size(74, 26);
            this.txtRow4Second.TabIndex = 1;
            this.txtRow4Second.Tag = StringTable.Get(1254);
            this.txtRow4Second.Text = StringTable.Get(1248);
            this.txtRow4Second.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtRow4Second.ValidationCheck = ALSARIA.Controls.ValidationStates.Numeric;
            this.txtRow4Second.Visible = false;
            this.txtRow4Second.WaterMark = "";
            this.txtRow4Second.TextChanged += new System.EventHandler(this.txtRow4Second_TextChanged);
            // 
            // lblRow4
            // 
            this.lblRow4.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblRow4.Font = new System.Drawing.Font(StringTable.Get(2654), 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.lblRow4.Location = new System.Drawing.Point(603, 128);
            this.lblRow4.Name = StringTable.Get(4340);
            this.lblRow4.Size = new System.Drawing.Size(164, 32);
            this.lblRow4.TabIndex = 7;
            this.lblRow4.Tag = StringTable.Get(1260);
            this.lblRow4.Text = StringTable.Get(4356);
            this.lblRow4.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // lblRow2
            // 
            this.lblRow2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblRow2.Font = new System.Drawing.Font(StringTable.Get(2654), 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.lblRow2.Location = new System.Drawing.Point(603, 64);
            this.lblRow2.Name = StringTable.Get(4384);
            this.lblRow2.Size = new System.Drawing.Size(164, 32);
            this.lblRow2.TabIndex = 11;
            this.lblRow2.Tag = StringTable.Get(1260);
            this.lblRow2.Text = StringTable.Get(2148);
            this.lblRow2.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // tlpRow7
            // 
            this.tlpRow7.ColumnCount = 5;
            this.tlpMain.SetColumnSpan(this.tlpRow7, 2);
            this.tlpRow7.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tlpRow7.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 50F));
            this.tlpRow7.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 160F));
            this.tlpRow7.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 60F));
            this.tlpRow7.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 80F));
            this.tlpRow7.Controls.Add(this.ucTafsiliRow7, 0, 0);
            this.tlpRow7.Controls.Add(this.txtRow7Amount, 2, 0);
            this.tlpRow7.Controls.Add(this.lblRow7Amount, 3, 0);
            this.tlpRow7.Controls.Add(this.lblRow7Caption, 1, 0);
            this.tlpRow7.Controls.Add(this.txtRow7Short, 4, 0);
            this.tlpRow7.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tlpRow7.Location = new System.Drawing.Point(0, 224);
            this.tlpRow7.Margin = new System.Windows.Forms.Padding(0);
            this.tlpRow7.Name = StringTable.Get(4420);
            this.tlpRow7.RowCount = 1;
            this.tlpRow7.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tlpRow7.Size = new System.Drawing.Size(770, 32);
            this.tlpRow7.TabIndex = 8;
            // 
            // txtRow7Amount
            // 
            this.txtRow7Amount.Font = new System.Drawing.Font(StringTable.Get(2654), 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.txtRow7Amount.HelpIndex = null;
            this.txtRow7Amount.Location = new System.Drawing.Point(143, 3);
            this.txtRow7Amount.MaxLength = 19;
            this.txtRow7Amount.Multiline = true;
            this.txtRow7Amount.Name = StringTable.Get(4458);
            this.txtRow7Amount.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.txtRow7Amount.Size = new System.Drawing.Size(154, 26);
            this.txtRow7Amount.TabIndex = 1;
            this.txtRow7Amount.Tag = StringTable.Get(1254);
            this.txtRow7Amount.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtRow7Amount.ValidationCheck = ALSARIA.Controls.ValidationStates.Numeric;
            this.txtRow7Amount.WaterMark = StringTable.Get(3664);
            this.txtRow7Amount.TextChanged += new System.EventHandler(this.txtAmount_TextChanged);
            // 
            // lblRow7Amount
            // 
            this.lblRow7Amount.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblRow7Amount.Font = new System.Drawing.Font(StringTable.Get(2654), 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.lblRow7Amount.Location = new System.Drawing.Point(83, 0);
            this.lblRow7Amount.Name = StringTable.Get(4510);
            this.lblRow7Amount.Size = new System.Drawing.Size(54, 32);
            this.lblRow7Amount.TabIndex = 14;
            this.lblRow7Amount.Tag = StringTable.Get(1260);
            this.lblRow7Amount.Text = StringTable.Get(3688);
            this.lblRow7Amount.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // lblRow7Caption
            // 
            this.lblRow7Caption.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblRow7Caption.Font = new System.Drawing.Font(StringTable.Get(2654), 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.lblRow7Caption.Location = new System.Drawing.Point(303, 0);
            this.lblRow7Caption.Name = StringTable.Get(4528);
            this.lblRow7Caption.Size = new System.Drawing.Size(44, 32);
            this.lblRow7Caption.TabIndex = 12;
            this.lblRow7Caption.Tag = StringTable.Get(1260);
            this.lblRow7Caption.Text = StringTable.Get(3720);
            this.lblRow7Caption.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // txtRow7Short
            // 
            this.txtRow7Short.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txtRow7Short.Font = new System.Drawing.Font(StringTable.Get(2654), 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.txtRow7Short.HelpIndex = null;
            this.txtRow7Short.Location = new System.Drawing.Point(3, 3);
            this.txtRow7Short.MaxLength = 5;
            this.txtRow7Short.Multiline = true;
            this.txtRow7Short.Name = StringTable.Get(4546);
            this.txtRow7Short.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.txtRow7Short.Size = new System.Drawing.Size(74, 26);
            this.txtRow7Short.TabIndex = 2;
            this.txtRow7Short.Tag = StringTable.Get(1254);
            this.txtRow7Short.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtRow7Short.ValidationCheck = ALSARIA.Controls.ValidationStates.Numeric;
            this.txtRow7Short.WaterMark = StringTable.Get(3770);
            this.txtRow7Short.TextChanged += new System.EventHandler(this.txtShort_TextChanged);
            this.txtRow7Short.Leave += new System.EventHandler(this.txtRow7Short_Leave);
            // 
            // tabControlMain
            // 
            this.tabControlMain.Controls.Add(this.tabPageMain);
            this.tabControlMain.Controls.Add(this.tabPageMore);
            this.tabControlMain.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tabControlMain.Location = new System.Drawing.Point(0, 0);
            this.tabControlMain.Name = StringTable.Get(4596);
            this.tabControlMain.RightToLeftLayout = true;
            this.tabControlMain.SelectedIndex = 0;
            this.tabControlMain.Size = new System.Drawing.Size(784, 421);
            this.tabControlMain.TabIndex = 18;
            // 
            // tabPageMain
            // 
            this.tabPageMain.BackColor = System.Drawing.SystemColors.Control;
            this.tabPageMain.Controls.Add(this.tlpMain);
            this.tabPageMain.Location = new System.Drawing.Point(4, 25);
            this.tabPageMain.Name = StringTable.Get(4614);
            this.tabPageMain.Padding = new System.Windows.Forms.Padding(3);
            this.tabPageMain.Size = new System.Drawing.Size(776, 392);
            this.tabPageMain.TabIndex = 0;
            this.tabPageMain.Text = StringTable.Get(4636);
            // 
            // tabPageMore
            // 
            this.tabPageMore.BackColor = System.Drawing.SystemColors.Control;
            this.tabPageMore.Controls.Add(this.tlpMore);
            this.tabPageMore.Location = new System.Drawing.Point(4, 25);
            this.tabPageMore.Name = StringTable.Get(4682);
            this.tabPageMore.Padding = new System.Windows.Forms.Padding(3);
            this.tabPageMore.Size = new System.Drawing.Size(776, 392);
            this.tabPageMore.TabIndex = 1;
            this.tabPageMore.Text = StringTable.Get(4702);
            // 
            // tlpMore
            // 
            this.tlpMore.ColumnCount = 2;
            this.tlpMore.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 170F));
            this.tlpMore.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tlpMore.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tlpMore.Controls.Add(this.ucTafsiliMore, 0, 0);
            this.tlpMore.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tlpMore.Location = new System.Drawing.Point(3, 3);
            this.tlpMore.Margin = new System.Windows.Forms.Padding(0);
            this.tlpMore.Name = StringTable.Get(4730);
            this.tlpMore.RowCount = 5;
            this.tlpMore.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 32F));
            this.tlpMore.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 32F));
            this.tlpMore.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 32F));
            this.tlpMore.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 32F));
            this.tlpMore.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 32F));
            this.tlpMore.Size = new System.Drawing.Size(770, 386);
            this.tlpMore.TabIndex = 6;
            // 
            // ucTafsiliMore
            // 
            this.ucTafsiliMore.btnText = StringTable.Get(4768);
            this.ucTafsiliMore.ChangedTafsili = false;
            this.tlpMore.SetColumnSpan(this.ucTafsiliMore, 2);
            this.ucTafsiliMore.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ucTafsiliMore.LabelText = StringTable.Get(4776);
            this.ucTafsiliMore.lblText = "";
            this.ucTafsiliMore.Location = new System.Drawing.Point(3, 3);
            this.ucTafsiliMore.lstColumnsSize = new int[] { 170, 100, 50 };
            this.ucTafsiliMore.MyBankAccount = null;
            this.ucTafsiliMore.MyCompany = null;
            this.ucTafsiliMore.MyCost = null;
            this.ucTafsiliMore.MyPeople = null;
            this.ucTafsiliMore.MySandoogh = null;
            this.ucTafsiliMore.MyService = null;
            this.ucTafsiliMore.MyTafsili = null;
            this.ucTafsiliMore.Name = StringTable.Get(4818);
            this.ucTafsiliMore.NoeHesabPeriod = ALSARIA.Enums.NoeHesab.TrustedGoodsOwner;
            this.ucTafsiliMore.NoeHesabTafsili = ALSARIA.Enums.NoeHesab.TrustedGoodsOwner;
            this.ucTafsiliMore.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.ucTafsiliMore.Size = new System.Drawing.Size(764, 26);
            this.ucTafsiliMore.TabIndex = 13;
            this.ucTafsiliMore.txtText = "";
            this.ucTafsiliMore.txtWaterMarkText = StringTable.Get(2546);
            // 
            // toolStripMain
            // 
            this.toolStripMain.BackColor = System.Drawing.Color.White;
            this.toolStripMain.BackgroundImage = ((System.Drawing.Image)(resources.GetObject(StringTable.Get(4870))));
            this.toolStripMain.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.toolStripMain.Font = new System.Drawing.Font(StringTable.Get(2654), 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.toolStripMain.GripStyle = System.Windows.Forms.ToolStripGripStyle.Hidden;
            this.toolStripMain.ImageScalingSize = new System.Drawing.Size(24, 24);
            this.toolStripMain.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tsbIcon,
            this.tsbFirst,
            this.tsbSecond});
            this.toolStripMain.Location = new System.Drawing.Point(0, 421);
            this.toolStripMain.Name = StringTable.Get(4926);
            this.toolStripMain.Padding = new System.Windows.Forms.Padding(0, 0, 10, 0);
            this.toolStripMain.RenderMode = System.Windows.Forms.ToolStripRenderMode.System;
            this.toolStripMain.Size = new System.Drawing.Size(784, 31);
            this.toolStripMain.TabIndex = 26;
            // 
            // tsbIcon
            // 
            this.tsbIcon.Image = ((System.Drawing.Image)(resources.GetObject(StringTable.Get(4950))));
            this.tsbIcon.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsbIcon.Margin = new System.Windows.Forms.Padding(0, 1, 2, 2);
            this.tsbIcon.Name = StringTable.Get(4988);
            this.tsbIcon.Size = new System.Drawing.Size(28, 28);
            this.tsbIcon.ThemeIconID = StringTable.Get(5014);
            this.tsbIcon.ToolTipText = StringTable.Get(5034);
            this.tsbIcon.Click += new System.EventHandler(this.tsbIcon_Click);
            // 
            // tsbFirst
            // 
            this.tsbFirst.Image = ((System.Drawing.Image)(resources.GetObject(StringTable.Get(5052))));
            this.tsbFirst.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsbFirst.Margin = new System.Windows.Forms.Padding(0, 1, 2, 2);
            this.tsbFirst.Name = StringTable.Get(5082);
            this.tsbFirst.Size = new System.Drawing.Size(108, 28);
            this.tsbFirst.Text = StringTable.Get(5100);
            this.tsbFirst.ThemeIconID = StringTable.Get(5014);
            this.tsbFirst.Click += new System.EventHandler(this.tsbFirst_Click);
            // 
            // tsbSecond
            // 
            this.tsbSecond.Image = ((System.Drawing.Image)(resources.GetObject(StringTable.Get(5126))));
            this.tsbSecond.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsbSecond.Margin = new System.Windows.Forms.Padding(0, 1, 2, 2);
            this.tsbSecond.Name = StringTable.Get(5158);
            this.tsbSecond.Size = new System.Drawing.Size(118, 28);
            this.tsbSecond.Text = StringTable.Get(5178);
            this.tsbSecond.ThemeIconID = StringTable.Get(5014);
            this.tsbSecond.Click += new System.EventHandler(this.tsbSecond_Click);
            // 
            // frmKalaItemAddTrustedGoodsSale
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.ClientSize = new System.Drawing.Size(784, 452);
            this.Controls.Add(this.tabControlMain);
            this.Controls.Add(this.toolStripMain);
            this.Name = StringTable.Get(800);
            this.Text = StringTable.Get(134);
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.frmKalaItemAddTrustedGoodsSale_FormClosing);
            this.Load += new System.EventHandler(this.frmKalaItemAddTrustedGoodsSale_Load);
            this.Shown += new System.EventHandler(this.frmKalaItemAddTrustedGoodsSale_Shown);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.frmKalaItemAddTrustedGoodsSale_KeyDown);
            this.tlpMain.ResumeLayout(false);
            this.tlpMain.PerformLayout();
            this.tlpRow11.ResumeLayout(false);
            this.tlpRow10.ResumeLayout(false);
            this.tlpRow10.PerformLayout();
            this.tlpRow2.ResumeLayout(false);
            this.tlpRow2.PerformLayout();
            this.tlpRow3.ResumeLayout(false);
            this.tlpRow3.PerformLayout();
            this.tlpRow8.ResumeLayout(false);
            this.tlpRow8.PerformLayout();
            this.tlpRow6.ResumeLayout(false);
            this.tlpRow6.PerformLayout();
            this.tlpRow5.ResumeLayout(false);
            this.tlpRow5.PerformLayout();
            this.tlpRow4.ResumeLayout(false);
            this.tlpRow4.PerformLayout();
            this.tlpRow7.ResumeLayout(false);
            this.tlpRow7.PerformLayout();
            this.tabControlMain.ResumeLayout(false);
            this.tabPageMain.ResumeLayout(false);
            this.tabPageMore.ResumeLayout(false);
            this.tlpMore.ResumeLayout(false);
            this.toolStripMain.ResumeLayout(false);
            this.toolStripMain.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
