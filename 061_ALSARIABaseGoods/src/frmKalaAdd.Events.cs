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
            if (Otjja47ACW.txtCode.Enabled == true)
            {
                Otjja47ACW.Focus();
            }
            else
            {
                BPVLI7WY7h.Focus();
            }

            Ut6jecwYVf.lblClear.Left = Ut6jecwYVf.Width - 27;
        }
        /// <summary>
        /// تغییر مربوط انتقال فوکس به تب اطلاعات کالا و انتقال فوکس به نام
        /// </summary>
        /// <param name="a"></param>
        /// <param name="o"></param>
        private void TabMain_SelectedIndexChanged(object a, EventArgs o)
        {
            if (WGDLJkVvU3.SelectedTab == OiWLEhIBLa)
            {
                BPVLI7WY7h.Focus();
            }
        }

        /// <summary>
        /// رخداد تغییر مربوط به محاسبه قیمت پس از اعمال درصد در فیلد فروش با درصد
        /// </summary>
        /// <param name="a">object</param>
        /// <param name="o">System.EventArgs</param>
        private void CalculateSalePrice(object a, EventArgs o)
        {
            if (MlljIIwUvk.IntegerValue > 0 && HxULzngMlT.DecimalValue != 0)
            {
                muhLTjOEXI.Text = (HxULzngMlT.DecimalValue +
                                   HxULzngMlT.DecimalValue * MlljIIwUvk.IntegerValue / 100)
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
            if (TiIjYNo6kY.IntegerValue > 0 && pjmLUZn2CN.DecimalValue != 0)
            {
                bLhjjanRxq.Text = (pjmLUZn2CN.DecimalValue +
                                   pjmLUZn2CN.DecimalValue * TiIjYNo6kY.IntegerValue / 100)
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
            if (m2njG6HP2x.IntegerValue > 0 && PZMLM8m7Pn.DecimalValue != 0)
            {
                QvDjXwNqLX.Text =
                    (PZMLM8m7Pn.DecimalValue +
                     PZMLM8m7Pn.DecimalValue * m2njG6HP2x.IntegerValue / 100).ToString("#,0");
            }
        }

        /// <summary>
        ///     رخدادی که تکراری بودن کد کالا را چک می کند
        /// </summary>
        /// <param name="a">object</param>
        /// <param name="o">System.EventArgs</param>
        private void CheckDuplicateCode(object a, EventArgs o)
        {
            if (Types.IsNotNull(Otjja47ACW.txtCode.Text) && ForEdit == false)
            {
                var bll = new KalaBll(UserStatic.CurrentUser);
                using (var db = GetDb())
                {
                    var kala = bll.GetByCode(Otjja47ACW.txtCode.Text.Trim(), 0, db);
                    if (kala != null)
                    {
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
            if (ucGroohKala.MyGroohKala != null && ucGroohKala.MyGroohKala.CS_ID != null && ucGroohKala.MyGroohKala.CS_ID != 0)
            {

                int idLastGroohKala = ucGroohKala.GetIDLastGroohKala();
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
            if (o.KeyCode != Keys.Enter)
                return;
            if (FskjHKaMuR.DoubleValue <= 0 || muhLTjOEXI.DecimalValue <= 0)
                return;
            if (FskjHKaMuR.DoubleValue > 100)
            {
                Nr7jFUlFaA.Text = "";
            }
            else
            {
                var result = muhLTjOEXI.DecimalValue * (decimal)FskjHKaMuR.DoubleValue / 100;
                Nr7jFUlFaA.Text = result.ToString("#,0");
            }
        }

        private void HelpLink_LinkClicked(object a, LinkLabelLinkClickedEventArgs o)
        {
            Process.Start(ResourceStrings.GoodsStrings.Get(5400), ResourceStrings.GoodsStrings.Get(5420));
        }


        private void Attachment_Click(object a, EventArgs o)
        {
            if (!ForEdit)
            {
                OkErrorMessage.ShowMessage(ResourceStrings.GoodsStrings.Get(5612));
                return;
            }
            int MyKalaId = Sl7LNOeIWw.ID;

            using (var mm = new frmAttachment(AttachmentType.Kala, MyKalaId))
            {
                mm.ShowDialog();
            }
        }
        #endregion Events

        protected override void Dispose(bool disposing)
        {
            if (disposing && (HMPLBGpLvr != null))
            {
                HMPLBGpLvr.Dispose();
            }
            base.Dispose(disposing);
        }
        #endregion Methods

    }
}
