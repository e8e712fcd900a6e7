/*
 * Provides a Windows Forms dialog for adding or editing a help FAQ page, with fields for title,
 * name, tag, call-to-action text, date, tracking code, page type, a markdown body and an HTML
 * style block. The caller creates the form in add or edit mode and sets MyObject, whose setter
 * fills the controls from a Page or resets them to defaults. Saving validates the required fields
 * and builds a new Page from the controls. It then adds or updates that page through FaqBll inside
 * one database transaction.
 */
using ALSARIA.Controls;
using ALSARIA.Static;
using ALSARIA.UserControls;
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using ALSARIA.Entity;
using ALSARIA.Utility;
using ALSARIA.Controls.MessageForms;
using ALSARIA.Enums;
using ALSARIA.Markdown;
using ALSARIA.Properties;
using Cryptography.Utilities;
using System.Collections.Generic;

namespace ALSARIA.Help
{
    public class frmFaqAdd : frmBaseNew
    {
        private IContainer components = null;
        private ucToolbarProperty toolbarProperty;
        private TableLayoutPanel tableLayoutPanel1;
        private Label lblTitle;
        public sTextBox txtTitle;
        private ucMarkdowm markdownEditorv21;
        private sCheckBox chkIsShow;
        private ucTrackingCode ucTarkingCode;
        private Label lblName;
        public sTextBox txtName;
        private TabControl tabControl1;
        private TabPage tabBody;
        private TabPage tabStyle;
        private ucTextEditor ucHtmlEditor1;
        private Label lblTag;
        public sTextBox txtTag;
        private ucDate ucDate1;
        private Label lblDate;
        public sTextBox txtCta;
        private Label lblCta;
        private ucOtherProperty otherProperty;

        /// <summary>
        /// The forEdit flag picks the window title and decides whether save calls Add or Update.
        /// The markdown editor is configured from a help config loaded with a fixed key while a
        /// database context is open.
        /// </summary>
        public frmFaqAdd(bool forEdit)
        {
            InitializeComponent();

            List<ToolbarButton> blist = new List<ToolbarButton>();
            blist.Add(new ToolbarButton() { Type = ButtonType.Save, Click = btnSave_Click });
            blist.Add(new ToolbarButton() { Type = ButtonType.Exit, Click = btnExit_Click });
            // The toolbar buttons are bound to the save and exit handlers here, so the F2 and
            // Escape shortcuts in the key handler reach the same code through PerformClick.
            this.toolbarProperty.Init(blist);

            this.ForEdit = forEdit;
            otherProperty.Init( NoeRadifProperties.AddOnType ,true);
            this.Text = ForEdit ? MyInfo.TitileConfig.Config.Faq.Config.EditPageTitle :MyInfo.TitileConfig.Config.Faq.Config.AddPageTitle;
            using (GetDb())
            {
                ALSARIA.EntityView.MarkdownConfig config = new ALSARIA.Help_BLL.HelpConfigBll(CurrentUser).GetConfig(2219, GetDb());
                markdownEditorv21.Init(config);
            }
        }

        private Page _page;
        /// <summary>
        /// Setting null resets every control: visible checked, tracking code 0, page type 0 and
        /// today's date. A non-null Page copies its fields across, with null numeric fields read as
        /// 0.
        /// </summary>
        public Page MyObject
        {
            set
            {
                _page = value;
                if (value == null)
                { 
                    this.txtTitle.Text = string.Empty; 
                    this.txtName.Text = string.Empty;
                    this.markdownEditorv21.MdText=string.Empty;
                    chkIsShow.Checked = true; 
                    this.ucTarkingCode.Mat_ID = 0;
                    this.ucHtmlEditor1.Text = string.Empty;
                    this.txtTag.Text = string.Empty;
                    this.otherProperty.SetOtherProperty(0);
                    this.txtCta.Text = string.Empty;
                    ucDate1.SetIntegerDate(PersianNowDate.NowInt());
                }
                else
                {
                    this.ucTarkingCode.Mat_ID = value.Mat_ID ?? 0;
                    this.txtTitle.Text = value.Title;
                    this.txtName.Text = value.Name;
                    // Only a status of exactly 100 checks the box, so a null status (read as 0) or
                    // any other value leaves it unchecked.
                    this.chkIsShow.Checked =(value.Dom_ID_Status ?? 0)==100;
                    this.markdownEditorv21.MdText = value.Body;
                    this.ucHtmlEditor1.Text = value.Style;
                    this.otherProperty.SetOtherProperty(value.Pro_ID ?? 0);
                    this.txtTag.Text = value.Tag;
                    this.txtCta.Text = value.Cta;
                    this.ucDate1.SetIntegerDate(value.Tarikh ?? 0);
                    // The HTML preview is refreshed only when an existing page is loaded.
                    markdownEditorv21.RefreshHtml();
                }
            }
            get
            {
                return _page;
            }
        }

