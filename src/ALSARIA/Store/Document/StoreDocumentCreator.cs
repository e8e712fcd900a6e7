/*
 * Builds, deletes and opens warehouse store documents, both drafts and receptions, for three kinds
 * of source records: product details, convert-good details and bargeh details. Each Create method
 * loads the source header and the detail rows of one Dom_ID_Noe code, and requires that those rows
 * share one warehouse. It then fills an unsaved StoreDocument with one item per row, each item
 * carrying a reference back to its row, and hands it to a modal form, returning true only when
 * that form closes with OK. Delete methods find the documents linked to the same detail IDs
 * through StoreDocumentBll, ask for confirmation and delete them inside one transaction on the
 * caller's context. View methods find the same documents and open them in view mode. For bargeh
 * records, GetHwDraftReception decides between draft and reception.
 */
using ALSARIA.Base.Goods_BLL;
using ALSARIA.Controls.MessageForms;
using ALSARIA.Entity;
using ALSARIA.Enums;
using ALSARIA.Store.Document_BLL;
using ALSARIA.Utility;
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Storage;
using System;
using System.Linq;
using System.Text;

namespace ALSARIA.Store.Document
{
    /// <summary>
    /// Holds no state of its own beyond what BLL keeps; every helper BLL it creates is built from
    /// base.CurrentUser, so lookups and deletes act for the same user as this instance. Because
    /// every public method may open a modal Windows Forms dialog, calls must come from the UI
    /// thread.
    /// </summary>
    public class StoreDocumentCreator : ALSARIA.Entity.BLL
    {
        /// <summary>
        /// Only forwards the user to the base class, so one instance can serve any number of calls
        /// for that user.
        /// </summary>
        public StoreDocumentCreator(ALSARIA.Entity.CurrentUserView currentUser) : base(currentUser)
        {
        }

        /// <summary>
        /// پیش نویس انبارداری برای محصول
        /// </summary>
        public bool CreateProductDraft(int prodId, ALSARIA.Entity.HesabdariDBDataContext db)
        {
            // Loads the product header, which is read only as a fallback for header fields and
            // time values that the first detail row leaves null.
            Product product = db.Products.FirstOrDefault(x => x.ID == prodId);
            // Only this product's rows with Dom_ID_Noe 260 become items. ToList runs the query
            // once, so the checks, the header values and the loop below all see the same snapshot.
            var productDetail = db.ProductDetails.Where(x => x.Prod_ID == prodId && x.Dom_ID_Noe == 260).ToList();
            // Enumerable.ToList returns an empty list rather than null, so the Count test is the
            // one that decides. With no rows, no form is opened and false is returned.
            if (productDetail == null || productDetail.Count == 0)
            {
                OkErrorMessage.ShowMessage("هیچ قطعه ای یافت نشد");
                return false;
            }
            // The header holds a single Pro_ID_Anbar, so all rows must agree on it. A null
            // warehouse counts as its own value: warehouses {5, 5} pass, while {5, null} give two
            // distinct values and are rejected.
            if (productDetail.Select(x => x.Pro_ID_Anbar).Distinct().Count() > 1)
            {
                OkErrorMessage.ShowMessage("قطعاتی که میخواهید سند انبارداری برای آنها ایجاد کنید در انبارهای مختلفی تعریف شده اند");
                return false;
            }
            // Date comes from the first row, or 0 if it has none. Time falls back from the first
            // row, to the product, to the current time, taking the first value that is not null.
            var nTarikh = productDetail[0].Tarikh ?? 0;
            var nSaat = productDetail[0].Saat ?? product.Saat ?? PersianNowDate.NowTimeInt();
            // When rows disagree on Tarikh, both date and time are replaced by the current ones.
            // For example, rows dated A, A, B give 2 distinct values, so the document is stamped
            // now rather than A. A null date next to a real one also counts as a disagreement.
            if (productDetail.Select(x => x.Tarikh).Distinct().Count() > 1)
            {
                nTarikh = PersianNowDate.NowInt();
                nSaat = PersianNowDate.NowTimeInt();
            }
            // FC_ID and Pro_ID_VahedMali come from the first row, falling back to the product. The
            // warehouse is the first row's value, or 0 if it is null; the check above means every
            // row then has a null warehouse. Mat_ID 0 and Dom_ID_RowType 902 are fixed in every
            // document this class builds.
            var doc = new Entity.StoreDocument()
            {
                FC_ID = productDetail[0].FC_ID ?? product.FC_ID,
                Pro_ID_VahedMali = productDetail[0].Pro_ID_VahedMali ?? product.Pro_ID_VahedMali,
                Pro_ID_Anbar = productDetail[0].Pro_ID_Anbar ?? 0,
                Tarikh = nTarikh,
                Saat = nSaat,
                Mat_ID = 0,
                Dom_ID_RowType = 902
            };
            // A fresh list ensures that the only items on the document are the ones added in the
            // loop below.
            doc.StoreDocumentItems = new System.Collections.Generic.List<Entity.StoreDocumentItem>();
            // One KalaBll serves the whole loop. It is used only to fetch each row's goods record
            // for its unit.
            KalaBll kalaBll = new KalaBll(base.CurrentUser);
            foreach (var p in productDetail)
            {
                // A null Kal_ID is looked up as 0. The item's unit is taken from the goods
                // record's Pro_ID_Vahed, not from the detail row.
                var k = kalaBll.GetByID(p.Kal_ID ?? 0, db);
                // Draft items carry no Price. Quantity is Tedad converted to double, with null
                // becoming 0, so a row with Tedad 3 yields 3.0. A null restoration code becomes 0.
                var docItem = new Entity.StoreDocumentItem()
                {
                    Kal_ID = p.Kal_ID.GetValueOrDefault(),
                    Quantity = (double)(p.Tedad ?? 0),
                    Pro_ID_Unit = k.Pro_ID_Vahed,
                    Dom_ID_Restoration = p.Dom_ID_Restoration ?? 0,
                    StoreDocumentItemRefrenceIDs = new System.Collections.Generic.List<StoreDocumentItemRefrenceID>()
                };
                // Each item keeps the ID of the product detail it came from.
                // DeleteDraftKalaMasrafi and ViewDraftKalaMasrafi later look documents up by these
                // same detail IDs.
                docItem.StoreDocumentItemRefrenceIDs.Add(new StoreDocumentItemRefrenceID() { ProductDetail_ID = p.ID });
                doc.StoreDocumentItems.Add(docItem);
            }
            // The document is only handed to the draft form under type حواله_خروج_از_انبار_تولید.
            // This method never saves anything itself. MyObject has to be set before ShowDialog,
            // because that call blocks until the form closes.
            frmStoreDocumentDraftAdd sn = new frmStoreDocumentDraftAdd(false, StoreDraftType.حواله_خروج_از_انبار_تولید);
            sn.MyObject = doc;
            // Any dialog result other than OK, such as cancel or closing the window, makes the
            // method return false.
            if (sn.ShowDialog() == System.Windows.Forms.DialogResult.OK)
            {
                return true;
            }
            return false;
        }

