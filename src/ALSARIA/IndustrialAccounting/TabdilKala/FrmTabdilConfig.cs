/*
 * Loads the goods-conversion configuration when the form opens, shows it on three checkboxes
 * through MyObject, and on Ok builds a new config from the checkbox states and saves it inside a
 * database transaction. The form closes with OK only after the commit succeeds. If an exception is
 * thrown during the save, the transaction is rolled back, the error message is shown, and the form
 * stays open. F2 and Escape go to the toolbar's Ok and Cancel buttons.
 */
using ALSARIA.Controls.MessageForms;
using ALSARIA.Entity;
using ALSARIA.IndustrialAccounting_BLL;
using ALSARIA.IndustrialAccounting_BLL.Models;
using ALSARIA.UserControls;
using System;
using System.Collections.Generic;
using System.Windows.Forms;

namespace ALSARIA.IndustrialAccounting.TabdilKala
{
    public partial class FrmTabdilConfig : Controls.frmBaseNew
    {
        public FrmTabdilConfig()
        {
            InitializeComponent();

            // KeyDown looks these buttons up by type to raise their clicks for the F2 and Escape
            // shortcuts.
            var lstButtons = new List<ToolbarButton>()
            {
                new ToolbarButton() { Type = ButtonType.Ok, Click = btnOk_Click },
                new ToolbarButton() { Type = ButtonType.Cancel, Click = btnCancel_Click },
            };

            ucToolbarProperty1.Init(lstButtons, false, "");
        }


        private ConvertGoodsConfig _Obj;
        public ConvertGoodsConfig MyObject
        {
            get
            {
                return _Obj;
            }
            set
            {
                _Obj = value;
                // A null config clears all three boxes, overriding the designer's default of
                // checked.
                if (value == null)
                {
                    chkHowToPriceMasrafiIsAuto.Checked = false;
                    chkHowToPriceTolidiIsAuto.Checked = false;
                    chkCheckCountGoods.Checked = false;
                    return;
                }

                chkHowToPriceMasrafiIsAuto.Checked = value.HowToPriceMasrafiIsAuto;
                chkHowToPriceTolidiIsAuto.Checked = value.HowToPriceTolidiIsAuto;
                chkCheckCountGoods.Checked = value.CheckCountGoods;
            }
        }


        #region توابع


        /// <summary>
        /// Always returns true, so the guard in btnOk_Click never stops the save.
        /// </summary>
        public override bool CheckFormFields()
        {
            return true;
        }


        #endregion


        #region رویدادها


        private void btnCancel_Click(object sender, EventArgs e)
        {
            DialogResult = DialogResult.Cancel;
            Close();
        }

        private void btnOk_Click(object sender, EventArgs e)
        {
            if (!CheckFormFields())
                return;
            
            // A fresh object replaces _Obj instead of editing the loaded one, so any members other
            // than these three take the new object's defaults.
            _Obj = new ConvertGoodsConfig();
            _Obj.HowToPriceMasrafiIsAuto = chkHowToPriceMasrafiIsAuto.Checked;
            _Obj.HowToPriceTolidiIsAuto = chkHowToPriceTolidiIsAuto.Checked;
            _Obj.CheckCountGoods = chkCheckCountGoods.Checked;

            ConvertGoodsConfigBll blConfig = new ConvertGoodsConfigBll(CurrentUser);
            using (var db = GetDb())
            using (var scope = db.Database.BeginTransaction())
            {
                try
                {
                    blConfig.SetConfig(_Obj, db);

                    // The commit comes before the success message and DialogResult.OK, so the
                    // caller sees OK only for a committed save.
                    scope.Commit();
                    OkInfoMessage.ShowMessage();
                    DialogResult = DialogResult.OK;
                    Close();
                }
                catch (Exception ex)
                {
                    // After a rollback, _Obj still holds the unsaved values built above.
                    scope.Rollback();

                    OkErrorMessage.ShowMessage(ex.Message);
                    return;
                }
            }
        }

        private void FrmTabdilConfig_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.F2)
                ucToolbarProperty1.Button(ButtonType.Ok).PerformClick();
            else if (e.KeyCode == Keys.Escape)
                ucToolbarProperty1.Button(ButtonType.Cancel).PerformClick();
        }

        private void FrmTabdilConfig_Load(object sender, EventArgs e)
        {
            ConvertGoodsConfigBll blConfig = new ConvertGoodsConfigBll(CurrentUser);
            using (var db = GetDb())
            {
                // Assigning through MyObject rather than _Obj is what copies the loaded values
                // onto the checkboxes.
                MyObject = blConfig.GetConfig(db);
            }
            
        }
        #endregion
    }
}
