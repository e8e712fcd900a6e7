namespace ALSARIA.StoreRequest.DeductionFolder
{
    partial class frmKalaItemAddDeduction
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

        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            this.ucToolbarProperty1 = new ALSARIA.UserControls.ucToolbarProperty();
            this.ucKalaItemAdd1 = new ALSARIA.Trade.Base.ucKalaItemAdd();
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
            // ucKalaItemAdd1
            //
            this.ucKalaItemAdd1.ActionType = ALSARIA.Enums.FormActionType.Add;
            this.ucKalaItemAdd1.Changed = false;
            this.ucKalaItemAdd1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ucKalaItemAdd1.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.ucKalaItemAdd1.Location = new System.Drawing.Point(0, 0);
            this.ucKalaItemAdd1.Name = "ucKalaItemAdd1";
            this.ucKalaItemAdd1.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.ucKalaItemAdd1.Size = new System.Drawing.Size(784, 445);
            this.ucKalaItemAdd1.TabIndex = 42;
            this.ucKalaItemAdd1.Taf_ID_Moshtari = 0L;
            this.ucKalaItemAdd1.TedeKalaForAlarm = 0D;
            //
            // frmKalaItemAddDeduction
            //
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.ClientSize = new System.Drawing.Size(784, 479);
            this.Controls.Add(this.ucKalaItemAdd1);
            this.Controls.Add(this.ucToolbarProperty1);
            this.Name = "frmKalaItemAddDeduction";
            this.Text = "ایجاد ردیف سند کسر از جواز خرید";
            this.Shown += new System.EventHandler(this.frmKalaItemAddDeduction_Shown);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.frmKalaItemAdd_KeyDown);
            this.ResumeLayout(false);
        }
        #endregion

        private UserControls.ucToolbarProperty ucToolbarProperty1;
        private Trade.Base.ucKalaItemAdd ucKalaItemAdd1;
    }
}
