/*
 * A dialog that shows four production switches and writes them back. On load it reads the stored
 * config through TolidConfigBll and assigns it to MyObject, whose setter copies each flag onto its
 * checkbox. OK builds a new config from the checkboxes and saves it inside a database transaction.
 * The dialog closes with OK only after the commit succeeds. The F2 and Escape keys go through the
 * same toolbar buttons as mouse clicks.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using ALSARIA.Controls;
using ALSARIA.Controls.MessageForms;
using ALSARIA.IndustrialAccounting_BLL;
using ALSARIA.IndustrialAccounting_BLL.Models;
using ALSARIA.UserControls;
using Microsoft.EntityFrameworkCore.Storage;

namespace ALSARIA.IndustrialAccounting;

public partial class FrmTolidConfig : frmBaseNew
{
    #region Variables

    private ProductConfig _MyObject;

    #endregion Variables

    #region Properties

    public ProductConfig MyObject
    {
        get => _MyObject!;
        // A null value unchecks all four boxes, which overrides the designer default of checked. A
        // non-null value copies each flag onto its matching box.
        set
        {
            _MyObject = value;
            if (value == null)
            {
                chkApplyAvgPriceInFixedProduct.Checked = false;
                chkApplyRoundPriceMiangin.Checked = false;
                chkApplyRoundPriceTamamShodeh.Checked = false;
                chkGoodsRemindCheck.Checked = false;
            }
            else
            {
                chkApplyAvgPriceInFixedProduct.Checked = value.ApplyAvgPriceInFixedProduct;
                chkApplyRoundPriceMiangin.Checked = value.ApplyRoundPriceMiangin;
                chkApplyRoundPriceTamamShodeh.Checked = value.ApplyRoundPriceTamamShodeh;
                chkGoodsRemindCheck.Checked = value.GoodsRemindCheck;
            }
        }
    }

    #endregion Properties

    #region Constructor

    public FrmTolidConfig()
    {
        InitializeComponent();
        // The OK and Cancel buttons are wired here, and the key handler finds them again by their
        // ButtonType.
        List<ToolbarButton> mList = new();
        mList.Add(new ToolbarButton
        {
            Type = ButtonType.Ok,
            Click = bBtnOk_Click
        });
        mList.Add(new ToolbarButton
        {
            Type = ButtonType.Cancel,
            Click = bBtnCancel_Click
        });
        bTlbrMain.Init(mList, false, "");
    }

    #endregion Constructor

    #region Event

    private void bBtnCancel_Click(object sender, EventArgs e)
    {
        // Setting DialogResult before Close lets a caller using ShowDialog read Cancel.
        DialogResult = DialogResult.Cancel;
        Close();
    }

    private void bBtnOk_Click(object sender, EventArgs e)
    {
        if (!CheckFormFields())
            return;

        // The backing field is assigned rather than the property, so the checkboxes are not
        // rewritten from the values they just supplied.
        _MyObject = new ProductConfig
        {
            ApplyAvgPriceInFixedProduct = chkApplyAvgPriceInFixedProduct.Checked,
            ApplyRoundPriceMiangin = chkApplyRoundPriceMiangin.Checked,
            ApplyRoundPriceTamamShodeh = chkApplyRoundPriceTamamShodeh.Checked,
            GoodsRemindCheck = chkGoodsRemindCheck.Checked
        };
        TolidConfigBll mBLL = new(CurrentUser);
        using (var mDB = GetDb())
        {
            // If SetConfig throws, the catch rolls back and shows the error text, and the dialog
            // stays open so the user can retry.
            var mTransaction = mDB.Database.BeginTransaction();
            try
            {
                mBLL.SetConfig(MyObject, mDB);
                mTransaction.Commit();
                OkInfoMessage.ShowMessage();
                DialogResult = DialogResult.OK;
                Close();
            }
            catch (Exception ex)
            {
                mTransaction.Rollback();
                OkErrorMessage.ShowMessage(ex.Message);
            }
        }
    }

    public override bool CheckFormFields()
    {
        return true;
    }

    private void FrmToulidConfig_KeyDown(object sender, KeyEventArgs e)
    {
        // The buttons are clicked rather than the handlers called, so keyboard and mouse share one
        // path.
        if (e.KeyCode == Keys.F2)
            bTlbrMain.Button(ButtonType.Ok).PerformClick();
        else if (e.KeyCode == Keys.Escape)
            bTlbrMain.Button(ButtonType.Cancel).PerformClick();
    }

    private void FrmToulidConfig_Load(object sender, EventArgs e)
    {
        // This context lives only for the read and is disposed before the user edits anything; OK
        // opens its own context.
        TolidConfigBll mBLL = new(CurrentUser);
        using (var mDB = GetDb())
        {
            MyObject = mBLL.GetConfig(mDB);
        }
    }

    #endregion Event
}
