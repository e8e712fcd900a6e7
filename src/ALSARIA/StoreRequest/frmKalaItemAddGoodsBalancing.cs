/*
 * Hosts a dialog for entering or editing one BargehDetail row through an embedded item-entry
 * control, with a toolbar offering Save (F2) and Exit (Escape). The constructor builds the
 * toolbar, sets ForEdit, and configures the control for one fixed row type. A caller assigns
 * MyObject to load a row into the control, shows the dialog, and on an OK result reads MyObject
 * back. Save copies the control's data into MyObject, stamps its Dom_ID and closes with OK, while
 * Exit closes with Cancel.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using ALSARIA.Enums;
using ALSARIA.ViewEntity;

namespace ALSARIA.StoreRequest
{
    public class frmKalaItemAddGoodsBalancing : ALSARIA.Controls.frmBaseNew
    {
        /// <summary>
        /// Holds the row last loaded or saved, and stays null until MyObject is assigned.
        /// </summary>
        private ALSARIA.Entity.BargehDetail _myObject;
        private System.ComponentModel.IContainer components = null;
        private UserControls.ucToolbarProperty _ucToolbary;
        private Trade.Base.ucKalaItemAdd _ucKalaItem;

        public frmKalaItemAddGoodsBalancing(bool forEdit, NoeBargeh noe)
        {
            InitializeComponent();
            var but = new List<ALSARIA.UserControls.ToolbarButton>();
            but.Add(new ALSARIA.UserControls.ToolbarButton
            {
                Type = ALSARIA.UserControls.ButtonType.Save,
                Click = OnSaveClick,
                Shortcut = Keys.F2
            });
            but.Add(new ALSARIA.UserControls.ToolbarButton
            {
                Type = ALSARIA.UserControls.ButtonType.Exit,
                Click = OnExitClick,
                Shortcut = Keys.Escape
            });
            _ucToolbary.Init(but, false, "");
            // ForEdit must be set before the control is initialized because ActionType below reads
            // it, and its setter replaces the title the designer assigned.
            ForEdit = forEdit;
            _ucKalaItem.Init(new ALSARIA.Trade.Base_BLL.Models.KalaItemAddConfig
            {
                CalcAndShowAveragePrice = true,
                RowType = BargehDetailRowType.GhatabeDaftariKhordeShavandeh,
                Noe = noe,
                ShowTabCar = true,
                CheckQuantity = false,
                ActionType = ForEdit ? FormActionType.ForEdit : FormActionType.InsertNew,
            });
            _ucKalaItem.SetSettings(new ALSARIA.Trade.Base_BLL.Models.KalaItemAddSettingConfig
            {
                NamayeshSharhRadif = true,
                HideQuantitySection = true,
                ShowCar = true
            });
        }

        public override bool ForEdit
        {
            get
            {
                return base.ForEdit;
            }
            set
            {
                base.ForEdit = value;
                // The title changes with every ForEdit assignment, so edit and insert modes show
                // different captions.
                Text = value ? "ویرایش کالای پذیرفته نشده" : "تسویه کالای پذیرفته نشده";
            }
        }

        public ALSARIA.Entity.BargehDetail MyObject
        {
            get
            {
                return _myObject;
            }
            set
            {
                _myObject = value;
                // The row is pushed into the control at once, and OnSaveClick also goes through
                // this setter, so the control is reloaded with the saved row before the dialog
                // closes.
                _ucKalaItem.SetData(value);
            }
        }

        private void OnSaveClick(object sender, EventArgs e)
        {
            // When the control returns null, the dialog stays open and nothing is changed.
            if (_ucKalaItem.GetData() == null)
            {
                return;
            }
            MyObject = _ucKalaItem.GetData();
            // Dom_ID is overwritten with the same row type passed as RowType in the constructor,
            // whatever the control returned.
            _myObject.Dom_ID = (int)ALSARIA.Enums.BargehDetailRowType.GhatabeDaftariKhordeShavandeh;
            Changed = true;
            DialogResult = DialogResult.OK;
            Close();
        }

        private void OnExitClick(object sender, EventArgs e)
        {
            DialogResult = DialogResult.Cancel;
            Close();
        }

        private void frmKalaItemAddGoodsBalancing_KeyDown(object sender, KeyEventArgs e)
        {
            // F2 and Escape run the same handlers as clicking the matching toolbar buttons, and
            // all other keys are ignored.
            switch (e.KeyCode)
            {
                case Keys.F2:
                    _ucToolbary.Button(ALSARIA.UserControls.ButtonType.Save).PerformClick();
                    break;
                case Keys.Escape:
                    _ucToolbary.Button(ALSARIA.UserControls.ButtonType.Exit).PerformClick();
                    break;
            }
        }

        private void txtMahdoodiat_TextChanged(object sender, EventArgs e)
        {
            this.CheckMahdoodiat();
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
            ALSARIA.Entity.BargehDetail bargehDetail1 = new ALSARIA.Entity.BargehDetail();
            this._ucToolbary = new ALSARIA.UserControls.ucToolbarProperty();
            this._ucKalaItem = new Trade.Base.ucKalaItemAdd();
            this.SuspendLayout();
            // 
            // ucToolbary
            // 
            this._ucToolbary.Dock = System.Windows.Forms.DockStyle.Bottom;
            this._ucToolbary.Location = new System.Drawing.Point(0, 421);
            this._ucToolbary.Margin = new System.Windows.Forms.Padding(0);
            this._ucToolbary.Name = "_ucToolbar";
            this._ucToolbary.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this._ucToolbary.Size = new System.Drawing.Size(784, 34);
            this._ucToolbary.TabIndex = 44;
            // 
            // _ucKalaItem
            // 
            this._ucKalaItem.ActionType = ALSARIA.Enums.FormActionType.InsertNew;
            this._ucKalaItem.Changed = false;
            this._ucKalaItem.Dock = System.Windows.Forms.DockStyle.Fill;
            this._ucKalaItem.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this._ucKalaItem.Location = new System.Drawing.Point(0, 0);
            bargehDetail1.AverageUnitValue = null;
            bargehDetail1.Bar_ID = 0;
            bargehDetail1.BD_ID = null;
            bargehDetail1.DarsadeArzeshAfzoodeh = null;
            bargehDetail1.DarsadeTakhfif = null;
            bargehDetail1.DarsadeVisitor = null;
            bargehDetail1.Dom_ID = null;
            bargehDetail1.Dom_ID_Noe = 0;
            bargehDetail1.Dom_ID_Restoration = null;
            bargehDetail1.GheimatBarghashtiBeAnbar = null;
            bargehDetail1.ID = 0;
            bargehDetail1.Kal_ID = null;
            bargehDetail1.LargeUnitValue = null;
            bargehDetail1.Mablagh = new decimal(new int[] { 0, 0, 0, 0 });
            bargehDetail1.MablaghArzeshAfzoodeh = null;
            bargehDetail1.MablagheTakhfif = null;
            bargehDetail1.MablagheVisitor = null;
            bargehDetail1.Meghdar1 = 0.0D;
            bargehDetail1.Meghdar2 = 0.0D;
            bargehDetail1.Pro_ID_Anbar = null;
            bargehDetail1.Pro_ID_AnbarMaghsad = null;
            bargehDetail1.Pro_ID_Unit = 0;
            bargehDetail1.Pro_ID_UnitAverage = null;
            bargehDetail1.Pro_ID_UnitLarge = null;
            bargehDetail1.Pro_ID_VahedMali = null;
            bargehDetail1.Pro_ID_VahedMaliMaghsad = null;
            bargehDetail1.SharheRadif = null;
            bargehDetail1.Taf_ID_ArzeshAfzoodeh = null;
            bargehDetail1.Taf_ID_HazinehVisitor = null;
            bargehDetail1.Taf_ID_Khadamat = null;
            bargehDetail1.Taf_ID_Takhfif = null;
            bargehDetail1.Taf_ID_Visitor = null;
            bargehDetail1.Tedad = 0.0D;
            bargehDetail1.TedadVahedBozorg = null;
            bargehDetail1.TedadVahedMotevaset = null;
            this._ucKalaItem.Name = "_ucKalaItem";
            this._ucKalaItem.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this._ucKalaItem.Size = new System.Drawing.Size(784, 421);
            this._ucKalaItem.TabIndex = 45;
            this._ucKalaItem.Taf_ID_Moshtari = 0;
            this._ucKalaItem.TedeKalaForAlarm = 0.0D;
            // 
            // frmKalaItemAddGoodsBalancing
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.ClientSize = new System.Drawing.Size(784, 455);
            this.Controls.Add(this._ucKalaItem);
            this.Controls.Add(this._ucToolbary);
            this.MinimumSize = new System.Drawing.Size(800, 365);
            this.Name = "frmKalaItemAddGoodsBalancing";
            this.Text = "تسویه کالای پذیرفته نشده";
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.frmKalaItemAddGoodsBalancing_KeyDown);
            this.ResumeLayout(false);

        }
    }
}
