/*
 * Builds one tax-invoice record for each id in a batch and saves them all in one database
 * transaction. The constructor sets up the toolbar, fills six combo boxes from domain lists,
 * preselects bill type, pattern and subject from its arguments, and keeps the id list.
 * Func_btnOk_Click reads the controls once for every id, so each saved entity shares the same
 * settings and differs only in its id and its own date. The F2 and Escape keys run the same
 * toolbar handlers as the buttons.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using ALSARIA.Common_BLL;
using ALSARIA.Controls;
using ALSARIA.Controls.MessageForms;
using ALSARIA.Entity;
using ALSARIA.Enums;
using ALSARIA.Static;
using ALSARIA.Trade.BargehTax_BLL;
using ALSARIA.UserControls;
using ALSARIA.Utility;

namespace ALSARIA.Trade.BargehTax
{
    public partial class FrmBargehTaxAdd : frmBaseNew
    {

        /// <summary>
        /// Ids of the records to save, set by the constructor; a null argument becomes an empty
        /// list, so this is not null after construction.
        /// </summary>
        List<long> _lstMatIdBargehs = null;

        public FrmBargehTaxAdd(List<long> lstMatIdBargehs, BillTypeInTax billtype, PatternTypeInTaxOrganization patternType, SubjectElectronicInvoicing subject, int orgId)
        {
            InitializeComponent();

            #region [=====  Toolbar  =====]


            List<ToolbarButton> lstButtons = new List<ToolbarButton>();
            lstButtons.Add(new ToolbarButton
            {
                Type = ButtonType._Ok,
                Click = Func_btnOk_Click,
                Shortcut = Keys.F2
            });
            lstButtons.Add(new ToolbarButton
            {
                Type = ButtonType._Close,
                Click = Func_btnClose_Click,
                Shortcut = Keys.Escape
            });
            ucToolbar.Init(lstButtons, true, "");
            ucToolbar.SetTitle(ButtonType._Ok, "ثبت");

            #endregion

            #region [=====  Fill Controls  =====]
            DomainBll _domainBll = new DomainBll(UserStatic.CurrentUser);
            // All six domain lookups share one wrapper, which is disposed before any selection is
            // made.
            using (var dbWrapper = GetDb())
            {
                cmbBillType.DataSource = _domainBll.GetByDom_ID(1563, dbWrapper);
                cmbPatternType.DataSource = _domainBll.GetByDom_ID(1539, dbWrapper).ToList();
                cmbElectronicInvoicing.DataSource = _domainBll.GetByDom_ID(1553, dbWrapper);
                cmbTaxSettlementType.DataSource = _domainBll.GetByDom_ID(1544, dbWrapper);
                cmbCustomerType.DataSource = _domainBll.GetByDom_ID(1548, dbWrapper);
                cmbCurrency.DataSource = _domainBll.GetByDom_ID(1567, dbWrapper);
            }

            // These selections are set after the data sources are bound, so each enum value cast
            // to int can match the combo's ValueMember "ID". Set before binding, they would have
            // no item to match.
            cmbBillType.SelectedValue = (int)billtype;
            cmbPatternType.SelectedValue = (int)patternType;
            cmbElectronicInvoicing.SelectedValue = (int)subject;
            
            ucTarikh.dtTarikh.SetIntegerDate(PersianNowDate.NowInt());
            ucTarikh.txtSaat.Text = PersianNowDate.nowTime();

            ucFinance_CycleProperty1.Initialize();
            ucOrganizationProperty1.Initialize();
            #endregion
            if (lstMatIdBargehs == null) lstMatIdBargehs = new List<long>();
            _lstMatIdBargehs = lstMatIdBargehs;
            // The organization id is assigned only after Initialize has run on this control.
            ucOrganizationProperty1.SelectedValue = orgId;
        }

        private void Func_btnOk_Click(object sender, EventArgs e)
        {
            #region [=====  Actions  =====]
            // An empty batch stops here with an error message, before any database work.
            if (!_lstMatIdBargehs.Any())
            {
                OkErrorMessage.ShowMessage("رکوردی برای ثبت وجود ندارد");
                return;
            }

            List<ALSARIA.Entity.BargehTax> _bargehTaxs = new List<ALSARIA.Entity.BargehTax>();
            BargehTaxBll _bargehTaxBll = new BargehTaxBll(CurrentUser);
            using (var dbWrapper = GetDb())
            {
                foreach (var matidBargeh in _lstMatIdBargehs)
                {
                    // The record lookup runs once per id, and its Tarikh becomes TarikhBill. For
                    // three ids, three entities are built that share every combo value and the
                    // trimmed description and differ only in Mat_ID_Bargeh and TarikhBill.
                    var bargeh = _bargehTaxBll.GetBargehByMatIdBargeh(matidBargeh, dbWrapper);
                    _bargehTaxs.Add(new ALSARIA.Entity.BargehTax()
                    {
                        FC_ID = Types.ToInt(ucFinance_CycleProperty1.SelectedValue),
                        Pro_ID_VahedMali = Types.ToInt(ucOrganizationProperty1.SelectedValue),
                        Dom_ID_TaxBillType = Types.ToInt(cmbBillType.SelectedValue),
                        Dom_ID_TaxPatternType = Types.ToInt(cmbPatternType.SelectedValue),
                        Dom_ID_TaxSubjectType = Types.ToInt(cmbElectronicInvoicing.SelectedValue),
                        Dom_ID_TaxSettlementType = Types.ToInt(cmbTaxSettlementType.SelectedValue),
                        Dom_ID_CustomerType = Types.ToInt(cmbCustomerType.SelectedValue),
                        Mat_ID_Bargeh = matidBargeh,
                        Description = txtDescription.Text.Trim(),
                        TarikhBill = bargeh.Tarikh
                    });
                }


                // The transaction starts only after every entity is built, so the lookups above
                // run outside it. Add's boolean result decides between commit and rollback.
                var tran = dbWrapper.Database.BeginTransaction();
                try
                {
                    if (_bargehTaxBll.Add(_bargehTaxs, dbWrapper))
                    {
                        tran.Commit();

                        OkInfoMessage.ShowMessage();
                        DialogResult = DialogResult.OK;
                        Close();
                    }
                    else
                    {
                        // On a false result the changes are rolled back, no message is shown, and
                        // the form stays open.
                        tran.Rollback();
                    }
                }
                catch (Exception ex)
                {
                    // On an exception the changes are rolled back and the error is shown; the form
                    // stays open so the user can try again.
                    tran.Rollback();
                    OkErrorMessage.ShowMessage(ex);
                    return;
                }
            }
            #endregion

        }
        private void Func_btnClose_Click(object sender, EventArgs e)
        {
            // Cancel tells the caller that nothing was saved.
            DialogResult = DialogResult.Cancel;
            Close();
        }

        private void frm_Load(object sender, EventArgs e)
        {
        }

        private void frm_KeyDown(object sender, KeyEventArgs e)
        {
            // Pressing a key clicks the matching toolbar button, so keyboard and mouse run the
            // same handler.
            if (e.KeyCode == Keys.F2)
            {
                ucToolbar.Button(ButtonType._Ok).PerformClick();
            }
            else if (e.KeyCode == Keys.Escape)
            {
                ucToolbar.Button(ButtonType._Close).PerformClick();
            }
        }
    }
}
