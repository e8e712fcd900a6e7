namespace ALSARIA.IndustrialAccounting;

partial class FrmTolidConfig
{
    private System.ComponentModel.IContainer components = null;
    private System.Windows.Forms.TableLayoutPanel tlpMain;
    private System.Windows.Forms.ToolTip toolTip1;
    private ALSARIA.UserControls.ucToolbarProperty bTlbrMain;
    public ALSARIA.Controls.sCheckBox chkApplyAvgPriceInFixedProduct;
    public ALSARIA.Controls.sCheckBox chkApplyRoundPriceMiangin;
    public ALSARIA.Controls.sCheckBox chkApplyRoundPriceTamamShodeh;
    public ALSARIA.Controls.sCheckBox chkGoodsRemindCheck;

    protected override void Dispose(bool disposing)
    {
        if (disposing && components != null)
        {
            components.Dispose();
        }
        base.Dispose(disposing);
    }

    private void InitializeComponent()
    {
        components = new System.ComponentModel.Container();
        tlpMain = new System.Windows.Forms.TableLayoutPanel();
        chkApplyAvgPriceInFixedProduct = new ALSARIA.Controls.sCheckBox();
        chkApplyRoundPriceMiangin = new ALSARIA.Controls.sCheckBox();
        chkApplyRoundPriceTamamShodeh = new ALSARIA.Controls.sCheckBox();
        toolTip1 = new System.Windows.Forms.ToolTip(components);
        bTlbrMain = new ALSARIA.UserControls.ucToolbarProperty();
        chkGoodsRemindCheck = new ALSARIA.Controls.sCheckBox();
        tlpMain.SuspendLayout();
        SuspendLayout();
        // 
        // tlpMain
        // 
        tlpMain.ColumnCount = 2;
        tlpMain.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 100F));
        tlpMain.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
        tlpMain.Controls.Add(chkApplyAvgPriceInFixedProduct, 0, 0);
        tlpMain.Controls.Add(chkApplyRoundPriceMiangin, 0, 1);
        tlpMain.Controls.Add(chkApplyRoundPriceTamamShodeh, 0, 2);
        tlpMain.Controls.Add(chkGoodsRemindCheck, 0, 3);
        tlpMain.Dock = System.Windows.Forms.DockStyle.Fill;
        tlpMain.Location = new System.Drawing.Point(0, 0);
        tlpMain.Name = "tlpMain";
        tlpMain.RowCount = 5;
        tlpMain.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 32F));
        tlpMain.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 32F));
        tlpMain.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 32F));
        tlpMain.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 32F));
        tlpMain.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
        tlpMain.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
        tlpMain.Size = new System.Drawing.Size(429, 173);
        tlpMain.TabIndex = 0;
        // 
        // chkApplyAvgPriceInFixedProduct
        // 
        chkApplyAvgPriceInFixedProduct.Checked = true;
        chkApplyAvgPriceInFixedProduct.CheckState = System.Windows.Forms.CheckState.Checked;
        tlpMain.SetColumnSpan(chkApplyAvgPriceInFixedProduct, 2);
        chkApplyAvgPriceInFixedProduct.Dock = System.Windows.Forms.DockStyle.Fill;
        chkApplyAvgPriceInFixedProduct.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
        chkApplyAvgPriceInFixedProduct.Location = new System.Drawing.Point(3, 3);
        chkApplyAvgPriceInFixedProduct.Name = "chkApplyAvgPriceInFixedProduct";
        chkApplyAvgPriceInFixedProduct.Size = new System.Drawing.Size(423, 26);
        chkApplyAvgPriceInFixedProduct.TabIndex = 2;
        chkApplyAvgPriceInFixedProduct.TabStop = false;
        chkApplyAvgPriceInFixedProduct.Tag = "Tag";
        chkApplyAvgPriceInFixedProduct.Text = "Apply average price to fixed products";
        chkApplyAvgPriceInFixedProduct.UseVisualStyleBackColor = true;
        // 
        // chkApplyRoundPriceMiangin
        // 
        chkApplyRoundPriceMiangin.Checked = true;
        chkApplyRoundPriceMiangin.CheckState = System.Windows.Forms.CheckState.Checked;
        tlpMain.SetColumnSpan(chkApplyRoundPriceMiangin, 2);
        chkApplyRoundPriceMiangin.Dock = System.Windows.Forms.DockStyle.Fill;
        chkApplyRoundPriceMiangin.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
        chkApplyRoundPriceMiangin.Location = new System.Drawing.Point(3, 35);
        chkApplyRoundPriceMiangin.Name = "chkApplyRoundPriceMiangin";
        chkApplyRoundPriceMiangin.Size = new System.Drawing.Size(423, 26);
        chkApplyRoundPriceMiangin.TabIndex = 2;
        chkApplyRoundPriceMiangin.TabStop = false;
        chkApplyRoundPriceMiangin.Tag = "Tag";
        chkApplyRoundPriceMiangin.Text = "Round average price";
        chkApplyRoundPriceMiangin.UseVisualStyleBackColor = true;
        // 
        // chkApplyRoundPriceTamamShodeh
        // 
        chkApplyRoundPriceTamamShodeh.Checked = true;
        chkApplyRoundPriceTamamShodeh.CheckState = System.Windows.Forms.CheckState.Checked;
        tlpMain.SetColumnSpan(chkApplyRoundPriceTamamShodeh, 2);
        chkApplyRoundPriceTamamShodeh.Dock = System.Windows.Forms.DockStyle.Fill;
        chkApplyRoundPriceTamamShodeh.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
        chkApplyRoundPriceTamamShodeh.Location = new System.Drawing.Point(3, 67);
        chkApplyRoundPriceTamamShodeh.Name = "chkApplyRoundPriceTamamShodeh";
        chkApplyRoundPriceTamamShodeh.Size = new System.Drawing.Size(423, 26);
        chkApplyRoundPriceTamamShodeh.TabIndex = 2;
        chkApplyRoundPriceTamamShodeh.TabStop = false;
        chkApplyRoundPriceTamamShodeh.Tag = "Tag";
        chkApplyRoundPriceTamamShodeh.Text = "Round finished price";
        chkApplyRoundPriceTamamShodeh.UseVisualStyleBackColor = true;
        // 
        // bTlbrMain
        // 
        bTlbrMain.Changed = false;
        bTlbrMain.Dock = System.Windows.Forms.DockStyle.Bottom;
        bTlbrMain.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
        bTlbrMain.Location = new System.Drawing.Point(0, 173);
        bTlbrMain.Margin = new System.Windows.Forms.Padding(0);
        bTlbrMain.Name = "bTlbrMain";
        bTlbrMain.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
        bTlbrMain.Size = new System.Drawing.Size(429, 34);
        bTlbrMain.TabIndex = 1;
        // 
        // chkGoodsRemindCheck
        // 
        chkGoodsRemindCheck.Checked = true;
        chkGoodsRemindCheck.CheckState = System.Windows.Forms.CheckState.Checked;
        tlpMain.SetColumnSpan(chkGoodsRemindCheck, 2);
        chkGoodsRemindCheck.Dock = System.Windows.Forms.DockStyle.Fill;
        chkGoodsRemindCheck.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
        chkGoodsRemindCheck.Location = new System.Drawing.Point(3, 99);
        chkGoodsRemindCheck.Name = "chkGoodsRemindCheck";
        chkGoodsRemindCheck.Size = new System.Drawing.Size(423, 26);
        chkGoodsRemindCheck.TabIndex = 2;
        chkGoodsRemindCheck.TabStop = false;
        chkGoodsRemindCheck.Tag = "Tag";
        chkGoodsRemindCheck.Text = "Check goods remaining";
        chkGoodsRemindCheck.UseVisualStyleBackColor = true;
        // 
        // FrmTolidConfig
        // 
        AutoScaleDimensions = new System.Drawing.SizeF(7F, 16F);
        AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
        ClientSize = new System.Drawing.Size(429, 207);
        Controls.Add(tlpMain);
        Controls.Add(bTlbrMain);
        Name = "FrmTolidConfig";
        Text = "Production settings";
        Load += FrmToulidConfig_Load;
        KeyDown += FrmToulidConfig_KeyDown;
        tlpMain.ResumeLayout(false);
        ResumeLayout(false);
    }
}
