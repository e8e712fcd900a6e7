namespace ALSARIA.Purchase
{
    partial class Form1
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
            this.btnOpenFormAssembly = new System.Windows.Forms.Button();
            this.btnNewFactorSearchAssembly = new System.Windows.Forms.Button();
            this.btnOpenRequestForPurchaseCommercialPerameterAssembly = new System.Windows.Forms.Button();
            this.btnNewRequestForPurchaseCommercialPerameterAssembly = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // btnOpenFormAssembly
            // 
            this.btnOpenFormAssembly.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnOpenFormAssembly.Location = new System.Drawing.Point(200, 12);
            this.btnOpenFormAssembly.Name = "btnOpenFormAssembly";
            this.btnOpenFormAssembly.Size = new System.Drawing.Size(211, 23);
            this.btnOpenFormAssembly.TabIndex = 0;
            this.btnOpenFormAssembly.Text = "Purchase invoices";
            this.btnOpenFormAssembly.UseVisualStyleBackColor = true;
            this.btnOpenFormAssembly.Click += new System.EventHandler(this.btnOpenFormAssembly_Click);
            // 
            // btnNewFactorSearchAssembly
            // 
            this.btnNewFactorSearchAssembly.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnNewFactorSearchAssembly.Location = new System.Drawing.Point(200, 41);
            this.btnNewFactorSearchAssembly.Name = "btnNewFactorSearchAssembly";
            this.btnNewFactorSearchAssembly.Size = new System.Drawing.Size(211, 23);
            this.btnNewFactorSearchAssembly.TabIndex = 0;
            this.btnNewFactorSearchAssembly.Text = "New purchase invoice";
            this.btnNewFactorSearchAssembly.UseVisualStyleBackColor = true;
            this.btnNewFactorSearchAssembly.Click += new System.EventHandler(this.btnNewFactorSearchAssembly_Click);
            // 
            // btnOpenRequestForPurchaseCommercialPerameterAssembly
            // 
            this.btnOpenRequestForPurchaseCommercialPerameterAssembly.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnOpenRequestForPurchaseCommercialPerameterAssembly.Location = new System.Drawing.Point(200, 99);
            this.btnOpenRequestForPurchaseCommercialPerameterAssembly.Name = "btnOpenRequestForPurchaseCommercialPerameterAssembly";
            this.btnOpenRequestForPurchaseCommercialPerameterAssembly.Size = new System.Drawing.Size(211, 23);
            this.btnOpenRequestForPurchaseCommercialPerameterAssembly.TabIndex = 0;
            this.btnOpenRequestForPurchaseCommercialPerameterAssembly.Text = "Purchase returns";
            this.btnOpenRequestForPurchaseCommercialPerameterAssembly.UseVisualStyleBackColor = true;
            this.btnOpenRequestForPurchaseCommercialPerameterAssembly.Click += new System.EventHandler(this.btnOpenRequestForPurchaseCommercialPerameterAssembly_Click);
            // 
            // btnNewRequestForPurchaseCommercialPerameterAssembly
            // 
            this.btnNewRequestForPurchaseCommercialPerameterAssembly.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnNewRequestForPurchaseCommercialPerameterAssembly.Location = new System.Drawing.Point(200, 128);
            this.btnNewRequestForPurchaseCommercialPerameterAssembly.Name = "btnNewRequestForPurchaseCommercialPerameterAssembly";
            this.btnNewRequestForPurchaseCommercialPerameterAssembly.Size = new System.Drawing.Size(211, 23);
            this.btnNewRequestForPurchaseCommercialPerameterAssembly.TabIndex = 0;
            this.btnNewRequestForPurchaseCommercialPerameterAssembly.Text = "New purchase return";
            this.btnNewRequestForPurchaseCommercialPerameterAssembly.UseVisualStyleBackColor = true;
            this.btnNewRequestForPurchaseCommercialPerameterAssembly.Click += new System.EventHandler(this.btnNewRequestForPurchaseCommercialPerameterAssembly_Click);
            // 
            // Form1
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(423, 329);
            this.Controls.Add(this.btnNewRequestForPurchaseCommercialPerameterAssembly);
            this.Controls.Add(this.btnOpenRequestForPurchaseCommercialPerameterAssembly);
            this.Controls.Add(this.btnNewFactorSearchAssembly);
            this.Controls.Add(this.btnOpenFormAssembly);
            this.Name = "Form1";
            this.Text = "Form1";
            this.Load += new System.EventHandler(this.Form1_Load);
            this.ResumeLayout(false);
        }

        private System.Windows.Forms.Button btnOpenFormAssembly;
        private System.Windows.Forms.Button btnNewFactorSearchAssembly;
        private System.Windows.Forms.Button btnOpenRequestForPurchaseCommercialPerameterAssembly;
        private System.Windows.Forms.Button btnNewRequestForPurchaseCommercialPerameterAssembly;
    }
}
