/*
 * Edits a scale's connection settings. Init fills the type combo from the ScalesType domain list,
 * SetData loads a CalbevanModelView (or its JSON) into the controls, and GetData validates the
 * controls and reads them back. The combo's SelectedValueChanged handler shows or collapses the
 * second text row, so the chosen type decides which fields are visible, checked and saved. Init
 * should run before SetData so that the combo has ID values to select.
 */
using ALSARIA.Common_BLL;
using ALSARIA.Controls;
using ALSARIA.Controls.MessageForms;
using ALSARIA.Entity;
using ALSARIA.Enums;
using ALSARIA.Resource;
using ALSARIA.Trade.Scales_BLL.Models;
using ALSARIA.UserControls;
using ALSARIA.Utility;
using Janus.Windows.GridEX;
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace ALSARIA.Trade.Scales.uc
{
    /// <summary>
    /// Settings editor for a connected scale: type, IP and port, loaded from and saved to
    /// CalbevanModelView.
    /// </summary>
    public class ucCalbevan : ucBase
    {
        #region *** Parameters ***
        #endregion

        #region *** Constructor & Events ***
        public ucCalbevan()
        {
            InitializeComponent();
        }

        private void ucCalbevan_Load(object sender, EventArgs e)
        {
        }

        public void Init()
        {
            #region FillCombo
            DomainBll domBLL = new DomainBll(CurrentUser);
            // The data context is disposed right after the lookup. The returned list becomes the
            // combo's DataSource, showing Title with ID as the value.
            using (HesabdariDBDataContext db = GetDb()) {
                cmbScalesType.DataSource = domBLL.GetByDom_ID((int)DomainType.ScalesType, db);
            }
            cmbScalesType.CreateControl();
            #endregion
        }
        #endregion

        #region *** Methods ***
        /// <summary>
        /// For SheryNet, row 1 stays at 32 pixels while row 2 (lblPort, txtScalesIp) is hidden and
        /// collapsed to height 0. Any other type shows both rows at 32 pixels.
        /// </summary>
        private void cmbMediaType_SelectedValueChanged(object sender, EventArgs e)
        {
            if (cmbScalesType.SelectedValue == null)
                return;

            ScalesMediaType scalesMediaType = (ScalesMediaType)cmbScalesType.SelectedValue.ToInt();
            if (scalesMediaType == ScalesMediaType.SheryNet)
            {
                {
                    lblIP.Visible = txtIP.Visible = txtIP.Enabled = true;
                    lblPort.Visible = txtScalesIp.Visible = txtScalesIp.Enabled = false;

                    tableLayoutPanel1.RowStyles[1].Height = 32;
                    tableLayoutPanel1.RowStyles[2].Height = 0;
                }
            }
            else
            {
                lblIP.Visible = txtIP.Visible = txtIP.Enabled = true;
                lblPort.Visible = txtScalesIp.Visible = txtScalesIp.Enabled = true;

                tableLayoutPanel1.RowStyles[1].Height = 32;
                tableLayoutPanel1.RowStyles[2].Height = 32;
            }
        }

        public bool CheckFormFiled()
        {
            // Checks stop at the first failure, which is reported through OkErrorMessage. A value
            // below 1 means no type is chosen.
            if(cmbScalesType.SelectedValue.ToInt() < 1)
            {
                OkErrorMessage.ShowMessage("نوع ترازو مشخص نشده است.");
                return false;
            }
            // SheryNet requires only txtIP, and Net requires only txtScalesIp. Any other type
            // passes with both boxes empty.
            if (cmbScalesType.SelectedValue.ToInt() == (int)ScalesMediaType.SheryNet && string.IsNullOrEmpty(txtIP.Text))
            {
                OkErrorMessage.ShowMessage("آیپی ترازو بایستی وارد شود.");
                return false;
            }
            if (cmbScalesType.SelectedValue.ToInt() == (int)ScalesMediaType.Net && string.IsNullOrEmpty(txtScalesIp.Text))
            {
                OkErrorMessage.ShowMessage("پورت ترازو بایستی وارد شود.");
                return false;
            }
            return true;
        }

        /// <summary>
        /// Returns null after a failed check, so callers must test the result before saving it.
        /// </summary>
        public CalbevanModelView GetData()
        {
            if (!CheckFormFiled())
                return null;

            CalbevanModelView res = new CalbevanModelView();
            res.Dom_ID_Type = cmbScalesType.SelectedValue.ToInt();
            // For every type, the trimmed text of txtIP is stored as PortNumber.
            res.PortNumber = txtIP.Text.Trim();
            // SheryNet saves an empty ScalesIP even if the hidden txtScalesIp still holds text
            // from an earlier type.
            if (res.Dom_ID_Type == (int)ScalesMediaType.SheryNet)
            {
                res.ScalesIP = "";
            }
            else
            {
                res.ScalesIP = txtScalesIp.Text.Trim();
            }
            return res;
        }

        public void SetData(string json)
        {
            // A null deserialization result is replaced by an empty model in the overload below.
            SetData(json.DeserializeObject<CalbevanModelView>());
        }

        public void SetData(CalbevanModelView data)
        {
            if (data is null)
                data = new CalbevanModelView();
            // This can raise SelectedValueChanged, which sets row visibility before the text boxes
            // are filled.
            cmbScalesType.SelectedValue = data.Dom_ID_Type;
            txtIP.Text = data.PortNumber;
            txtScalesIp.Text = data.ScalesIP;
        }

        /// <summary>
        /// Copies Enabled to the three inputs before the base raises EnabledChanged, so subscribers
        /// already see the inputs updated.
        /// </summary>
        protected override void OnEnabledChanged(EventArgs e)
        {
            cmbScalesType.Enabled = txtIP.Enabled = txtScalesIp.Enabled = Enabled;
            base.OnEnabledChanged(e);
        }

        #endregion

        #region *** Designer ***
        private System.ComponentModel.IContainer components = null;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel1;
        private System.Windows.Forms.Label lblPort;
        private System.Windows.Forms.Label lblScalesType;
        private System.Windows.Forms.Label lblIP;
        /// <summary>
        /// Row 2 input next to lblPort. Its text becomes ScalesIP, with a limit of 15 characters.
        /// </summary>
        private ALSARIA.Controls.sTextBox txtScalesIp;
        /// <summary>
        /// Row 1 input next to lblIP. Its text becomes PortNumber, with a limit of 5 characters.
        /// </summary>
        private ALSARIA.Controls.sTextBox txtIP;
        private ALSARIA.Controls.sComboBox cmbScalesType;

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
            this.tableLayoutPanel1 = new System.Windows.Forms.TableLayoutPanel();
            this.lblScalesType = new System.Windows.Forms.Label();
            this.lblIP = new System.Windows.Forms.Label();
            this.lblPort = new System.Windows.Forms.Label();
            this.txtScalesIp = new ALSARIA.Controls.sTextBox();
            this.txtIP = new ALSARIA.Controls.sTextBox();
            this.cmbScalesType = new ALSARIA.Controls.sComboBox();
            this.tableLayoutPanel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // tableLayoutPanel1
            // 
            this.tableLayoutPanel1.ColumnCount = 2;
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 120F));
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel1.Controls.Add(this.lblScalesType, 0, 0);
            this.tableLayoutPanel1.Controls.Add(this.lblIP, 0, 1);
            this.tableLayoutPanel1.Controls.Add(this.lblPort, 0, 2);
            this.tableLayoutPanel1.Controls.Add(this.txtScalesIp, 1, 2);
            this.tableLayoutPanel1.Controls.Add(this.txtIP, 1, 1);
            this.tableLayoutPanel1.Controls.Add(this.cmbScalesType, 1, 0);
            this.tableLayoutPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel1.Location = new System.Drawing.Point(0, 0);
            this.tableLayoutPanel1.Name = "tableLayoutPanel1";
            this.tableLayoutPanel1.RowCount = 4;
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 32F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 32F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 32F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tableLayoutPanel1.Size = new System.Drawing.Size(378, 107);
            this.tableLayoutPanel1.TabIndex = 0;
            // 
            // lblScalesType
            // 
            this.lblScalesType.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblScalesType.Font = new System.Drawing.Font("IranSans", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            this.lblScalesType.Location = new System.Drawing.Point(261, 0);
            this.lblScalesType.Name = "lblScalesType";
            this.lblScalesType.Size = new System.Drawing.Size(114, 32);
            this.lblScalesType.TabIndex = 22;
            this.lblScalesType.Tag = "";
            this.lblScalesType.Text = "";
            this.lblScalesType.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // lblIP
            // 
            this.lblIP.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblIP.Font = new System.Drawing.Font("IranSans", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            this.lblIP.Location = new System.Drawing.Point(261, 32);
            this.lblIP.Name = "lblIP";
            this.lblIP.Size = new System.Drawing.Size(114, 32);
            this.lblIP.TabIndex = 23;
            this.lblIP.Tag = "";
            this.lblIP.Text = "";
            this.lblIP.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // lblPort
            // 
            this.lblPort.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblPort.Font = new System.Drawing.Font("IranSans", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            this.lblPort.Location = new System.Drawing.Point(261, 64);
            this.lblPort.Name = "lblPort";
            this.lblPort.Size = new System.Drawing.Size(114, 32);
            this.lblPort.TabIndex = 22;
            this.lblPort.Tag = "";
            this.lblPort.Text = "";
            this.lblPort.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // txtScalesIp
            // 
            this.txtScalesIp.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txtScalesIp.Font = new System.Drawing.Font("IranSans", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            this.txtScalesIp.HelpIndex = null;
            this.txtScalesIp.Location = new System.Drawing.Point(3, 67);
            this.txtScalesIp.MaxLength = 15;
            this.txtScalesIp.Multiline = true;
            this.txtScalesIp.Name = "txtScalesIp";
            this.txtScalesIp.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.txtScalesIp.Size = new System.Drawing.Size(252, 26);
            this.txtScalesIp.TabIndex = 24;
            this.txtScalesIp.Tag = "";
            this.txtScalesIp.WaterMark = "";
            // 
            // txtIP
            // 
            this.txtIP.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txtIP.Font = new System.Drawing.Font("IranSans", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            this.txtIP.HelpIndex = null;
            this.txtIP.Location = new System.Drawing.Point(3, 35);
            this.txtIP.MaxLength = 5;
            this.txtIP.Multiline = true;
            this.txtIP.Name = "txtIP";
            this.txtIP.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.txtIP.Size = new System.Drawing.Size(252, 26);
            this.txtIP.TabIndex = 24;
            this.txtIP.Tag = "";
            this.txtIP.WaterMark = "";
            // 
            // cmbScalesType
            // 
            this.cmbScalesType.DisplayMember = "Title";
            this.cmbScalesType.Dock = System.Windows.Forms.DockStyle.Fill;
            this.cmbScalesType.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbScalesType.Font = new System.Drawing.Font("IranSans", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            this.cmbScalesType.FormattingEnabled = true;
            this.cmbScalesType.Location = new System.Drawing.Point(3, 3);
            this.cmbScalesType.Name = "cmbScalesType";
            this.cmbScalesType.Size = new System.Drawing.Size(252, 26);
            this.cmbScalesType.TabIndex = 25;
            this.cmbScalesType.Tag = "";
            this.cmbScalesType.ValueMember = "ID";
            this.cmbScalesType.SelectedValueChanged += new System.EventHandler(this.cmbMediaType_SelectedValueChanged);
            // 
            // ucCalbevan
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.tableLayoutPanel1);
            this.Name = "ucCalbevan";
            this.Size = new System.Drawing.Size(378, 107);
            this.Load += new System.EventHandler(this.ucCalbevan_Load);
            this.tableLayoutPanel1.ResumeLayout(false);
            this.tableLayoutPanel1.PerformLayout();
            this.ResumeLayout(false);
        }
        #endregion
    }
}
