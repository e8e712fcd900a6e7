/*
 * Shows a dialog that hosts `ucKalaItemAdd` to enter or edit one `BargehDetail` row, set up for
 * `NoeBargeh.TakhfifKhadamatKharid` with row type `TakhfifKhadamat`. The caller sets `ForEdit`
 * through the constructor and may assign `MyObject`, which is pushed into the control. OK reads
 * the row back from the control, stores it in `MyObject`, sets `Changed` and closes with OK. The
 * caller then reads `MyObject`.
 */
using System;
using System.Collections.Generic;
using ALSARIA.Controls;
using ALSARIA.Entity;
using ALSARIA.Enums;
using ALSARIA.Trade.Base;
using ALSARIA.Trade.Base_BLL.Models;
using ALSARIA.UserControls;

namespace ALSARIA.Trade.Project.OperationFolder.DeductionProjectFolder
{
    public class frmKalaItemAddDeduction : frmBaseNew
    {
        private ALSARIA.Entity.BargehDetail myObject;
        private System.ComponentModel.IContainer components = null;
        private ucToolbarProperty ucToolbar;
        private ucKalaItemAdd _ucFactorSellAdd;

        public frmKalaItemAddDeduction(bool forEdit)
        {
            components = default;
            InitializeComponent();

            List<ToolbarButton> toolbarButtons = new List<ToolbarButton>();
            toolbarButtons.Add(new ToolbarButton { Type = ButtonType.Ok, Click = btnOk_Click, Shortcut = "F2" });
            toolbarButtons.Add(new ToolbarButton { Type = ButtonType.Cancel, Click = btnCancel_Click, Shortcut = "Esc" });
            ucToolbar.Init(toolbarButtons, true, "");

            // This must come before the `Init` call below, because the config's `ActionType` reads
            // `ForEdit`. For example, `forEdit` true gives `FormActionType.ForEdit`.
            ForEdit = forEdit;
            _ucFactorSellAdd.Init(new KalaItemAddConfig { CalcAndShowAveragePrice = true, Noe = NoeBargeh.TakhfifKhadamatKharid, RowType = BargehDetailRowType.TakhfifKhadamat, ActionType = this.ForEdit ? FormActionType.ForEdit : FormActionType.ForAddNew });
            _ucFactorSellAdd.SetSettings(new KalaItemAddSettingConfig { NamayeshSharhRadif = true });
        }

        /// <summary>
        /// Each assignment also resets the caption to match the mode.
        /// </summary>
        public override bool ForEdit
        {
            get => base.ForEdit;
            set
            {
                base.ForEdit = value;
                this.Text = value ? "Edit" : "Ș«ŰÇÓÊ";
            }
        }

        /// <summary>
        /// Assigning a row loads it straight into the hosted control through `SetData`.
        /// </summary>
        public ALSARIA.Entity.BargehDetail MyObject
        {
            get => myObject;
            set
            {
                myObject = value;
                _ucFactorSellAdd.SetData(value);
            }
        }

        #region btnOk_Click

        private void btnOk_Click(object sender, EventArgs e)
        {
            // When `GetData` returns null, nothing happens and the dialog stays open.
            if (_ucFactorSellAdd.GetData() != default)
            {
                // Assigning through the setter also pushes the same row back into the control.
                MyObject = _ucFactorSellAdd.GetData();
                Changed = true;
                DialogResult = System.Windows.Forms.DialogResult.OK;
                Close();
            }
        }

        #endregion

        #region btnCancel_Click

        private void btnCancel_Click(object sender, EventArgs e)
        {
            DialogResult = System.Windows.Forms.DialogResult.Cancel;
            Close();
        }

        #endregion

        #region frmKalaItemAdd_KeyDown

        /// <summary>
        /// The keys trigger the toolbar buttons, so they follow the same path as a click.
        /// </summary>
        private void frmKalaItemAdd_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
        {
            switch (e.KeyCode)
            {
                case System.Windows.Forms.Keys.F2:
                    ucToolbar.Button(ButtonType.Ok).PerformClick();
                    break;
                case System.Windows.Forms.Keys.Escape:
                    ucToolbar.Button(ButtonType.Cancel).PerformClick();
                    break;
            }
        }

        #endregion

        #region _tsmiCheckMahdoodiat_Click

        private void _tsmiCheckMahdoodiat_Click(object sender, EventArgs e)
        {
            CheckMahdoodiat();
        }

        #endregion

        /// <summary>
        /// `components` may be null, so it is disposed only when it was created.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }

            base.Dispose(disposing);
        }