        /// <summary>
        /// ایجاد سند رسید انبارداری برای قطعات زاید محصول
        /// </summary>
        public bool CreateProductReceptionZayeaat(int prodId, ALSARIA.Entity.HesabdariDBDataContext db)
        {
            // Same flow as CreateProductDraft, but for rows with Dom_ID_Noe 259, and it ends in a
            // reception form instead of a draft form.
            Product product = db.Products.FirstOrDefault(x => x.ID == prodId);
            // Rows with code 259 are the only ones read here. The product header again serves only
            // as a fallback for null header fields and time values.
            var productDetail = db.ProductDetails.Where(x => x.Prod_ID == prodId && x.Dom_ID_Noe == 259).ToList();
            if (productDetail == null || productDetail.Count == 0)
            {
                OkErrorMessage.ShowMessage("هیچ قطعه ای یافت نشد");
                return false;
            }
            // Same single-warehouse rule as in CreateProductDraft: rows with a null warehouse and
            // rows with a set one count as different warehouses.
            if (productDetail.Select(x => x.Pro_ID_Anbar).Distinct().Count() > 1)
            {
                OkErrorMessage.ShowMessage("قطعاتی که میخواهید سند انبارداری برای آنها ایجاد کنید در انبارهای مختلفی تعریف شده اند");
                return false;
            }
            // Date and time are resolved exactly as in CreateProductDraft, including the switch to
            // the current date and time when the rows carry differing dates.
            var nTarikh = productDetail[0].Tarikh ?? 0;
            var nSaat = productDetail[0].Saat ?? product.Saat ?? PersianNowDate.NowTimeInt();
            if (productDetail.Select(x => x.Tarikh).Distinct().Count() > 1)
            {
                nTarikh = PersianNowDate.NowInt();
                nSaat = PersianNowDate.NowTimeInt();
            }
            var doc = new Entity.StoreDocument()
            {
                FC_ID = productDetail[0].FC_ID ?? product.FC_ID,
                Pro_ID_VahedMali = productDetail[0].Pro_ID_VahedMali ?? product.Pro_ID_VahedMali,
                Pro_ID_Anbar = productDetail[0].Pro_ID_Anbar ?? 0,
                Tarikh = nTarikh,
                Saat = nSaat,
                Mat_ID = 0,
                Dom_ID_RowType = 902
            };
            doc.StoreDocumentItems = new System.Collections.Generic.List<Entity.StoreDocumentItem>();
            KalaBll kalaBll = new KalaBll(base.CurrentUser);
            foreach (var p in productDetail)
            {
                var k = kalaBll.GetByID(p.Kal_ID ?? 0, db);
                // Unlike draft items, reception items carry the row's Price, with null becoming 0.
                // The unit again comes from the goods record.
                var docItem = new Entity.StoreDocumentItem()
                {
                    Kal_ID = p.Kal_ID ?? 0,
                    Quantity = (double)(p.Tedad ?? 0),
                    Price = p.Price ?? 0,
                    Pro_ID_Unit = k.Pro_ID_Vahed,
                    Dom_ID_Restoration = p.Dom_ID_Restoration ?? 0,
                    StoreDocumentItemRefrenceIDs = new System.Collections.Generic.List<StoreDocumentItemRefrenceID>()
                };
                // Links the item back to its detail row, which DeleteReceptionTolidZayeaat and
                // ViewReceptionKalaZayeaat later search by.
                docItem.StoreDocumentItemRefrenceIDs.Add(new StoreDocumentItemRefrenceID() { ProductDetail_ID = p.ID });
                doc.StoreDocumentItems.Add(docItem);
            }
            // Opens the reception form under type رسید_از_تولید with the unsaved document. The
            // result is true only for OK.
            frmStoreDocumentReceptionAdd sn = new frmStoreDocumentReceptionAdd(false, StoreReceiptType.رسید_از_تولید);
            sn.MyObject = doc;
            if (sn.ShowDialog() == System.Windows.Forms.DialogResult.OK)
            {
                return true;
            }
            return false;
        }

        /// <summary>
        /// ایجاد سند رسید انبارداری برای محصولات تولیدی
        /// </summary>
        public bool CreateProductReceptionTolid(int prodId, ALSARIA.Entity.HesabdariDBDataContext db)
        {
            // Unlike the other two product methods, this one validates the product header before
            // reading any rows, so a missing product ends with a message instead of reaching the
            // fallbacks.
            Product product = db.Products.FirstOrDefault(x => x.ID == prodId);
            if (product == null)
            {
                OkErrorMessage.ShowMessage("محصول یافت نشد");
                return false;
            }
            // Only a product whose Dom_ID_Vaziat is exactly 104 may get this document. Any other
            // status stops here with a message and false.
            if (product.Dom_ID_Vaziat != 104)
            {
                OkErrorMessage.ShowMessage("این محصول هنوز تایید نشده است لذا سند انبارداری برای آن ایجاد نمیکردد");
                return false;
            }

            // Reads this product's rows with Dom_ID_Noe 463; the rest of the flow matches
            // CreateProductReceptionZayeaat.
            var productDetail = db.ProductDetails.Where(x => x.Prod_ID == prodId && x.Dom_ID_Noe == 463).ToList();
            if (productDetail == null || productDetail.Count == 0)
            {
                OkErrorMessage.ShowMessage("هیچ قطعه ای یافت نشد");
                return false;
            }
            if (productDetail.Select(x => x.Pro_ID_Anbar).Distinct().Count() > 1)
            {
                OkErrorMessage.ShowMessage("قطعاتی که میخواهید سند انبارداری برای آنها ایجاد کنید در انبارهای مختلفی تعریف شده اند");
                return false;
            }
            // Same date and time rules as the other product methods: first row, then product, then
            // the current clock, and the current date and time whenever the rows' dates differ.
            var nTarikh = productDetail[0].Tarikh ?? 0;
            var nSaat = productDetail[0].Saat ?? product.Saat ?? PersianNowDate.NowTimeInt();
            if (productDetail.Select(x => x.Tarikh).Distinct().Count() > 1)
            {
                nTarikh = PersianNowDate.NowInt();
                nSaat = PersianNowDate.NowTimeInt();
            }
            var doc = new Entity.StoreDocument()
            {
                FC_ID = productDetail[0].FC_ID ?? product.FC_ID,
                Pro_ID_VahedMali = productDetail[0].Pro_ID_VahedMali ?? product.Pro_ID_VahedMali,
                Pro_ID_Anbar = productDetail[0].Pro_ID_Anbar ?? 0,
                Tarikh = nTarikh,
                Saat = nSaat,
                Mat_ID = 0,
                Dom_ID_RowType = 902
            };
            doc.StoreDocumentItems = new System.Collections.Generic.List<Entity.StoreDocumentItem>();
            KalaBll kalaBll = new KalaBll(base.CurrentUser);
            foreach (var p in productDetail)
            {
                var k = kalaBll.GetByID(p.Kal_ID ?? 0, db);
                // Items carry Price from the row, null becoming 0, and take their unit from the
                // goods record.
                var docItem = new Entity.StoreDocumentItem()
                {
                    Kal_ID = p.Kal_ID ?? 0,
                    Quantity = (double)(p.Tedad ?? 0),
                    Price = p.Price ?? 0,
                    Pro_ID_Unit = k.Pro_ID_Vahed,
                    Dom_ID_Restoration = p.Dom_ID_Restoration ?? 0,
                    StoreDocumentItemRefrenceIDs = new System.Collections.Generic.List<StoreDocumentItemRefrenceID>()
                };
                docItem.StoreDocumentItemRefrenceIDs.Add(new StoreDocumentItemRefrenceID() { ProductDetail_ID = p.ID });
                doc.StoreDocumentItems.Add(docItem);
            }
            // Opens the reception form under type رسید_محصولات_تولیدی.
            frmStoreDocumentReceptionAdd sn = new frmStoreDocumentReceptionAdd(false, StoreReceiptType.رسید_محصولات_تولیدی);
            sn.MyObject = doc;
            if (sn.ShowDialog() == System.Windows.Forms.DialogResult.OK)
            {
                return true;
            }
            return false;
        }

        /// <summary>
        /// حذف پیش نویس انبارداری برای محصول
        /// </summary>
        public bool DeleteDraftKalaMasrafi(int prodId, ALSARIA.Entity.HesabdariDBDataContext db)
        {
            // Works on the same code-260 rows that CreateProductDraft turns into items, so it
            // removes the documents built from them.
            var productDetails = db.ProductDetails.Where(x => x.Prod_ID == prodId && x.Dom_ID_Noe == 260).ToList();
            if (productDetails == null || productDetails.Count == 0)
            {
                OkErrorMessage.ShowMessage("قطعه ای یافت نشد");
                return false;
            }
            var documents = new StoreDocumentBll(base.CurrentUser);
            // Finds the products reached from these detail IDs. The delete goes ahead only when
            // exactly one is found: none, or more than one, stops with a message.
            var products = documents.GetProductsByProductDetail_ID(productDetails.Select(x => x.ID).ToList(), db);
            if (products == null || products.Count == 0)
            {
                OkErrorMessage.ShowMessage("محصول یافت نشد");
                return false;
            }
            if (products.Count > 1)
            {
                OkErrorMessage.ShowMessage("برای محصول بیش از یک پیش نویس وجود دارد");
                return false;
            }
            // Fetches every document linked to the same detail IDs. There may be several, and all
            // of them are deleted together.
            var docs = documents.GetByProductDetail_ID(productDetails.Select(x => x.ID).ToList(), db);
            StringBuilder messageText = new StringBuilder();
            messageText.Append("قطعات این محصول در انبار تحویل گردیده است\r\nآیا مایل به ادامه عملیات و حذف مستندات تحویل قطعات از انبار هستید ؟");
            // When more than one document exists, the prompt gains a line stating how many; with
            // one document that line is left out.
            if (docs.Count > 1)
            {
                messageText.Append($"\r\nاین محصول {docs.Count} حوله انبار دارد");
            }
            messageText.Append("\r\nدر صورت حذف حواله انبارداری RePrint حواله های مربوطه از طریق منوي مخازن/گزارشات/حواله هاي حذف شده امکان پذیر مي باشد");
            // Only an explicit Yes continues. No, or closing the box, returns false with nothing
            // deleted.
            if (YesNoMessage.ShowMessage(messageText.ToString())
                != System.Windows.Forms.DialogResult.Yes)
            {
                return false;
            }
            // All deletes share db and one transaction. The commit happens only after every Delete
            // call returns, and any exception rolls back the whole batch.
            var transaction = db.Database.BeginTransaction();
            try
            {
                // The IDs are copied into a list before deleting starts. If no document was found,
                // the loop does nothing, the empty transaction commits, and the method returns
                // true.
                foreach (var id in docs.Select(x => x.ID).ToList())
                {
                    // Drafts are removed through StoreDocumentDraftBll, with a new instance for
                    // each ID, all on the caller's context.
                    new StoreDocumentDraftBll(base.CurrentUser).Delete(id, db);
                }
                transaction.Commit();
            }
            catch (Exception ex)
            {
                // Rolls back before showing the exception, so the message appears only after the
                // database work has been undone. The caller then receives false.
                transaction.Rollback();
                OkErrorMessage.ShowMessage(ex);
                return false;
            }
            return true;
        }

