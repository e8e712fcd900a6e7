using System;
using System.Windows.Forms;

namespace ALSARIA.Base.Goods
{
    public class frmPercentVisitor : ALSARIA.Controls.frmBaseNew
    {
        System.ComponentModel.IContainer components = null;
        OpenFileDialog openFileDialog;
        System.Windows.Forms.GroupBox gbFiscalYear;
        private ALSARIA.UserControls.ucToolbarProperty ucToolbarProperty;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel6;
        private ALSARIA.Controls.sTextBox txtRatio;
        private System.Windows.Forms.Label lblRatio;

        protected override void Dispose(bool disposing)
        {
            if (disposing)
                components?.Dispose();

            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        System.Collections.Generic.List<int> lstIDs = null;
        public frmPercentVisitor(System.Collections.Generic.List<int> lstIds)
        {
             InitializeComponent();

        System.Collections.Generic.List<ALSARIA.UserControls.ToolbarButton> buttons = new System.Collections.Generic.List<ALSARIA.UserControls.ToolbarButton>();
        buttons.Add(new ALSARIA.UserControls.ToolbarButton{Type = ALSARIA.UserControls.ButtonType.BtnOK, Click = new Action<object, EventArgs>(btnOK_Click), Shortcut="F2"});
        buttons.Add(new ALSARIA.UserControls.ToolbarButton{Type = ALSARIA.UserControls.ButtonType.Btnclose, Click = new Action<object, EventArgs>(btnclose_Click), Shortcut="Escape"});
        ucToolbarProperty.Init(buttons, false);
        lstIDs = lstIds;
        if(lstIDs==null)
            lstIDs = new System.Collections.Generic.List<int>();

        }

        public override bool CheckFormFields()
        {
            if(lstIDs.Count==0) {
                ALSARIA.Controls.MessageForms.OkErrorMessage.ShowMessage("فهرست کود خالی است");
                return false;
            }
            return true;
        }

        void btnOK_Click(object sender, EventArgs e)
        {
            if(!CheckFormFields())
            return;

        ALSARIA.Base.Goods_BLL.KalaBll kbl = new ALSARIA.Base.Goods_BLL.KalaBll(base.CurrentUser);
            using (ALSARIA.Entity.HesabdariDBDataContext db = base.GetDb()){
                var tran = db.Database.BeginTransaction();
            	try{
            if (kbl.UpdatePercentVisitor(lstIDs,txtRatio.DoubleValue,db))
            	tran.Commit();
            else{
            	tran.Rollback();
                ALSARIA.Controls.MessageForms.OkErrorMessage.ShowMessage(kbl.LastOperationResult);
                return ;
            }}catch (Exception ex){
                tran.Rollback();
                ALSARIA.Controls.MessageForms.OkErrorMessage.ShowMessage(ex.Message);
            	return ;
              }
             }
            ALSARIA.Controls.MessageForms.OkInfoMessage.ShowMessage();
            DialogResult=DialogResult.OK;
            Close();
        }

        void btnclose_Click(object sender, EventArgs e)
        {
            this.DialogResult=DialogResult.Cancel;
            this.Close();
        }


        private void frmBascul_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.F2)
                ((ToolStripItem)ucToolbarProperty.Button(ALSARIA.UserControls.ButtonType.BtnOK)).PerformClick();
            else if (e.KeyCode == Keys.Escape)
                ((ToolStripItem)ucToolbarProperty.Button(ALSARIA.UserControls.ButtonType.Btnclose)).PerformClick();
        }

