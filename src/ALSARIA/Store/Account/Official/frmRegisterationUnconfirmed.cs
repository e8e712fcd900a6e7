/*
 * Shows stock rows that still lack registered documents and turns each row into a new store
 * document of the type the user picks. The constructor loads receipt and draft captions into one
 * combo per document type, sets up the grid and toolbar, and keeps the filter parameters. The
 * Shown handler then calls Srch, which fills _models and the grid. Accept reads _models, so it
 * depends on Srch having run. It builds one single-item receipt or draft per row, using the combo
 * selections, and saves all of them in one transaction before closing with OK.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using ALSARIA.Controls;
using ALSARIA.Controls.MessageForms;
using ALSARIA.Entity;
using ALSARIA.Store.Account_BLL.Official;
using ALSARIA.Store.Document_BLL;
using ALSARIA.Store.Base_BLL;
using ALSARIA.Store.Base_BLL.Models;
using ALSARIA.Store.Account_BLL.Models;
using ALSARIA.Utility;
using ALSARIA.Enums;
using ALSARIA.UserControls;
using Microsoft.EntityFrameworkCore.Storage;
using Shortcut = System.Windows.Forms.Shortcut;

namespace ALSARIA.Store.Account.Official;

public partial class frmRegisterationUnconfirmed : frmBaseNew
{
    /// <summary>
    /// Filter values from the constructor. Srch passes them to GetListView, and btnAccept_Click
    /// copies the fund, financial-unit and warehouse ids onto every document it creates.
    /// </summary>
    int _fcId;
    int _proIdVahedMali;
    int _proIdAnbar;
    int _toDate;
    /// <summary>
    /// The rows last loaded by Srch. After Srch this list is never null, and btnAccept_Click
    /// converts each row into exactly one document.
    /// </summary>
    List<RegisterationUnconfirmedView> _models;
    public frmRegisterationUnconfirmed(int fcId, int proIdVahedMali, int proIdAnbar, int toDate, int saat)
    {
        InitializeComponent();
        #region ComboBox
        // Both lists start empty, so if a caption query below throws, the combos are still bound
        // to empty lists rather than null.
        List<StoreReceiptCaptionView> listReceipt = new List<StoreReceiptCaptionView>();
        List<StoreDraftCaptionView> listDraft = new List<StoreDraftCaptionView>();
        StoreDraftCaptionBll pDraft = new StoreDraftCaptionBll(CurrentUser);
        StoreReceiptCaptionBll pReceipt = new StoreReceiptCaptionBll(CurrentUser);
        // One context serves both caption queries and is disposed before any combo is bound.
        using (HesabdariDBDataContext db = GetDb())
        {

            // Each load has its own try block, so a failure in the draft captions still lets the
            // receipt captions load, and the reverse.
            try
            {
                listDraft = pDraft.GetAllView(db);
            }
            catch (Exception ex)
            {

                OkErrorMessage.ShowMessage(ex);
            }
            try
            {
                listReceipt = pReceipt.GetAllView(db);
            }
            catch (Exception ex)
            {

                OkErrorMessage.ShowMessage(ex);
            }
        }
        // Each combo gets only the captions whose Dom_ID_Type matches the code for its row. For
        // example, a caption with Dom_ID_Type 903 appears only in cmbReceiptBuyInvoice. ToList
        // gives every combo its own list.
        cmbReceiptRequestSelfDemand.DataSource = listReceipt.Where(x => x.Dom_ID_Type == 896).ToList();
        cmbReceiptRequestToDepartment.DataSource = listReceipt.Where(x => x.Dom_ID_Type == 897).ToList();
        cmbReceiptBuyInvoice.DataSource = listReceipt.Where(x => x.Dom_ID_Type == 903).ToList();
        cmbReceiptBuyReturn.DataSource = listReceipt.Where(x => x.Dom_ID_Type == 904).ToList();
        cmbReceiptRequestFromDepartment.DataSource = listReceipt.Where(x => x.Dom_ID_Type == 906).ToList();
        cmbReceiptRequestAtmospress.DataSource = listReceipt.Where(x => x.Dom_ID_Type == 898).ToList();
        cmbReceiptReceiveStock.DataSource = listReceipt.Where(x => x.Dom_ID_Type == 1251).ToList();
        cmbReceiptReceiveGiftFund.DataSource = listReceipt.Where(x => x.Dom_ID_Type == 1258).ToList();
        cmbReceiptGoodsDeficiency.DataSource = listReceipt.Where(x => x.Dom_ID_Type == 1261).ToList();
        cmbReceiptInitialBalance.DataSource = listReceipt.Where(x => x.Dom_ID_Type == 1293).ToList();
        // Draft combos are filtered the same way from listDraft. A caption whose code matches no
        // row here or above appears in no combo.
        cmbDraftRequestToDepartment.DataSource = listDraft.Where(x => x.Dom_ID_Type == 891).ToList();
        cmbDraftSaleReturn.DataSource = listDraft.Where(x => x.Dom_ID_Type == 905).ToList();
        cmbDraftSale.DataSource = listDraft.Where(x => x.Dom_ID_Type == 893).ToList();
        cmbDraftRequestSelfConsume.DataSource = listDraft.Where(x => x.Dom_ID_Type == 892).ToList();
        cmbDraftForGiftFund.DataSource = listDraft.Where(x => x.Dom_ID_Type == 1250).ToList();
        cmbDraftAccidentRestoration.DataSource = listDraft.Where(x => x.Dom_ID_Type == 1259).ToList();
        cmbDraftLoanGiving.DataSource = listDraft.Where(x => x.Dom_ID_Type == 1260).ToList();
        cmbDraftAtmosphereDestroyer.DataSource = listDraft.Where(x => x.Dom_ID_Type == 1262).ToList();
        cmbDraftGoodsDeficiency.DataSource = listDraft.Where(x => x.Dom_ID_Type == 1292).ToList();
        cmbDraftConsumeComplete.DataSource = listDraft.Where(x => x.Dom_ID_Type == 2086).ToList();
        #endregion
        #region InitGrid
        // The grid gets its column layout from the business layer here. Srch binds the data later,
        // once the form is shown.
        RegisterationUnconfirmedBll pBll = new RegisterationUnconfirmedBll(CurrentUser);
        var viewModel = pBll.InitGrid();
        grdResult.Initialize(viewModel);
        #endregion      
        #region Toolbar
        // Ctrl+S runs btnAccept_Click and F8 runs btnClose_Click.
        List<ToolbarButton> buttons = new List<ToolbarButton>();
        buttons.Add(new ToolbarButton()
        {
            Type = ButtonType.Accept,
            Shortcut = Shortcut.CtrlS,
            Click = btnAccept_Click
        });
        buttons.Add(new ToolbarButton()
        {
            Type = ButtonType.Exit,
            Shortcut = Shortcut.F8,
            Click = btnClose_Click
        });
        ucToolbar.Init(buttons, true, "");
        #endregion
        // These are stored after the UI setup. They are first read in Srch, which runs only when
        // the form is shown.
        _fcId = fcId;
        _proIdVahedMali = proIdVahedMali;
        _proIdAnbar = proIdAnbar;
        _toDate = toDate;
    }
    /// <summary>
    /// The search runs after the form is first displayed rather than inside the constructor.
    /// </summary>
    void frmRegisterationUnconfirmed_Shown(object sender, EventArgs e)
    {
        Srch();
    }     
    void Srch()
    {
        RegisterationUnconfirmedBll pBll = new RegisterationUnconfirmedBll(CurrentUser);

        using (HesabdariDBDataContext db = GetDb())
        {
            try
            {
                // The BLL takes the warehouse id before the financial-unit id, which is the
                // reverse of the constructor's parameter order.
                _models = pBll.GetListView(_fcId, _proIdAnbar, _proIdVahedMali, _toDate,db);
            }
            catch (Exception ex)
            {
                OkErrorMessage.ShowMessage(ex);
                // On failure the error is shown and _models is cleared, so the grid is bound to an
                // empty list below and Accept has no rows to process.
                _models = null;
            }
        }

        if (_models == null)
        {
            _models = new List<RegisterationUnconfirmedView>();
        }

        grdResult.DataSource = _models;

    }
    /// <summary>
    /// Builds every document in memory first and saves nothing until all rows have passed the
    /// checks below. Any row that fails aborts the whole operation.
    /// </summary>
    void btnAccept_Click(object sender, EventArgs e)
    {
        List<StoreDocument> storeDrafts = new List<StoreDocument>();
        List<StoreDocument> storeReceipts = new List<StoreDocument>();
        
        #region foreach
        foreach (var item in _models)
        {
            // The item copies goods, unit, restoration code and quantity from the row. Its
            // reference list starts empty and the switch below adds one entry linking the item
            // back to its source row.
            StoreDocumentItem pItem = new StoreDocumentItem()
            {
                Kal_ID = item.Kal_ID,
                Pro_ID_Unit =item.Pro_ID_Unit,
                Dom_ID_Restoration = item.Dom_ID_RestorationCode,
                Quantity = item.Quantity,
                StoreDocumentItemRefrenceIDs = new List<StoreDocumentItemRefrenceID>()
            };
            StoreDocument pDoc = new StoreDocument();

            pDoc.FC_ID = _fcId;
            pDoc.Pro_ID_VahedMali = _proIdVahedMali;
            pDoc.Dom_ID_RowType = 902;
            pDoc.Pro_ID_Anbar = _proIdAnbar;
            pDoc.Code = 0;
            pDoc.Mat_ID = 0;
            // Date and time come from each row, not from the _toDate filter.
            pDoc.Tarikh = item.Tarikh;
            pDoc.Saat = item.Saat;
            pDoc.Description = "ایجاد شده از پنجره نواقص و عدم قطعیت در اسناد";
            #region switch
            // Rows with store type 886 become receipts and rows with 887 become drafts. Any other
            // value shows a message and returns before anything is saved. Only receipts carry the
            // row's price.
            if (item.Dom_ID_StoreType == 886)
            {
                pItem.Price = item.Price;
                // The row's document type chooses both the combo whose selected caption becomes
                // Pro_ID_DocType and the reference field that gets item.ID. Self demand uses
                // KDA_ID, buy invoice and buy return use ProductDetail_ID, receive stock uses
                // CGI_ID, and every other listed type uses BD_ID.
                switch ((StoreReceiptType)item.Dom_ID_DocumentType)
                {
                    case StoreReceiptType.RequestSelfDemand:
                        pDoc.Pro_ID_DocType = Types.ToInt(cmbReceiptRequestSelfDemand.SelectedValue);
                        pItem.StoreDocumentItemRefrenceIDs.Add(new StoreDocumentItemRefrenceID { KDA_ID = item.ID });
                        break;
                    case StoreReceiptType.RequestToDepartment:
                        pDoc.Pro_ID_DocType = Types.ToInt(cmbReceiptRequestToDepartment.SelectedValue);
                        pItem.StoreDocumentItemRefrenceIDs.Add(new StoreDocumentItemRefrenceID { BD_ID = item.ID });
                        break;
                    case StoreReceiptType.RequestAtmospress:
                        pDoc.Pro_ID_DocType = Types.ToInt(cmbReceiptRequestAtmospress.SelectedValue);
                        pItem.StoreDocumentItemRefrenceIDs.Add(new StoreDocumentItemRefrenceID { BD_ID = item.ID });
                        break;
                    case StoreReceiptType.BuyInvoice:
                        pDoc.Pro_ID_DocType = Types.ToInt(cmbReceiptBuyInvoice.SelectedValue);
                        pItem.StoreDocumentItemRefrenceIDs.Add(new StoreDocumentItemRefrenceID { ProductDetail_ID = item.ID });
                        break;
                    case StoreReceiptType.BuyReturn:
                        pDoc.Pro_ID_DocType = Types.ToInt(cmbReceiptBuyReturn.SelectedValue);
                        pItem.StoreDocumentItemRefrenceIDs.Add(new StoreDocumentItemRefrenceID { ProductDetail_ID = item.ID });

                        break;
                    case StoreReceiptType.RequestFromDepartment:
                        pDoc.Pro_ID_DocType = Types.ToInt(cmbReceiptRequestFromDepartment.SelectedValue);
                        pItem.StoreDocumentItemRefrenceIDs.Add(new StoreDocumentItemRefrenceID { BD_ID = item.ID });

                        break;
                    case StoreReceiptType.ReceiveStock:
                        pDoc.Pro_ID_DocType = Types.ToInt(cmbReceiptReceiveStock.SelectedValue);
                        pItem.StoreDocumentItemRefrenceIDs.Add(new StoreDocumentItemRefrenceID { CGI_ID = item.ID });

                        break;
                    case StoreReceiptType.ReceiveGiftFund:
                        pDoc.Pro_ID_DocType = Types.ToInt(cmbReceiptReceiveGiftFund.SelectedValue);
                        pItem.StoreDocumentItemRefrenceIDs.Add(new StoreDocumentItemRefrenceID { BD_ID = item.ID });

                        break;
                    case StoreReceiptType.GoodsDeficiency:
                        pDoc.Pro_ID_DocType = Types.ToInt(cmbReceiptGoodsDeficiency.SelectedValue);
                        pItem.StoreDocumentItemRefrenceIDs.Add(new StoreDocumentItemRefrenceID { BD_ID = item.ID });

                        break;
                    case StoreReceiptType.InitialBalance:
                        pDoc.Pro_ID_DocType = Types.ToInt(cmbReceiptInitialBalance.SelectedValue);
                        pItem.StoreDocumentItemRefrenceIDs.Add(new StoreDocumentItemRefrenceID { BD_ID = item.ID });

                        break;
                    default:
                        break;
                }
            }
            else if (item.Dom_ID_StoreType == 887)
            {
                // Draft rows follow the same pattern. Sale references ProductDetail_ID,
                // ForGiftFund references CGI_ID, and the other listed draft types reference BD_ID.
                switch ((StoreDraftType)item.Dom_ID_DocumentType)
                {
                    case StoreDraftType.RequestToDepartment:
                        pDoc.Pro_ID_DocType = Types.ToInt(cmbDraftRequestToDepartment.SelectedValue);
                        pItem.StoreDocumentItemRefrenceIDs.Add(new StoreDocumentItemRefrenceID { BD_ID = item.ID });
                        break;
                    case StoreDraftType.RequestSelfConsume:
                        pDoc.Pro_ID_DocType = Types.ToInt(cmbDraftRequestSelfConsume.SelectedValue);
                        pItem.StoreDocumentItemRefrenceIDs.Add(new StoreDocumentItemRefrenceID { BD_ID = item.ID });
                        break;
                    case StoreDraftType.Sale:
                        pDoc.Pro_ID_DocType = Types.ToInt(cmbDraftSale.SelectedValue);
                        pItem.StoreDocumentItemRefrenceIDs.Add(new StoreDocumentItemRefrenceID { ProductDetail_ID = item.ID });
                        break;
                    case StoreDraftType.SaleReturn:
                        pDoc.Pro_ID_DocType = Types.ToInt(cmbDraftSaleReturn.SelectedValue);
                        pItem.StoreDocumentItemRefrenceIDs.Add(new StoreDocumentItemRefrenceID { BD_ID = item.ID });
                        break;
                    case StoreDraftType.ForGiftFund:
                        pDoc.Pro_ID_DocType = Types.ToInt(cmbDraftForGiftFund.SelectedValue);
                        pItem.StoreDocumentItemRefrenceIDs.Add(new StoreDocumentItemRefrenceID { CGI_ID = item.ID });
                        break;
                    case StoreDraftType.AccidentRestoration:
                        pDoc.Pro_ID_DocType = Types.ToInt(cmbDraftAccidentRestoration.SelectedValue);
                        pItem.StoreDocumentItemRefrenceIDs.Add(new StoreDocumentItemRefrenceID { BD_ID = item.ID });
                        break;
                    case StoreDraftType.LoanGiving:
                        pDoc.Pro_ID_DocType = Types.ToInt(cmbDraftLoanGiving.SelectedValue);
                        pItem.StoreDocumentItemRefrenceIDs.Add(new StoreDocumentItemRefrenceID { BD_ID = item.ID });
                        break;
                    case StoreDraftType.AtmosphereDestroyer:
                        pDoc.Pro_ID_DocType =Types.ToInt(cmbDraftAtmosphereDestroyer.SelectedValue);
                        pItem.StoreDocumentItemRefrenceIDs.Add(new StoreDocumentItemRefrenceID { BD_ID = item.ID });
                        break;
                    case StoreDraftType.GoodsDeficiency:
                        pDoc.Pro_ID_DocType =Types.ToInt(cmbDraftGoodsDeficiency.SelectedValue);
                        pItem.StoreDocumentItemRefrenceIDs.Add(new StoreDocumentItemRefrenceID { BD_ID = item.ID });
                        break;
                    case StoreDraftType.ConsumeComplete:
                        pDoc.Pro_ID_DocType =Types.ToInt(cmbDraftConsumeComplete.SelectedValue);
                        pItem.StoreDocumentItemRefrenceIDs.Add(new StoreDocumentItemRefrenceID { BD_ID = item.ID });
                        break;
                    default:
                        break;
                }
            }
            #endregion
            else
            {
                // Returning here discards the documents already built for earlier rows, leaves the
                // database untouched and keeps the form open.
                OkErrorMessage.ShowMessage(string.Format("مشخصات کالای {0} کد {1} نوع سند {2} تعریف نشده است", item.Kal_Title, item.Kal_Code,item.Dom_Title_Noe+" با شماره "+item.Bar_Code.ToString()+ " در جدول نتایج موجود می باشد "));
                return;
            }
            // This check runs after the switch, so a row whose document type is zero or negative
            // has already gone through the default case. It still stops the whole accept before
            // any save.
            if (!(item.Dom_ID_DocumentType>0))
            {
                OkErrorMessage.ShowMessage(string.Format("مشخصات کالای {0} کد {1} از تعاریف استانداردی موجود نمی باشد.", item.Kal_Title, item.Kal_Code, item.Dom_Title_Noe + " با شماره " + item.Bar_Code.ToString() + " در جدول نتایج موجود می باشد "));
                return;

            }


            // Each document holds exactly one item, so n grid rows produce n documents.
            pDoc.StoreDocumentItems= new List<StoreDocumentItem>();
            pDoc.StoreDocumentItems.Add(pItem);
            // Store type is checked again to route the document. Rows with any value other than
            // 886 or 887 have already returned, so the else branch receives only 887.
            if (item.Dom_ID_StoreType == 886)
            {
                storeReceipts.Add(pDoc);
            }
            else
            {
                storeDrafts.Add(pDoc);
            }
        }
        #endregion

        using (HesabdariDBDataContext db = GetDb())
        {
            // All drafts are added first, then all receipts, on the same context and transaction.
            // An exception from any Add rolls back every document, shows the error and returns,
            // leaving the form open.
            IDbContextTransaction trans = db.Database.BeginTransaction();
            try
            {
                StoreDocumentReceptionBll pReceiptBll = new StoreDocumentReceptionBll(CurrentUser);
                StoreDocumentDraftBll pDraftBll = new StoreDocumentDraftBll(CurrentUser);
                foreach (StoreDocument pStoreDraft in storeDrafts)
                {
                    pDraftBll.Add(pStoreDraft, db);
                }
                foreach (StoreDocument pStoreReceipt in storeReceipts)
                {
                    pReceiptBll.Add(pStoreReceipt, db);
                }
                trans.Commit();
            }
            catch (Exception ex)
            {
                trans.Rollback();
                OkErrorMessage.ShowMessage(ex);
                return;
            }
            
        }
        // Success is reported only after the commit. DialogResult OK then tells the caller that
        // documents were created.
        OkInfoMessage.ShowMessage();

        DialogResult = DialogResult.OK;
        Close();
    }
    void btnClose_Click(object sender, EventArgs e)
    {
        // Cancel tells the caller that no documents were saved from this form.
        DialogResult = DialogResult.Cancel;
        Close();
    }
}
