namespace ALSARIA.Purchase.FactorKharid
{
    partial class frmKalaItemAddKharid
    {
        private System.ComponentModel.IContainer components = null;

        private void InitializeComponent()
        {
            this.ucToolbarProperty1 = new ALSARIA.UserControls.ucToolbarProperty();
            this.ucKalaItemAdd1 = new ALSARIA.Trade.Base.ucKalaItemAdd();
            this.SuspendLayout();
            // 
            // ucToolbarProperty1
            // 
            this.ucToolbarProperty1.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.ucToolbarProperty1.Location = new System.Drawing.Point(0, 418);
            this.ucToolbarProperty1.Margin = new System.Windows.Forms.Padding(0);
            this.ucToolbarProperty1.Name = "ucToolbarProperty1";
            this.ucToolbarProperty1.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.ucToolbarProperty1.Size = new System.Drawing.Size(784, 34);
            this.ucToolbarProperty1.TabIndex = 42;
            // 
            // ucKalaItemAdd1
            // 
            this.ucKalaItemAdd1.ActionType = ALSARIA.Enums.FormActionType.Add;
            this.ucKalaItemAdd1.Changed = false;
            this.ucKalaItemAdd1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ucKalaItemAdd1.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.ucKalaItemAdd1.Location = new System.Drawing.Point(0, 0);
            this.ucKalaItemAdd1.Name = "ucKalaItemAdd1";
            this.ucKalaItemAdd1.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.ucKalaItemAdd1.Size = new System.Drawing.Size(784, 418);
            this.ucKalaItemAdd1.TabIndex = 43;
            this.ucKalaItemAdd1.Taf_ID_Moshtari = ((long)(0));
            this.ucKalaItemAdd1.TedeKalaForAlarm = 0D;
            // 
            // frmKalaItemAddKharid
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.ClientSize = new System.Drawing.Size(784, 452);
            this.Controls.Add(this.ucKalaItemAdd1);
            this.Controls.Add(this.ucToolbarProperty1);
            this.Name = "frmKalaItemAddKharid";
            this.Text = "خريد";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.frmKalaItemAdd_FormClosing);
            this.Load += new System.EventHandler(this.frmKalaAdd_Load);
            this.Shown += new System.EventHandler(this.frmKalaItemAdd_Shown);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.frmVisitorKalaAdd_KeyDown);
            this.ResumeLayout(false);
        }

        private ALSARIA.UserControls.ucToolbarProperty ucToolbarProperty1;
        private ALSARIA.Trade.Base.ucKalaItemAdd ucKalaItemAdd1;
    }
}
