namespace ALSARIA.Common.InfoForms {
    partial class frmAreaView {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing) {
            if (disposing && (components != null)) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent() {
            this.tvAsli = new ALSARIA.Controls.sTreeView();
            this.tlbButton = new ALSARIA.UserControls.ucToolbarProperty();
            this.SuspendLayout();
            // 
            // tvAsli
            // 
            this.tvAsli.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tvAsli.Font = new System.Drawing.Font("B Yekan", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.tvAsli.HideSelection = false;
            this.tvAsli.ItemHeight = 24;
            this.tvAsli.Location = new System.Drawing.Point(0, 34);
            this.tvAsli.Name = "tvAsli";
            this.tvAsli.RightToLeftLayout = true;
            this.tvAsli.Size = new System.Drawing.Size(651, 419);
            this.tvAsli.TabIndex = 22;
            this.tvAsli.DoubleClick += new System.EventHandler(this.tvAsli_DoubleClick);
            // 
            // tlbButton
            // 
            this.tlbButton.Dock = System.Windows.Forms.DockStyle.Top;
            this.tlbButton.Location = new System.Drawing.Point(0, 0);
            this.tlbButton.Margin = new System.Windows.Forms.Padding(0);
            this.tlbButton.Name = "tlbButton";
            this.tlbButton.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.tlbButton.Size = new System.Drawing.Size(651, 34);
            this.tlbButton.TabIndex = 43;
            // 
            // frmAreaView
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.ClientSize = new System.Drawing.Size(651, 453);
            this.Controls.Add(this.tvAsli);
            this.Controls.Add(this.tlbButton);
            this.Name = "frmAreaView";
            this.Text = "مشاهده درختی مشخصات شهری";
            this.Load += new System.EventHandler(this.frm_Load);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.frm_KeyDown);
            this.ResumeLayout(false);
        }

        #endregion

        private ALSARIA.Controls.sTreeView tvAsli;
        private ALSARIA.UserControls.ucToolbarProperty tlbButton;
    }
}
