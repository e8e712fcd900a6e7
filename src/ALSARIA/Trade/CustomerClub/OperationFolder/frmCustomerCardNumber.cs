/*
 * Edits a single card-number property that is stored against a tafsili record chosen in
 * rucTafsiliProperty. When the picker raises TafsiliChanged, LoadMyObject reads the stored
 * ShomareCard properties and fills the text box through the MyObject setter. Saving replaces every
 * ShomareCard property of that tafsili inside one transaction: it deletes them all, then adds the
 * trimmed text only if the text is not empty. F2 and Escape act through the toolbar's Save and
 * Close buttons.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using Janus.Windows.GridEX;
using ALSARIA.Common_BLL;
using ALSARIA.Controls;
using ALSARIA.Controls.MessageForms;
using ALSARIA.Entity;
using ALSARIA.Enums;
using ALSARIA.Resource;
using ALSARIA.Utility;
using ALSARIA.UserControls;
using System.Windows.Forms;
using ALSARIA.Properties_BLL;
using ALSARIA.Static;
using ALSARIA.Trade.Base_BLL;
using ALSARIA.TafsiliPack_BLL;

namespace ALSARIA.Trade.CustomerClub.OperationFolder
{
    public class frmCustomerCardNumber : frmBaseNew
    {
        private TafsiliProperty mMyObject;
        private IContainer components = null;
        public ucToolbarProperty ucToolbar;
        private TableLayoutPanel tableLayoutPanel1;
        private ucTafsiliProperty rucTafsiliProperty;
        private Label lblCardNumber;
        public sTextBox txtCardNumber;

        public frmCustomerCardNumber() : this(0)
        {
        }
        /// <summary>
        /// Only a positive tafId is passed to SetTafsili, so the parameterless constructor, which
        /// passes 0, opens the form with no tafsili chosen.
        /// </summary>
        public frmCustomerCardNumber(long tafId)
        {
            InitializeComponent();            
            List<ToolbarButton> buttons = new List<ToolbarButton>();

            buttons.Add(new ToolbarButton
            {
                Type = ButtonType.Save,
                Click = btnSave_Click                
            });
            
            buttons.Add(new ToolbarButton
            {
                Type = ButtonType.Close,
                Click = btnClose_Click
            });

            // The key handler later finds these buttons by ButtonType, so both the Save and Close
            // types must stay in this list.
            ucToolbar.Init(buttons, true, "");

            if (tafId > 0)
            {
                rucTafsiliProperty.SetTafsili(tafId);
            }
        }

        public override void CheckMahdoodiat()
        {
        }

        public TafsiliProperty MyObject
        {
            get { return mMyObject; }
            // A null value clears the text box; otherwise the stored Value is shown. Save reads
            // txtCardNumber, not mMyObject, so this setter only fills the text box for display.
            set
            {
                mMyObject = value;

                if (value == null)
                {
                    txtCardNumber.Text = string.Empty;
                    return;
                }
               
                txtCardNumber.Text = value.Value;                
            }
        }

        /// <summary>
        /// Save cannot proceed without a chosen tafsili, because both the delete and the add use
        /// its ID.
        /// </summary>
        public override bool CheckFormFields()
        {
            if (rucTafsiliProperty.MyTafsili == null)
            {
                OkErrorMessage.ShowMessage("");
                return false;
            }
            return true;
        }

        private void btnSave_Click(object sender, EventArgs e)
        {
            if (!CheckFormFields())
                return;
            
            TafsiliPropertyBll _BllTafPropertyBll = new TafsiliPropertyBll(UserStatic.CurrentUser);
            using (HesabdariDBDataContext db = GetDb())
            {
                // The delete and the add share one context and one transaction, so a failure in
                // either is rolled back and the previous card number stays.
                var objtran=db.Database.BeginTransaction();
                try
                {
                    // Every existing ShomareCard row for the tafsili is removed first. For
                    // example, text "  1234 " leaves a single row with "1234", while blank text
                    // leaves no row, which clears the card number.
                    _BllTafPropertyBll.DeleteByDomID(rucTafsiliProperty.MyTafsili.ID, TafsiliPropertyType.ShomareCard, db);

                    if (txtCardNumber.Text.Trim().Length>0)
                    {
                        _BllTafPropertyBll.Add(new TafsiliProperty
                        {
                            Taf_ID = rucTafsiliProperty.MyTafsili.ID,
                            Dom_ID = (int)TafsiliPropertyType.ShomareCard,
                            Value = txtCardNumber.Text.Trim()
                        },db);
                    }
                    objtran.Commit();
                    ALSARIA.Controls.MessageForms.OkInfoMessage.ShowMessage();
                    // OK is set only after the commit succeeds; on an exception the dialog stays
                    // open.
                    DialogResult = DialogResult.OK;
                    Close();

                }
                catch (Exception ex)
                {
                    objtran.Rollback();
                    ALSARIA.Controls.MessageForms.OkErrorMessage.ShowMessage(ex);
                }               
            }
        }

        private void btnClose_Click(object sender, EventArgs e)
        {
            DialogResult = DialogResult.Cancel;
            Close();
        }

        private void frmTafsiliRecordNew_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.F2)
            {
                // PerformClick runs btnSave_Click, so the F2 shortcut passes through the same
                // validation as a mouse click.
                ucToolbar.Button(ButtonType.Save).PerformClick();
            }

            else if (e.KeyCode == Keys.Escape)
            {
                ucToolbar.Button(ButtonType.Close).PerformClick();
            }
        }

        private void LoadMyObject()
        {
            if (rucTafsiliProperty.MyTafsili == null)
            {
                MyObject = null;
                return;
            }
            TafsiliPropertyBll _BllTafsiliPropertyBll = new TafsiliPropertyBll(CurrentUser);
            using (HesabdariDBDataContext db = GetDb())
            {
                var items
                    = _BllTafsiliPropertyBll.GetItemsByDom_ID(rucTafsiliProperty.MyTafsili.ID, TafsiliPropertyType.ShomareCard, db);
                
                // Only the first item is shown. Any further ShomareCard rows are not displayed,
                // but the next save deletes them.
                if (items.Any() && items.Count > 0)
                {
                    MyObject = items[0];
                    return;
                }
                MyObject = null;
            }            
        }

        private void frmTafsiliRecordNew_Shown(object sender, EventArgs e)
        {
            // If the constructor preselected a tafsili, focus goes straight to the card number;
            // otherwise it goes to the picker.
            if (rucTafsiliProperty.MyTafsili != null)
            {
                txtCardNumber.Focus();
                return;
            }
            rucTafsiliProperty.Focus();
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// The picker spans both columns of row 0, and the label and text box share row 1.
        /// TafsiliChanged is connected to LoadMyObject here, along with the Shown and KeyDown
        /// handlers.
        /// </summary>
        private void InitializeComponent()
        {
            ComponentResourceManager resources = new ComponentResourceManager(typeof(frmCustomerCardNumber));
            ucToolbar = new ucToolbarProperty();
            tableLayoutPanel1 = new TableLayoutPanel();
            txtCardNumber = new sTextBox();
            rucTafsiliProperty = new ucTafsiliProperty();
            lblCardNumber = new Label();
            tableLayoutPanel1.SuspendLayout();
            SuspendLayout();
            // 
            // ucToolbar
            // 
            ucToolbar.Changed = false;
            ucToolbar.Dock = DockStyle.Bottom;
            ucToolbar.Font = new Font("", 9F, FontStyle.Regular, GraphicsUnit.Point);
            ucToolbar.Location = new Point(0, 69);
            ucToolbar.Margin = new Padding(0);
            ucToolbar.Name = "ucToolbar";
            ucToolbar.RightToLeft = RightToLeft.Yes;
            ucToolbar.Size = new Size(492, 32);
            ucToolbar.TabIndex = 3;
            // 
            // tableLayoutPanel1
            // 
            tableLayoutPanel1.ColumnCount = 2;
            tableLayoutPanel1.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 120F));
            tableLayoutPanel1.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 100F));
            tableLayoutPanel1.Controls.Add(txtCardNumber, 1, 1);
            tableLayoutPanel1.Controls.Add(rucTafsiliProperty, 0, 0);
            tableLayoutPanel1.Controls.Add(lblCardNumber, 0, 1);
            tableLayoutPanel1.Dock = DockStyle.Fill;
            tableLayoutPanel1.Location = new Point(0, 0);
            tableLayoutPanel1.Name = "tableLayoutPanel1";
            tableLayoutPanel1.RowCount = 3;
            tableLayoutPanel1.RowStyles.Add(new RowStyle(SizeType.Absolute, 32F));
            tableLayoutPanel1.RowStyles.Add(new RowStyle(SizeType.Absolute, 32F));
            tableLayoutPanel1.RowStyles.Add(new RowStyle(SizeType.Percent, 100F));
            tableLayoutPanel1.Size = new Size(492, 69);
            tableLayoutPanel1.TabIndex = 4;
            // 
            // txtCardNumber
            // 
            txtCardNumber.DisabledReplacePersianChar = false;
            txtCardNumber.Dock = DockStyle.Fill;
            txtCardNumber.Font = new Font("", 11.25F, FontStyle.Regular, GraphicsUnit.Point);
            txtCardNumber.HelpIndex = null;
            txtCardNumber.Location = new Point(3, 35);
            txtCardNumber.MaxLength = 100;
            txtCardNumber.Multiline = true;
            txtCardNumber.Name = "txtCardNumber";
            txtCardNumber.RightToLeft = RightToLeft.Yes;
            txtCardNumber.Size = new Size(366, 26);
            txtCardNumber.TabIndex = 46;
            txtCardNumber.Tag = "";
            txtCardNumber.WaterMark = "";
            // 
            // rucTafsiliProperty
            // 
            rucTafsiliProperty.AI_ID_Moin = 0;
            rucTafsiliProperty.btnText = "";
            rucTafsiliProperty.Changed = false;
            rucTafsiliProperty.ChangedTafsili = false;
            tableLayoutPanel1.SetColumnSpan(rucTafsiliProperty, 2);
            rucTafsiliProperty.Dock = DockStyle.Fill;
            rucTafsiliProperty.FC_ID = 0;
            rucTafsiliProperty.Font = new Font("", 9F, FontStyle.Regular, GraphicsUnit.Point);
            rucTafsiliProperty.LabelText = "";
            rucTafsiliProperty.lblText = "";
            rucTafsiliProperty.Location = new Point(3, 3);
            rucTafsiliProperty.lstColumnsSize = new int[] { 120, 100, 50 };
            rucTafsiliProperty.MyBankAccount = null;
            rucTafsiliProperty.MyCompany = null;
            rucTafsiliProperty.MyCost = null;
            rucTafsiliProperty.MyPeople = null;
            rucTafsiliProperty.MySandoogh = null;
            rucTafsiliProperty.MyService = null;
            rucTafsiliProperty.MyTafsili = null;
            rucTafsiliProperty.Name = "rucTafsiliProperty";
            rucTafsiliProperty.NoeHesabPeriod = NoeHesab.All;
            rucTafsiliProperty.NoeHesabTafsili = NoeHesab.All;
            rucTafsiliProperty.NoeHesabTafsiliList = (List<NoeHesab>)resources.GetObject("rucTafsiliProperty.NoeHesabTafsiliList");
            rucTafsiliProperty.Pro_ID_VahedMali = 0;
            rucTafsiliProperty.RightToLeft = RightToLeft.Yes;
            rucTafsiliProperty.ShowRemind = false;
            rucTafsiliProperty.Size = new Size(486, 26);
            rucTafsiliProperty.TabIndex = 44;
            rucTafsiliProperty.ToDate = 0;
            rucTafsiliProperty.txtText = "";
            rucTafsiliProperty.txtWaterMarkText = "";
            rucTafsiliProperty.TafsiliChanged += new ucTafsiliProperty.delTafsiliChanged(LoadMyObject);
            // 
            // lblCardNumber
            // 
            lblCardNumber.Dock = DockStyle.Fill;
            lblCardNumber.Font = new Font("", 11.25F, FontStyle.Regular, GraphicsUnit.Point);
            lblCardNumber.Location = new Point(375, 32);
            lblCardNumber.Name = "lblCardNumber";
            lblCardNumber.Size = new Size(114, 32);
            lblCardNumber.TabIndex = 45;
            lblCardNumber.Tag = "";
            lblCardNumber.Text = "";
            lblCardNumber.TextAlign = ContentAlignment.MiddleRight;
            // 
            // frmCustomerCardNumber
            // 
            AutoScaleDimensions = new SizeF(7F, 16F);
            AutoScaleMode = AutoScaleMode.Font;
            ClientSize = new Size(492, 101);
            Controls.Add(tableLayoutPanel1);
            Controls.Add(ucToolbar);
            Name = "frmCustomerCardNumber";
            Text = "";
            Shown += new EventHandler(frmTafsiliRecordNew_Shown);
            KeyDown += new KeyEventHandler(frmTafsiliRecordNew_KeyDown);
            tableLayoutPanel1.ResumeLayout(false);
            tableLayoutPanel1.PerformLayout();
            ResumeLayout(false);
        }
    }
}
