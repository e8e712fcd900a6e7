/*
 * Builds a two-tab settings page and keeps four per-user values in the accounting database: two
 * offline-mode check boxes and two list choices. On load, each value is read back with the same
 * name, form name and group triple used to save it, and its control is set. Any change in a
 * control sets the inherited Changed flag. SaveSettings writes all four values through one data
 * context, whatever was edited.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using ALSARIA.Controls;
using ALSARIA.Entity;
using ALSARIA.Static;
using ALSARIA.Utility;

namespace ALSARIA.Base.SettingManagement.uc;

public class ucFactorForooshView : ucBase
{
    private IContainer components;

    private Panel pnlCaption;

    private Label lblCaption;

    private sTabPage tabMain;

    private TabPage tpHealthDevice;

    private TabPage tpGeneral;

    private TableLayoutPanel tlpGeneral;

    private sComboBox cmbDefaultTab;

    private Label lblTab;

    private TableLayoutPanel tlpSentQueue;

    private sCheckBox chkAutoSentInOfflineMode;

    private sCheckBox chkChaptInOfflineMode;

    private sComboBox cmbLocationSelectionTypeOnSalesBill;

    private Label lblLocationOnSentPublicity;

    public ucFactorForooshView()
    {
        InitializeComponent();
        components = null;
    }

    /// <summary>
    /// Writes one Setting per control for the current user and always returns true. Check boxes are
    /// stored as the text "True" or "False", and list boxes as their SelectedIndex as text, so no
    /// selection is stored as "-1".
    /// </summary>
    public override bool SaveSettings()
    {
        using (HesabdariDBDataContext dbContext = GetDb())
        {
            SettingStatic settingStatic = new SettingStatic();
            settingStatic.SaveSetting(new Setting
            {
                Kar_ID = UserStatic.CurrentUser.ID,
                FormName = "Base_Setting_General",
                Name = "chkAutoSentInOfflineMode",
                Gorooh = "ucFactorForooshView.tpGeneral",
                IsPublic = true,
                Tag = "CheckBox",
                Value = (chkAutoSentInOfflineMode.Checked ? "True" : "False")
            }, dbContext);
            // The group here is the date tab's, unlike the other three values. The load handler
            // must use the same group, or the saved value is not found.
            settingStatic.SaveSetting(new Setting
            {
                Kar_ID = UserStatic.CurrentUser.ID,
                FormName = "Base_Setting_General",
                Name = "cmbDefaultTab",
                Gorooh = "ucFactorForooshView.tpHealthDevice",
                IsPublic = true,
                Tag = "CheckBox",
                Value = cmbDefaultTab.SelectedIndex.ToString()
            }, dbContext);
            // The last two values are saved with IsPublic false, and the first two with IsPublic
            // true.
            settingStatic.SaveSetting(new Setting
            {
                Kar_ID = UserStatic.CurrentUser.ID,
                FormName = "Base_Setting_General",
                Name = "chkChaptInOfflineMode",
                Gorooh = "ucFactorForooshView.tpGeneral",
                IsPublic = false,
                Tag = "CheckBox",
                Value = (chkChaptInOfflineMode.Checked ? "True" : "False")
            }, dbContext);
            settingStatic.SaveSetting(new Setting
            {
                Kar_ID = UserStatic.CurrentUser.ID,
                FormName = "Base_Setting_General",
                Name = "cmbLocationSelectionTypeOnSalesBill",
                Gorooh = "ucFactorForooshView.tpGeneral",
                IsPublic = false,
                Tag = "CheckBox",
                Value = cmbLocationSelectionTypeOnSalesBill.SelectedIndex.ToString()
            }, dbContext);
        }
        return true;
    }

    private void chkAutoSentInOfflineMode_CheckedChanged(object sender, EventArgs e)
    {
        base.Changed = true;
    }

    private void chkCahtInOfflineMode_CheckedChanged(object sender, EventArgs e)
    {
        base.Changed = true;
    }

    /// <summary>
    /// A value that is missing (null) leaves the control at its designer default. Setting a control
    /// here raises its change event, which also sets Changed.
    /// </summary>
    private void ucPOSSetting_Load(object sender, EventArgs e)
    {
        SettingStatic settingStatic = new SettingStatic();
        using HesabdariDBDataContext dbContext = GetDb();
        ALSARIA.Entity.Setting userSetting = settingStatic.GetUserSetting("chkAutoSentInOfflineMode", "Base_Setting_General", "ucFactorForooshView.tpGeneral", dbContext);
        if (userSetting != null)
        {
            // Only the exact text "True" checks the box. Any other stored text, including "true",
            // leaves it unchecked.
            chkAutoSentInOfflineMode.Checked = userSetting.Value == "True";
        }
        userSetting = settingStatic.GetUserSetting("cmbDefaultTab", "Base_Setting_General", "ucFactorForooshView.tpHealthDevice", dbContext);
        if (userSetting != null)
        {
            // The stored index must fit the two items, 0 or 1, or -1 for no selection. For
            // example, "1" selects the second item, while "2" is out of range and makes WinForms
            // throw.
            cmbDefaultTab.SelectedIndex = Types.ToInt(userSetting.Value);
        }
        userSetting = settingStatic.GetUserSetting("chkChaptInOfflineMode", "Base_Setting_General", "ucFactorForooshView.tpGeneral", dbContext);
        if (userSetting != null)
        {
            chkChaptInOfflineMode.Checked = userSetting.Value == "True";
        }
        userSetting = settingStatic.GetUserSetting("cmbLocationSelectionTypeOnSalesBill", "Base_Setting_General", "ucFactorForooshView.tpGeneral", dbContext);
        if (userSetting != null)
        {
            cmbLocationSelectionTypeOnSalesBill.SelectedIndex = Types.ToInt(userSetting.Value);
        }
    }

    /// <summary>
    /// Both check boxes are wired to this handler in InitializeComponent.
    /// </summary>
    private void chkSalesSMSProvider_CheckedChanged(object sender, EventArgs e)
    {
        base.Changed = true;
    }

    private void cmbDefaultTab_SelectedIndexChanged(object sender, EventArgs e)
    {
        base.Changed = true;
    }

    /// <summary>
    /// Disposes the designer container only when it exists, then lets the base class dispose the
    /// controls.
    /// </summary>
    protected override void Dispose(bool disposing)
    {
        if (disposing && components != null)
        {
            components.Dispose();
        }
        base.Dispose(disposing);
    }

    /// <summary>
    /// Builds both tabs as three-column tables with two 200-pixel columns and 34-pixel rows. Layout
    /// is suspended while controls are placed and resumed at the end.
    /// </summary>
    private void InitializeComponent()
    {
        tabMain = new ALSARIA.Controls.sTabPage();
        tpGeneral = new System.Windows.Forms.TabPage();
        tlpGeneral = new System.Windows.Forms.TableLayoutPanel();
        lblLocationOnSentPublicity = new System.Windows.Forms.Label();
        chkChaptInOfflineMode = new ALSARIA.Controls.sCheckBox();
        chkAutoSentInOfflineMode = new ALSARIA.Controls.sCheckBox();
        cmbLocationSelectionTypeOnSalesBill = new ALSARIA.Controls.sComboBox();
        tpHealthDevice = new System.Windows.Forms.TabPage();
        tlpSentQueue = new System.Windows.Forms.TableLayoutPanel();
        cmbDefaultTab = new ALSARIA.Controls.sComboBox();
        lblTab = new System.Windows.Forms.Label();
        pnlCaption = new System.Windows.Forms.Panel();
        lblCaption = new System.Windows.Forms.Label();
        tabMain.SuspendLayout();
        tpGeneral.SuspendLayout();
        tlpGeneral.SuspendLayout();
        tpHealthDevice.SuspendLayout();
        tlpSentQueue.SuspendLayout();
        pnlCaption.SuspendLayout();
        SuspendLayout();
        tabMain.Controls.Add(tpGeneral);
        tabMain.Controls.Add(tpHealthDevice);
        tabMain.Dock = System.Windows.Forms.DockStyle.Fill;
        tabMain.Location = new System.Drawing.Point(0, 40);
        tabMain.Name = "tabMain";
        tabMain.RightToLeftLayout = true;
        tabMain.SelectedIndex = 0;
        tabMain.Size = new System.Drawing.Size(640, 440);
        tabMain.TabIndex = 9;
        tpGeneral.BackColor = System.Drawing.SystemColors.Control;
        tpGeneral.Controls.Add(tlpGeneral);
        tpGeneral.Location = new System.Drawing.Point(4, 23);
        tpGeneral.Name = "tpGeneral";
        tpGeneral.Padding = new System.Windows.Forms.Padding(3);
        tpGeneral.Size = new System.Drawing.Size(632, 413);
        tpGeneral.TabIndex = 0;
        tpGeneral.Text = "تنظیمات عمومی";
        tlpGeneral.ColumnCount = 3;
        tlpGeneral.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 200f));
        tlpGeneral.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 200f));
        tlpGeneral.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
        tlpGeneral.Controls.Add(lblLocationOnSentPublicity, 0, 1);
        tlpGeneral.Controls.Add(chkChaptInOfflineMode, 1, 0);
        tlpGeneral.Controls.Add(chkAutoSentInOfflineMode, 0, 0);
        tlpGeneral.Controls.Add(cmbLocationSelectionTypeOnSalesBill, 1, 1);
        tlpGeneral.Dock = System.Windows.Forms.DockStyle.Fill;
        tlpGeneral.Location = new System.Drawing.Point(3, 3);
        tlpGeneral.Name = "tlpGeneral";
        tlpGeneral.RowCount = 5;
        tlpGeneral.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 34f));
        tlpGeneral.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 34f));
        tlpGeneral.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 34f));
        tlpGeneral.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 34f));
        tlpGeneral.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 34f));
        tlpGeneral.Size = new System.Drawing.Size(626, 407);
        tlpGeneral.TabIndex = 7;
        lblLocationOnSentPublicity.Dock = System.Windows.Forms.DockStyle.Fill;
        lblLocationOnSentPublicity.Font = new System.Drawing.Font("Tahoma", 11.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 178);
        lblLocationOnSentPublicity.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
        lblLocationOnSentPublicity.Location = new System.Drawing.Point(429, 34);
        lblLocationOnSentPublicity.Name = "lblLocationOnSentPublicity";
        lblLocationOnSentPublicity.Size = new System.Drawing.Size(194, 34);
        lblLocationOnSentPublicity.TabIndex = 21;
        lblLocationOnSentPublicity.Text = "شماره موبایل انتخاب از فاکتور فروشنده";
        lblLocationOnSentPublicity.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
        chkChaptInOfflineMode.Dock = System.Windows.Forms.DockStyle.Fill;
        chkChaptInOfflineMode.Location = new System.Drawing.Point(229, 3);
        chkChaptInOfflineMode.Name = "chkChaptInOfflineMode";
        chkChaptInOfflineMode.Size = new System.Drawing.Size(194, 28);
        chkChaptInOfflineMode.TabIndex = 16;
        chkChaptInOfflineMode.Text = "Chat در حالت fa - FaGR";
        chkChaptInOfflineMode.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
        chkChaptInOfflineMode.UseVisualStyleBackColor = true;
        chkChaptInOfflineMode.CheckedChanged += new System.EventHandler(chkSalesSMSProvider_CheckedChanged);
        chkAutoSentInOfflineMode.Dock = System.Windows.Forms.DockStyle.Fill;
        chkAutoSentInOfflineMode.Location = new System.Drawing.Point(429, 3);
        chkAutoSentInOfflineMode.Name = "chkAutoSentInOfflineMode";
        chkAutoSentInOfflineMode.Size = new System.Drawing.Size(194, 28);
        chkAutoSentInOfflineMode.TabIndex = 15;
        chkAutoSentInOfflineMode.Text = "ارسال خودکار در حالت آفلاین";
        chkAutoSentInOfflineMode.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
        chkAutoSentInOfflineMode.UseVisualStyleBackColor = true;
        chkAutoSentInOfflineMode.CheckedChanged += new System.EventHandler(chkSalesSMSProvider_CheckedChanged);
        cmbLocationSelectionTypeOnSalesBill.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
        cmbLocationSelectionTypeOnSalesBill.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
        cmbLocationSelectionTypeOnSalesBill.Font = new System.Drawing.Font("Tahoma", 11.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 178);
        cmbLocationSelectionTypeOnSalesBill.FormattingEnabled = true;
        cmbLocationSelectionTypeOnSalesBill.Items.AddRange(new object[2] { "خودکار", "با نمایش فرم انتخاب" });
        cmbLocationSelectionTypeOnSalesBill.Location = new System.Drawing.Point(229, 37);
        cmbLocationSelectionTypeOnSalesBill.Name = "cmbLocationSelectionTypeOnSalesBill";
        cmbLocationSelectionTypeOnSalesBill.Size = new System.Drawing.Size(194, 26);
        cmbLocationSelectionTypeOnSalesBill.TabIndex = 20;
        cmbLocationSelectionTypeOnSalesBill.Tag = "True";
        cmbLocationSelectionTypeOnSalesBill.SelectedIndexChanged += new System.EventHandler(chkAutoSentInOfflineMode_CheckedChanged);
        tpHealthDevice.BackColor = System.Drawing.SystemColors.Control;
        tpHealthDevice.Controls.Add(tlpSentQueue);
        tpHealthDevice.Location = new System.Drawing.Point(4, 23);
        tpHealthDevice.Name = "tpHealthDevice";
        tpHealthDevice.Size = new System.Drawing.Size(632, 413);
        tpHealthDevice.TabIndex = 2;
        tpHealthDevice.Text = "تنظیمات تاریخ";
        tlpSentQueue.ColumnCount = 3;
        tlpSentQueue.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 200f));
        tlpSentQueue.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 200f));
        tlpSentQueue.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
        tlpSentQueue.Controls.Add(cmbDefaultTab, 1, 0);
        tlpSentQueue.Controls.Add(lblTab, 0, 0);
        tlpSentQueue.Dock = System.Windows.Forms.DockStyle.Fill;
        tlpSentQueue.Location = new System.Drawing.Point(0, 0);
        tlpSentQueue.Name = "tlpSentQueue";
        tlpSentQueue.RowCount = 5;
        tlpSentQueue.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 34f));
        tlpSentQueue.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 34f));
        tlpSentQueue.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 34f));
        tlpSentQueue.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 34f));
        tlpSentQueue.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 34f));
        tlpSentQueue.Size = new System.Drawing.Size(632, 413);
        tlpSentQueue.TabIndex = 6;
        cmbDefaultTab.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
        cmbDefaultTab.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
        cmbDefaultTab.Font = new System.Drawing.Font("Tahoma", 11.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 178);
        cmbDefaultTab.FormattingEnabled = true;
        cmbDefaultTab.Items.AddRange(new object[2] { "بدون توضیحات", "مفهوم تاریخ" });
        cmbDefaultTab.Location = new System.Drawing.Point(235, 3);
        cmbDefaultTab.Name = "cmbDefaultTab";
        cmbDefaultTab.Size = new System.Drawing.Size(194, 26);
        cmbDefaultTab.TabIndex = 19;
        cmbDefaultTab.Tag = "True";
        cmbDefaultTab.SelectedIndexChanged += new System.EventHandler(cmbDefaultTab_SelectedIndexChanged);
        lblTab.Dock = System.Windows.Forms.DockStyle.Fill;
        lblTab.Font = new System.Drawing.Font("Tahoma", 11.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 178);
        lblTab.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
        lblTab.Location = new System.Drawing.Point(435, 0);
        lblTab.Name = "lblTab";
        lblTab.Size = new System.Drawing.Size(194, 34);
        lblTab.TabIndex = 18;
        lblTab.Text = "نوع تنظیمات تاریخ";
        lblTab.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
        pnlCaption.Controls.Add(lblCaption);
        pnlCaption.Dock = System.Windows.Forms.DockStyle.Top;
        pnlCaption.Location = new System.Drawing.Point(0, 0);
        pnlCaption.Name = "pnlCaption";
        pnlCaption.Size = new System.Drawing.Size(640, 40);
        pnlCaption.TabIndex = 8;
        lblCaption.BackColor = System.Drawing.Color.Transparent;
        lblCaption.Dock = System.Windows.Forms.DockStyle.Fill;
        lblCaption.Font = new System.Drawing.Font("Tahoma", 9.75f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 178);
        lblCaption.Location = new System.Drawing.Point(0, 0);
        lblCaption.Name = "lblCaption";
        lblCaption.Size = new System.Drawing.Size(640, 40);
        lblCaption.TabIndex = 0;
        lblCaption.Text = "فروش";
        lblCaption.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
        base.AutoScaleDimensions = new System.Drawing.SizeF(7f, 14f);
        base.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
        base.Controls.Add(tabMain);
        base.Controls.Add(pnlCaption);
        base.Name = "ucPOSSetting";
        base.Load += new System.EventHandler(ucPOSSetting_Load);
        tabMain.ResumeLayout(false);
        tpGeneral.ResumeLayout(false);
        tlpGeneral.ResumeLayout(false);
        tpHealthDevice.ResumeLayout(false);
        tlpSentQueue.ResumeLayout(false);
        pnlCaption.ResumeLayout(false);
        ResumeLayout(false);
    }
}