        /// <summary>
        /// حذف سند رسید انبارداری برای قطعات زاید محصول
        /// </summary>
        public bool DeleteReceptionTolidZayeaat(int prodId, ALSARIA.Entity.HesabdariDBDataContext db)
        {
            // Same delete flow as DeleteDraftKalaMasrafi, but for code-259 rows, and documents are
            // removed as receptions.
            var productDetails = db.ProductDetails.Where(x => x.Prod_ID == prodId && x.Dom_ID_Noe == 259).ToList();
            if (productDetails == null || productDetails.Count == 0)
            {
                OkErrorMessage.ShowMessage("قطعه ای یافت نشد");
                return false;
            }
            var documents = new StoreDocumentBll(base.CurrentUser);
            // Exactly one product must be reached from these rows; otherwise the method stops with
            // a message before any prompt is shown.
            var products = documents.GetProductsByProductDetail_ID(productDetails.Select(x => x.ID).ToList(), db);
            if (products == null || products.Count == 0)
            {
                OkErrorMessage.ShowMessage("محصول یافت نشد");
                return false;
            }
            if (products.Count > 1)
            {
                OkErrorMessage.ShowMessage("برای محصول بیش از یک پیش نویس وجود دارد");
                return false;
            }
            // Every reception linked to these detail IDs is collected. An empty result still leads
            // to the prompt and to a commit with nothing deleted.
            var docs = documents.GetByProductDetail_ID(productDetails.Select(x => x.ID).ToList(), db);
            StringBuilder messageText = new StringBuilder();
            messageText.Append("قطعات این محصول در انبار تحویل گردیده است\r\nآیا مایل به ادامه عملیات و حذف مستندات تحویل قطعات از انبار هستید ؟");
            if (docs.Count > 1)
            {
                messageText.Append($"\r\nاین محصول {docs.Count} حوله انبار دارد");
            }
            messageText.Append("\r\nدر صورت حذف حواله انبارداری RePrint حواله های مربوطه از طریق منوي مخازن/گزارشات/حواله هاي حذف شده امکان پذیر مي باشد");
            if (YesNoMessage.ShowMessage(messageText.ToString())
                != System.Windows.Forms.DialogResult.Yes)
            {
                return false;
            }
            // One transaction covers every delete, so a failure on any document undoes the ones
            // deleted before it.
            var transaction = db.Database.BeginTransaction();
            try
            {
                foreach (var id in docs.Select(x => x.ID).ToList())
                {
                    // Receptions go through StoreDocumentReceptionBll rather than the draft BLL,
                    // because CreateProductReceptionZayeaat produced a reception.
                    new StoreDocumentReceptionBll(base.CurrentUser).Delete(id, db);
                }
                transaction.Commit();
            }
            catch (Exception ex)
            {
                transaction.Rollback();
                OkErrorMessage.ShowMessage(ex);
                return false;
            }
            return true;
        }

        /// <summary>
        /// حذف سند رسید انبارداری برای محصولات تولیدی
        /// </summary>
        public bool DeleteReceptionTolid(int prodId, ALSARIA.Entity.HesabdariDBDataContext db)
        {
            // Same delete flow for code-463 rows, the ones CreateProductReceptionTolid turns into
            // a reception.
            var productDetails = db.ProductDetails.Where(x => x.Prod_ID == prodId && x.Dom_ID_Noe == 463).ToList();
            if (productDetails == null || productDetails.Count == 0)
            {
                OkErrorMessage.ShowMessage("قطعه ای یافت نشد");
                return false;
            }
            var documents = new StoreDocumentBll(base.CurrentUser);
            var products = documents.GetProductsByProductDetail_ID(productDetails.Select(x => x.ID).ToList(), db);
            if (products == null || products.Count == 0)
            {
                OkErrorMessage.ShowMessage("محصول یافت نشد");
                return false;
            }
            if (products.Count > 1)
            {
                OkErrorMessage.ShowMessage("برای محصول بیش از یک پیش نویس وجود دارد");
                return false;
            }
            // All receptions linked to these rows are gathered, and the prompt mentions their
            // count when there is more than one.
            var docs = documents.GetByProductDetail_ID(productDetails.Select(x => x.ID).ToList(), db);
            StringBuilder messageText = new StringBuilder();
            messageText.Append("قطعات این محصول در انبار تحویل گردیده است\r\nآیا مایل به ادامه عملیات و حذف مستندات تحویل قطعات از انبار هستید ؟");
            if (docs.Count > 1)
            {
                messageText.Append($"\r\nاین محصول {docs.Count} حوله انبار دارد");
            }
            messageText.Append("\r\nدر صورت حذف حواله انبارداری RePrint حواله های مربوطه از طریق منوي مخازن/گزارشات/حواله هاي حذف شده امکان پذیر مي باشد");
            if (YesNoMessage.ShowMessage(messageText.ToString())
                != System.Windows.Forms.DialogResult.Yes)
            {
                return false;
            }
            // The deletes are committed together or rolled back together. On failure the exception
            // is shown and false is returned.
            var transaction = db.Database.BeginTransaction();
            try
            {
                foreach (var id in docs.Select(x => x.ID).ToList())
                {
                    // Removes each reception through StoreDocumentReceptionBll, on the same
                    // context and transaction.
                    new StoreDocumentReceptionBll(base.CurrentUser).Delete(id, db);
                }
                transaction.Commit();
            }
            catch (Exception ex)
            {
                transaction.Rollback();
                OkErrorMessage.ShowMessage(ex);
                return false;
            }
            return true;
        }

        /// <summary>
        /// نمایش پیش نویس انبارداری برای محصول
        /// </summary>
        public bool ViewDraftKalaMasrafi(int prodId, ALSARIA.Entity.HesabdariDBDataContext db)
        {
            // Performs the same lookups as DeleteDraftKalaMasrafi but only displays the result.
            // Nothing is changed in the database.
            var productDetails = db.ProductDetails.Where(x => x.Prod_ID == prodId && x.Dom_ID_Noe == 260).ToList();
            if (productDetails == null || productDetails.Count == 0)
            {
                OkErrorMessage.ShowMessage("قطعه ای یافت نشد");
                return false;
            }
            var documents = new StoreDocumentBll(base.CurrentUser);
            var products = documents.GetProductsByProductDetail_ID(productDetails.Select(x => x.ID).ToList(), db);
            if (products == null || products.Count == 0)
            {
                OkErrorMessage.ShowMessage("محصول یافت نشد");
                return false;
            }
            // Several products linked to these rows count as an error here too, so viewing follows
            // the same one-product rule as deleting.
            if (products.Count > 1)
            {
                OkErrorMessage.ShowMessage("برای محصول بیش از یک پیش نویس وجود دارد");
                return false;
            }
            var docs = documents.GetByProductDetail_ID(productDetails.Select(x => x.ID).ToList(), db);
            // A single document opens directly in view mode, with no selection step.
            if (docs.Count == 1)
            {
                frmStoreDocumentDraftAdd snFrmStoreDocumentDraftAdd = new frmStoreDocumentDraftAdd(docs[0].ID, FormActionType.View);
                snFrmStoreDocumentDraftAdd.ShowDialog();
            }
            else if (docs.Count > 1)
            {
                // With several documents, the user first picks one from a selection form. The
                // chosen CurrentID is opened only if that form returns OK.
                frmSelectStoreDocument snFrmSelectStoreDocument = new frmSelectStoreDocument(docs.Select(x => x.ID).ToList());
                if (snFrmSelectStoreDocument.ShowDialog() == System.Windows.Forms.DialogResult.OK)
                {
                    frmStoreDocumentDraftAdd snNew = new frmStoreDocumentDraftAdd(snFrmSelectStoreDocument.CurrentID, FormActionType.View);
                    snNew.ShowDialog();
                }
            }
            // Returns true even when no document was found or the selection was cancelled. False
            // marks only the failed lookups above.
            return true;
        }

