using ALSARIA.Controls;
using ALSARIA.Entity;
using ALSARIA.Enums;
using ALSARIA.Resource;
using ALSARIA.Static;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

namespace ALSARIA.UserControls
{
    partial class ucAutoCodeProperty
    {
        /// <summary> 
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        public TableLayoutPanel tbl;
        public Label LabelName;
        public sTextBox txtCode;
        public sCheckBox chkAutoCode;
        private sButton btnRefreshCode;
        private sButton btnDelete;
        private sButton btnMoreFeture;

        //============================================================================
        public ucAutoCodeProperty()
        {
            InitializeComponent();
            LabelName.Text = "کد";
            btnRefreshCode.Image = Images.Png(ImageType.ReloadIcon);
            btnDelete.Image = Images.Png(ImageType.IconSmall_Edit);
        }

        //============================================================================
        public void Init(List<ToolbarButton> lst)
        {
            if (lst == null)
                lst = new List<ToolbarButton>();

            ContextMenu = new ContextMenuStrip();
            foreach (var Itm in lst)
            {
                var ToolStripMenuItem1 = new ToolStripMenuItem();
                ToolStripMenuItem1.Text = Itm.Title;
                ToolStripMenuItem1.Image = Itm.Image;
                if (Itm.Click != null)
                {
                    ToolStripMenuItem1.Click += (s, e) => Itm.Click(s, e);
                }
                ToolStripMenuItem ToolStripMenuItem2 = null;
                if (Itm.LstChild != null && Itm.LstChild.Any())
                {

                    foreach (var SubItm in Itm.LstChild)
                    {
                        ToolStripMenuItem2 = new ToolStripMenuItem();
                        ToolStripMenuItem2.Text = SubItm.Title;
                        ToolStripMenuItem2.Image = SubItm.Image;
                        if (SubItm.Click != null)
                        {
                            ToolStripMenuItem2.Click += (s, e) => SubItm.Click(s, e);
                        }
                        ToolStripMenuItem1.DropDownItems.Add(ToolStripMenuItem2);
                    }

                }
                ContextMenu.Items.Add(ToolStripMenuItem1);
            }
        }

        //============================================================================
        [DefaultValue("کد")]
        public string LabelText
        {
            get { return LabelName.Text; }
            set { LabelName.Text = value; }
        }
        //============================================================================
        public string txtText
        {
            get { return txtCode.Text; }
            set { txtCode.Text = value; }
        }
        //============================================================================
        [DefaultValue("(کد برگه)")]
        public string txtWaterMarkText
        {
            get { return txtCode.WaterMark; }
            set { txtCode.WaterMark = value; }
        }

        //============================================================================
        public event delBtnEditClicked btnEditClicked;
        public event delBtnDeleteClicked btnDeleteClicked;

        //============================================================================
        public bool ShowEditButton
        {
            get { return _ShowEditButton; }
            set
            {
                _ShowEditButton = value;
                btnRefreshCode.Enabled = btnRefreshCode.Visible = value;

                if (value)
                    tbl.ColumnStyles[4].Width = 30;
                else
                    tbl.ColumnStyles[4].Width = 0;

            }
        }
        //============================================================================
        public bool ShowDeleteButton
        {
            get { return _ShowDeleteButton; }
            set
            {
                _ShowDeleteButton = value;
                btnDelete.Enabled = btnDelete.Visible = value;

                if (value)
                    tbl.ColumnStyles[5].Width = 30;
                else
                    tbl.ColumnStyles[5].Width = 0;

            }
        }
        //============================================================================
        public bool ShowOtherButton
        {
            get { return _ShowOtherButton; }
            set
            {
                _ShowOtherButton = value;
                btnMoreFeture.Enabled = btnMoreFeture.Visible = value;

                if (value)
                    tbl.ColumnStyles[6].Width = 30;
                else
                    tbl.ColumnStyles[6].Width = 0;

            }
        }

        //============================================================================
        [DefaultValue(typeof(int[]), "100,100,55")]
        public int[] lstColumnsSize
        {
            get { return _lstColumnsSize; }
            set
            {
                _lstColumnsSize = value;
                if (value != null)
                {
                    tbl.ColumnStyles[0].SizeType = SizeType.Absolute;
                    tbl.ColumnStyles[1].SizeType = SizeType.Absolute;
                    tbl.ColumnStyles[2].SizeType = SizeType.Absolute;
                    tbl.ColumnStyles[3].SizeType = SizeType.Percent;

                    tbl.ColumnStyles[0].Width = value[0];
                    tbl.ColumnStyles[1].Width = value[1];
                    tbl.ColumnStyles[2].Width = value[2];
                }
            }
        }


