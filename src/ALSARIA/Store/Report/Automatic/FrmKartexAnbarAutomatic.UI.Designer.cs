namespace ALSARIA.Store.Report.Automatic;

using System;
using System.Drawing.Printing;
using System.Windows.Forms;
using ALSARIA.Common_BLL;
using ALSARIA.Controls;
using ALSARIA.Controls.MessageForms;
using ALSARIA.Enums;
using ALSARIA.Store.Account_BLL;
using ALSARIA.Store.Base_BLL;
using ALSARIA.Store.Report_BLL;
using ALSARIA.UserControls;
using ALSARIA.Utility;
using ALSARIA.ViewEntity;

public partial class FrmKartexAnbarAutomatic
{
    
    #region Methods

    private void _dgV1_BtnClick(object sender, EventArgs e)
    {
        if (!(_dgheader.DataSource != null && _dgheader.CurrentRow() != null) || _dgheader.DG.RowCount < 1)
            return;
        object[] parameters = null;
        HIAssembly hiAssembly = new HIAssembly();
        var noeBargeh = ALSARIA.Utility.Types.ToInt(_dgheader.GetCurrentCode("NoeBargehKartex"));
        var shBarge = ALSARIA.Utility.Types.ToInt(_dgheader.GetCurrentCode("ShBargeh"));
        frmBaseNew frm = null;
        if (noeBargeh < 0)
            return;
        switch ((NoeBargehKartex)noeBargeh)
        {
            case NoeBargehKartex.Ersal:
                parameters = new object[] { 0, true, shBarge };
                frm = (frmBaseNew)hiAssembly.LoadHIFormWithAssembly("ALSARIA.Store.Sale_UI.Sale", "frmccTavizi_Automatic", parameters);
                if (frm != null && (((Form)frm).ShowDialog() == DialogResult.OK || ((frmBase)frm).Changed))
                    toolbarProperty1.Button(ButtonType.Refresh).PerformClick();
                break;
            case NoeBargehKartex.ReturnKhedmat:
                parameters = new object[] { true, shBarge };
                frm = (frmBaseNew)hiAssembly.LoadHIFormWithAssembly("ALSARIA.Store.Sale_UI.Sale", "FrmPermissionRegulationWithInvoice_Automatic", parameters);
                if (frm != null && (((Form)frm).ShowDialog() == DialogResult.OK || ((frmBase)frm).Changed))
                    toolbarProperty1.Button(ButtonType.Refresh).PerformClick();
                break;
            case NoeBargehKartex.ReturnGood:
                parameters = new object[] { true, shBarge };
                frm = (frmBaseNew)hiAssembly.LoadHIFormWithAssembly("ALSARIA.Store.Sale_UI.Sale", "FrmPermissionRegulationWithInvoice_Automatic", parameters);
                if (frm != null && (((Form)frm).ShowDialog() == DialogResult.OK || ((frmBase)frm).Changed))
                    toolbarProperty1.Button(ButtonType.Refresh).PerformClick();
                break;
            case NoeBargehKartex.Voroody:
                parameters = new object[] { true, shBarge };
                frm = (frmBaseNew)hiAssembly.LoadHIFormWithAssembly("ALSARIA.Store.Sale_UI.Sale", "frmVorodyKala_Automatic", parameters);
                if (frm != null && (((Form)frm).ShowDialog() == DialogResult.OK || ((frmBase)frm).Changed))
                    toolbarProperty1.Button(ButtonType.Refresh).PerformClick();
                break;
            case NoeBargehKartex.Receivemoney:
                parameters = new object[] { true, shBarge };
                frm = (frmBaseNew)hiAssembly.LoadHIFormWithAssembly("ALSARIA.Store.Sale_UI.Sale", "frmReceiveMoney_Automatic", parameters);
                if (frm != null && (((Form)frm).ShowDialog() == DialogResult.OK || ((frmBase)frm).Changed))
                    toolbarProperty1.Button(ButtonType.Refresh).PerformClick();
                break;
            case NoeBargehKartex.ReceivemoneyOut:
                parameters = new object[] { true, shBarge };
                frm = (frmBaseNew)hiAssembly.LoadHIFormWithAssembly("ALSARIA.Store.Sale_UI.Sale", "frmReceiveMoneyOut_Automatic", parameters);
                if (frm != null && (((Form)frm).ShowDialog() == DialogResult.OK || ((frmBase)frm).Changed))
                    toolbarProperty1.Button(ButtonType.Refresh).PerformClick();
                break;
            case NoeBargehKartex.TransferIn:
                parameters = new object[] { true, shBarge };
                frm = (frmBaseNew)hiAssembly.LoadHIFormWithAssembly("ALSARIA.Store.Report", "UnknownForm_TransferIn", parameters);
                if (frm != null && (((Form)frm).ShowDialog() == DialogResult.OK || ((frmBase)frm).Changed))
                    toolbarProperty1.Button(ButtonType.Refresh).PerformClick();
                break;
            case NoeBargehKartex.TransferOut:
                parameters = new object[] { true, shBarge };
                frm = (frmBaseNew)hiAssembly.LoadHIFormWithAssembly("ALSARIA.Store.Report", "UnknownForm_TransferOut", parameters);
                if (frm != null && (((Form)frm).ShowDialog() == DialogResult.OK || ((frmBase)frm).Changed))
                    toolbarProperty1.Button(ButtonType.Refresh).PerformClick();
                break;
            case NoeBargehKartex.PermissionWithInvoice:
                parameters = new object[] { true, 0, shBarge };
                frm = (frmBaseNew)hiAssembly.LoadHIFormWithAssembly("ALSARIA.Store.Sale_UI.Sale", "frmccTavizi_Automatic", parameters);
                if (frm != null && (((Form)frm).ShowDialog() == DialogResult.OK || ((frmBase)frm).Changed))
                    toolbarProperty1.Button(ButtonType.Refresh).PerformClick();
                break;
            case NoeBargehKartex.PermissionGood:
                parameters = new object[] { true, 0, shBarge };
                frm = (frmBaseNew)hiAssembly.LoadHIFormWithAssembly("ALSARIA.Store.Sale_UI.Sale", "frmccTavizi_Automatic", parameters);
                if (frm != null && (((Form)frm).ShowDialog() == DialogResult.OK || ((frmBase)frm).Changed))
                    toolbarProperty1.Button(ButtonType.Refresh).PerformClick();
                break;
            case NoeBargehKartex.DocumentDestruction:
                parameters = new object[] { true, 0, shBarge };
                frm = (frmBaseNew)hiAssembly.LoadHIFormWithAssembly("ALSARIA.Store.Sale_UI.Sale", "frmRazSanad", parameters);
                if (frm != null && (((Form)frm).ShowDialog() == DialogResult.OK || ((frmBase)frm).Changed))
                    toolbarProperty1.Button(ButtonType.Refresh).PerformClick();
                break;
            case NoeBargehKartex.PersonalDocument:
                parameters = new object[] { true, shBarge };
                frm = (frmBaseNew)hiAssembly.LoadHIFormWithAssembly("ALSARIA.Store.Sale_UI.Sale", "FrmPersonalDocument", parameters);
                if (frm != null && (((Form)frm).ShowDialog() == DialogResult.OK || ((frmBase)frm).Changed))
                {
                    Changed = true;
                    toolbarProperty1.Button(ButtonType.Refresh).PerformClick();
                }
                break;
            case NoeBargehKartex.WarehouseDocumentDestruction:
                parameters = new object[] { shBarge };
                frm = (frmBaseNew)hiAssembly.LoadHIFormWithAssembly("ALSARIA.Store.Sale_UI.Sale", "frmWarehouseDocumentDestruction", parameters);
                if (frm != null && (((Form)frm).ShowDialog() == DialogResult.OK || ((frmBase)frm).Changed))
                {
                    Changed = true;
                    toolbarProperty1.Button(ButtonType.Refresh).PerformClick();
                }
                break;
            case NoeBargehKartex.Temporary:
            case NoeBargehKartex.InventoryPool:
            case NoeBargehKartex.ConsumptionOfEmployees:
                parameters = new object[] { true, shBarge };
                frm = (frmBaseNew)hiAssembly.LoadHIFormWithAssembly("ALSARIA.Store.Sale_UI.Sale", "FrmPermissionCharityToEmployees", parameters);
                if (frm != null && (((Form)frm).ShowDialog() == DialogResult.OK || ((frmBase)frm).Changed))
                    toolbarProperty1.Button(ButtonType.Refresh).PerformClick();
                break;
            case NoeBargehKartex.ReturnByEmployees:
            case NoeBargehKartex.ConsumptionOfEmployee_Return:
                parameters = new object[] { true, shBarge };
                frm = (frmBaseNew)hiAssembly.LoadHIFormWithAssembly("ALSARIA.Store.Report", "FrmKartexOmomi", parameters);
                if (frm != null && (((Form)frm).ShowDialog() == DialogResult.OK || ((frmBase)frm).Changed))
                    toolbarProperty1.Button(ButtonType.Refresh).PerformClick();
                break;
            case NoeBargehKartex.ReleaseOrder:
            case NoeBargehKartex.InventoryPoolOrder:
                break;
            case NoeBargehKartex.ReturnGoodonNoomi:
                parameters = new object[] { true, shBarge };
                frm = (frmBaseNew)hiAssembly.LoadHIFormWithAssembly("ALSARIA.Store.Purchase_UI.Purchase", "FrmReturnGoods", parameters);
                if (frm != null && (((Form)frm).ShowDialog() == DialogResult.OK || ((frmBase)frm).Changed))
                    toolbarProperty1.Button(ButtonType.Refresh).PerformClick();
                break;
            case NoeBargehKartex.ReturnGoodonSent:
                parameters = new object[] { true, shBarge };
                frm = (frmBaseNew)hiAssembly.LoadHIFormWithAssembly("ALSARIA.Store.Purchase_UI.Purchase", "FrmReturnGoods", parameters);
                if (frm != null && (((Form)frm).ShowDialog() == DialogResult.OK || ((frmBase)frm).Changed))
                    toolbarProperty1.Button(ButtonType.Refresh).PerformClick();
                break;
            case NoeBargehKartex.None:
                break;
            case NoeBargehKartex.ChargeOneNumberIn:
                parameters = new object[] { true, shBarge };
                frm = (frmBaseNew)hiAssembly.LoadHIFormWithAssembly("ALSARIA.Store.Sale_UI.Charge", "frmChargeOneNumber_Automatic", parameters);
                if (frm != null && (((Form)frm).ShowDialog() == DialogResult.OK || frm.Changed))
                    toolbarProperty1.Button(ButtonType.Refresh).PerformClick();
                break;
            case NoeBargehKartex.ChargeOneNumberOut:
                parameters = new object[] { true, shBarge };
                frm = (frmBaseNew)hiAssembly.LoadHIFormWithAssembly("ALSARIA.Store.Sale_UI.Charge", "frmChargeOneNumber_Automatic", parameters);
                if (frm != null && (((Form)frm).ShowDialog() == DialogResult.OK || frm.Changed))
                    toolbarProperty1.Button(ButtonType.Refresh).PerformClick();
                break;
            case NoeBargehKartex.Production:
                parameters = new object[] { true, shBarge };
                frm = (frmBaseNew)hiAssembly.LoadHIFormWithAssembly("UnknownAssembly", "UnknownForm_Production", parameters);
                if (frm != null && (((Form)frm).ShowDialog() == DialogResult.OK || ((frmBase)frm).Changed))
                    toolbarProperty1.Button(ButtonType.Refresh).PerformClick();
                break;
            case NoeBargehKartex.ConversionIn:
                parameters = new object[] { true, shBarge };
                frm = (frmBaseNew)hiAssembly.LoadHIFormWithAssembly("ALSARIA.Store.Report", "UnknownForm_ConversionIn", parameters);
                if (frm != null && (((Form)frm).ShowDialog() == DialogResult.OK || ((frmBase)frm).Changed))
                    toolbarProperty1.Button(ButtonType.Refresh).PerformClick();
                break;
            case NoeBargehKartex.ConversionOut:
                parameters = new object[] { true, shBarge };
                frm = (frmBaseNew)hiAssembly.LoadHIFormWithAssembly("ALSARIA.Store.Report", "UnknownForm_ConversionOut", parameters);
                if (frm != null && (((Form)frm).ShowDialog() == DialogResult.OK || ((frmBase)frm).Changed))
                    toolbarProperty1.Button(ButtonType.Refresh).PerformClick();
                break;
            default:
                OkErrorMessage.ShowMessage(GlobalMessages.RunProgramOnlyFromData);
                break;
        }
        if (frm != null)
            ((Form)frm).Dispose();
    }

    protected override void Dispose(bool disposing)
    {
        if (disposing)
        {
            if (components != null)
                components.Dispose();
        }
        base.Dispose(disposing);
    }

    #endregion
}