        /// <summary>
        /// نمایش سند رسید انبارداری برای قطعات زاید محصول
        /// </summary>
        public bool ViewReceptionKalaZayeaat(int prodId, ALSARIA.Entity.HesabdariDBDataContext db)
        {
            // View counterpart for code-259 rows. Documents open in the reception form rather than
            // the draft form.
            var productDetails = db.ProductDetails.Where(x => x.Prod_ID == prodId && x.Dom_ID_Noe == 259).ToList();
            if (productDetails == null || productDetails.Count == 0)
            {
                OkErrorMessage.ShowMessage("قطعه ای یافت نشد");
                return false;
            }
            var documents = new StoreDocumentBll(base.CurrentUser);
            var products = documents.GetProductsByProductDetail_ID(productDetails.Select(x => x.ID).ToList(), db);
            if (products == null || products.Count == 0)
            {
                OkErrorMessage.ShowMessage("محصول یافت نشد");
                return false;
            }
            if (products.Count > 1)
            {
                OkErrorMessage.ShowMessage("برای محصول بیش از یک پیش نویس وجود دارد");
                return false;
            }
            // One document opens directly; several go through the selection form first; none shows
            // nothing and still returns true.
            var docs = documents.GetByProductDetail_ID(productDetails.Select(x => x.ID).ToList(), db);
            if (docs.Count == 1)
            {
                frmStoreDocumentReceptionAdd snFrmStoreDocumentReceptionAdd = new frmStoreDocumentReceptionAdd(docs[0].ID, FormActionType.View);
                snFrmStoreDocumentReceptionAdd.ShowDialog();
            }
            else if (docs.Count > 1)
            {
                frmSelectStoreDocument snFrmSelectStoreDocument = new frmSelectStoreDocument(docs.Select(x => x.ID).ToList());
                if (snFrmSelectStoreDocument.ShowDialog() == System.Windows.Forms.DialogResult.OK)
                {
                    frmStoreDocumentReceptionAdd snNew = new frmStoreDocumentReceptionAdd(snFrmSelectStoreDocument.CurrentID, FormActionType.View);
                    snNew.ShowDialog();
                }
            }
            return true;
        }

        /// <summary>
        /// نمایش سند رسید انبارداری برای محصولات تولیدی
        /// </summary>
        public bool ViewReceptionKalaMahsool(int prodId, ALSARIA.Entity.HesabdariDBDataContext db)
        {
            // View counterpart for code-463 rows, following the same one-product rule and the same
            // direct-or-select display.
            var productDetails = db.ProductDetails.Where(x => x.Prod_ID == prodId && x.Dom_ID_Noe == 463).ToList();
            if (productDetails == null || productDetails.Count == 0)
            {
                OkErrorMessage.ShowMessage("قطعه ای یافت نشد");
                return false;
            }
            var documents = new StoreDocumentBll(base.CurrentUser);
            var products = documents.GetProductsByProductDetail_ID(productDetails.Select(x => x.ID).ToList(), db);
            if (products == null || products.Count == 0)
            {
                OkErrorMessage.ShowMessage("محصول یافت نشد");
                return false;
            }
            if (products.Count > 1)
            {
                OkErrorMessage.ShowMessage("برای محصول بیش از یک پیش نویس وجود دارد");
                return false;
            }
            // One document opens directly in the reception form; several go through the selection
            // form first.
            var docs = documents.GetByProductDetail_ID(productDetails.Select(x => x.ID).ToList(), db);
            if (docs.Count == 1)
            {
                frmStoreDocumentReceptionAdd snFrmStoreDocumentReceptionAdd = new frmStoreDocumentReceptionAdd(docs[0].ID, FormActionType.View);
                snFrmStoreDocumentReceptionAdd.ShowDialog();
            }
            else if (docs.Count > 1)
            {
                frmSelectStoreDocument snFrmSelectStoreDocument = new frmSelectStoreDocument(docs.Select(x => x.ID).ToList());
                if (snFrmSelectStoreDocument.ShowDialog() == System.Windows.Forms.DialogResult.OK)
                {
                    frmStoreDocumentReceptionAdd snNew = new frmStoreDocumentReceptionAdd(snFrmSelectStoreDocument.CurrentID, FormActionType.View);
                    snNew.ShowDialog();
                }
            }
            return true;
        }

        /// <summary>
        /// ایجاد سند پیشنویس انبارداری برای خروج کالا جهت تبدیل کالا
        /// </summary>
        public bool CreateConvertGoodsDraft(int cgId, ALSARIA.Entity.HesabdariDBDataContext db)
        {
            // Builds a draft from a convert-good record's code-260 rows, following the same
            // pattern as CreateProductDraft but reading ConvertGoods and ConvertGoodDetails.
            ConvertGood convertGood = db.ConvertGoods.FirstOrDefault(x => x.ID == cgId);
            var productDetail = db.ConvertGoodDetails.Where(x => x.CG_ID == cgId && x.Dom_ID_Noe == 260).ToList();
            if (productDetail == null || productDetail.Count == 0)
            {
                OkErrorMessage.ShowMessage("هیچ قطعه ای یافت نشد");
                return false;
            }
            // The single-warehouse rule still applies, so rows spread over different warehouses
            // are refused before the document is built.
            if (productDetail.Select(x => x.Pro_ID_Anbar).Distinct().Count() > 1)
            {
                OkErrorMessage.ShowMessage("قطعاتی که میخواهید سند انبارداری برای آنها ایجاد کنید در انبارهای مختلفی تعریف شده اند");
                return false;
            }
            // Date and time are copied straight from the convert-good header. There is no fallback
            // chain, and no switch to the current date and time when rows disagree.
            var nTarikh = convertGood.Tarikh;
            var nSaat = convertGood.Saat;
            // Fiscal fields come from the current user's Current context instead of from the
            // source record. The warehouse is assigned from the first row without a null fallback.
            var doc = new Entity.StoreDocument()
            {
                FC_ID = base.CurrentUser.Current.FC_ID,
                Pro_ID_VahedMali = base.CurrentUser.Current.Pro_ID_VahedMali,
                Pro_ID_Anbar = productDetail[0].Pro_ID_Anbar,
                Tarikh = nTarikh,
                Saat = nSaat,
                Mat_ID = 0,
                Dom_ID_RowType = 902
            };
            doc.StoreDocumentItems = new System.Collections.Generic.List<Entity.StoreDocumentItem>();
            KalaBll kalaBll = new KalaBll(base.CurrentUser);
            foreach (var p in productDetail)
            {
                // Unlike the product methods, the item's unit is read from the row's own
                // Pro_ID_Unit.
                var k = kalaBll.GetByID(p.Kal_ID, db);
                // Quantity is Tedad cast to double. Draft items carry no Price.
                var docItem = new Entity.StoreDocumentItem()
                {
                    Kal_ID = p.Kal_ID,
                    Quantity = (double)(p.Tedad),
                    Pro_ID_Unit = p.Pro_ID_Unit,
                    Dom_ID_Restoration = p.Dom_ID_Restoration,
                    StoreDocumentItemRefrenceIDs = new System.Collections.Generic.List<StoreDocumentItemRefrenceID>()
                };
                // The reference uses CGI_ID rather than ProductDetail_ID, and the convert-goods
                // delete and view methods search by these IDs.
                docItem.StoreDocumentItemRefrenceIDs.Add(new StoreDocumentItemRefrenceID() { CGI_ID = p.ID });
                doc.StoreDocumentItems.Add(docItem);
            }
            // Opens the draft form under type تبدیل_کالا. The result is true only when that form
            // closes with OK.
            frmStoreDocumentDraftAdd sn = new frmStoreDocumentDraftAdd(false, StoreDraftType.تبدیل_کالا);
            sn.MyObject = doc;
            if (sn.ShowDialog() == System.Windows.Forms.DialogResult.OK)
            {
                return true;
            }
            return false;
        }

