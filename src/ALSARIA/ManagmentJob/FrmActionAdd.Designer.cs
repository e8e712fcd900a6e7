namespace ALSARIA.ManagmentJob
{
    partial class FrmActionAdd
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.tblHeader = new System.Windows.Forms.TableLayoutPanel();
            this.txtDescription = new ALSARIA.Controls.sTextBox();
            this.label7 = new System.Windows.Forms.Label();
            this.label8 = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.dtTarikh = new ALSARIA.UserControls.ucDate();
            this.tmZamanEjra = new ALSARIA.UserControls.ucTime();
            this.ucToolbar = new ALSARIA.UserControls.ucToolbarProperty();
            this.ucNumFollow1 = new ucFollowProperty();
            this.tblHeader.SuspendLayout();
            this.SuspendLayout();
            // 
            // tblHeader
            // 
            this.tblHeader.ColumnCount = 3;
            this.tblHeader.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 130F));
            this.tblHeader.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 150F));
            this.tblHeader.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tblHeader.Controls.Add(this.txtDescription, 1, 3);
            this.tblHeader.Controls.Add(this.label7, 0, 3);
            this.tblHeader.Controls.Add(this.label8, 0, 2);
            this.tblHeader.Controls.Add(this.label3, 0, 1);
            this.tblHeader.Controls.Add(this.dtTarikh, 1, 1);
            this.tblHeader.Controls.Add(this.tmZamanEjra, 1, 2);
            this.tblHeader.Controls.Add(this.ucNumFollow1, 0, 0);
            this.tblHeader.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tblHeader.Location = new System.Drawing.Point(0, 0);
            this.tblHeader.Name = ResourceStrings.ManagmentJobStrings.Get(284);
            this.tblHeader.RowCount = 4;
            this.tblHeader.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 110F));
            this.tblHeader.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 32F));
            this.tblHeader.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 32F));
            this.tblHeader.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tblHeader.Size = new System.Drawing.Size(593, 268);
            this.tblHeader.TabIndex = 0;
            // 
            // txtDescription
            // 
            this.txtDescription.AcceptsReturn = true;
            this.tblHeader.SetColumnSpan(this.txtDescription, 2);
            this.txtDescription.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txtDescription.Font = new System.Drawing.Font(ResourceStrings.ManagmentJobStrings.Get(306), 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.txtDescription.HelpIndex = null;
            this.txtDescription.Location = new System.Drawing.Point(3, 177);
            this.txtDescription.Multiline = true;
            this.txtDescription.Name = ResourceStrings.ManagmentJobStrings.Get(322);
            this.txtDescription.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.txtDescription.SendTabWhenDownKeyPressed = false;
            this.txtDescription.ShowlblClear = false;
            this.txtDescription.Size = new System.Drawing.Size(457, 88);
            this.txtDescription.TabIndex = 3;
            this.txtDescription.Tag = ResourceStrings.ManagmentJobStrings.Get(354);
            this.txtDescription.WaterMark = "";
            // 
            // label7
            // 
            this.label7.Dock = System.Windows.Forms.DockStyle.Fill;
            this.label7.Font = new System.Drawing.Font(ResourceStrings.ManagmentJobStrings.Get(306), 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.label7.Location = new System.Drawing.Point(466, 174);
            this.label7.Name = ResourceStrings.ManagmentJobStrings.Get(360);
            this.label7.Size = new System.Drawing.Size(124, 94);
            this.label7.TabIndex = 21;
            this.label7.Tag = ResourceStrings.ManagmentJobStrings.Get(376);
            this.label7.Text = ResourceStrings.ManagmentJobStrings.Get(382);
            this.label7.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // label8
            // 
            this.label8.Dock = System.Windows.Forms.DockStyle.Fill;
            this.label8.Font = new System.Drawing.Font(ResourceStrings.ManagmentJobStrings.Get(306), 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.label8.Location = new System.Drawing.Point(466, 142);
            this.label8.Name = ResourceStrings.ManagmentJobStrings.Get(406);
            this.label8.Size = new System.Drawing.Size(124, 32);
            this.label8.TabIndex = 21;
            this.label8.Tag = ResourceStrings.ManagmentJobStrings.Get(376);
            this.label8.Text = ResourceStrings.ManagmentJobStrings.Get(422);
            this.label8.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label3
            // 
            this.label3.Dock = System.Windows.Forms.DockStyle.Fill;
            this.label3.Font = new System.Drawing.Font(ResourceStrings.ManagmentJobStrings.Get(306), 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.label3.Location = new System.Drawing.Point(466, 110);
            this.label3.Name = ResourceStrings.ManagmentJobStrings.Get(452);
            this.label3.Size = new System.Drawing.Size(124, 32);
            this.label3.TabIndex = 21;
            this.label3.Tag = ResourceStrings.ManagmentJobStrings.Get(376);
            this.label3.Text = ResourceStrings.ManagmentJobStrings.Get(468);
            this.label3.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // dtTarikh
            // 
            this.dtTarikh.BackColor = System.Drawing.Color.LightSlateGray;
            this.dtTarikh.Cursor = System.Windows.Forms.Cursors.IBeam;
            this.dtTarikh.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dtTarikh.ErrorColor = System.Drawing.Color.FromArgb(255, 0, 0);
            this.dtTarikh.Font = new System.Drawing.Font(ResourceStrings.ManagmentJobStrings.Get(306), 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.dtTarikh.Location = new System.Drawing.Point(316, 113);
            this.dtTarikh.Name = ResourceStrings.ManagmentJobStrings.Get(484);
            this.dtTarikh.Padding = new System.Windows.Forms.Padding(1);
            this.dtTarikh.Size = new System.Drawing.Size(144, 26);
            this.dtTarikh.TabIndex = 1;
            this.dtTarikh.Tag = ResourceStrings.ManagmentJobStrings.Get(354);
            // 
            // tmZamanEjra
            // 
            this.tmZamanEjra.BackColor = System.Drawing.Color.LightSlateGray;
            this.tmZamanEjra.Cursor = System.Windows.Forms.Cursors.IBeam;
            this.tmZamanEjra.Dock = System.Windows.Forms.DockStyle.Left;
            this.tmZamanEjra.Font = new System.Drawing.Font(ResourceStrings.ManagmentJobStrings.Get(504), 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.tmZamanEjra.Location = new System.Drawing.Point(390, 145);
            this.tmZamanEjra.Name = ResourceStrings.ManagmentJobStrings.Get(548);
            this.tmZamanEjra.Padding = new System.Windows.Forms.Padding(1);
            this.tmZamanEjra.Size = new System.Drawing.Size(70, 26);
            this.tmZamanEjra.TabIndex = 2;
            this.tmZamanEjra.Tag = ResourceStrings.ManagmentJobStrings.Get(354);
            // 
            // ucToolbar
            // 
            this.ucToolbar.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.ucToolbar.Location = new System.Drawing.Point(0, 268);
            this.ucToolbar.Margin = new System.Windows.Forms.Padding(0);
            this.ucToolbar.Name = ResourceStrings.ManagmentJobStrings.Get(564);
            this.ucToolbar.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.ucToolbar.Size = new System.Drawing.Size(593, 31);
            this.ucToolbar.TabIndex = 1;
            // 
            // ucNumFollow1
            // 
            this.ucNumFollow1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.ucNumFollow1.btnText = ResourceStrings.ManagmentJobStrings.Get(586);
            this.ucNumFollow1.ChangedFollow = false;
            this.tblHeader.SetColumnSpan(this.ucNumFollow1, 3);
            this.ucNumFollow1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ucNumFollow1.lblText = "";
            this.ucNumFollow1.Location = new System.Drawing.Point(3, 3);
            this.ucNumFollow1.lstColumnsSize = new int[] { 130, 150, 50 };
            this.ucNumFollow1.MyFollow = null;
            this.ucNumFollow1.Name = ResourceStrings.ManagmentJobStrings.Get(594);
            this.ucNumFollow1.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.ucNumFollow1.Size = new System.Drawing.Size(587, 104);
            this.ucNumFollow1.TabIndex = 22;
            this.ucNumFollow1.txtText = "";
            this.ucNumFollow1.txtWaterMarkText = ResourceStrings.ManagmentJobStrings.Get(614);
            // 
            // FrmActionAdd
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 16F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(593, 299);
            this.Controls.Add(this.tblHeader);
            this.Controls.Add(this.ucToolbar);
            this.Name = ResourceStrings.ManagmentJobStrings.Get(630);
            this.Text = ResourceStrings.ManagmentJobStrings.Get(630);
            this.Load += new System.EventHandler(this.frmBase_Load);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.frmActionAdd_KeyDown);
            this.tblHeader.ResumeLayout(false);
            this.tblHeader.PerformLayout();
            this.ResumeLayout(false);
        }

        #endregion

        public System.Windows.Forms.TableLayoutPanel tblHeader;
        public ALSARIA.Controls.sTextBox txtDescription;
        public System.Windows.Forms.Label label7;
        public System.Windows.Forms.Label label8;
        public System.Windows.Forms.Label label3;
        public ALSARIA.UserControls.ucDate dtTarikh;
        private ALSARIA.UserControls.ucTime tmZamanEjra;
        public ALSARIA.UserControls.ucToolbarProperty ucToolbar;
        private ucFollowProperty ucNumFollow1;
    }
}
