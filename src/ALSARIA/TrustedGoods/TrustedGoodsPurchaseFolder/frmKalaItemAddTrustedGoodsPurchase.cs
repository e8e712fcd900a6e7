/*
 * Collects one goods line for a purchase document through the embedded item-entry control and
 * hands it back to the caller. The constructor builds the toolbar and sets the add or edit title.
 * It then configures the control with the price level and the document kind. When the form is
 * shown, row descriptions are turned on. Callers set Taf_ID_Moshtari and MyObject, which pass
 * straight into the control; Save reads the line back, and Exit closes with Cancel.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using ALSARIA.Controls;
using ALSARIA.Entity;
using ALSARIA.Enums;
using ALSARIA.Resource;
using ALSARIA.Static;
using ALSARIA.Trade.Base;
using ALSARIA.Trade.Base_BLL.Models;
using ALSARIA.UserControls;

namespace ALSARIA.TrustedGoods.TrustedGoodsPurchaseFolder
{
    public class frmKalaItemAddTrustedGoodsPurchase : ALSARIA.Controls.frmBaseNew
    {
        #region Properties
        
        private int _SalesVatId = 0;
        /// <summary>
        /// The value is clamped to 0..2, so assigning 5 stores 2 and assigning -1 stores 0.
        /// </summary>
        private int SalesVatId { get { return this._SalesVatId; } set { this._SalesVatId = value > 2 ? 2 : value < 0 ? 0 : value; } }
        
        private long _Taf_ID_Moshtari;
        /// <summary>
        /// Besides storing the account id, the setter copies it into the entry control so the
        /// control works with the current customer.
        /// </summary>
        public long Taf_ID_Moshtari { get { return this._Taf_ID_Moshtari; } set { this._Taf_ID_Moshtari = value; ucKalaItemAdd1.Taf_ID_Moshtari = value; } }
        
        /// <summary>
        /// Setting this retitles the form; the constructor calls it after InitializeComponent,
        /// replacing the add title the designer set.
        /// </summary>
        public override bool ForEdit { get { return base.ForEdit; } set { base.ForEdit = value; this.Text = value ? AppMessages.BargehEditHeader : AppMessages.BargehAddHeader; } }

        private ALSARIA.Entity.BargehDetail _MyObject;
        /// <summary>
        /// Assigning a line here loads it into the control through SetData.
        /// </summary>
        public ALSARIA.Entity.BargehDetail MyObject { get { return this._MyObject; } set { this._MyObject = value; ucKalaItemAdd1.SetData(value); } }
        
        #endregion

        #region Methods
        
        public frmKalaItemAddTrustedGoodsPurchase(bool forEdit, int satheGheymat) : base()
        {
            this.InitializeComponent();

            var toolbarButtons = new List<ToolbarButton>();

            toolbarButtons.Add(new ToolbarButton
            {
                Type = ButtonType.ShortcutsHelp,
                DisplayStyle = ButtonDisplayStyle.Image,
                Click = ucKalaItemAdd1_ShortcutsHelp
            });

            toolbarButtons.Add(new ToolbarButton
            {
                Type = ButtonType.Save,
                Shortcut = "F2",
                Click = btnSave_Click
            });

            toolbarButtons.Add(new ToolbarButton
            {
                Type = ButtonType.Exit,
                Shortcut = "Esc",
                Click = btnExit_Click
            });

            this.ucToolbarProperty1.Init(toolbarButtons, true, "");

            // This must come after InitializeComponent because the setter changes Text; the same
            // flag also picks the control's edit or add action below.
            this.ForEdit = forEdit;

            this.ucKalaItemAdd1.Init(new KalaItemAddConfig
            {
                ShowSerialKala = true,
                CustomerPriceLevel = satheGheymat,
                Noe = NoeBargeh.TarhKharidMavadAvalieh,
                ActionType = forEdit
                    ? FormActionType.BargehKalaItemEdit
                    : FormActionType.BargehKalaItemAdd
            });
        }

        private void btnSave_Click(object sender, EventArgs e)
        {
            // The result goes into the backing field rather than MyObject, so it is not pushed
            // back into the control through SetData.
            this._MyObject = this.ucKalaItemAdd1.GetData();

            // اگر ثبت اطلاعات کالا با ناموفقیت روبرو شود، صفحه نباید بسته شود
            if (this._MyObject == null)
            {
                return;
            }

            // Changed together with the OK result tells the caller that MyObject now holds the
            // accepted line.
            this.Changed = true;
            this.DialogResult = DialogResult.OK;
            this.Close();
        }

        private void btnExit_Click(object sender, EventArgs e)
        {
            this.DialogResult = DialogResult.Cancel;
            this.Close();
        }

        private void frmKalaItemAdd_KeyDown(object sender, KeyEventArgs e)
        {
            // Each shortcut clicks the matching toolbar button, so a key press and a mouse click
            // run the same handler.
            switch (e.KeyCode)
            {
                case Keys.F2:
                    this.ucToolbarProperty1.Button(ButtonType.Save).PerformClick();
                    break;
                case Keys.Escape:
                    this.ucToolbarProperty1.Button(ButtonType.Exit).PerformClick();
                    break;
            }
        }

        private void SetTedadKalaFactorShodeAlarm()
        {
            var settings = new KalaItemAddSettingConfig()
            {
                NamayeshSharhRadif = true
            };

            this.ucKalaItemAdd1.SetSettings(settings);
        }

        private void ucKalaItemAdd1_ShortcutsHelp(object sender, EventArgs e)
        {
        }

        private void frmKalaItemAdd_Shown(object sender, EventArgs e)
        {
            // Because this runs on Shown, after the constructor's Init, these settings are applied
            // on top of the already configured control.
            this.SetTedadKalaFactorShodeAlarm();
        }

        #endregion

        #region Designer

        private IContainer components = null;
        private ucToolbarProperty ucToolbarProperty1;
        private ucKalaItemAdd ucKalaItemAdd1;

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
            this.ucToolbarProperty1 = new ALSARIA.UserControls.ucToolbarProperty();
            this.ucKalaItemAdd1 = new ALSARIA.Trade.Base.ucKalaItemAdd();
            this.SuspendLayout();
            // 
            // ucToolbarProperty1
            // 
            this.ucToolbarProperty1.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.ucToolbarProperty1.Location = new System.Drawing.Point(0, 445);
            this.ucToolbarProperty1.Margin = new System.Windows.Forms.Padding(0);
            this.ucToolbarProperty1.Name = "ucToolbarProperty1";
            this.ucToolbarProperty1.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.ucToolbarProperty1.Size = new System.Drawing.Size(784, 34);
            this.ucToolbarProperty1.TabIndex = 41;
            // 
            // ucKalaItemAdd1
            // 
            this.ucKalaItemAdd1.ActionType = ALSARIA.Enums.FormActionType.BargehKalaItemAdd;
            this.ucKalaItemAdd1.Changed = false;
            this.ucKalaItemAdd1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ucKalaItemAdd1.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.ucKalaItemAdd1.Location = new System.Drawing.Point(0, 0);
            this.ucKalaItemAdd1.Name = "ucKalaItemAdd1";
            this.ucKalaItemAdd1.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.ucKalaItemAdd1.Size = new System.Drawing.Size(784, 445);
            this.ucKalaItemAdd1.TabIndex = 42;
            this.ucKalaItemAdd1.Taf_ID_Moshtari = ((long)(0));
            this.ucKalaItemAdd1.TedeKalaForAlarm = 0D;
            // 
            // frmKalaItemAddTrustedGoodsPurchase
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.ClientSize = new System.Drawing.Size(784, 479);
            this.Controls.Add(this.ucKalaItemAdd1);
            this.Controls.Add(this.ucToolbarProperty1);
            this.Name = "frmKalaItemAddTrustedGoodsPurchase";
            this.Text = AppMessages.BargehAddHeader;
            this.Shown += new System.EventHandler(this.frmKalaItemAdd_Shown);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.frmKalaItemAdd_KeyDown);
            this.ResumeLayout(false);
        }

        #endregion
    }
}