        /// <summary>
        /// حذف پیش نویس انبارداری برای خروج کالا جهت تبدیل کالا
        /// </summary>
        public bool DeleteDraftKalaMasrafiConvertGoods(int cgId, ALSARIA.Entity.HesabdariDBDataContext db)
        {
            // Deletes the drafts linked to a convert-good record's code-260 rows, using the same
            // confirm-then-transaction flow as the product deletes.
            var productDetails = db.ConvertGoodDetails.Where(x => x.CG_ID == cgId && x.Dom_ID_Noe == 260).ToList();
            if (productDetails == null || productDetails.Count == 0)
            {
                OkErrorMessage.ShowMessage("قطعه ای یافت نشد");
                return false;
            }
            var documents = new StoreDocumentBll(base.CurrentUser);
            // Exactly one convert-good record must be reached from these rows. None, or more than
            // one, stops the delete with a message.
            var convertGoods = documents.GetConvertGoodByConvertGoodsDetail_ID(productDetails.Select(x => x.ID).ToList(), db);
            if (convertGoods == null || convertGoods.Count == 0)
            {
                OkErrorMessage.ShowMessage("عملیات تبدیل کالا یافت نشد");
                return false;
            }
            if (convertGoods.Count > 1)
            {
                OkErrorMessage.ShowMessage("برای عملیات تبدیل کالا بیش از یک پیش نویس وجود دارد");
                return false;
            }
            // Collects every document linked to these rows. An empty result still leads to the
            // prompt and then to an empty commit.
            var docs = documents.GetByConvertGoodsDetail_ID(productDetails.Select(x => x.ID).ToList(), db);
            StringBuilder messageText = new StringBuilder();
            messageText.Append("قطعات این عملیات تبدیل کالا در انبار تحویل گردیده است\r\nآیا مایل به ادامه عملیات و حذف مستندات تحویل قطعات از انبار هستید ؟");
            if (docs.Count > 1)
            {
                messageText.Append($"\r\nاین عملیات تبدیل کالا {docs.Count} حوله انبار دارد");
            }
            messageText.Append("\r\nدر صورت حذف حواله انبارداری RePrint حواله های مربوطه از طریق منوي مخازن/گزارشات/حواله هاي حذف شده امکان پذیر مي باشد");
            if (YesNoMessage.ShowMessage(messageText.ToString())
                != System.Windows.Forms.DialogResult.Yes)
            {
                return false;
            }
            // A single StoreDocumentDraftBll instance is reused for every delete in the loop.
            var hwStoreDocumentReceptionBll = new StoreDocumentDraftBll(base.CurrentUser);
            // Every delete shares one transaction: all drafts are removed together or, on any
            // exception, none are.
            var transaction = db.Database.BeginTransaction();
            try
            {
                foreach (var id in docs.Select(x => x.ID).ToList())
                {
                    hwStoreDocumentReceptionBll.Delete(id, db);
                }
                transaction.Commit();
            }
            catch (Exception ex)
            {
                transaction.Rollback();
                OkErrorMessage.ShowMessage(ex);
                return false;
            }
            return true;
        }

        /// <summary>
        /// نمایش سند پیشنویس انبارداری برای خروج کالا جهت تبدیل کالا
        /// </summary>
        public bool ViewDraftKalaMasrafiConvertGoods(int cgId, ALSARIA.Entity.HesabdariDBDataContext db)
        {
            // Displays the drafts linked to a convert-good record's code-260 rows. Nothing is
            // changed.
            var productDetails = db.ConvertGoodDetails.Where(x => x.CG_ID == cgId && x.Dom_ID_Noe == 260).ToList();
            if (productDetails == null || productDetails.Count == 0)
            {
                OkErrorMessage.ShowMessage("هیچ قطعه ای یافت نشد");
                return false;
            }
            var storeDocumentBll = new StoreDocumentBll(base.CurrentUser);
            // This view requires only that at least one convert-good record is found. Unlike the
            // other view and delete methods, it does not refuse when there are several.
            var convertGoods = storeDocumentBll.GetConvertGoodByConvertGoodsDetail_ID(productDetails.Select(x => x.ID).ToList(), db);
            if (convertGoods == null || convertGoods.Count == 0)
            {
                OkErrorMessage.ShowMessage("عملیات تبدیل کالا یافت نشد");
                return false;
            }
            // One document opens directly; several are offered through the selection form. The
            // method returns true whether or not anything was shown.
            var docs = storeDocumentBll.GetByConvertGoodsDetail_ID(productDetails.Select(x => x.ID).ToList(), db);
            if (docs.Count == 1)
            {
                frmStoreDocumentDraftAdd snFrmStoreDocumentDraftAdd = new frmStoreDocumentDraftAdd(docs[0].ID, FormActionType.View);
                snFrmStoreDocumentDraftAdd.ShowDialog();
            }
            else if (docs.Count > 1)
            {
                frmSelectStoreDocument snFrmSelectStoreDocument = new frmSelectStoreDocument(docs.Select(x => x.ID).ToList());
                if (snFrmSelectStoreDocument.ShowDialog() == System.Windows.Forms.DialogResult.OK)
                {
                    frmStoreDocumentDraftAdd snNew = new frmStoreDocumentDraftAdd(snFrmSelectStoreDocument.CurrentID, FormActionType.View);
                    snNew.ShowDialog();
                }
            }
            return true;
        }

        /// <summary>
        /// ایجاد سند رسید انبارداری برای تبدیل کالا
        /// </summary>
        public bool CreateReceptionConvertGoods(int cgId, ALSARIA.Entity.HesabdariDBDataContext db)
        {
            // Builds a reception from a convert-good record's code-463 rows.
            ConvertGood convertGood = db.ConvertGoods.FirstOrDefault(x => x.ID == cgId);
            var productDetail = db.ConvertGoodDetails.Where(x => x.CG_ID == cgId && x.Dom_ID_Noe == 463).ToList();
            if (productDetail == null || productDetail.Count == 0)
            {
                OkErrorMessage.ShowMessage("هیچ قطعه ای یافت نشد");
                return false;
            }
            // The status check comes after the row check, so a record with no rows reports that
            // first. Any Dom_ID_Vaziat other than 104 then stops the method.
            if (convertGood.Dom_ID_Vaziat != 104)
            {
                OkErrorMessage.ShowMessage("این عملیات هنوز تایید نشده است لذا سند انبارداری برای آن ایجاد نمیکردد");
                return false;
            }
            if (productDetail.Select(x => x.Pro_ID_Anbar).Distinct().Count() > 1)
            {
                OkErrorMessage.ShowMessage("قطعاتی که میخواهید سند انبارداری برای آنها ایجاد کنید در انبارهای مختلفی تعریف شده اند");
                return false;
            }
            // Date, time and fiscal fields are taken as in CreateConvertGoodsDraft: header date
            // and time, and the current user's context for the fiscal fields.
            var nTarikh = convertGood.Tarikh;
            var nSaat = convertGood.Saat;
            var doc = new Entity.StoreDocument()
            {
                FC_ID = base.CurrentUser.Current.FC_ID,
                Pro_ID_VahedMali = base.CurrentUser.Current.Pro_ID_VahedMali,
                Pro_ID_Anbar = productDetail[0].Pro_ID_Anbar,
                Tarikh = nTarikh,
                Saat = nSaat,
                Mat_ID = 0,
                Dom_ID_RowType = 902
            };
            doc.StoreDocumentItems = new System.Collections.Generic.List<Entity.StoreDocumentItem>();
            KalaBll kalaBll = new KalaBll(base.CurrentUser);
            foreach (var p in productDetail)
            {
                var k = kalaBll.GetByID(p.Kal_ID, db);
                // Reception items carry the row's Price. The unit comes from the goods record, not
                // from the row as in CreateConvertGoodsDraft.
                var docItem = new Entity.StoreDocumentItem()
                {
                    Kal_ID = p.Kal_ID,
                    Quantity = (double)(p.Tedad),
                    Price = p.Price,
                    Pro_ID_Unit = k.Pro_ID_Vahed,
                    Dom_ID_Restoration = p.Dom_ID_Restoration,
                    StoreDocumentItemRefrenceIDs = new System.Collections.Generic.List<StoreDocumentItemRefrenceID>()
                };
                docItem.StoreDocumentItemRefrenceIDs.Add(new StoreDocumentItemRefrenceID() { CGI_ID = p.ID });
                doc.StoreDocumentItems.Add(docItem);
            }
            // Opens the reception form under type خروج_کالا. The result is true only for OK.
            frmStoreDocumentReceptionAdd sn = new frmStoreDocumentReceptionAdd(false, StoreReceiptType.خروج_کالا);
            sn.MyObject = doc;
            if (sn.ShowDialog() == System.Windows.Forms.DialogResult.OK)
            {
                return true;
            }
            return false;
        }