        /// <summary>
        /// Saving checks the trimmed title, then the trimmed name, then the page type, and stops at
        /// the first one that fails with a message and focus on that field. Nothing is written to
        /// the database until all three checks pass.
        /// </summary>
        private void btnSave_Click(object sender, EventArgs e)
        {
            if (String.IsNullOrEmpty(this.txtTitle.Text.Trim()))
            {
                 OkErrorMessage.ShowMessage(MyInfo.HelpMessage.Faq.LabelTitleMessage);
                this.txtTitle.Focus();
                return;
            }

            if (String.IsNullOrEmpty(this.txtName.Text.Trim()))
            {
                 OkErrorMessage.ShowMessage(MyInfo.HelpMessage.Faq.LabelNameMessage);
                this.txtName.Focus();
                return;
            }
            if (otherProperty.MyOtherProperty == null)
            {
                OkErrorMessage.ShowMessage(MyInfo.AdviceMessage.Help.SelectPageType);
                this.otherProperty.Focus();
                return;
            }

            // A fresh Page replaces _page. In edit mode its ID comes from the page set through
            // MyObject, so MyObject must be set before saving.
            _page = new Page()
            {
                ID = ForEdit ? _page.ID : 0,
                Title = this.txtTitle.Text.Trim(),
                Name = this.txtName.Text.Trim(),
                Tag=this.txtTag.Text.Trim(),
                Body= this.markdownEditorv21.MdText,
                Style=this.ucHtmlEditor1.Text.Trim(),
                Mat_ID = ucTarkingCode.Mat_ID,
                Tarikh = this.ucDate1.GetIntegerDate(),
                Pro_ID=this.otherProperty.MyOtherProperty.ID,
                Cta=this.txtCta.Text.Trim()
            };
            // The checkbox maps to status 100 when checked and 101 when unchecked, which matches
            // how the MyObject setter reads it back.
            _page.Dom_ID_Status = chkIsShow.Checked ? 100 : 101;
            ALSARIA.Help_BLL.FaqBll controller = new ALSARIA.Help_BLL.FaqBll(UserStatic.CurrentUser);

            using (var db = GetDb())
            {
                var transaction = db.Database.BeginTransaction();
                try
                {
                    if (!ForEdit)
                    {
                        controller.Add(_page, db);
                        // Switching to edit mode after a successful add means any later save on
                        // this form calls Update instead of inserting again.
                        ForEdit = true;
                    }
                    else
                    {
                        controller.Update(_page, db);
                    }

                    transaction.Commit();
                }
                catch (Exception ex)
                {
                    // On failure the transaction is rolled back and the method returns early, so
                    // Changed stays unset and no success message appears.
                    transaction.Rollback();                  
                    OkErrorMessage.ShowMessage(ex);
                    return;
                }
            }
            Changed = true;
            OkInfoMessage.ShowMessage();
        }

        private void btnExit_Click(object sender, EventArgs e)
        { 
            // Exit always sets Cancel as the dialog result, whether or not a save succeeded
            // earlier.
            DialogResult = DialogResult.Cancel;
            this.Close();
        }

