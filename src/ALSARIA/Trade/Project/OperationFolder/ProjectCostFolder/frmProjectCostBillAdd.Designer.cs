namespace ALSARIA.Trade.Project.OperationFolder.ProjectCostFolder
{
	public partial class frmProjectCostBillAdd
	{

		/// <summary> 
		/// Required designer variable.
		/// </summary>
		private System.ComponentModel.IContainer components = null;

		protected override void Dispose(bool disposing)
		{
			if (disposing && (components != null))
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		// NOTE: The following procedure is required by the Windows Form Designer
		// It can be modified using the Windows Form Designer.  
		// Do not modify it using the code editor.
		private System.Windows.Forms.TableLayoutPanel tlpPanel;
		private ALSARIA.UserControls.ucGridJanusProperty ucGrid_Property;
		private ALSARIA.UserControls.ucAutoCodeProperty ucAutoCode;
		private System.Windows.Forms.Label lblProject_Description;
		private System.Windows.Forms.Label lblOrder_Name;
		private ALSARIA.Controls.sTextBox txtSharh;
		private ALSARIA.UserControls.ucOrganizationProperty ucOrganization_Property;
		private ALSARIA.UserControls.ucFinance_CycleProperty ucProject_Cycle;
		private ALSARIA.UserControls.ucToolbarProperty ucToolbar_Buttons;
		private ALSARIA.UserControls.ucDate ucDate;
		private ALSARIA.UserControls.ucTrackingCode ucMat_Code;
		private ALSARIA.UserControls.ucToolbarProperty ucToolbar_Grid;
		private ALSARIA.UserControls.ucTafsiliProperty ucTafsili_Property;
		private ALSARIA.Trade.Control.ucProjectProperty ucProjectProp;

		private void frmProjectCoding_InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmProjectCostBillAdd));
			this.tlpPanel = new System.Windows.Forms.TableLayoutPanel();
			this.ucProjectProp = new ALSARIA.Trade.Control.ucProjectProperty();
			this.ucTafsili_Property = new ALSARIA.UserControls.ucTafsiliProperty();
			this.ucToolbar_Grid = new ALSARIA.UserControls.ucToolbarProperty();
			this.ucProject_Cycle = new ALSARIA.UserControls.ucFinance_CycleProperty();
			this.ucOrganization_Property = new ALSARIA.UserControls.ucOrganizationProperty();
			this.ucAutoCode = new ALSARIA.UserControls.ucAutoCodeProperty();
			this.lblProject_Description = new System.Windows.Forms.Label();
			this.ucDate = new ALSARIA.UserControls.ucDate();
			this.ucMat_Code = new ALSARIA.UserControls.ucTrackingCode();
			this.ucGrid_Property = new ALSARIA.UserControls.ucGridJanusProperty();
			this.lblOrder_Name = new System.Windows.Forms.Label();
			this.txtSharh = new ALSARIA.Controls.sTextBox();
			this.ucToolbar_Buttons = new ALSARIA.UserControls.ucToolbarProperty();
			this.tlpPanel.SuspendLayout();
			this.SuspendLayout();
			// 
			// tlpPanel
			// 
			this.tlpPanel.ColumnCount = 5;
			this.tlpPanel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 120F));
			this.tlpPanel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 400F));
			this.tlpPanel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
			this.tlpPanel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 100F));
			this.tlpPanel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 280F));
			this.tlpPanel.Controls.Add(this.ucProjectProp, 0, 2);
			this.tlpPanel.Controls.Add(this.ucTafsili_Property, 3, 3);
			this.tlpPanel.Controls.Add(this.ucToolbar_Grid, 0, 5);
			this.tlpPanel.Controls.Add(this.ucProject_Cycle, 0, 0);
			this.tlpPanel.Controls.Add(this.ucOrganization_Property, 0, 1);
			this.tlpPanel.Controls.Add(this.ucAutoCode, 3, 0);
			this.tlpPanel.Controls.Add(this.lblProject_Description, 3, 2);
			this.tlpPanel.Controls.Add(this.ucDate, 4, 2);
			this.tlpPanel.Controls.Add(this.ucMat_Code, 3, 1);
			this.tlpPanel.Controls.Add(this.ucGrid_Property, 0, 6);
			this.tlpPanel.Controls.Add(this.lblOrder_Name, 0, 7);
			this.tlpPanel.Controls.Add(this.txtSharh, 1, 7);
			this.tlpPanel.Dock = System.Windows.Forms.DockStyle.Fill;
			this.tlpPanel.Location = new System.Drawing.Point(0, 0);
			this.tlpPanel.Name = "tlpPanel";
			this.tlpPanel.RowCount = 8;
			this.tlpPanel.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 32F));
			this.tlpPanel.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 32F));
			this.tlpPanel.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 32F));
			this.tlpPanel.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 32F));
			this.tlpPanel.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 32F));
			this.tlpPanel.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 32F));
			this.tlpPanel.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
			this.tlpPanel.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 32F));
			this.tlpPanel.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
			this.tlpPanel.Size = new System.Drawing.Size(927, 597);
			this.tlpPanel.TabIndex = 3;
			// 
			// ucProjectProp
			// 
			this.ucProjectProp.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.ucProjectProp.btnText = "...";
			this.ucProjectProp.ChangedPlanningProgram = false;
			this.tlpPanel.SetColumnSpan(this.ucProjectProp, 2);
			this.ucProjectProp.Dock = System.Windows.Forms.DockStyle.Fill;
			this.ucProjectProp.LabelText = "برنامه  ریزی:";
			this.ucProjectProp.lblText = "";
			this.ucProjectProp.Location = new System.Drawing.Point(410, 67);
			this.ucProjectProp.lstColumnsSize = new int[] { 100, 100, 50};
			this.ucProjectProp.MyPlanningProgram = null;
			this.ucProjectProp.MyPlanningProgramDetail = null;
			this.ucProjectProp.Name = "ucProjectProp";
			this.ucProjectProp.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
			this.tlpPanel.SetRowSpan(this.ucProjectProp, 3);
			this.ucProjectProp.ShowDetailRow = true;
			this.ucProjectProp.Size = new System.Drawing.Size(514, 90);
			this.ucProjectProp.TabIndex = 47;
			this.ucProjectProp.txtText = "";
			this.ucProjectProp.txtWaterMarkText = "بخش برنامه ریزی را وارد کنبد";
			// 
			// ucTafsili_Property
			// 
			this.ucTafsili_Property.btnText = "...";
			this.ucTafsili_Property.Changed = false;
			this.ucTafsili_Property.ChangedTafsili = false;
			this.tlpPanel.SetColumnSpan(this.ucTafsili_Property, 2);
			this.ucTafsili_Property.Dock = System.Windows.Forms.DockStyle.Fill;
			this.ucTafsili_Property.FC_ID = 0;
			this.ucTafsili_Property.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
			this.ucTafsili_Property.LabelText = "نیاز مورد نظر:";
			this.ucTafsili_Property.lblText = "";
			this.ucTafsili_Property.Location = new System.Drawing.Point(4, 99);
			this.ucTafsili_Property.lstColumnsSize = new int[] { 100, 80, 40};
			this.ucTafsili_Property.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
			this.ucTafsili_Property.MyBankAccount = null;
			this.ucTafsili_Property.MyCompany = null;
			this.ucTafsili_Property.MyCost = null;
			this.ucTafsili_Property.MyPeople = null;
			this.ucTafsili_Property.MySandoogh = null;
			this.ucTafsili_Property.MyService = null;
			this.ucTafsili_Property.MyTafsili = null;
			this.ucTafsili_Property.Name = "ucTafsili_Property";
			this.ucTafsili_Property.NoeHesabPeriod = ALSARIA.Enums.NoeHesab.MohasebeSYBozorgtar;
			this.ucTafsili_Property.NoeHesabTafsili = ALSARIA.Enums.NoeHesab.MohasebeSYBozorgtar;
			this.ucTafsili_Property.NoeHesabTafsiliList = ((System.Collections.Generic.List<ALSARIA.Enums.NoeHesab>)(resources.GetObject("ucTafsili_Property.NoeHesabTafsiliList")));
			this.ucTafsili_Property.Pro_ID_VahedMali = 0;
			this.ucTafsili_Property.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
			this.ucTafsili_Property.ShowRemind = false;
			this.ucTafsili_Property.Size = new System.Drawing.Size(372, 26);
			this.ucTafsili_Property.TabIndex = 46;
			this.ucTafsili_Property.ToDate = 0;
			this.ucTafsili_Property.txtText = "";
			this.ucTafsili_Property.txtWaterMarkText = "نیازمندی را وارد نمایید";
			// 
			// ucToolbar_Grid
			// 
			this.ucToolbar_Grid.Changed = false;
			this.tlpPanel.SetColumnSpan(this.ucToolbar_Grid, 5);
			this.ucToolbar_Grid.Dock = System.Windows.Forms.DockStyle.Fill;
			this.ucToolbar_Grid.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
			this.ucToolbar_Grid.Location = new System.Drawing.Point(0, 160);
			this.ucToolbar_Grid.Margin = new System.Windows.Forms.Padding(0);
			this.ucToolbar_Grid.Name = "ucToolbar_Grid";
			this.ucToolbar_Grid.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
			this.ucToolbar_Grid.Size = new System.Drawing.Size(927, 32);
			this.ucToolbar_Grid.TabIndex = 45;
			// 
			// ucProject_Cycle
			// 
			this.ucProject_Cycle.AddBlankRow = false;
			this.ucProject_Cycle.Changed = false;
			this.tlpPanel.SetColumnSpan(this.ucProject_Cycle, 2);
			this.ucProject_Cycle.DisplayMember = "";
			this.ucProject_Cycle.Dock = System.Windows.Forms.DockStyle.Fill;
			this.ucProject_Cycle.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
			this.ucProject_Cycle.LableText = "دوره مالی:";
			this.ucProject_Cycle.Location = new System.Drawing.Point(411, 3);
			this.ucProject_Cycle.lstColumnsSize = new int[] { 120};
			this.ucProject_Cycle.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
			this.ucProject_Cycle.Name = "ucProject_Cycle";
			this.ucProject_Cycle.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
			this.ucProject_Cycle.SelectedValue = null;
			this.ucProject_Cycle.SelectedYear = null;
			this.ucProject_Cycle.Size = new System.Drawing.Size(512, 26);
			this.ucProject_Cycle.TabIndex = 32;
			// 
			// ucOrganization_Property
			// 
			this.ucOrganization_Property.AddBlankRow = false;
			this.ucOrganization_Property.Changed = false;
			this.tlpPanel.SetColumnSpan(this.ucOrganization_Property, 2);
			this.ucOrganization_Property.Dock = System.Windows.Forms.DockStyle.Fill;
			this.ucOrganization_Property.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
			this.ucOrganization_Property.LableText = "واحد مالی:";
			this.ucOrganization_Property.Location = new System.Drawing.Point(411, 35);
			this.ucOrganization_Property.lstColumnsSize = new int[] { 120};
			this.ucOrganization_Property.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
			this.ucOrganization_Property.Name = "ucOrganization_Property";
			this.ucOrganization_Property.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
			this.ucOrganization_Property.SelectedOrganization = null;
			this.ucOrganization_Property.SelectedValue = null;
			this.ucOrganization_Property.Size = new System.Drawing.Size(512, 26);
			this.ucOrganization_Property.TabIndex = 31;
			// 
			// ucAutoCode
			// 
			this.ucAutoCode.Changed = false;
			this.tlpPanel.SetColumnSpan(this.ucAutoCode, 2);
			this.ucAutoCode.Dock = System.Windows.Forms.DockStyle.Fill;
			this.ucAutoCode.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
			this.ucAutoCode.LabelText = "شماره حواله:";
			this.ucAutoCode.Location = new System.Drawing.Point(3, 3);
			this.ucAutoCode.lstColumnsSize = new int[] { 100, 80, 70};
			this.ucAutoCode.Name = "ucAutoCode";
			this.ucAutoCode.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
			this.ucAutoCode.ShowDeleteButton = true;
			this.ucAutoCode.ShowEditButton = true;
			this.ucAutoCode.Size = new System.Drawing.Size(374, 26);
			this.ucAutoCode.TabIndex = 1;
			this.ucAutoCode.txtText = "";
			this.ucAutoCode.txtWaterMarkText = "شماره حواله";
			this.ucAutoCode.btnDeleteClicked += new ALSARIA.UserControls.ucAutoCodeProperty.delBtnDeleteClicked(this.ucAutoCode_btnDeleteClicked);
			// 
			// lblProject_Description
			// 
			this.lblProject_Description.Dock = System.Windows.Forms.DockStyle.Fill;
			this.lblProject_Description.Font = new System.Drawing.Font("Tahoma", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
			this.lblProject_Description.Location = new System.Drawing.Point(283, 64);
			this.lblProject_Description.Name = "lblProject_Description";
			this.lblProject_Description.Size = new System.Drawing.Size(94, 32);
			this.lblProject_Description.TabIndex = 25;
			this.lblProject_Description.Tag = "";
			this.lblProject_Description.Text = "شماره درخواست:";
			this.lblProject_Description.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// ucDate
			// 
			this.ucDate.BackColor = System.Drawing.Color.LightSlateGray;
			this.ucDate.Changed = false;
			this.ucDate.Cursor = System.Windows.Forms.Cursors.IBeam;
			this.ucDate.Dock = System.Windows.Forms.DockStyle.Left;
			this.ucDate.ErrorColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
			this.ucDate.Font = new System.Drawing.Font("Tahoma", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
			this.ucDate.Location = new System.Drawing.Point(133, 67);
			this.ucDate.Name = "ucDate";
			this.ucDate.Padding = new System.Windows.Forms.Padding(1);
			this.ucDate.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
			this.ucDate.Size = new System.Drawing.Size(144, 26);
			this.ucDate.TabIndex = 39;
			this.ucDate.Tag = "رخداد مالی";
			// 
			// ucMat_Code
			// 
			this.ucMat_Code.Changed = false;
			this.tlpPanel.SetColumnSpan(this.ucMat_Code, 2);
			this.ucMat_Code.Dock = System.Windows.Forms.DockStyle.Fill;
			this.ucMat_Code.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
			this.ucMat_Code.Location = new System.Drawing.Point(3, 35);
			this.ucMat_Code.lstColumnsSize = new int[] { 100};
			this.ucMat_Code.Mat_ID = 0L;
			this.ucMat_Code.Name = "ucMat_Code";
			this.ucMat_Code.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
			this.ucMat_Code.Size = new System.Drawing.Size(374, 26);
			this.ucMat_Code.TabIndex = 40;
			this.ucMat_Code.txtText = "کد حواله";
			
			// 
			// ucGrid_Property
			// 
			this.ucGrid_Property.Changed = false;
			this.tlpPanel.SetColumnSpan(this.ucGrid_Property, 5);
			this.ucGrid_Property.DataSource = null;
			this.ucGrid_Property.Dock = System.Windows.Forms.DockStyle.Fill;
			this.ucGrid_Property.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
			this.ucGrid_Property.Location = new System.Drawing.Point(4, 195);
			this.ucGrid_Property.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
			this.ucGrid_Property.Name = "ucGrid_Property";
			this.ucGrid_Property.NextControlForSendingFocuse = null;
			this.ucGrid_Property.PrintSettings = null;
			this.ucGrid_Property.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
			this.ucGrid_Property.ShowColumnHeader = true;
			this.ucGrid_Property.ShowFilterBar = false;
			this.ucGrid_Property.ShowGroupBox = false;
			this.ucGrid_Property.ShowGroupTotal = true;
			this.ucGrid_Property.ShowLblSelectAll = false;
			this.ucGrid_Property.ShowRowHeader = true;
			this.ucGrid_Property.ShowToolBar = true;
			this.ucGrid_Property.ShowTotalRow = true;
			this.ucGrid_Property.Size = new System.Drawing.Size(919, 367);
			this.ucGrid_Property.TabIndex = 7;
			// 
			// lblOrder_Name
			// 
			this.lblOrder_Name.Dock = System.Windows.Forms.DockStyle.Fill;
			this.lblOrder_Name.Font = new System.Drawing.Font("Tahoma", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
			this.lblOrder_Name.Location = new System.Drawing.Point(810, 565);
			this.lblOrder_Name.Name = "lblOrder_Name";
			this.lblOrder_Name.Size = new System.Drawing.Size(114, 32);
			this.lblOrder_Name.TabIndex = 4;
			this.lblOrder_Name.Tag = "";
			this.lblOrder_Name.Text = "شرح رخداد مالی:";
			this.lblOrder_Name.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// txtSharh
			// 
			this.tlpPanel.SetColumnSpan(this.txtSharh, 4);
			this.txtSharh.DisabledReplacePersianChar = false;
			this.txtSharh.Dock = System.Windows.Forms.DockStyle.Fill;
			this.txtSharh.Font = new System.Drawing.Font("Tahoma", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
			this.txtSharh.HelpIndex = null;
			this.txtSharh.Location = new System.Drawing.Point(3, 568);
			this.txtSharh.Multiline = true;
			this.txtSharh.Name = "txtSharh";
			this.txtSharh.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
			this.txtSharh.Size = new System.Drawing.Size(801, 26);
			this.txtSharh.TabIndex = 0;
			this.txtSharh.Tag = "رخداد مالی";
			this.txtSharh.WaterMark = "شرح حواله را وارد نمایید.";
			// 
			// ucToolbar_Buttons
			// 
			this.ucToolbar_Buttons.Changed = false;
			this.ucToolbar_Buttons.Dock = System.Windows.Forms.DockStyle.Bottom;
			this.ucToolbar_Buttons.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
			this.ucToolbar_Buttons.Location = new System.Drawing.Point(0, 597);
			this.ucToolbar_Buttons.Margin = new System.Windows.Forms.Padding(0);
			this.ucToolbar_Buttons.Name = "ucToolbar_Buttons";
			this.ucToolbar_Buttons.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
			this.ucToolbar_Buttons.Size = new System.Drawing.Size(927, 34);
			this.ucToolbar_Buttons.TabIndex = 44;
			// 
			// frmBargeh
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 16F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.ClientSize = new System.Drawing.Size(927, 631);
			this.Controls.Add(this.tlpPanel);
			this.Controls.Add(this.ucToolbar_Buttons);
			this.MaximizeBox = true;
			this.MinimizeBox = true;
			this.Name = "frmBargeh_Forosh";
			this.Text = "حواله بهای تمام شده";
			this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.frmProjectCoding_FormClosing);
			this.Load += new System.EventHandler(this.frmProjectCoding_Load);
			this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.frmBarge_KeyDown);
			this.tlpPanel.ResumeLayout(false);
			this.tlpPanel.PerformLayout();
			this.ResumeLayout(false);
		}
	}
}