        /// <summary>
        /// حذف سند رسید انبارداری برای تبدیل کالا
        /// </summary>
        public bool DeleteReceptionConvertGoods(int cgId, ALSARIA.Entity.HesabdariDBDataContext db)
        {
            // Deletes the receptions linked to a convert-good record's code-463 rows, after the
            // one-record check and a Yes confirmation.
            var productDetails = db.ConvertGoodDetails.Where(x => x.CG_ID == cgId && x.Dom_ID_Noe == 463).ToList();
            if (productDetails == null || productDetails.Count == 0)
            {
                OkErrorMessage.ShowMessage("قطعه ای یافت نشد");
                return false;
            }
            var documents = new StoreDocumentBll(base.CurrentUser);
            var convertGoods = documents.GetConvertGoodByConvertGoodsDetail_ID(productDetails.Select(x => x.ID).ToList(), db);
            if (convertGoods == null || convertGoods.Count == 0)
            {
                OkErrorMessage.ShowMessage("عملیات تبدیل کالا یافت نشد");
                return false;
            }
            if (convertGoods.Count > 1)
            {
                OkErrorMessage.ShowMessage("برای عملیات تبدیل کالا بیش از یک پیش نویس وجود دارد");
                return false;
            }
            // All linked receptions are deleted together; their count is shown in the prompt when
            // there is more than one.
            var docs = documents.GetByConvertGoodsDetail_ID(productDetails.Select(x => x.ID).ToList(), db);
            StringBuilder messageText = new StringBuilder();
            messageText.Append("قطعات این عملیات تبدیل کالا در انبار تحویل گردیده است\r\nآیا مایل به ادامه عملیات و حذف مستندات تحویل قطعات از انبار هستید ؟");
            if (docs.Count > 1)
            {
                messageText.Append($"\r\nاین عملیات تبدیل کالا {docs.Count} حوله انبار دارد");
            }
            messageText.Append("\r\nدر صورت حذف حواله انبارداری RePrint حواله های مربوطه از طریق منوي مخازن/گزارشات/حواله هاي حذف شده امکان پذیر مي باشد");
            if (YesNoMessage.ShowMessage(messageText.ToString())
                != System.Windows.Forms.DialogResult.Yes)
            {
                return false;
            }
            // The deletes share one transaction, so any failure rolls back every one of them.
            var transaction = db.Database.BeginTransaction();
            try
            {
                foreach (var id in docs.Select(x => x.ID).ToList())
                {
                    new StoreDocumentReceptionBll(base.CurrentUser).Delete(id, db);
                }
                transaction.Commit();
            }
            catch (Exception ex)
            {
                transaction.Rollback();
                OkErrorMessage.ShowMessage(ex);
                return false;
            }
            return true;
        }
        /// <summary>
        /// نمایش سند رسید انبارداری برای تبدیل کالا
        /// </summary>
        public bool ViewReceptionConvertGoods(int cgId, ALSARIA.Entity.HesabdariDBDataContext db)
        {
            // Displays the receptions linked to code-463 rows. Here, unlike
            // ViewDraftKalaMasrafiConvertGoods, more than one convert-good record is refused.
            var productDetails = db.ConvertGoodDetails.Where(x => x.CG_ID == cgId && x.Dom_ID_Noe == 463).ToList();
            if (productDetails == null || productDetails.Count == 0)
            {
                OkErrorMessage.ShowMessage("قطعه ای یافت نشد");
                return false;
            }
            var storeDocumentBll = new StoreDocumentBll(base.CurrentUser);
            var convertGoods = storeDocumentBll.GetConvertGoodByConvertGoodsDetail_ID(productDetails.Select(x => x.ID).ToList(), db);
            if (convertGoods == null || convertGoods.Count == 0)
            {
                OkErrorMessage.ShowMessage("عملیات تبدیل کالا یافت نشد");
                return false;
            }
            if (convertGoods.Count > 1)
            {
                OkErrorMessage.ShowMessage("برای عملیات تبدیل کالا بیش از یک پیش نویس وجود دارد");
                return false;
            }
            // One document opens directly; several are offered through the selection form first.
            var docs = storeDocumentBll.GetByConvertGoodsDetail_ID(productDetails.Select(x => x.ID).ToList(), db);
            if (docs.Count == 1)
            {
                frmStoreDocumentReceptionAdd snFrmStoreDocumentReceptionAdd = new frmStoreDocumentReceptionAdd(docs[0].ID, FormActionType.View);
                snFrmStoreDocumentReceptionAdd.ShowDialog();
            }
            else if (docs.Count > 1)
            {
                frmSelectStoreDocument snFrmSelectStoreDocument = new frmSelectStoreDocument(docs.Select(x => x.ID).ToList());
                if (snFrmSelectStoreDocument.ShowDialog() == System.Windows.Forms.DialogResult.OK)
                {
                    frmStoreDocumentReceptionAdd snNew = new frmStoreDocumentReceptionAdd(snFrmSelectStoreDocument.CurrentID, FormActionType.View);
                    snNew.ShowDialog();
                }
            }
            return true;
        }