        private void frmFaqAdd_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.F2)
                toolbarProperty.Button(ButtonType.Save).PerformClick();
            else if (e.KeyCode == Keys.Escape)
                toolbarProperty.Button(ButtonType.Exit).PerformClick();
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// The table has four columns: two fixed 130-pixel label columns and two columns sharing
        /// the remaining width. It has seven fixed 32-pixel rows for the fields, followed by a row
        /// that fills the rest of the height with the body and style tabs.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new Container();
            this.toolbarProperty = new ucToolbarProperty();
            this.tableLayoutPanel1 = new TableLayoutPanel();
            this.tabControl1 = new TabControl();
            this.tabBody = new TabPage();
            this.markdownEditorv21 = new ucMarkdowm();
            this.tabStyle = new TabPage();
            this.ucHtmlEditor1 = new ucTextEditor();
            this.ucTarkingCode = new ucTrackingCode();
            this.chkIsShow = new sCheckBox();
            this.lblTitle = new Label();
            this.txtTitle = new sTextBox();
            this.lblName = new Label();
            this.txtName = new sTextBox();
            this.lblTag = new Label();
            this.txtTag = new sTextBox();
            this.ucDate1 = new ucDate();
            this.lblDate = new Label();
            this.txtCta = new sTextBox();
            this.lblCta = new Label();
            this.otherProperty = new ucOtherProperty();
            this.tableLayoutPanel1.SuspendLayout();
            this.tabControl1.SuspendLayout();
            this.tabBody.SuspendLayout();
            this.tabStyle.SuspendLayout();
            this.SuspendLayout();
            // 
            // toolbarProperty
            // 
            this.toolbarProperty.Changed = false;
            this.toolbarProperty.Dock = DockStyle.Bottom;
            this.toolbarProperty.Font = new Font(ResourceLoader.DecodeResourceString(262), 9F, FontStyle.Regular, GraphicsUnit.Point);
            this.toolbarProperty.Location = new Point(0, 454);
            this.toolbarProperty.Margin = new Padding(0);
            this.toolbarProperty.Name = ResourceLoader.DecodeResourceString(184);
            this.toolbarProperty.RightToLeft = RightToLeft.Yes;
            this.toolbarProperty.Size = new Size(658, 31);
            this.toolbarProperty.TabIndex = 1;
            // 
            // tableLayoutPanel1
            // 
            this.tableLayoutPanel1.ColumnCount = 4;
            this.tableLayoutPanel1.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 130F));
            this.tableLayoutPanel1.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 50F));
            this.tableLayoutPanel1.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 130F));
            this.tableLayoutPanel1.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 50F));
            this.tableLayoutPanel1.Controls.Add(this.otherProperty, 0, 2);
            this.tableLayoutPanel1.Controls.Add(this.tabControl1, 0, 7);
            this.tableLayoutPanel1.Controls.Add(this.ucTarkingCode, 0, 0);
            this.tableLayoutPanel1.Controls.Add(this.chkIsShow, 2, 1);
            this.tableLayoutPanel1.Controls.Add(this.lblTitle, 0, 3);
            this.tableLayoutPanel1.Controls.Add(this.txtTitle, 1, 3);
            this.tableLayoutPanel1.Controls.Add(this.lblName, 0, 4);
            this.tableLayoutPanel1.Controls.Add(this.txtName, 1, 4);
            this.tableLayoutPanel1.Controls.Add(this.lblTag, 0, 6);
            this.tableLayoutPanel1.Controls.Add(this.txtTag, 1, 6);
            this.tableLayoutPanel1.Controls.Add(this.ucDate1, 1, 1);
            this.tableLayoutPanel1.Controls.Add(this.lblDate, 0, 1);
            this.tableLayoutPanel1.Controls.Add(this.txtCta, 1, 5);
            this.tableLayoutPanel1.Controls.Add(this.lblCta, 0, 5);
            this.tableLayoutPanel1.Dock = DockStyle.Fill;
            this.tableLayoutPanel1.Location = new Point(0, 0);
            this.tableLayoutPanel1.Name = ResourceLoader.DecodeResourceString(224);
            this.tableLayoutPanel1.RowCount = 8;
            this.tableLayoutPanel1.RowStyles.Add(new RowStyle(SizeType.Absolute, 32F));
            this.tableLayoutPanel1.RowStyles.Add(new RowStyle(SizeType.Absolute, 32F));
            this.tableLayoutPanel1.RowStyles.Add(new RowStyle(SizeType.Absolute, 32F));
            this.tableLayoutPanel1.RowStyles.Add(new RowStyle(SizeType.Absolute, 32F));
            this.tableLayoutPanel1.RowStyles.Add(new RowStyle(SizeType.Absolute, 32F));
            this.tableLayoutPanel1.RowStyles.Add(new RowStyle(SizeType.Absolute, 32F));
            this.tableLayoutPanel1.RowStyles.Add(new RowStyle(SizeType.Absolute, 32F));
            this.tableLayoutPanel1.RowStyles.Add(new RowStyle(SizeType.Percent, 100F));
            this.tableLayoutPanel1.RowStyles.Add(new RowStyle(SizeType.Absolute, 20F));
            this.tableLayoutPanel1.Size = new Size(658, 454);
            this.tableLayoutPanel1.TabIndex = 0;
            // 
            // tabControl1
            // 
            this.tableLayoutPanel1.SetColumnSpan(this.tabControl1, 4);
            this.tabControl1.Controls.Add(this.tabBody);
            this.tabControl1.Controls.Add(this.tabStyle);
            this.tabControl1.Dock = DockStyle.Fill;
            this.tabControl1.Location = new Point(3, 227);
            this.tabControl1.Name = ResourceLoader.DecodeResourceString(1042);
            this.tabControl1.RightToLeftLayout = true;
            this.tabControl1.SelectedIndex = 0;
            this.tabControl1.Size = new Size(652, 224);
            this.tabControl1.TabIndex = 7;
            // 
            // tabBody
            // 
            this.tabBody.BackColor = SystemColors.Control;
            this.tabBody.Controls.Add(this.markdownEditorv21);
            this.tabBody.Location = new Point(4, 25);
            this.tabBody.Name = ResourceLoader.DecodeResourceString(1068);
            this.tabBody.Padding = new Padding(3);
            this.tabBody.Size = new Size(644, 195);
            this.tabBody.TabIndex = 0;
            this.tabBody.Text = ResourceLoader.DecodeResourceString(1088);
            // 
            // markdownEditorv21
            // 
            this.markdownEditorv21.Changed = false;
            this.markdownEditorv21.Dock = DockStyle.Fill;
            this.markdownEditorv21.Font = new Font(ResourceLoader.DecodeResourceString(262), 9F, FontStyle.Regular, GraphicsUnit.Point);
            this.markdownEditorv21.Location = new Point(3, 3);
            this.markdownEditorv21.MdText = "";
            this.markdownEditorv21.Name = ResourceLoader.DecodeResourceString(322);
            this.markdownEditorv21.RightToLeft = RightToLeft.Yes;
            this.markdownEditorv21.Size = new Size(638, 189);
            this.markdownEditorv21.TabIndex = 0;
            // 
            // tabStyle
            // 
            this.tabStyle.BackColor = SystemColors.Control;
            this.tabStyle.Controls.Add(this.ucHtmlEditor1);
            this.tabStyle.Location = new Point(4, 25);
            this.tabStyle.Name = ResourceLoader.DecodeResourceString(1100);
            this.tabStyle.Padding = new Padding(3);
            this.tabStyle.Size = new Size(644, 163);
            this.tabStyle.TabIndex = 1;
            this.tabStyle.Text = ResourceLoader.DecodeResourceString(1120);
            // 
            // ucHtmlEditor1
            // 
            this.ucHtmlEditor1.Changed = false;
            this.ucHtmlEditor1.Dock = DockStyle.Fill;
            this.ucHtmlEditor1.Font = new Font(ResourceLoader.DecodeResourceString(262), 11.25F, FontStyle.Regular, GraphicsUnit.Point);
            this.ucHtmlEditor1.Language = LanguageType.Html;
            this.ucHtmlEditor1.Location = new Point(3, 3);
            this.ucHtmlEditor1.Margin = new Padding(4, 3, 4, 3);
            this.ucHtmlEditor1.Name = ResourceLoader.DecodeResourceString(1134);
            this.ucHtmlEditor1.RightToLeft = RightToLeft.Yes;
            this.ucHtmlEditor1.SelectedText = "";
            this.ucHtmlEditor1.SelectionLength = 0;
            this.ucHtmlEditor1.SelectionStart = 0;
            this.ucHtmlEditor1.ShowDropDownLanguage = false;
            this.ucHtmlEditor1.Size = new Size(638, 157);
            this.ucHtmlEditor1.TabIndex = 5;
            this.ucHtmlEditor1.Tag = ResourceLoader.DecodeResourceString(460);
            // 
            // ucTarkingCode
            // 
            this.ucTarkingCode.Changed = false;
            this.tableLayoutPanel1.SetColumnSpan(this.ucTarkingCode, 2);
            this.ucTarkingCode.Dock = DockStyle.Fill;
            this.ucTarkingCode.Font = new Font(ResourceLoader.DecodeResourceString(262), 9F, FontStyle.Regular, GraphicsUnit.Point);
            this.ucTarkingCode.Location = new Point(333, 3);
            this.ucTarkingCode.lstColumnsSize = new int[] { 130, 100, 50 };
            this.ucTarkingCode.Margin = new Padding(4, 3, 4, 3);
            this.ucTarkingCode.Mat_ID = 0;
            this.ucTarkingCode.Name = ResourceLoader.DecodeResourceString(1154);
            this.ucTarkingCode.RightToLeft = RightToLeft.Yes;
            this.ucTarkingCode.Size = new Size(321, 26);
            this.ucTarkingCode.TabIndex = 0;
            this.ucTarkingCode.txtText = ResourceLoader.DecodeResourceString(1188);
            // 
            // chkIsShow
            // 
            this.chkIsShow.Checked = true;
            this.chkIsShow.CheckedVisibleControl = null;
            this.chkIsShow.CheckState = CheckState.Checked;
            this.chkIsShow.Dock = DockStyle.Left;
            this.chkIsShow.Font = new Font(ResourceLoader.DecodeResourceString(262), 11.25F, FontStyle.Regular, GraphicsUnit.Point);
            this.chkIsShow.Location = new Point(233, 35);
            this.chkIsShow.Name = ResourceLoader.DecodeResourceString(278);
            this.chkIsShow.Size = new Size(93, 26);
            this.chkIsShow.TabIndex = 6;
            this.chkIsShow.Tag = ResourceLoader.DecodeResourceString(304);
            this.chkIsShow.Text = ResourceLoader.DecodeResourceString(310);
            this.chkIsShow.UseVisualStyleBackColor = true;
            // 
            // lblTitle
            // 
            this.lblTitle.Dock = DockStyle.Fill;
            this.lblTitle.Font = new Font(ResourceLoader.DecodeResourceString(262), 11.25F, FontStyle.Regular, GraphicsUnit.Point);
            this.lblTitle.Location = new Point(531, 96);
            this.lblTitle.Name = ResourceLoader.DecodeResourceString(348);
            this.lblTitle.Size = new Size(124, 32);
            this.lblTitle.TabIndex = 22;
            this.lblTitle.Tag = ResourceLoader.DecodeResourceString(304);
            this.lblTitle.Text = ResourceLoader.DecodeResourceString(1200);
            this.lblTitle.TextAlign = ContentAlignment.MiddleRight;
            // 
            // txtTitle
            // 
            this.tableLayoutPanel1.SetColumnSpan(this.txtTitle, 3);
            this.txtTitle.DisabledReplacePersianChar = false;
            this.txtTitle.Dock = DockStyle.Fill;
            this.txtTitle.Font = new Font(ResourceLoader.DecodeResourceString(262), 11.25F, FontStyle.Regular, GraphicsUnit.Point);
            this.txtTitle.HelpIndex = null;
            this.txtTitle.Location = new Point(3, 99);
            this.txtTitle.MaxLength = 1000;
            this.txtTitle.Multiline = true;
            this.txtTitle.Name = ResourceLoader.DecodeResourceString(440);
            this.txtTitle.RightToLeft = RightToLeft.Yes;
            this.txtTitle.Size = new Size(522, 26);
            this.txtTitle.TabIndex = 2;
            this.txtTitle.Tag = ResourceLoader.DecodeResourceString(460);
            this.txtTitle.WaterMark = ResourceLoader.DecodeResourceString(1228);
            // 
            // lblName
            // 
            this.lblName.Dock = DockStyle.Fill;
            this.lblName.Font = new Font(ResourceLoader.DecodeResourceString(262), 11.25F, FontStyle.Regular, GraphicsUnit.Point);
            this.lblName.Location = new Point(531, 128);
            this.lblName.Name = ResourceLoader.DecodeResourceString(1330);
            this.lblName.Size = new Size(124, 32);
            this.lblName.TabIndex = 22;
            this.lblName.Tag = ResourceLoader.DecodeResourceString(304);
            this.lblName.Text = ResourceLoader.DecodeResourceString(1346);
            this.lblName.TextAlign = ContentAlignment.MiddleRight;
            // 
            // txtName
            // 
            this.tableLayoutPanel1.SetColumnSpan(this.txtName, 3);
            this.txtName.DisabledReplacePersianChar = false;
            this.txtName.Dock = DockStyle.Fill;
            this.txtName.Font = new Font(ResourceLoader.DecodeResourceString(262), 11.25F, FontStyle.Regular, GraphicsUnit.Point);
            this.txtName.HelpIndex = null;
            this.txtName.Location = new Point(3, 131);
            this.txtName.MaxLength = 1000;
            this.txtName.Multiline = true;
            this.txtName.Name = ResourceLoader.DecodeResourceString(1378);
            this.txtName.RightToLeft = RightToLeft.Yes;
            this.txtName.ShowlblClear = false;
            this.txtName.Size = new Size(522, 26);
            this.txtName.TabIndex = 3;
            this.txtName.Tag = ResourceLoader.DecodeResourceString(460);
            this.txtName.TextAlign = HorizontalAlignment.Right;
            this.txtName.WaterMark = ResourceLoader.DecodeResourceString(1396);
            // 
            // lblTag
            // 
            this.lblTag.Dock = DockStyle.Fill;
            this.lblTag.Font = new Font(ResourceLoader.DecodeResourceString(262), 11.25F, FontStyle.Regular, GraphicsUnit.Point);
            this.lblTag.Location = new Point(531, 192);
            this.lblTag.Name = ResourceLoader.DecodeResourceString(380);
            this.lblTag.Size = new Size(124, 32);
            this.lblTag.TabIndex = 22;
            this.lblTag.Tag = ResourceLoader.DecodeResourceString(304);
            this.lblTag.Text = ResourceLoader.DecodeResourceString(1448);
            this.lblTag.TextAlign = ContentAlignment.MiddleRight;
            // 
            // txtTag
            // 
            this.tableLayoutPanel1.SetColumnSpan(this.txtTag, 3);
            this.txtTag.DisabledReplacePersianChar = false;
            this.txtTag.Dock = DockStyle.Fill;
            this.txtTag.Font = new Font(ResourceLoader.DecodeResourceString(262), 11.25F, FontStyle.Regular, GraphicsUnit.Point);
            this.txtTag.HelpIndex = null;
            this.txtTag.Location = new Point(3, 195);
            this.txtTag.MaxLength = 1000;
            this.txtTag.Multiline = true;
            this.txtTag.Name = ResourceLoader.DecodeResourceString(608);
            this.txtTag.RightToLeft = RightToLeft.Yes;
            this.txtTag.Size = new Size(522, 26);
            this.txtTag.TabIndex = 5;
            this.txtTag.Tag = ResourceLoader.DecodeResourceString(460);
            this.txtTag.WaterMark = ResourceLoader.DecodeResourceString(1462);
            // 
            // ucDate1
            // 
            this.ucDate1.BackColor = Color.LightSlateGray;
            this.ucDate1.Changed = false;
            this.ucDate1.Cursor = Cursors.IBeam;
            this.ucDate1.Dock = DockStyle.Left;
            this.ucDate1.ErrorColor = Color.FromArgb(255, 0, 0);
            this.ucDate1.Font = new Font(ResourceLoader.DecodeResourceString(262), 11.25F, FontStyle.Regular, GraphicsUnit.Point);
            this.ucDate1.Location = new Point(368, 35);
            this.ucDate1.Name = ResourceLoader.DecodeResourceString(1472);
            this.ucDate1.Padding = new Padding(1);
            this.ucDate1.RightToLeft = RightToLeft.Yes;
            this.ucDate1.Size = new Size(157, 26);
            this.ucDate1.TabIndex = 1;
            this.ucDate1.Tag = ResourceLoader.DecodeResourceString(460);
            // 
            // lblDate
            // 
            this.lblDate.Dock = DockStyle.Fill;
            this.lblDate.Font = new Font(ResourceLoader.DecodeResourceString(262), 11.25F, FontStyle.Regular, GraphicsUnit.Point);
            this.lblDate.Location = new Point(531, 32);
            this.lblDate.Name = ResourceLoader.DecodeResourceString(412);
            this.lblDate.Size = new Size(124, 32);
            this.lblDate.TabIndex = 22;
            this.lblDate.Tag = ResourceLoader.DecodeResourceString(304);
            this.lblDate.Text = ResourceLoader.DecodeResourceString(1492);
            this.lblDate.TextAlign = ContentAlignment.MiddleRight;
            // 
            // txtCta
            // 
            this.tableLayoutPanel1.SetColumnSpan(this.txtCta, 3);
            this.txtCta.DisabledReplacePersianChar = false;
            this.txtCta.Dock = DockStyle.Fill;
            this.txtCta.Font = new Font(ResourceLoader.DecodeResourceString(262), 11.25F, FontStyle.Regular, GraphicsUnit.Point);
            this.txtCta.HelpIndex = null;
            this.txtCta.Location = new Point(3, 163);
            this.txtCta.MaxLength = 200;
            this.txtCta.Multiline = true;
            this.txtCta.Name = ResourceLoader.DecodeResourceString(1522);
            this.txtCta.RightToLeft = RightToLeft.Yes;
            this.txtCta.Size = new Size(522, 26);
            this.txtCta.TabIndex = 5;
            this.txtCta.Tag = ResourceLoader.DecodeResourceString(460);
            this.txtCta.WaterMark = ResourceLoader.DecodeResourceString(1538);
            // 
            // lblCta
            // 
            this.lblCta.Dock = DockStyle.Fill;
            this.lblCta.Font = new Font(ResourceLoader.DecodeResourceString(262), 11.25F, FontStyle.Regular, GraphicsUnit.Point);
            this.lblCta.Location = new Point(531, 160);
            this.lblCta.Name = ResourceLoader.DecodeResourceString(1548);
            this.lblCta.Size = new Size(124, 32);
            this.lblCta.TabIndex = 22;
            this.lblCta.Tag = ResourceLoader.DecodeResourceString(304);
            this.lblCta.Text = ResourceLoader.DecodeResourceString(1564);
            this.lblCta.TextAlign = ContentAlignment.MiddleRight;
            // 
            // otherProperty
            // 
            this.otherProperty.btnText = ResourceLoader.DecodeResourceString(1596);
            this.otherProperty.Changed = false;
            this.otherProperty.ChangedOtherProperty = false;
            this.tableLayoutPanel1.SetColumnSpan(this.otherProperty, 4);
            this.otherProperty.Dock = DockStyle.Fill;
            this.otherProperty.Font = new Font(ResourceLoader.DecodeResourceString(262), 9F, FontStyle.Regular, GraphicsUnit.Point);
            this.otherProperty.LabelText = ResourceLoader.DecodeResourceString(1604);
            this.otherProperty.lblText = "";
            this.otherProperty.Location = new Point(3, 67);
            this.otherProperty.lstColumnsSize = new int[] { 130, 100, 50 };
            this.otherProperty.MyOtherProperty = null;
            this.otherProperty.Name = ResourceLoader.DecodeResourceString(1620);
            this.otherProperty.RightToLeft = RightToLeft.Yes;
            this.otherProperty.Size = new Size(652, 26);
            this.otherProperty.TabIndex = 24;
            this.otherProperty.txtText = "";
            this.otherProperty.txtWaterMarkText = ResourceLoader.DecodeResourceString(1638);
            // 
            // frmFaqAdd
            // 
            this.AutoScaleDimensions = new SizeF(7F, 16F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.ClientSize = new Size(658, 485);
            this.Controls.Add(this.tableLayoutPanel1);
            this.Controls.Add(this.toolbarProperty);
            this.MaximizeBox = true;
            this.MinimizeBox = true;
            this.Name = ResourceLoader.DecodeResourceString(1644);
            this.Text = ResourceLoader.DecodeResourceString(1666);
            this.KeyDown += new KeyEventHandler(this.frmFaqAdd_KeyDown);
            this.tableLayoutPanel1.ResumeLayout(false);
            this.tableLayoutPanel1.PerformLayout();
            this.tabControl1.ResumeLayout(false);
            this.tabBody.ResumeLayout(false);
            this.tabStyle.ResumeLayout(false);
            this.ResumeLayout(false);
        }
    }
}
