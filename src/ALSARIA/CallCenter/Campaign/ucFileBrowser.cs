/*
 * A one-line picker that lists files from a folder on the VoIP server and lets the user choose
 * one. Init stores the folder and loads the list; Fill reads the VoIP settings from the database,
 * connects over SSH, lists the folder and binds the result as key/value pairs to the combo box.
 * The refresh button opens an upload dialog for the same folder and reloads the list only when
 * that dialog returns OK. SelectedText reads or sets the chosen value.
 */
using ALSARIA.CallCenter.Campaign_BLL;
using ALSARIA.Controls;
using ALSARIA.Controls.MessageForms;
using ALSARIA.Resource;
using ALSARIA.Static;
using ALSARIA.Voip.Report_BLL;
using System;
using System.CodeDom.Compiler;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
namespace ALSARIA.CallCenter.Campaign
{
    public class ucFileBrowser : ucBase
    {
        /// <summary>
        /// Remote folder set by Init and reused by Fill and the upload dialog, so Init must run
        /// before either.
        /// </summary>
        string _baseFolder;
        private IContainer components = null;
        private TableLayoutPanel tableLayoutPanel1;
        private sButton sButtonRefresh;
        private sComboBox sComboBoxFile;
        public ucFileBrowser()
        {
            InitializeComponent();
            // These run after InitializeComponent and replace its ID/Title bindings, matching the
            // key/value items that Fill binds.
            this.sComboBoxFile.ValueMember = "value";
            this.sComboBoxFile.DisplayMember = "key";
        }
        public void Init(string baseFolder)
        {
            _baseFolder = baseFolder;
            this.sButtonRefresh.Image = Images.Png(ImageType.RefreshWhite);
            Fill();
        }
        /// <summary>
        /// Cancelling the upload dialog leaves the current list untouched.
        /// </summary>
        void ButtonRefresh_Click(object? sender, EventArgs e)
        {
            using frmUpload f = new frmUpload(_baseFolder);
            if (f.ShowDialog() == DialogResult.OK)
            {
                Fill();
            }
        }
        public string SelectedText
        {
            get
            {
                // With no selection this returns "" rather than null.
                return (this.sComboBoxFile.SelectedValue ?? "").ToString();
            }
            set
            {
                this.sComboBoxFile.SelectedValue = value;
            }
        }
        void Fill()
        {
            ALSARIA.Voip.Report_BLL.Models.VoipSetting s;
            using (var db = GetDb())
            {
                var bll = new VoipConfigBll(UserStatic.CurrentUser);
                 s = bll.GetConfig(db);
            }
            // Without a server address it warns and returns before binding, so the combo keeps
            // whatever list it already had.
            if (String.IsNullOrEmpty(s.Voip_IP))
            {
                OkErrorMessage.ShowMessage("'Empty voip server ip'", "Voip Server");
                return;
            }
            List<EntityView.KeyValue> l = new List<EntityView.KeyValue>();
            try
            {
                var bll = new SshBll(UserStatic.CurrentUser, s);
                bll.Connect();
                try
                {
                    l = bll.GetFiles(_baseFolder);
                }
                finally
                {
                    // DisConnect runs even when listing fails, before the catch block is reached.
                    bll.DisConnect();
                }
            }
            catch (Exception ex)
            {
                OkErrorMessage.ShowMessage(ex);
                // After a connection or listing failure the combo is bound to an empty list, so no
                // earlier selection survives.
                l = new List<EntityView.KeyValue>();
            }
            this.sComboBoxFile.DataSource = l;
        }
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
            this.tableLayoutPanel1 = new TableLayoutPanel();
            this.sButtonRefresh = new sButton();
            this.sComboBoxFile = new sComboBox();
            this.tableLayoutPanel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // tableLayoutPanel1
            // 
            this.tableLayoutPanel1.ColumnCount = 2;
            this.tableLayoutPanel1.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 100F));
            this.tableLayoutPanel1.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 40F));
            this.tableLayoutPanel1.Controls.Add(this.sButtonRefresh, 1, 0);
            this.tableLayoutPanel1.Controls.Add(this.sComboBoxFile, 0, 0);
            this.tableLayoutPanel1.Dock = DockStyle.Fill;
            this.tableLayoutPanel1.Location = new Point(0, 0);
            this.tableLayoutPanel1.Margin = new Padding(0);
            this.tableLayoutPanel1.Name = "tableLayoutPanel1";
            this.tableLayoutPanel1.RowCount = 1;
            this.tableLayoutPanel1.RowStyles.Add(new RowStyle(SizeType.Percent, 100F));
            this.tableLayoutPanel1.Size = new Size(342, 32);
            this.tableLayoutPanel1.TabIndex = 0;
            // 
            // sButtonRefresh
            // 
            this.sButtonRefresh.Dock = DockStyle.Fill;
            this.sButtonRefresh.Location = new Point(0, 0);
            this.sButtonRefresh.Margin = new Padding(0);
            this.sButtonRefresh.Name = "sButtonRefresh";
            this.sButtonRefresh.Size = new Size(40, 32);
            this.sButtonRefresh.TabIndex = 46;
            this.sButtonRefresh.ThemeIconID = null;
            this.sButtonRefresh.UseVisualStyleBackColor = true;
            this.sButtonRefresh.Click += new EventHandler(this.ButtonRefresh_Click);
            // 
            // sComboBoxFile
            // 
            this.sComboBoxFile.DisplayMember = "Title";
            this.sComboBoxFile.Dock = DockStyle.Fill;
            this.sComboBoxFile.DropDownStyle = ComboBoxStyle.DropDownList;
            this.sComboBoxFile.Font = new Font("Tahoma", 11.25F, FontStyle.Regular, GraphicsUnit.Point);
            this.sComboBoxFile.FormattingEnabled = true;
            this.sComboBoxFile.Location = new Point(40, 0);
            this.sComboBoxFile.Margin = new Padding(0);
            this.sComboBoxFile.Name = "sComboBoxFile";
            this.sComboBoxFile.Size = new Size(302, 26);
            this.sComboBoxFile.TabIndex = 47;
            this.sComboBoxFile.Tag = "sComboBox";
            this.sComboBoxFile.ValueMember = "ID";
            // 
            // ucFileBrowser
            // 
            this.AutoScaleDimensions = new SizeF(7F, 14F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.BorderStyle = BorderStyle.FixedSingle;
            this.Controls.Add(this.tableLayoutPanel1);
            this.DoubleBuffered = true;
            this.Name = "ucFileBrowser";
            this.Size = new Size(342, 32);
            this.tableLayoutPanel1.ResumeLayout(false);
            this.ResumeLayout(false);
        }
    }
}