        /// <summary>
        /// ایجاد سند پیشنویس یا رسید انبارداری برای بارگه
        /// </summary>
        public bool CreateDraftOrReceptionBargeh(int id, ALSARIA.Entity.HesabdariDBDataContext db)
        {
            // Include loads BargehDetails in the same query as the header, so the filtering,
            // indexing and warehouse check below run on the loaded collection.
            var bargeh = db.Bargehs.Include(x => x.BargehDetails).FirstOrDefault(x => x.ID == id);
            if (bargeh == null)
            {
                OkErrorMessage.ShowMessage("بارگه یافت نشد");
                return false;
            }
            // Only rows with Dom_ID_Noe 666 or 1871 become items; other rows of the bargeh are
            // left out of the document.
            var details = bargeh.BargehDetails.Where(x => x.Dom_ID_Noe == 666 || x.Dom_ID_Noe == 1871).ToList();
            if (bargeh.BargehDetails == null || details.Count() == 0)
            {
                OkErrorMessage.ShowMessage("قطعه ای یافت نشد");
                return false;
            }
            // The bargeh type decides the kind of document: 1 means draft, 2 means reception, and
            // 0 means this type gets no document and stops here.
            int nHwDraftReception = GetHwDraftReception(bargeh);
            if (nHwDraftReception == 0)
            {
                OkErrorMessage.ShowMessage("نحوه ایجاد سند برای بارگه مشخص نشده است");
                return false;
            }
            bool bHwDraft = nHwDraftReception == 1;
            // The warehouse check covers every BargehDetails row, including those the 666/1871
            // filter left out. So a row that is not turned into an item can still block the
            // document.
            if (bargeh.BargehDetails.Select(x => x.Pro_ID_Anbar).Distinct().Count() > 1)
            {
                OkErrorMessage.ShowMessage($"قطعاتی که میخواهید سند {(bHwDraft ? "پیش نویس" : "رسید")} برای آنها ایجاد کنید در انبارهای مختلفی تعریف شده اند");
                return false;
            }
            var nTarikh = bargeh.Tarikh;
            var nSaat = bargeh.Saat;
            // The header is filled from the bargeh itself. The warehouse is taken from
            // BargehDetails[0], the first of all rows, with null becoming 0.
            var doc = new Entity.StoreDocument()
            {
                FC_ID = bargeh.FC_ID,
                Pro_ID_VahedMali = bargeh.Pro_ID_VahedMali,
                Pro_ID_Anbar = bargeh.BargehDetails[0].Pro_ID_Anbar ?? 0,
                Tarikh = nTarikh,
                Saat = nSaat,
                Mat_ID = 0,
                Dom_ID_RowType = 902
            };
            doc.StoreDocumentItems = new System.Collections.Generic.List<Entity.StoreDocumentItem>();
            KalaBll kalaBll = new KalaBll(base.CurrentUser);
            foreach (var p in details)
            {
                var k = kalaBll.GetByID(p.Kal_ID ?? 0, db);
                // Price is 0 on drafts. On receptions it is 0 when the bargeh's Dom_ID_Noe is 29,
                // and Mablagh otherwise. For example, a reception row with Mablagh 500 gets 500,
                // but only 0 when the bargeh code is 29. Quantity and unit come straight from the
                // row.
                var docItem = new Entity.StoreDocumentItem()
                {
                    Kal_ID = p.Kal_ID ?? 0,
                    Quantity = p.Tedad,
                    Price = bHwDraft ? 0 : bargeh.Dom_ID_Noe == 29 ? 0 : p.Mablagh,
                    Pro_ID_Unit = p.Pro_ID_Unit,
                    Dom_ID_Restoration = p.Dom_ID_Restoration ?? 0,
                    StoreDocumentItemRefrenceIDs = new System.Collections.Generic.List<StoreDocumentItemRefrenceID>()
                };
                // BD_ID links the item back to its bargeh row, which DeleteDraftOrReceptionBargeh
                // and ViewDraftOrReceptionBargeh later search by.
                docItem.StoreDocumentItemRefrenceIDs.Add(new StoreDocumentItemRefrenceID() { BD_ID = p.ID });
                doc.StoreDocumentItems.Add(docItem);
            }
            // After the switch, at most one of these two has a value; that value decides which
            // form opens.
            StoreDraftType? dtStoreDraftType = null;
            StoreReceiptType? dtStoreReceiptType = null;
            // This mapping must stay in step with GetHwDraftReception. Types for which the helper
            // returns 1 map to a draft type here, and types returning 2 map to a receipt type,
            // which also keeps the Price rule above consistent. Types returning 0 have already
            // left at the earlier check, so the error branches here run only if the two switches
            // disagree.
            switch ((ALSARIA.Enums.NoeBargeh)bargeh.Dom_ID_Noe)
            {
                case ALSARIA.Enums.NoeBargeh.برگشت_کالا_از_مشتری:
                    dtStoreDraftType = ALSARIA.Enums.StoreDraftType.برگشت_کالا;
                    break;
                case ALSARIA.Enums.NoeBargeh.برگشت_کالا_به_انبار:
                    dtStoreReceiptType = ALSARIA.Enums.StoreReceiptType.برگشت_کالا_به_انبار;
                    break;
                case ALSARIA.Enums.NoeBargeh.صدور_قبض_توزين_خروج:
                    OkErrorMessage.ShowMessage("نحوه ایجاد سند انبار گردانی برای این نوع بارگه تعریف نشده است");
                    return false;
                case ALSARIA.Enums.NoeBargeh.سند_انبارگردانی:
                    dtStoreReceiptType = ALSARIA.Enums.StoreReceiptType.انبار_گردانی;
                    break;
                case ALSARIA.Enums.NoeBargeh.سند_خروجی_انبار_گردانی:
                    dtStoreDraftType = ALSARIA.Enums.StoreDraftType.انبار_گردانی;
                    break;
                case ALSARIA.Enums.NoeBargeh.بارنامه_ارسالی_به_واحد_بارگیری:
                    OkErrorMessage.ShowMessage("نحوه ایجاد سند برای این نوع بارگه تعریف نشده است");
                    return false;
                case ALSARIA.Enums.NoeBargeh.کارت_ورود_به_آسياب:
                    OkErrorMessage.ShowMessage("نحوه ایجاد سند برای این نوع بارگه تعریف نشده است");
                    return false;
                case ALSARIA.Enums.NoeBargeh.رید_ویژه_واحد_بارگیری:
                    dtStoreReceiptType = ALSARIA.Enums.StoreReceiptType.رسید_بار_دست_دوم_یا_کنار_دانه;
                    break;
                case ALSARIA.Enums.NoeBargeh.حواله_خروح_ويژه:
                    dtStoreDraftType = ALSARIA.Enums.StoreDraftType.حواله_خروج_بار_دست_دوم_یا_کنار_دانه;
                    break;
                case ALSARIA.Enums.NoeBargeh.کارت_ترازوی_کامیون_بنگین:
                    dtStoreReceiptType = ALSARIA.Enums.StoreReceiptType.خروج_محصول_از_سردخانه_کامیون_بنگین;
                    break;
                case ALSARIA.Enums.NoeBargeh.حواله_خروج_بنگين:
                    dtStoreDraftType = ALSARIA.Enums.StoreDraftType.حواله_خروج_کامیون_به_بنگین;
                    break;
                case ALSARIA.Enums.NoeBargeh.حواله_انتقال_کالا:
                    dtStoreDraftType = ALSARIA.Enums.StoreDraftType.حواله_انتقال_کالا;
                    break;
                case ALSARIA.Enums.NoeBargeh.رسید_انتقال_کالا:
                    dtStoreReceiptType = ALSARIA.Enums.StoreReceiptType.رسید_انتقال_کالا;
                    break;
                case ALSARIA.Enums.NoeBargeh.حواله_خروج_ضایعات:
                    dtStoreDraftType = ALSARIA.Enums.StoreDraftType.حواله_خروج_ضایعات;
                    break;
                case ALSARIA.Enums.NoeBargeh.صدور_برگه_پرسش_های_وارسی:
                case ALSARIA.Enums.NoeBargeh.کامیون_های_ارسالی_و_گرفتن_عیار_و_وارسی:
                case ALSARIA.Enums.NoeBargeh.برگشت_کالا_به_انبار_و_واگذاری_فرآورده:
                case ALSARIA.Enums.NoeBargeh.قبول_و_تایید_کالا_توسط_گروه_تولید:
                case ALSARIA.Enums.NoeBargeh.کارت_ترازوی_کامیون_مزرعه:
                default:
                    OkErrorMessage.ShowMessage("نحوه ایجاد سند برای این نوع بارگه تعریف نشده است");
                    return false;
            }
            // A draft type opens the draft form with the built document, and only OK returns true.
            if (dtStoreDraftType != null)
            {
                frmStoreDocumentDraftAdd sn = new frmStoreDocumentDraftAdd(false, dtStoreDraftType);
                sn.MyObject = doc;
                if (sn.ShowDialog() == System.Windows.Forms.DialogResult.OK)
                {
                    return true;
                }
            }
            else if (dtStoreReceiptType != null)
            {
                // A receipt type opens the reception form with the same document, and again only
                // OK returns true.
                frmStoreDocumentReceptionAdd sn = new frmStoreDocumentReceptionAdd(false, dtStoreReceiptType);
                sn.MyObject = doc;
                if (sn.ShowDialog() == System.Windows.Forms.DialogResult.OK)
                {
                    return true;
                }
            }
            // Reached when the chosen form was cancelled or closed without OK.
            return false;
        }