        //============================================================================
        protected override void OnPaint(PaintEventArgs e)
        {
            if (lstColumnsSize != null)
            {
                tbl.ColumnStyles[0].Width = lstColumnsSize[0];
                tbl.ColumnStyles[1].Width = lstColumnsSize[1];
                tbl.ColumnStyles[2].Width = lstColumnsSize[2];
            }
            base.OnPaint(e);
        }

        //============================================================================
        private void chkAutoCode_CheckedChanged(object sender, EventArgs e)
        {
            txtCode.Enabled = !chkAutoCode.Checked;
            if (!chkAutoCode.Checked)
                txtCode.Focus();

            var frm = this.FindForm();
            if (frm != null)
                using (var db = Global.GetDB())
                    new SettingStatic().SetChkAutoCodeValue(frm.Name, this.Name, chkAutoCode.Checked, db);
        }
        //============================================================================
        private void ucAutoCodeProperty_Load(object sender, EventArgs e)
        {
            if (DesignMode)
                return;
            var frm = this.FindForm();
            if (frm != null)
            {
                try
                {
                    using (var db = Global.GetDB())
                        chkAutoCode.Checked = new SettingStatic().GetChkAutoCodeValue(frm.Name, this.Name, db);
                }
                catch
                {

                }
            }
        }

        //============================================================================
        private void btnEdit_Click(object sender, EventArgs e)
        {
            if (!btnRefreshCode.Enabled)
                return;

            if (btnEditClicked != null)
                btnEditClicked(sender, e);
        }

        //============================================================================
        private void btnDelete_Click(object sender, EventArgs e)
        {
            if (!btnDelete.Enabled)
                return;

            if (btnDeleteClicked != null)
                btnDeleteClicked(sender, e);
        }

        //============================================================================
        private void btnMoreFeture_MouseClick(object sender, MouseEventArgs e)
        {
            if (!btnMoreFeture.Enabled || ContextMenu == null)
                return;

            ContextMenu.Show(btnMoreFeture, new Point(e.X, e.Y));
        }

