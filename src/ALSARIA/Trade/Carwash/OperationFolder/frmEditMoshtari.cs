/*
 * Edits the customer of a carwash station (frmServiceBargehManagmentGraphic.EditMohstari), written from that caller
 * and from what the board (019 ucStation) shows of it: the customer's account, title and phone, and "by" (Tavasot).
 * On OK the given StationView itself holds the new values; the caller stores the station then.
 */
using ALSARIA.Controls;
using ALSARIA.Controls.MessageForms;
using ALSARIA.Trade.Carwash_BLL.Models;
using ALSARIA.UserControls;
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

namespace ALSARIA.Trade.Carwash.OperationFolder
{
    /// <summary>
    /// A dialog that edits the customer fields of a StationView in place.
    /// </summary>
    public class frmEditMoshtari : frmBaseNew
    {
        /// <summary>
        /// This is the caller's own object; it is written only in btnSave_Click, so Cancel or
        /// closing the form leaves it unchanged.
        /// </summary>
        private readonly StationView _MyObject;
        private System.ComponentModel.IContainer components = null;

        public frmEditMoshtari(StationView model)
        {
            InitializeComponent();

            // The Save and Close toolbar buttons run the two handlers below, which the F2 and
            // Escape keys also trigger through the KeyDown handler.
            List<ToolbarButton> tsList = new List<ToolbarButton>();
            tsList.Add(new ToolbarButton { Type = ButtonType.Save, Click = btnSave_Click });
            tsList.Add(new ToolbarButton { Type = ButtonType.Close, Click = btnExit_Click });
            ucToolbarProperty1.Init(tsList, true, "");

            _MyObject = model;
            // Only a positive account id preselects a customer; otherwise the picker stays empty,
            // and saving fails until one is chosen.
            if (model.Taf_ID_Moshtari > 0)
                ucMoshtari.SetTafsili(model.Taf_ID_Moshtari);
            txtTavasot.Text = model.Tavasot;
        }

        /// <summary>
        /// Only the customer is required; Tavasot may be left empty.
        /// </summary>
        public override bool CheckFormFields()
        {
            if (ucMoshtari.MyTafsili == null)
            {
                OkErrorMessage.ShowMessage("مشتری را انتخاب نمایید");
                return false;
            }
            return true;
        }

        private void btnSave_Click(object sender, EventArgs e)
        {
            if (!CheckFormFields()) return;
            _MyObject.Taf_ID_Moshtari = ucMoshtari.MyTafsili.ID;
            _MyObject.Taf_Title_Moshtari = ucMoshtari.MyTafsili.Title;
            using (var db = GetDb())
            {
                // The phone number is the Mobile of the first People row linked to the chosen
                // account, or null when there is none.
                _MyObject.Taf_Tel_Moshtari = db.Peoples.Where(p => p.Taf_ID == _MyObject.Taf_ID_Moshtari).Select(p => p.Mobile).FirstOrDefault();
            }
            _MyObject.Tavasot = txtTavasot.Text;
            // OK tells the caller that the model now holds the new values.
            DialogResult = DialogResult.OK;
            Close();
        }

        private void btnExit_Click(object sender, EventArgs e)
        {
            DialogResult = DialogResult.Cancel;
            Close();
        }

        private void frmEditMoshtari_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.F2)
                ucToolbarProperty1.Button(ButtonType.Save).PerformClick();
            else if (e.KeyCode == Keys.Escape)
                ucToolbarProperty1.Button(ButtonType.Close).PerformClick();
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
                components.Dispose();
            base.Dispose(disposing);
        }

        /// <summary>
        /// The layout has a fixed 100-pixel label column and a stretching input column, is
        /// right-to-left, and docks the toolbar at the bottom.
        /// </summary>
        private void InitializeComponent()
        {
            this.tableLayoutPanel1 = new TableLayoutPanel();
            this.label1 = new Label();
            this.label2 = new Label();
            this.ucMoshtari = new ucTafsiliProperty();
            this.txtTavasot = new sTextBox();
            this.ucToolbarProperty1 = new ucToolbarProperty();
            this.tableLayoutPanel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // tableLayoutPanel1
            // 
            this.tableLayoutPanel1.ColumnCount = 2;
            this.tableLayoutPanel1.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 100F));
            this.tableLayoutPanel1.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 100F));
            this.tableLayoutPanel1.Controls.Add(this.label1, 0, 0);
            this.tableLayoutPanel1.Controls.Add(this.ucMoshtari, 1, 0);
            this.tableLayoutPanel1.Controls.Add(this.label2, 0, 1);
            this.tableLayoutPanel1.Controls.Add(this.txtTavasot, 1, 1);
            this.tableLayoutPanel1.Dock = DockStyle.Fill;
            this.tableLayoutPanel1.Name = "tableLayoutPanel1";
            this.tableLayoutPanel1.RightToLeft = RightToLeft.Yes;
            this.tableLayoutPanel1.RowCount = 3;
            this.tableLayoutPanel1.RowStyles.Add(new RowStyle(SizeType.Absolute, 32F));
            this.tableLayoutPanel1.RowStyles.Add(new RowStyle(SizeType.Absolute, 32F));
            this.tableLayoutPanel1.RowStyles.Add(new RowStyle(SizeType.Percent, 100F));
            this.tableLayoutPanel1.Size = new Size(489, 70);
            this.tableLayoutPanel1.TabIndex = 0;
            // 
            // label1, label2
            // 
            this.label1.Dock = DockStyle.Fill;
            this.label1.Name = "label1";
            this.label1.Text = "مشتری :";
            this.label1.TextAlign = ContentAlignment.MiddleRight;
            this.label2.Dock = DockStyle.Fill;
            this.label2.Name = "label2";
            this.label2.Text = "توسط :";
            this.label2.TextAlign = ContentAlignment.MiddleRight;
            // 
            // ucMoshtari
            // 
            this.ucMoshtari.Dock = DockStyle.Fill;
            this.ucMoshtari.Name = "ucMoshtari";
            this.ucMoshtari.RightToLeft = RightToLeft.Yes;
            this.ucMoshtari.TabIndex = 1;
            // 
            // txtTavasot
            // 
            this.txtTavasot.Dock = DockStyle.Fill;
            this.txtTavasot.Name = "txtTavasot";
            this.txtTavasot.RightToLeft = RightToLeft.Yes;
            this.txtTavasot.TabIndex = 2;
            // 
            // ucToolbarProperty1
            // 
            this.ucToolbarProperty1.Dock = DockStyle.Bottom;
            this.ucToolbarProperty1.Margin = new Padding(0);
            this.ucToolbarProperty1.Name = "ucToolbarProperty1";
            this.ucToolbarProperty1.RightToLeft = RightToLeft.Yes;
            this.ucToolbarProperty1.Size = new Size(489, 34);
            this.ucToolbarProperty1.TabIndex = 3;
            // 
            // frmEditMoshtari
            // 
            this.AutoScaleMode = AutoScaleMode.None;
            this.ClientSize = new Size(489, 104);
            this.Controls.Add(this.tableLayoutPanel1);
            this.Controls.Add(this.ucToolbarProperty1);
            this.Name = "frmEditMoshtari";
            this.Text = "مشتری";
            this.KeyDown += new KeyEventHandler(this.frmEditMoshtari_KeyDown);
            this.tableLayoutPanel1.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        private TableLayoutPanel tableLayoutPanel1;
        private Label label1;
        private Label label2;
        private ucTafsiliProperty ucMoshtari;
        private sTextBox txtTavasot;
        private ucToolbarProperty ucToolbarProperty1;
    }
}
