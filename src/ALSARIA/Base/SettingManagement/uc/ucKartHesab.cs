/*
 * A per-user settings panel that stores each control's state as a Setting record and restores it
 * when the control loads. SaveSettings writes eight records. Each is keyed by the current user's
 * ID, the fixed form name "frmSakhtari_Setting", a group and the control's name. The Load handler
 * reads the same name, form and group triples back. Every change handler raises the inherited
 * Changed flag, and chKhosureh also shows or hides tlpKhosureh. Keys and groups must match exactly
 * between saving and loading, or a stored value is never read back.
 */
namespace ALSARIA.Base.SettingManagement.uc
{
    using System;
    using System.Collections.Generic;
    using System.Windows.Forms;
    using ALSARIA.Entity;
    using ALSARIA.Static;
    using ALSARIA.Utility;
    using ALSARIA.Controls;
    using ALSARIA.Common_BLL;

    /// <summary>
    /// GetDb, Changed and the overridable SaveSettings come from ucBase; this control fills them
    /// with its own eight settings.
    /// </summary>
    public class ucKartHesab : ucBase
    {
        private System.ComponentModel.IContainer components = null;
        private System.Windows.Forms.Panel pnlTitle;
        private System.Windows.Forms.Label lblTitle;
        private System.Windows.Forms.TableLayoutPanel tlpMain;
        private System.Windows.Forms.GroupBox gbTashim;
        private System.Windows.Forms.TableLayoutPanel tlpTashim;
        private System.Windows.Forms.Label lblTashim;
        private sRadioButton rbTashim;
        private sRadioButton rbLahze;
        private sComboBox cbEshterak;
        private System.Windows.Forms.Label lblEshterak;
        private System.Windows.Forms.Label lblDaftar;
        private sComboBox cbDaftar;
        private sCheckBox chTafzili;
        private sCheckBox chKhosureh;
        private System.Windows.Forms.TableLayoutPanel tlpKhosureh;
        private System.Windows.Forms.Label lblBedehi;
        private System.Windows.Forms.Label lblKhosurehcount;
        private sTextBox txtBedehi;
        private sTextBox txtKhosurehcount;
        private System.Windows.Forms.Label lblBedehiUnit;

