/*
 * Builds a form with a top and a bottom toolbar, date, numeric-range and text-search filter rows,
 * two selection pickers, two filter combos, and a grid in a four-row table, and wires each
 * control's events to form handlers.
 */
using System.Collections.Generic;
using System;
using ALSARIA.Entity;
using System.Windows.Forms;
using System.Drawing;
using Janus.Windows.GridEX;
using Janus.Windows.GridEX.EditControls;
using ALSARIA.Static;
using ALSARIA.UserControls;
using System.Data.SqlClient;
using ALSARIA.Finance.VoucherHandler_BLL;
using ALSARIA.UserControls_BLL;
using ALSARIA.EntityView;
using ALSARIA.Configuration_BLL;
using ALSARIA.Common_BLL;
using ALSARIA.Controls;
using ALSARIA.Utility;
using ALSARIA.ReportGenerator_BLL;
using ALSARIA.Treasury_BLL;
using ALSARIA.Authentication_BLL;
using ALSARIA.ReportGenerator;
using ALSARIA.Trade.Control;
using ALSARIA.Resource;
using ALSARIA.Common;

using ALSARIA.Enums;
using ALSARIA.ViewEntity;

namespace ALSARIA.Treasury.ChequeDaryafti
{
  public partial class frmChekDaryaftiView : frmBaseView
  {
    /// <summary>
    /// Each container's layout is suspended before its children are configured and resumed at the
    /// end, so the table panels arrange their cells once. The date and range inputs start disabled,
    /// and cmbFilter1's selection change reuses the txtRangeFrom text handler.
    /// </summary>
    private void InitializeComponent()
    {
      this.components = new System.ComponentModel.Container();
      System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmChekDaryaftiView));
      this.toolStrip1 = new ToolStrip();
      this.sToolbarButton1 = new sToolbarButton();
      this.sToolbarButton2 = new sToolbarButton();
      this.sToolbarButton3 = new sToolbarButton();
      this.toolStripSeparator1 = new ToolStripSeparator();
      this.sToolbarButton4 = new sToolbarButton();
      this.toolStripSeparator2 = new ToolStripSeparator();
      this.sToolbarButton5 = new sToolbarButton();
      this.toolStripSplitButton1 = new ToolStripSplitButton();
      this.toolStripMenuItem1 = new ToolStripMenuItem();
      this.toolStripMenuItem2 = new ToolStripMenuItem();
      this.toolStripMenuItem3 = new ToolStripMenuItem();
      this.toolStripMenuItem4 = new ToolStripMenuItem();
      this.toolStripMenuItem5 = new ToolStripMenuItem();
      this.toolStripMenuItem6 = new ToolStripMenuItem();
      this.toolStripMenuItem7 = new ToolStripMenuItem();
      this.toolStripMenuItem8 = new ToolStripMenuItem();
      this.toolStripMenuItem9 = new ToolStripMenuItem();
      this.toolStripMenuItem10 = new ToolStripMenuItem();
      this.toolStripMenuItem11 = new ToolStripMenuItem();
      this.toolStripMenuItem12 = new ToolStripMenuItem();
      this.toolStripButton1 = new ToolStripButton();
      this.tlpDate = new TableLayoutPanel();
      this.lblDateTo = new Label();
      this.chkDate = new sCheckBox();
      this.ucDateFrom = new ucDate();
      this.ucDateTo = new ucDate();
      this.tlpSearch = new TableLayoutPanel();
      this.lblSearch = new Label();
      this.txtSearchKey = new sTextBox();
      this.cmbSearchField = new sComboBox();
      this.tlpRange = new TableLayoutPanel();
      this.txtRangeFrom = new sTextBox();
      this.lblRangeTo = new Label();
      this.chkRange = new sCheckBox();
      this.txtRangeTo = new sTextBox();
      this.ucKarbaranProperty1 = new ucKarbaranProperty();
      this.cmbFilter1 = new sComboBox();
      this.cmbFilter2 = new sComboBox();
      this.toolStrip2 = new ToolStrip();
      this.toolStripSeparator3 = new ToolStripSeparator();
      this.sToolbarButton6 = new sToolbarButton();
      this.toolStripSeparator4 = new ToolStripSeparator();
      this.sToolbarButton7 = new sToolbarButton();
      this.toolStripSeparator5 = new ToolStripSeparator();
      this.sToolbarButton8 = new sToolbarButton();
      this.ucGridJanusProperty1 = new ucGridJanusProperty();
      this.tlpMain = new TableLayoutPanel();
      this.ucOrganizationProperty1 = new ucOrganizationProperty();
      this.toolStrip1.SuspendLayout();
      this.tlpDate.SuspendLayout();
      this.tlpSearch.SuspendLayout();
      this.tlpRange.SuspendLayout();
      this.toolStrip2.SuspendLayout();
      this.tlpMain.SuspendLayout();
      this.SuspendLayout();
      // 
      // toolStrip1
      // 
      this.toolStrip1.BackColor = Color.White;
      this.toolStrip1.BackgroundImage = (Image)resources.GetObject("");
      this.toolStrip1.Font = new Font("", 9.75F, FontStyle.Bold, GraphicsUnit.Point);
      this.toolStrip1.GripStyle = ToolStripGripStyle.Hidden;
      this.toolStrip1.ImageScalingSize = new Size(24, 24);
      this.toolStrip1.Items.AddRange(new ToolStripItem[] {
        this.sToolbarButton1,
        this.sToolbarButton2,
        this.sToolbarButton3,
        this.toolStripSeparator1,
        this.sToolbarButton4,
        this.toolStripSeparator2,
        this.sToolbarButton5,
        this.toolStripSplitButton1,
        this.toolStripButton1});
      this.toolStrip1.Location = new Point(0, 0);
      this.toolStrip1.Name = "";
      this.toolStrip1.Padding = new Padding(0, 0, 10, 0);
      this.toolStrip1.RenderMode = ToolStripRenderMode.System;
      this.toolStrip1.Size = new Size(958, 31);
      this.toolStrip1.TabIndex = 8;
      // 
      // sToolbarButton1
      // 
      this.sToolbarButton1.Image = (Image)resources.GetObject("");
      this.sToolbarButton1.ImageTransparentColor = Color.Magenta;
      this.sToolbarButton1.Name = "";
      this.sToolbarButton1.Size = new Size(93, 28);
      this.sToolbarButton1.Text = "";
      this.sToolbarButton1.ThemeIconID = "";
      this.sToolbarButton1.ToolTipText = "";
      this.sToolbarButton1.Click += new EventHandler(this.sToolbarButton1_Click);
      // 
      // sToolbarButton2
      // 
      this.sToolbarButton2.Image = (Image)resources.GetObject("");
      this.sToolbarButton2.Margin = new Padding(0, 1, 4, 2);
      this.sToolbarButton2.Name = "";
      this.sToolbarButton2.Size = new Size(110, 28);
      this.sToolbarButton2.Text = "";
      this.sToolbarButton2.ThemeIconID = "";
      this.sToolbarButton2.ToolTipText = "";
      this.sToolbarButton2.Click += new EventHandler(this.sToolbarButton2_Click);
      // 
      // sToolbarButton3
      // 
      this.sToolbarButton3.Image = (Image)resources.GetObject("");
      this.sToolbarButton3.ImageTransparentColor = Color.Magenta;
      this.sToolbarButton3.Margin = new Padding(0, 1, 4, 2);
      this.sToolbarButton3.Name = "";
      this.sToolbarButton3.Size = new Size(101, 28);
      this.sToolbarButton3.Text = "";
      this.sToolbarButton3.ThemeIconID = "";
      this.sToolbarButton3.ToolTipText = "";
      this.sToolbarButton3.Click += new EventHandler(this.sToolbarButton3_Click);
      // 
      // toolStripSeparator1
      // 
      this.toolStripSeparator1.Name = "";
      this.toolStripSeparator1.Size = new Size(6, 31);
      // 
      // sToolbarButton4
      // 
      this.sToolbarButton4.Image = (Image)resources.GetObject("");
      this.sToolbarButton4.ImageTransparentColor = Color.Magenta;
      this.sToolbarButton4.Margin = new Padding(0, 1, 2, 2);
      this.sToolbarButton4.Name = "";
      this.sToolbarButton4.Size = new Size(61, 28);
      this.sToolbarButton4.Text = "";
      this.sToolbarButton4.ThemeIconID = "";
      this.sToolbarButton4.ToolTipText = "";
      this.sToolbarButton4.Click += new EventHandler(this.sToolbarButton4_Click);
      // 
      // toolStripSeparator2
      // 
      this.toolStripSeparator2.Name = "";
      this.toolStripSeparator2.Size = new Size(6, 31);
      // 
      // sToolbarButton5
      // 
      this.sToolbarButton5.Image = (Image)resources.GetObject("");
      this.sToolbarButton5.ImageTransparentColor = Color.Magenta;
      this.sToolbarButton5.Margin = new Padding(0, 1, 2, 2);
      this.sToolbarButton5.Name = "";
      this.sToolbarButton5.Size = new Size(119, 28);
      this.sToolbarButton5.Text = "";
      this.sToolbarButton5.ThemeIconID = "";
      this.sToolbarButton5.ToolTipText = "";
      this.sToolbarButton5.Click += new EventHandler(this.sToolbarButton5_Click);
      // 
      // toolStripSplitButton1
      // 
      this.toolStripSplitButton1.DropDownButtonWidth = 40;
      this.toolStripSplitButton1.DropDownItems.AddRange(new ToolStripItem[] {
        this.toolStripMenuItem1,
        this.toolStripMenuItem2,
        this.toolStripMenuItem3,
        this.toolStripMenuItem4,
        this.toolStripMenuItem5,
        this.toolStripMenuItem6,
        this.toolStripMenuItem7,
        this.toolStripMenuItem8,
        this.toolStripMenuItem9,
        this.toolStripMenuItem10,
        this.toolStripMenuItem11,
        this.toolStripMenuItem12});
      this.toolStripSplitButton1.Image = (Image)resources.GetObject("");
      this.toolStripSplitButton1.ImageTransparentColor = Color.Magenta;
      this.toolStripSplitButton1.Name = "";
      this.toolStripSplitButton1.Size = new Size(141, 28);
      this.toolStripSplitButton1.Text = "";
      // 
      // toolStripMenuItem1
      // 
      this.toolStripMenuItem1.Font = new Font("", 9F, FontStyle.Regular, GraphicsUnit.Point);
      this.toolStripMenuItem1.Image = (Image)resources.GetObject("");
      this.toolStripMenuItem1.ImageScaling = ToolStripItemImageScaling.None;
      this.toolStripMenuItem1.Name = "";
      this.toolStripMenuItem1.Size = new Size(197, 22);
      this.toolStripMenuItem1.Text = "";
      this.toolStripMenuItem1.ToolTipText = "";
      this.toolStripMenuItem1.Click += new EventHandler(this.toolStripMenuItem1_Click);
      // 
      // toolStripMenuItem2
      // 
      this.toolStripMenuItem2.Font = new Font("", 9F, FontStyle.Regular, GraphicsUnit.Point);
      this.toolStripMenuItem2.Image = (Image)resources.GetObject("");
      this.toolStripMenuItem2.ImageScaling = ToolStripItemImageScaling.None;
      this.toolStripMenuItem2.Name = "";
      this.toolStripMenuItem2.Size = new Size(197, 22);
      this.toolStripMenuItem2.Text = "";
      this.toolStripMenuItem2.Click += new EventHandler(this.toolStripMenuItem2_Click);
      // 
      // toolStripMenuItem3
      // 
      this.toolStripMenuItem3.Font = new Font("", 9F, FontStyle.Regular, GraphicsUnit.Point);
      this.toolStripMenuItem3.Image = (Image)resources.GetObject("");
      this.toolStripMenuItem3.ImageScaling = ToolStripItemImageScaling.None;
      this.toolStripMenuItem3.Name = "";
      this.toolStripMenuItem3.Size = new Size(197, 22);
      this.toolStripMenuItem3.Text = "";
      this.toolStripMenuItem3.ToolTipText = "";
      this.toolStripMenuItem3.Click += new EventHandler(this.toolStripMenuItem3_Click);
      // 
      // toolStripMenuItem4
      // 
      this.toolStripMenuItem4.Font = new Font("", 9F, FontStyle.Regular, GraphicsUnit.Point);
      this.toolStripMenuItem4.Image = (Image)resources.GetObject("");
      this.toolStripMenuItem4.ImageScaling = ToolStripItemImageScaling.None;
      this.toolStripMenuItem4.Name = "";
      this.toolStripMenuItem4.Size = new Size(197, 22);
      this.toolStripMenuItem4.Text = "";
      this.toolStripMenuItem4.ToolTipText = "";
      this.toolStripMenuItem4.Click += new EventHandler(this.toolStripMenuItem4_Click);
      // 
      // toolStripMenuItem5
      // 
      this.toolStripMenuItem5.Font = new Font("", 9F, FontStyle.Regular, GraphicsUnit.Point);
      this.toolStripMenuItem5.Image = (Image)resources.GetObject("");
      this.toolStripMenuItem5.ImageScaling = ToolStripItemImageScaling.None;
      this.toolStripMenuItem5.Name = "";
      this.toolStripMenuItem5.Size = new Size(197, 22);
      this.toolStripMenuItem5.Text = "";
      this.toolStripMenuItem5.ToolTipText = "";
      this.toolStripMenuItem5.Click += new EventHandler(this.toolStripMenuItem5_Click);
      // 
      // toolStripMenuItem6
      // 
      this.toolStripMenuItem6.Font = new Font("", 9F, FontStyle.Regular, GraphicsUnit.Point);
      this.toolStripMenuItem6.Image = (Image)resources.GetObject("");
      this.toolStripMenuItem6.ImageScaling = ToolStripItemImageScaling.None;
      this.toolStripMenuItem6.Name = "";
      this.toolStripMenuItem6.Size = new Size(197, 22);
      this.toolStripMenuItem6.Text = "";
      this.toolStripMenuItem6.ToolTipText = "";
      this.toolStripMenuItem6.Click += new EventHandler(this.toolStripMenuItem6_Click);
      // 
      // toolStripMenuItem7
      // 
      this.toolStripMenuItem7.Font = new Font("", 9F, FontStyle.Regular, GraphicsUnit.Point);
      this.toolStripMenuItem7.Image = (Image)resources.GetObject("");
      this.toolStripMenuItem7.ImageScaling = ToolStripItemImageScaling.None;
      this.toolStripMenuItem7.Name = "";
      this.toolStripMenuItem7.Size = new Size(197, 22);
      this.toolStripMenuItem7.Text = "";
      this.toolStripMenuItem7.ToolTipText = "";
      this.toolStripMenuItem7.Click += new EventHandler(this.toolStripMenuItem7_Click);
      // 
      // toolStripMenuItem8
      // 
      this.toolStripMenuItem8.Font = new Font("", 9F, FontStyle.Regular, GraphicsUnit.Point);
      this.toolStripMenuItem8.Image = (Image)resources.GetObject("");
      this.toolStripMenuItem8.ImageScaling = ToolStripItemImageScaling.None;
      this.toolStripMenuItem8.Name = "";
      this.toolStripMenuItem8.Size = new Size(197, 22);
      this.toolStripMenuItem8.Text = "";
      this.toolStripMenuItem8.ToolTipText = "";
      this.toolStripMenuItem8.Click += new EventHandler(this.toolStripMenuItem8_Click);
      // 
      // toolStripMenuItem9
      // 
      this.toolStripMenuItem9.Font = new Font("", 9F, FontStyle.Regular, GraphicsUnit.Point);
      this.toolStripMenuItem9.Image = (Image)resources.GetObject("");
      this.toolStripMenuItem9.ImageScaling = ToolStripItemImageScaling.None;
      this.toolStripMenuItem9.Name = "";
      this.toolStripMenuItem9.Size = new Size(197, 22);
      this.toolStripMenuItem9.Text = "";
      this.toolStripMenuItem9.ToolTipText = "";
      this.toolStripMenuItem9.Click += new EventHandler(this.toolStripMenuItem9_Click);
      // 
      // toolStripMenuItem10
      // 
      this.toolStripMenuItem10.Font = new Font("", 9F, FontStyle.Regular, GraphicsUnit.Point);
      this.toolStripMenuItem10.Image = (Image)resources.GetObject("");
      this.toolStripMenuItem10.ImageScaling = ToolStripItemImageScaling.None;
      this.toolStripMenuItem10.Name = "";
      this.toolStripMenuItem10.Size = new Size(197, 22);
      this.toolStripMenuItem10.Text = "";
      this.toolStripMenuItem10.ToolTipText = "";
      this.toolStripMenuItem10.Click += new EventHandler(this.toolStripMenuItem10_Click);
      // 
      // toolStripMenuItem11
      // 
      this.toolStripMenuItem11.Font = new Font("", 9F, FontStyle.Regular, GraphicsUnit.Point);
      this.toolStripMenuItem11.Image = (Image)resources.GetObject("");
      this.toolStripMenuItem11.ImageScaling = ToolStripItemImageScaling.None;
      this.toolStripMenuItem11.Name = "";
      this.toolStripMenuItem11.Size = new Size(197, 22);
      this.toolStripMenuItem11.Text = "";
      this.toolStripMenuItem11.ToolTipText = "";
      this.toolStripMenuItem11.Click += new EventHandler(this.toolStripMenuItem11_Click);
      // 
      // toolStripMenuItem12
      // 
      this.toolStripMenuItem12.Font = new Font("", 9F, FontStyle.Regular, GraphicsUnit.Point);
      this.toolStripMenuItem12.Image = (Image)resources.GetObject("");
      this.toolStripMenuItem12.ImageScaling = ToolStripItemImageScaling.None;
      this.toolStripMenuItem12.Name = "";
      this.toolStripMenuItem12.Size = new Size(197, 22);
      this.toolStripMenuItem12.Text = "";
      this.toolStripMenuItem12.ToolTipText = "";
      this.toolStripMenuItem12.Click += new EventHandler(this.toolStripMenuItem12_Click);
      // 
      // toolStripButton1
      // 
      this.toolStripButton1.Image = (Image)resources.GetObject("");
      this.toolStripButton1.ImageTransparentColor = Color.Magenta;
      this.toolStripButton1.Name = "";
      this.toolStripButton1.Size = new Size(146, 28);
      this.toolStripButton1.Text = "";
      this.toolStripButton1.ToolTipText = "";
      this.toolStripButton1.Click += new EventHandler(this.toolStripButton1_Click);
      // 
      // tlpDate
      // 
      this.tlpDate.ColumnCount = 4;
      this.tlpDate.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 120F));
      this.tlpDate.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 50F));
      this.tlpDate.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 50F));
      this.tlpDate.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 50F));
      this.tlpDate.Controls.Add(this.lblDateTo, 2, 0);
      this.tlpDate.Controls.Add(this.chkDate, 0, 0);
      this.tlpDate.Controls.Add(this.ucDateFrom, 1, 0);
      this.tlpDate.Controls.Add(this.ucDateTo, 3, 0);
      this.tlpDate.Dock = DockStyle.Fill;
      this.tlpDate.Location = new Point(288, 0);
      this.tlpDate.Margin = new Padding(0);
      this.tlpDate.Name = "";
      this.tlpDate.RowCount = 1;
      this.tlpDate.RowStyles.Add(new RowStyle(SizeType.Percent, 100F));
      this.tlpDate.Size = new Size(420, 32);
      this.tlpDate.TabIndex = 3;
      // 
      // lblDateTo
      // 
      this.lblDateTo.Dock = DockStyle.Fill;
      this.lblDateTo.Font = new Font("", 11.25F, FontStyle.Regular, GraphicsUnit.Point);
      this.lblDateTo.Location = new Point(128, 0);
      this.lblDateTo.Name = "";
      this.lblDateTo.Size = new Size(44, 32);
      this.lblDateTo.TabIndex = 2;
      this.lblDateTo.Tag = "";
      this.lblDateTo.Text = "";
      this.lblDateTo.TextAlign = ContentAlignment.MiddleRight;
      // 
      // chkDate
      // 
      this.chkDate.Dock = DockStyle.Fill;
      this.chkDate.Font = new Font("", 11.25F, FontStyle.Regular, GraphicsUnit.Point);
      this.chkDate.Location = new Point(303, 3);
      this.chkDate.Name = "";
      this.chkDate.Size = new Size(114, 26);
      this.chkDate.TabIndex = 0;
      this.chkDate.Tag = "";
      this.chkDate.Text = "";
      this.chkDate.UseVisualStyleBackColor = true;
      this.chkDate.CheckedChanged += new EventHandler(this.chkDate_CheckedChanged);
      // 
      // ucDateFrom
      // 
      this.ucDateFrom.BackColor = Color.LightSlateGray;
      this.ucDateFrom.Changed = false;
      this.ucDateFrom.Cursor = Cursors.IBeam;
      this.ucDateFrom.Dock = DockStyle.Fill;
      this.ucDateFrom.Enabled = false;
      this.ucDateFrom.ErrorColor = Color.FromArgb(255, 0, 0);
      this.ucDateFrom.Font = new Font("", 11.25F, FontStyle.Regular, GraphicsUnit.Point);
      this.ucDateFrom.Location = new Point(178, 3);
      this.ucDateFrom.Name = "";
      this.ucDateFrom.Padding = new Padding(1);
      this.ucDateFrom.RightToLeft = RightToLeft.Yes;
      this.ucDateFrom.Size = new Size(119, 26);
      this.ucDateFrom.TabIndex = 1;
      this.ucDateFrom.Tag = "";
      this.ucDateFrom.Leave += new EventHandler(this.ucDateFrom_Leave);
      // 
      // ucDateTo
      // 
      this.ucDateTo.BackColor = Color.LightSlateGray;
      this.ucDateTo.Changed = false;
      this.ucDateTo.Cursor = Cursors.IBeam;
      this.ucDateTo.Dock = DockStyle.Fill;
      this.ucDateTo.Enabled = false;
      this.ucDateTo.ErrorColor = Color.FromArgb(255, 0, 0);
      this.ucDateTo.Font = new Font("", 11.25F, FontStyle.Regular, GraphicsUnit.Point);
      this.ucDateTo.Location = new Point(3, 3);
      this.ucDateTo.Name = "";
      this.ucDateTo.Padding = new Padding(1);
      this.ucDateTo.RightToLeft = RightToLeft.Yes;
      this.ucDateTo.Size = new Size(119, 26);
      this.ucDateTo.TabIndex = 3;
      this.ucDateTo.Tag = "";
      this.ucDateTo.Leave += new EventHandler(this.ucDateTo_Leave);
      // 
      // tlpSearch
      // 
      this.tlpSearch.ColumnCount = 3;
      this.tlpSearch.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 120F));
      this.tlpSearch.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 120F));
      this.tlpSearch.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 100F));
      this.tlpSearch.Controls.Add(this.lblSearch, 0, 0);
      this.tlpSearch.Controls.Add(this.txtSearchKey, 2, 0);
      this.tlpSearch.Controls.Add(this.cmbSearchField, 1, 0);
      this.tlpSearch.Dock = DockStyle.Fill;
      this.tlpSearch.Location = new Point(288, 64);
      this.tlpSearch.Margin = new Padding(0);
      this.tlpSearch.Name = "";
      this.tlpSearch.RowCount = 1;
      this.tlpSearch.RowStyles.Add(new RowStyle(SizeType.Percent, 100F));
      this.tlpSearch.Size = new Size(420, 32);
      this.tlpSearch.TabIndex = 4;
      // 
      // lblSearch
      // 
      this.lblSearch.Dock = DockStyle.Fill;
      this.lblSearch.Font = new Font("", 11.25F, FontStyle.Regular, GraphicsUnit.Point);
      this.lblSearch.Location = new Point(303, 0);
      this.lblSearch.Name = "";
      this.lblSearch.Size = new Size(114, 32);
      this.lblSearch.TabIndex = 5;
      this.lblSearch.Tag = "";
      this.lblSearch.Text = "";
      this.lblSearch.TextAlign = ContentAlignment.MiddleRight;
      // 
      // txtSearchKey
      // 
      this.txtSearchKey.DisabledReplacePersianChar = false;
      this.txtSearchKey.Dock = DockStyle.Fill;
      this.txtSearchKey.Font = new Font("", 11.25F, FontStyle.Regular, GraphicsUnit.Point);
      this.txtSearchKey.HelpIndex = null;
      this.txtSearchKey.Location = new Point(3, 3);
      this.txtSearchKey.Multiline = true;
      this.txtSearchKey.Name = "";
      this.txtSearchKey.Size = new Size(174, 26);
      this.txtSearchKey.TabIndex = 4;
      this.txtSearchKey.Tag = "";
      this.txtSearchKey.WaterMark = "";
      this.txtSearchKey.TextChanged += new EventHandler(this.txtSearchKey_TextChanged);
      // 
      // cmbSearchField
      // 
      this.cmbSearchField.DisplayMember = "";
      this.cmbSearchField.Dock = DockStyle.Fill;
      this.cmbSearchField.DropDownStyle = ComboBoxStyle.DropDownList;
      this.cmbSearchField.Font = new Font("", 11.25F, FontStyle.Regular, GraphicsUnit.Point);
      this.cmbSearchField.FormattingEnabled = true;
      this.cmbSearchField.Items.AddRange(new object[] {
        "",
        "",
        "",
        "",
        "",
        "",
        "",
        "",
        "",
        "",
        "",
        ""});
      this.cmbSearchField.Location = new Point(183, 3);
      this.cmbSearchField.Name = "";
      this.cmbSearchField.Size = new Size(114, 26);
      this.cmbSearchField.TabIndex = 0;
      this.cmbSearchField.Tag = "";
      // 
      // tlpRange
      // 
      this.tlpRange.ColumnCount = 4;
      this.tlpRange.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 120F));
      this.tlpRange.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 50F));
      this.tlpRange.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 50F));
      this.tlpRange.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 50F));
      this.tlpRange.Controls.Add(this.txtRangeFrom, 1, 0);
      this.tlpRange.Controls.Add(this.lblRangeTo, 2, 0);
      this.tlpRange.Controls.Add(this.chkRange, 0, 0);
      this.tlpRange.Controls.Add(this.txtRangeTo, 3, 0);
      this.tlpRange.Dock = DockStyle.Fill;
      this.tlpRange.Location = new Point(288, 32);
      this.tlpRange.Margin = new Padding(0);
      this.tlpRange.Name = "";
      this.tlpRange.RowCount = 1;
      this.tlpRange.RowStyles.Add(new RowStyle(SizeType.Percent, 100F));
      this.tlpRange.Size = new Size(420, 32);
      this.tlpRange.TabIndex = 6;
      // 
      // txtRangeFrom
      // 
      this.txtRangeFrom.DisabledReplacePersianChar = false;
      this.txtRangeFrom.Dock = DockStyle.Fill;
      this.txtRangeFrom.Enabled = false;
      this.txtRangeFrom.Font = new Font("", 11.25F, FontStyle.Regular, GraphicsUnit.Point);
      this.txtRangeFrom.HelpIndex = null;
      this.txtRangeFrom.Location = new Point(178, 3);
      this.txtRangeFrom.Multiline = true;
      this.txtRangeFrom.Name = "";
      this.txtRangeFrom.RightToLeft = RightToLeft.Yes;
      this.txtRangeFrom.Size = new Size(119, 26);
      this.txtRangeFrom.TabIndex = 3;
      this.txtRangeFrom.Tag = "";
      this.txtRangeFrom.TextAlign = HorizontalAlignment.Right;
      this.txtRangeFrom.ValidationCheck = ValidationStates.Numeric;
      this.txtRangeFrom.WaterMark = "";
      this.txtRangeFrom.TextChanged += new EventHandler(this.txtRangeFrom_TextChanged);
      // 
      // lblRangeTo
      // 
      this.lblRangeTo.Dock = DockStyle.Fill;
      this.lblRangeTo.Font = new Font("", 11.25F, FontStyle.Regular, GraphicsUnit.Point);
      this.lblRangeTo.Location = new Point(128, 0);
      this.lblRangeTo.Name = "";
      this.lblRangeTo.Size = new Size(44, 32);
      this.lblRangeTo.TabIndex = 2;
      this.lblRangeTo.Tag = "";
      this.lblRangeTo.Text = "";
      this.lblRangeTo.TextAlign = ContentAlignment.MiddleRight;
      // 
      // chkRange
      // 
      this.chkRange.Dock = DockStyle.Fill;
      this.chkRange.Font = new Font("", 11.25F, FontStyle.Regular, GraphicsUnit.Point);
      this.chkRange.Location = new Point(303, 3);
      this.chkRange.Name = "";
      this.chkRange.Size = new Size(114, 26);
      this.chkRange.TabIndex = 0;
      this.chkRange.Tag = "";
      this.chkRange.Text = "";
      this.chkRange.UseVisualStyleBackColor = true;
      this.chkRange.CheckedChanged += new EventHandler(this.chkRange_CheckedChanged);
      // 
      // txtRangeTo
      // 
      this.txtRangeTo.DisabledReplacePersianChar = false;
      this.txtRangeTo.Dock = DockStyle.Fill;
      this.txtRangeTo.Enabled = false;
      this.txtRangeTo.Font = new Font("", 11.25F, FontStyle.Regular, GraphicsUnit.Point);
      this.txtRangeTo.HelpIndex = null;
      this.txtRangeTo.Location = new Point(3, 3);
      this.txtRangeTo.Multiline = true;
      this.txtRangeTo.Name = "";
      this.txtRangeTo.RightToLeft = RightToLeft.Yes;
      this.txtRangeTo.Size = new Size(119, 26);
      this.txtRangeTo.TabIndex = 4;
      this.txtRangeTo.Tag = "";
      this.txtRangeTo.TextAlign = HorizontalAlignment.Right;
      this.txtRangeTo.ValidationCheck = ValidationStates.Numeric;
      this.txtRangeTo.WaterMark = "";
      this.txtRangeTo.TextChanged += new EventHandler(this.txtRangeTo_TextChanged);
      // 
      // ucKarbaranProperty1
      // 
      this.ucKarbaranProperty1.AddBlankRow = true;
      this.ucKarbaranProperty1.Changed = false;
      this.ucKarbaranProperty1.Dock = DockStyle.Fill;
      this.ucKarbaranProperty1.Font = new Font("", 9F, FontStyle.Regular, GraphicsUnit.Point);
      this.ucKarbaranProperty1.Location = new Point(12, 3);
      this.ucKarbaranProperty1.Margin = new Padding(4, 3, 4, 3);
      this.ucKarbaranProperty1.Name = "";
      this.ucKarbaranProperty1.RightToLeft = RightToLeft.Yes;
      this.ucKarbaranProperty1.SelectedIndex = -1;
      this.ucKarbaranProperty1.SelectedItem = null;
      this.ucKarbaranProperty1.SelectedText = "";
      this.ucKarbaranProperty1.SelectedValue = 0;
      this.ucKarbaranProperty1.Size = new Size(272, 26);
      this.ucKarbaranProperty1.TabIndex = 10;
      this.ucKarbaranProperty1.SelectedIndexChanged += new ucKarbaranProperty.delSelectedIndexChanged(this.ucKarbaranProperty1_SelectedIndexChanged);
      // 
      // cmbFilter1
      // 
      this.cmbFilter1.Dock = DockStyle.Fill;
      this.cmbFilter1.DropDownStyle = ComboBoxStyle.DropDownList;
      this.cmbFilter1.Font = new Font("", 11.25F, FontStyle.Regular, GraphicsUnit.Point);
      this.cmbFilter1.FormattingEnabled = true;
      this.cmbFilter1.Items.AddRange(new object[] {
        "",
        "",
        ""});
      this.cmbFilter1.Location = new Point(11, 35);
      this.cmbFilter1.Name = "";
      this.cmbFilter1.Size = new Size(274, 26);
      this.cmbFilter1.TabIndex = 9;
      this.cmbFilter1.Tag = "";
      this.cmbFilter1.SelectedIndexChanged += new EventHandler(this.txtRangeFrom_TextChanged);
      // 
      // cmbFilter2
      // 
      this.cmbFilter2.Dock = DockStyle.Fill;
      this.cmbFilter2.DropDownStyle = ComboBoxStyle.DropDownList;
      this.cmbFilter2.Font = new Font("", 11.25F, FontStyle.Regular, GraphicsUnit.Point);
      this.cmbFilter2.FormattingEnabled = true;
      this.cmbFilter2.Items.AddRange(new object[] {
        "",
        "",
        "",
        "",
        "",
        "",
        "",
        "",
        "",
        "",
        "",
        ""});
      this.cmbFilter2.Location = new Point(11, 67);
      this.cmbFilter2.Name = "";
      this.cmbFilter2.Size = new Size(274, 26);
      this.cmbFilter2.TabIndex = 7;
      this.cmbFilter2.Tag = "";
      this.cmbFilter2.SelectedIndexChanged += new EventHandler(this.cmbFilter2_SelectedIndexChanged);
      // 
      // toolStrip2
      // 
      this.toolStrip2.BackColor = Color.White;
      this.toolStrip2.BackgroundImage = (Image)resources.GetObject("");
      this.toolStrip2.Dock = DockStyle.Bottom;
      this.toolStrip2.Font = new Font("", 9.75F, FontStyle.Bold, GraphicsUnit.Point);
      this.toolStrip2.GripStyle = ToolStripGripStyle.Hidden;
      this.toolStrip2.ImageScalingSize = new Size(24, 24);
      this.toolStrip2.Items.AddRange(new ToolStripItem[] {
        this.toolStripSeparator3,
        this.sToolbarButton6,
        this.toolStripSeparator4,
        this.sToolbarButton7,
        this.toolStripSeparator5,
        this.sToolbarButton8});
      this.toolStrip2.Location = new Point(0, 531);
      this.toolStrip2.Name = "";
      this.toolStrip2.Padding = new Padding(0, 0, 10, 0);
      this.toolStrip2.RenderMode = ToolStripRenderMode.System;
      this.toolStrip2.Size = new Size(958, 31);
      this.toolStrip2.TabIndex = 18;
      // 
      // toolStripSeparator3
      // 
      this.toolStripSeparator3.Name = "";
      this.toolStripSeparator3.Size = new Size(6, 31);
      // 
      // sToolbarButton6
      // 
      this.sToolbarButton6.Image = (Image)resources.GetObject("");
      this.sToolbarButton6.ImageTransparentColor = Color.Magenta;
      this.sToolbarButton6.Margin = new Padding(0, 1, 2, 2);
      this.sToolbarButton6.Name = "";
      this.sToolbarButton6.Size = new Size(28, 28);
      this.sToolbarButton6.ThemeIconID = "";
      this.sToolbarButton6.ToolTipText = "";
      this.sToolbarButton6.Click += new EventHandler(this.sToolbarButton6_Click);
      // 
      // toolStripSeparator4
      // 
      this.toolStripSeparator4.Name = "";
      this.toolStripSeparator4.Size = new Size(6, 31);
      // 
      // sToolbarButton7
      // 
      this.sToolbarButton7.Image = (Image)resources.GetObject("");
      this.sToolbarButton7.ImageTransparentColor = Color.Magenta;
      this.sToolbarButton7.Margin = new Padding(0, 1, 2, 2);
      this.sToolbarButton7.Name = "";
      this.sToolbarButton7.Size = new Size(127, 28);
      this.sToolbarButton7.Text = "";
      this.sToolbarButton7.ThemeIconID = "";
      this.sToolbarButton7.ToolTipText = "";
      this.sToolbarButton7.Click += new EventHandler(this.sToolbarButton7_Click);
      // 
      // toolStripSeparator5
      // 
      this.toolStripSeparator5.Name = "";
      this.toolStripSeparator5.Size = new Size(6, 31);
      // 
      // sToolbarButton8
      // 
      this.sToolbarButton8.Image = (Image)resources.GetObject("");
      this.sToolbarButton8.ImageTransparentColor = Color.Magenta;
      this.sToolbarButton8.Margin = new Padding(0, 1, 2, 2);
      this.sToolbarButton8.Name = "";
      this.sToolbarButton8.Size = new Size(119, 28);
      this.sToolbarButton8.Text = "";
      this.sToolbarButton8.ThemeIconID = "";
      this.sToolbarButton8.ToolTipText = "";
      this.sToolbarButton8.Click += new EventHandler(this.sToolbarButton8_Click);
      // 
      // ucGridJanusProperty1
      // 
      this.ucGridJanusProperty1.Changed = false;
      this.tlpMain.SetColumnSpan(this.ucGridJanusProperty1, 4);
      this.ucGridJanusProperty1.DataSource = null;
      this.ucGridJanusProperty1.Dock = DockStyle.Fill;
      this.ucGridJanusProperty1.Font = new Font("", 9F, FontStyle.Regular, GraphicsUnit.Point);
      this.ucGridJanusProperty1.Location = new Point(4, 99);
      this.ucGridJanusProperty1.Margin = new Padding(4, 3, 4, 3);
      this.ucGridJanusProperty1.Name = "";
      this.ucGridJanusProperty1.NextControlForSendingFocuse = null;
      this.ucGridJanusProperty1.PrintSettings = null;
      this.ucGridJanusProperty1.RightToLeft = RightToLeft.Yes;
      this.ucGridJanusProperty1.ShowColumnHeader = true;
      this.ucGridJanusProperty1.ShowFilterBar = true;
      this.ucGridJanusProperty1.ShowGroupBox = true;
      this.ucGridJanusProperty1.ShowGroupTotal = true;
      this.ucGridJanusProperty1.ShowLblSelectAll = false;
      this.ucGridJanusProperty1.ShowRowHeader = true;
      this.ucGridJanusProperty1.ShowToolBar = true;
      this.ucGridJanusProperty1.ShowTotalRow = true;
      this.ucGridJanusProperty1.Size = new Size(950, 398);
      this.ucGridJanusProperty1.TabIndex = 19;
      // 
      // tlpMain
      // 
      this.tlpMain.ColumnCount = 4;
      this.tlpMain.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 250F));
      this.tlpMain.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 420F));
      this.tlpMain.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 280F));
      this.tlpMain.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 100F));
      this.tlpMain.Controls.Add(this.ucOrganizationProperty1, 0, 0);
      this.tlpMain.Controls.Add(this.tlpDate, 1, 0);
      this.tlpMain.Controls.Add(this.tlpSearch, 1, 2);
      this.tlpMain.Controls.Add(this.ucGridJanusProperty1, 0, 3);
      this.tlpMain.Controls.Add(this.cmbFilter2, 2, 2);
      this.tlpMain.Controls.Add(this.cmbFilter1, 2, 1);
      this.tlpMain.Controls.Add(this.ucKarbaranProperty1, 2, 0);
      this.tlpMain.Controls.Add(this.tlpRange, 1, 1);
      this.tlpMain.Dock = DockStyle.Fill;
      this.tlpMain.Location = new Point(0, 31);
      this.tlpMain.Name = "";
      this.tlpMain.RowCount = 4;
      this.tlpMain.RowStyles.Add(new RowStyle(SizeType.Absolute, 32F));
      this.tlpMain.RowStyles.Add(new RowStyle(SizeType.Absolute, 32F));
      this.tlpMain.RowStyles.Add(new RowStyle(SizeType.Absolute, 32F));
      this.tlpMain.RowStyles.Add(new RowStyle(SizeType.Percent, 100F));
      this.tlpMain.RowStyles.Add(new RowStyle(SizeType.Absolute, 20F));
      this.tlpMain.Size = new Size(958, 500);
      this.tlpMain.TabIndex = 20;
      // 
      // ucOrganizationProperty1
      // 
      this.ucOrganizationProperty1.AddBlankRow = false;
      this.ucOrganizationProperty1.Changed = false;
      this.ucOrganizationProperty1.Dock = DockStyle.Fill;
      this.ucOrganizationProperty1.Font = new Font("", 9F, FontStyle.Regular, GraphicsUnit.Point);
      this.ucOrganizationProperty1.LableText = "";
      this.ucOrganizationProperty1.Location = new Point(712, 3);
      this.ucOrganizationProperty1.lstColumnsSize = new int[1];
      this.ucOrganizationProperty1.Margin = new Padding(4, 3, 4, 3);
      this.ucOrganizationProperty1.Name = "";
      this.ucOrganizationProperty1.RightToLeft = RightToLeft.Yes;
      this.ucOrganizationProperty1.SelectedOrganization = null;
      this.ucOrganizationProperty1.SelectedValue = null;
      this.ucOrganizationProperty1.Size = new Size(242, 26);
      this.ucOrganizationProperty1.TabIndex = 34;
      this.ucOrganizationProperty1.SelectedIndexChanged += new ucOrganizationProperty.delSelectedIndexChanged(this.ucOrganizationProperty1_SelectedIndexChanged);
      // 
      // frmChekDaryaftiView
      // 
      this.AutoScaleMode = AutoScaleMode.None;
      this.ClientSize = new Size(958, 562);
      this.Controls.Add(this.tlpMain);
      this.Controls.Add(this.toolStrip2);
      this.Controls.Add(this.toolStrip1);
      this.MinimumSize = new Size(800, 600);
      this.Name = "";
      this.Text = "";
      this.FormClosed += new FormClosedEventHandler(this.frmChekDaryaftiView_FormClosed);
      this.Load += new EventHandler(this.frmChekDaryaftiView_Load);
      this.Shown += new EventHandler(this.frmChekDaryaftiView_Shown);
      this.KeyDown += new KeyEventHandler(this.frmChekDaryaftiView_KeyDown);
      this.toolStrip1.ResumeLayout(false);
      this.toolStrip1.PerformLayout();
      this.tlpDate.ResumeLayout(false);
      this.tlpSearch.ResumeLayout(false);
      this.tlpSearch.PerformLayout();
      this.tlpRange.ResumeLayout(false);
      this.tlpRange.PerformLayout();
      this.toolStrip2.ResumeLayout(false);
      this.toolStrip2.PerformLayout();
      this.tlpMain.ResumeLayout(false);
      this.ResumeLayout(false);
      this.PerformLayout();
    }
  }
}
