/*
 * Builds the pre-invoice form's controls: a goods grid with row buttons and a totals panel on one
 * tab, staff, organization and tracking code on another, and a bottom button bar.
 */
#region

using HI.BLL;
using ALSARIA.Base.Common;
using ALSARIA.Base.Common.Entity;
using ALSARIA.Controls;
using ALSARIA.Entity;
using ALSARIA.Entity.SalesManagement.BindModels;
using ALSARIA.Entity.SystemManagement.BindingModels;
using ALSARIA.Enums;
using ALSARIA.Sale.Factor;
using ALSARIA.Static;
using ALSARIA.UserControls;
using ALSARIA.Utility;
using ALSARIA.ViewEntity;
using Janus.Windows.GridEX;
using System;
using System.Collections.Generic;
using System.Data.SqlClient;
using System.Windows.Forms;
using Label = System.Windows.Forms.Label;

#endregion

namespace ALSARIA.Sale.PishFactorForoosh
{
    public partial class frmPishFactorForooshAdd : frmBaseNew
    {
        /// <summary>
        /// Layout stays suspended until every control is placed; the reference fields, prepayment
        /// box and tracking-number row start hidden, and the discount, addition and extra-cost
        /// boxes react on Leave.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmPishFactorForooshAdd));
            this.contextMenuGrid = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.menuItemFirst = new System.Windows.Forms.ToolStripMenuItem();
            this.menuItemSecond = new System.Windows.Forms.ToolStripMenuItem();
            this.panelKeys = new ALSARIA.Controls.sPanelKeys();
            this.btnSaveAndClose = new ALSARIA.Controls.sButton();
            this.btnSave = new ALSARIA.Controls.sButton();
            this.btnPrint = new ALSARIA.Controls.sButton();
            this.btnHelp = new ALSARIA.Controls.sButton();
            this.btnSaveAndNew = new ALSARIA.Controls.sButton();
            this.btnClose = new ALSARIA.Controls.sButton();
            this.btnNew = new ALSARIA.Controls.sButton();
            this.tabControlMain = new ALSARIA.Controls.sTabPage();
            this.tabPageFactor = new System.Windows.Forms.TabPage();
            this.tlpMain = new System.Windows.Forms.TableLayoutPanel();
            this.gridItems = new ALSARIA.UserControls.ucGridJanusProperty();
            this.grpTotals = new System.Windows.Forms.GroupBox();
            this.tlpTotals = new System.Windows.Forms.TableLayoutPanel();
            this.lblFinalAmount = new System.Windows.Forms.Label();
            this.lblExtraCost = new System.Windows.Forms.Label();
            this.txtExtraCost = new ALSARIA.Controls.sTextBox();
            this.lblFinalAmountUnit = new System.Windows.Forms.Label();
            this.tlpDiscount = new System.Windows.Forms.TableLayoutPanel();
            this.txtDiscountAmount = new ALSARIA.Controls.sTextBox();
            this.lblDiscount = new System.Windows.Forms.Label();
            this.txtDiscountPercent = new ALSARIA.Controls.sTextBox();
            this.lblPayable = new System.Windows.Forms.Label();
            this.lblPrepayment = new System.Windows.Forms.Label();
            this.txtPrepayment = new ALSARIA.Controls.sTextBox();
            this.tlpAddition = new System.Windows.Forms.TableLayoutPanel();
            this.lblAddition = new System.Windows.Forms.Label();
            this.txtAdditionPercent = new ALSARIA.Controls.sTextBox();
            this.txtAdditionAmount = new ALSARIA.Controls.sTextBox();
            this.lblRoundUnit = new System.Windows.Forms.Label();
            this.chkRound = new ALSARIA.Controls.sCheckBox();
            this.txtRoundAmount = new ALSARIA.Controls.sTextBox();
            this.lblTotalExtra = new System.Windows.Forms.Label();
            this.txtPayable = new ALSARIA.Controls.sTextBox();
            this.txtFinalAmount = new ALSARIA.Controls.sTextBox();
            this.txtPayableUnit = new ALSARIA.Controls.sTextBox();
            this.lblTotalAddition = new System.Windows.Forms.Label();
            this.txtTotalAddition = new ALSARIA.Controls.sTextBox();
            this.txtTotalExtra = new ALSARIA.Controls.sTextBox();
            this.lblCount = new System.Windows.Forms.Label();
            this.txtCount = new ALSARIA.Controls.sTextBox();
            this.txtTotalAmount = new ALSARIA.Controls.sTextBox();
            this.lblTotalAmount = new System.Windows.Forms.Label();
            this.txtTotalDiscount = new ALSARIA.Controls.sTextBox();
            this.lblTotalDiscount = new System.Windows.Forms.Label();
            this.ucDate = new ALSARIA.UserControls.ucDateTime();
            this.tlpGridButtons = new System.Windows.Forms.TableLayoutPanel();
            this.btnSelectGoods = new ALSARIA.Controls.sButton();
            this.btnAddRow = new ALSARIA.Controls.sButton();
            this.btnRefresh = new ALSARIA.Controls.sButton();
            this.btnEditRow = new ALSARIA.Controls.sButton();
            this.btnDeleteRow = new ALSARIA.Controls.sButton();
            this.tlpReference = new System.Windows.Forms.TableLayoutPanel();
            this.chkReference = new ALSARIA.Controls.sCheckBox();
            this.tlpReferenceFields = new System.Windows.Forms.TableLayoutPanel();
            this.ucReferenceTafsili = new ALSARIA.UserControls.ucTafsiliProperty();
            this.txtReferenceNumber = new ALSARIA.Controls.sTextBox();
            this.txtReferenceCode = new ALSARIA.Controls.sTextBox();
            this.tlpInfo = new System.Windows.Forms.TableLayoutPanel();
            this.lblInfo = new System.Windows.Forms.Label();
            this.txtInfo = new ALSARIA.Controls.sTextBox();
            this.ucCustomer = new ALSARIA.UserControls.ucTafsiliProperty();
            this.tlpSubject = new System.Windows.Forms.TableLayoutPanel();
            this.lblSubject = new System.Windows.Forms.Label();
            this.txtSubject = new ALSARIA.Controls.sTextBox();
            this.ucFactorNumber = new ALSARIA.UserControls.ucAutoCodeProperty();
            this.lblDate = new System.Windows.Forms.Label();
            this.tlpDescription = new System.Windows.Forms.TableLayoutPanel();
            this.lblDescription = new System.Windows.Forms.Label();
            this.txtDescription = new ALSARIA.Controls.sTextBox();
            this.tabPageOther = new System.Windows.Forms.TabPage();
            this.tlpOther = new System.Windows.Forms.TableLayoutPanel();
            this.ucOrganization = new ALSARIA.UserControls.ucOrganizationProperty();
            this.ucSeller = new ALSARIA.UserControls.ucTafsiliProperty();
            this.ucMarketer = new ALSARIA.UserControls.ucTafsiliProperty();
            this.ucPersonnel = new ALSARIA.UserControls.ucTafsiliProperty();
            this.ucDriver = new ALSARIA.UserControls.ucTafsiliProperty();
            this.tlpTrackingNumber = new System.Windows.Forms.TableLayoutPanel();
            this.txtTrackingNumber = new ALSARIA.Controls.sTextBox();
            this.lblTrackingNumber = new System.Windows.Forms.Label();
            this.ucTrackingCode = new ALSARIA.UserControls.ucTrackingCode();
            this.btnCopyRow = new ALSARIA.Controls.sButton();
            this.contextMenuGrid.SuspendLayout();
            this.panelKeys.SuspendLayout();
            this.tabControlMain.SuspendLayout();
            this.tabPageFactor.SuspendLayout();
            this.tlpMain.SuspendLayout();
            this.grpTotals.SuspendLayout();
            this.tlpTotals.SuspendLayout();
            this.tlpDiscount.SuspendLayout();
            this.tlpAddition.SuspendLayout();
            this.tlpGridButtons.SuspendLayout();
            this.tlpReference.SuspendLayout();
            this.tlpReferenceFields.SuspendLayout();
            this.tlpInfo.SuspendLayout();
            this.tlpSubject.SuspendLayout();
            this.tlpDescription.SuspendLayout();
            this.tabPageOther.SuspendLayout();
            this.tlpOther.SuspendLayout();
            this.tlpTrackingNumber.SuspendLayout();
            this.SuspendLayout();
            // 
            // contextMenuGrid
            // 
            this.contextMenuGrid.Items.AddRange(new System.Windows.Forms.ToolStripItem[] { this.menuItemFirst, this.menuItemSecond });
            this.contextMenuGrid.Name = "";
            this.contextMenuGrid.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.contextMenuGrid.Size = new System.Drawing.Size(113, 48);
            // 
            // menuItemFirst
            // 
            this.menuItemFirst.Name = "";
            this.menuItemFirst.Size = new System.Drawing.Size(112, 22);
            this.menuItemFirst.Text = "";
            // 
            // menuItemSecond
            // 
            this.menuItemSecond.Name = "";
            this.menuItemSecond.Size = new System.Drawing.Size(112, 22);
            this.menuItemSecond.Text = "";
            // 
            // panelKeys
            // 
            this.panelKeys.BackgroundImage = (System.Drawing.Image)resources.GetObject("");
            this.panelKeys.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.panelKeys.Controls.Add(this.btnSaveAndClose);
            this.panelKeys.Controls.Add(this.btnSave);
            this.panelKeys.Controls.Add(this.btnPrint);
            this.panelKeys.Controls.Add(this.btnHelp);
            this.panelKeys.Controls.Add(this.btnSaveAndNew);
            this.panelKeys.Controls.Add(this.btnClose);
            this.panelKeys.Controls.Add(this.btnNew);
            this.panelKeys.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panelKeys.Location = new System.Drawing.Point(0, 657);
            this.panelKeys.Name = "";
            this.panelKeys.Size = new System.Drawing.Size(992, 45);
            this.panelKeys.TabIndex = 2;
            // 
            // btnSaveAndClose
            // 
            this.btnSaveAndClose.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            this.btnSaveAndClose.Font = new System.Drawing.Font("", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point);
            this.btnSaveAndClose.Image = (System.Drawing.Image)resources.GetObject("");
            this.btnSaveAndClose.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnSaveAndClose.Location = new System.Drawing.Point(630, 7);
            this.btnSaveAndClose.Name = "";
            this.btnSaveAndClose.Size = new System.Drawing.Size(99, 31);
            this.btnSaveAndClose.TabIndex = 3;
            this.btnSaveAndClose.Tag = "";
            this.btnSaveAndClose.Text = "";
            this.btnSaveAndClose.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnSaveAndClose.ThemeIconID = "";
            this.btnSaveAndClose.UseVisualStyleBackColor = true;
            this.btnSaveAndClose.Visible = false;
            this.btnSaveAndClose.Click += new System.EventHandler(this.btnSaveAndClose_Click);
            // 
            // btnSave
            // 
            this.btnSave.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            this.btnSave.Font = new System.Drawing.Font("", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point);
            this.btnSave.Image = (System.Drawing.Image)resources.GetObject("");
            this.btnSave.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnSave.Location = new System.Drawing.Point(832, 7);
            this.btnSave.Name = "";
            this.btnSave.Size = new System.Drawing.Size(111, 31);
            this.btnSave.TabIndex = 7;
            this.btnSave.Tag = "";
            this.btnSave.Text = "";
            this.btnSave.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnSave.ThemeIconID = "";
            this.btnSave.UseVisualStyleBackColor = true;
            this.btnSave.Click += new System.EventHandler(this.btnSave_Click);
            // 
            // btnPrint
            // 
            this.btnPrint.Font = new System.Drawing.Font("", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point);
            this.btnPrint.Image = (System.Drawing.Image)resources.GetObject("");
            this.btnPrint.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnPrint.Location = new System.Drawing.Point(208, 7);
            this.btnPrint.Name = "";
            this.btnPrint.Size = new System.Drawing.Size(93, 31);
            this.btnPrint.TabIndex = 2;
            this.btnPrint.Tag = "";
            this.btnPrint.Text = "";
            this.btnPrint.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnPrint.ThemeIconID = "";
            this.btnPrint.UseVisualStyleBackColor = true;
            this.btnPrint.Click += new System.EventHandler(this.btnPrint_Click);
            // 
            // btnHelp
            // 
            this.btnHelp.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            this.btnHelp.Font = new System.Drawing.Font("", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point);
            this.btnHelp.Image = (System.Drawing.Image)resources.GetObject("");
            this.btnHelp.Location = new System.Drawing.Point(946, 7);
            this.btnHelp.Name = "";
            this.btnHelp.Size = new System.Drawing.Size(34, 31);
            this.btnHelp.TabIndex = 8;
            this.btnHelp.Tag = "";
            this.btnHelp.ThemeIconID = "";
            this.btnHelp.UseVisualStyleBackColor = true;
            this.btnHelp.Click += new System.EventHandler(this.btnHelp_Click);
            // 
            // btnSaveAndNew
            // 
            this.btnSaveAndNew.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            this.btnSaveAndNew.Font = new System.Drawing.Font("", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point);
            this.btnSaveAndNew.Image = (System.Drawing.Image)resources.GetObject("");
            this.btnSaveAndNew.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnSaveAndNew.Location = new System.Drawing.Point(733, 7);
            this.btnSaveAndNew.Name = "";
            this.btnSaveAndNew.Size = new System.Drawing.Size(96, 31);
            this.btnSaveAndNew.TabIndex = 5;
            this.btnSaveAndNew.Tag = "";
            this.btnSaveAndNew.Text = "";
            this.btnSaveAndNew.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnSaveAndNew.ThemeIconID = "";
            this.btnSaveAndNew.UseVisualStyleBackColor = true;
            this.btnSaveAndNew.Visible = false;
            this.btnSaveAndNew.Click += new System.EventHandler(this.btnSaveAndNew_Click);
            // 
            // btnClose
            // 
            this.btnClose.Font = new System.Drawing.Font("", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point);
            this.btnClose.Image = (System.Drawing.Image)resources.GetObject("");
            this.btnClose.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnClose.Location = new System.Drawing.Point(7, 7);
            this.btnClose.Name = "";
            this.btnClose.Size = new System.Drawing.Size(78, 31);
            this.btnClose.TabIndex = 9;
            this.btnClose.TabStop = false;
            this.btnClose.Tag = "";
            this.btnClose.Text = "";
            this.btnClose.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnClose.ThemeIconID = "";
            this.btnClose.UseVisualStyleBackColor = true;
            this.btnClose.Click += new System.EventHandler(this.btnClose_Click);
            // 
            // btnNew
            // 
            this.btnNew.Font = new System.Drawing.Font("", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point);
            this.btnNew.Image = (System.Drawing.Image)resources.GetObject("");
            this.btnNew.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnNew.Location = new System.Drawing.Point(87, 7);
            this.btnNew.Name = "";
            this.btnNew.Size = new System.Drawing.Size(118, 31);
            this.btnNew.TabIndex = 0;
            this.btnNew.Tag = "";
            this.btnNew.Text = "";
            this.btnNew.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnNew.ThemeIconID = "";
            this.btnNew.UseVisualStyleBackColor = true;
            this.btnNew.Click += new System.EventHandler(this.btnNew_Click);
            // 
            // tabControlMain
            // 
            this.tabControlMain.Controls.Add(this.tabPageFactor);
            this.tabControlMain.Controls.Add(this.tabPageOther);
            this.tabControlMain.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tabControlMain.Location = new System.Drawing.Point(0, 0);
            this.tabControlMain.Name = "";
            this.tabControlMain.RightToLeftLayout = true;
            this.tabControlMain.SelectedIndex = 0;
            this.tabControlMain.Size = new System.Drawing.Size(992, 657);
            this.tabControlMain.TabIndex = 0;
            // 
            // tabPageFactor
            // 
            this.tabPageFactor.BackColor = System.Drawing.SystemColors.Control;
            this.tabPageFactor.Controls.Add(this.tlpMain);
            this.tabPageFactor.Location = new System.Drawing.Point(4, 25);
            this.tabPageFactor.Name = "";
            this.tabPageFactor.Padding = new System.Windows.Forms.Padding(3);
            this.tabPageFactor.Size = new System.Drawing.Size(984, 628);
            this.tabPageFactor.TabIndex = 0;
            this.tabPageFactor.Text = "";
            // 
            // tlpMain
            // 
            this.tlpMain.ColumnCount = 4;
            this.tlpMain.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 500F));
            this.tlpMain.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tlpMain.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 100F));
            this.tlpMain.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 200F));
            this.tlpMain.Controls.Add(this.gridItems, 0, 4);
            this.tlpMain.Controls.Add(this.grpTotals, 0, 6);
            this.tlpMain.Controls.Add(this.ucDate, 3, 1);
            this.tlpMain.Controls.Add(this.tlpGridButtons, 0, 3);
            this.tlpMain.Controls.Add(this.tlpReference, 0, 2);
            this.tlpMain.Controls.Add(this.tlpInfo, 2, 2);
            this.tlpMain.Controls.Add(this.ucCustomer, 0, 0);
            this.tlpMain.Controls.Add(this.tlpSubject, 0, 1);
            this.tlpMain.Controls.Add(this.ucFactorNumber, 2, 0);
            this.tlpMain.Controls.Add(this.lblDate, 2, 1);
            this.tlpMain.Controls.Add(this.tlpDescription, 0, 5);
            this.tlpMain.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tlpMain.Location = new System.Drawing.Point(3, 3);
            this.tlpMain.Name = "";
            this.tlpMain.RowCount = 7;
            this.tlpMain.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 32F));
            this.tlpMain.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 32F));
            this.tlpMain.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 32F));
            this.tlpMain.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 38F));
            this.tlpMain.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tlpMain.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 32F));
            this.tlpMain.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 140F));
            this.tlpMain.Size = new System.Drawing.Size(978, 622);
            this.tlpMain.TabIndex = 1;
            // 
            // gridItems
            // 
            this.gridItems.Changed = false;
            this.tlpMain.SetColumnSpan(this.gridItems, 4);
            this.gridItems.DataSource = null;
            this.gridItems.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridItems.Font = new System.Drawing.Font("", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            this.gridItems.Location = new System.Drawing.Point(4, 137);
            this.gridItems.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.gridItems.Name = "";
            this.gridItems.NextControlForSendingFocuse = null;
            this.gridItems.PrintSettings = null;
            this.gridItems.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.gridItems.ShowColumnHeader = true;
            this.gridItems.ShowFilterBar = false;
            this.gridItems.ShowGroupBox = false;
            this.gridItems.ShowGroupTotal = true;
            this.gridItems.ShowLblSelectAll = false;
            this.gridItems.ShowRowHeader = true;
            this.gridItems.ShowToolBar = true;
            this.gridItems.ShowTotalRow = true;
            this.gridItems.Size = new System.Drawing.Size(970, 310);
            this.gridItems.TabIndex = 7;
            // 
            // grpTotals
            // 
            this.tlpMain.SetColumnSpan(this.grpTotals, 4);
            this.grpTotals.Controls.Add(this.tlpTotals);
            this.grpTotals.Dock = System.Windows.Forms.DockStyle.Fill;
            this.grpTotals.Location = new System.Drawing.Point(3, 485);
            this.grpTotals.Name = "";
            this.grpTotals.Size = new System.Drawing.Size(972, 134);
            this.grpTotals.TabIndex = 9;
            this.grpTotals.TabStop = false;
            this.grpTotals.Text = "";
            // 
            // tlpTotals
            // 
            this.tlpTotals.ColumnCount = 7;
            this.tlpTotals.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 100F));
            this.tlpTotals.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 33.33333F));
            this.tlpTotals.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 100F));
            this.tlpTotals.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 33.33333F));
            this.tlpTotals.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 110F));
            this.tlpTotals.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 33.33333F));
            this.tlpTotals.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 70F));
            this.tlpTotals.Controls.Add(this.lblFinalAmount, 4, 3);
            this.tlpTotals.Controls.Add(this.lblExtraCost, 0, 2);
            this.tlpTotals.Controls.Add(this.txtExtraCost, 1, 2);
            this.tlpTotals.Controls.Add(this.lblFinalAmountUnit, 6, 3);
            this.tlpTotals.Controls.Add(this.tlpDiscount, 0, 0);
            this.tlpTotals.Controls.Add(this.lblPayable, 4, 2);
            this.tlpTotals.Controls.Add(this.lblPrepayment, 0, 3);
            this.tlpTotals.Controls.Add(this.txtPrepayment, 1, 3);
            this.tlpTotals.Controls.Add(this.tlpAddition, 0, 1);
            this.tlpTotals.Controls.Add(this.lblRoundUnit, 6, 1);
            this.tlpTotals.Controls.Add(this.chkRound, 4, 1);
            this.tlpTotals.Controls.Add(this.txtRoundAmount, 5, 1);
            this.tlpTotals.Controls.Add(this.lblTotalExtra, 2, 3);
            this.tlpTotals.Controls.Add(this.txtPayable, 5, 2);
            this.tlpTotals.Controls.Add(this.txtFinalAmount, 5, 3);
            this.tlpTotals.Controls.Add(this.txtPayableUnit, 6, 2);
            this.tlpTotals.Controls.Add(this.lblTotalAddition, 2, 2);
            this.tlpTotals.Controls.Add(this.txtTotalAddition, 3, 2);
            this.tlpTotals.Controls.Add(this.txtTotalExtra, 3, 3);
            this.tlpTotals.Controls.Add(this.lblCount, 4, 0);
            this.tlpTotals.Controls.Add(this.txtCount, 5, 0);
            this.tlpTotals.Controls.Add(this.txtTotalAmount, 3, 0);
            this.tlpTotals.Controls.Add(this.lblTotalAmount, 2, 0);
            this.tlpTotals.Controls.Add(this.txtTotalDiscount, 3, 1);
            this.tlpTotals.Controls.Add(this.lblTotalDiscount, 2, 1);
            this.tlpTotals.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tlpTotals.Location = new System.Drawing.Point(3, 19);
            this.tlpTotals.Name = "";
            this.tlpTotals.RowCount = 5;
            this.tlpTotals.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 26F));
            this.tlpTotals.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 26F));
            this.tlpTotals.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 26F));
            this.tlpTotals.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 26F));
            this.tlpTotals.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tlpTotals.Size = new System.Drawing.Size(966, 112);
            this.tlpTotals.TabIndex = 0;
            // 
            // lblFinalAmount
            // 
            this.lblFinalAmount.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblFinalAmount.Font = new System.Drawing.Font("", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            this.lblFinalAmount.Location = new System.Drawing.Point(269, 78);
            this.lblFinalAmount.Name = "";
            this.lblFinalAmount.Size = new System.Drawing.Size(104, 26);
            this.lblFinalAmount.TabIndex = 22;
            this.lblFinalAmount.Tag = "";
            this.lblFinalAmount.Text = "";
            this.lblFinalAmount.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // lblExtraCost
            // 
            this.lblExtraCost.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblExtraCost.Font = new System.Drawing.Font("", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            this.lblExtraCost.Location = new System.Drawing.Point(869, 52);
            this.lblExtraCost.Name = "";
            this.lblExtraCost.Size = new System.Drawing.Size(94, 26);
            this.lblExtraCost.TabIndex = 0;
            this.lblExtraCost.Tag = "";
            this.lblExtraCost.Text = "";
            this.lblExtraCost.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // txtExtraCost
            // 
            this.txtExtraCost.DisabledReplacePersianChar = false;
            this.txtExtraCost.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txtExtraCost.Font = new System.Drawing.Font("", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            this.txtExtraCost.HelpIndex = null;
            this.txtExtraCost.Location = new System.Drawing.Point(671, 52);
            this.txtExtraCost.Margin = new System.Windows.Forms.Padding(0);
            this.txtExtraCost.MaxLength = 15;
            this.txtExtraCost.Multiline = true;
            this.txtExtraCost.Name = "";
            this.txtExtraCost.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.txtExtraCost.Size = new System.Drawing.Size(195, 26);
            this.txtExtraCost.TabIndex = 2;
            this.txtExtraCost.Tag = "";
            this.txtExtraCost.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtExtraCost.ValidationCheck = ALSARIA.Controls.ValidationStates.None;
            this.txtExtraCost.WaterMark = "";
            this.txtExtraCost.Leave += new System.EventHandler(this.txtExtraCost_Leave);
            // 
            // lblFinalAmountUnit
            // 
            this.lblFinalAmountUnit.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblFinalAmountUnit.Font = new System.Drawing.Font("", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point);
            this.lblFinalAmountUnit.ForeColor = System.Drawing.Color.MediumBlue;
            this.lblFinalAmountUnit.Location = new System.Drawing.Point(3, 78);
            this.lblFinalAmountUnit.Name = "";
            this.lblFinalAmountUnit.Size = new System.Drawing.Size(65, 26);
            this.lblFinalAmountUnit.TabIndex = 24;
            this.lblFinalAmountUnit.Tag = "";
            this.lblFinalAmountUnit.Text = "";
            this.lblFinalAmountUnit.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // tlpDiscount
            // 
            this.tlpDiscount.ColumnCount = 3;
            this.tlpTotals.SetColumnSpan(this.tlpDiscount, 2);
            this.tlpDiscount.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 100F));
            this.tlpDiscount.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 50F));
            this.tlpDiscount.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tlpDiscount.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tlpDiscount.Controls.Add(this.txtDiscountAmount, 2, 0);
            this.tlpDiscount.Controls.Add(this.lblDiscount, 0, 0);
            this.tlpDiscount.Controls.Add(this.txtDiscountPercent, 1, 0);
            this.tlpDiscount.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tlpDiscount.Location = new System.Drawing.Point(671, 0);
            this.tlpDiscount.Margin = new System.Windows.Forms.Padding(0);
            this.tlpDiscount.Name = "";
            this.tlpDiscount.RowCount = 1;
            this.tlpDiscount.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tlpDiscount.Size = new System.Drawing.Size(295, 26);
            this.tlpDiscount.TabIndex = 0;
            // 
            // txtDiscountAmount
            // 
            this.txtDiscountAmount.DisabledReplacePersianChar = false;
            this.txtDiscountAmount.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txtDiscountAmount.Font = new System.Drawing.Font("", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            this.txtDiscountAmount.HelpIndex = null;
            this.txtDiscountAmount.Location = new System.Drawing.Point(0, 0);
            this.txtDiscountAmount.Margin = new System.Windows.Forms.Padding(0);
            this.txtDiscountAmount.MaxLength = 19;
            this.txtDiscountAmount.Multiline = true;
            this.txtDiscountAmount.Name = "";
            this.txtDiscountAmount.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.txtDiscountAmount.Size = new System.Drawing.Size(145, 26);
            this.txtDiscountAmount.TabIndex = 1;
            this.txtDiscountAmount.Tag = "";
            this.txtDiscountAmount.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtDiscountAmount.ValidationCheck = ALSARIA.Controls.ValidationStates.None;
            this.txtDiscountAmount.WaterMark = "";
            this.txtDiscountAmount.Leave += new System.EventHandler(this.txtAmount_Leave);
            // 
            // lblDiscount
            // 
            this.lblDiscount.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblDiscount.Font = new System.Drawing.Font("", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            this.lblDiscount.Location = new System.Drawing.Point(198, 0);
            this.lblDiscount.Name = "";
            this.lblDiscount.Size = new System.Drawing.Size(94, 26);
            this.lblDiscount.TabIndex = 0;
            this.lblDiscount.Tag = "";
            this.lblDiscount.Text = "";
            this.lblDiscount.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // txtDiscountPercent
            // 
            this.txtDiscountPercent.DisabledReplacePersianChar = false;
            this.txtDiscountPercent.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txtDiscountPercent.Font = new System.Drawing.Font("", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            this.txtDiscountPercent.HelpIndex = null;
            this.txtDiscountPercent.Location = new System.Drawing.Point(145, 0);
            this.txtDiscountPercent.Margin = new System.Windows.Forms.Padding(0);
            this.txtDiscountPercent.MaxLength = 5;
            this.txtDiscountPercent.Multiline = true;
            this.txtDiscountPercent.Name = "";
            this.txtDiscountPercent.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.txtDiscountPercent.Size = new System.Drawing.Size(50, 26);
            this.txtDiscountPercent.TabIndex = 0;
            this.txtDiscountPercent.Tag = "";
            this.txtDiscountPercent.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtDiscountPercent.ValidationCheck = ALSARIA.Controls.ValidationStates.Number;
            this.txtDiscountPercent.WaterMark = "";
            this.txtDiscountPercent.Leave += new System.EventHandler(this.txtDiscountPercent_Leave);
            // 
            // lblPayable
            // 
            this.lblPayable.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblPayable.Font = new System.Drawing.Font("", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            this.lblPayable.Location = new System.Drawing.Point(269, 52);
            this.lblPayable.Name = "";
            this.lblPayable.Size = new System.Drawing.Size(104, 26);
            this.lblPayable.TabIndex = 12;
            this.lblPayable.Tag = "";
            this.lblPayable.Text = "";
            this.lblPayable.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // lblPrepayment
            // 
            this.lblPrepayment.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblPrepayment.Font = new System.Drawing.Font("", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            this.lblPrepayment.Location = new System.Drawing.Point(869, 78);
            this.lblPrepayment.Name = "";
            this.lblPrepayment.Size = new System.Drawing.Size(94, 26);
            this.lblPrepayment.TabIndex = 1;
            this.lblPrepayment.Tag = "";
            this.lblPrepayment.Text = "";
            this.lblPrepayment.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.lblPrepayment.Visible = false;
            // 
            // txtPrepayment
            // 
            this.txtPrepayment.DisabledReplacePersianChar = false;
            this.txtPrepayment.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txtPrepayment.Enabled = false;
            this.txtPrepayment.Font = new System.Drawing.Font("", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            this.txtPrepayment.HelpIndex = null;
            this.txtPrepayment.Location = new System.Drawing.Point(671, 78);
            this.txtPrepayment.Margin = new System.Windows.Forms.Padding(0);
            this.txtPrepayment.MaxLength = 15;
            this.txtPrepayment.Multiline = true;
            this.txtPrepayment.Name = "";
            this.txtPrepayment.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.txtPrepayment.Size = new System.Drawing.Size(195, 26);
            this.txtPrepayment.TabIndex = 3;
            this.txtPrepayment.Tag = "";
            this.txtPrepayment.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtPrepayment.ValidationCheck = ALSARIA.Controls.ValidationStates.None;
            this.txtPrepayment.Visible = false;
            this.txtPrepayment.WaterMark = "";
            this.txtPrepayment.Leave += new System.EventHandler(this.txtPrepayment_Leave);
            // 
            // tlpAddition
            // 
            this.tlpAddition.ColumnCount = 3;
            this.tlpTotals.SetColumnSpan(this.tlpAddition, 2);
            this.tlpAddition.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 100F));
            this.tlpAddition.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 50F));
            this.tlpAddition.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tlpAddition.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tlpAddition.Controls.Add(this.lblAddition, 0, 0);
            this.tlpAddition.Controls.Add(this.txtAdditionPercent, 1, 0);
            this.tlpAddition.Controls.Add(this.txtAdditionAmount, 2, 0);
            this.tlpAddition.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tlpAddition.Location = new System.Drawing.Point(671, 26);
            this.tlpAddition.Margin = new System.Windows.Forms.Padding(0);
            this.tlpAddition.Name = "";
            this.tlpAddition.RowCount = 1;
            this.tlpAddition.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tlpAddition.Size = new System.Drawing.Size(295, 26);
            this.tlpAddition.TabIndex = 1;
            // 
            // lblAddition
            // 
            this.lblAddition.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblAddition.Font = new System.Drawing.Font("", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            this.lblAddition.Location = new System.Drawing.Point(198, 0);
            this.lblAddition.Name = "";
            this.lblAddition.Size = new System.Drawing.Size(94, 26);
            this.lblAddition.TabIndex = 0;
            this.lblAddition.Tag = "";
            this.lblAddition.Text = "";
            this.lblAddition.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // txtAdditionPercent
            // 
            this.txtAdditionPercent.DisabledReplacePersianChar = false;
            this.txtAdditionPercent.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txtAdditionPercent.Font = new System.Drawing.Font("", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            this.txtAdditionPercent.HelpIndex = null;
            this.txtAdditionPercent.Location = new System.Drawing.Point(145, 0);
            this.txtAdditionPercent.Margin = new System.Windows.Forms.Padding(0);
            this.txtAdditionPercent.MaxLength = 5;
            this.txtAdditionPercent.Multiline = true;
            this.txtAdditionPercent.Name = "";
            this.txtAdditionPercent.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.txtAdditionPercent.Size = new System.Drawing.Size(50, 26);
            this.txtAdditionPercent.TabIndex = 0;
            this.txtAdditionPercent.Tag = "";
            this.txtAdditionPercent.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtAdditionPercent.ValidationCheck = ALSARIA.Controls.ValidationStates.Number;
            this.txtAdditionPercent.WaterMark = "";
            this.txtAdditionPercent.Leave += new System.EventHandler(this.txtAdditionPercent_Leave);
            // 
            // txtAdditionAmount
            // 
            this.txtAdditionAmount.DisabledReplacePersianChar = false;
            this.txtAdditionAmount.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txtAdditionAmount.Font = new System.Drawing.Font("", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            this.txtAdditionAmount.HelpIndex = null;
            this.txtAdditionAmount.Location = new System.Drawing.Point(0, 0);
            this.txtAdditionAmount.Margin = new System.Windows.Forms.Padding(0);
            this.txtAdditionAmount.MaxLength = 19;
            this.txtAdditionAmount.Multiline = true;
            this.txtAdditionAmount.Name = "";
            this.txtAdditionAmount.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.txtAdditionAmount.Size = new System.Drawing.Size(145, 26);
            this.txtAdditionAmount.TabIndex = 1;
            this.txtAdditionAmount.Tag = "";
            this.txtAdditionAmount.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtAdditionAmount.ValidationCheck = ALSARIA.Controls.ValidationStates.None;
            this.txtAdditionAmount.WaterMark = "";
            this.txtAdditionAmount.Leave += new System.EventHandler(this.txtAmount_Leave);
            // 
            // lblRoundUnit
            // 
            this.lblRoundUnit.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblRoundUnit.Font = new System.Drawing.Font("", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point);
            this.lblRoundUnit.ForeColor = System.Drawing.Color.MediumBlue;
            this.lblRoundUnit.Location = new System.Drawing.Point(3, 26);
            this.lblRoundUnit.Name = "";
            this.lblRoundUnit.Size = new System.Drawing.Size(65, 26);
            this.lblRoundUnit.TabIndex = 18;
            this.lblRoundUnit.Tag = "";
            this.lblRoundUnit.Text = "";
            this.lblRoundUnit.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // chkRound
            // 
            this.chkRound.AutoEllipsis = true;
            this.chkRound.Dock = System.Windows.Forms.DockStyle.Fill;
            this.chkRound.Font = new System.Drawing.Font("", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            this.chkRound.Location = new System.Drawing.Point(269, 29);
            this.chkRound.Name = "";
            this.chkRound.Size = new System.Drawing.Size(104, 20);
            this.chkRound.TabIndex = 0;
            this.chkRound.TabStop = false;
            this.chkRound.Tag = "";
            this.chkRound.Text = "";
            this.chkRound.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.chkRound.UseVisualStyleBackColor = true;
            // 
            // txtRoundAmount
            // 
            this.txtRoundAmount.DisabledReplacePersianChar = false;
            this.txtRoundAmount.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txtRoundAmount.Font = new System.Drawing.Font("", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            this.txtRoundAmount.HelpIndex = null;
            this.txtRoundAmount.Location = new System.Drawing.Point(71, 26);
            this.txtRoundAmount.Margin = new System.Windows.Forms.Padding(0);
            this.txtRoundAmount.Multiline = true;
            this.txtRoundAmount.Name = "";
            this.txtRoundAmount.ReadOnly = true;
            this.txtRoundAmount.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.txtRoundAmount.Size = new System.Drawing.Size(195, 26);
            this.txtRoundAmount.TabIndex = 7;
            this.txtRoundAmount.TabStop = false;
            this.txtRoundAmount.Tag = "";
            this.txtRoundAmount.Text = "";
            this.txtRoundAmount.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtRoundAmount.ValidationCheck = ALSARIA.Controls.ValidationStates.None;
            this.txtRoundAmount.WaterMark = "";
            // 
            // lblTotalExtra
            // 
            this.lblTotalExtra.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblTotalExtra.Font = new System.Drawing.Font("", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            this.lblTotalExtra.Location = new System.Drawing.Point(574, 78);
            this.lblTotalExtra.Name = "";
            this.lblTotalExtra.Size = new System.Drawing.Size(94, 26);
            this.lblTotalExtra.TabIndex = 2;
            this.lblTotalExtra.Tag = "";
            this.lblTotalExtra.Text = "";
            this.lblTotalExtra.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // txtPayable
            // 
            this.txtPayable.DisabledReplacePersianChar = false;
            this.txtPayable.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txtPayable.Font = new System.Drawing.Font("", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            this.txtPayable.HelpIndex = null;
            this.txtPayable.Location = new System.Drawing.Point(71, 52);
            this.txtPayable.Margin = new System.Windows.Forms.Padding(0);
            this.txtPayable.Multiline = true;
            this.txtPayable.Name = "";
            this.txtPayable.ReadOnly = true;
            this.txtPayable.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.txtPayable.Size = new System.Drawing.Size(195, 26);
            this.txtPayable.TabIndex = 8;
            this.txtPayable.TabStop = false;
            this.txtPayable.Tag = "";
            this.txtPayable.Text = "";
            this.txtPayable.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtPayable.ValidationCheck = ALSARIA.Controls.ValidationStates.None;
            this.txtPayable.WaterMark = "";
            // 
            // txtFinalAmount
            // 
            this.txtFinalAmount.DisabledReplacePersianChar = false;
            this.txtFinalAmount.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txtFinalAmount.Font = new System.Drawing.Font("", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            this.txtFinalAmount.HelpIndex = null;
            this.txtFinalAmount.Location = new System.Drawing.Point(71, 78);
            this.txtFinalAmount.Margin = new System.Windows.Forms.Padding(0);
            this.txtFinalAmount.Multiline = true;
            this.txtFinalAmount.Name = "";
            this.txtFinalAmount.ReadOnly = true;
            this.txtFinalAmount.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.txtFinalAmount.Size = new System.Drawing.Size(195, 26);
            this.txtFinalAmount.TabIndex = 25;
            this.txtFinalAmount.TabStop = false;
            this.txtFinalAmount.Tag = "";
            this.txtFinalAmount.Text = "";
            this.txtFinalAmount.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtFinalAmount.ValidationCheck = ALSARIA.Controls.ValidationStates.None;
            this.txtFinalAmount.WaterMark = "";
            // 
            // txtPayableUnit
            // 
            this.txtPayableUnit.DisabledReplacePersianChar = false;
            this.txtPayableUnit.Font = new System.Drawing.Font("", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            this.txtPayableUnit.HelpIndex = null;
            this.txtPayableUnit.Location = new System.Drawing.Point(6, 52);
            this.txtPayableUnit.Margin = new System.Windows.Forms.Padding(0);
            this.txtPayableUnit.Multiline = true;
            this.txtPayableUnit.Name = "";
            this.txtPayableUnit.ReadOnly = true;
            this.txtPayableUnit.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.txtPayableUnit.Size = new System.Drawing.Size(65, 26);
            this.txtPayableUnit.TabIndex = 22;
            this.txtPayableUnit.TabStop = false;
            this.txtPayableUnit.Tag = "";
            this.txtPayableUnit.Text = "";
            this.txtPayableUnit.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtPayableUnit.ValidationCheck = ALSARIA.Controls.ValidationStates.None;
            this.txtPayableUnit.Visible = false;
            this.txtPayableUnit.WaterMark = "";
            // 
            // lblTotalAddition
            // 
            this.lblTotalAddition.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblTotalAddition.Font = new System.Drawing.Font("", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            this.lblTotalAddition.Location = new System.Drawing.Point(574, 52);
            this.lblTotalAddition.Name = "";
            this.lblTotalAddition.Size = new System.Drawing.Size(94, 26);
            this.lblTotalAddition.TabIndex = 1;
            this.lblTotalAddition.Tag = "";
            this.lblTotalAddition.Text = "";
            this.lblTotalAddition.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // txtTotalAddition
            // 
            this.txtTotalAddition.DisabledReplacePersianChar = false;
            this.txtTotalAddition.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txtTotalAddition.Font = new System.Drawing.Font("", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            this.txtTotalAddition.HelpIndex = null;
            this.txtTotalAddition.Location = new System.Drawing.Point(376, 52);
            this.txtTotalAddition.Margin = new System.Windows.Forms.Padding(0);
            this.txtTotalAddition.Multiline = true;
            this.txtTotalAddition.Name = "";
            this.txtTotalAddition.ReadOnly = true;
            this.txtTotalAddition.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.txtTotalAddition.Size = new System.Drawing.Size(195, 26);
            this.txtTotalAddition.TabIndex = 0;
            this.txtTotalAddition.TabStop = false;
            this.txtTotalAddition.Tag = "";
            this.txtTotalAddition.Text = "";
            this.txtTotalAddition.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtTotalAddition.ValidationCheck = ALSARIA.Controls.ValidationStates.None;
            this.txtTotalAddition.WaterMark = "";
            // 
            // txtTotalExtra
            // 
            this.txtTotalExtra.DisabledReplacePersianChar = false;
            this.txtTotalExtra.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txtTotalExtra.Font = new System.Drawing.Font("", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            this.txtTotalExtra.HelpIndex = null;
            this.txtTotalExtra.Location = new System.Drawing.Point(376, 78);
            this.txtTotalExtra.Margin = new System.Windows.Forms.Padding(0);
            this.txtTotalExtra.Multiline = true;
            this.txtTotalExtra.Name = "";
            this.txtTotalExtra.ReadOnly = true;
            this.txtTotalExtra.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.txtTotalExtra.Size = new System.Drawing.Size(195, 26);
            this.txtTotalExtra.TabIndex = 1;
            this.txtTotalExtra.TabStop = false;
            this.txtTotalExtra.Tag = "";
            this.txtTotalExtra.Text = "";
            this.txtTotalExtra.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtTotalExtra.ValidationCheck = ALSARIA.Controls.ValidationStates.None;
            this.txtTotalExtra.WaterMark = "";
            // 
            // lblCount
            // 
            this.lblCount.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblCount.Font = new System.Drawing.Font("", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            this.lblCount.Location = new System.Drawing.Point(269, 0);
            this.lblCount.Name = "";
            this.lblCount.Size = new System.Drawing.Size(104, 26);
            this.lblCount.TabIndex = 1;
            this.lblCount.Tag = "";
            this.lblCount.Text = "";
            this.lblCount.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // txtCount
            // 
            this.txtCount.DisabledReplacePersianChar = false;
            this.txtCount.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txtCount.Font = new System.Drawing.Font("", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            this.txtCount.HelpIndex = null;
            this.txtCount.Location = new System.Drawing.Point(71, 0);
            this.txtCount.Margin = new System.Windows.Forms.Padding(0);
            this.txtCount.Multiline = true;
            this.txtCount.Name = "";
            this.txtCount.ReadOnly = true;
            this.txtCount.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.txtCount.Size = new System.Drawing.Size(195, 26);
            this.txtCount.TabIndex = 0;
            this.txtCount.TabStop = false;
            this.txtCount.Tag = "";
            this.txtCount.Text = "";
            this.txtCount.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtCount.ValidationCheck = ALSARIA.Controls.ValidationStates.None;
            this.txtCount.WaterMark = "";
            // 
            // txtTotalAmount
            // 
            this.txtTotalAmount.DisabledReplacePersianChar = false;
            this.txtTotalAmount.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txtTotalAmount.Font = new System.Drawing.Font("", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            this.txtTotalAmount.HelpIndex = null;
            this.txtTotalAmount.Location = new System.Drawing.Point(376, 0);
            this.txtTotalAmount.Margin = new System.Windows.Forms.Padding(0);
            this.txtTotalAmount.Multiline = true;
            this.txtTotalAmount.Name = "";
            this.txtTotalAmount.ReadOnly = true;
            this.txtTotalAmount.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.txtTotalAmount.Size = new System.Drawing.Size(195, 26);
            this.txtTotalAmount.TabIndex = 2;
            this.txtTotalAmount.TabStop = false;
            this.txtTotalAmount.Tag = "";
            this.txtTotalAmount.Text = "";
            this.txtTotalAmount.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtTotalAmount.ValidationCheck = ALSARIA.Controls.ValidationStates.None;
            this.txtTotalAmount.WaterMark = "";
            // 
            // lblTotalAmount
            // 
            this.lblTotalAmount.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblTotalAmount.Font = new System.Drawing.Font("", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            this.lblTotalAmount.Location = new System.Drawing.Point(574, 0);
            this.lblTotalAmount.Name = "";
            this.lblTotalAmount.Size = new System.Drawing.Size(94, 26);
            this.lblTotalAmount.TabIndex = 10;
            this.lblTotalAmount.Tag = "";
            this.lblTotalAmount.Text = "";
            this.lblTotalAmount.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // txtTotalDiscount
            // 
            this.txtTotalDiscount.DisabledReplacePersianChar = false;
            this.txtTotalDiscount.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txtTotalDiscount.Font = new System.Drawing.Font("", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            this.txtTotalDiscount.HelpIndex = null;
            this.txtTotalDiscount.Location = new System.Drawing.Point(376, 26);
            this.txtTotalDiscount.Margin = new System.Windows.Forms.Padding(0);
            this.txtTotalDiscount.Multiline = true;
            this.txtTotalDiscount.Name = "";
            this.txtTotalDiscount.ReadOnly = true;
            this.txtTotalDiscount.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.txtTotalDiscount.Size = new System.Drawing.Size(195, 26);
            this.txtTotalDiscount.TabIndex = 23;
            this.txtTotalDiscount.TabStop = false;
            this.txtTotalDiscount.Tag = "";
            this.txtTotalDiscount.Text = "";
            this.txtTotalDiscount.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtTotalDiscount.ValidationCheck = ALSARIA.Controls.ValidationStates.None;
            this.txtTotalDiscount.WaterMark = "";
            // 
            // lblTotalDiscount
            // 
            this.lblTotalDiscount.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblTotalDiscount.Font = new System.Drawing.Font("", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            this.lblTotalDiscount.Location = new System.Drawing.Point(574, 26);
            this.lblTotalDiscount.Name = "";
            this.lblTotalDiscount.Size = new System.Drawing.Size(94, 26);
            this.lblTotalDiscount.TabIndex = 23;
            this.lblTotalDiscount.Tag = "";
            this.lblTotalDiscount.Text = "";
            this.lblTotalDiscount.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // ucDate
            // 
            this.ucDate.Changed = false;
            this.ucDate.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ucDate.Font = new System.Drawing.Font("", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            this.ucDate.Location = new System.Drawing.Point(4, 35);
            this.ucDate.lstColumnsSize = new int[] { 120, 70 };
            this.ucDate.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.ucDate.Name = "";
            this.ucDate.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.ucDate.Size = new System.Drawing.Size(192, 26);
            this.ucDate.TabIndex = 3;
            // 
            // tlpGridButtons
            // 
            this.tlpGridButtons.ColumnCount = 9;
            this.tlpMain.SetColumnSpan(this.tlpGridButtons, 4);
            this.tlpGridButtons.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 60F));
            this.tlpGridButtons.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 68F));
            this.tlpGridButtons.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 60F));
            this.tlpGridButtons.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 50F));
            this.tlpGridButtons.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 36F));
            this.tlpGridButtons.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 100F));
            this.tlpGridButtons.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 400F));
            this.tlpGridButtons.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tlpGridButtons.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 300F));
            this.tlpGridButtons.Controls.Add(this.btnSelectGoods, 5, 0);
            this.tlpGridButtons.Controls.Add(this.btnAddRow, 0, 0);
            this.tlpGridButtons.Controls.Add(this.btnRefresh, 4, 0);
            this.tlpGridButtons.Controls.Add(this.btnEditRow, 1, 0);
            this.tlpGridButtons.Controls.Add(this.btnDeleteRow, 3, 0);
            this.tlpGridButtons.Controls.Add(this.btnCopyRow, 2, 0);
            this.tlpGridButtons.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tlpGridButtons.Location = new System.Drawing.Point(3, 99);
            this.tlpGridButtons.Name = "";
            this.tlpGridButtons.RowCount = 1;
            this.tlpGridButtons.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tlpGridButtons.Size = new System.Drawing.Size(972, 32);
            this.tlpGridButtons.TabIndex = 6;
            // 
            // btnSelectGoods
            // 
            this.btnSelectGoods.Dock = System.Windows.Forms.DockStyle.Fill;
            this.btnSelectGoods.Font = new System.Drawing.Font("", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point);
            this.btnSelectGoods.Image = (System.Drawing.Image)resources.GetObject("");
            this.btnSelectGoods.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnSelectGoods.Location = new System.Drawing.Point(601, 3);
            this.btnSelectGoods.Name = "";
            this.btnSelectGoods.Size = new System.Drawing.Size(94, 26);
            this.btnSelectGoods.TabIndex = 4;
            this.btnSelectGoods.TabStop = false;
            this.btnSelectGoods.Tag = "";
            this.btnSelectGoods.Text = "";
            this.btnSelectGoods.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnSelectGoods.ThemeIconID = "";
            this.btnSelectGoods.UseVisualStyleBackColor = true;
            this.btnSelectGoods.Click += new System.EventHandler(this.btnSelectGoods_Click);
            // 
            // btnAddRow
            // 
            this.btnAddRow.Dock = System.Windows.Forms.DockStyle.Fill;
            this.btnAddRow.Font = new System.Drawing.Font("", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point);
            this.btnAddRow.Image = (System.Drawing.Image)resources.GetObject("");
            this.btnAddRow.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnAddRow.Location = new System.Drawing.Point(915, 3);
            this.btnAddRow.Name = "";
            this.btnAddRow.Size = new System.Drawing.Size(54, 26);
            this.btnAddRow.TabIndex = 0;
            this.btnAddRow.TabStop = false;
            this.btnAddRow.Tag = "";
            this.btnAddRow.Text = "";
            this.btnAddRow.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnAddRow.ThemeIconID = "";
            this.btnAddRow.UseVisualStyleBackColor = true;
            this.btnAddRow.Click += new System.EventHandler(this.btnAddRow_Click);
            // 
            // btnRefresh
            // 
            this.btnRefresh.Dock = System.Windows.Forms.DockStyle.Fill;
            this.btnRefresh.Font = new System.Drawing.Font("", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point);
            this.btnRefresh.Image = (System.Drawing.Image)resources.GetObject("");
            this.btnRefresh.Location = new System.Drawing.Point(701, 3);
            this.btnRefresh.Name = "";
            this.btnRefresh.Size = new System.Drawing.Size(30, 26);
            this.btnRefresh.TabIndex = 3;
            this.btnRefresh.TabStop = false;
            this.btnRefresh.Tag = "";
            this.btnRefresh.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnRefresh.ThemeIconID = "";
            this.btnRefresh.UseVisualStyleBackColor = true;
            this.btnRefresh.Click += new System.EventHandler(this.btnRefresh_Click);
            // 
            // btnEditRow
            // 
            this.btnEditRow.Dock = System.Windows.Forms.DockStyle.Fill;
            this.btnEditRow.Font = new System.Drawing.Font("", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point);
            this.btnEditRow.Image = (System.Drawing.Image)resources.GetObject("");
            this.btnEditRow.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnEditRow.Location = new System.Drawing.Point(847, 3);
            this.btnEditRow.Name = "";
            this.btnEditRow.Size = new System.Drawing.Size(62, 26);
            this.btnEditRow.TabIndex = 1;
            this.btnEditRow.TabStop = false;
            this.btnEditRow.Tag = "";
            this.btnEditRow.Text = "";
            this.btnEditRow.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnEditRow.ThemeIconID = "";
            this.btnEditRow.UseVisualStyleBackColor = true;
            this.btnEditRow.Click += new System.EventHandler(this.btnEditRow_Click);
            // 
            // btnDeleteRow
            // 
            this.btnDeleteRow.Dock = System.Windows.Forms.DockStyle.Fill;
            this.btnDeleteRow.Font = new System.Drawing.Font("", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point);
            this.btnDeleteRow.Image = (System.Drawing.Image)resources.GetObject("");
            this.btnDeleteRow.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnDeleteRow.Location = new System.Drawing.Point(737, 3);
            this.btnDeleteRow.Name = "";
            this.btnDeleteRow.Size = new System.Drawing.Size(44, 26);
            this.btnDeleteRow.TabIndex = 2;
            this.btnDeleteRow.TabStop = false;
            this.btnDeleteRow.Tag = "";
            this.btnDeleteRow.Text = "";
            this.btnDeleteRow.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnDeleteRow.ThemeIconID = "";
            this.btnDeleteRow.UseVisualStyleBackColor = true;
            this.btnDeleteRow.Click += new System.EventHandler(this.btnDeleteRow_Click);
            // 
            // tlpReference
            // 
            this.tlpReference.ColumnCount = 2;
            this.tlpReference.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 100F));
            this.tlpReference.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tlpReference.Controls.Add(this.chkReference, 0, 0);
            this.tlpReference.Controls.Add(this.tlpReferenceFields, 1, 0);
            this.tlpReference.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tlpReference.Location = new System.Drawing.Point(480, 66);
            this.tlpReference.Margin = new System.Windows.Forms.Padding(2);
            this.tlpReference.Name = "";
            this.tlpReference.RowCount = 1;
            this.tlpReference.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 32F));
            this.tlpReference.Size = new System.Drawing.Size(496, 28);
            this.tlpReference.TabIndex = 4;
            // 
            // chkReference
            // 
            this.chkReference.Dock = System.Windows.Forms.DockStyle.Fill;
            this.chkReference.Font = new System.Drawing.Font("", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            this.chkReference.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.chkReference.Location = new System.Drawing.Point(399, 3);
            this.chkReference.Name = "";
            this.chkReference.Size = new System.Drawing.Size(94, 26);
            this.chkReference.TabIndex = 0;
            this.chkReference.TabStop = false;
            this.chkReference.Tag = "";
            this.chkReference.Text = "";
            this.chkReference.UseVisualStyleBackColor = true;
            this.chkReference.CheckedChanged += new System.EventHandler(this.chkReference_CheckedChanged);
            // 
            // tlpReferenceFields
            // 
            this.tlpReferenceFields.ColumnCount = 3;
            this.tlpReferenceFields.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tlpReferenceFields.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 50F));
            this.tlpReferenceFields.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 100F));
            this.tlpReferenceFields.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tlpReferenceFields.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tlpReferenceFields.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tlpReferenceFields.Controls.Add(this.ucReferenceTafsili, 0, 0);
            this.tlpReferenceFields.Controls.Add(this.txtReferenceNumber, 2, 0);
            this.tlpReferenceFields.Controls.Add(this.txtReferenceCode, 1, 0);
            this.tlpReferenceFields.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tlpReferenceFields.Enabled = false;
            this.tlpReferenceFields.Location = new System.Drawing.Point(0, 0);
            this.tlpReferenceFields.Margin = new System.Windows.Forms.Padding(0);
            this.tlpReferenceFields.Name = "";
            this.tlpReferenceFields.RowCount = 1;
            this.tlpReferenceFields.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tlpReferenceFields.Size = new System.Drawing.Size(396, 32);
            this.tlpReferenceFields.TabIndex = 1;
            this.tlpReferenceFields.Visible = false;
            // 
            // ucReferenceTafsili
            // 
            this.ucReferenceTafsili.AI_ID_Moin = 0;
            this.ucReferenceTafsili.btnText = "";
            this.ucReferenceTafsili.Changed = false;
            this.ucReferenceTafsili.ChangedTafsili = false;
            this.ucReferenceTafsili.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ucReferenceTafsili.FC_ID = 0;
            this.ucReferenceTafsili.Font = new System.Drawing.Font("", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            this.ucReferenceTafsili.LabelText = "";
            this.ucReferenceTafsili.lblText = "";
            this.ucReferenceTafsili.Location = new System.Drawing.Point(154, 3);
            this.ucReferenceTafsili.lstColumnsSize = new int[] { 0, 60, 40 };
            this.ucReferenceTafsili.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.ucReferenceTafsili.MyBankAccount = null;
            this.ucReferenceTafsili.MyCompany = null;
            this.ucReferenceTafsili.MyCost = null;
            this.ucReferenceTafsili.MyPeople = null;
            this.ucReferenceTafsili.MySandoogh = null;
            this.ucReferenceTafsili.MyService = null;
            this.ucReferenceTafsili.MyTafsili = null;
            this.ucReferenceTafsili.Name = "";
            this.ucReferenceTafsili.NoeHesabPeriod = ALSARIA.Enums.NoeHesab.All;
            this.ucReferenceTafsili.NoeHesabTafsili = ALSARIA.Enums.NoeHesab.All;
            this.ucReferenceTafsili.NoeHesabTafsiliList = (System.Collections.Generic.List<ALSARIA.Enums.NoeHesab>)resources.GetObject("");
            this.ucReferenceTafsili.Pro_ID_VahedMali = 0;
            this.ucReferenceTafsili.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.ucReferenceTafsili.ShowRemind = false;
            this.ucReferenceTafsili.Size = new System.Drawing.Size(238, 26);
            this.ucReferenceTafsili.TabIndex = 0;
            this.ucReferenceTafsili.ToDate = 0;
            this.ucReferenceTafsili.txtText = "";
            this.ucReferenceTafsili.txtWaterMarkText = "";
            // 
            // txtReferenceNumber
            // 
            this.txtReferenceNumber.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            this.txtReferenceNumber.DisabledReplacePersianChar = false;
            this.txtReferenceNumber.Font = new System.Drawing.Font("", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            this.txtReferenceNumber.HelpIndex = null;
            this.txtReferenceNumber.Location = new System.Drawing.Point(3, 3);
            this.txtReferenceNumber.Multiline = true;
            this.txtReferenceNumber.Name = "";
            this.txtReferenceNumber.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.txtReferenceNumber.Size = new System.Drawing.Size(94, 26);
            this.txtReferenceNumber.TabIndex = 2;
            this.txtReferenceNumber.Tag = "";
            this.txtReferenceNumber.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtReferenceNumber.ValidationCheck = ALSARIA.Controls.ValidationStates.None;
            this.txtReferenceNumber.WaterMark = "";
            // 
            // txtReferenceCode
            // 
            this.txtReferenceCode.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            this.txtReferenceCode.DisabledReplacePersianChar = false;
            this.txtReferenceCode.Font = new System.Drawing.Font("", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            this.txtReferenceCode.HelpIndex = null;
            this.txtReferenceCode.Location = new System.Drawing.Point(103, 3);
            this.txtReferenceCode.MaxLength = 5;
            this.txtReferenceCode.Multiline = true;
            this.txtReferenceCode.Name = "";
            this.txtReferenceCode.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.txtReferenceCode.Size = new System.Drawing.Size(44, 26);
            this.txtReferenceCode.TabIndex = 1;
            this.txtReferenceCode.Tag = "";
            this.txtReferenceCode.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtReferenceCode.ValidationCheck = ALSARIA.Controls.ValidationStates.None;
            this.txtReferenceCode.WaterMark = "";
            this.txtReferenceCode.Leave += new System.EventHandler(this.txtReferenceCode_Leave);
            // 
            // tlpInfo
            // 
            this.tlpInfo.ColumnCount = 2;
            this.tlpMain.SetColumnSpan(this.tlpInfo, 2);
            this.tlpInfo.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 100F));
            this.tlpInfo.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tlpInfo.Controls.Add(this.lblInfo, 0, 0);
            this.tlpInfo.Controls.Add(this.txtInfo, 1, 0);
            this.tlpInfo.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tlpInfo.Location = new System.Drawing.Point(2, 66);
            this.tlpInfo.Margin = new System.Windows.Forms.Padding(2);
            this.tlpInfo.Name = "";
            this.tlpInfo.RowCount = 1;
            this.tlpInfo.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tlpInfo.Size = new System.Drawing.Size(296, 28);
            this.tlpInfo.TabIndex = 5;
            // 
            // lblInfo
            // 
            this.lblInfo.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblInfo.Font = new System.Drawing.Font("", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            this.lblInfo.Location = new System.Drawing.Point(199, 0);
            this.lblInfo.Name = "";
            this.lblInfo.Size = new System.Drawing.Size(94, 28);
            this.lblInfo.TabIndex = 0;
            this.lblInfo.Tag = "";
            this.lblInfo.Text = "";
            this.lblInfo.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // txtInfo
            // 
            this.txtInfo.DisabledReplacePersianChar = false;
            this.txtInfo.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txtInfo.Font = new System.Drawing.Font("", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            this.txtInfo.HelpIndex = null;
            this.txtInfo.Location = new System.Drawing.Point(1, 1);
            this.txtInfo.Margin = new System.Windows.Forms.Padding(1);
            this.txtInfo.Multiline = true;
            this.txtInfo.Name = "";
            this.txtInfo.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.txtInfo.Size = new System.Drawing.Size(194, 26);
            this.txtInfo.TabIndex = 0;
            this.txtInfo.Tag = "";
            this.txtInfo.WaterMark = "";
            // 
            // ucCustomer
            // 
            this.ucCustomer.AI_ID_Moin = 0;
            this.ucCustomer.btnText = "";
            this.ucCustomer.Changed = false;
            this.ucCustomer.ChangedTafsili = false;
            this.ucCustomer.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ucCustomer.FC_ID = 0;
            this.ucCustomer.Font = new System.Drawing.Font("", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            this.ucCustomer.LabelText = "";
            this.ucCustomer.lblText = "";
            this.ucCustomer.Location = new System.Drawing.Point(482, 3);
            this.ucCustomer.lstColumnsSize = new int[] { 100, 100, 50 };
            this.ucCustomer.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.ucCustomer.MyBankAccount = null;
            this.ucCustomer.MyCompany = null;
            this.ucCustomer.MyCost = null;
            this.ucCustomer.MyPeople = null;
            this.ucCustomer.MySandoogh = null;
            this.ucCustomer.MyService = null;
            this.ucCustomer.MyTafsili = null;
            this.ucCustomer.Name = "";
            this.ucCustomer.NoeHesabPeriod = ALSARIA.Enums.NoeHesab.All;
            this.ucCustomer.NoeHesabTafsili = ALSARIA.Enums.NoeHesab.All;
            this.ucCustomer.NoeHesabTafsiliList = (System.Collections.Generic.List<ALSARIA.Enums.NoeHesab>)resources.GetObject("");
            this.ucCustomer.Pro_ID_VahedMali = 0;
            this.ucCustomer.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.ucCustomer.ShowRemind = false;
            this.ucCustomer.Size = new System.Drawing.Size(492, 26);
            this.ucCustomer.TabIndex = 0;
            this.ucCustomer.ToDate = 0;
            this.ucCustomer.txtText = "";
            this.ucCustomer.txtWaterMarkText = "";
            // 
            // tlpSubject
            // 
            this.tlpSubject.ColumnCount = 2;
            this.tlpSubject.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 100F));
            this.tlpSubject.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tlpSubject.Controls.Add(this.lblSubject, 0, 0);
            this.tlpSubject.Controls.Add(this.txtSubject, 1, 0);
            this.tlpSubject.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tlpSubject.Location = new System.Drawing.Point(480, 34);
            this.tlpSubject.Margin = new System.Windows.Forms.Padding(2);
            this.tlpSubject.Name = "";
            this.tlpSubject.RowCount = 1;
            this.tlpSubject.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tlpSubject.Size = new System.Drawing.Size(496, 28);
            this.tlpSubject.TabIndex = 2;
            // 
            // lblSubject
            // 
            this.lblSubject.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblSubject.Font = new System.Drawing.Font("", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            this.lblSubject.Location = new System.Drawing.Point(399, 0);
            this.lblSubject.Name = "";
            this.lblSubject.Size = new System.Drawing.Size(94, 28);
            this.lblSubject.TabIndex = 0;
            this.lblSubject.Tag = "";
            this.lblSubject.Text = "";
            this.lblSubject.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // txtSubject
            // 
            this.txtSubject.DisabledReplacePersianChar = false;
            this.txtSubject.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txtSubject.Font = new System.Drawing.Font("", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            this.txtSubject.HelpIndex = null;
            this.txtSubject.Location = new System.Drawing.Point(1, 1);
            this.txtSubject.Margin = new System.Windows.Forms.Padding(1);
            this.txtSubject.Multiline = true;
            this.txtSubject.Name = "";
            this.txtSubject.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.txtSubject.Size = new System.Drawing.Size(394, 26);
            this.txtSubject.TabIndex = 0;
            this.txtSubject.Tag = "";
            this.txtSubject.WaterMark = "";
            // 
            // ucFactorNumber
            // 
            this.ucFactorNumber.Changed = false;
            this.tlpMain.SetColumnSpan(this.ucFactorNumber, 2);
            this.ucFactorNumber.Font = new System.Drawing.Font("", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            this.ucFactorNumber.LabelText = "";
            this.ucFactorNumber.Location = new System.Drawing.Point(3, 3);
            this.ucFactorNumber.lstColumnsSize = new int[] { 100, 120, 70 };
            this.ucFactorNumber.Name = "";
            this.ucFactorNumber.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.ucFactorNumber.ShowDeleteButton = false;
            this.ucFactorNumber.ShowEditButton = false;
            this.ucFactorNumber.ShowOtherButton = false;
            this.ucFactorNumber.Size = new System.Drawing.Size(294, 26);
            this.ucFactorNumber.TabIndex = 1;
            this.ucFactorNumber.txtText = "";
            this.ucFactorNumber.txtWaterMarkText = "";
            // 
            // lblDate
            // 
            this.lblDate.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblDate.Font = new System.Drawing.Font("", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            this.lblDate.Location = new System.Drawing.Point(203, 32);
            this.lblDate.Name = "";
            this.lblDate.Size = new System.Drawing.Size(94, 32);
            this.lblDate.TabIndex = 25;
            this.lblDate.Tag = "";
            this.lblDate.Text = "";
            this.lblDate.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // tlpDescription
            // 
            this.tlpDescription.ColumnCount = 2;
            this.tlpMain.SetColumnSpan(this.tlpDescription, 4);
            this.tlpDescription.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 100F));
            this.tlpDescription.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tlpDescription.Controls.Add(this.lblDescription, 0, 0);
            this.tlpDescription.Controls.Add(this.txtDescription, 1, 0);
            this.tlpDescription.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tlpDescription.Location = new System.Drawing.Point(2, 452);
            this.tlpDescription.Margin = new System.Windows.Forms.Padding(2);
            this.tlpDescription.Name = "";
            this.tlpDescription.RowCount = 1;
            this.tlpDescription.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tlpDescription.Size = new System.Drawing.Size(974, 28);
            this.tlpDescription.TabIndex = 8;
            // 
            // lblDescription
            // 
            this.lblDescription.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblDescription.Font = new System.Drawing.Font("", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            this.lblDescription.Location = new System.Drawing.Point(877, 0);
            this.lblDescription.Name = "";
            this.lblDescription.Size = new System.Drawing.Size(94, 28);
            this.lblDescription.TabIndex = 4;
            this.lblDescription.Tag = "";
            this.lblDescription.Text = "";
            this.lblDescription.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // txtDescription
            // 
            this.txtDescription.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            this.txtDescription.DisabledReplacePersianChar = false;
            this.txtDescription.Font = new System.Drawing.Font("", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            this.txtDescription.HelpIndex = null;
            this.txtDescription.Location = new System.Drawing.Point(1, 1);
            this.txtDescription.Margin = new System.Windows.Forms.Padding(1);
            this.txtDescription.Multiline = true;
            this.txtDescription.Name = "";
            this.txtDescription.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.txtDescription.Size = new System.Drawing.Size(872, 24);
            this.txtDescription.TabIndex = 0;
            this.txtDescription.Tag = "";
            this.txtDescription.WaterMark = "";
            // 
            // tabPageOther
            // 
            this.tabPageOther.BackColor = System.Drawing.SystemColors.Control;
            this.tabPageOther.Controls.Add(this.tlpOther);
            this.tabPageOther.Location = new System.Drawing.Point(4, 25);
            this.tabPageOther.Name = "";
            this.tabPageOther.Padding = new System.Windows.Forms.Padding(3);
            this.tabPageOther.Size = new System.Drawing.Size(984, 628);
            this.tabPageOther.TabIndex = 1;
            this.tabPageOther.Text = "";
            // 
            // tlpOther
            // 
            this.tlpOther.ColumnCount = 1;
            this.tlpOther.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tlpOther.Controls.Add(this.ucOrganization, 0, 4);
            this.tlpOther.Controls.Add(this.ucSeller, 0, 0);
            this.tlpOther.Controls.Add(this.ucMarketer, 0, 1);
            this.tlpOther.Controls.Add(this.ucPersonnel, 0, 2);
            this.tlpOther.Controls.Add(this.ucDriver, 0, 3);
            this.tlpOther.Controls.Add(this.tlpTrackingNumber, 0, 6);
            this.tlpOther.Controls.Add(this.ucTrackingCode, 0, 5);
            this.tlpOther.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tlpOther.Location = new System.Drawing.Point(3, 3);
            this.tlpOther.Name = "";
            this.tlpOther.RowCount = 10;
            this.tlpOther.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 32F));
            this.tlpOther.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 32F));
            this.tlpOther.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 32F));
            this.tlpOther.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 32F));
            this.tlpOther.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 32F));
            this.tlpOther.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 32F));
            this.tlpOther.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 32F));
            this.tlpOther.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 32F));
            this.tlpOther.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 32F));
            this.tlpOther.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 32F));
            this.tlpOther.Size = new System.Drawing.Size(978, 622);
            this.tlpOther.TabIndex = 20;
            // 
            // ucOrganization
            // 
            this.ucOrganization.AddBlankRow = false;
            this.ucOrganization.Changed = false;
            this.ucOrganization.Dock = System.Windows.Forms.DockStyle.Left;
            this.ucOrganization.Font = new System.Drawing.Font("", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            this.ucOrganization.LableText = "";
            this.ucOrganization.Location = new System.Drawing.Point(568, 131);
            this.ucOrganization.lstColumnsSize = new int[] { 150 };
            this.ucOrganization.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.ucOrganization.Name = "";
            this.ucOrganization.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.ucOrganization.SelectedOrganization = null;
            this.ucOrganization.SelectedValue = null;
            this.ucOrganization.Size = new System.Drawing.Size(406, 26);
            this.ucOrganization.TabIndex = 31;
            // 
            // ucSeller
            // 
            this.ucSeller.AI_ID_Moin = 0;
            this.ucSeller.btnText = "";
            this.ucSeller.Changed = false;
            this.ucSeller.ChangedTafsili = false;
            this.ucSeller.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ucSeller.FC_ID = 0;
            this.ucSeller.Font = new System.Drawing.Font("", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            this.ucSeller.LabelText = "";
            this.ucSeller.lblText = "";
            this.ucSeller.Location = new System.Drawing.Point(4, 3);
            this.ucSeller.lstColumnsSize = new int[] { 150, 120, 40 };
            this.ucSeller.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.ucSeller.MyBankAccount = null;
            this.ucSeller.MyCompany = null;
            this.ucSeller.MyCost = null;
            this.ucSeller.MyPeople = null;
            this.ucSeller.MySandoogh = null;
            this.ucSeller.MyService = null;
            this.ucSeller.MyTafsili = null;
            this.ucSeller.Name = "";
            this.ucSeller.NoeHesabTafsiliList = (System.Collections.Generic.List<ALSARIA.Enums.NoeHesab>)resources.GetObject("");
            this.ucSeller.Pro_ID_VahedMali = 0;
            this.ucSeller.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.ucSeller.ShowRemind = false;
            this.ucSeller.Size = new System.Drawing.Size(970, 26);
            this.ucSeller.TabIndex = 18;
            this.ucSeller.ToDate = 0;
            this.ucSeller.txtText = "";
            this.ucSeller.txtWaterMarkText = "";
            // 
            // ucMarketer
            // 
            this.ucMarketer.AI_ID_Moin = 0;
            this.ucMarketer.btnText = "";
            this.ucMarketer.Changed = false;
            this.ucMarketer.ChangedTafsili = false;
            this.ucMarketer.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ucMarketer.FC_ID = 0;
            this.ucMarketer.Font = new System.Drawing.Font("", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            this.ucMarketer.LabelText = "";
            this.ucMarketer.lblText = "";
            this.ucMarketer.Location = new System.Drawing.Point(4, 35);
            this.ucMarketer.lstColumnsSize = new int[] { 150, 120, 40 };
            this.ucMarketer.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.ucMarketer.MyBankAccount = null;
            this.ucMarketer.MyCompany = null;
            this.ucMarketer.MyCost = null;
            this.ucMarketer.MyPeople = null;
            this.ucMarketer.MySandoogh = null;
            this.ucMarketer.MyService = null;
            this.ucMarketer.MyTafsili = null;
            this.ucMarketer.Name = "";
            this.ucMarketer.NoeHesabTafsiliList = (System.Collections.Generic.List<ALSARIA.Enums.NoeHesab>)resources.GetObject("");
            this.ucMarketer.Pro_ID_VahedMali = 0;
            this.ucMarketer.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.ucMarketer.ShowRemind = false;
            this.ucMarketer.Size = new System.Drawing.Size(970, 26);
            this.ucMarketer.TabIndex = 18;
            this.ucMarketer.ToDate = 0;
            this.ucMarketer.txtText = "";
            this.ucMarketer.txtWaterMarkText = "";
            // 
            // ucPersonnel
            // 
            this.ucPersonnel.AI_ID_Moin = 0;
            this.ucPersonnel.btnText = "";
            this.ucPersonnel.Changed = false;
            this.ucPersonnel.ChangedTafsili = false;
            this.ucPersonnel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ucPersonnel.FC_ID = 0;
            this.ucPersonnel.Font = new System.Drawing.Font("", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            this.ucPersonnel.LabelText = "";
            this.ucPersonnel.lblText = "";
            this.ucPersonnel.Location = new System.Drawing.Point(4, 67);
            this.ucPersonnel.lstColumnsSize = new int[] { 150, 120, 40 };
            this.ucPersonnel.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.ucPersonnel.MyBankAccount = null;
            this.ucPersonnel.MyCompany = null;
            this.ucPersonnel.MyCost = null;
            this.ucPersonnel.MyPeople = null;
            this.ucPersonnel.MySandoogh = null;
            this.ucPersonnel.MyService = null;
            this.ucPersonnel.MyTafsili = null;
            this.ucPersonnel.Name = "";
            this.ucPersonnel.NoeHesabPeriod = ALSARIA.Enums.NoeHesab.Personel;
            this.ucPersonnel.NoeHesabTafsiliList = (System.Collections.Generic.List<ALSARIA.Enums.NoeHesab>)resources.GetObject("");
            this.ucPersonnel.Pro_ID_VahedMali = 0;
            this.ucPersonnel.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.ucPersonnel.ShowRemind = false;
            this.ucPersonnel.Size = new System.Drawing.Size(970, 26);
            this.ucPersonnel.TabIndex = 18;
            this.ucPersonnel.ToDate = 0;
            this.ucPersonnel.txtText = "";
            this.ucPersonnel.txtWaterMarkText = "";
            // 
            // ucDriver
            // 
            this.ucDriver.AI_ID_Moin = 0;
            this.ucDriver.btnText = "";
            this.ucDriver.Changed = false;
            this.ucDriver.ChangedTafsili = false;
            this.ucDriver.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ucDriver.FC_ID = 0;
            this.ucDriver.Font = new System.Drawing.Font("", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            this.ucDriver.LabelText = "";
            this.ucDriver.lblText = "";
            this.ucDriver.Location = new System.Drawing.Point(4, 99);
            this.ucDriver.lstColumnsSize = new int[] { 150, 120, 40 };
            this.ucDriver.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.ucDriver.MyBankAccount = null;
            this.ucDriver.MyCompany = null;
            this.ucDriver.MyCost = null;
            this.ucDriver.MyPeople = null;
            this.ucDriver.MySandoogh = null;
            this.ucDriver.MyService = null;
            this.ucDriver.MyTafsili = null;
            this.ucDriver.Name = "";
            this.ucDriver.NoeHesabPeriod = ALSARIA.Enums.NoeHesab.Driver;
            this.ucDriver.NoeHesabTafsiliList = (System.Collections.Generic.List<ALSARIA.Enums.NoeHesab>)resources.GetObject("");
            this.ucDriver.Pro_ID_VahedMali = 0;
            this.ucDriver.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.ucDriver.ShowRemind = false;
            this.ucDriver.Size = new System.Drawing.Size(970, 26);
            this.ucDriver.TabIndex = 18;
            this.ucDriver.ToDate = 0;
            this.ucDriver.txtText = "";
            this.ucDriver.txtWaterMarkText = "";
            // 
            // tlpTrackingNumber
            // 
            this.tlpTrackingNumber.ColumnCount = 2;
            this.tlpTrackingNumber.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 230F));
            this.tlpTrackingNumber.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tlpTrackingNumber.Controls.Add(this.txtTrackingNumber, 1, 0);
            this.tlpTrackingNumber.Controls.Add(this.lblTrackingNumber, 0, 0);
            this.tlpTrackingNumber.Enabled = false;
            this.tlpTrackingNumber.Location = new System.Drawing.Point(396, 195);
            this.tlpTrackingNumber.Name = "";
            this.tlpTrackingNumber.RowCount = 1;
            this.tlpTrackingNumber.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tlpTrackingNumber.Size = new System.Drawing.Size(579, 24);
            this.tlpTrackingNumber.TabIndex = 21;
            this.tlpTrackingNumber.Visible = false;
            // 
            // txtTrackingNumber
            // 
            this.txtTrackingNumber.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            this.txtTrackingNumber.DisabledReplacePersianChar = false;
            this.txtTrackingNumber.Font = new System.Drawing.Font("", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            this.txtTrackingNumber.HelpIndex = null;
            this.txtTrackingNumber.Location = new System.Drawing.Point(1, 1);
            this.txtTrackingNumber.Margin = new System.Windows.Forms.Padding(1);
            this.txtTrackingNumber.Multiline = true;
            this.txtTrackingNumber.Name = "";
            this.txtTrackingNumber.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.txtTrackingNumber.Size = new System.Drawing.Size(347, 22);
            this.txtTrackingNumber.TabIndex = 0;
            this.txtTrackingNumber.Tag = "";
            this.txtTrackingNumber.WaterMark = "";
            // 
            // lblTrackingNumber
            // 
            this.lblTrackingNumber.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblTrackingNumber.Font = new System.Drawing.Font("", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            this.lblTrackingNumber.Location = new System.Drawing.Point(352, 0);
            this.lblTrackingNumber.Name = "";
            this.lblTrackingNumber.Size = new System.Drawing.Size(224, 24);
            this.lblTrackingNumber.TabIndex = 0;
            this.lblTrackingNumber.Tag = "";
            this.lblTrackingNumber.Text = "";
            this.lblTrackingNumber.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // ucTrackingCode
            // 
            this.ucTrackingCode.Changed = false;
            this.ucTrackingCode.Dock = System.Windows.Forms.DockStyle.Left;
            this.ucTrackingCode.Font = new System.Drawing.Font("", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            this.ucTrackingCode.Location = new System.Drawing.Point(665, 163);
            this.ucTrackingCode.lstColumnsSize = new int[] { 150 };
            this.ucTrackingCode.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.ucTrackingCode.Mat_ID = 0L;
            this.ucTrackingCode.Name = "";
            this.ucTrackingCode.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.ucTrackingCode.Size = new System.Drawing.Size(309, 26);
            this.ucTrackingCode.TabIndex = 32;
            this.ucTrackingCode.txtText = "";
            // 
            // btnCopyRow
            // 
            this.btnCopyRow.Dock = System.Windows.Forms.DockStyle.Fill;
            this.btnCopyRow.Font = new System.Drawing.Font("", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point);
            this.btnCopyRow.Image = (System.Drawing.Image)resources.GetObject("");
            this.btnCopyRow.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnCopyRow.Location = new System.Drawing.Point(787, 3);
            this.btnCopyRow.Name = "";
            this.btnCopyRow.Size = new System.Drawing.Size(54, 26);
            this.btnCopyRow.TabIndex = 0;
            this.btnCopyRow.TabStop = false;
            this.btnCopyRow.Tag = "";
            this.btnCopyRow.Text = "";
            this.btnCopyRow.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnCopyRow.ThemeIconID = "";
            this.btnCopyRow.UseVisualStyleBackColor = true;
            this.btnCopyRow.Click += new System.EventHandler(this.btnCopyRow_Click);
            // 
            // frmPishFactorForooshAdd
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.ClientSize = new System.Drawing.Size(992, 702);
            this.Controls.Add(this.tabControlMain);
            this.Controls.Add(this.panelKeys);
            this.MaximizeBox = true;
            this.MinimizeBox = true;
            this.MinimumSize = new System.Drawing.Size(790, 580);
            this.Name = "";
            this.Text = "";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.frmPishFactorForooshAdd_FormClosing);
            this.Load += new System.EventHandler(this.frmPishFactorForooshAdd_Load);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.frmPishFactorForooshAdd_KeyDown);
            this.contextMenuGrid.ResumeLayout(false);
            this.panelKeys.ResumeLayout(false);
            this.tabControlMain.ResumeLayout(false);
            this.tabPageFactor.ResumeLayout(false);
            this.tlpMain.ResumeLayout(false);
            this.grpTotals.ResumeLayout(false);
            this.tlpTotals.ResumeLayout(false);
            this.tlpTotals.PerformLayout();
            this.tlpDiscount.ResumeLayout(false);
            this.tlpDiscount.PerformLayout();
            this.tlpAddition.ResumeLayout(false);
            this.tlpAddition.PerformLayout();
            this.tlpGridButtons.ResumeLayout(false);
            this.tlpReference.ResumeLayout(false);
            this.tlpReferenceFields.ResumeLayout(false);
            this.tlpReferenceFields.PerformLayout();
            this.tlpInfo.ResumeLayout(false);
            this.tlpInfo.PerformLayout();
            this.tlpSubject.ResumeLayout(false);
            this.tlpSubject.PerformLayout();
            this.tlpDescription.ResumeLayout(false);
            this.tlpDescription.PerformLayout();
            this.tabPageOther.ResumeLayout(false);
            this.tlpOther.ResumeLayout(false);
            this.tlpTrackingNumber.ResumeLayout(false);
            this.tlpTrackingNumber.PerformLayout();
            this.ResumeLayout(false);
        }
    }
}
