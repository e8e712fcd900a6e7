/*
 * Event handlers and helpers of the goods add/edit form. They set the starting focus, fill sale
 * prices and discount amounts from percentages, and check for a duplicate code. A duplicate code
 * can switch the form from adding into editing the existing goods. Others rebuild the dynamic
 * fields of the selected goods group, and open help and attachments. They share the form's ForEdit
 * flag and the goods object in MyObject/_myObject, which later decide how the save path behaves.
 */
using System;
using System.Diagnostics;
using System.Windows.Forms;
using ALSARIA.Base.Goods_BLL;
using ALSARIA.Common_BLL;
using ALSARIA.Controls;
using ALSARIA.Controls.MessageForms;
using ALSARIA.Entity;
using ALSARIA.Enums;
using ALSARIA.UserControls;
using ALSARIA.UserControls.Forms;
using ALSARIA.Utility;
using System.Collections.Generic;
using ALSARIA.Static;

namespace ALSARIA.Base.Goods
{
    public partial class frmKalaAdd : frmBaseNew
    {
        #region Methods
        /// <summary>
        ///     رویداد انتقال فوکوس به کنترل اول فرم
        /// </summary>
        /// <param name="a">object</param>
        /// <param name="o">System.EventArgs</param>
        private void SetInitialFocus(object a, EventArgs o)
        {
            // When the code box is disabled, focus goes straight to the name. The clear label is
            // kept 27 pixels from the English name box's right edge.
            if (ucAutoCodeProperty.txtCode.Enabled == true)
            {
                ucAutoCodeProperty.Focus();
            }
            else
            {
                txtName.Focus();
            }

            txtEnglishName.lblClear.Left = txtEnglishName.Width - 27;
        }
        /// <summary>
        /// تغییر مربوط انتقال فوکس به تب اطلاعات کالا و انتقال فوکس به نام
        /// </summary>
        /// <param name="a"></param>
        /// <param name="o"></param>
        private void TabMain_SelectedIndexChanged(object a, EventArgs o)
        {
            if (tabPage1.SelectedTab == tpKalaInfo)
            {
                txtName.Focus();
            }
        }

        /// <summary>
        /// رخداد تغییر مربوط به محاسبه قیمت پس از اعمال درصد در فیلد فروش با درصد
        /// </summary>
        /// <param name="a">object</param>
        /// <param name="o">System.EventArgs</param>
        private void CalculateSalePrice(object a, EventArgs o)
        {
            // The price plus its percentage. With 1200 and 15, this gives 1200 + 1200 * 15 / 100 =
            // 1380, shown as "1,380". A zero percentage or zero base price leaves the target box
            // unchanged.
            if (txtDarsadSood1.IntegerValue > 0 && txtGheymatKharid1.DecimalValue != 0)
            {
                txtGheymatForoosh1.Text = (txtGheymatKharid1.DecimalValue +
                                   txtGheymatKharid1.DecimalValue * txtDarsadSood1.IntegerValue / 100)
                    .ToString("#,0");
            }
        }

        /// <summary>
        /// رخداد تغییر مربوط به محاسبه قیمت پس از اعمال درصد در فیلد خرید با درصه
        /// </summary>
        /// <param name="a">object</param>
        /// <param name="o">System.EventArgs</param>
        private void CalculateBuyPrice(object a, EventArgs o)
        {
            // Same formula as CalculateSalePrice, applied to the second price and percentage
            // boxes.
            if (txtDarsadSood2.IntegerValue > 0 && txtGheymatKharid2.DecimalValue != 0)
            {
                txtGheymatForoosh2.Text = (txtGheymatKharid2.DecimalValue +
                                   txtGheymatKharid2.DecimalValue * txtDarsadSood2.IntegerValue / 100)
                    .ToString("#,0");
            }
        }

        /// <summary>
        /// رخداد تغییر مربوط به محاسبه قیمت پس از اعمال درصد در فیلد پشتیبانی با درصد
        /// </summary>
        /// <param name="a">object</param>
        /// <param name="o">System.EventArgs</param>
        private void CalculateSupportPrice(object a, EventArgs o)
        {
            // Same formula again, for the third price and percentage boxes.
            if (txtDarsadSood3.IntegerValue > 0 && txtGheymatKharid3.DecimalValue != 0)
            {
                txtGheymatForoosh3.Text =
                    (txtGheymatKharid3.DecimalValue +
                     txtGheymatKharid3.DecimalValue * txtDarsadSood3.IntegerValue / 100).ToString("#,0");
            }
        }

