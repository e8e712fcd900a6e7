/*
 * A dialog for entering or editing the code and name of one TaxShippingGood. The caller sets
 * ForEdit, and sets MyObject to fill the two text boxes. Save runs CheckFormFields and, if it
 * passes, builds a new TaxShippingGood from the trimmed text, then closes with OK. Exit closes
 * with Cancel. The search button opens FrmSearchKala and, on OK, copies the chosen kala's
 * CodeMelli and EnglishName from GetDb() into the boxes.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using ALSARIA.UserControls;
using ALSARIA.Utility;
using ALSARIA.Controls;
using ALSARIA.Enums;
using ALSARIA.Entity;
using ALSARIA.UserControls.Forms;
using ALSARIA.Properties_BLL;

namespace ALSARIA.Trade.BargehTax.OperationFolder
{
    public class frmTaxGoodsAdd : frmBaseNew
    {
        private bool _ForEdit;
        private TaxShippingGood _MyObject;
        private System.ComponentModel.IContainer components;
        private ucToolbarProperty ucToolbarProperty1;
        private TableLayoutPanel tableLayoutPanel1;
        public sTextBox txtCodeKala;
        private Label lblMablagh;
        public sTextBox txtNameKala;
        private Button BtnSearchKala;
        private Label lblTotalName;


        public frmTaxGoodsAdd(bool forEdit)
        {
            components = null;
            InitializeComponent();
            // F2 and Esc are listed here and are also routed to these same buttons by the form's
            // KeyDown handler.
            var btnList = new List<ToolbarButton>
            {
                new ToolbarButton
                {
                    Type = ALSARIA.UserControls.ButtonType.Save,
                    Click = ucToolbarProperty1_BtnSaveClick,
                    Shortcut = "F2"
                },
                new ToolbarButton
                {
                    Type = ALSARIA.UserControls.ButtonType.Exit,
                    Click = ucToolbarProperty1_BtnExitClick,
                    Shortcut = "Esc"
                },
            };
            ucToolbarProperty1.Init(btnList, true, "");
            // This is set after InitializeComponent because the setter writes Text and so replaces
            // the designer's title.
            ForEdit = forEdit;
        }

        public override bool ForEdit
        {
            get
            {
                return _ForEdit;
            }
            set
            {
                _ForEdit = value;
                // The setter picks one of two window titles, one for edit mode and one for
                // new-entry mode.
                Text = value == true ? "ویرایش کالا جدید" : "تعریف کالا جدید";
            }
        }

        public TaxShippingGood MyObject
        {
            get
            {
                return _MyObject;
            }
            set
            {
                _MyObject = value;
                // Passing null clears both boxes, which readies the form for a new entry.
                if (value == null)
                {
                    txtCodeKala.Text = string.Empty;
                    txtNameKala.Text = string.Empty;
                }
                else
                {
                    txtCodeKala.Text = value.sgid;
                    txtNameKala.Text = value.sgt;
                }
            }
        }

        public override bool CheckFormFields()
        {
            // The code is checked before the name, so at most one error message appears per call.
            if (string.IsNullOrWhiteSpace(txtCodeKala.Text))
            {
                ALSARIA.Controls.MessageForms.OkErrorMessage.ShowMessage("کد کالا را وارد نمایید");
                return false;
            }
            else if (string.IsNullOrWhiteSpace(txtNameKala.Text))
            {
                ALSARIA.Controls.MessageForms.OkErrorMessage.ShowMessage("نام کالا را وارد نمایید");
                return false;
            }
            return true;
        }

        #region Event Toolbar

        private void ucToolbarProperty1_BtnSaveClick(object sender, EventArgs e)
        {
            if (!CheckFormFields())
                return;

            // In edit mode the old ID and RowNumber are read from _MyObject, so MyObject must be
            // set before Save. New entries get 0 for both. The object the caller passed in is left
            // unchanged, and MyObject now returns this new instance.
            _MyObject = new TaxShippingGood
            {
                ID = ForEdit ? _MyObject.ID : 0,
                RowNumber = ForEdit ? _MyObject.RowNumber : 0
            };

            #region Properties
            // Both values are trimmed only here, after validation, which rejects a field holding
            // only spaces.
            _MyObject.sgid = txtCodeKala.Text.Trim();
            _MyObject.sgt = txtNameKala.Text.Trim();
            #endregion

            // The caller should read MyObject only when the dialog returns OK.
            DialogResult = DialogResult.OK;
            Close();
        }

        private void ucToolbarProperty1_BtnExitClick(object sender, EventArgs e)
        {
            DialogResult = DialogResult.Cancel;
            Close();
        }

        #endregion

        #region Event Control

        private void frmdoc_details_Load(object sender, EventArgs e)
        {

        }

        private void frmdoc_details_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.F2)
                ucToolbarProperty1.Button(ALSARIA.UserControls.ButtonType.Save).PerformClick();
            else if (e.KeyCode == Keys.Escape)
                ucToolbarProperty1.Button(ALSARIA.UserControls.ButtonType.Exit).PerformClick();
        }

        private void BtnSearchKala_Click(object sender, EventArgs e)
        {
            var f = new FrmSearchKala();
            f.StartPosition = FormStartPosition.CenterScreen;
            f.BackColor = this.BackColor;
            f.Width = 500;
            f.Height = 400;
            f.Text = "جستچوی کالا";
            f.FormBorderStyle = FormBorderStyle.Sizable;
            if (f.ShowDialog() == DialogResult.OK)
            {
                using (var db = GetDb())
                {
                    // The lookup matches on the search form's CurrentID. If no row matches, both
                    // boxes keep their current text.
                    var foundKala = db.kalas.FirstOrDefault(q => q.ID == f.CurrentID);
                    if (foundKala != null)
                    {
                        txtCodeKala.Text = foundKala.CodeMelli;
                        txtNameKala.Text = foundKala.EnglishName;
                    }
                }
            }
            // The search form is disposed here because ShowDialog does not dispose it, and
            // CurrentID has to be read before this point.
            f.Dispose();
        }

        private void txtCodeKala_KeyDown(object sender, KeyEventArgs e)
        {
            // Pressing Space in the code box opens the search instead of typing a space.
            if (e.KeyCode == Keys.Space)
            {
                BtnSearchKala.PerformClick();
            }
        }

        /// <summary>
        /// The text box's SearchFor event goes through the same search path as the button.
        /// </summary>
        private void txtCodeKala_SearchFor(object sender, EventArgs e)
        {
            BtnSearchKala.PerformClick();
        }

        #endregion

        #region Designer Code
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// The table has four columns: a label, the code box (max 13 characters, numeric or empty),
        /// the name box (multiline, max 399 characters, fills the remaining width) and the search
        /// button. Row 0 holds a heading that spans all four columns.
        /// </summary>
        private void InitializeComponent()
        {
            this.ucToolbarProperty1 = new ALSARIA.UserControls.ucToolbarProperty();
            this.tableLayoutPanel1 = new System.Windows.Forms.TableLayoutPanel();
            this.txtCodeKala = new ALSARIA.Controls.sTextBox();
            this.txtNameKala = new ALSARIA.Controls.sTextBox();
            this.lblMablagh = new System.Windows.Forms.Label();
            this.BtnSearchKala = new System.Windows.Forms.Button();
            this.lblTotalName = new System.Windows.Forms.Label();
            this.tableLayoutPanel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // ucToolbarProperty1
            // 
            this.ucToolbarProperty1.Changed = false;
            this.ucToolbarProperty1.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.ucToolbarProperty1.Font = new System.Drawing.Font("B Koodak", 9F);
            this.ucToolbarProperty1.Location = new System.Drawing.Point(0, 70);
            this.ucToolbarProperty1.Margin = new System.Windows.Forms.Padding(0);
            this.ucToolbarProperty1.Name = "ucToolbarProperty1";
            this.ucToolbarProperty1.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.ucToolbarProperty1.Size = new System.Drawing.Size(678, 34);
            this.ucToolbarProperty1.TabIndex = 1;
            // 
            // tableLayoutPanel1
            // 
            this.tableLayoutPanel1.CellBorderStyle = System.Windows.Forms.TableLayoutPanelCellBorderStyle.Single;
            this.tableLayoutPanel1.ColumnCount = 4;
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 100F));
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 200F));
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 40F));
            this.tableLayoutPanel1.Controls.Add(this.txtCodeKala, 1, 1);
            this.tableLayoutPanel1.Controls.Add(this.txtNameKala, 2, 1);
            this.tableLayoutPanel1.Controls.Add(this.lblMablagh, 0, 1);
            this.tableLayoutPanel1.Controls.Add(this.BtnSearchKala, 3, 1);
            this.tableLayoutPanel1.Controls.Add(this.lblTotalName, 0, 0);
            this.tableLayoutPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel1.Location = new System.Drawing.Point(0, 0);
            this.tableLayoutPanel1.Name = "tableLayoutPanel1";
            this.tableLayoutPanel1.RowCount = 3;
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 32F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 32F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel1.Size = new System.Drawing.Size(678, 70);
            this.tableLayoutPanel1.TabIndex = 0;
            // 
            // txtCodeKala
            // 
            this.txtCodeKala.DisabledReplacePersianChar = false;
            this.txtCodeKala.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txtCodeKala.Font = new System.Drawing.Font("B Koodak", 11.25F);
            this.txtCodeKala.HelpIndex = null;
            this.txtCodeKala.Location = new System.Drawing.Point(379, 37);
            this.txtCodeKala.MaxLength = 13;
            this.txtCodeKala.Name = "txtCodeKala";
            this.txtCodeKala.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.txtCodeKala.Size = new System.Drawing.Size(194, 26);
            this.txtCodeKala.TabIndex = 0;
            this.txtCodeKala.Tag = "1";
            this.txtCodeKala.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtCodeKala.ValidationCheck = ALSARIA.Controls.ValidationStates.NumericORNull;
            this.txtCodeKala.WaterMark = "کد کالا";
            this.txtCodeKala.SearchFor += new ALSARIA.Controls.sTextBox.delSearchFor(this.txtCodeKala_SearchFor);
            this.txtCodeKala.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtCodeKala_KeyDown);
            // 
            // txtNameKala
            // 
            this.txtNameKala.DisabledReplacePersianChar = false;
            this.txtNameKala.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txtNameKala.Font = new System.Drawing.Font("B Koodak", 11.25F);
            this.txtNameKala.HelpIndex = null;
            this.txtNameKala.Location = new System.Drawing.Point(45, 37);
            this.txtNameKala.MaxLength = 399;
            this.txtNameKala.Multiline = true;
            this.txtNameKala.Name = "txtNameKala";
            this.txtNameKala.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.txtNameKala.Size = new System.Drawing.Size(327, 26);
            this.txtNameKala.TabIndex = 1;
            this.txtNameKala.Tag = "1";
            this.txtNameKala.WaterMark = "نام کالا";
            // 
            // lblMablagh
            // 
            this.lblMablagh.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblMablagh.Font = new System.Drawing.Font("B Koodak", 11.25F);
            this.lblMablagh.Location = new System.Drawing.Point(580, 34);
            this.lblMablagh.Name = "lblMablagh";
            this.lblMablagh.Size = new System.Drawing.Size(94, 32);
            this.lblMablagh.TabIndex = 47;
            this.lblMablagh.Tag = "4";
            this.lblMablagh.Text = "نام کالا";
            this.lblMablagh.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // BtnSearchKala
            // 
            this.BtnSearchKala.Dock = System.Windows.Forms.DockStyle.Fill;
            this.BtnSearchKala.Location = new System.Drawing.Point(4, 37);
            this.BtnSearchKala.Name = "BtnSearchKala";
            this.BtnSearchKala.Size = new System.Drawing.Size(34, 26);
            this.BtnSearchKala.TabIndex = 2;
            this.BtnSearchKala.TabStop = false;
            this.BtnSearchKala.Text = "...";
            this.BtnSearchKala.UseVisualStyleBackColor = true;
            this.BtnSearchKala.Click += new System.EventHandler(this.BtnSearchKala_Click);
            // 
            // lblTotalName
            // 
            this.tableLayoutPanel1.SetColumnSpan(this.lblTotalName, 4);
            this.lblTotalName.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblTotalName.Font = new System.Drawing.Font("B Koodak", 11.25F);
            this.lblTotalName.Location = new System.Drawing.Point(4, 1);
            this.lblTotalName.Name = "lblTotalName";
            this.lblTotalName.Size = new System.Drawing.Size(670, 32);
            this.lblTotalName.TabIndex = 47;
            this.lblTotalName.Tag = "4";
            this.lblTotalName.Text = "جستچو کالا";
            this.lblTotalName.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // frmTaxGoodsAdd
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 16F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(678, 104);
            this.Controls.Add(this.tableLayoutPanel1);
            this.Controls.Add(this.ucToolbarProperty1);
            this.Name = "frmTaxGoodsAdd";
            this.Text = "تعریف کالای جدید";
            this.Load += new System.EventHandler(this.frmdoc_details_Load);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.frmdoc_details_KeyDown);
            this.tableLayoutPanel1.ResumeLayout(false);
            this.tableLayoutPanel1.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion

    }
}
