/*
 * Edits repair-shop settings. It currently has one flag, about using parts from the transfer slip
 * when a sales invoice is used. Load reads the stored config through RepairConfigBll.GetConfig and
 * assigns it to MyObject, which copies it into the checkbox. Save builds a new RepairConfig from
 * the checkbox and stores it inside a transaction. F2 and Escape trigger the Save and Return
 * buttons.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using ALSARIA.Resource;
using ALSARIA.Controls;
using ALSARIA.Controls.MessageForms;
using ALSARIA.UserControls;
using ALSARIA.WorkflowManagement_BLL;
using ALSARIA.Repaire_BLL;
using ALSARIA.Repaire_BLL.Models;

namespace ALSARIA.Repaire
{
    /// <summary>
    /// تنظیمات پیشفرضی استفاده در تعمیرگاه
    /// </summary>
    public partial class FrmRepairConfig : frmBaseNew
    {
        #region کنترل ها و متغیر های برنامه
        RepairConfig MyObject_En;
        /// <summary>
        /// فرم تنظیمات پایه‌ای تعمیرگاه را می سازد
        /// </summary>
        public FrmRepairConfig()
        {
            InitializeComponent();
            List<ToolbarButton> b = new List<ToolbarButton>();
            b.Add(new ToolbarButton() { Type = ButtonType.Save, Click = btnOK_Click });
            b.Add(new ToolbarButton() { Type = ButtonType.Return, Click = btnReturn_Click });
            ucToolbarProperty1.Init(b, false);
        }
        /// <summary>
        /// حاوی تنظیمات تسک های تعمیرگاه
        /// </summary>
        public RepairConfig MyObject
        {
            get { return MyObject_En; }
            set
            {
                MyObject_En = value;
                // A null config unchecks the box, overriding the designer default of checked.
                if (value == null)
                {

                    chkApplyPartsComeInSale.Checked = false;
                }
                else
                {
                    chkApplyPartsComeInSale.Checked = value.ApplyPartsComeInSale;
                }
            }
        }
        #endregion

        #region توابع
        /// <summary>
        /// کنترل داده های وارد شده به فرم را انجام می دهد
        /// </summary>
        /// <returns></returns>
        public override bool CheckFormFields()
        {
            // Every input is accepted as it stands, so the check in btnOK_Click never stops a
            // save.
            return true;
        }

        /// <summary>
        /// بازگشت، بدون انجام عملیات خاصی
        /// </summary>
        private void btnReturn_Click(object sender, EventArgs e)
        {
            DialogResult = DialogResult.Cancel;
            Close();
        }
        /// <summary>
        /// ضبط تنظیمات
        /// </summary>

        private void btnOK_Click(object sender, EventArgs e)
        {
            if (!CheckFormFields())
                return;

            // The saved object is built only from the checkbox, not from the config that was
            // loaded.
            MyObject_En = new RepairConfig();
            MyObject_En.ApplyPartsComeInSale = chkApplyPartsComeInSale.Checked;

            RepairConfigBll Bll = new RepairConfigBll(CurrentUser);
            using (var db = GetDb())
            {
                var trans = db.Database.BeginTransaction();
                try
                {
                    // On failure the transaction is rolled back, the error is shown, and the form
                    // stays open so the user can retry.
                    Bll.SetConfig(MyObject_En, db);
                    trans.Commit();
                    OkInfoMessage.ShowMessage();
                    DialogResult = DialogResult.OK;
                    Close();
                }
                catch (Exception X)
                {
                    trans.Rollback();
                    OkErrorMessage.ShowMessage(X.Message);
                    return;
                }
            }
        }

        private void frmRepairConfig_KeyDown(object sender, KeyEventArgs e)
        {
            // Keys go through PerformClick, so F2 and Escape run the same handlers as the Save and
            // Return buttons.
            if (e.KeyCode == Keys.F2)
                ucToolbarProperty1.Button(ButtonType.Save).PerformClick();
            else if (e.KeyCode == Keys.Escape)
                ucToolbarProperty1.Button(ButtonType.Return).PerformClick();
        }
        #endregion

        private void frmRepairConfig_Load(object sender, EventArgs e)
        {
            // Goes through the MyObject setter, so a missing config shows the box unchecked.
            RepairConfigBll Bll = new RepairConfigBll(CurrentUser);
            using (var db = GetDb())
                MyObject = Bll.GetConfig(db);
        }
    }
}
