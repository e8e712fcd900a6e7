/*
 * Lets the current user switch two options on or off and pick a default cost account, storing them
 * as three settings and reading them back when the page loads. All three settings use this page's
 * form name and the group "Eskart", so save and load find each other only while those keys match.
 * Any edit on the check boxes or the account picker sets Changed for the base page.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using ALSARIA.Controls;
using ALSARIA.Entity;
using ALSARIA.Enums;
using ALSARIA.Static;
using ALSARIA.UserControls;
using ALSARIA.Utility;

namespace ALSARIA.Base.SettingManagement.uc

{
    public class ucBargehHazineh : ucBase
    {
        /// <summary>
        /// Form name under which every setting of this page is stored and looked up; it is set once
        /// in the constructor.
        /// </summary>
        private string name;
        private IContainer components = null;
        private TableLayoutPanel tableLayoutPanel1;
        private Panel pnlTitle;
        private Label lblTitle;
        private sCheckBox chbEskart;
        private sCheckBox chbInstallationCost;
        private ucTafsiliProperty tafsiliCost;

        public ucBargehHazineh()
        {
            InitializeComponent();
            name = nameof(ucBargehHazineh);
            // Replaces the list the designer loaded from resources, so it must run after
            // InitializeComponent; only these two account kinds stay selectable.
            tafsiliCost.NoeHesabTafsiliList = new();
            tafsiliCost.NoeHesabTafsiliList.Add(NoeHesab.Meghdari);
            tafsiliCost.NoeHesabTafsiliList.Add(NoeHesab.MeghdariNaghdi);
        }

        public override bool SaveSettings()
        {
            var methods = new SettingStatic();

            // One data context serves all three writes and is disposed after the last one.
            using (HesabdariDBDataContext db = GetDb())
            {
                // Check box states are stored as the text "true" or "false".
                methods.SaveSetting(new Setting
                {
                    Kar_ID = UserStatic.CurrentUser.ID,
                    FormName = name,
                    Name = "Eskart",
                    Gorooh = "Eskart",
                    IsPublic = false,
                    Tag = string.Empty,
                    Value = chbEskart.Checked ? "true" : "false"
                }, db);


                methods.SaveSetting(new Setting
                {
                    Kar_ID = UserStatic.CurrentUser.ID,
                    FormName = name,
                    Name = "InstallationCost",
                    Gorooh = "Eskart",
                    IsPublic = false,
                    Tag = string.Empty,
                    Value = chbInstallationCost.Checked ? "true" : "false"
                }, db);

                // Stores the chosen account's ID as text, or an empty string when none is picked;
                // for example, ID 1203 is saved as "1203".
                methods.SaveSetting(new Setting
                {
                    Kar_ID = UserStatic.CurrentUser.ID,
                    FormName = name,
                    Name = "HazinehMazadDefault",
                    Gorooh = "Eskart",
                    IsPublic = false,
                    Tag = string.Empty,
                    Value = tafsiliCost.MyTafsili is null ? "" : tafsiliCost.MyTafsili.ID.ToString()
                }, db);
            }
            return true;
        }
        private void frmSettingSodoor_Load(object sender, EventArgs e)
        {
            var methods = new SettingStatic();

            using (HesabdariDBDataContext db = GetDb())
            {
                var item = methods.GetUserSetting("Eskart", name, "Eskart", db);
                // A missing setting leaves the control as the designer set it.
                if (item is not null)
                {
                    chbEskart.Checked = Types.ToBool(item.Value);
                }


                item = methods.GetUserSetting("InstallationCost", name, "Eskart", db);
                if (item is not null)
                {
                    chbInstallationCost.Checked = Types.ToBool(item.Value);
                }

                item = methods.GetUserSetting("HazinehMazadDefault", name, "Eskart", db);
                if (item is not null)
                {
                    // The stored text is turned back into a long ID, and the picker then selects
                    // that account.
                    tafsiliCost.SetTafsili(Types.ToLong(item.Value));
                }
            }
        }

        private void Chb_CheckedChanged(object sender, EventArgs e)
        {
            Changed = true;
        }

        /// <summary>
        /// Wired to chbEskart; chb2_CheckedChanged does the same for chbInstallationCost, and both
        /// only mark the page as changed.
        /// </summary>
        private void chbInstallationCost_CheckedChanged(object sender, EventArgs e)
        {
            Changed = true;
        }
        private void chb2_CheckedChanged(object sender, EventArgs e)
        {
            Changed = true;
        }

        /// <summary>
        /// Raised by the picker when its account changes, so a new default account also marks the
        /// page for saving.
        /// </summary>
        private void tafsiliCost_TafsiliChanged()
        {
            Changed = true;
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            ComponentResourceManager resources = new ComponentResourceManager(typeof(ucBargehHazineh));
            tableLayoutPanel1 = new TableLayoutPanel();
            chbEskart = new sCheckBox();
            pnlTitle = new Panel();
            lblTitle = new Label();
            chbInstallationCost = new sCheckBox();
            tafsiliCost = new ucTafsiliProperty();
            tableLayoutPanel1.SuspendLayout();
            pnlTitle.SuspendLayout();
            SuspendLayout();
            // 
            // tableLayoutPanel1
            // 
            tableLayoutPanel1.ColumnCount = 3;
            tableLayoutPanel1.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 200F));
            tableLayoutPanel1.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 200F));
            tableLayoutPanel1.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 100F));
            tableLayoutPanel1.Controls.Add(tafsiliCost, 0, 2);
            tableLayoutPanel1.Controls.Add(chbInstallationCost, 0, 1);
            tableLayoutPanel1.Controls.Add(chbEskart, 0, 0);
            tableLayoutPanel1.Dock = DockStyle.Fill;
            tableLayoutPanel1.Location = new Point(0, 40);
            tableLayoutPanel1.Name = "tableLayoutPanel1";
            tableLayoutPanel1.RowCount = 5;
            tableLayoutPanel1.RowStyles.Add(new RowStyle(SizeType.Absolute, 32F));
            tableLayoutPanel1.RowStyles.Add(new RowStyle(SizeType.Absolute, 32F));
            tableLayoutPanel1.RowStyles.Add(new RowStyle(SizeType.Absolute, 32F));
            tableLayoutPanel1.RowStyles.Add(new RowStyle(SizeType.Absolute, 32F));
            tableLayoutPanel1.RowStyles.Add(new RowStyle(SizeType.Percent, 100F));
            tableLayoutPanel1.Size = new Size(604, 176);
            tableLayoutPanel1.TabIndex = 0;
            // 
            // chbEskart
            // 
            chbEskart.Dock = DockStyle.Fill;
            chbEskart.Location = new Point(407, 3);
            chbEskart.Name = "chbEskart";
            chbEskart.Size = new Size(194, 26);
            chbEskart.TabIndex = 22;
            chbEskart.Tag = "";
            chbEskart.Text = "";
            chbEskart.TextImageRelation = TextImageRelation.ImageBeforeText;
            chbEskart.UseVisualStyleBackColor = true;
            chbEskart.CheckedChanged += new EventHandler(chbInstallationCost_CheckedChanged);
            // 
            // pnlTitle
            // 
            pnlTitle.BackgroundImage = (Image)resources.GetObject("pnlTitle.BackgroundImage");
            pnlTitle.Controls.Add(lblTitle);
            pnlTitle.Dock = DockStyle.Top;
            pnlTitle.Location = new Point(0, 0);
            pnlTitle.Name = "pnlTitle";
            pnlTitle.Size = new Size(604, 40);
            pnlTitle.TabIndex = 1;
            // 
            // lblTitle
            // 
            lblTitle.BackColor = Color.Transparent;
            lblTitle.Dock = DockStyle.Fill;
            lblTitle.Font = new Font(Font.FontFamily, 9.75F, FontStyle.Bold, GraphicsUnit.Point);
            lblTitle.Location = new Point(0, 0);
            lblTitle.Name = "lblTitle";
            lblTitle.Size = new Size(604, 40);
            lblTitle.TabIndex = 0;
            lblTitle.Text = "";
            lblTitle.TextAlign = ContentAlignment.MiddleLeft;
            // 
            // chbInstallationCost
            // 
            chbInstallationCost.Dock = DockStyle.Fill;
            chbInstallationCost.Location = new Point(407, 35);
            chbInstallationCost.Name = "chbInstallationCost";
            chbInstallationCost.Size = new Size(194, 26);
            chbInstallationCost.TabIndex = 23;
            chbInstallationCost.Tag = "";
            chbInstallationCost.Text = "";
            chbInstallationCost.TextImageRelation = TextImageRelation.ImageBeforeText;
            chbInstallationCost.UseVisualStyleBackColor = true;
            chbInstallationCost.CheckedChanged += new EventHandler(chb2_CheckedChanged);
            // 
            // tafsiliCost
            // 
            tafsiliCost.AI_ID_Moin = 0;
            tafsiliCost.btnText = "";
            tafsiliCost.Changed = false;
            tafsiliCost.ChangedTafsili = false;
            tableLayoutPanel1.SetColumnSpan(tafsiliCost, 3);
            tafsiliCost.Dock = DockStyle.Fill;
            tafsiliCost.FC_ID = 0;
            tafsiliCost.Font = new Font(Font.FontFamily, 9F, FontStyle.Regular, GraphicsUnit.Point);
            tafsiliCost.LabelText = "";
            tafsiliCost.lblText = "";
            tafsiliCost.Location = new Point(3, 67);
            tafsiliCost.lstColumnsSize = new int[] { 200, 100, 50 };
            tafsiliCost.MyBankAccount = null;
            tafsiliCost.MyCompany = null;
            tafsiliCost.MyCost = null;
            tafsiliCost.MyPeople = null;
            tafsiliCost.MySandoogh = null;
            tafsiliCost.MyService = null;
            tafsiliCost.MyTafsili = null;
            tafsiliCost.Name = "tafsiliCost";
            tafsiliCost.NoeHesabPeriod = NoeHesab.Hazineh;
            tafsiliCost.NoeHesabTafsiliList = (List<NoeHesab>)resources.GetObject("tafsiliCost.NoeHesabTafsiliList");
            tafsiliCost.Pro_ID_VahedMali = 0;
            tafsiliCost.RightToLeft = RightToLeft.Yes;
            tafsiliCost.ShowRemind = false;
            tafsiliCost.Size = new Size(598, 26);
            tafsiliCost.TabIndex = 42;
            tafsiliCost.ToDate = 0;
            tafsiliCost.txtText = "";
            tafsiliCost.txtWaterMarkText = "";
            tafsiliCost.TafsiliChanged += new ucTafsiliProperty.delTafsiliChanged(tafsiliCost_TafsiliChanged);
            // 
            // ucBargehHazineh
            // 
            AutoScaleMode = AutoScaleMode.None;
            Controls.Add(tableLayoutPanel1);
            Controls.Add(pnlTitle);
            Name = "ucBargehHazineh";
            Size = new Size(604, 216);
            Load += new EventHandler(frmSettingSodoor_Load);
            tableLayoutPanel1.ResumeLayout(false);
            pnlTitle.ResumeLayout(false);
            ResumeLayout(false);
        }
    }
}