        /// <summary>
        ///     رخدادی که تکراری بودن کد کالا را چک می کند
        /// </summary>
        /// <param name="a">object</param>
        /// <param name="o">System.EventArgs</param>
        private void CheckDuplicateCode(object a, EventArgs o)
        {
            // Only runs while adding and with a code entered. In edit mode the code belongs to the
            // goods being edited.
            if (Types.IsNotNull(ucAutoCodeProperty.txtCode.Text) && ForEdit == false)
            {
                var bll = new KalaBll(UserStatic.CurrentUser);
                using (var db = GetDb())
                {
                    var kala = bll.GetByCode(ucAutoCodeProperty.txtCode.Text.Trim(), 0, db);
                    if (kala != null)
                    {
                        // Answering Yes loads the existing goods into the form and switches to
                        // edit mode, so saving updates it instead of adding a duplicate.
                        // Permissions are re-applied for editing. Answering No leaves the form in
                        // add mode.
                        if (YesNoMessage.ShowMessage(ResourceStrings.GoodsStrings.Get(5248) + Environment.NewLine + ResourceStrings.GoodsStrings.Get(5308), ResourceStrings.GoodsStrings.Get(5374)) == DialogResult.Yes)
                        {
                            MyObject = kala;
                            ForEdit = true;
                            CheckMahdoodiat();
                        }
                    }
                }
            }
        }
        /// <summary>
        /// بارگذاری مشخصات کالا در صورت تغییر گروه کالا
        /// </summary>
        private void LoadGroupStructure()
        {
            // A group with a nonzero structure ID gets that structure's fields. Otherwise the
            // dynamic fields are rebuilt from an empty list, which clears any fields of a previous
            // group.
            if (ucGroohKala.MyGroohKala != null && ucGroohKala.MyGroohKala.CS_ID != null && ucGroohKala.MyGroohKala.CS_ID != 0)
            {

                int idLastGroohKala = ucGroohKala.GetIDLastGroohKala();
                // Returns early when GetIDLastGroohKala gives a positive ID equal to the selected
                // group's ID, leaving the current dynamic controls as they are.
                if (idLastGroohKala > 0 && idLastGroohKala == ucGroohKala.MyGroohKala.ID)
                    return;
                var cs = new ControlStructureDetailBll(UserStatic.CurrentUser);
                using (HesabdariDBDataContext db = GetDb())
                {
                    ucRepairData1.lstStruct = cs.GetList(ucGroohKala.MyGroohKala.CS_ID.Value, db);
                    ucRepairData1.LoadDynamicControl(false, db);
                }
            }
            else
            {
                ucRepairData1.lstStruct = new List<ControlStructureDetail>();
                using (HesabdariDBDataContext db = GetDb())
                {
                    ucRepairData1.LoadDynamicControl(false, db);
                }
            }
        }

        #endregion Methods


        #region Methods

        #region Events

        private void DiscountPercent_KeyDown(object a, KeyEventArgs o)
        {
            // Only Enter triggers the calculation, and only when both the percentage and the first
            // sale price are positive.
            if (o.KeyCode != Keys.Enter)
                return;
            if (txtTakhfifDarsad.DoubleValue <= 0 || txtGheymatForoosh1.DecimalValue <= 0)
                return;
            // A percentage above 100 clears the amount instead of computing it. Otherwise 250000
            // at 12.5 gives 250000 * 12.5 / 100 = 31250, shown as "31,250".
            if (txtTakhfifDarsad.DoubleValue > 100)
            {
                txtTakhfifMablagh.Text = "";
            }
            else
            {
                var result = txtGheymatForoosh1.DecimalValue * (decimal)txtTakhfifDarsad.DoubleValue / 100;
                txtTakhfifMablagh.Text = result.ToString("#,0");
            }
        }

        private void HelpLink_LinkClicked(object a, LinkLabelLinkClickedEventArgs o)
        {
            Process.Start(ResourceStrings.GoodsStrings.Get(5400), ResourceStrings.GoodsStrings.Get(5420));
        }


        private void Attachment_Click(object a, EventArgs o)
        {
            // Attachments need the saved goods' ID, so they are only offered in edit mode.
            if (!ForEdit)
            {
                OkErrorMessage.ShowMessage(ResourceStrings.GoodsStrings.Get(5612));
                return;
            }
            int MyKalaId = _myObject.ID;

            // The dialog is modal and is disposed when it closes.
            using (var mm = new frmAttachment(AttachmentType.Kala, MyKalaId))
            {
                mm.ShowDialog();
            }
        }
        #endregion Events

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
        #endregion Methods

    }
}
