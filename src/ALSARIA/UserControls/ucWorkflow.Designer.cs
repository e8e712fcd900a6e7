using System.Drawing;
using System.Windows.Forms;



using ALSARIA.Controls;
using System.Data.SqlClient;

namespace ALSARIA.UserControls
{
    partial class ucWorkflow : ALSARIA.Controls.ucBase
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        #region Component Designer generated code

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

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {

            this.sTreeView1 = new sTreeView();
            this.aSplitContainer1 = new aSplitContainer();

            this.tableLayoutPanel1 = new System.Windows.Forms.TableLayoutPanel();
            this.sLabel9 = new System.Windows.Forms.Label();
            this.sLabel13 = new System.Windows.Forms.Label();
            this.sLabel12 = new System.Windows.Forms.Label();
            this.sLabel11 = new System.Windows.Forms.Label();
            this.sLabel10 = new System.Windows.Forms.Label();
            this.sLabel8 = new System.Windows.Forms.Label();
            this.sLabel7 = new System.Windows.Forms.Label();
            this.sLabel6 = new System.Windows.Forms.Label();
            this.txtTask_Title = new ALSARIA.Controls.sTextBox();
            this.txtReferComment = new ALSARIA.Controls.sTextBox();
            this.txtReferDateTime = new ALSARIA.Controls.sTextBox();
            this.txtViewDateTime = new ALSARIA.Controls.sTextBox();
            this.txtSendDateTime = new ALSARIA.Controls.sTextBox();
            this.txtUserTitleSender = new ALSARIA.Controls.sTextBox();
            this.txtActionType = new ALSARIA.Controls.sTextBox();
            this.sTextBox7 = new ALSARIA.Controls.sTextBox();

            ((System.ComponentModel.ISupportInitialize)(this.aSplitContainer1)).BeginInit();
            this.aSplitContainer1.Panel1.SuspendLayout();
            this.aSplitContainer1.Panel2.SuspendLayout();
            this.aSplitContainer1.SuspendLayout();

            this.tableLayoutPanel1.SuspendLayout();

            this.SuspendLayout();

            // 
            // aSplitContainer1
            // 
            this.aSplitContainer1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.aSplitContainer1.Location = new System.Drawing.Point(0, 0);
            this.aSplitContainer1.Name = "aSplitContainer1";
            this.aSplitContainer1.Panel1.Controls.Add(this.sTreeView1);
            this.aSplitContainer1.Panel1.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.aSplitContainer1.Panel2.Controls.Add(this.tableLayoutPanel1);
            this.aSplitContainer1.Panel2.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.aSplitContainer1.SaveSize = true;
            this.aSplitContainer1.Size = new System.Drawing.Size(596, 497);
            this.aSplitContainer1.SplitterDistance = 314;
            this.aSplitContainer1.SplitterWidth = 5;
            this.aSplitContainer1.TabIndex = 32;

            this.sTreeView1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.sTreeView1.Location = new System.Drawing.Point(0, 0);
            this.sTreeView1.Name = "sTreeView1";
            this.sTreeView1.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.sTreeView1.RightToLeftLayout = true;
            this.sTreeView1.Size = new System.Drawing.Size(314, 497);
            this.sTreeView1.TabIndex = 0;
            this.sTreeView1.AfterSelect += STreeView1_AfterSelect;

            // 
            // tableLayoutPanel1
            // 
            this.tableLayoutPanel1.ColumnCount = 2;
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 100F));
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));

            this.tableLayoutPanel1.Controls.Add(this.txtTask_Title, 1, 0);
            this.tableLayoutPanel1.Controls.Add(this.sLabel9, 0, 0);

            this.tableLayoutPanel1.Controls.Add(this.sLabel8, 0, 1);
            this.tableLayoutPanel1.Controls.Add(this.sLabel7, 0, 2);
            this.tableLayoutPanel1.Controls.Add(this.sLabel6, 0, 3);
            this.tableLayoutPanel1.Controls.Add(this.sLabel10, 0, 4);
            this.tableLayoutPanel1.Controls.Add(this.sLabel11, 0, 5);
            this.tableLayoutPanel1.Controls.Add(this.sLabel12, 0, 6);
            this.tableLayoutPanel1.Controls.Add(this.sLabel13, 0, 7);

            this.tableLayoutPanel1.Controls.Add(this.txtReferComment, 1, 2);
            this.tableLayoutPanel1.Controls.Add(this.txtReferDateTime, 1, 3);
            this.tableLayoutPanel1.Controls.Add(this.txtViewDateTime, 1, 4);
            this.tableLayoutPanel1.Controls.Add(this.txtSendDateTime, 1, 5);
            this.tableLayoutPanel1.Controls.Add(this.txtUserTitleSender, 1, 6);
            this.tableLayoutPanel1.Controls.Add(this.txtActionType, 1, 7);
            this.tableLayoutPanel1.Controls.Add(this.sTextBox7, 1, 1);

            this.tableLayoutPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel1.Location = new System.Drawing.Point(0, 0);
            this.tableLayoutPanel1.Name = "tableLayoutPanel1";
            this.tableLayoutPanel1.RowCount = 10;
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 32F));

            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 32F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 32F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 32F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 32F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 32F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 32F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 32F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 32F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 32F));

            this.tableLayoutPanel1.Size = new System.Drawing.Size(277, 497);
            this.tableLayoutPanel1.TabIndex = 0;
            // 
            // txtTask_Title
            //
            this.txtTask_Title.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txtTask_Title.Font = new System.Drawing.Font("Microsoft Sans Serif", 11.25F);
            this.txtTask_Title.HelpIndex = null;
            this.txtTask_Title.Location = new System.Drawing.Point(3, 3);

            this.txtTask_Title.MaxLength = 15;
            this.txtTask_Title.Name = "txtTask_Title";
            this.txtTask_Title.ReadOnly = true;
            this.txtTask_Title.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.txtTask_Title.Size = new System.Drawing.Size(171, 26);
            this.txtTask_Title.TabIndex = 47;
            this.txtTask_Title.Tag = "Enable";
            this.txtTask_Title.WaterMark = "";
            // 
            // sLabel9
            // 
            this.sLabel9.AutoEllipsis = true;
            this.sLabel9.Dock = System.Windows.Forms.DockStyle.Fill;
            this.sLabel9.Location = new System.Drawing.Point(180, 0);
            this.sLabel9.Name = "sLabel9";
            this.sLabel9.Size = new System.Drawing.Size(94, 32);
            this.sLabel9.TabIndex = 22;
            this.sLabel9.Tag = "Tag";
            this.sLabel9.Text = "نوع کار";
            this.sLabel9.TextAlign = System.Drawing.ContentAlignment.MiddleRight;


            this.sLabel8.AutoEllipsis = true;
            this.sLabel8.Dock = System.Windows.Forms.DockStyle.Fill;
            this.sLabel8.Location = new System.Drawing.Point(180, 32);
            this.sLabel8.Name = "sLabel8";
            this.sLabel8.Size = new System.Drawing.Size(94, 32);
            this.sLabel8.TabIndex = 22;
            this.sLabel8.Tag = "Tag";
            this.sLabel8.Text = "عملیات";
            this.sLabel8.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // sLabel7
            // 
            this.sLabel7.AutoEllipsis = true;
            this.sLabel7.Dock = System.Windows.Forms.DockStyle.Fill;
            this.sLabel7.Location = new System.Drawing.Point(180, 64);
            this.sLabel7.Name = "sLabel7";
            this.sLabel7.Size = new System.Drawing.Size(94, 32);
            this.sLabel7.TabIndex = 22;
            this.sLabel7.Tag = "Tag";
            this.sLabel7.Text = "توضیحات:";
            this.sLabel7.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // sLabel6
            // 
            this.sLabel6.AutoEllipsis = true;
            this.sLabel6.Dock = System.Windows.Forms.DockStyle.Fill;
            this.sLabel6.Location = new System.Drawing.Point(180, 96);
            this.sLabel6.Name = "sLabel6";
            this.sLabel6.Size = new System.Drawing.Size(94, 32);
            this.sLabel6.TabIndex = 22;
            this.sLabel6.Tag = "Tag";
            this.sLabel6.Text = "تاریخ ارجاع:";
            this.sLabel6.TextAlign = System.Drawing.ContentAlignment.MiddleRight;

            this.sLabel10.AutoEllipsis = true;
            this.sLabel10.Dock = System.Windows.Forms.DockStyle.Fill;
            this.sLabel10.Location = new System.Drawing.Point(180, 128);
            this.sLabel10.Name = "sLabel6";
            this.sLabel10.Size = new System.Drawing.Size(94, 32);
            this.sLabel10.TabIndex = 22;
            this.sLabel10.Tag = "Tag";
            this.sLabel10.Text = "تاریخ و زمان بازدید:";
            this.sLabel10.TextAlign = System.Drawing.ContentAlignment.MiddleRight;

            this.sLabel11.AutoEllipsis = true;
            this.sLabel11.Dock = System.Windows.Forms.DockStyle.Fill;
            this.sLabel11.Location = new System.Drawing.Point(180, 160);
            this.sLabel11.Name = "sLabel6";
            this.sLabel11.Size = new System.Drawing.Size(94, 32);
            this.sLabel11.TabIndex = 22;
            this.sLabel11.Tag = "Tag";
            this.sLabel11.Text = "تاریخ و زمان ارجاع:";
            this.sLabel11.TextAlign = System.Drawing.ContentAlignment.MiddleRight;

            this.sLabel12.AutoEllipsis = true;
            this.sLabel12.Dock = System.Windows.Forms.DockStyle.Fill;
            this.sLabel12.Location = new System.Drawing.Point(180, 192);
            this.sLabel12.Name = "sLabel6";
            this.sLabel12.Size = new System.Drawing.Size(94, 32);
            this.sLabel12.TabIndex = 22;
            this.sLabel12.Tag = "Tag";
            this.sLabel12.Text = "کاربر ارسال کننده:";
            this.sLabel12.TextAlign = System.Drawing.ContentAlignment.MiddleRight;

            this.sLabel13.AutoEllipsis = true;
            this.sLabel13.Dock = System.Windows.Forms.DockStyle.Fill;
            this.sLabel13.Location = new System.Drawing.Point(180, 224);
            this.sLabel13.Name = "sTextBox1";
            this.sLabel13.Size = new System.Drawing.Size(94, 32);
            this.sLabel13.TabIndex = 22;
            this.sLabel13.Tag = "Tag";
            this.sLabel13.Text = "نوع عملیات";
            this.sLabel13.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // txtReferComment
            //

            this.txtReferComment.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txtReferComment.Font = new System.Drawing.Font("Microsoft Sans Serif", 11.25F);
            this.txtReferComment.HelpIndex = null;
            this.txtReferComment.Location = new System.Drawing.Point(3, 35);

            this.txtReferComment.MaxLength = 15;
            this.txtReferComment.Name = "txtReferComment";
            this.txtReferComment.ReadOnly = true;
            this.txtReferComment.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.txtReferComment.Size = new System.Drawing.Size(171, 26);
            this.txtReferComment.TabIndex = 47;
            this.txtReferComment.Tag = "Enable";
            this.txtReferComment.WaterMark = "";
            // 
            // txtReferDateTime
            //             
            this.txtReferDateTime.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txtReferDateTime.Font = new System.Drawing.Font("Microsoft Sans Serif", 11.25F);
            this.txtReferDateTime.HelpIndex = null;
            this.txtReferDateTime.Location = new System.Drawing.Point(3, 67);

            this.txtReferDateTime.MaxLength = 15;
            this.txtReferDateTime.Name = "txtReferDateTime";
            this.txtReferDateTime.ReadOnly = true;
            this.txtReferDateTime.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.txtReferDateTime.Size = new System.Drawing.Size(171, 26);
            this.txtReferDateTime.TabIndex = 47;
            this.txtReferDateTime.Tag = "Enable";
            this.txtReferDateTime.WaterMark = "";
            // 
            // txtViewDateTime
            //             
            this.txtViewDateTime.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txtViewDateTime.Font = new System.Drawing.Font("Microsoft Sans Serif", 11.25F);
            this.txtViewDateTime.HelpIndex = null;
            this.txtViewDateTime.Location = new System.Drawing.Point(3, 99);

            this.txtViewDateTime.MaxLength = 15;
            this.txtViewDateTime.Name = "txtViewDateTime";
            this.txtViewDateTime.ReadOnly = true;
            this.txtViewDateTime.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.txtViewDateTime.Size = new System.Drawing.Size(171, 26);
            this.txtViewDateTime.TabIndex = 47;
            this.txtViewDateTime.Tag = "Enable";
            this.txtViewDateTime.WaterMark = "";

            // 
            // txtSendDateTime
            //            
            this.txtSendDateTime.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txtSendDateTime.Font = new System.Drawing.Font("Microsoft Sans Serif", 11.25F);
            this.txtSendDateTime.HelpIndex = null;
            this.txtSendDateTime.Location = new System.Drawing.Point(3, 131);

            this.txtSendDateTime.MaxLength = 15;
            this.txtSendDateTime.Name = "txtSendDateTime";
            this.txtSendDateTime.ReadOnly = true;
            this.txtSendDateTime.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.txtSendDateTime.Size = new System.Drawing.Size(171, 26);
            this.txtSendDateTime.TabIndex = 47;
            this.txtSendDateTime.Tag = "Enable";
            this.txtSendDateTime.WaterMark = "";

            // 
            // txtUserTitleSender
            //            
            this.txtUserTitleSender.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txtUserTitleSender.Font = new System.Drawing.Font("Microsoft Sans Serif", 11.25F);
            this.txtUserTitleSender.HelpIndex = null;
            this.txtUserTitleSender.Location = new System.Drawing.Point(3, 163);

            this.txtUserTitleSender.MaxLength = 15;
            this.txtUserTitleSender.Name = "txtUserTitleSender";
            this.txtUserTitleSender.ReadOnly = true;
            this.txtUserTitleSender.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.txtUserTitleSender.Size = new System.Drawing.Size(171, 26);
            this.txtUserTitleSender.TabIndex = 47;
            this.txtUserTitleSender.Tag = "Enable";
            this.txtUserTitleSender.WaterMark = "";
            // 
            // txtActionType
            //            
            this.txtActionType.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txtActionType.Font = new System.Drawing.Font("Microsoft Sans Serif", 11.25F);
            this.txtActionType.HelpIndex = null;
            this.txtActionType.Location = new System.Drawing.Point(3, 195);

            this.txtActionType.MaxLength = 15;
            this.txtActionType.Name = "txtActionType";
            this.txtActionType.ReadOnly = true;
            this.txtActionType.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.txtActionType.Size = new System.Drawing.Size(171, 26);
            this.txtActionType.TabIndex = 47;
            this.txtActionType.Tag = "Enable";
            this.txtActionType.WaterMark = "";

            // 
            // sTextBox7
            //            
            this.sTextBox7.Dock = System.Windows.Forms.DockStyle.Fill;
            this.sTextBox7.Font = new System.Drawing.Font("Microsoft Sans Serif", 11.25F);
            this.sTextBox7.HelpIndex = null;
            this.sTextBox7.Location = new System.Drawing.Point(3, 227);

            this.sTextBox7.MaxLength = 15;
            this.sTextBox7.Name = "sTextBox7";
            this.sTextBox7.ReadOnly = true;
            this.sTextBox7.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.sTextBox7.Size = new System.Drawing.Size(171, 26);
            this.sTextBox7.TabIndex = 47;
            this.sTextBox7.Tag = "Enable";
            this.sTextBox7.WaterMark = "";

            //
            // ucWorkflow
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Inherit;

            this.Controls.Add(this.aSplitContainer1);
            this.Name = "ucWorkflow";
            this.Size = new System.Drawing.Size(596, 497);

            this.aSplitContainer1.Panel1.ResumeLayout(false);
            this.aSplitContainer1.Panel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.aSplitContainer1)).EndInit();
            this.aSplitContainer1.ResumeLayout(false);

            this.tableLayoutPanel1.ResumeLayout(false);
            this.tableLayoutPanel1.PerformLayout();

            this.ResumeLayout(false);

        }





        private ALSARIA.Controls.sTreeView sTreeView1;
        private ALSARIA.Controls.aSplitContainer aSplitContainer1;


        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel1;
        private System.Windows.Forms.Label sLabel9;
        private System.Windows.Forms.Label sLabel13;
        private System.Windows.Forms.Label sLabel12;
        private System.Windows.Forms.Label sLabel11;
        private System.Windows.Forms.Label sLabel10;
        private System.Windows.Forms.Label sLabel8;
        private System.Windows.Forms.Label sLabel7;
        private System.Windows.Forms.Label sLabel6;


        public sTextBox txtTask_Title;

        public ALSARIA.Controls.sTextBox txtReferComment;
        public ALSARIA.Controls.sTextBox txtReferDateTime;
        public ALSARIA.Controls.sTextBox txtViewDateTime;
        public ALSARIA.Controls.sTextBox txtSendDateTime;
        public ALSARIA.Controls.sTextBox txtUserTitleSender;
        public ALSARIA.Controls.sTextBox txtActionType;
        public ALSARIA.Controls.sTextBox sTextBox7;

        #endregion


}
}
