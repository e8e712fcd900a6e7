using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using ALSARIA.Enums;

namespace ALSARIA.TimeCard.PersenelEnterExits
{
    partial class FrmPersenelEnterExitAdd
    {
        private System.ComponentModel.IContainer components = null;
        private TableLayoutPanel tableLayoutPanel1;
        private Label lblTime;
        private Label lblDate;
        private ALSARIA.UserControls.ucTafsiliProperty tafsiliProperty;
        private ALSARIA.UserControls.ucDate dateControl;
        private ALSARIA.UserControls.ucTime ucTime;
        private ALSARIA.UserControls.ucToolbarProperty ucToolbar;
        private ALSARIA.Controls.sCheckBox chkNextDayItem;
        private ALSARIA.UserControls.ucAutoCodeProperty ucAutoCodeProperty1;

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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FrmPersenelEnterExitAdd));
            tableLayoutPanel1 = new TableLayoutPanel();
            chkNextDayItem = new ALSARIA.Controls.sCheckBox();
            ucTime = new ALSARIA.UserControls.ucTime();
            dateControl = new ALSARIA.UserControls.ucDate();
            lblTime = new Label();
            lblDate = new Label();
            tafsiliProperty = new ALSARIA.UserControls.ucTafsiliProperty();
            ucToolbar = new ALSARIA.UserControls.ucToolbarProperty();
            ucAutoCodeProperty1 = new ALSARIA.UserControls.ucAutoCodeProperty();
            tableLayoutPanel1.SuspendLayout();
            SuspendLayout();
            // 
            // tableLayoutPanel1
            // 
            tableLayoutPanel1.ColumnCount = 3;
            tableLayoutPanel1.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 140F));
            tableLayoutPanel1.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 85F));
            tableLayoutPanel1.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 100F));
            tableLayoutPanel1.Controls.Add(ucAutoCodeProperty1, 0, 0);
            tableLayoutPanel1.Controls.Add(chkNextDayItem, 2, 3);
            tableLayoutPanel1.Controls.Add(ucTime, 1, 3);
            tableLayoutPanel1.Controls.Add(dateControl, 1, 2);
            tableLayoutPanel1.Controls.Add(lblTime, 0, 3);
            tableLayoutPanel1.Controls.Add(lblDate, 0, 2);
            tableLayoutPanel1.Controls.Add(tafsiliProperty, 0, 1);
            tableLayoutPanel1.Dock = DockStyle.Fill;
            tableLayoutPanel1.Location = new Point(0, 0);
            tableLayoutPanel1.Name = "tableLayoutPanel1";
            tableLayoutPanel1.RowCount = 5;
            tableLayoutPanel1.RowStyles.Add(new RowStyle(SizeType.Absolute, 32F));
            tableLayoutPanel1.RowStyles.Add(new RowStyle(SizeType.Absolute, 32F));
            tableLayoutPanel1.RowStyles.Add(new RowStyle(SizeType.Absolute, 32F));
            tableLayoutPanel1.RowStyles.Add(new RowStyle(SizeType.Absolute, 32F));
            tableLayoutPanel1.RowStyles.Add(new RowStyle(SizeType.Percent, 100F));
            tableLayoutPanel1.Size = new Size(417, 148);
            tableLayoutPanel1.TabIndex = 0;
            // 
            // chkNextDayItem
            // 
            chkNextDayItem.Dock = DockStyle.Left;
            chkNextDayItem.Font = new Font("Tahoma", 11.25F, FontStyle.Regular, GraphicsUnit.Point);
            chkNextDayItem.Location = new Point(98, 99);
            chkNextDayItem.Name = "chkNextDayItem";
            chkNextDayItem.Size = new Size(91, 26);
            chkNextDayItem.TabIndex = 25;
            chkNextDayItem.Text = "روز بعد";
            chkNextDayItem.UseVisualStyleBackColor = false;
            // 
            // ucTime
            // 
            ucTime.BackColor = Color.LightSlateGray;
            ucTime.Changed = false;
            ucTime.Cursor = Cursors.IBeam;
            ucTime.Dock = DockStyle.Left;
            ucTime.Font = new Font("Tahoma", 11.25F, FontStyle.Regular, GraphicsUnit.Point);
            ucTime.Location = new Point(195, 99);
            ucTime.Name = "ucTime";
            ucTime.Padding = new Padding(1);
            ucTime.RightToLeft = RightToLeft.Yes;
            ucTime.SendTab = true;
            ucTime.Size = new Size(79, 26);
            ucTime.TabIndex = 21;
            // 
            // dateControl
            // 
            dateControl.BackColor = Color.LightSlateGray;
            dateControl.Changed = false;
            tableLayoutPanel1.SetColumnSpan(dateControl, 2);
            dateControl.Cursor = Cursors.IBeam;
            dateControl.Dock = DockStyle.Left;
            dateControl.ErrorColor = Color.FromArgb(255, 0, 0);
            dateControl.Font = new Font("Tahoma", 11.25F, FontStyle.Regular, GraphicsUnit.Point);
            dateControl.Location = new Point(130, 67);
            dateControl.Name = "dateControl";
            dateControl.Padding = new Padding(1);
            dateControl.RightToLeft = RightToLeft.Yes;
            dateControl.Size = new Size(144, 26);
            dateControl.TabIndex = 20;
            // 
            // lblTime
            // 
            lblTime.Dock = DockStyle.Fill;
            lblTime.Font = new Font("Tahoma", 11.25F, FontStyle.Regular, GraphicsUnit.Point);
            lblTime.Location = new Point(280, 96);
            lblTime.Name = "lblTime";
            lblTime.Size = new Size(134, 32);
            lblTime.TabIndex = 18;
            lblTime.Text = "ساعت :";
            lblTime.TextAlign = ContentAlignment.MiddleRight;
            // 
            // lblDate
            // 
            lblDate.Dock = DockStyle.Fill;
            lblDate.Font = new Font("Tahoma", 11.25F, FontStyle.Regular, GraphicsUnit.Point);
            lblDate.Location = new Point(280, 64);
            lblDate.Name = "lblDate";
            lblDate.Size = new Size(134, 32);
            lblDate.TabIndex = 18;
            lblDate.Text = "تاریخ :";
            lblDate.TextAlign = ContentAlignment.MiddleRight;
            // 
            // tafsiliProperty
            // 
            tafsiliProperty.btnText = "...";
            tafsiliProperty.Changed = false;
            tafsiliProperty.ChangedTafsili = false;
            tableLayoutPanel1.SetColumnSpan(tafsiliProperty, 3);
            tafsiliProperty.Dock = DockStyle.Fill;
            tafsiliProperty.Font = new Font("Tahoma", 9F, FontStyle.Regular, GraphicsUnit.Point);
            tafsiliProperty.LabelText = "طرف حساب :";
            tafsiliProperty.lblText = "";
            tafsiliProperty.Location = new Point(3, 35);
            tafsiliProperty.lstColumnsSize = new int[] { 140, 100, 50 };
            tafsiliProperty.MyBankAccount = null;
            tafsiliProperty.MyCompany = null;
            tafsiliProperty.MyCost = null;
            tafsiliProperty.MyPeople = null;
            tafsiliProperty.MySandoogh = null;
            tafsiliProperty.MyService = null;
            tafsiliProperty.MyTafsili = null;
            tafsiliProperty.Name = "tafsiliProperty";
            tafsiliProperty.NoeHesabPeriod = NoeHesab.None;
            tafsiliProperty.NoeHesabTafsili = NoeHesab.None;
            tafsiliProperty.NoeHesabTafsiliList = (List<NoeHesab>)resources.GetObject("tafsiliProperty.NoeHesabTafsiliList");
            tafsiliProperty.RightToLeft = RightToLeft.Yes;
            tafsiliProperty.Size = new Size(411, 26);
            tafsiliProperty.TabIndex = 19;
            tafsiliProperty.txtText = "";
            tafsiliProperty.txtWaterMarkText = "جستجو";
            // 
            // ucToolbar
            // 
            ucToolbar.Changed = false;
            ucToolbar.Dock = DockStyle.Bottom;
            ucToolbar.Font = new Font("Tahoma", 9F, FontStyle.Regular, GraphicsUnit.Point);
            ucToolbar.Location = new Point(0, 148);
            ucToolbar.Margin = new Padding(0);
            ucToolbar.Name = "ucToolbar";
            ucToolbar.RightToLeft = RightToLeft.Yes;
            ucToolbar.Size = new Size(417, 34);
            ucToolbar.TabIndex = 44;
            // 
            // ucAutoCodeProperty1
            // 
            ucAutoCodeProperty1.Changed = false;
            tableLayoutPanel1.SetColumnSpan(ucAutoCodeProperty1, 3);
            ucAutoCodeProperty1.Dock = DockStyle.Fill;
            ucAutoCodeProperty1.Font = new Font("Tahoma", 9F, FontStyle.Regular, GraphicsUnit.Point);
            ucAutoCodeProperty1.LabelText = "کد :";
            ucAutoCodeProperty1.Location = new Point(3, 3);
            ucAutoCodeProperty1.lstColumnsSize = new int[3];
            ucAutoCodeProperty1.Name = "ucAutoCodeProperty1";
            ucAutoCodeProperty1.RightToLeft = RightToLeft.Yes;
            ucAutoCodeProperty1.ShowDeleteButton = true;
            ucAutoCodeProperty1.ShowEditButton = false;
            ucAutoCodeProperty1.Size = new Size(411, 26);
            ucAutoCodeProperty1.TabIndex = 26;
            ucAutoCodeProperty1.txtText = "";
            ucAutoCodeProperty1.txtWaterMarkText = "جستجو";
            ucAutoCodeProperty1.btnDeleteClicked += new ALSARIA.UserControls.ucAutoCodeProperty.delBtnDeleteClicked(ucAutoCodeProperty1_btnDeleteClicked);
            // 
            // FrmPersenelEnterExitAdd
            // 
            AutoScaleDimensions = new SizeF(7F, 16F);
            AutoScaleMode = AutoScaleMode.Font;
            ClientSize = new Size(417, 182);
            Controls.Add(tableLayoutPanel1);
            Controls.Add(ucToolbar);
            Name = "FrmPersenelEnterExitAdd";
            Text = "ثبت  واحد های بازدید کننده";
            Load += new System.EventHandler(FrmPersenelEnterExitAdd_Load);
            KeyDown += new KeyEventHandler(FrmPersenelEnterExitAdd_KeyDown);
            tableLayoutPanel1.ResumeLayout(false);
            ResumeLayout(false);
        }
    }
}