        #region Designer Codes
        /// <summary>
        /// The designer seeds the control with an empty row and `ForAddNew`. The constructor then
        /// replaces the action type through `Init`, and a later `MyObject` assignment replaces the
        /// row.
        /// </summary>
        private void InitializeComponent()
        {
            ALSARIA.Entity.BargehDetail barghDetail4 = new ALSARIA.Entity.BargehDetail();
            ucToolbar = new ALSARIA.UserControls.ucToolbarProperty();
            _ucFactorSellAdd = new ALSARIA.Trade.Base.ucKalaItemAdd();
            SuspendLayout();
            // 
            // ucToolbar
            // 
            ucToolbar.Dock = System.Windows.Forms.DockStyle.Bottom;
            ucToolbar.Location = new System.Drawing.Point(0, 421);
            ucToolbar.Margin = new System.Windows.Forms.Padding(0);
            ucToolbar.Name = "ucToolbar";
            ucToolbar.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            ucToolbar.Size = new System.Drawing.Size(784, 34);
            ucToolbar.TabIndex = 44;
            // 
            // _ucFactorSellAdd
            // 
            _ucFactorSellAdd.ActionType = ALSARIA.Enums.FormActionType.ForAddNew;
            _ucFactorSellAdd.Changed = false;
            _ucFactorSellAdd.Dock = System.Windows.Forms.DockStyle.Fill;
            _ucFactorSellAdd.Font = new System.Drawing.Font("B Yekan", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            _ucFactorSellAdd.Location = new System.Drawing.Point(0, 0);
            barghDetail4.AverageUnitValue = default;
            barghDetail4.Bar_ID = 0;
            barghDetail4.BD_ID = default;
            barghDetail4.DarsadeArzeshAfzoodeh = default;
            barghDetail4.DarsadeTakhfif = default;
            barghDetail4.DarsadeVisitor = default;
            barghDetail4.Dom_ID = default;
            barghDetail4.Dom_ID_Noe = 0;
            barghDetail4.Dom_ID_Restoration = default;
            barghDetail4.GheimatBarghashtiBeAnbar = default;
            barghDetail4.ID = 0;
            barghDetail4.Kal_ID = default;
            barghDetail4.LargeUnitValue = default;
            barghDetail4.Mablagh = 0;
            barghDetail4.MablaghArzeshAfzoodeh = default;
            barghDetail4.MablagheTakhfif = default;
            barghDetail4.MablagheVisitor = default;
            barghDetail4.Meghdar1 = 0D;
            barghDetail4.Meghdar2 = 0D;
            barghDetail4.Pro_ID_Anbar = default;
            barghDetail4.Pro_ID_AnbarMaghsad = default;
            barghDetail4.Pro_ID_Unit = 0;
            barghDetail4.Pro_ID_UnitAverage = default;
            barghDetail4.Pro_ID_UnitLarge = default;
            barghDetail4.Pro_ID_VahedMali = default;
            barghDetail4.Pro_ID_VahedMaliMaghsad = default;
            barghDetail4.SharheRadif = default;
            barghDetail4.Taf_ID_ArzeshAfzoodeh = default;
            barghDetail4.Taf_ID_HazinehVisitor = default;
            barghDetail4.Taf_ID_Khadamat = default;
            barghDetail4.Taf_ID_Takhfif = default;
            barghDetail4.Taf_ID_Visitor = default;
            barghDetail4.Tedad = 0D;
            barghDetail4.TedadVahedBozorg = default;
            barghDetail4.TedadVahedMotevaset = default;
            _ucFactorSellAdd.SetData(barghDetail4);
            _ucFactorSellAdd.Name = "_ucFactorSellAdd";
            _ucFactorSellAdd.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            _ucFactorSellAdd.Size = new System.Drawing.Size(784, 421);
            _ucFactorSellAdd.TabIndex = 45;
            _ucFactorSellAdd.Taf_ID_Moshtari = 0L;
            _ucFactorSellAdd.TedeKalaForAlarm = 0D;
            // 
            // frmKalaItemAddDeduction
            // 
            AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            ClientSize = new System.Drawing.Size(784, 455);
            Controls.Add(_ucFactorSellAdd);
            Controls.Add(ucToolbar);
            MinimumSize = new System.Drawing.Size(800, 365);
            Name = "frmKalaItemAddDeduction";
            Text = "Ș«ŰÇÓÊ";
            KeyDown += new System.Windows.Forms.KeyEventHandler(frmKalaItemAdd_KeyDown);
            ResumeLayout(false);

        }
        #endregion
    }
}