        public ucKartHesab()
        : base()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Builds one Setting per control and hands it to SettingStatic.SaveSetting, then always
        /// returns true. Booleans become the strings "true" or "false", combo boxes store their
        /// SelectedIndex as text (-1 when nothing is selected), and the two text boxes store their
        /// parsed numeric values.
        /// </summary>
        public override bool SaveSettings()
        {
            SettingStatic settingStatic = new SettingStatic();

            // All eight saves share one data context, which is disposed when the using block ends.
            using (HesabdariDBDataContext db = GetDb())
            {
                // The two radio buttons are stored under the group "SakhtariSetting", and every
                // other value goes under "General"; loading uses the same split.
                settingStatic.SaveSetting(new Setting
                {
                    Kar_ID = UserStatic.CurrentUser.ID,
                    FormName= "frmSakhtari_Setting",
                    Name= "rbTashim",
                    Gorooh="SakhtariSetting",
                    IsPublic=false,
                    Tag="String",
                    Value = rbTashim.Checked?"true":"false"
            }, db);
                settingStatic.SaveSetting(new Setting
                {
                    Kar_ID = UserStatic.CurrentUser.ID,
                    FormName = "frmSakhtari_Setting",
                    Name = "rbLahze",
                    Gorooh = "SakhtariSetting",
                    IsPublic = false,
                    Tag = "String",
                    Value = rbLahze.Checked ? "true" : "false"
                }, db);
                settingStatic.SaveSetting(new Setting
                {
                    Kar_ID = UserStatic.CurrentUser.ID,
                    FormName = "frmSakhtari_Setting",
                    Name = "cbEshterak",
                    Gorooh = "General",
                    IsPublic = false,
                    Tag = "Int",
                    Value = cbEshterak.SelectedIndex.ToString()
                }, db);
                settingStatic.SaveSetting(new Setting
                {
                    Kar_ID = UserStatic.CurrentUser.ID,
                    FormName = "frmSakhtari_Setting",
                    Name = "cbDaftar",
                    Gorooh = "General",
                    IsPublic = false,
                    Tag = "Int",
                    Value = cbDaftar.SelectedIndex.ToString()
                }, db);
                settingStatic.SaveSetting(new Setting
                {
                    Kar_ID = UserStatic.CurrentUser.ID,
                    FormName = "frmSakhtari_Setting",
                    Name = "chTafzili",
                    Gorooh = "General",
                    IsPublic = false,
                    Tag = "Int",
                    Value = chTafzili.Checked?"true":"false"
                }, db);
                settingStatic.SaveSetting(new Setting
                {
                    Kar_ID = UserStatic.CurrentUser.ID,
                    FormName = "frmSakhtari_Setting",
                    Name = "chKhosureh",
                    Gorooh = "General",
                    IsPublic = false,
                    Tag = "Int",
                    Value = chKhosureh.Checked?"true":"false"
                }, db);
                // The count is saved from IntegerValue rather than Text, so the stored value is
                // the number the box parsed, not the raw typing.
                settingStatic.SaveSetting(new Setting
                {
                    Kar_ID = UserStatic.CurrentUser.ID,
                    FormName = "frmSakhtari_Setting",
                    Name = "txtKhosurehcount",
                    Gorooh = "General",
                    IsPublic = false,
                    Tag = "Int",
                    Value = txtKhosurehcount.IntegerValue.ToString()
                }, db);
                // decimal.ToString() formats with the current culture, and loading puts this
                // string straight back into Text.
                settingStatic.SaveSetting(new Setting
                {
                    Kar_ID = UserStatic.CurrentUser.ID,
                    FormName = "frmSakhtari_Setting",
                    Name = "txtBedehi",
                    Gorooh = "General",
                    IsPublic = false,
                    Tag = "Int",
                    Value = txtBedehi.DecimalValue.ToString()
                }, db);
            }

            return true;
        }

        /// <summary>
        /// Wired to this.Load in InitializeComponent. A setting with no stored record leaves the
        /// designer default in place: rbTashim checked, both combo boxes unselected, and
        /// tlpKhosureh hidden.
        /// </summary>
        private void frmSakhtari_Setting_Load(object sender, EventArgs e)
        {
            SettingStatic settingStatic = new SettingStatic();

            using (HesabdariDBDataContext db = GetDb())
            {
                var res = settingStatic.GetUserSetting("rbTashim", "frmSakhtari_Setting", "SakhtariSetting", db);

                if (res!=null)
                {
                    // Only the exact string "true" checks the button; any other stored text
                    // unchecks it.
                    rbTashim.Checked = res.Value == "true" ? true : false;
                }
                res = settingStatic.GetUserSetting("rbLahze", "frmSakhtari_Setting", "SakhtariSetting", db);

                if (res != null)
                {
                    // Both radio buttons sit in tlpTashim, so checking rbLahze clears rbTashim.
                    // When both stored values are "true", this later load decides the result.
                    rbLahze.Checked = res.Value == "true" ? true : false;
                }
                res = settingStatic.GetUserSetting("cbEshterak", "frmSakhtari_Setting", "General", db);

                if (res != null)
                {
                    // cbEshterak holds six items, so the stored index must be between -1 and 5.
                    // Any other value makes ComboBox.SelectedIndex throw
                    // ArgumentOutOfRangeException.
                    cbEshterak.SelectedIndex = res.Value.ToInt();
                }
                res = settingStatic.GetUserSetting("cbDaftar", "frmSakhtari_Setting", "General", db);

                if (res != null)
                {
                    // cbDaftar holds eight items, so the valid stored range is -1 to 7.
                    cbDaftar.SelectedIndex = res.Value.ToInt();
                }
                res = settingStatic.GetUserSetting("chTafzili", "frmSakhtari_Setting", "General", db);

                if (res != null)
                {
                    chTafzili.Checked = res.Value == "true" ? true : false;
                }
                res = settingStatic.GetUserSetting("chKhosureh", "frmSakhtari_Setting", "General", db);

                if (res != null)
                {
                    // Checking the box here raises chKhosureh_CheckedChanged, which reveals
                    // tlpKhosureh. A stored "true" therefore shows the count and debt row.
                    chKhosureh.Checked = res.Value == "true" ? true : false;
                }
                res = settingStatic.GetUserSetting("txtKhosurehcount", "frmSakhtari_Setting", "General", db);

                if (res != null)
                {
                    // The stored text goes back into the box unchanged, and sTextBox's own
                    // validation applies from there.
                    txtKhosurehcount.Text = res.Value;
                }
                res = settingStatic.GetUserSetting("txtBedehi", "frmSakhtari_Setting", "General", db);

                if (res != null)
                {
                    txtBedehi.Text = res.Value;
                }
            }
        }