        private void InitializeComponent()
        {
            this.openFileDialog = new System.Windows.Forms.OpenFileDialog();
            this.gbFiscalYear = new System.Windows.Forms.GroupBox();
            this.tableLayoutPanel6 = new System.Windows.Forms.TableLayoutPanel();
            this.txtRatio = new ALSARIA.Controls.sTextBox();
            this.lblRatio = new System.Windows.Forms.Label();
            this.ucToolbarProperty = new ALSARIA.UserControls.ucToolbarProperty();
            this.gbFiscalYear.SuspendLayout();
            this.tableLayoutPanel6.SuspendLayout();
            this.SuspendLayout();
            // 
            // openFileDialog
            // 
            this.openFileDialog.Filter = "تصاویر|*.JPG;*.Bmp;*.PNG";
            this.openFileDialog.Title = "تصویر فاکتور مورد نظر را انتخاب کنید ...";
            // 
            // gbFiscalYear
            // 
            this.gbFiscalYear.Controls.Add(this.tableLayoutPanel6);
            this.gbFiscalYear.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gbFiscalYear.Location = new System.Drawing.Point(0, 0);
            this.gbFiscalYear.Name = "gbFiscalYear";
            this.gbFiscalYear.Size = new System.Drawing.Size(556, 67);
            this.gbFiscalYear.TabIndex = 0;
            this.gbFiscalYear.TabStop = false;
            this.gbFiscalYear.Text = "اطلاعات دوره مالی";
            // 
            // tableLayoutPanel6
            // 
            this.tableLayoutPanel6.ColumnCount = 2;
            this.tableLayoutPanel6.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 100F));
            this.tableLayoutPanel6.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel6.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tableLayoutPanel6.Controls.Add(this.txtRatio, 1, 0);
            this.tableLayoutPanel6.Controls.Add(this.lblRatio, 0, 0);
            this.tableLayoutPanel6.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel6.Location = new System.Drawing.Point(3, 19);
            this.tableLayoutPanel6.Name = "tableLayoutPanel6";
            this.tableLayoutPanel6.RowCount = 2;
            this.tableLayoutPanel6.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 32F));
            this.tableLayoutPanel6.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel6.Size = new System.Drawing.Size(550, 45);
            this.tableLayoutPanel6.TabIndex = 0;
            // 
            // txtRatio
            // 
            this.txtRatio.DisabledReplacePersianChar = false;
            this.txtRatio.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txtRatio.Font = new System.Drawing.Font("Tahoma", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            this.txtRatio.HelpIndex = null;
            this.txtRatio.Location = new System.Drawing.Point(3, 3);
            this.txtRatio.MaxLength = 4;
            this.txtRatio.Multiline = true;
            this.txtRatio.Name = "txtRatio";
            this.txtRatio.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.txtRatio.ShowlblClear = false;
            this.txtRatio.Size = new System.Drawing.Size(444, 26);
            this.txtRatio.TabIndex = 1;
            this.txtRatio.Tag = "Number";
            this.txtRatio.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtRatio.ValidationCheck = ALSARIA.Controls.ValidationStates.Numeric;
            this.txtRatio.WaterMark = "نرخ پورسانت";
            // 
            // lblRatio
            // 
            this.lblRatio.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblRatio.Font = new System.Drawing.Font("Tahoma", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            this.lblRatio.Location = new System.Drawing.Point(453, 0);
            this.lblRatio.Name = "lblRatio";
            this.lblRatio.Size = new System.Drawing.Size(94, 32);
            this.lblRatio.TabIndex = 1;
            this.lblRatio.Tag = "Label";
            this.lblRatio.Text = "درصد ";
            this.lblRatio.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // ucToolbarProperty
            // 
            this.ucToolbarProperty.Changed = false;
            this.ucToolbarProperty.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.ucToolbarProperty.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            this.ucToolbarProperty.Location = new System.Drawing.Point(0, 67);
            this.ucToolbarProperty.Margin = new System.Windows.Forms.Padding(0);
            this.ucToolbarProperty.Name = "ucToolbarProperty";
            this.ucToolbarProperty.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.ucToolbarProperty.Size = new System.Drawing.Size(556, 34);
            this.ucToolbarProperty.TabIndex = 44;
            // 
            // frmPercentVisitor
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 16F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(556, 101);
            this.Controls.Add(this.gbFiscalYear);
            this.Controls.Add(this.ucToolbarProperty);
            this.Name = "frmPercentVisitor";
            this.Text = "ویرایش فیلد نرخ پورسانت کالا";
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.frmBascul_KeyDown);
            this.gbFiscalYear.ResumeLayout(false);
            this.tableLayoutPanel6.ResumeLayout(false);
            this.tableLayoutPanel6.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion
    }
}
