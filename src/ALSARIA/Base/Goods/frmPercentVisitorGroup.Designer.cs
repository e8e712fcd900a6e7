using System;
using System.Windows.Forms;

namespace ALSARIA.Base.Goods
{
    public class frmPercentVisitorGroup : ALSARIA.Controls.frmBaseNew
    {
        System.ComponentModel.IContainer components = null;
        OpenFileDialog openFileDialog;
        System.Windows.Forms.GroupBox gbFiscalYear;
        private ALSARIA.UserControls.ucToolbarProperty ucToolbarProperty;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel6;
        private ALSARIA.Controls.sTextBox txtRatio;
        private System.Windows.Forms.Label lblRatio;
        public ALSARIA.UserControls.ucGroohKalaProperty ucGroohKala;

        protected override void Dispose(bool disposing)
        {
            if (disposing)
                components?.Dispose();

            base.Dispose(disposing);
        }
        #region Windows Form Designer generated code

        public frmPercentVisitorGroup(int proIdGroup)
        {
             InitializeComponent();

        System.Collections.Generic.List<ALSARIA.UserControls.ToolbarButton> buttons = new System.Collections.Generic.List<ALSARIA.UserControls.ToolbarButton>();
        buttons.Add(new ALSARIA.UserControls.ToolbarButton{Type = ALSARIA.UserControls.ButtonType.BtnOK, Click = new Action<object, EventArgs>(btnOK_Click), Shortcut="F2"});
        buttons.Add(new ALSARIA.UserControls.ToolbarButton{Type = ALSARIA.UserControls.ButtonType.Btnclose, Click = new Action<object, EventArgs>(btnclose_Click), Shortcut="Escape"});
        ucToolbarProperty.Init(buttons, false);
        if(proIdGroup>0)
            ucGroohKala.SetGroohKala(proIdGroup);
        }

        public override bool CheckFormFields()
        {
            if(ucGroohKala.MyGroohKala==null)
            {
                ALSARIA.Controls.MessageForms.OkErrorMessage.ShowMessage("گروه کالا خالی است");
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
            if (kbl.UpdatePercentVisitorByGroupId(ucGroohKala.MyGroohKala.ID,txtRatio.DoubleValue,db))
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
             else if (e.KeyCode == Keys.F5)
                ((Button)ucGroohKala.btnSearch).PerformClick();
        }

        private void InitializeComponent()
        {
            this.openFileDialog = new System.Windows.Forms.OpenFileDialog();
            this.gbFiscalYear = new System.Windows.Forms.GroupBox();
            this.tableLayoutPanel6 = new System.Windows.Forms.TableLayoutPanel();
            this.ucGroohKala = new ALSARIA.UserControls.ucGroohKalaProperty();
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
            this.gbFiscalYear.Size = new System.Drawing.Size(554, 92);
            this.gbFiscalYear.TabIndex = 0;
            this.gbFiscalYear.TabStop = false;
            // 
            // tableLayoutPanel6
            // 
            this.tableLayoutPanel6.ColumnCount = 2;
            this.tableLayoutPanel6.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 100F));
            this.tableLayoutPanel6.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel6.Controls.Add(this.ucGroohKala, 0, 0);
            this.tableLayoutPanel6.Controls.Add(this.txtRatio, 1, 1);
            this.tableLayoutPanel6.Controls.Add(this.lblRatio, 0, 1);
            this.tableLayoutPanel6.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel6.Location = new System.Drawing.Point(3, 19);
            this.tableLayoutPanel6.Name = "tableLayoutPanel6";
            this.tableLayoutPanel6.RowCount = 3;
            this.tableLayoutPanel6.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 32F));
            this.tableLayoutPanel6.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 32F));
            this.tableLayoutPanel6.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel6.Size = new System.Drawing.Size(548, 70);
            this.tableLayoutPanel6.TabIndex = 0;
            // 
            // ucGroohKala
            // 
            this.ucGroohKala.btnText = "";
            this.ucGroohKala.Changed = false;
            this.ucGroohKala.ChangedGroohKala = false;
            this.tableLayoutPanel6.SetColumnSpan(this.ucGroohKala, 2);
            this.ucGroohKala.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ucGroohKala.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            this.ucGroohKala.LabelText = "";
            this.ucGroohKala.lblText = "";
            this.ucGroohKala.Location = new System.Drawing.Point(4, 3);
            this.ucGroohKala.lstColumnsSize = new int[] { 100, 100, 50 };
            this.ucGroohKala.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.ucGroohKala.MyGroohKala = null;
            this.ucGroohKala.Name = "ucGroohKala";
            this.ucGroohKala.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.ucGroohKala.Size = new System.Drawing.Size(540, 26);
            this.ucGroohKala.TabIndex = 0;
            this.ucGroohKala.txtText = "";
            this.ucGroohKala.txtWaterMarkText = "";
            // 
            // txtRatio
            // 
            this.txtRatio.DisabledReplacePersianChar = false;
            this.txtRatio.Dock = System.Windows.Forms.DockStyle.Left;
            this.txtRatio.Font = new System.Drawing.Font("Tahoma", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            this.txtRatio.HelpIndex = null;
            this.txtRatio.Location = new System.Drawing.Point(342, 35);
            this.txtRatio.MaxLength = 4;
            this.txtRatio.Multiline = true;
            this.txtRatio.Name = "txtRatio";
            this.txtRatio.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.txtRatio.ShowlblClear = false;
            this.txtRatio.Size = new System.Drawing.Size(103, 26);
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
            this.lblRatio.Location = new System.Drawing.Point(451, 32);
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
            this.ucToolbarProperty.Location = new System.Drawing.Point(0, 92);
            this.ucToolbarProperty.Margin = new System.Windows.Forms.Padding(0);
            this.ucToolbarProperty.Name = "ucToolbarProperty";
            this.ucToolbarProperty.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.ucToolbarProperty.Size = new System.Drawing.Size(554, 34);
            this.ucToolbarProperty.TabIndex = 0;
            // 
            // frmPercentVisitorGroup
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 16F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(554, 126);
            this.Controls.Add(this.gbFiscalYear);
            this.Controls.Add(this.ucToolbarProperty);
            this.MinimumSize = new System.Drawing.Size(570, 165);
            this.Name = "frmPercentVisitorGroup";
            this.Text = "";
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.frmBascul_KeyDown);
            this.gbFiscalYear.ResumeLayout(false);
            this.tableLayoutPanel6.ResumeLayout(false);
            this.tableLayoutPanel6.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion
    }
}