        /// <summary>
        /// Shared by cbEshterak and cbDaftar.
        /// </summary>
        private void cb_SelectedIndexChanged(object sender, EventArgs e)
        {
            this.Changed = true;
        }

        /// <summary>
        /// Attached only to chTafzili; chKhosureh has its own handler because it also drives
        /// visibility.
        /// </summary>
        private void ch_CheckedChanged(object sender, EventArgs e)
        {
            this.Changed = true;
        }

        /// <summary>
        /// Hiding the row does not clear txtKhosurehcount or txtBedehi. Their values are still
        /// saved by SaveSettings while the row is hidden.
        /// </summary>
        private void chKhosureh_CheckedChanged(object sender, EventArgs e)
        {
            this.Changed = true;
            tlpKhosureh.Visible = chKhosureh.Checked;
            // Focus moves to the count box only when the row is being shown.
            if (chKhosureh.Checked)
                txtKhosurehcount.Focus();

        }

        private void txtKhosurehcount_TextChanged(object sender, EventArgs e)
        {
            this.Changed = true;
        }

        private void txtBedehi_TextChanged(object sender, EventArgs e)
        {
            this.Changed = true;
        }

        private void rbTashim_CheckedChanged(object sender, EventArgs e)
        {
            Changed = true;
        }

        private void rbLahze_CheckedChanged(object sender, EventArgs e)
        {
            Changed = true;
        }

