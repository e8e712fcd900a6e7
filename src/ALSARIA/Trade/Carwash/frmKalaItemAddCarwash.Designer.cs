namespace ALSARIA.Trade.Carwash
{
    partial class frmKalaItemAddCarwash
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
            this.ucToolbarProperty1 = new ALSARIA.UserControls.ucToolbarProperty();
            this.ucAdd1 = new ALSARIA.Trade.Base.ucKalaItemAdd();
            this.SuspendLayout();
            // 
            // ucToolbarProperty1
            // 
            this.ucToolbarProperty1.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.ucToolbarProperty1.Location = new System.Drawing.Point(0, 445);
            this.ucToolbarProperty1.Margin = new System.Windows.Forms.Padding(0);
            this.ucToolbarProperty1.Name = "ucToolbarProperty1";
            this.ucToolbarProperty1.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.ucToolbarProperty1.Size = new System.Drawing.Size(784, 34);
            this.ucToolbarProperty1.TabIndex = 41;
            // 
            // ucAdd1
            // 
            this.ucAdd1.ActionType = ALSARIA.Enums.FormActionType.New;
            this.ucAdd1.Changed = false;
            this.ucAdd1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ucAdd1.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.ucAdd1.Location = new System.Drawing.Point(0, 0);
            this.ucAdd1.Name = "ucAdd1";
            this.ucAdd1.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.ucAdd1.Size = new System.Drawing.Size(784, 445);
            this.ucAdd1.TabIndex = 42;
            this.ucAdd1.Taf_ID_Moshtari = ((long)(0));
            this.ucAdd1.TedeKalaForAlarm = 0D;
            // 
            // frmKalaItemAddCarwash
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.ClientSize = new System.Drawing.Size(784, 479);
            this.Controls.Add(this.ucAdd1);
            this.Controls.Add(this.ucToolbarProperty1);
            this.Name = "frmKalaItemAddCarwash";
            this.Text = "افزودن قطعه";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.frmKalaItemAdd_FormClosing);
            this.Load += new System.EventHandler(this.frmKalaItemAdd_Load);
            this.Shown += new System.EventHandler(this.frmKalaItemAdd_Shown);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.frmKalaItemAddCarwash_KeyDown);
            this.ResumeLayout(false);
        }

        private ALSARIA.UserControls.ucToolbarProperty ucToolbarProperty1;
        private ALSARIA.Trade.Base.ucKalaItemAdd ucAdd1;
    }
}
