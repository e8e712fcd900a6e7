/*
 * Builds the form's layout: a two-column table with a fixed 110-pixel label column and a
 * stretching field column holds the code, cycle, finance unit, date, tafsili, price and
 * description rows, with the toolbar docked below. The Load, Shown and KeyDown handlers are wired
 * here too.
 */
using ALSARIA.Controls;
using ALSARIA.Enums;
using System.Collections.Generic;
using System.Runtime.CompilerServices;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
namespace ALSARIA.Human.Salary.OperationFolder.BargehMazayaMoredi
{
    public partial class FrmMazayaMorediAdd : frmBaseNew
    {
        private IContainer components;

        private TableLayoutPanel tableLayoutPanel;
        private UserControls.ucOrganizationProperty ucVahedMali;
        private UserControls.ucFinance_CycleProperty ucBargeh_Cycle;
        private UserControls.ucTafsiliProperty ucTafsiliTaf;
        private UserControls.ucAutoDateProperty ucDate_Tarikh;
        private UserControls.ucAutoCodeProperty ucAutoCode;
        private Label lblPrice;
        private sTextBox txtPrice;
        private Label lblDescription;
        private sTextBox txtDescription;
        private UserControls.ucToolbarProperty ucToolbar;
        /// <summary>
        /// Layout is suspended while the controls are added and resumed at the end, so the table
        /// arranges its children in one pass.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FrmMazayaMorediAdd));
            this.tableLayoutPanel = new System.Windows.Forms.TableLayoutPanel();
            this.ucVahedMali = new ALSARIA.UserControls.ucOrganizationProperty();
            this.ucBargeh_Cycle = new ALSARIA.UserControls.ucFinance_CycleProperty();
            this.ucTafsiliTaf = new ALSARIA.UserControls.ucTafsiliProperty();
            this.ucDate_Tarikh = new ALSARIA.UserControls.ucAutoDateProperty();
            this.ucAutoCode = new ALSARIA.UserControls.ucAutoCodeProperty();
            this.lblPrice = new System.Windows.Forms.Label();
            this.txtPrice = new ALSARIA.Controls.sTextBox();
            this.lblDescription = new System.Windows.Forms.Label();
            this.txtDescription = new ALSARIA.Controls.sTextBox();
            this.ucToolbar = new ALSARIA.UserControls.ucToolbarProperty();
            this.tableLayoutPanel.SuspendLayout();
            this.SuspendLayout();
            // 
            // tableLayoutPanel
            // 
            this.tableLayoutPanel.ColumnCount = 2;
            this.tableLayoutPanel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 110F));
            this.tableLayoutPanel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel.Controls.Add(this.ucVahedMali, 0, 2);
            this.tableLayoutPanel.Controls.Add(this.ucBargeh_Cycle, 0, 1);
            this.tableLayoutPanel.Controls.Add(this.ucTafsiliTaf, 0, 4);
            this.tableLayoutPanel.Controls.Add(this.ucDate_Tarikh, 0, 3);
            this.tableLayoutPanel.Controls.Add(this.ucAutoCode, 0, 0);
            this.tableLayoutPanel.Controls.Add(this.lblPrice, 0, 5);
            this.tableLayoutPanel.Controls.Add(this.txtPrice, 1, 5);
            this.tableLayoutPanel.Controls.Add(this.lblDescription, 0, 6);
            this.tableLayoutPanel.Controls.Add(this.txtDescription, 1, 6);
            this.tableLayoutPanel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel.Location = new System.Drawing.Point(0, 0);
            this.tableLayoutPanel.Name = "usbhBxMHWp";
            this.tableLayoutPanel.RowCount = 7;
            this.tableLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 32F));
            this.tableLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 32F));
            this.tableLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 32F));
            this.tableLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 32F));
            this.tableLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 32F));
            this.tableLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 32F));
            this.tableLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tableLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tableLayoutPanel.Size = new System.Drawing.Size(534, 284);
            this.tableLayoutPanel.TabIndex = 0;
            //
            // ucVahedMali
            // 
            this.ucVahedMali.AddBlankRow = false;
            this.ucVahedMali.Changed = false;
            this.tableLayoutPanel.SetColumnSpan(this.ucVahedMali, 3);
            this.ucVahedMali.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ucVahedMali.Font = new System.Drawing.Font("B Yekan", 9F);
            this.ucVahedMali.LableText = "واحد مالی :";
            this.ucVahedMali.Location = new System.Drawing.Point(4, 67);
            this.ucVahedMali.lstColumnsSize = new int[] { 110 };
            this.ucVahedMali.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.ucVahedMali.Name = "ucVahedMali";
            this.ucVahedMali.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.ucVahedMali.SelectedOrganization = null;
            this.ucVahedMali.SelectedValue = null;
            this.ucVahedMali.Size = new System.Drawing.Size(526, 26);
            this.ucVahedMali.TabIndex = 33;
            // 
            // ucBargeh_Cycle
            // 
            this.ucBargeh_Cycle.AddBlankRow = false;
            this.ucBargeh_Cycle.Changed = false;
            this.tableLayoutPanel.SetColumnSpan(this.ucBargeh_Cycle, 2);
            this.ucBargeh_Cycle.DisplayMember = "Title";
            this.ucBargeh_Cycle.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ucBargeh_Cycle.Font = new System.Drawing.Font("B Yekan", 9F);
            this.ucBargeh_Cycle.LableText = "دوره حقوقی :";
            this.ucBargeh_Cycle.Location = new System.Drawing.Point(4, 35);
            this.ucBargeh_Cycle.lstColumnsSize = new int[] { 110 };
            this.ucBargeh_Cycle.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.ucBargeh_Cycle.Name = "ucBargeh_Cycle";
            this.ucBargeh_Cycle.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.ucBargeh_Cycle.SelectedValue = null;
            this.ucBargeh_Cycle.SelectedYear = null;
            this.ucBargeh_Cycle.Size = new System.Drawing.Size(526, 26);
            this.ucBargeh_Cycle.TabIndex = 30;
            // 
            // ucTafsiliTaf
            // 
            this.ucTafsiliTaf.AI_ID_Moin = 0;
            this.ucTafsiliTaf.btnText = "جزییات ...";
            this.ucTafsiliTaf.Changed = false;
            this.ucTafsiliTaf.ChangedTafsili = false;
            this.tableLayoutPanel.SetColumnSpan(this.ucTafsiliTaf, 2);
            this.ucTafsiliTaf.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ucTafsiliTaf.FC_ID = 0;
            this.ucTafsiliTaf.Font = new System.Drawing.Font("B Yekan", 9F);
            this.ucTafsiliTaf.lblText = "تفضیل :";
            this.ucTafsiliTaf.Location = new System.Drawing.Point(4, 131);
            this.ucTafsiliTaf.lstColumnsSize = new int[] { 110, 150, 54 };
            this.ucTafsiliTaf.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.ucTafsiliTaf.MyBankAccount = null;
            this.ucTafsiliTaf.MyCompany = null;
            this.ucTafsiliTaf.MyCost = null;
            this.ucTafsiliTaf.MyPeople = null;
            this.ucTafsiliTaf.MySandoogh = null;
            this.ucTafsiliTaf.MyService = null;
            this.ucTafsiliTaf.MyTafsili = null;
            this.ucTafsiliTaf.Name = "ucTafsiliTaf";
            this.ucTafsiliTaf.NoeHesabPeriod = NoeHesab.None;
            this.ucTafsiliTaf.NoeHesabTafsili = NoeHesab.None;
            this.ucTafsiliTaf.NoeHesabTafsiliList = ((List<NoeHesab>)(resources.GetObject("ucTafsiliTaf.NoeHesabTafsiliList")));
            this.ucTafsiliTaf.Pro_ID_VahedMali = 0;
            this.ucTafsiliTaf.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.ucTafsiliTaf.ShowRemind = false;
            this.ucTafsiliTaf.Size = new System.Drawing.Size(526, 26);
            this.ucTafsiliTaf.TabIndex = 2;
            this.ucTafsiliTaf.ToDate = 0;
            this.ucTafsiliTaf.txtText = "";
            this.ucTafsiliTaf.txtWaterMarkText = "هر متنی...";
            //
            // ucDate_Tarikh
            // 
            this.ucDate_Tarikh.Changed = false;
            this.tableLayoutPanel.SetColumnSpan(this.ucDate_Tarikh, 2);
            this.ucDate_Tarikh.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ucDate_Tarikh.Font = new System.Drawing.Font("B Yekan", 9F);
            this.ucDate_Tarikh.LabelText = "تاریخ :";
            this.ucDate_Tarikh.Location = new System.Drawing.Point(4, 99);
            this.ucDate_Tarikh.lstColumnsSize = new int[] { 110, 150, 80 };
            this.ucDate_Tarikh.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.ucDate_Tarikh.Name = "ucDate_Tarikh";
            this.ucDate_Tarikh.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.ucDate_Tarikh.Size = new System.Drawing.Size(526, 26);
            this.ucDate_Tarikh.TabIndex = 1;
            //
            // ucAutoCode
            // 
            this.ucAutoCode.Changed = false;
            this.tableLayoutPanel.SetColumnSpan(this.ucAutoCode, 2);
            this.ucAutoCode.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ucAutoCode.Font = new System.Drawing.Font("B Yekan", 9F);
            this.ucAutoCode.LabelText = "کد :";
            this.ucAutoCode.Location = new System.Drawing.Point(3, 3);
            this.ucAutoCode.lstColumnsSize = new int[] { 110, 150, 80 };
            this.ucAutoCode.Name = "ucAutoCode";
            this.ucAutoCode.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.ucAutoCode.ShowDeleteButton = false;
            this.ucAutoCode.ShowEditButton = false;
            this.ucAutoCode.ShowOtherButton = false;
            this.ucAutoCode.Size = new System.Drawing.Size(528, 26);
            this.ucAutoCode.TabIndex = 0;
            this.ucAutoCode.txtText = "";
            this.ucAutoCode.txtWaterMarkText = "هر متنی...";
            //
            // lblPrice
            // 
            this.lblPrice.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblPrice.Font = new System.Drawing.Font("B Yekan", 11.25F);
            this.lblPrice.Location = new System.Drawing.Point(427, 160);
            this.lblPrice.Name = "nwSaYHMKzn";
            this.lblPrice.Size = new System.Drawing.Size(104, 32);
            this.lblPrice.TabIndex = 6;
            this.lblPrice.Tag = "Persian";
            this.lblPrice.Text = "مبلغ پرداخت :";
            this.lblPrice.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            //
            // txtPrice
            // 
            this.txtPrice.DisabledReplacePersianChar = false;
            this.txtPrice.Font = new System.Drawing.Font("B Yekan", 11.25F);
            this.txtPrice.HelpIndex = null;
            this.txtPrice.Location = new System.Drawing.Point(275, 161);
            this.txtPrice.Margin = new System.Windows.Forms.Padding(1);
            this.txtPrice.MaxLength = 19;
            this.txtPrice.Multiline = true;
            this.txtPrice.Name = "txtPrice";
            this.txtPrice.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.txtPrice.Size = new System.Drawing.Size(148, 26);
            this.txtPrice.TabIndex = 3;
            this.txtPrice.Tag = "LTR";
            this.txtPrice.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtPrice.ValidationCheck = ValidationStates.NumericOnly;
            this.txtPrice.WaterMark = "ریال";
            //
            // lblDescription
            // 
            this.lblDescription.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblDescription.Font = new System.Drawing.Font("B Yekan", 11.25F);
            this.lblDescription.Location = new System.Drawing.Point(427, 192);
            this.lblDescription.Name = "zZsSiwEpNX";
            this.lblDescription.Size = new System.Drawing.Size(104, 92);
            this.lblDescription.TabIndex = 6;
            this.lblDescription.Tag = "Persian";
            this.lblDescription.Text = "توضیحات :";
            this.lblDescription.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            //
            // txtDescription
            // 
            this.txtDescription.DisabledReplacePersianChar = false;
            this.txtDescription.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txtDescription.Font = new System.Drawing.Font("B Yekan", 11.25F);
            this.txtDescription.HelpIndex = null;
            this.txtDescription.Location = new System.Drawing.Point(3, 195);
            this.txtDescription.Multiline = true;
            this.txtDescription.Name = "txtDescription";
            this.txtDescription.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.txtDescription.Size = new System.Drawing.Size(418, 86);
            this.txtDescription.TabIndex = 4;
            this.txtDescription.Tag = "LTR";
            this.txtDescription.WaterMark = "";
            //
            // ucToolbar
            // 
            this.ucToolbar.Changed = false;
            this.ucToolbar.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.ucToolbar.Font = new System.Drawing.Font("B Yekan", 9F);
            this.ucToolbar.Location = new System.Drawing.Point(0, 284);
            this.ucToolbar.Margin = new System.Windows.Forms.Padding(0);
            this.ucToolbar.Name = "ucToolbar";
            this.ucToolbar.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.ucToolbar.Size = new System.Drawing.Size(534, 34);
            this.ucToolbar.TabIndex = 6;
            //
            // FrmMazayaMorediAdd
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 16F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(534, 318);
            this.Controls.Add(this.tableLayoutPanel);
            this.Controls.Add(this.ucToolbar);
            this.MinimumSize = new System.Drawing.Size(550, 250);
            this.Name = "OZslzDCCavHwENgE9m";
            this.Text = "OZslzDCCavHwENgE9m";
            this.Load += new System.EventHandler(this.FrmBargehMaliyat_Load);
            this.Shown += new System.EventHandler(this.FrmMazayaMorediAdd_Shown);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.FrmMazayaMorediAdd_KeyDown);
            this.tableLayoutPanel.ResumeLayout(false);
            this.tableLayoutPanel.PerformLayout();
            this.ResumeLayout(false);
        }
    }
}
