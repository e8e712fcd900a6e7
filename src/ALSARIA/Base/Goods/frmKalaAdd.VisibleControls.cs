/*
 * Sets up the goods entry form from stored settings by showing, hiding, enabling or disabling its
 * fields. VisibleControls reads one setting per field through SettingStatic.GetUserSetting, always
 * with the section "GoodsSettingGeneral" and one shared data context. It then collapses rows of
 * tlpAccCodeGruh4 whose panels are all hidden. For a new item it also fills in a default goods
 * group and unit. cObGroupNo1_Leave separately shows or hides the group-attribute box, based on
 * the group chosen in cObGroupNo1.
 */
using System;
using System.Windows.Forms;
using ALSARIA.ViewEntity;
using ALSARIA.Utility;
using ALSARIA.Common_BLL;
using ALSARIA.Authentication_BLL;
using ALSARIA.Entity;
using ALSARIA.Enums;

namespace ALSARIA.Base.Goods
{
    public partial class frmKalaAdd
    {
        #region Methods

        /// <summary>
        /// Applies every field setting in one pass, so it can be called again after the settings
        /// change to redo the layout. Each block either sets one row of tlpAccCodeGruh4 to height 0
        /// or 32, or switches Visible and Enabled on a control or panel. The row-merging step near
        /// the end reads Visible states set earlier, so it has to stay after all the individual
        /// blocks.
        /// </summary>
        private void VisibleControls()
        {
            Entity.Setting _setting;
            Static.SettingStatic _setstatic = new Static.SettingStatic();
            // One context serves every lookup in this method, including the group load for new
            // items. It is disposed in the finally block even if a lookup throws.
            HesabdariDBDataContext db = GetDb();
            try
            {
                // Most blocks hide a field only when the stored value is exactly the string "1". A
                // missing setting, "0", or any other text leaves the field shown. For example, a
                // value of "1" for AccCodeGrroh4 gives the row height 0 and disables txtAccCode4.
                _setting = _setstatic.GetUserSetting("AccCodeGrroh4", "GoodsSettingGeneral", "101", db);
                if (_setting != null && _setting.Value == "1")
                {
                    // A height of 0 collapses the row so the layout closes the gap. Disabling the
                    // text box as well keeps it from taking focus or input while it cannot be
                    // seen.
                    tlpAccCodeGruh4.RowStyles[rowIndexAccCode4].Height = 0;
                    txtAccCode4.Enabled = false;
                }
                else
                {
                    // Both branches set the row height explicitly, so running the method again
                    // after a setting changes restores the row to 32 instead of leaving it
                    // collapsed.
                    tlpAccCodeGruh4.RowStyles[rowIndexAccCode4].Height = 32;
                    txtAccCode4.Enabled = true;
                }
                _setting = _setstatic.GetUserSetting("AccCodeGrroh5", "GoodsSettingGeneral", "101", db);
                if (_setting != null && _setting.Value == "1")
                {
                    tlpAccCodeGruh4.RowStyles[rowIndexAccCode5].Height = 0;
                    txtAccCode5.Enabled = false;
                }
                else
                {
                    tlpAccCodeGruh4.RowStyles[rowIndexAccCode5].Height = 32;
                    txtAccCode5.Enabled = true;
                }
                _setting = _setstatic.GetUserSetting("AccCodeGrroh6", "GoodsSettingGeneral", "101", db);
                if (_setting != null && _setting.Value == "1")
                {
                    tlpAccCodeGruh4.RowStyles[rowIndexAccCode6].Height = 0;
                    txtAccCode6.Enabled = false;
                }
                else
                {
                    tlpAccCodeGruh4.RowStyles[rowIndexAccCode6].Height = 32;
                    txtAccCode6.Enabled = true;
                }
                // The detail and group panels are hidden as whole panels rather than by collapsing
                // rows, because two of them share each row. Their rows are sized further down from
                // the combined state of each pair.
                _setting = _setstatic.GetUserSetting("AccCodeDetial", "GoodsSettingGeneral", "101", db);
                if (_setting != null && _setting.Value == "1")
                {
                    tlpAccDetail.Enabled = tlpAccDetail.Visible = false;
                }
                else
                {
                    tlpAccDetail.Enabled = tlpAccDetail.Visible = true;
                }
                _setting = _setstatic.GetUserSetting("AccCodeGrp1", "GoodsSettingGeneral", "101", db);
                if (_setting != null && _setting.Value == "1")
                {
                    tlpAccGrp1.Enabled = tlpAccGrp1.Visible = false;
                }
                else
                {
                    tlpAccGrp1.Enabled = tlpAccGrp1.Visible = true;
                }
                _setting = _setstatic.GetUserSetting("AccCodeGrp2", "GoodsSettingGeneral", "101", db);
                if (_setting != null && _setting.Value == "1")
                {
                    tlpAccGrp2.Enabled = tlpAccGrp2.Visible = false;
                }
                else
                {
                    tlpAccGrp2.Enabled = tlpAccGrp2.Visible = true;
                }
                _setting = _setstatic.GetUserSetting("AccCodeGrp3", "GoodsSettingGeneral", "101", db);
                if (_setting != null && _setting.Value == "1")
                {
                    tlpAccGrp3.Enabled = tlpAccGrp3.Visible = false;
                }
                else
                {
                    tlpAccGrp3.Enabled = tlpAccGrp3.Visible = true;
                }
                _setting = _setstatic.GetUserSetting("AccCodeGrp4", "GoodsSettingGeneral", "101", db);
                if (_setting != null && _setting.Value == "1")
                {
                    tlpAccGrp4.Enabled = tlpAccGrp4.Visible = false;
                }
                else
                {
                    tlpAccGrp4.Enabled = tlpAccGrp4.Visible = true;
                }
                _setting = _setstatic.GetUserSetting("AccCodeGrp5", "GoodsSettingGeneral", "101", db);
                if (_setting != null && _setting.Value == "1")
                {
                    tlpAccGrp5.Enabled = tlpAccGrp5.Visible = false;
                }
                else
                {
                    tlpAccGrp5.Enabled = tlpAccGrp5.Visible = true;
                }
                // The access group box and the supervisor group box below each have a row of their
                // own, so their rows collapse directly.
                _setting = _setstatic.GetUserSetting("TxbHasAccess", "GoodsSettingGeneral", "101", db);
                if (_setting != null && _setting.Value == "1")
                {
                    tlpAccCodeGruh4.RowStyles[rowIndexHasAccess].Height = 0;
                    gb_HasAccess.Enabled = false;
                }
                else
                {
                    tlpAccCodeGruh4.RowStyles[rowIndexHasAccess].Height = 32;
                    gb_HasAccess.Enabled = true;
                }
                _setting = _setstatic.GetUserSetting("NazerId", "GoodsSettingGeneral", "101", db);
                if (_setting != null && _setting.Value == "1")
                {
                    tlpAccCodeGruh4.RowStyles[rowIndexNazer].Height = 0;
                    gb_Nazer.Enabled = false;
                }
                else
                {
                    tlpAccCodeGruh4.RowStyles[rowIndexNazer].Height = 32;
                    gb_Nazer.Enabled = true;
                }
                _setting = _setstatic.GetUserSetting("GoodsCode", "GoodsSettingGeneral", "101", db);
                if (_setting != null && _setting.Value == "1")
                {
                    // Only the code text box is hidden here and no row height changes, so the
                    // space it used stays in the layout.
                    txtCode.Enabled = txtCode.Visible = false;
                }
                else
                {
                    txtCode.Enabled = txtCode.Visible = true;
                }
                _setting = _setstatic.GetUserSetting("ContractorCode", "GoodsSettingGeneral", "101", db);
                if (_setting != null && _setting.Value == "1")
                {
                    pnlTaminkarKala.Visible = false;
                }
                else
                {
                    pnlTaminkarKala.Visible = true;
                }
                _setting = _setstatic.GetUserSetting("IsCompund", "GoodsSettingGeneral", "101", db);
                if (_setting != null && _setting.Value == "1")
                {
                    cb_IsCompund.Visible = false;
                }
                else
                {
                    cb_IsCompund.Visible = true;
                }
                // All four tax-code controls, including the list box, are switched together so no
                // part of the lookup is left showing on its own.
                _setting = _setstatic.GetUserSetting("GtaxCode", "GoodsSettingGeneral", "101", db);
                if (_setting != null && _setting.Value == "1")
                {
                    lblGtaxCode.Visible = false;
                    txtGtaxCode.Visible = false;
                    btnGtaxCode.Visible = false;
                    lsb_GTaxCodeList.Visible = false;
                }
                else
                {
                    lblGtaxCode.Visible = true;
                    txtGtaxCode.Visible = true;
                    btnGtaxCode.Visible = true;
                    lsb_GTaxCodeList.Visible = true;
                }
                _setting = _setstatic.GetUserSetting("ChargeAccount", "GoodsSettingGeneral", "101", db);
                if (_setting != null && _setting.Value == "1")
                {
                    // Chained assignment runs from right to left, so Enabled, the checkbox's
                    // Visible and the label's Visible all end up false.
                    lblChargeAccount.Visible =
                        chkChargeAccount.Visible = chkChargeAccount.Enabled = false;
                }
                else
                {
                    lblChargeAccount.Visible = true;
                    chkChargeAccount.Visible = true;
                    chkChargeAccount.Enabled = true;
                }
                _setting = _setstatic.GetUserSetting("IsActive", "GoodsSettingGeneral", "101", db);
                if (_setting != null && _setting.Value == "1")
                {
                    tlpAccCodeGruh4.RowStyles[rowIndexActive].Height = 0;
                    cb_Active.Enabled = false;
                }
                else
                {
                    tlpAccCodeGruh4.RowStyles[rowIndexActive].Height = 32;
                    cb_Active.Enabled = true;
                }
                _setting = _setstatic.GetUserSetting("TotalCountHRCode", "GoodsSettingGeneral", "101", db);
                if (_setting != null && _setting.Value == "1")
                {
                    lblTotalCountHRCode.Visible = txtTotalCountHRCode.Visible = txtTotalCountHRCode.Enabled = false;
                }
                else
                {
                    lblTotalCountHRCode.Visible = txtTotalCountHRCode.Visible = txtTotalCountHRCode.Enabled = true;
                }
                _setting = _setstatic.GetUserSetting("Comment", "GoodsSettingGeneral", "101", db);
                if (_setting != null && _setting.Value == "1")
                {
                    lblComment.Visible = lblComment.Enabled = false;
                    txtComment.Visible = txtComment.Enabled = false;
                }
                else
                {
                    lblComment.Visible = lblComment.Enabled = true;
                    txtComment.Visible = txtComment.Enabled = true;
                }
                _setting = _setstatic.GetUserSetting("ShortName", "GoodsSettingGeneral", "101", db);
                if (_setting != null && _setting.Value == "1")
                {
                    lblCommentComercial.Visible = lblCommentComercial.Enabled = false;
                    txtCommentComercial.Visible = txtCommentComercial.Enabled = false;
                }
                else
                {
                    lblCommentComercial.Visible = lblCommentComercial.Enabled = true;
                    txtCommentComercial.Visible = txtCommentComercial.Enabled = true;
                }
                _setting = _setstatic.GetUserSetting("DiscountPercent", "GoodsSettingGeneral", "101", db);
                if (_setting != null && _setting.Value == "1")
                {
                    tlpDiscountPercent.Enabled = tlpDiscountPercent.Visible = false;
                }
                else
                {
                    tlpDiscountPercent.Enabled = tlpDiscountPercent.Visible = true;
                }
                // The next four settings work the other way: the control is shown and enabled when
                // Types.ToBool turns the stored value true. Because there is no else branch, a
                // missing setting leaves the control in whatever state it already has.
                _setting = _setstatic.GetUserSetting("NotEditable", "GoodsSettingGeneral", "101", db);
                if (_setting != null)
                {
                    chk_NotEditable.Visible = chk_NotEditable.Enabled = Types.ToBool(_setting.Value);
                }
                _setting = _setstatic.GetUserSetting("SmsEnabled", "GoodsSettingGeneral", "101", db);
                if (_setting != null)
                {
                    chkSmsEnabled.Visible = chkSmsEnabled.Enabled = Types.ToBool(_setting.Value);
                }
                _setting = _setstatic.GetUserSetting("SaleDiscountPercent", "GoodsSettingGeneral", "101", db);
                if (_setting != null)
                {
                    chkSaleDiscountPercent.Visible = chkSaleDiscountPercent.Enabled = Types.ToBool(_setting.Value);
                }
                _setting = _setstatic.GetUserSetting("LastEditUser", "GoodsSettingGeneral", "101", db);
                if (_setting != null)
                {
                    chkLastEditUser.Visible = chkLastEditUser.Enabled = Types.ToBool(_setting.Value);
                }
                // This block goes back to the usual rule, where the value "1" hides and disables
                // the last-edit panel.
                _setting = _setstatic.GetUserSetting("LastEditDate", "GoodsSettingGeneral", "101", db);
                if (_setting != null && _setting.Value == "1")
                {
                    tlpLastEditDateUser.Enabled = tlpLastEditDateUser.Visible = false;
                }
                else
                {
                    tlpLastEditDateUser.Enabled = tlpLastEditDateUser.Visible = true;
                }

                // Each shared row holds two panels and collapses only when neither is visible. For
                // example, if AccCodeDetial and AccCodeGrp3 are both "1", the AccGroup1 row gets
                // height 0. If only one is "1", the row stays at 32 and the remaining panel keeps
                // its place.
                if (!tlpAccDetail.Visible && !tlpAccGrp3.Visible)
                    tlpAccCodeGruh4.RowStyles[rowIndexAccGroup1].Height = 0;
                else
                    tlpAccCodeGruh4.RowStyles[rowIndexAccGroup1].Height = 32;
                if (!tlpAccGrp1.Visible && !tlpAccGrp4.Visible)
                    tlpAccCodeGruh4.RowStyles[rowIndexAccGroup2].Height = 0;
                else
                    tlpAccCodeGruh4.RowStyles[rowIndexAccGroup2].Height = 32;
                if (!tlpAccGrp2.Visible && !tlpAccGrp5.Visible)
                    tlpAccCodeGruh4.RowStyles[rowIndexAccGroup3].Height = 0;
                else
                    tlpAccCodeGruh4.RowStyles[rowIndexAccGroup3].Height = 32;
                // The contractor row holds the contractor panel and the compound checkbox, and the
                // total-count row below holds the total-count box and the charge-account checkbox.
                // Both follow the same rule: the row collapses only when both of its controls are
                // hidden.
                if (!pnlTaminkarKala.Visible && !cb_IsCompund.Visible)
                    tlpAccCodeGruh4.RowStyles[rowIndexContractor].Height = 0;
                else
                    tlpAccCodeGruh4.RowStyles[rowIndexContractor].Height = 32;
                if (!txtTotalCountHRCode.Visible && !chkChargeAccount.Visible)
                    tlpAccCodeGruh4.RowStyles[rowIndexTotalCount].Height = 0;
                else
                    tlpAccCodeGruh4.RowStyles[rowIndexTotalCount].Height = 32;

                // Default values apply only when a new item is being added, so opening an existing
                // item never replaces its stored group or unit.
                if (!ForEdit)
                {
                    // The default lookups pass "11" instead of the "101" used for the visibility
                    // settings above.
                    _setting = _setstatic.GetUserSetting("DefaultGoodsGroup", "GoodsSettingGeneral", "11", db);
                    if (_setting != null)
                    {
                        // An existing group in the user control is kept. The default is loaded
                        // only when MyGroohKala is still null, and the group ID comes from
                        // converting the setting value with Types.ToInt.
                        if (ucGroohKala.MyGroohKala == null)
                        {
                            ucGroohKala.MyGroohKala = new GroohKalaBll(ALSARIA.Static.UserStatic.CurrentUser).GetByID(Types.ToInt(_setting.Value), db);
                        }

                    }
                    _setting = _setstatic.GetUserSetting("DefaultGoodsUnit", "GoodsSettingGeneral", "11", db);
                    if (_setting != null)
                    {
                        // Only a positive converted value is applied, so a stored value of "0"
                        // leaves the unit combo box as it is.
                        if (Types.ToInt(_setting.Value) > 0)
                        {
                            cObWahed.SelectedValue = Types.ToInt(_setting.Value);

                        }
                    }
                }
            }
            finally
            {
                // The null check guards against GetDb returning no context. All data work,
                // including the default-group load, must stay inside the try block so it runs
                // before disposal.
                if (db != null)
                    db.Dispose();
            }
        }