        //============================================================================
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        //============================================================================
        #region Component Designer generated code

        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.tbl = new System.Windows.Forms.TableLayoutPanel();
            this.btnDelete = new ALSARIA.Controls.sButton();
            this.btnRefreshCode = new ALSARIA.Controls.sButton();
            this.chkAutoCode = new ALSARIA.Controls.sCheckBox();
            this.LabelName = new System.Windows.Forms.Label();
            this.txtCode = new ALSARIA.Controls.sTextBox();
            this.btnMoreFeture = new ALSARIA.Controls.sButton();
            this.tbl.SuspendLayout();
            this.SuspendLayout();
            // 
            // tbl
            // 
            this.tbl.ColumnCount = 7;
            this.tbl.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 80F));
            this.tbl.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 100F));
            this.tbl.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 80F));
            this.tbl.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tbl.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 30F));
            this.tbl.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 30F));
            this.tbl.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 30F));
            this.tbl.Controls.Add(this.btnDelete, 5, 0);
            this.tbl.Controls.Add(this.btnRefreshCode, 4, 0);
            this.tbl.Controls.Add(this.chkAutoCode, 2, 0);
            this.tbl.Controls.Add(this.LabelName, 0, 0);
            this.tbl.Controls.Add(this.txtCode, 1, 0);
            this.tbl.Controls.Add(this.btnMoreFeture, 6, 0);
            this.tbl.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tbl.Location = new System.Drawing.Point(0, 0);
            this.tbl.Margin = new System.Windows.Forms.Padding(0);
            this.tbl.Name = "tbl";
            this.tbl.RowCount = 1;
            this.tbl.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tbl.Size = new System.Drawing.Size(431, 28);
            this.tbl.TabIndex = 3;
            // 
            // btnDelete
            // 
            this.btnDelete.Dock = System.Windows.Forms.DockStyle.Fill;
            this.btnDelete.Enabled = false;
            this.btnDelete.Font = new System.Drawing.Font("B Yekan", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point);
            this.btnDelete.Location = new System.Drawing.Point(30, 0);
            this.btnDelete.Margin = new System.Windows.Forms.Padding(0);
            this.btnDelete.Name = "btnDelete";
            this.btnDelete.Size = new System.Drawing.Size(30, 28);
            this.btnDelete.TabIndex = 10;
            this.btnDelete.TabStop = false;
            this.btnDelete.Tag = "";
            this.btnDelete.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnDelete.ThemeIconID = "";
            this.btnDelete.UseVisualStyleBackColor = true;
            this.btnDelete.Visible = false;
            this.btnDelete.Click += new System.EventHandler(this.btnDelete_Click);
            // 
            // btnRefreshCode
            // 
            this.btnRefreshCode.Dock = System.Windows.Forms.DockStyle.Fill;
            this.btnRefreshCode.Enabled = false;
            this.btnRefreshCode.Font = new System.Drawing.Font("B Yekan", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point);
            this.btnRefreshCode.Location = new System.Drawing.Point(60, 0);
            this.btnRefreshCode.Margin = new System.Windows.Forms.Padding(0);
            this.btnRefreshCode.Name = "btnRefreshCode";
            this.btnRefreshCode.Size = new System.Drawing.Size(30, 28);
            this.btnRefreshCode.TabIndex = 9;
            this.btnRefreshCode.TabStop = false;
            this.btnRefreshCode.Tag = "";
            this.btnRefreshCode.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnRefreshCode.ThemeIconID = "";
            this.btnRefreshCode.UseVisualStyleBackColor = true;
            this.btnRefreshCode.Visible = false;
            this.btnRefreshCode.Click += new System.EventHandler(this.btnEdit_Click);
            // 
            // chkAutoCode
            // 
            this.chkAutoCode.Dock = System.Windows.Forms.DockStyle.Fill;
            this.chkAutoCode.Font = new System.Drawing.Font("B Yekan", 9F);
            this.chkAutoCode.Location = new System.Drawing.Point(171, 0);
            this.chkAutoCode.Margin = new System.Windows.Forms.Padding(0);
            this.chkAutoCode.Name = "chkAutoCode";
            this.chkAutoCode.Size = new System.Drawing.Size(80, 28);
            this.chkAutoCode.TabIndex = 8;
            this.chkAutoCode.TabStop = false;
            this.chkAutoCode.Tag = "2";
            this.chkAutoCode.Text = "کد خودکار";
            this.chkAutoCode.UseVisualStyleBackColor = true;
            this.chkAutoCode.CheckedChanged += new System.EventHandler(this.chkAutoCode_CheckedChanged);
            // 
            // LabelName
            // 
            this.LabelName.Dock = System.Windows.Forms.DockStyle.Fill;
            this.LabelName.Font = new System.Drawing.Font("B Yekan", 11.25F);
            this.LabelName.Location = new System.Drawing.Point(351, 0);
            this.LabelName.Margin = new System.Windows.Forms.Padding(0);
            this.LabelName.Name = "LabelName";
            this.LabelName.Size = new System.Drawing.Size(80, 28);
            this.LabelName.TabIndex = 6;
            this.LabelName.Tag = "0";
            this.LabelName.Text = "کد";
            this.LabelName.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // txtCode
            // 
            this.txtCode.DisabledReplacePersianChar = false;
            this.txtCode.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txtCode.Font = new System.Drawing.Font("B Yekan", 11.25F);
            this.txtCode.HelpIndex = null;
            this.txtCode.Location = new System.Drawing.Point(251, 0);
            this.txtCode.Margin = new System.Windows.Forms.Padding(0);
            this.txtCode.MaxLength = 15;
            this.txtCode.Multiline = true;
            this.txtCode.Name = "txtCode";
            this.txtCode.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.txtCode.Size = new System.Drawing.Size(100, 28);
            this.txtCode.TabIndex = 1;
            this.txtCode.Tag = "1";
            this.txtCode.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtCode.ValidationCheck = ALSARIA.Controls.ValidationStates.Required;
            this.txtCode.WaterMark = "(کد برگه)";
            // 
            // btnMoreFeture
            // 
            this.btnMoreFeture.Dock = System.Windows.Forms.DockStyle.Fill;
            this.btnMoreFeture.Enabled = false;
            this.btnMoreFeture.Font = new System.Drawing.Font("B Yekan", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point);
            this.btnMoreFeture.Location = new System.Drawing.Point(0, 0);
            this.btnMoreFeture.Margin = new System.Windows.Forms.Padding(0);
            this.btnMoreFeture.Name = "btnMoreFeture";
            this.btnMoreFeture.Size = new System.Drawing.Size(30, 28);
            this.btnMoreFeture.TabIndex = 10;
            this.btnMoreFeture.TabStop = false;
            this.btnMoreFeture.Tag = "";
            this.btnMoreFeture.Text = "...";
            this.btnMoreFeture.ThemeIconID = "";
            this.btnMoreFeture.UseVisualStyleBackColor = true;
            this.btnMoreFeture.Visible = false;
            this.btnMoreFeture.MouseClick += new System.Windows.Forms.MouseEventHandler(this.btnMoreFeture_MouseClick);
            // 
            // ucAutoCodeProperty
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Inherit;
            this.Controls.Add(this.tbl);
            this.Name = "ucAutoCodeProperty";
            this.Size = new System.Drawing.Size(431, 28);
            this.Load += new System.EventHandler(this.ucAutoCodeProperty_Load);
            this.tbl.ResumeLayout(false);
            this.tbl.PerformLayout();
            this.ResumeLayout(false);
        }

        #endregion

        public delegate void delBtnEditClicked(object sender, EventArgs e);
        public delegate void delBtnDeleteClicked(object sender, EventArgs e);
    }
}