        /// <summary>
        /// حذف سند پیشنویس یا رسید انبارداری برای بارگه
        /// </summary>
        public bool DeleteDraftOrReceptionBargeh(int id, ALSARIA.Entity.HesabdariDBDataContext db)
        {
            // Uses the same loading and filtering as CreateDraftOrReceptionBargeh, so it targets
            // the documents that method built.
            var bargeh = db.Bargehs.Include(x => x.BargehDetails).FirstOrDefault(x => x.ID == id);
            if (bargeh == null)
            {
                OkErrorMessage.ShowMessage("بارگه یافت نشد");
                return false;
            }
            var details = bargeh.BargehDetails.Where(x => x.Dom_ID_Noe == 666 || x.Dom_ID_Noe == 1871).ToList();
            if (bargeh.BargehDetails == null || details.Count() == 0)
            {
                OkErrorMessage.ShowMessage("قطعه ای یافت نشد");
                return false;
            }
            // The same type mapping decides whether the document is deleted as a draft or as a
            // reception.
            int nHwDraftReception = GetHwDraftReception(bargeh);
            if (nHwDraftReception == 0)
            {
                OkErrorMessage.ShowMessage("نحوه ایجاد سند برای بارگه مشخص نشده است");
                return false;
            }
            bool bHwDraft = nHwDraftReception == 1;
            var documents = new StoreDocumentBll(base.CurrentUser);
            // Documents are found by the filtered row IDs. Unlike the product deletes, no document
            // at all is treated as an error here rather than as an empty commit.
            var docs = documents.GetByBargehDetail_ID(details.Select(x => x.ID).ToList(), db);
            if (docs == null || docs.Count == 0)
            {
                OkErrorMessage.ShowMessage("هیچ سندی یافت نشد");
                return false;
            }
            // Exactly one document must exist; several stop the method before the confirmation
            // prompt.
            if (docs.Count > 1)
            {
                OkErrorMessage.ShowMessage($"برای عملیات بیش از یک سند {(bHwDraft ? "پیش نویس" : "رسید")} وجود دارد");
                return false;
            }
            StringBuilder messageText = new StringBuilder();
            // The prompt carries no count line, since exactly one document remains at this point.
            messageText.Append("قطعات این محصول در انبار تحویل گردیده است\r\nآیا مایل به ادامه عملیات و حذف مستندات تحویل قطعات از انبار هستید ؟");
            messageText.Append("\r\nدر صورت حذف حواله انبارداری RePrint حواله های مربوطه از طریق منوي مخازن/گزارشات/حواله هاي حذف شده امکان پذیر مي باشد");
            if (YesNoMessage.ShowMessage(messageText.ToString())
                != System.Windows.Forms.DialogResult.Yes)
            {
                return false;
            }
            // The single delete still runs inside a transaction. An exception rolls it back, shows
            // the error and returns false.
            var transaction = db.Database.BeginTransaction();
            try
            {
                foreach (var docId in docs.Select(x => x.ID).ToList())
                {
                    // The draft-or-reception result chooses which BLL removes the document,
                    // matching the form the Create method opened.
                    if (bHwDraft)
                    {
                        new StoreDocumentDraftBll(base.CurrentUser).Delete(docId, db);
                    }
                    else
                    {
                        new StoreDocumentReceptionBll(base.CurrentUser).Delete(docId, db);
                    }
                }
                transaction.Commit();
            }
            catch (Exception ex)
            {
                transaction.Rollback();
                OkErrorMessage.ShowMessage(ex);
                return false;
            }
            return true;
        }

        /// <summary>
        /// نمایس سند پیشنویس یا رسید انبارداری برای بارگه
        /// </summary>
        public bool ViewDraftOrReceptionBargeh(int id, ALSARIA.Entity.HesabdariDBDataContext db)
        {
            // Same loading, filtering and type check as the other bargeh methods, but it only
            // displays the result.
            var bargeh = db.Bargehs.Include(x => x.BargehDetails).FirstOrDefault(x => x.ID == id);
            if (bargeh == null)
            {
                OkErrorMessage.ShowMessage("بارگه یافت نشد");
                return false;
            }
            var details = bargeh.BargehDetails.Where(x => x.Dom_ID_Noe == 666 || x.Dom_ID_Noe == 1871).ToList();
            if (bargeh.BargehDetails == null || details.Count() == 0)
            {
                OkErrorMessage.ShowMessage("قطعه ای یافت نشد");
                return false;
            }
            int nHwDraftReception = GetHwDraftReception(bargeh);
            if (nHwDraftReception == 0)
            {
                OkErrorMessage.ShowMessage("نحوه ایجاد سند برای بارگه مشخص نشده است");
                return false;
            }
            bool bHwDraft = nHwDraftReception == 1;
            var docsBll = new StoreDocumentBll(base.CurrentUser);
            // As with deleting, no document or more than one document ends the method with a
            // message.
            var docs = docsBll.GetByBargehDetail_ID(details.Select(x => x.ID).ToList(), db);
            if (docs == null || docs.Count == 0)
            {
                OkErrorMessage.ShowMessage("هیچ سندی یافت نشد");
                return false;
            }
            if (docs.Count > 1)
            {
                OkErrorMessage.ShowMessage($"برای عملیات بیش از یک سند {(bHwDraft ? "پیش نویس" : "رسید")} وجود دارد");
                return false;
            }
            // Exactly one document remains here. It opens in view mode in the draft or reception
            // form, chosen from the bargeh type.
            if (docs.Count == 1)
            {
                if (bHwDraft)
                {
                    frmStoreDocumentDraftAdd snFrmStoreDocumentDraftAdd = new frmStoreDocumentDraftAdd(docs[0].ID, FormActionType.View);
                    snFrmStoreDocumentDraftAdd.ShowDialog();
                }
                else
                {
                    frmStoreDocumentReceptionAdd snFrmStoreDocumentReceptionAdd = new frmStoreDocumentReceptionAdd(docs[0].ID, FormActionType.View);
                    snFrmStoreDocumentReceptionAdd.ShowDialog();
                }
            }
            return true;
        }
        /// <summary>
        /// تعیین پیش نویس یا رسید برای سند برگه
        /// </summary>
        private int GetHwDraftReception(Bargeh bargeh)
        {
            // Returns 1 for types that produce a draft, 2 for receptions and 0 for types that get
            // no document. Callers stop on 0 and test only for 1, so any other nonzero value is
            // handled as a reception.
            int nHwDraftReception = 0;
            // Dom_ID_Noe is cast to the enum, so a stored value that matches no listed case falls
            // into default and yields 0.
            switch ((ALSARIA.Enums.NoeBargeh)bargeh.Dom_ID_Noe)
            {
                case ALSARIA.Enums.NoeBargeh.برگشت_کالا_از_مشتری:
                    nHwDraftReception = 1;
                    break;
                case ALSARIA.Enums.NoeBargeh.برگشت_کالا_به_انبار:
                    nHwDraftReception = 2;
                    break;
                case ALSARIA.Enums.NoeBargeh.صدور_قبض_توزين_خروج:
                    nHwDraftReception = 0;
                    break;
                case ALSARIA.Enums.NoeBargeh.سند_انبارگردانی:
                    nHwDraftReception = 2;
                    break;
                case ALSARIA.Enums.NoeBargeh.سند_خروجی_انبار_گردانی:
                    nHwDraftReception = 1;
                    break;
                case ALSARIA.Enums.NoeBargeh.بارنامه_ارسالی_به_واحد_بارگیری:
                    nHwDraftReception = 0;
                    break;
                case ALSARIA.Enums.NoeBargeh.کارت_ورود_به_آسياب:
                    nHwDraftReception = 0;
                    break;
                case ALSARIA.Enums.NoeBargeh.رید_ویژه_واحد_بارگیری:
                    nHwDraftReception = 2;
                    break;
                case ALSARIA.Enums.NoeBargeh.حواله_خروح_ويژه:
                    nHwDraftReception = 1;
                    break;
                case ALSARIA.Enums.NoeBargeh.کارت_ترازوی_کامیون_بنگین:
                    nHwDraftReception = 2;
                    break;
                case ALSARIA.Enums.NoeBargeh.حواله_خروج_بنگين:
                    nHwDraftReception = 1;
                    break;
                case ALSARIA.Enums.NoeBargeh.حواله_انتقال_کالا:
                    nHwDraftReception = 1;
                    break;
                case ALSARIA.Enums.NoeBargeh.رسید_انتقال_کالا:
                    nHwDraftReception = 2;
                    break;
                case ALSARIA.Enums.NoeBargeh.حواله_خروج_ضایعات:
                    nHwDraftReception = 1;
                    break;
                case ALSARIA.Enums.NoeBargeh.صدور_برگه_پرسش_های_وارسی:
                    nHwDraftReception = 0;
                    break;
                case ALSARIA.Enums.NoeBargeh.کامیون_های_ارسالی_و_گرفتن_عیار_و_وارسی:
                    nHwDraftReception = 0;
                    break;
                case ALSARIA.Enums.NoeBargeh.برگشت_کالا_به_انبار_و_واگذاری_فرآورده:
                    nHwDraftReception = 0;
                    break;
                case ALSARIA.Enums.NoeBargeh.قبول_و_تایید_کالا_توسط_گروه_تولید:
                    nHwDraftReception = 0;
                    break;
                case ALSARIA.Enums.NoeBargeh.کارت_ترازوی_کامیون_مزرعه:
                    nHwDraftReception = 0;
                    break;
                default:
                    nHwDraftReception = 0;
                    break;
            }

            // Every branch assigns a value before this return, so the starting 0 only restates the
            // default result.
            return nHwDraftReception;
        }
    }
}
