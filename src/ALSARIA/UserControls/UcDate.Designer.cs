namespace ALSARIA.UserControls
{
    partial class ucDate
    {
        /// <summary> 
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        

        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Component Designer generated code

        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ucDate));
            this.txtDay = new System.Windows.Forms.TextBox();
            this.cmnuDparserEditor = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.cmnuCurrent = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator3 = new System.Windows.Forms.ToolStripSeparator();
            this.cmnuCut = new System.Windows.Forms.ToolStripMenuItem();
            this.cmnuCopy = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator2 = new System.Windows.Forms.ToolStripSeparator();
            this.cmnuPaste = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.cmnuEraseAll = new System.Windows.Forms.ToolStripMenuItem();
            this.txtMonth = new System.Windows.Forms.TextBox();
            this.txtYear = new System.Windows.Forms.TextBox();
            this.tableLayoutPanel1 = new System.Windows.Forms.TableLayoutPanel();
            this.lblSlash_1 = new System.Windows.Forms.Label();
            this.lblSlash_2 = new System.Windows.Forms.Label();
            this.cmnuDparserEditor.SuspendLayout();
            this.tableLayoutPanel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // txtDay
            // 
            this.txtDay.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.txtDay.ContextMenuStrip = this.cmnuDparserEditor;
            this.txtDay.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txtDay.Location = new System.Drawing.Point(82, 0);
            this.txtDay.Margin = new System.Windows.Forms.Padding(0);
            this.txtDay.MaxLength = 2;
            this.txtDay.Multiline = true;
            this.txtDay.Name = "txtDay";
            this.txtDay.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.txtDay.Size = new System.Drawing.Size(24, 22);
            this.txtDay.TabIndex = 0;
            this.txtDay.Tag = "13238";
            this.txtDay.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtDay.TextChanged += new System.EventHandler(this.txtDay_TextChanged);
            this.txtDay.Enter += new System.EventHandler(this.txtDay_Enter);
            this.txtDay.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtDay_KeyDown);
            this.txtDay.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtDay_KeyPress);
            this.txtDay.Leave += new System.EventHandler(this.txtDay_Leave);
            // 
            // cmnuDparserEditor
            // 
            this.cmnuDparserEditor.Font = new System.Drawing.Font("Gulim", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            this.cmnuDparserEditor.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.cmnuCurrent,
            this.toolStripSeparator3,
            this.cmnuCut,
            this.cmnuCopy,
            this.toolStripSeparator2,
            this.cmnuPaste,
            this.toolStripSeparator1,
            this.cmnuEraseAll});
            this.cmnuDparserEditor.Name = "cmnuDparserEditor";
            this.cmnuDparserEditor.RenderMode = System.Windows.Forms.ToolStripRenderMode.System;
            this.cmnuDparserEditor.Size = new System.Drawing.Size(159, 132);
            this.cmnuDparserEditor.Opening += new System.ComponentModel.CancelEventHandler(this.contextMenuStrip1_Opening);
            // 
            // cmnuCurrent
            // 
            this.cmnuCurrent.Image = ((System.Drawing.Image)(resources.GetObject("cmnuCurrent.Image")));
            this.cmnuCurrent.Name = "cmnuCurrent";
            this.cmnuCurrent.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.Insert)));
            this.cmnuCurrent.ShowShortcutKeys = false;
            this.cmnuCurrent.Size = new System.Drawing.Size(158, 22);
            this.cmnuCurrent.Text = "13242";
            this.cmnuCurrent.Click += new System.EventHandler(this.mnuCurrent_Click);
            // 
            // toolStripSeparator3
            // 
            this.toolStripSeparator3.Name = "toolStripSeparator3";
            this.toolStripSeparator3.Size = new System.Drawing.Size(155, 6);
            // 
            // cmnuCut
            // 
            this.cmnuCut.Image = ((System.Drawing.Image)(resources.GetObject("cmnuCut.Image")));
            this.cmnuCut.Name = "cmnuCut";
            this.cmnuCut.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.X)));
            this.cmnuCut.ShowShortcutKeys = false;
            this.cmnuCut.Size = new System.Drawing.Size(158, 22);
            this.cmnuCut.Text = "13254";
            this.cmnuCut.Click += new System.EventHandler(this.cmnuCut_Click);
            // 
            // cmnuCopy
            // 
            this.cmnuCopy.Image = ((System.Drawing.Image)(resources.GetObject("cmnuCopy.Image")));
            this.cmnuCopy.Name = "cmnuCopy";
            this.cmnuCopy.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.C)));
            this.cmnuCopy.ShowShortcutKeys = false;
            this.cmnuCopy.Size = new System.Drawing.Size(158, 22);
            this.cmnuCopy.Text = "13271";
            this.cmnuCopy.Click += new System.EventHandler(this.tbnuCopy_Click);
            // 
            // toolStripSeparator2
            // 
            this.toolStripSeparator2.Name = "toolStripSeparator2";
            this.toolStripSeparator2.Size = new System.Drawing.Size(155, 6);
            // 
            // cmnuPaste
            // 
            this.cmnuPaste.Image = ((System.Drawing.Image)(resources.GetObject("cmnuPaste.Image")));
            this.cmnuPaste.Name = "cmnuPaste";
            this.cmnuPaste.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.V)));
            this.cmnuPaste.ShowShortcutKeys = false;
            this.cmnuPaste.Size = new System.Drawing.Size(158, 22);
            this.cmnuPaste.Text = "13291";
            this.cmnuPaste.Click += new System.EventHandler(this.cmnuPaste_Click);
            // 
            // toolStripSeparator1
            // 
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            this.toolStripSeparator1.Size = new System.Drawing.Size(155, 6);
            // 
            // cmnuEraseAll
            // 
            this.cmnuEraseAll.Image = ((System.Drawing.Image)(resources.GetObject("cmnuEraseAll.Image")));
            this.cmnuEraseAll.Name = "cmnuEraseAll";
            this.cmnuEraseAll.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.Shift | System.Windows.Forms.Keys.Delete)));
            this.cmnuEraseAll.ShowShortcutKeys = false;
            this.cmnuEraseAll.Size = new System.Drawing.Size(158, 22);
            this.cmnuEraseAll.Text = "13310";
            this.cmnuEraseAll.Click += new System.EventHandler(this.mnuEraseAll_Click);
            // 
            // txtMonth
            // 
            this.txtMonth.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.txtMonth.ContextMenuStrip = this.cmnuDparserEditor;
            this.txtMonth.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txtMonth.Location = new System.Drawing.Point(50, 0);
            this.txtMonth.Margin = new System.Windows.Forms.Padding(0);
            this.txtMonth.MaxLength = 2;
            this.txtMonth.Multiline = true;
            this.txtMonth.Name = "txtMonth";
            this.txtMonth.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.txtMonth.Size = new System.Drawing.Size(24, 22);
            this.txtMonth.TabIndex = 1;
            this.txtMonth.Tag = "13238";
            this.txtMonth.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtMonth.TextChanged += new System.EventHandler(this.txtMonth_TextChanged);
            this.txtMonth.Enter += new System.EventHandler(this.txtMonth_Enter);
            this.txtMonth.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtMonth_KeyDown);
            this.txtMonth.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtMonth_KeyPress);
            this.txtMonth.Leave += new System.EventHandler(this.txtMonth_Leave);
            // 
            // txtYear
            // 
            this.txtYear.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.txtYear.ContextMenuStrip = this.cmnuDparserEditor;
            this.txtYear.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txtYear.Location = new System.Drawing.Point(0, 0);
            this.txtYear.Margin = new System.Windows.Forms.Padding(0);
            this.txtYear.MaxLength = 4;
            this.txtYear.Multiline = true;
            this.txtYear.Name = "txtYear";
            this.txtYear.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.txtYear.Size = new System.Drawing.Size(42, 22);
            this.txtYear.TabIndex = 2;
            this.txtYear.Tag = "13238";
            this.txtYear.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtYear.WordWrap = false;
            this.txtYear.TextChanged += new System.EventHandler(this.txtYear_TextChanged);
            this.txtYear.Enter += new System.EventHandler(this.txtYear_Enter);
            this.txtYear.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtYear_KeyDown);
            this.txtYear.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtYear_KeyPress);
            this.txtYear.Leave += new System.EventHandler(this.txtYear_Leave);
            // 
            // tableLayoutPanel1
            // 
            this.tableLayoutPanel1.ColumnCount = 5;
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 26.74832F));
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 8F));
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 26.74457F));
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 8F));
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 46.50711F));
            this.tableLayoutPanel1.Controls.Add(this.lblSlash_1, 3, 0);
            this.tableLayoutPanel1.Controls.Add(this.txtYear, 4, 0);
            this.tableLayoutPanel1.Controls.Add(this.txtDay, 0, 0);
            this.tableLayoutPanel1.Controls.Add(this.txtMonth, 2, 0);
            this.tableLayoutPanel1.Controls.Add(this.lblSlash_2, 1, 0);
            this.tableLayoutPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel1.Location = new System.Drawing.Point(1, 1);
            this.tableLayoutPanel1.Name = "tableLayoutPanel1";
            this.tableLayoutPanel1.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.tableLayoutPanel1.RowCount = 1;
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel1.Size = new System.Drawing.Size(106, 22);
            this.tableLayoutPanel1.TabIndex = 3;
            // 
            // lblSlash_1
            // 
            this.lblSlash_1.BackColor = System.Drawing.SystemColors.Window;
            this.lblSlash_1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblSlash_1.Font = new System.Drawing.Font("Gulim", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            this.lblSlash_1.ForeColor = System.Drawing.SystemColors.ControlDarkDark;
            this.lblSlash_1.Location = new System.Drawing.Point(42, 0);
            this.lblSlash_1.Margin = new System.Windows.Forms.Padding(0);
            this.lblSlash_1.Name = "lblSlash_1";
            this.lblSlash_1.Size = new System.Drawing.Size(8, 22);
            this.lblSlash_1.TabIndex = 0;
            this.lblSlash_1.Text = "13238";
            this.lblSlash_1.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            this.lblSlash_1.Click += new System.EventHandler(this.lblSlash_1_Click);
            // 
            // lblSlash_2
            // 
            this.lblSlash_2.BackColor = System.Drawing.SystemColors.Window;
            this.lblSlash_2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblSlash_2.Font = new System.Drawing.Font("Gulim", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            this.lblSlash_2.ForeColor = System.Drawing.SystemColors.ControlDarkDark;
            this.lblSlash_2.Location = new System.Drawing.Point(74, 0);
            this.lblSlash_2.Margin = new System.Windows.Forms.Padding(0);
            this.lblSlash_2.Name = "lblSlash_2";
            this.lblSlash_2.Size = new System.Drawing.Size(8, 22);
            this.lblSlash_2.TabIndex = 2;
            this.lblSlash_2.Text = "13238";
            this.lblSlash_2.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            this.lblSlash_2.Click += new System.EventHandler(this.lblSlash_2_Click);
            // 
            // ucDate
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Inherit;
            this.BackColor = System.Drawing.Color.LightSlateGray;
            this.ContextMenuStrip = this.cmnuDparserEditor;
            this.Controls.Add(this.tableLayoutPanel1);
            this.Cursor = System.Windows.Forms.Cursors.IBeam;
            this.Name = "13369";
            this.Padding = new System.Windows.Forms.Padding(1);
            this.Size = new System.Drawing.Size(108, 24);
            this.Enter += new System.EventHandler(this.ucDate_Enter);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.contextMenuStrip1_KeyDown);
            this.cmnuDparserEditor.ResumeLayout(false);
            this.tableLayoutPanel1.ResumeLayout(false);
            this.tableLayoutPanel1.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.TextBox txtDay;
        private System.Windows.Forms.TextBox txtMonth;
        private System.Windows.Forms.TextBox txtYear;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel1;
        private System.Windows.Forms.Label lblSlash_1;
        private System.Windows.Forms.Label lblSlash_2;
        private System.Windows.Forms.ContextMenuStrip cmnuDparserEditor;
        private System.Windows.Forms.ToolStripMenuItem cmnuCut;
        private System.Windows.Forms.ToolStripMenuItem cmnuCopy;
        private System.Windows.Forms.ToolStripMenuItem cmnuPaste;
        private System.Windows.Forms.ToolStripMenuItem cmnuEraseAll;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator2;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator1;
        private System.Windows.Forms.ToolStripMenuItem cmnuCurrent;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator3;
    }
}
