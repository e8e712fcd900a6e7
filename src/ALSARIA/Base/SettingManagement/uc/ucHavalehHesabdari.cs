/*
 * Edits two default detail accounts, one for saving and one for receiving, plus the cash box flag,
 * all stored per user under form HavalehHesabdari and group Default. Load turns stored IDs back
 * into accounts through HesabhayeTafsiliBll and fills the two pickers and the check box. Any edit
 * in them sets the inherited Changed flag, and SaveSettings writes all three rows through one data
 * context. Load and SaveSettings must use matching names, form and group for each value to
 * round-trip.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace ALSARIA.Base.SettingManagement.uc
{
    public class ucHavalehHesabdari : ALSARIA.Controls.ucBase
    {
        private System.ComponentModel.IContainer components = null;
        private Panel panel1;
        private Label label1;
        private TableLayoutPanel tableLayoutPanel1;
        private ALSARIA.UserControls.ucTafsiliProperty _ucAutoSaveTafsili;
        private ALSARIA.UserControls.ucTafsiliProperty _ucAutoGetTafsili;
        private ALSARIA.Controls.sCheckBox chCheckSandogh;

        public ucHavalehHesabdari()
        {

            InitializeComponent();

        }

        public override bool SaveSettings()
        {
            ALSARIA.Static.SettingStatic st = new Static.SettingStatic();

            using (ALSARIA.Entity.HesabdariDBDataContext db = GetDb())
            {
                // Each picker is stored as the selected account's ID as text, for example "1042",
                // or as "false" when nothing is selected.
                st.SaveSetting(new Entity.Setting { Kar_ID = ALSARIA.Static.UserStatic.CurrentUser.ID, FormName = "HavalehHesabdari", Name = "AutoSaveTafsili", Gorooh = "Default", IsPublic = false, Tag = "Auto save account", Value = _ucAutoSaveTafsili.MyTafsili != null ? _ucAutoSaveTafsili.MyTafsili.ID.ToString() : "false" }, db);
                st.SaveSetting(new Entity.Setting { Kar_ID = ALSARIA.Static.UserStatic.CurrentUser.ID, FormName = "HavalehHesabdari", Name = "AutoGetTafsili", Gorooh = "Default", IsPublic = false, Tag = "Auto get account", Value = _ucAutoGetTafsili.MyTafsili != null ? _ucAutoGetTafsili.MyTafsili.ID.ToString() : "false" }, db);
                // Unlike the two account rows, this row is written with IsPublic true and an empty
                // Tag.
                st.SaveSetting(new Entity.Setting { Kar_ID = ALSARIA.Static.UserStatic.CurrentUser.ID, FormName = "HavalehHesabdari", Name = "CheckSandogh", Gorooh = "Default", IsPublic = true, Tag = string.Empty, Value = chCheckSandogh.Checked == true ? "true" : "false" }, db);
            }
            return true;
        }

        private void ucHavalehHesabdari_Load(object sender, EventArgs e)
        {
            ALSARIA.Static.SettingStatic st = new Static.SettingStatic();
            ALSARIA.Common_BLL.HesabhayeTafsiliBll _bllTafsili = new Common_BLL.HesabhayeTafsiliBll(ALSARIA.Static.UserStatic.CurrentUser);

            using (ALSARIA.Entity.HesabdariDBDataContext db = GetDb())
            {
                ALSARIA.Entity.Setting _st = st.GetUserSetting("AutoIsTafsili", "HavalehHesabdari", string.Empty, db);

                _st = st.GetUserSetting("AutoSaveTafsili", "HavalehHesabdari", "Default", db);
                // The stored text goes through Types.ToLong before the account lookup, and the
                // picker receives whatever GetByID returns for that number.
                if (_st != null)
                    _ucAutoSaveTafsili.MyTafsili = _bllTafsili.GetByID(ALSARIA.Utility.Types.ToLong(_st.Value), db);
                _st = st.GetUserSetting("AutoGetTafsili", "HavalehHesabdari", "Default", db);
                if (_st != null)
                    _ucAutoGetTafsili.MyTafsili = _bllTafsili.GetByID(ALSARIA.Utility.Types.ToLong(_st.Value), db);

                _st = st.GetUserSetting("CheckSandogh", "HavalehHesabdari", "Default", db);
                if (_st != null)
                    chCheckSandogh.Checked = ALSARIA.Utility.Types.ToBool(_st.Value);
            }
        }

        /// <summary>
        /// Matches the delTafsiliChanged delegate, so it handles TafsiliChanged from both account
        /// pickers.
        /// </summary>
        private void tafsilisChanged()
        {
            Changed = true;
        }

        /// <summary>
        /// EventHandler form of the same handler, wired to the check box's CheckedChanged event.
        /// </summary>
        private void tafsilisChanged(object sender, EventArgs e)
        {
            Changed = true;
        }

        protected override void Dispose(bool disposing)
        {
            // InitializeComponent never assigns components, so only base.Dispose does work here.
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ucHavalehHesabdari));
            panel1 = new Panel();
            label1 = new Label();
            tableLayoutPanel1 = new TableLayoutPanel();
            _ucAutoSaveTafsili = new ALSARIA.UserControls.ucTafsiliProperty();
            _ucAutoGetTafsili = new ALSARIA.UserControls.ucTafsiliProperty();
            chCheckSandogh = new ALSARIA.Controls.sCheckBox();
            panel1.SuspendLayout();
            tableLayoutPanel1.SuspendLayout();
            SuspendLayout();
            // 
            // panel1
            // 
            panel1.BackgroundImage = ((Image)(resources.GetObject("panel1.BackgroundImage")));
            panel1.Controls.Add(label1);
            panel1.Dock = DockStyle.Top;
            panel1.Location = new Point(0, 0);
            panel1.Name = "panel1";
            panel1.Size = new Size(640, 40);
            panel1.TabIndex = 2;
            // 
            // label1
            // 
            label1.BackColor = Color.Transparent;
            label1.Dock = DockStyle.Fill;
            label1.Font = new Font("Tahoma", 9.75F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(178)));
            label1.Location = new Point(0, 0);
            label1.Name = "label1";
            label1.Size = new Size(640, 40);
            label1.TabIndex = 0;
            label1.Text = "Accounting voucher settings";
            label1.TextAlign = ContentAlignment.MiddleLeft;
            // 
            // tableLayoutPanel1
            // 
            tableLayoutPanel1.ColumnCount = 3;
            tableLayoutPanel1.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 200F));
            tableLayoutPanel1.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 200F));
            tableLayoutPanel1.ColumnStyles.Add(new ColumnStyle());
            tableLayoutPanel1.Controls.Add(chCheckSandogh, 0, 2);
            tableLayoutPanel1.Controls.Add(_ucAutoSaveTafsili, 0, 0);
            tableLayoutPanel1.Controls.Add(_ucAutoGetTafsili, 0, 1);
            tableLayoutPanel1.Dock = DockStyle.Fill;
            tableLayoutPanel1.Location = new Point(0, 40);
            tableLayoutPanel1.Name = "tableLayoutPanel1";
            tableLayoutPanel1.RowCount = 4;
            tableLayoutPanel1.RowStyles.Add(new RowStyle(SizeType.Absolute, 32F));
            tableLayoutPanel1.RowStyles.Add(new RowStyle(SizeType.Absolute, 32F));
            tableLayoutPanel1.RowStyles.Add(new RowStyle(SizeType.Absolute, 32F));
            tableLayoutPanel1.RowStyles.Add(new RowStyle(SizeType.Percent, 100F));
            tableLayoutPanel1.Size = new Size(640, 220);
            tableLayoutPanel1.TabIndex = 3;
            // 
            // _ucAutoSaveTafsili
            // 
            _ucAutoSaveTafsili.btnText = "Select";
            _ucAutoSaveTafsili.ChangedTafsili = false;
            tableLayoutPanel1.SetColumnSpan(_ucAutoSaveTafsili, 3);
            _ucAutoSaveTafsili.Dock = DockStyle.Fill;
            _ucAutoSaveTafsili.LabelText = "Auto save account";
            _ucAutoSaveTafsili.lblText = "";
            _ucAutoSaveTafsili.Location = new Point(-2, 3);
            _ucAutoSaveTafsili.lstColumnsSize = new int[] { 200, 100, 50 };
            _ucAutoSaveTafsili.MyBankAccount = null;
            _ucAutoSaveTafsili.MyCompany = null;
            _ucAutoSaveTafsili.MyCost = null;
            _ucAutoSaveTafsili.MyPeople = null;
            _ucAutoSaveTafsili.MySandoogh = null;
            _ucAutoSaveTafsili.MyService = null;
            _ucAutoSaveTafsili.MyTafsili = null;
            _ucAutoSaveTafsili.Name = "AutoSaveTafsili";
            _ucAutoSaveTafsili.RightToLeft = RightToLeft.Yes;
            _ucAutoSaveTafsili.Size = new Size(639, 26);
            _ucAutoSaveTafsili.TabIndex = 10;
            _ucAutoSaveTafsili.txtText = "";
            _ucAutoSaveTafsili.txtWaterMarkText = "";
            _ucAutoSaveTafsili.TafsiliChanged += new ALSARIA.UserControls.ucTafsiliProperty.delTafsiliChanged(tafsilisChanged);
            // 
            // _ucAutoGetTafsili
            // 
            _ucAutoGetTafsili.btnText = "Select account";
            _ucAutoGetTafsili.ChangedTafsili = false;
            tableLayoutPanel1.SetColumnSpan(_ucAutoGetTafsili, 3);
            _ucAutoGetTafsili.Dock = DockStyle.Fill;
            _ucAutoGetTafsili.LabelText = "Auto get account";
            _ucAutoGetTafsili.lblText = "";
            _ucAutoGetTafsili.Location = new Point(-2, 35);
            _ucAutoGetTafsili.lstColumnsSize = new int[] { 200, 100, 50 };
            _ucAutoGetTafsili.MyBankAccount = null;
            _ucAutoGetTafsili.MyCompany = null;
            _ucAutoGetTafsili.MyCost = null;
            _ucAutoGetTafsili.MyPeople = null;
            _ucAutoGetTafsili.MySandoogh = null;
            _ucAutoGetTafsili.MyService = null;
            _ucAutoGetTafsili.MyTafsili = null;
            _ucAutoGetTafsili.Name = "AutoGetTafsili";
            _ucAutoGetTafsili.RightToLeft = RightToLeft.Yes;
            _ucAutoGetTafsili.Size = new Size(639, 26);
            _ucAutoGetTafsili.TabIndex = 10;
            _ucAutoGetTafsili.txtText = "";
            _ucAutoGetTafsili.txtWaterMarkText = "";
            _ucAutoGetTafsili.TafsiliChanged += new ALSARIA.UserControls.ucTafsiliProperty.delTafsiliChanged(tafsilisChanged);
            // 
            // chCheckSandogh
            // 
            chCheckSandogh.Dock = DockStyle.Fill;
            chCheckSandogh.Location = new Point(443, 67);
            chCheckSandogh.Name = "chCheckSandogh";
            chCheckSandogh.Size = new Size(194, 26);
            chCheckSandogh.TabIndex = 23;
            chCheckSandogh.Tag = "check";
            chCheckSandogh.Text = "Check cash box balance";
            chCheckSandogh.TextImageRelation = TextImageRelation.ImageBeforeText;
            chCheckSandogh.UseVisualStyleBackColor = true;
            chCheckSandogh.CheckedChanged += new EventHandler(tafsilisChanged);
            // 
            // ucHavalehHesabdari
            // 
            AutoScaleMode = AutoScaleMode.None;
            Controls.Add(tableLayoutPanel1);
            Controls.Add(panel1);
            Name = "ucHavalehHesabdari";
            Size = new Size(640, 260);
            Load += new EventHandler(ucHavalehHesabdari_Load);
            panel1.ResumeLayout(false);
            tableLayoutPanel1.ResumeLayout(false);
            ResumeLayout(false);
        }
    }
}