        /// <summary>
        /// Runs when focus leaves the first group combo box. It resets the attribute box each time
        /// before deciding whether to show it.
        /// </summary>
        private void cObGroupNo1_Leave(object sender, EventArgs e)
        {
            // The inner assignment sets Visible to false, and Enabled takes the same value. Every
            // group other than the two checked below therefore leaves the box hidden and disabled.
            gbGroupAttributes.Enabled = (gbGroupAttributes.Visible = false);
            // For selected value 2225, the box is shown but its attribute label and text box stay
            // hidden and disabled. For 2226, both are shown and the text box is enabled.
            if (Types.ToInt(cObGroupNo1.SelectedValue) == 2225)
            {
                gbGroupAttributes.Enabled = (gbGroupAttributes.Visible = true);
                lblGroupAttribute.Visible =
                txtGroupAttribute.Visible = txtGroupAttribute.Enabled = false;
            }
            else if (Types.ToInt(cObGroupNo1.SelectedValue) == 2226)
            {
                // This branch turns the attribute label and text box back on. That matters because
                // an earlier leave with 2225 may have left them hidden.
                gbGroupAttributes.Enabled = (gbGroupAttributes.Visible = true);
                lblGroupAttribute.Visible =
                txtGroupAttribute.Visible = txtGroupAttribute.Enabled = true;
            }
        }
        #endregion Methods
    }
}
