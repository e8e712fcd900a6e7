/*
 * Keeps one per-user flag in sync with a single check box. The flag is CheckSandogh, stored under
 * form HavalehDaryaft and group Default. Load reads the stored row into the box, any tick marks
 * the page as changed through the inherited Changed flag, and SaveSettings writes the box back.
 * Both directions use the same three keys, so renaming one side alone would stop the value from
 * loading.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace ALSARIA.Base.SettingManagement.uc
{
    public class ucHavalehDaryaft : ALSARIA.Controls.ucBase
    {
        private System.ComponentModel.IContainer components = null;
        private Panel panel1;
        private Label label1;
        private TableLayoutPanel tableLayoutPanel1;
        private ALSARIA.Controls.sCheckBox chCheckSandogh;

        public ucHavalehDaryaft()
        {

            InitializeComponent();

        }

        /// <summary>
        /// Writes the flag as the text "true" or "false" for the current user with IsPublic false,
        /// and always reports success.
        /// </summary>
        public override bool SaveSettings()
        {
            ALSARIA.Static.SettingStatic st = new Static.SettingStatic();
            using (ALSARIA.Entity.HesabdariDBDataContext db = GetDb())
            {
                st.SaveSetting(new Entity.Setting { Kar_ID = ALSARIA.Static.UserStatic.CurrentUser.ID, FormName = "HavalehDaryaft", Name = "CheckSandogh", Gorooh = "Default", IsPublic = false, Tag = "", Value = chCheckSandogh.Checked == true ? "true" : "false" }, db);
            }
            return true;
        }

        private void ucHavalehDaryaft_Load(object sender, EventArgs e)
        {
            ALSARIA.Static.SettingStatic st = new Static.SettingStatic();
            using (ALSARIA.Entity.HesabdariDBDataContext db = GetDb())
            {
                // Only the exact text "true" ticks the box; when no row exists the box keeps the
                // state set by InitializeComponent.
                ALSARIA.Entity.Setting _st = st.GetUserSetting("CheckSandogh", "HavalehDaryaft", "Default", db);
                if (_st != null)
                    chCheckSandogh.Checked = _st.Value == "true" ? true : false;
            }
        }

        private void CheckChanged(object sender, EventArgs e)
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ucHavalehDaryaft));
            panel1 = new Panel();
            label1 = new Label();
            tableLayoutPanel1 = new TableLayoutPanel();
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
            panel1.TabIndex = 5;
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
            label1.Text = "Receipt voucher settings";
            label1.TextAlign = ContentAlignment.MiddleLeft;
            // 
            // tableLayoutPanel1
            // 
            tableLayoutPanel1.ColumnCount = 3;
            tableLayoutPanel1.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 200F));
            tableLayoutPanel1.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 200F));
            tableLayoutPanel1.ColumnStyles.Add(new ColumnStyle());
            tableLayoutPanel1.Controls.Add(chCheckSandogh, 0, 0);
            tableLayoutPanel1.Dock = DockStyle.Fill;
            tableLayoutPanel1.Location = new Point(0, 40);
            tableLayoutPanel1.Name = "tableLayoutPanel1";
            tableLayoutPanel1.RowCount = 5;
            tableLayoutPanel1.RowStyles.Add(new RowStyle(SizeType.Absolute, 34F));
            tableLayoutPanel1.RowStyles.Add(new RowStyle(SizeType.Absolute, 34F));
            tableLayoutPanel1.RowStyles.Add(new RowStyle(SizeType.Absolute, 34F));
            tableLayoutPanel1.RowStyles.Add(new RowStyle(SizeType.Absolute, 34F));
            tableLayoutPanel1.RowStyles.Add(new RowStyle(SizeType.Absolute, 28F));
            tableLayoutPanel1.RowStyles.Add(new RowStyle(SizeType.Absolute, 20F));
            tableLayoutPanel1.Size = new Size(640, 315);
            tableLayoutPanel1.TabIndex = 6;
            // 
            // chCheckSandogh
            // 
            chCheckSandogh.Dock = DockStyle.Fill;
            chCheckSandogh.Location = new Point(443, 3);
            chCheckSandogh.Name = "chCheckSandogh";
            chCheckSandogh.Size = new Size(194, 28);
            chCheckSandogh.TabIndex = 18;
            chCheckSandogh.Tag = "check";
            chCheckSandogh.Text = "Check cash box balance";
            chCheckSandogh.TextImageRelation = TextImageRelation.ImageBeforeText;
            chCheckSandogh.UseVisualStyleBackColor = true;
            chCheckSandogh.CheckedChanged += new EventHandler(CheckChanged);
            // 
            // ucHavalehDaryaft
            // 
            AutoScaleDimensions = new SizeF(7F, 14F);
            AutoScaleMode = AutoScaleMode.Font;
            Controls.Add(tableLayoutPanel1);
            Controls.Add(panel1);
            Name = "ucHavalehDaryaft";
            Size = new Size(640, 355);
            Load += new EventHandler(ucHavalehDaryaft_Load);
            panel1.ResumeLayout(false);
            tableLayoutPanel1.ResumeLayout(false);
            ResumeLayout(false);
        }
    }
}