        /// <summary>
        /// Disposes the designer component container, if one was created, before the base control's
        /// cleanup.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Designer layout: tlpKhosureh starts hidden, and rbTashim starts checked, which the Load
        /// handler then overrides from stored settings.
        /// </summary>
        private void InitializeComponent()
        {
            this.pnlTitle = new System.Windows.Forms.Panel();
            this.lblTitle = new System.Windows.Forms.Label();
            this.tlpMain = new System.Windows.Forms.TableLayoutPanel();
            this.chKhosureh = new sCheckBox();
            this.lblDaftar = new System.Windows.Forms.Label();
            this.cbEshterak = new sComboBox();
            this.gbTashim = new System.Windows.Forms.GroupBox();
            this.tlpTashim = new System.Windows.Forms.TableLayoutPanel();
            this.rbTashim = new sRadioButton();
            this.rbLahze = new sRadioButton();
            this.lblTashim = new System.Windows.Forms.Label();
            this.lblEshterak = new System.Windows.Forms.Label();
            this.cbDaftar = new sComboBox();
            this.chTafzili = new sCheckBox();
            this.tlpKhosureh = new System.Windows.Forms.TableLayoutPanel();
            this.lblBedehiUnit = new System.Windows.Forms.Label();
            this.txtBedehi = new sTextBox();
            this.txtKhosurehcount = new sTextBox();
            this.lblBedehi = new System.Windows.Forms.Label();
            this.lblKhosurehcount = new System.Windows.Forms.Label();
            this.pnlTitle.SuspendLayout();
            this.tlpMain.SuspendLayout();
            this.gbTashim.SuspendLayout();
            this.tlpTashim.SuspendLayout();
            this.tlpKhosureh.SuspendLayout();
            this.SuspendLayout();
            // 
            // pnlTitle
            // 
            this.pnlTitle.Controls.Add(this.lblTitle);
            this.pnlTitle.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnlTitle.Location = new System.Drawing.Point(0, 0);
            this.pnlTitle.Name = "pnlTitle";
            this.pnlTitle.Size = new System.Drawing.Size(640, 40);
            this.pnlTitle.TabIndex = 7;
            // 
            // lblTitle
            // 
            this.lblTitle.BackColor = System.Drawing.Color.Transparent;
            this.lblTitle.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblTitle.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.lblTitle.Location = new System.Drawing.Point(0, 0);
            this.lblTitle.Name = "lblTitle";
            this.lblTitle.Size = new System.Drawing.Size(640, 40);
            this.lblTitle.TabIndex = 0;
            this.lblTitle.Text = "Account card settings";
            this.lblTitle.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // tlpMain
            // 
            this.tlpMain.ColumnCount = 4;
            this.tlpMain.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 150F));
            this.tlpMain.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 150F));
            this.tlpMain.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 150F));
            this.tlpMain.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 150F));
            this.tlpMain.Controls.Add(this.chKhosureh, 0, 4);
            this.tlpMain.Controls.Add(this.lblDaftar, 0, 2);
            this.tlpMain.Controls.Add(this.cbEshterak, 1, 1);
            this.tlpMain.Controls.Add(this.gbTashim, 0, 0);
            this.tlpMain.Controls.Add(this.lblEshterak, 0, 1);
            this.tlpMain.Controls.Add(this.cbDaftar, 1, 2);
            this.tlpMain.Controls.Add(this.chTafzili, 0, 3);
            this.tlpMain.Controls.Add(this.tlpKhosureh, 1, 4);
            this.tlpMain.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tlpMain.Location = new System.Drawing.Point(0, 40);
            this.tlpMain.Name = "tlpMain";
            this.tlpMain.RowCount = 9;
            this.tlpMain.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 64F));
            this.tlpMain.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 32F));
            this.tlpMain.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 32F));
            this.tlpMain.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 32F));
            this.tlpMain.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 32F));
            this.tlpMain.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 32F));
            this.tlpMain.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 32F));
            this.tlpMain.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 32F));
            this.tlpMain.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tlpMain.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tlpMain.Size = new System.Drawing.Size(640, 440);
            this.tlpMain.TabIndex = 0;
            // 
            // chKhosureh
            // 
            this.chKhosureh.Dock = System.Windows.Forms.DockStyle.Fill;
            this.chKhosureh.Location = new System.Drawing.Point(493, 163);
            this.chKhosureh.Name = "chKhosureh";
            this.chKhosureh.Size = new System.Drawing.Size(144, 26);
            this.chKhosureh.TabIndex = 39;
            this.chKhosureh.Tag = "Label";
            this.chKhosureh.Text = "Khosureh";
            this.chKhosureh.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.chKhosureh.UseVisualStyleBackColor = true;
            this.chKhosureh.CheckedChanged += new System.EventHandler(this.chKhosureh_CheckedChanged);
            // 
            // lblDaftar
            // 
            this.lblDaftar.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblDaftar.Font = new System.Drawing.Font("Tahoma", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.lblDaftar.Location = new System.Drawing.Point(493, 96);
            this.lblDaftar.Name = "lblDaftar";
            this.lblDaftar.Size = new System.Drawing.Size(144, 32);
            this.lblDaftar.TabIndex = 18;
            this.lblDaftar.Tag = "Label";
            this.lblDaftar.Text = "Ledger:";
            this.lblDaftar.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // cbEshterak
            // 
            this.tlpMain.SetColumnSpan(this.cbEshterak, 2);
            this.cbEshterak.DisplayMember = "Text";
            this.cbEshterak.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbEshterak.Font = new System.Drawing.Font("Tahoma", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.cbEshterak.FormattingEnabled = true;
            this.cbEshterak.Items.AddRange(new object[] {
            "Option 1",
            "Option 2",
            "Option 3",
            "Option 4",
            "Option 5",
            "Option 6"});
            this.cbEshterak.Location = new System.Drawing.Point(295, 67);
            this.cbEshterak.Name = "cbEshterak";
            this.cbEshterak.Size = new System.Drawing.Size(192, 26);
            this.cbEshterak.TabIndex = 16;
            this.cbEshterak.Tag = "true";
            this.cbEshterak.SelectedIndexChanged += new System.EventHandler(this.cb_SelectedIndexChanged);
            // 
            // gbTashim
            // 
            this.tlpMain.SetColumnSpan(this.gbTashim, 4);
            this.gbTashim.Controls.Add(this.tlpTashim);
            this.gbTashim.Location = new System.Drawing.Point(15, 3);
            this.gbTashim.Name = "gbTashim";
            this.gbTashim.Size = new System.Drawing.Size(622, 58);
            this.gbTashim.TabIndex = 0;
            this.gbTashim.TabStop = false;
            this.gbTashim.Text = "Distribution";
            // 
            // tlpTashim
            // 
            this.tlpTashim.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.tlpTashim.ColumnCount = 3;
            this.tlpTashim.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 16.82243F));
            this.tlpTashim.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 31.32251F));
            this.tlpTashim.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 51.97216F));
            this.tlpTashim.Controls.Add(this.rbTashim, 1, 0);
            this.tlpTashim.Controls.Add(this.rbLahze, 2, 0);
            this.tlpTashim.Controls.Add(this.lblTashim, 0, 0);
            this.tlpTashim.Location = new System.Drawing.Point(183, 22);
            this.tlpTashim.Name = "tlpTashim";
            this.tlpTashim.RowCount = 1;
            this.tlpTashim.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tlpTashim.Size = new System.Drawing.Size(431, 29);
            this.tlpTashim.TabIndex = 0;
            // 
            // rbTashim
            // 
            this.rbTashim.AutoSize = true;
            this.rbTashim.Checked = true;
            this.rbTashim.Location = new System.Drawing.Point(262, 3);
            this.rbTashim.Name = "rbTashim";
            this.rbTashim.Size = new System.Drawing.Size(94, 18);
            this.rbTashim.TabIndex = 1;
            this.rbTashim.TabStop = true;
            this.rbTashim.Text = "Allocation";
            this.rbTashim.UseVisualStyleBackColor = true;
            this.rbTashim.CheckedChanged += new System.EventHandler(this.rbTashim_CheckedChanged);
            // 
            // rbLahze
            // 
            this.rbLahze.AutoSize = true;
            this.rbLahze.Location = new System.Drawing.Point(97, 3);
            this.rbLahze.Name = "rbLahze";
            this.rbLahze.Size = new System.Drawing.Size(125, 18);
            this.rbLahze.TabIndex = 0;
            this.rbLahze.Text = "Immediate";
            this.rbLahze.UseVisualStyleBackColor = true;
            this.rbLahze.CheckedChanged += new System.EventHandler(this.rbLahze_CheckedChanged);
            // 
            // lblTashim
            // 
            this.lblTashim.AutoEllipsis = true;
            this.lblTashim.Location = new System.Drawing.Point(362, 0);
            this.lblTashim.Name = "lblTashim";
            this.lblTashim.Size = new System.Drawing.Size(66, 28);
            this.lblTashim.TabIndex = 15;
            this.lblTashim.Tag = "Label";
            this.lblTashim.Text = "Method:";
            this.lblTashim.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // lblEshterak
            // 
            this.lblEshterak.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblEshterak.Font = new System.Drawing.Font("Tahoma", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.lblEshterak.Location = new System.Drawing.Point(493, 64);
            this.lblEshterak.Name = "lblEshterak";
            this.lblEshterak.Size = new System.Drawing.Size(144, 32);
            this.lblEshterak.TabIndex = 17;
            this.lblEshterak.Tag = "Label";
            this.lblEshterak.Text = "Subscription:";
            this.lblEshterak.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // cbDaftar
            // 
            this.tlpMain.SetColumnSpan(this.cbDaftar, 2);
            this.cbDaftar.DisplayMember = "Text";
            this.cbDaftar.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbDaftar.Font = new System.Drawing.Font("Tahoma", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.cbDaftar.FormattingEnabled = true;
            this.cbDaftar.Items.AddRange(new object[] {
            "Option 1",
            "Option 2",
            "Option 3",
            "Option 4",
            "Option 5",
            "Option 6",
            "Option 7",
            "Option 8"});
            this.cbDaftar.Location = new System.Drawing.Point(295, 99);
            this.cbDaftar.Name = "cbDaftar";
            this.cbDaftar.Size = new System.Drawing.Size(192, 26);
            this.cbDaftar.TabIndex = 19;
            this.cbDaftar.Tag = "true";
            this.cbDaftar.SelectedIndexChanged += new System.EventHandler(this.cb_SelectedIndexChanged);
            // 
            // chTafzili
            // 
            this.chTafzili.Dock = System.Windows.Forms.DockStyle.Fill;
            this.chTafzili.Location = new System.Drawing.Point(493, 131);
            this.chTafzili.Name = "chTafzili";
            this.chTafzili.Size = new System.Drawing.Size(144, 26);
            this.chTafzili.TabIndex = 38;
            this.chTafzili.Tag = "Label";
            this.chTafzili.Text = "Detailed";
            this.chTafzili.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.chTafzili.UseVisualStyleBackColor = true;
            this.chTafzili.CheckedChanged += new System.EventHandler(this.ch_CheckedChanged);
            // 
            // tlpKhosureh
            // 
            this.tlpKhosureh.ColumnCount = 5;
            this.tlpMain.SetColumnSpan(this.tlpKhosureh, 3);
            this.tlpKhosureh.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 80F));
            this.tlpKhosureh.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 60F));
            this.tlpKhosureh.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 90F));
            this.tlpKhosureh.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 120F));
            this.tlpKhosureh.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tlpKhosureh.Controls.Add(this.lblBedehiUnit, 4, 0);
            this.tlpKhosureh.Controls.Add(this.txtBedehi, 3, 0);
            this.tlpKhosureh.Controls.Add(this.txtKhosurehcount, 1, 0);
            this.tlpKhosureh.Controls.Add(this.lblBedehi, 2, 0);
            this.tlpKhosureh.Controls.Add(this.lblKhosurehcount, 0, 0);
            this.tlpKhosureh.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tlpKhosureh.Location = new System.Drawing.Point(0, 160);
            this.tlpKhosureh.Margin = new System.Windows.Forms.Padding(0);
            this.tlpKhosureh.Name = "tlpKhosureh";
            this.tlpKhosureh.RowCount = 1;
            this.tlpKhosureh.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tlpKhosureh.Size = new System.Drawing.Size(490, 32);
            this.tlpKhosureh.TabIndex = 40;
            this.tlpKhosureh.Visible = false;
            // 
            // lblBedehiUnit
            // 
            this.lblBedehiUnit.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblBedehiUnit.Font = new System.Drawing.Font("Tahoma", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.lblBedehiUnit.Location = new System.Drawing.Point(3, 0);
            this.lblBedehiUnit.Name = "lblBedehiUnit";
            this.lblBedehiUnit.Size = new System.Drawing.Size(134, 32);
            this.lblBedehiUnit.TabIndex = 42;
            this.lblBedehiUnit.Tag = "Label";
            this.lblBedehiUnit.Text = "Rial";
            this.lblBedehiUnit.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // txtBedehi
            // 
            this.txtBedehi.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.txtBedehi.Font = new System.Drawing.Font("Tahoma", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.txtBedehi.HelpIndex = null;
            this.txtBedehi.Location = new System.Drawing.Point(141, 1);
            this.txtBedehi.Margin = new System.Windows.Forms.Padding(1);
            this.txtBedehi.MaxLength = 15;
            this.txtBedehi.Multiline = true;
            this.txtBedehi.Name = "txtBedehi";
            this.txtBedehi.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.txtBedehi.Size = new System.Drawing.Size(118, 26);
            this.txtBedehi.TabIndex = 43;
            this.txtBedehi.Tag = "Number";
            this.txtBedehi.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtBedehi.ValidationCheck = ValidationStates.Decimal;
            this.txtBedehi.WaterMark = "";
            this.txtBedehi.TextChanged += new System.EventHandler(this.txtBedehi_TextChanged);
            // 
            // txtKhosurehcount
            // 
            this.txtKhosurehcount.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.txtKhosurehcount.Font = new System.Drawing.Font("Tahoma", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.txtKhosurehcount.HelpIndex = null;
            this.txtKhosurehcount.Location = new System.Drawing.Point(351, 1);
            this.txtKhosurehcount.Margin = new System.Windows.Forms.Padding(1);
            this.txtKhosurehcount.MaxLength = 15;
            this.txtKhosurehcount.Multiline = true;
            this.txtKhosurehcount.Name = "txtKhosurehcount";
            this.txtKhosurehcount.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.txtKhosurehcount.Size = new System.Drawing.Size(58, 26);
            this.txtKhosurehcount.TabIndex = 42;
            this.txtKhosurehcount.Tag = "Number";
            this.txtKhosurehcount.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtKhosurehcount.ValidationCheck = ValidationStates.Integer;
            this.txtKhosurehcount.WaterMark = "";
            this.txtKhosurehcount.TextChanged += new System.EventHandler(this.txtKhosurehcount_TextChanged);
            // 
            // lblBedehi
            // 
            this.lblBedehi.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblBedehi.Font = new System.Drawing.Font("Tahoma", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.lblBedehi.Location = new System.Drawing.Point(263, 0);
            this.lblBedehi.Name = "lblBedehi";
            this.lblBedehi.Size = new System.Drawing.Size(84, 32);
            this.lblBedehi.TabIndex = 41;
            this.lblBedehi.Tag = "Label";
            this.lblBedehi.Text = "Debt:";
            this.lblBedehi.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // lblKhosurehcount
            // 
            this.lblKhosurehcount.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblKhosurehcount.Font = new System.Drawing.Font("Tahoma", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.lblKhosurehcount.Location = new System.Drawing.Point(413, 0);
            this.lblKhosurehcount.Name = "lblKhosurehcount";
            this.lblKhosurehcount.Size = new System.Drawing.Size(74, 32);
            this.lblKhosurehcount.TabIndex = 41;
            this.lblKhosurehcount.Tag = "Label";
            this.lblKhosurehcount.Text = "Count:";
            this.lblKhosurehcount.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // ucKartHesab
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.tlpMain);
            this.Controls.Add(this.pnlTitle);
            this.Name = "ucKartHesab";
            this.Load += new System.EventHandler(this.frmSakhtari_Setting_Load);
            this.pnlTitle.ResumeLayout(false);
            this.tlpMain.ResumeLayout(false);
            this.gbTashim.ResumeLayout(false);
            this.tlpTashim.ResumeLayout(false);
            this.tlpTashim.PerformLayout();
            this.tlpKhosureh.ResumeLayout(false);
            this.tlpKhosureh.PerformLayout();
            this.ResumeLayout(false);
        }

    }
}
