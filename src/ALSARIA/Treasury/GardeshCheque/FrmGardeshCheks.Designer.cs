namespace ALSARIA.Treasury.GardeshCheque
{
    partial class FrmGardeshCheks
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

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.pnlTafsili = new System.Windows.Forms.TableLayoutPanel();
            this.lblMablagh = new System.Windows.Forms.Label();
            this.mrdTarikh = new ALSARIA.UserControls.ucDate();
            this.pnlSharh = new System.Windows.Forms.TableLayoutPanel();
            this.txtSharh = new ALSARIA.Controls.sTextBox();
            this.lblSharh = new System.Windows.Forms.Label();
            this.Toolbar = new ALSARIA.UserControls.ucToolbarProperty();
            this.pnlTafsili.SuspendLayout();
            this.pnlSharh.SuspendLayout();
            this.SuspendLayout();
            // 
            // pnlTafsili
            // 
            this.pnlTafsili.ColumnCount = 2;
            this.pnlTafsili.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 183F));
            this.pnlTafsili.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.pnlTafsili.Controls.Add(this.lblMablagh, 0, 0);
            this.pnlTafsili.Controls.Add(this.mrdTarikh, 1, 0);
            this.pnlTafsili.Controls.Add(this.pnlSharh, 0, 1);
            this.pnlTafsili.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlTafsili.Location = new System.Drawing.Point(0, 0);
            this.pnlTafsili.Name = "pnlTafsili";
            this.pnlTafsili.RowCount = 3;
            this.pnlTafsili.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 32F));
            this.pnlTafsili.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 32F));
            this.pnlTafsili.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.pnlTafsili.Size = new System.Drawing.Size(484, 117);
            this.pnlTafsili.TabIndex = 0;
            // 
            // lblMablagh
            // 
            this.lblMablagh.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblMablagh.Font = new System.Drawing.Font("", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.lblMablagh.Location = new System.Drawing.Point(304, 0);
            this.lblMablagh.Name = "lblMablagh";
            this.lblMablagh.Size = new System.Drawing.Size(177, 32);
            this.lblMablagh.TabIndex = 3;
            this.lblMablagh.Tag = "";
            this.lblMablagh.Text = "";
            this.lblMablagh.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // mrdTarikh
            // 
            this.mrdTarikh.BackColor = System.Drawing.Color.LightSlateGray;
            this.mrdTarikh.Cursor = System.Windows.Forms.Cursors.IBeam;
            this.mrdTarikh.ErrorColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.mrdTarikh.Location = new System.Drawing.Point(151, 3);
            this.mrdTarikh.Name = "mrdTarikh";
            this.mrdTarikh.Padding = new System.Windows.Forms.Padding(1);
            this.mrdTarikh.Size = new System.Drawing.Size(147, 26);
            this.mrdTarikh.TabIndex = 0;
            // 
            // pnlSharh
            // 
            this.pnlSharh.ColumnCount = 2;
            this.pnlTafsili.SetColumnSpan(this.pnlSharh, 2);
            this.pnlSharh.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 180F));
            this.pnlSharh.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.pnlSharh.Controls.Add(this.txtSharh, 1, 0);
            this.pnlSharh.Controls.Add(this.lblSharh, 0, 0);
            this.pnlSharh.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlSharh.Location = new System.Drawing.Point(0, 32);
            this.pnlSharh.Margin = new System.Windows.Forms.Padding(0);
            this.pnlSharh.Name = "pnlSharh";
            this.pnlSharh.RowCount = 1;
            this.pnlSharh.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.pnlSharh.Size = new System.Drawing.Size(484, 32);
            this.pnlSharh.TabIndex = 1;
            // 
            // txtSharh
            // 
            this.txtSharh.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.txtSharh.Font = new System.Drawing.Font("", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.txtSharh.HelpIndex = null;
            this.txtSharh.Location = new System.Drawing.Point(3, 3);
            this.txtSharh.Multiline = true;
            this.txtSharh.Name = "txtSharh";
            this.txtSharh.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.txtSharh.Size = new System.Drawing.Size(298, 25);
            this.txtSharh.TabIndex = 0;
            this.txtSharh.Tag = "";
            this.txtSharh.WaterMark = "";
            // 
            // lblSharh
            // 
            this.lblSharh.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblSharh.Font = new System.Drawing.Font("", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.lblSharh.Location = new System.Drawing.Point(307, 0);
            this.lblSharh.Name = "lblSharh";
            this.lblSharh.Size = new System.Drawing.Size(174, 32);
            this.lblSharh.TabIndex = 3;
            this.lblSharh.Tag = "";
            this.lblSharh.Text = "";
            this.lblSharh.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // Toolbar
            // 
            this.Toolbar.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.Toolbar.Location = new System.Drawing.Point(0, 117);
            this.Toolbar.Margin = new System.Windows.Forms.Padding(0);
            this.Toolbar.Name = "Toolbar";
            this.Toolbar.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.Toolbar.Size = new System.Drawing.Size(484, 34);
            this.Toolbar.TabIndex = 44;
            // 
            // FrmGardeshCheks
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 16F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(484, 151);
            this.Controls.Add(this.pnlTafsili);
            this.Controls.Add(this.Toolbar);
            this.MinimumSize = new System.Drawing.Size(500, 190);
            this.Name = "FrmGardeshCheks";
            this.Load += new System.EventHandler(this.btnToday_Click);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.FrmGardeshChecks_KeyDown);
            this.pnlTafsili.ResumeLayout(false);
            this.pnlSharh.ResumeLayout(false);
            this.pnlSharh.PerformLayout();
            this.ResumeLayout(false);
        }

        private System.Windows.Forms.TableLayoutPanel pnlTafsili;
        private System.Windows.Forms.Label lblMablagh;
        private ALSARIA.UserControls.ucDate mrdTarikh;
        private System.Windows.Forms.TableLayoutPanel pnlSharh;
        private System.Windows.Forms.Label lblSharh;
        private ALSARIA.Controls.sTextBox txtSharh;
        private ALSARIA.UserControls.ucToolbarProperty Toolbar;
    }
}
