namespace ALSARIA.StoreRequest.TransferStoreFolder
{
    partial class frmKalaItemAdd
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
            this.ucKala = new ALSARIA.UserControls.ucKalaProperty();
            this.tblMain = new System.Windows.Forms.TableLayoutPanel();
            this.ucOrgDst = new ALSARIA.UserControls.ucOrganizationProperty();
            this.ucOrgSrc = new ALSARIA.UserControls.ucOrganizationProperty();
            this.ucAnbarSrc = new ALSARIA.UserControls.ucAnbarProperty();
            this.lblTotal = new System.Windows.Forms.Label();
            this.tblTotal = new System.Windows.Forms.TableLayoutPanel();
            this.txtTotal = new ALSARIA.Controls.sTextBox();
            this.lblTotalSecond = new System.Windows.Forms.Label();
            this.txtTotalSecond = new ALSARIA.Controls.sTextBox();
            this.lblVahedMotevaset = new System.Windows.Forms.Label();
            this.tblVahedLarge = new System.Windows.Forms.TableLayoutPanel();
            this.lblVahedLargeListText = new System.Windows.Forms.Label();
            this.txtCountLarge = new ALSARIA.Controls.sTextBox();
            this.txtCount1 = new ALSARIA.Controls.sTextBox();
            this.tblVahedMotevaset = new System.Windows.Forms.TableLayoutPanel();
            this.lblVahedMotevasetListText = new System.Windows.Forms.Label();
            this.txtCountAverage = new ALSARIA.Controls.sTextBox();
            this.txtCount = new ALSARIA.Controls.sTextBox();
            this.lblDescription = new System.Windows.Forms.Label();
            this.txtDescription = new ALSARIA.Controls.sTextBox();
            this.tblCount = new System.Windows.Forms.TableLayoutPanel();
            this.txtKol = new ALSARIA.Controls.sTextBox();
            this.lblUnit = new System.Windows.Forms.Label();
            this.lblCount = new System.Windows.Forms.Label();
            this.lblUnitBig = new System.Windows.Forms.Label();
            this.ucAnbarDst = new ALSARIA.UserControls.ucAnbarProperty();
            this._toolbar = new ALSARIA.UserControls.ucToolbarProperty();
            this.tblMain.SuspendLayout();
            this.tblTotal.SuspendLayout();
            this.tblVahedLarge.SuspendLayout();
            this.tblVahedMotevaset.SuspendLayout();
            this.tblCount.SuspendLayout();
            this.SuspendLayout();
            // 
            // ucKala
            // 
            this.ucKala.btnText = "";
            this.ucKala.Changed = false;
            this.ucKala.ChangedKala = false;
            this.tblMain.SetColumnSpan(this.ucKala, 2);
            this.ucKala.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ucKala.FC_ID = 0;
            this.ucKala.Font = new System.Drawing.Font("", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            this.ucKala.LabelText = "";
            this.ucKala.lblText = "";
            this.ucKala.Location = new System.Drawing.Point(3, 3);
            this.ucKala.lstColumnsSize = new int[] { 170, 100, 50 };
            this.ucKala.MyKala = null;
            this.ucKala.Name = "ucKala";
            this.ucKala.Pro_ID_Anbar = 0;
            this.ucKala.Pro_ID_Color = 0;
            this.ucKala.Pro_ID_Size = 0;
            this.ucKala.Restoration_ID = 0;
            this.ucKala.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.ucKala.ShowColor = true;
            this.ucKala.ShowRemind = true;
            this.ucKala.ShowRestoration = true;
            this.ucKala.ShowSize = true;
            this.ucKala.Size = new System.Drawing.Size(740, 26);
            this.ucKala.TabIndex = 0;
            this.ucKala.ToDate = 0;
            this.ucKala.txtText = "";
            this.ucKala.txtWaterMarkText = "";
            this.ucKala.KalaChanged += new ALSARIA.UserControls.ucKalaProperty.delKalaChanged(this.ucKala1_KalaChanged);
            // 
            // tblMain
            // 
            this.tblMain.ColumnCount = 2;
            this.tblMain.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 170F));
            this.tblMain.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tblMain.Controls.Add(this.ucOrgDst, 0, 6);
            this.tblMain.Controls.Add(this.ucOrgSrc, 0, 1);
            this.tblMain.Controls.Add(this.ucAnbarSrc, 0, 2);
            this.tblMain.Controls.Add(this.lblTotal, 0, 9);
            this.tblMain.Controls.Add(this.tblTotal, 1, 9);
            this.tblMain.Controls.Add(this.lblVahedMotevaset, 0, 4);
            this.tblMain.Controls.Add(this.tblVahedLarge, 1, 3);
            this.tblMain.Controls.Add(this.tblVahedMotevaset, 1, 4);
            this.tblMain.Controls.Add(this.lblDescription, 0, 8);
            this.tblMain.Controls.Add(this.txtDescription, 1, 8);
            this.tblMain.Controls.Add(this.tblCount, 1, 5);
            this.tblMain.Controls.Add(this.lblCount, 0, 5);
            this.tblMain.Controls.Add(this.lblUnitBig, 0, 3);
            this.tblMain.Controls.Add(this.ucKala, 0, 0);
            this.tblMain.Controls.Add(this.ucAnbarDst, 0, 7);
            this.tblMain.Dock = System.Windows.Forms.DockStyle.Top;
            this.tblMain.Location = new System.Drawing.Point(0, 0);
            this.tblMain.Name = "tblMain";
            this.tblMain.RowCount = 11;
            this.tblMain.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 32F));
            this.tblMain.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 32F));
            this.tblMain.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 32F));
            this.tblMain.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 32F));
            this.tblMain.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 32F));
            this.tblMain.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 32F));
            this.tblMain.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 32F));
            this.tblMain.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 32F));
            this.tblMain.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 32F));
            this.tblMain.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 32F));
            this.tblMain.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tblMain.Size = new System.Drawing.Size(746, 333);
            this.tblMain.TabIndex = 0;
            // 
            // ucOrgDst
            // 
            this.ucOrgDst.AddBlankRow = false;
            this.ucOrgDst.Changed = false;
            this.tblMain.SetColumnSpan(this.ucOrgDst, 2);
            this.ucOrgDst.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ucOrgDst.Font = new System.Drawing.Font("", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            this.ucOrgDst.LableText = "";
            this.ucOrgDst.Location = new System.Drawing.Point(4, 195);
            this.ucOrgDst.lstColumnsSize = new int[] { 170 };
            this.ucOrgDst.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.ucOrgDst.Name = "ucOrgDst";
            this.ucOrgDst.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.ucOrgDst.SelectedOrganization = null;
            this.ucOrgDst.SelectedValue = null;
            this.ucOrgDst.Size = new System.Drawing.Size(738, 26);
            this.ucOrgDst.TabIndex = 5;
            // 
            // ucOrgSrc
            // 
            this.ucOrgSrc.AddBlankRow = false;
            this.ucOrgSrc.Changed = false;
            this.tblMain.SetColumnSpan(this.ucOrgSrc, 2);
            this.ucOrgSrc.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ucOrgSrc.Font = new System.Drawing.Font("", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            this.ucOrgSrc.LableText = "";
            this.ucOrgSrc.Location = new System.Drawing.Point(4, 35);
            this.ucOrgSrc.lstColumnsSize = new int[] { 170 };
            this.ucOrgSrc.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.ucOrgSrc.Name = "ucOrgSrc";
            this.ucOrgSrc.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.ucOrgSrc.SelectedOrganization = null;
            this.ucOrgSrc.SelectedValue = null;
            this.ucOrgSrc.Size = new System.Drawing.Size(738, 26);
            this.ucOrgSrc.TabIndex = 1;
            // 
            // ucAnbarSrc
            // 
            this.ucAnbarSrc.btnText = "";
            this.ucAnbarSrc.Changed = false;
            this.ucAnbarSrc.ChangedAnbar = false;
            this.tblMain.SetColumnSpan(this.ucAnbarSrc, 2);
            this.ucAnbarSrc.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ucAnbarSrc.Font = new System.Drawing.Font("", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            this.ucAnbarSrc.LabelText = "";
            this.ucAnbarSrc.lblText = "";
            this.ucAnbarSrc.Location = new System.Drawing.Point(3, 67);
            this.ucAnbarSrc.lstColumnsSize = new int[] { 170, 100, 50 };
            this.ucAnbarSrc.MyAnbar = null;
            this.ucAnbarSrc.Name = "ucAnbarSrc";
            this.ucAnbarSrc.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.ucAnbarSrc.Size = new System.Drawing.Size(740, 26);
            this.ucAnbarSrc.TabIndex = 2;
            this.ucAnbarSrc.txtText = "";
            this.ucAnbarSrc.txtWaterMarkText = "";
            this.ucAnbarSrc.AnbarChanged += new ALSARIA.UserControls.ucAnbarProperty.delAnbarChanged(this.ucKala1_AnbarChanged);
            // 
            // lblTotal
            // 
            this.lblTotal.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblTotal.Font = new System.Drawing.Font("", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            this.lblTotal.Location = new System.Drawing.Point(579, 288);
            this.lblTotal.Name = "lblTotal";
            this.lblTotal.Size = new System.Drawing.Size(164, 32);
            this.lblTotal.TabIndex = 52;
            this.lblTotal.Tag = "";
            this.lblTotal.Text = "";
            this.lblTotal.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // tblTotal
            // 
            this.tblTotal.ColumnCount = 3;
            this.tblTotal.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tblTotal.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 150F));
            this.tblTotal.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tblTotal.Controls.Add(this.txtTotal, 0, 0);
            this.tblTotal.Controls.Add(this.lblTotalSecond, 1, 0);
            this.tblTotal.Controls.Add(this.txtTotalSecond, 2, 0);
            this.tblTotal.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tblTotal.Location = new System.Drawing.Point(0, 288);
            this.tblTotal.Margin = new System.Windows.Forms.Padding(0);
            this.tblTotal.Name = "tblTotal";
            this.tblTotal.RowCount = 1;
            this.tblTotal.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tblTotal.Size = new System.Drawing.Size(576, 32);
            this.tblTotal.TabIndex = 11;
            // 
            // txtTotal
            // 
            this.txtTotal.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txtTotal.Font = new System.Drawing.Font("", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            this.txtTotal.HelpIndex = null;
            this.txtTotal.Location = new System.Drawing.Point(366, 3);
            this.txtTotal.MaxLength = 24;
            this.txtTotal.Multiline = true;
            this.txtTotal.Name = "txtTotal";
            this.txtTotal.ReadOnly = true;
            this.txtTotal.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.txtTotal.Size = new System.Drawing.Size(207, 26);
            this.txtTotal.TabIndex = 0;
            this.txtTotal.TabStop = false;
            this.txtTotal.Tag = "";
            this.txtTotal.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtTotal.ValidationCheck = ALSARIA.Controls.ValidationStates.Number;
            this.txtTotal.WaterMark = "";
            // 
            // lblTotalSecond
            // 
            this.lblTotalSecond.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblTotalSecond.Font = new System.Drawing.Font("", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            this.lblTotalSecond.Location = new System.Drawing.Point(216, 0);
            this.lblTotalSecond.Name = "lblTotalSecond";
            this.lblTotalSecond.Size = new System.Drawing.Size(144, 32);
            this.lblTotalSecond.TabIndex = 51;
            this.lblTotalSecond.Tag = "";
            this.lblTotalSecond.Text = "";
            this.lblTotalSecond.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // txtTotalSecond
            // 
            this.txtTotalSecond.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txtTotalSecond.Font = new System.Drawing.Font("", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            this.txtTotalSecond.HelpIndex = null;
            this.txtTotalSecond.Location = new System.Drawing.Point(3, 3);
            this.txtTotalSecond.MaxLength = 24;
            this.txtTotalSecond.Multiline = true;
            this.txtTotalSecond.Name = "txtTotalSecond";
            this.txtTotalSecond.ReadOnly = true;
            this.txtTotalSecond.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.txtTotalSecond.Size = new System.Drawing.Size(207, 26);
            this.txtTotalSecond.TabIndex = 1;
            this.txtTotalSecond.TabStop = false;
            this.txtTotalSecond.Tag = "";
            this.txtTotalSecond.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtTotalSecond.ValidationCheck = ALSARIA.Controls.ValidationStates.Number;
            this.txtTotalSecond.WaterMark = "";
            // 
            // lblVahedMotevaset
            // 
            this.lblVahedMotevaset.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblVahedMotevaset.Font = new System.Drawing.Font("", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            this.lblVahedMotevaset.Location = new System.Drawing.Point(579, 128);
            this.lblVahedMotevaset.Name = "lblVahedMotevaset";
            this.lblVahedMotevaset.Size = new System.Drawing.Size(164, 32);
            this.lblVahedMotevaset.TabIndex = 10;
            this.lblVahedMotevaset.Tag = "";
            this.lblVahedMotevaset.Text = KeyPar.VahedMotevasetListMot;
            this.lblVahedMotevaset.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // tblVahedLarge
            // 
            this.tblVahedLarge.ColumnCount = 4;
            this.tblVahedLarge.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 100F));
            this.tblVahedLarge.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 200F));
            this.tblVahedLarge.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 100F));
            this.tblVahedLarge.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tblVahedLarge.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tblVahedLarge.Controls.Add(this.lblVahedLargeListText, 1, 0);
            this.tblVahedLarge.Controls.Add(this.txtCountLarge, 0, 0);
            this.tblVahedLarge.Controls.Add(this.txtCount1, 2, 0);
            this.tblVahedLarge.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tblVahedLarge.Location = new System.Drawing.Point(0, 96);
            this.tblVahedLarge.Margin = new System.Windows.Forms.Padding(0);
            this.tblVahedLarge.Name = "tblVahedLarge";
            this.tblVahedLarge.RowCount = 1;
            this.tblVahedLarge.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tblVahedLarge.Size = new System.Drawing.Size(576, 32);
            this.tblVahedLarge.TabIndex = 3;
            // 
            // lblVahedLargeListText
            // 
            this.lblVahedLargeListText.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblVahedLargeListText.Font = new System.Drawing.Font("", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            this.lblVahedLargeListText.Location = new System.Drawing.Point(279, 0);
            this.lblVahedLargeListText.Name = "lblVahedLargeListText";
            this.lblVahedLargeListText.Size = new System.Drawing.Size(194, 32);
            this.lblVahedLargeListText.TabIndex = 1;
            this.lblVahedLargeListText.Tag = "";
            this.lblVahedLargeListText.Text = "";
            this.lblVahedLargeListText.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // txtCountLarge
            // 
            this.txtCountLarge.Font = new System.Drawing.Font("", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            this.txtCountLarge.HelpIndex = null;
            this.txtCountLarge.Location = new System.Drawing.Point(479, 3);
            this.txtCountLarge.MaxLength = 19;
            this.txtCountLarge.Multiline = true;
            this.txtCountLarge.Name = "txtCountLarge";
            this.txtCountLarge.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.txtCountLarge.Size = new System.Drawing.Size(94, 26);
            this.txtCountLarge.TabIndex = 0;
            this.txtCountLarge.Tag = "";
            this.txtCountLarge.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtCountLarge.ValidationCheck = ALSARIA.Controls.ValidationStates.Number;
            this.txtCountLarge.WaterMark = "";
            this.txtCountLarge.TextChanged += new System.EventHandler(this.txtCountLarge_TextChanged1);
            // 
            // txtCount1
            // 
            this.txtCount1.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.txtCount1.Font = new System.Drawing.Font("", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            this.txtCount1.HelpIndex = null;
            this.txtCount1.Location = new System.Drawing.Point(179, 3);
            this.txtCount1.MaxLength = 19;
            this.txtCount1.Multiline = true;
            this.txtCount1.Name = "txtCount1";
            this.txtCount1.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.txtCount1.Size = new System.Drawing.Size(94, 26);
            this.txtCount1.TabIndex = 3;
            this.txtCount1.Tag = "";
            this.txtCount1.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtCount1.ValidationCheck = ALSARIA.Controls.ValidationStates.Number;
            this.txtCount1.WaterMark = "";
            // 
            // tblVahedMotevaset
            // 
            this.tblVahedMotevaset.ColumnCount = 4;
            this.tblVahedMotevaset.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 100F));
            this.tblVahedMotevaset.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 200F));
            this.tblVahedMotevaset.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 100F));
            this.tblVahedMotevaset.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tblVahedMotevaset.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tblVahedMotevaset.Controls.Add(this.lblVahedMotevasetListText, 1, 0);
            this.tblVahedMotevaset.Controls.Add(this.txtCountAverage, 0, 0);
            this.tblVahedMotevaset.Controls.Add(this.txtCount, 2, 0);
            this.tblVahedMotevaset.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tblVahedMotevaset.Location = new System.Drawing.Point(0, 128);
            this.tblVahedMotevaset.Margin = new System.Windows.Forms.Padding(0);
            this.tblVahedMotevaset.Name = "tblVahedMotevaset";
            this.tblVahedMotevaset.RowCount = 1;
            this.tblVahedMotevaset.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tblVahedMotevaset.Size = new System.Drawing.Size(576, 32);
            this.tblVahedMotevaset.TabIndex = 4;
            // 
            // lblVahedMotevasetListText
            // 
            this.lblVahedMotevasetListText.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblVahedMotevasetListText.Font = new System.Drawing.Font("", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            this.lblVahedMotevasetListText.Location = new System.Drawing.Point(279, 0);
            this.lblVahedMotevasetListText.Name = "lblVahedMotevasetListText";
            this.lblVahedMotevasetListText.Size = new System.Drawing.Size(194, 32);
            this.lblVahedMotevasetListText.TabIndex = 1;
            this.lblVahedMotevasetListText.Tag = "";
            this.lblVahedMotevasetListText.Text = "";
            this.lblVahedMotevasetListText.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // txtCountAverage
            // 
            this.txtCountAverage.Font = new System.Drawing.Font("", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            this.txtCountAverage.HelpIndex = null;
            this.txtCountAverage.Location = new System.Drawing.Point(479, 3);
            this.txtCountAverage.MaxLength = 19;
            this.txtCountAverage.Multiline = true;
            this.txtCountAverage.Name = "txtCountAverage";
            this.txtCountAverage.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.txtCountAverage.Size = new System.Drawing.Size(94, 26);
            this.txtCountAverage.TabIndex = 0;
            this.txtCountAverage.Tag = "";
            this.txtCountAverage.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtCountAverage.ValidationCheck = ALSARIA.Controls.ValidationStates.Number;
            this.txtCountAverage.WaterMark = "";
            this.txtCountAverage.TextChanged += new System.EventHandler(this.txtCount1_TextChanged);
            // 
            // txtCount
            // 
            this.txtCount.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.txtCount.Font = new System.Drawing.Font("", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            this.txtCount.HelpIndex = null;
            this.txtCount.Location = new System.Drawing.Point(179, 3);
            this.txtCount.MaxLength = 19;
            this.txtCount.Multiline = true;
            this.txtCount.Name = "txtCount";
            this.txtCount.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.txtCount.Size = new System.Drawing.Size(94, 26);
            this.txtCount.TabIndex = 3;
            this.txtCount.Tag = "";
            this.txtCount.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtCount.ValidationCheck = ALSARIA.Controls.ValidationStates.Number;
            this.txtCount.WaterMark = "";
            // 
            // lblDescription
            // 
            this.lblDescription.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblDescription.Font = new System.Drawing.Font("", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            this.lblDescription.Location = new System.Drawing.Point(579, 256);
            this.lblDescription.Name = "lblDescription";
            this.lblDescription.Size = new System.Drawing.Size(164, 32);
            this.lblDescription.TabIndex = 25;
            this.lblDescription.Tag = "";
            this.lblDescription.Text = "";
            this.lblDescription.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // txtDescription
            // 
            this.txtDescription.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txtDescription.Font = new System.Drawing.Font("", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            this.txtDescription.HelpIndex = null;
            this.txtDescription.Location = new System.Drawing.Point(3, 259);
            this.txtDescription.MaxLength = 200;
            this.txtDescription.Multiline = true;
            this.txtDescription.Name = "txtDescription";
            this.txtDescription.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.txtDescription.Size = new System.Drawing.Size(570, 26);
            this.txtDescription.TabIndex = 7;
            this.txtDescription.Tag = "";
            this.txtDescription.WaterMark = "";
            // 
            // tblCount
            // 
            this.tblCount.ColumnCount = 6;
            this.tblCount.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 100F));
            this.tblCount.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tblCount.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 50F));
            this.tblCount.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 80F));
            this.tblCount.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 60F));
            this.tblCount.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 80F));
            this.tblCount.Controls.Add(this.txtKol, 0, 0);
            this.tblCount.Controls.Add(this.lblUnit, 1, 0);
            this.tblCount.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tblCount.Location = new System.Drawing.Point(0, 160);
            this.tblCount.Margin = new System.Windows.Forms.Padding(0);
            this.tblCount.Name = "tblCount";
            this.tblCount.RowCount = 1;
            this.tblCount.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tblCount.Size = new System.Drawing.Size(576, 32);
            this.tblCount.TabIndex = 4;
            // 
            // txtKol
            // 
            this.txtKol.Font = new System.Drawing.Font("", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            this.txtKol.HelpIndex = null;
            this.txtKol.Location = new System.Drawing.Point(479, 3);
            this.txtKol.MaxLength = 19;
            this.txtKol.Multiline = true;
            this.txtKol.Name = "txtKol";
            this.txtKol.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.txtKol.Size = new System.Drawing.Size(94, 26);
            this.txtKol.TabIndex = 0;
            this.txtKol.Tag = "";
            this.txtKol.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtKol.ValidationCheck = ALSARIA.Controls.ValidationStates.Number;
            this.txtKol.WaterMark = "";
            this.txtKol.TextChanged += new System.EventHandler(this.txtCount_TextChanged);
            // 
            // lblUnit
            // 
            this.lblUnit.AutoEllipsis = true;
            this.lblUnit.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblUnit.Font = new System.Drawing.Font("", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point);
            this.lblUnit.ForeColor = System.Drawing.Color.MediumBlue;
            this.lblUnit.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.lblUnit.Location = new System.Drawing.Point(273, 0);
            this.lblUnit.Name = "lblUnit";
            this.lblUnit.Size = new System.Drawing.Size(200, 32);
            this.lblUnit.TabIndex = 2;
            this.lblUnit.Tag = "";
            this.lblUnit.Text = "";
            this.lblUnit.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lblCount
            // 
            this.lblCount.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblCount.Font = new System.Drawing.Font("", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            this.lblCount.Location = new System.Drawing.Point(579, 160);
            this.lblCount.Name = "lblCount";
            this.lblCount.Size = new System.Drawing.Size(164, 32);
            this.lblCount.TabIndex = 7;
            this.lblCount.Tag = "";
            this.lblCount.Text = "";
            this.lblCount.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // lblUnitBig
            // 
            this.lblUnitBig.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblUnitBig.Font = new System.Drawing.Font("", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            this.lblUnitBig.Location = new System.Drawing.Point(579, 96);
            this.lblUnitBig.Name = "lblUnitBig";
            this.lblUnitBig.Size = new System.Drawing.Size(164, 32);
            this.lblUnitBig.TabIndex = 11;
            this.lblUnitBig.Tag = "";
            this.lblUnitBig.Text = KeyPar.VahedLargeInvalid;
            this.lblUnitBig.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // ucAnbarDst
            // 
            this.ucAnbarDst.btnText = "";
            this.ucAnbarDst.Changed = false;
            this.ucAnbarDst.ChangedAnbar = false;
            this.tblMain.SetColumnSpan(this.ucAnbarDst, 2);
            this.ucAnbarDst.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ucAnbarDst.Font = new System.Drawing.Font("", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            this.ucAnbarDst.LabelText = "";
            this.ucAnbarDst.lblText = "";
            this.ucAnbarDst.Location = new System.Drawing.Point(4, 227);
            this.ucAnbarDst.lstColumnsSize = new int[] { 170, 100, 50 };
            this.ucAnbarDst.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.ucAnbarDst.MyAnbar = null;
            this.ucAnbarDst.Name = "ucAnbarDst";
            this.ucAnbarDst.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.ucAnbarDst.Size = new System.Drawing.Size(738, 26);
            this.ucAnbarDst.TabIndex = 6;
            this.ucAnbarDst.txtText = "";
            this.ucAnbarDst.txtWaterMarkText = "";
            this.ucAnbarDst.AnbarChanged += new ALSARIA.UserControls.ucAnbarProperty.delAnbarChanged(this.ucKala1_AnbarChanged);
            // 
            // _toolbar
            // 
            this._toolbar.Changed = false;
            this._toolbar.Dock = System.Windows.Forms.DockStyle.Bottom;
            this._toolbar.Font = new System.Drawing.Font("", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            this._toolbar.Location = new System.Drawing.Point(0, 336);
            this._toolbar.Margin = new System.Windows.Forms.Padding(0);
            this._toolbar.Name = "_toolbar";
            this._toolbar.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this._toolbar.Size = new System.Drawing.Size(746, 32);
            this._toolbar.TabIndex = 1;
            // 
            // frmKalaItemAdd
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.ClientSize = new System.Drawing.Size(746, 368);
            this.Controls.Add(this._toolbar);
            this.Controls.Add(this.tblMain);
            this.Name = "frmKalaItemAdd";
            this.Text = KeyPar.Key.جدید2;
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.frmKalaSanad_FormClosing);
            this.Load += new System.EventHandler(this.frmKalaSanad_Load);
            this.Shown += new System.EventHandler(this.frmKalaSanad_Shown);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.frmKalaSanad_KeyUp);
            this.tblMain.ResumeLayout(false);
            this.tblMain.PerformLayout();
            this.tblTotal.ResumeLayout(false);
            this.tblTotal.PerformLayout();
            this.tblVahedLarge.ResumeLayout(false);
            this.tblVahedLarge.PerformLayout();
            this.tblVahedMotevaset.ResumeLayout(false);
            this.tblVahedMotevaset.PerformLayout();
            this.tblCount.ResumeLayout(false);
            this.tblCount.PerformLayout();
            this.ResumeLayout(false);
        }

        private System.Windows.Forms.TableLayoutPanel tblMain;
        private System.Windows.Forms.TableLayoutPanel tblVahedLarge;
        private ALSARIA.Controls.sTextBox txtDescription;
        private System.Windows.Forms.Label lblCount;
        private System.Windows.Forms.Label lblVahedMotevaset;
        private System.Windows.Forms.Label lblUnitBig;
        private System.Windows.Forms.Label lblDescription;
        private System.Windows.Forms.TableLayoutPanel tblVahedMotevaset;
        private ALSARIA.Controls.sTextBox txtCountAverage;
        private ALSARIA.Controls.sTextBox txtCountLarge;
        private System.Windows.Forms.TableLayoutPanel tblCount;
        private ALSARIA.Controls.sTextBox txtKol;
        private System.Windows.Forms.Label lblUnit;
        private System.Windows.Forms.Label lblVahedMotevasetListText;
        private System.Windows.Forms.Label lblVahedLargeListText;
        private ALSARIA.Controls.sTextBox txtCount1;
        private ALSARIA.Controls.sTextBox txtCount;
        private System.Windows.Forms.TableLayoutPanel tblTotal;
        private System.Windows.Forms.Label lblTotalSecond;
        private ALSARIA.Controls.sTextBox txtTotalSecond;
        private System.Windows.Forms.Label lblTotal;
        private ALSARIA.Controls.sTextBox txtTotal;
        private ALSARIA.UserControls.ucAnbarProperty ucAnbarSrc;
        private ALSARIA.UserControls.ucKalaProperty ucKala;
        private ALSARIA.UserControls.ucAnbarProperty ucAnbarDst;
        private ALSARIA.UserControls.ucToolbarProperty _toolbar;
        private ALSARIA.UserControls.ucOrganizationProperty ucOrgDst;
        private ALSARIA.UserControls.ucOrganizationProperty ucOrgSrc;
    }
}
