/*
 * Covers the goods and store area. For each pending source (invoice lines, production and
 * conversion lines, opening stock), a source list loaded by assembly and form name builds a store
 * receipt or draft. The document is saved through the receipt or draft BLL and traced back to its
 * source line. Other tests call StoreDocumentCreator directly, edit and delete a receipt in its
 * form, type into description boxes, and drive the stock-taking and website screens. Helpers seed
 * goods, stores, units, captions and source lines, each saved on its own context before a form
 * opens. UI timers close message boxes and catch the store document form a button opens, keeping
 * its MyObject and closing it unsaved.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using ALSARIA.Base.Goods_BLL;
using ALSARIA.Controls;
using ALSARIA.Controls.MessageForms;
using ALSARIA.Entity;
using ALSARIA.Enums;
using ALSARIA.Store.Document;
using ALSARIA.UserControls;
using Xunit;

namespace ALSARIA.Tests
{
    /// <summary>Goods and store documents: each job of the area from its menu row; codes and ids start with 980.</summary>
    [Collection("database")]
    public class GoodsStoreFormsTests
    {
        /// <summary>
        /// Sets UserStatic.CurrentUser on each call and returns a new object, so a system added to
        /// the returned user stays in effect only until the next User call.
        /// </summary>
        private static CurrentUserView User()
        {
            var user = new CurrentUserView
            {
                ID = 1, Name = "admin", UserName = "admin", IsAdmin = true, ClientCount = 10,
                lstActivedSystem = new List<int> { (int)SystemsType.Hesabdari, (int)SystemsType.Store },
                lstConfiguration = new List<ConfigurationView>(),
                Current = new CurrentView { FC_ID = 1, Pro_ID_VahedMali = 1 }
            };
            ALSARIA.Static.UserStatic.CurrentUser = user;
            return user;
        }

        /// <summary>Closes the message boxes a screen shows and notes their kind and text.</summary>
        private static System.Windows.Forms.Timer CloseMessages(List<string> shown)
        {
            // Each MessageFormBase is noted as its type name plus LastMessage and closed,
            // YesNoMessage with Yes so deletes go ahead; asserts print the list to show what a
            // screen said.
            var timer = new System.Windows.Forms.Timer { Interval = 200 };
            timer.Tick += (s, e) =>
            {
                foreach (var msg in Application.OpenForms.OfType<MessageFormBase>().ToList())
                {
                    shown.Add(msg.GetType().Name + ": " + MessageFormBase.LastMessage);
                    if (msg is YesNoMessage) msg.DialogResult = DialogResult.Yes;
                    msg.Close();
                }
            };
            timer.Start();
            return timer;
        }

        /// <summary>
        /// Searches the whole control tree and takes the first match; an unknown name throws
        /// IndexOutOfRangeException on the empty result.
        /// </summary>
        private static T Find<T>(Control form, string name) where T : Control => (T)form.Controls.Find(name, true)[0];

        /// <summary>
        /// Depth-first: a control is yielded before its children, so First and Single see matches
        /// in control-tree order.
        /// </summary>
        private static IEnumerable<T> All<T>(Control parent) where T : Control
        {
            foreach (Control c in parent.Controls)
            {
                if (c is T t) yield return t;
                foreach (var inner in All<T>(c)) yield return inner;
            }
        }

        /// <summary>Goods of its own goods group (the source lists keep the ticked groups, all at start).</summary>
        private static int NewGoods(string code, string name)
        {
            // The group takes the next OtherProperties ID after the current maximum and the goods
            // code as its Code, so each goods sits in a group of its own.
            int unit = NewUnit("واحد " + code);
            using (var db = Global.GetDB())
            {
                var group = new OtherProperty { ID = db.OtherProperties.Max(o => o.ID) + 1, Code = int.Parse(code), Name = "گروه " + name, Title = "گروه " + name, Dom_ID = (int)NoeRadifProperties.GroohKala, Pro_ID_VahedMali = 1 };
                db.OtherProperties.Add(group);
                db.SaveChanges();
                var goods = new kala { Code = code, Name = name, Pro_ID_Vahed = unit, Pro_ID_Grooh = group.ID, Pro_ID_VahedMali = 1, IsActive = true, GheymatForoosh1 = 100000 };
                // The new ID is read back by code in unit 1 rather than from the entity passed to
                // Add.
                Assert.True(new KalaBll(User()).Add(goods, null, null, db));
                return new KalaBll(User()).GetByCode(code, 1, db).ID;
            }
        }

        private static int NewStore(string name)
        {
            using (var db = Global.GetDB())
            {
                // The ID AnbarBll.Add leaves on the entity is the one returned.
                var store = new OtherProperty { Name = name, Title = name, Dom_ID = (int)NoeRadifProperties.Anbar, Pro_ID_VahedMali = 1 };
                Assert.True(new ALSARIA.Common_BLL.AnbarBll(User()).Add(store, db));
                return store.ID;
            }
        }

        /// <summary>A store document caption (receipt 889 / draft 888) of the given type.</summary>
        private static int NewCaption(NoeRadifProperties kind, int type)
        {
            using (var db = Global.GetDB())
            {
                // ID is the current maximum plus one and Code copies it, so every caption has its
                // own code; Dom_ID_Type is set to the given type number.
                var caption = new OtherProperty { ID = db.OtherProperties.Max(o => o.ID) + 1, Name = "عنوان ۹۸۰", Title = "عنوان ۹۸۰", Dom_ID = (int)kind, Dom_ID_Type = type };
                caption.Code = caption.ID;
                db.OtherProperties.Add(caption);
                db.SaveChanges();
                return caption.ID;
            }
        }

        private static int NewUnit(string name)
        {
            using (var db = Global.GetDB())
            {
                // Same next-ID scheme as the captions; units carry no Pro_ID_VahedMali.
                var unit = new OtherProperty { ID = db.OtherProperties.Max(o => o.ID) + 1, Name = name, Title = name, Dom_ID = (int)NoeRadifProperties.Vahed };
                unit.Code = unit.ID;
                db.OtherProperties.Add(unit);
                db.SaveChanges();
                return unit.ID;
            }
        }

        /// <summary>An invoice of the given kind with one line of the goods in the store (target store for transfers).</summary>
        private static int NewBargehLine(int barId, NoeBargeh noe, int kalId, int store, double quantity, bool target = false)
        {
            int unit = NewUnit("واحد " + barId);
            using (var db = Global.GetDB())
            {
                // Code keeps the last five digits of barId: 980011 gives 80011. The invoice is
                // fixed to user 1, fiscal year 1 and matter 1.
                db.Bargehs.Add(new Bargeh { ID = barId, Code = barId % 100000, Dom_ID_Noe = (short)noe, Tarikh = 14050916, Saat = 1000, Kar_ID = 1, FC_ID = 1, Pro_ID_VahedMali = 1, Mat_ID = 1 });
                var line = new BargehDetail { Bar_ID = barId, Kal_ID = kalId, Tedad = quantity, Mablagh = 50000, Pro_ID_Unit = unit, Dom_ID_Restoration = (int)KalaRestorationCodeType.UnUsed };
                // A transfer line names the store in Pro_ID_AnbarMaghsad, every other line in
                // Pro_ID_Anbar.
                if (target) line.Pro_ID_AnbarMaghsad = store; else line.Pro_ID_Anbar = store;
                db.BargehDetails.Add(line);
                db.SaveChanges();
                return line.ID;
            }
        }

        /// <summary>Opens a source list from its menu row, picks year, organisation and store, ticks its one pending line and
        /// presses the button that builds the store document; returns the document the opened store document form received.</summary>
        private static StoreDocument TakePendingLine<TDoc>(string form, string storeCombo, ButtonType? refresh, ButtonType create, int storeId, int lineId)
            where TDoc : Form
        {
            // Two timers run. One closes message boxes into shown; the other waits for a TDoc
            // form, keeps its MyObject and closes it, so the create button's modal form returns.
            var shown = new List<string>();
            var messages = CloseMessages(shown);
            StoreDocument offered = null;
            var timer = new System.Windows.Forms.Timer { Interval = 200 };
            timer.Tick += (s, e) =>
            {
                var doc = Application.OpenForms.OfType<TDoc>().FirstOrDefault();
                if (doc == null) return;
                offered = (StoreDocument)doc.GetType().GetProperty("MyObject").GetValue(doc);
                doc.Close();
            };
            try
            {
                var hi = new HIAssembly();
                // The assembly is the form name without its last dot segment:
                // ALSARIA.Store.Reception.frmSaleBackReception loads from ALSARIA.Store.Reception.
                var frm = hi.LoadFormWithAssembly(form.Substring(0, form.LastIndexOf('.')), form);
                // A null form fails with the loader's FarsiMessage as the reason.
                Assert.True(frm != null, hi.LastOperationResult?.FarsiMessage);
                using (frm)
                {
                    frm.Show();
                    Application.DoEvents();
                    // The year and organisation controls must each occur once on the form, or
                    // Single throws.
                    All<ucFinance_CycleProperty>(frm).Single().SelectedValue = 1;
                    All<ucOrganizationProperty>(frm).Single().SelectedValue = 1;
                    ((ComboBox)frm.GetType().GetField(storeCombo, System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance).GetValue(frm)).SelectedValue = storeId;
                    var toolbar = All<ucToolbarProperty>(frm).First();
                    // A screen without a refresh step passes null, and its list is read as the
                    // form loaded it.
                    if (refresh != null) toolbar.Button(refresh.Value).PerformClick();
                    // A null DataSource makes rows null, and the assert prints the messages shown,
                    // which tell why nothing was listed.
                    var rows = ((System.Collections.IEnumerable)All<ucGridJanusProperty>(frm).First().DataSource)?.Cast<object>().ToList();
                    Assert.True(rows != null, string.Join(" | ", shown));
                    // Exactly one row is expected: the store is new, so only the seeded line is
                    // pending in it.
                    var row = Assert.Single(rows);
                    Assert.Equal(lineId, (int)row.GetType().GetProperty("ID").GetValue(row));
                    // Row types differ from screen to screen, so the ID and Selected properties
                    // are reached by reflection.
                    row.GetType().GetProperty("Selected").SetValue(row, true);
                    // Started just before the create click, so it only catches the form that click
                    // opens.
                    timer.Start();
                    toolbar.Button(create).PerformClick();
                }
            }
            finally
            {
                // Disposed in finally so a failing assert leaves no timer ticking into the next
                // test.
                timer.Dispose();
                messages.Dispose();
            }
            // Any box shown counts as a failure, and its text becomes the assert's message.
            Assert.True(shown.Count == 0, string.Join(" | ", shown));
            Assert.NotNull(offered);
            // The built document takes the store chosen in the combo.
            Assert.Equal(storeId, offered.Pro_ID_Anbar);
            return offered;
        }

        /// <summary>Saves the offered document as its form's save button does (the BLL's Add in a transaction) under a caption of the given type.</summary>
        private static int Save(StoreDocument doc, bool draft, int type)
        {
            var user = User();
            // A fresh caption of the draft or receipt kind and the given type becomes the
            // document's Pro_ID_DocType.
            doc.Pro_ID_DocType = NewCaption(draft ? NoeRadifProperties.StoreDraftCaption : NoeRadifProperties.StoreReceiptCaption, type);
            using (var db = Global.GetDB())
            using (var tx = db.Database.BeginTransaction())
            {
                // Add runs in an explicit transaction that is committed only after it returns
                // true; when it fails, the transaction is disposed uncommitted and rolled back.
                Assert.True(draft ? new ALSARIA.Store.Document_BLL.StoreDocumentDraftBll(user).Add(doc, db)
                                  : new ALSARIA.Store.Document_BLL.StoreDocumentReceptionBll(user).Add(doc, db));
                tx.Commit();
            }
            // The ID is read from the document after the commit.
            return doc.ID;
        }

        /// <summary>Takes a pending invoice line into a receipt or draft from its list and saves it; returns the saved reference.</summary>
        private static StoreDocumentItemRefrenceID ReceiveBargehLine<TDoc>(string code, NoeBargeh noe, string form, string storeCombo, ButtonType? refresh, ButtonType create, int type, bool target = false)
            where TDoc : Form
            => ReceiveLine<TDoc>(code, (kalId, store) => NewBargehLine(int.Parse(code) * 10 + 1, noe, kalId, store, 7, target), form, storeCombo, refresh, create, type);

        /// <summary>A production (Product) with one line of the given kind (259 product, 463 waste, 260 consumed goods) of the goods in the store.</summary>
        private static int NewProductionLine(int kalId, int store, int noe)
        {
            using (var db = Global.GetDB())
            {
                // The production ID is 9800000 plus the goods ID, so every goods has its own
                // production; it starts Registered.
                var product = new Product { ID = 9800000 + kalId, FC_ID = 1, Pro_ID_VahedMali = 1, Code = kalId, Dom_ID_Vaziat = (int)ProductStatus.Registered, Tarikh = 14050916, Saat = 1000, Mat_ID = 1 };
                db.Products.Add(product);
                db.SaveChanges();
                // Tedad 7 is the quantity ReceiveLine expects on the built item, and Dom_ID_Noe
                // chooses the line kind.
                var line = new ProductDetail { Prod_ID = product.ID, Dom_ID_Noe = noe, Kal_ID = kalId, Tedad = 7, Price = 30000, Pro_ID_Anbar = store, Tarikh = 14050916, Saat = 1000,
                                               FC_ID = 1, Pro_ID_VahedMali = 1, Dom_ID_Restoration = (int)KalaRestorationCodeType.UnUsed, Guid = Guid.NewGuid().ToString() };
                db.ProductDetails.Add(line);
                db.SaveChanges();
                return line.ID;
            }
        }

        /// <summary>A goods conversion (ConvertGood) with one line of the given kind (463 output, 260 consumed) of the goods in the store; returns the conversion and its line.</summary>
        private static (int Convert, int Line) NewConversionLine(int kalId, int store, int noe)
        {
            int unit = NewUnit("واحد تبدیل " + kalId);
            using (var db = Global.GetDB())
            {
                // Same ID scheme as productions, in the ConvertGoods table; the status is fixed at
                // Dom_ID_Vaziat 162.
                var convert = new ConvertGood { ID = 9800000 + kalId, FC_ID = 1, Pro_ID_VahedMali = 1, Code = kalId, Tarikh = 14050916, Saat = 1000, Dom_ID_Vaziat = 162, Kar_ID_Creator = 1, Mat_ID = 1 };
                db.ConvertGoods.Add(convert);
                db.SaveChanges();
                var line = new ConvertGoodDetail { CG_ID = convert.ID, Dom_ID_Noe = noe, Kal_ID = kalId, Pro_ID_Unit = unit, Tedad = 7, Price = 30000, Pro_ID_Anbar = store,
                                                   Dom_ID_Restoration = (int)KalaRestorationCodeType.UnUsed, Guid = Guid.NewGuid().ToString() };
                db.ConvertGoodDetails.Add(line);
                db.SaveChanges();
                // The conversion ID is returned as well because StoreDocumentCreator starts from
                // the conversion, while the lists match on the line.
                return (convert.ID, line.ID);
            }
        }

        /// <summary>Takes the pending source line <paramref name="source"/> makes into a receipt or draft from its list and saves it; returns the saved reference.</summary>
        private static StoreDocumentItemRefrenceID ReceiveLine<TDoc>(string code, Func<int, int, int> source, string form, string storeCombo, ButtonType? refresh, ButtonType create, int type)
            where TDoc : Form
        {
            // Sets the current user before the seeding and the form load below.
            User();
            int kalId = NewGoods(code, "کالای " + code);
            int store = NewStore("انبار " + code);
            // source builds the pending line for the new goods and store and returns its ID, which
            // the list's single row must carry.
            int lineId = source(kalId, store);
            var doc = TakePendingLine<TDoc>(form, storeCombo, refresh, create, store, lineId);
            var item = Assert.Single(doc.StoreDocumentItems);
            // The seeded quantity 7 must reach the document's single item unchanged.
            Assert.Equal((kalId, 7d), (item.Kal_ID, item.Quantity));
            // A draft is saved when TDoc is frmStoreDocumentDraftAdd; any other form type saves a
            // receipt.
            int id = Save(doc, typeof(TDoc) == typeof(frmStoreDocumentDraftAdd), type);
            using (var db = Global.GetDB())
            {
                // The reference row ties the saved item to its source; one of BD_ID,
                // ProductDetail_ID, CGI_ID or KDA_ID must equal the line ID, depending on the
                // source kind.
                var saved = db.StoreDocumentItemRefrenceIDs.Single(r => r.StoreDocumentItem.SD_ID == id);
                Assert.Contains(lineId, new[] { saved.BD_ID, saved.ProductDetail_ID, saved.CGI_ID, saved.KDA_ID });
                // The referenced item must belong to the document just saved.
                Assert.Equal(id, db.StoreDocumentItems.Single(i => i.ID == saved.SDI_ID).SD_ID);
                return saved;
            }
        }

        #region Store receipts (116) from each pending source

        [Fact]
        public void Sale_return_line_is_received_into_the_store_from_frmSaleBackReception()
        {
            // Each case names the source list, its store combo's field and the refresh and create
            // buttons that screen uses. The invoice ID is code × 10 + 1, so 98001 gives 980011.
            ReceiveBargehLine<frmStoreDocumentReceptionAdd>("98001", NoeBargeh.FactorBargashtAzForoosh, "ALSARIA.Store.Reception.frmSaleBackReception",
                "cmbAnbarPerson", ButtonType.Search, ButtonType.Extera, (int)StoreReceiptType.SaleReturnReception);
        }

        [Fact]
        public void Transfer_line_is_received_into_its_target_store_from_frmTransferStoreReception()
        {
            // target: true writes the store into the line's target field, where a transfer is
            // received.
            ReceiveBargehLine<frmStoreDocumentReceptionAdd>("98002", NoeBargeh.EnteghalBeynAnbar, "ALSARIA.Store.Reception.frmTransferStoreReception",
                "cmbAnbar", ButtonType.Refresh, ButtonType.Custom, (int)StoreReceiptType.Reception, target: true);
        }

        [Fact]
        public void Trusted_goods_line_is_received_into_the_store_from_frmTrustedGoodsReception()
        {
            ReceiveBargehLine<frmStoreDocumentReceptionAdd>("98003", NoeBargeh.TrustedGoodsDaryafti, "ALSARIA.Store.Reception.frmTrustedGoodsReception",
                "cmbPro_ID_Anbar", ButtonType.Refresh, ButtonType.Save, (int)StoreReceiptType.TrustedGoods);
        }

        [Fact]
        public void Addition_line_is_received_into_the_store_from_frmAdditionReception()
        {
            ReceiveBargehLine<frmStoreDocumentReceptionAdd>("98004", NoeBargeh.Addition, "ALSARIA.Store.Reception.frmAdditionReception",
                "cmbPro_ID_Anbar", ButtonType.Search, ButtonType.Custom, (int)StoreReceiptType.NewPersonnelReceipt);
        }

        [Fact]
        public void Project_addition_line_is_received_into_the_store_from_frmAdditionProjectReception()
        {
            ReceiveBargehLine<frmStoreDocumentReceptionAdd>("98005", NoeBargeh.ProjectAdditionProject, "ALSARIA.Store.Reception.frmAdditionProjectReception",
                "ddlAnbar", ButtonType.Find, ButtonType.Add, (int)StoreReceiptType.AdditionProject);
        }

        [Fact]
        public void Production_product_is_received_into_the_store_from_frmProductionProductReception()
        {
            // The lambda returns the production line's ID, which the list row and the saved
            // reference must match.
            ReceiveLine<frmStoreDocumentReceptionAdd>("98006", (kal, store) => NewProductionLine(kal, store, 259), "ALSARIA.Store.Reception.frmProductionProductReception",
                "cmbAnbar", ButtonType.Search, ButtonType.OtherButton, (int)StoreReceiptType.ReceiptProductionProduct);
        }

        [Fact]
        public void Production_waste_is_received_into_the_store_from_frmProductionWasteReception()
        {
            ReceiveLine<frmStoreDocumentReceptionAdd>("98007", (kal, store) => NewProductionLine(kal, store, 463), "ALSARIA.Store.Reception.frmProductionWasteReception",
                "cmbAnbar", ButtonType.Refresh, ButtonType.Select, (int)StoreReceiptType.BargashtkolKarkhane);
        }

        [Fact]
        public void Converted_goods_are_received_into_the_store_from_frmConvertGoodsReception()
        {
            // .Line drops the conversion ID; the list and the reference match on the line alone.
            ReceiveLine<frmStoreDocumentReceptionAdd>("98008", (kal, store) => NewConversionLine(kal, store, 463).Line, "ALSARIA.Store.Reception.frmConvertGoodsReception",
                "cmbAnbar", ButtonType.Refresh, ButtonType.AddNew, (int)StoreReceiptType.Settelment);
        }

        [Fact]
        public void Opening_stock_is_received_into_the_store_from_frmPrimaryInventory()
        {
            // Opening stock of 7 is seeded through KalaDarAnbarBll so the receipt item carries 7;
            // the row's ID is the KDA_ID matched later.
            ReceiveLine<frmStoreDocumentReceptionAdd>("98009", (kal, store) =>
            {
                var row = new KalaDarAnbar
                {
                    Fc_ID = 1, Pro_ID_VahedMali = 1, Kal_ID = kal, Pro_ID_Anbar = store, Tarikh = 14050101, Dom_ID_RestorationCode = (int)KalaRestorationCodeType.UnUsed,
                    Pro_ID_Unit = NewUnit("واحد اول دوره"), Dom_ID_RowType = (int)KalaDarAnbarRowType.Manual, Dom_ID_NatureRemind = (int)NatureOfRemind.FirstPeriod,
                    MojoodiAvalDoreh = 7, GheymatAvalDoreh = 30000
                };
                using (var db = Global.GetDB())
                    Assert.True(new KalaDarAnbarBll(User()).Add(row, db));
                // The new row's ID is read from the entity after Add.
                return row.ID;
            }, "ALSARIA.Store.Reception.frmPrimaryInventory", "cbo1", ButtonType.Refresh, ButtonType.CreateForsals, (int)StoreReceiptType.PrimaryInventoryReception);
        }

        #endregion

        #region Store drafts (130) from each pending source

        [Fact]
        public void Sale_invoice_line_is_issued_from_the_store_from_frmSaleDraft()
        {
            ReceiveBargehLine<frmStoreDocumentDraftAdd>("98021", NoeBargeh.FactorForoosh, "ALSARIA.Store.Draft.frmSaleDraft",
                "cmbAnbarView", ButtonType.Search, ButtonType.Add, (int)StoreDraftType.SaleDraft);
        }

        [Fact]
        public void Transfer_line_is_issued_from_its_source_store_from_frmTransferStoreDraft()
        {
            ReceiveBargehLine<frmStoreDocumentDraftAdd>("98022", NoeBargeh.EnteghalBeynAnbar, "ALSARIA.Store.Draft.frmTransferStoreDraft",
                "cmbAnbar", ButtonType.RefreshView, ButtonType.Export, (int)StoreDraftType.Transfer);
        }

        [Fact]
        public void Trusted_goods_sale_line_is_issued_from_the_store_from_frmTrustedGoodsDraft()
        {
            ReceiveBargehLine<frmStoreDocumentDraftAdd>("98023", NoeBargeh.TrustedGoodsSale, "ALSARIA.Store.Draft.frmTrustedGoodsDraft",
                "cmbAnbar", ButtonType.Search, ButtonType.OK, (int)StoreDraftType.Hawala);
        }

        [Fact]
        public void Deduction_line_is_issued_from_the_store_from_frmDeductionDraft()
        {
            ReceiveBargehLine<frmStoreDocumentDraftAdd>("98024", NoeBargeh.Deduction, "ALSARIA.Store.Draft.frmDeductionDraft",
                "cboAnbar", ButtonType.Refresh, ButtonType.Advanced, (int)StoreDraftType.SendDeductionToMali);
        }

        [Fact]
        public void Project_deduction_line_is_issued_from_the_store_from_frmDeductionProjectDraft()
        {
            ReceiveBargehLine<frmStoreDocumentDraftAdd>("98025", NoeBargeh.ProjectDeductionFactor, "ALSARIA.Store.Draft.frmDeductionProjectDraft",
                "cmbStore", ButtonType.Save, ButtonType.Custom, (int)StoreDraftType.BarghashtKhod);
        }

        [Fact]
        public void Contract_deduction_line_is_issued_from_the_store_from_frmDeductionContractDraft()
        {
            // This screen has no refresh step: null skips it and the list is read as the form
            // loaded it.
            ReceiveBargehLine<frmStoreDocumentDraftAdd>("98026", NoeBargeh.ContractDeductionFactor, "ALSARIA.Store.Draft.frmDeductionContractDraft",
                "cmbAnbar", null, ButtonType.Optional1, (int)StoreDraftType.قرارداد);
        }

        [Fact]
        public void Goods_consumed_by_a_production_are_issued_from_the_store_from_frmUsedGoodsOfProductDraft()
        {
            ReceiveLine<frmStoreDocumentDraftAdd>("98027", (kal, store) => NewProductionLine(kal, store, 260), "ALSARIA.Store.Draft.frmUsedGoodsOfProductDraft",
                "cmbAnbar", ButtonType.RefreshOrder, ButtonType.ListItem, (int)StoreDraftType.Used);
        }

        [Fact]
        public void Goods_consumed_by_a_conversion_are_issued_from_the_store_from_frmConvertGoodsDraft()
        {
            ReceiveLine<frmStoreDocumentDraftAdd>("98028", (kal, store) => NewConversionLine(kal, store, 260).Line, "ALSARIA.Store.Draft.frmConvertGoodsDraft",
                "cmbAnbar", ButtonType.Refresh, ButtonType.Other, (int)StoreDraftType.RashidaDirect);
        }

        #endregion

        /// <summary>Runs a StoreDocumentCreator call as its caller's button does; returns the document the store document form it opens received (the form is closed unsaved).</summary>
        private static StoreDocument Created<TDoc>(Func<StoreDocumentCreator, HesabdariDBDataContext, bool> create) where TDoc : Form
        {
            // The timer starts before the call because the creator opens the store document form
            // itself. The call is expected to return false once that form is closed unsaved.
            StoreDocument offered = null;
            var timer = new System.Windows.Forms.Timer { Interval = 200 };
            timer.Tick += (s, e) =>
            {
                var doc = Application.OpenForms.OfType<TDoc>().FirstOrDefault();
                if (doc == null) return;
                offered = (StoreDocument)doc.GetType().GetProperty("MyObject").GetValue(doc);
                doc.Close();
            };
            timer.Start();
            try
            {
                using (var db = Global.GetDB())
                    Assert.False(create(new StoreDocumentCreator(User()), db));
            }
            finally { timer.Dispose(); }
            // A null document means the creator never opened the form.
            Assert.NotNull(offered);
            return offered;
        }

        [Fact]
        public void A_goods_conversion_gets_its_store_draft_from_StoreDocumentCreator()
        {
            int kalId = NewGoods("98031", "کالای 98031");
            int store = NewStore("انبار 98031");
            var (convert, line) = NewConversionLine(kalId, store, 260);
            var offered = Created<frmStoreDocumentDraftAdd>((c, db) => c.CreateConvertGoodsDraft(convert, db));   // FrmTabdilAdd's store draft button
            Assert.Equal(store, offered.Pro_ID_Anbar);
            var item = Assert.Single(offered.StoreDocumentItems);
            // The single item refers to the conversion line through CGI_ID; GetValueOrDefault maps
            // a missing one to 0, which fails the comparison.
            Assert.Equal((kalId, 7d, line), (item.Kal_ID, item.Quantity, Assert.Single(item.StoreDocumentItemRefrenceIDs).CGI_ID.GetValueOrDefault()));
            // Saved under a conversion draft caption; GetByConvertGoodsDetail_ID must then find
            // exactly this document from the line.
            int id = Save(offered, true, (int)StoreDraftType.تبدیل_کالا);
            using (var db = Global.GetDB())
                Assert.Equal(id, Assert.Single(new ALSARIA.Store.Document_BLL.StoreDocumentBll(User()).GetByConvertGoodsDetail_ID(new List<int> { line }, db)).ID);
        }

        [Fact]
        public void A_confirmed_production_gets_its_product_receipt_from_StoreDocumentCreator_and_an_unconfirmed_one_none()
        {
            int kalId = NewGoods("98033", "کالای 98033");
            int store = NewStore("انبار 98033");
            int line = NewProductionLine(kalId, store, 463);
            int prodId;
            using (var db = Global.GetDB())
                prodId = db.ProductDetails.Single(d => d.ID == line).Prod_ID;
            var shown = new List<string>();
            // While the production is only registered the creator returns false and shows one box,
            // which CloseMessages closes and counts.
            var messages = CloseMessages(shown);
            try
            {
                using (var db = Global.GetDB())
                    Assert.False(new StoreDocumentCreator(User()).CreateProductReceptionTolid(prodId, db));   // registered, not confirmed
            }
            finally { messages.Dispose(); }
            Assert.Single(shown);
            using (var db = Global.GetDB())
            {
                db.Products.Single(p => p.ID == prodId).Dom_ID_Vaziat = (int)ProductStatus.Finalized;   // confirmed (104)
                db.SaveChanges();
            }
            // Same call once the production is finalized; this time the receipt form opens and its
            // document is kept.
            var offered = Created<frmStoreDocumentReceptionAdd>((c, db) => c.CreateProductReceptionTolid(prodId, db));
            var item = Assert.Single(offered.StoreDocumentItems);
            // Quantity 7 and price 30000 come from the production line, which the item references
            // through ProductDetail_ID.
            Assert.Equal((kalId, 7d, 30000m, line), (item.Kal_ID, item.Quantity, item.Price, Assert.Single(item.StoreDocumentItemRefrenceIDs).ProductDetail_ID.GetValueOrDefault()));
            int id = Save(offered, false, (int)StoreReceiptType.ReceiptProductionProduct);
            // The new store held nothing before, so the receipt's 7 is its whole stock of the
            // goods.
            using (var db = Global.GetDB())
                Assert.Equal(7, new KalaBll(User()).GetMojoodiKala(1, kalId, store, 0, db));
        }

        [Fact]
        public void A_production_of_two_lines_on_one_day_gets_its_receipt_dated_that_day()
        {
            // A second product line of 2, with the same day and time, is added to a finalized
            // production; the receipt carries both lines and that day and time.
            int kalId = NewGoods("98063", "کالای 98063");
            int store = NewStore("انبار 98063");
            int line = NewProductionLine(kalId, store, 463);
            int prodId;
            using (var db = Global.GetDB())
            {
                var first = db.ProductDetails.Single(d => d.ID == line);
                prodId = first.Prod_ID;
                db.Products.Single(p => p.ID == prodId).Dom_ID_Vaziat = (int)ProductStatus.Finalized;
                // The restoration code is copied from the first line.
                db.ProductDetails.Add(new ProductDetail { Prod_ID = prodId, Dom_ID_Noe = 463, Kal_ID = kalId, Tedad = 2, Price = 30000, Pro_ID_Anbar = store, Tarikh = 14050916, Saat = 1000,
                                                          FC_ID = 1, Pro_ID_VahedMali = 1, Dom_ID_Restoration = first.Dom_ID_Restoration, Guid = Guid.NewGuid().ToString() });
                db.SaveChanges();
            }
            var offered = Created<frmStoreDocumentReceptionAdd>((c, db) => c.CreateProductReceptionTolid(prodId, db));
            Assert.Equal(2, offered.StoreDocumentItems.Count);
            Assert.Equal((14050916, 1000), (offered.Tarikh, offered.Saat));
        }

        [Fact]
        public void A_store_receipt_recorded_by_hand_is_edited_and_deleted_in_frmStoreDocumentReceptionAdd()
        {
            var user = User();
            int kalId = NewGoods("98032", "کالای 98032");
            int store = NewStore("انبار 98032");
            var doc = new StoreDocument
            {
                FC_ID = 1, Pro_ID_VahedMali = 1, Pro_ID_Anbar = store, Dom_ID_RowType = (int)StoreDocumentRowType.Manual, Tarikh = 14050920, Saat = 1030, Description = "رسید دستی",
                StoreDocumentItems = new List<StoreDocumentItem> { new StoreDocumentItem { Kal_ID = kalId, Pro_ID_Unit = NewUnit("واحد 98032"), Dom_ID_Restoration = (int)KalaRestorationCodeType.UnUsed, Quantity = 5, Price = 20000 } }
            };
            // Saved as a Manual receipt of 5 through the BLL before the form opens on it.
            int id = Save(doc, false, (int)StoreReceiptType.PurchaseReceipt);
            var shown = new List<string>();
            var messages = CloseMessages(shown);
            try
            {
                // EditPreview loads the saved document into MyObject and its item grid.
                using (var frm = new frmStoreDocumentReceptionAdd(id, FormActionType.EditPreview))
                {
                    frm.Show();
                    Assert.Equal(5, Assert.Single((List<ALSARIA.Store.Document_BLL.Models.CreateStoreDocumentItemView>)Find<ucGridJanusProperty>(frm, "ucGridControl").DataSource).Quantity);
                    // the save button's edit (its date box reads 0 here): the loaded document with a new description and quantity
                    frm.MyObject.Description = "رسید دستی ویرایش شده";
                    // Item 0 is the only line, raised from 5 to 8.
                    frm.MyObject.StoreDocumentItems[0].Quantity = 8;
                    using (var db = Global.GetDB())
                        Assert.Throws<HiException>(() => new ALSARIA.Store.Document_BLL.StoreDocumentReceptionBll(user).Update(frm.MyObject, db));   // a manual receipt's kind is not edited
                    frm.MyObject.Dom_ID_RowType = (int)StoreDocumentRowType.حواله_دست_چهارم;   // the kind its row-type box offers for an edit
                    using (var db = Global.GetDB())
                    using (var tx = db.Database.BeginTransaction())
                    {
                        // With the row type changed, Update returns true and its changes are
                        // committed.
                        Assert.True(new ALSARIA.Store.Document_BLL.StoreDocumentReceptionBll(user).Update(frm.MyObject, db));
                        tx.Commit();
                    }
                    using (var db = Global.GetDB())
                    {
                        Assert.Equal("رسید دستی ویرایش شده", db.StoreDocuments.Single(d => d.ID == id).Description);
                        // Stock follows the edited quantity, 8 instead of 5.
                        Assert.Equal(8, new KalaBll(user).GetMojoodiKala(1, kalId, store, 0, db));
                    }
                    // the delete button beside its code
                    var delete = (Button)typeof(ucAutoCodeProperty).GetField("btnDelete", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance).GetValue(Find<ucAutoCodeProperty>(frm, "ucCode"));
                    // The delete button raises a YesNoMessage that CloseMessages answers Yes, so
                    // the document is removed.
                    delete.PerformClick();
                }
            }
            finally { messages.Dispose(); }
            // The first box seen must be the delete prompt.
            Assert.True(shown.Count > 0 && shown[0].StartsWith(nameof(YesNoMessage)), string.Join(" | ", shown));
            using (var db = Global.GetDB())
            {
                Assert.False(db.StoreDocuments.Any(d => d.ID == id));
                // With the receipt gone, the new store holds none of the goods.
                Assert.Equal(0, new KalaBll(user).GetMojoodiKala(1, kalId, store, 0, db));
            }
        }

        /// <summary>Types the text into the box key by key, as the keyboard does (WM_CHAR), so the box's own limits apply.</summary>
        private static void Type(Control box, string text)
        {
            // Focused first, so the characters arrive as typed input to this box.
            box.Focus();
            // WndProc is protected on Control and so is called by reflection; each character goes
            // as its own message, its code in wParam and lParam zero.
            var wndProc = typeof(Control).GetMethod("WndProc", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance);
            foreach (char c in text)
                wndProc.Invoke(box, new object[] { Message.Create(box.Handle, 0x0102, (IntPtr)c, IntPtr.Zero) });
        }

        [Fact]
        public void A_description_longer_than_fifteen_characters_is_typed_in_full_into_the_store_receipt_and_draft_forms()
        {
            int store = NewStore("انبار 99500");
            int kalId = NewGoods("99500", "کالای 99500");
            int unit = NewUnit("واحد 99500");
            // The text is well over fifteen characters, so a box limited to fifteen would cut it
            // short.
            const string text = "تحویل کالای پروژه به انبار مرکزی";
            // Runs once for a receipt and once for a draft, each saved and then opened in
            // EditPreview.
            foreach (bool draft in new[] { false, true })
            {
                var doc = new StoreDocument
                {
                    FC_ID = 1, Pro_ID_VahedMali = 1, Pro_ID_Anbar = store, Dom_ID_RowType = (int)StoreDocumentRowType.حواله_دست_چهارم, Tarikh = 14050920, Saat = 1030,
                    StoreDocumentItems = new List<StoreDocumentItem> { new StoreDocumentItem { Kal_ID = kalId, Pro_ID_Unit = unit, Dom_ID_Restoration = (int)KalaRestorationCodeType.UnUsed, Quantity = draft ? 2 : 5, Price = 20000 } }
                };
                // The receipt pass puts 5 in the store before the draft pass issues 2 from it.
                int id = Save(doc, draft, draft ? (int)StoreDraftType.Hawala : (int)StoreReceiptType.PurchaseReceipt);
                using (Form frm = draft ? (Form)new frmStoreDocumentDraftAdd(id, FormActionType.EditPreview) : new frmStoreDocumentReceptionAdd(id, FormActionType.EditPreview))
                {
                    frm.Show();
                    var box = Find<TextBox>(frm, "txtDescription");
                    box.Clear();
                    Type(box, text);
                    // The box must hold the whole text after typing.
                    Assert.Equal(text, box.Text);
                }
            }
        }

        [Fact]
        public void A_store_receipt_moved_to_another_day_and_hour_in_frmStoreDocumentReceptionAdd_stores_its_hour_and_sort_key()
        {
            var user = User();
            var doc = new StoreDocument
            {
                FC_ID = 1, Pro_ID_VahedMali = 1, Pro_ID_Anbar = NewStore("انبار 98043"), Dom_ID_RowType = (int)StoreDocumentRowType.حواله_دست_چهارم, Tarikh = 14050920, Saat = 1030,
                StoreDocumentItems = new List<StoreDocumentItem> { new StoreDocumentItem { Kal_ID = NewGoods("98043", "کالای 98043"), Pro_ID_Unit = NewUnit("واحد 98043"), Dom_ID_Restoration = (int)KalaRestorationCodeType.UnUsed, Quantity = 5, Price = 20000 } }
            };
            int id = Save(doc, false, (int)StoreReceiptType.PurchaseReceipt);
            // The form is not shown; only its loaded MyObject is moved and passed to Update.
            using (var frm = new frmStoreDocumentReceptionAdd(id, FormActionType.EditPreview))
            {
                // the save button's edit of the loaded document, moved to a later day and hour
                frm.MyObject.Tarikh = 14050925;
                frm.MyObject.Saat = 1415;
                using (var db = Global.GetDB())
                using (var tx = db.Database.BeginTransaction())
                {
                    Assert.True(new ALSARIA.Store.Document_BLL.StoreDocumentReceptionBll(user).Update(frm.MyObject, db));
                    tx.Commit();
                }
            }
            // TarikhSaatKey is Tarikh × 10000 + Saat, the new date's digits followed by 1415;
            // AsEnumerable makes the tuple projection run in memory.
            using (var db = Global.GetDB())
                Assert.Equal((1415, 140509251415L), db.StoreDocuments.Where(d => d.ID == id).AsEnumerable().Select(d => (d.Saat, d.TarikhSaatKey)).Single());
        }

        [Fact]
        public void A_store_receipt_with_no_warehouse_is_refused()
        {
            // Pro_ID_Anbar 0 names no store.
            var doc = new StoreDocument
            {
                FC_ID = 1, Pro_ID_VahedMali = 1, Pro_ID_Anbar = 0, Dom_ID_RowType = (int)StoreDocumentRowType.Manual, Tarikh = 14050920, Saat = 1030, Description = "رسید 98044",
                StoreDocumentItems = new List<StoreDocumentItem> { new StoreDocumentItem { Kal_ID = NewGoods("98044", "کالای 98044"), Pro_ID_Unit = NewUnit("واحد 98044"), Dom_ID_Restoration = (int)KalaRestorationCodeType.UnUsed, Quantity = 5, Price = 20000 } }
            };
            // The BLL throws HiException with this text, and since Save never commits, no document
            // with the description remains.
            Assert.Equal("انبار تعریف نشده است", Assert.Throws<HiException>(() => Save(doc, false, (int)StoreReceiptType.PurchaseReceipt)).Message);
            using (var db = Global.GetDB())
                Assert.False(db.StoreDocuments.Any(d => d.Description == "رسید 98044"));
        }

        [Fact]
        public void The_line_chosen_in_the_grouped_item_grid_of_frmStoreDocumentReceptionAdd_is_the_one_deleted()
        {
            User();
            int kalA = NewGoods("98061", "کالای 98061"), kalB = NewGoods("98062", "کالای 98062");
            int unit = NewUnit("واحد 98061");
            var doc = new StoreDocument
            {
                FC_ID = 1, Pro_ID_VahedMali = 1, Pro_ID_Anbar = NewStore("انبار 98061"), Dom_ID_RowType = (int)StoreDocumentRowType.Manual, Tarikh = 14050920, Saat = 1030,
                StoreDocumentItems = new List<StoreDocumentItem>
                {
                    new StoreDocumentItem { Kal_ID = kalA, Pro_ID_Unit = unit, Dom_ID_Restoration = (int)KalaRestorationCodeType.UnUsed, Quantity = 5, Price = 20000 },
                    new StoreDocumentItem { Kal_ID = kalB, Pro_ID_Unit = unit, Dom_ID_Restoration = (int)KalaRestorationCodeType.UnUsed, Quantity = 3, Price = 10000 }
                }
            };
            int id = Save(doc, false, (int)StoreReceiptType.PurchaseReceipt);
            var shown = new List<string>();
            var messages = CloseMessages(shown);
            try
            {
                using (var frm = new frmStoreDocumentReceptionAdd(id, FormActionType.EditPreview))
                {
                    frm.Show();
                    var grid = Find<ucGridJanusProperty>(frm, "ucGridControl");
                    grid.AddGroup("Kal_Title");   // the user groups the lines by goods: a header row stands above each line
                    var rows = (List<ALSARIA.Store.Document_BLL.Models.CreateStoreDocumentItemView>)grid.DataSource;
                    // MoveTo is given the data row itself, not an index, because grouping puts
                    // header rows between the lines.
                    Assert.True(grid.DG.MoveTo((object)rows.Single(r => r.Kal_ID == kalA)));
                    Find<ucToolbarProperty>(frm, "ucToolbarGrid").Button(ButtonType.Delete).PerformClick();
                    // Only the chosen goods' line is removed from MyObject; the other goods
                    // remains.
                    Assert.Equal(kalB, Assert.Single(frm.MyObject.StoreDocumentItems).Kal_ID);
                }
            }
            finally { messages.Dispose(); }
        }

        /// <summary>
        /// The form is loaded but shown only after the load its constructor started has ended; the
        /// grid must still be bound once it shows.
        /// </summary>
        [Fact]
        public void TheStockTakingListStartedOnASlowMachineBindsTheLoadItsConstructorStarted()
        {
            ALSARIA.Static.UserStatic.CurrentUser = User();
            using (var db = Global.GetDB())
                Assert.True(new ALSARIA.Store.Stock_TakingBll.StockTakingBll(User()).Add(new StockTaking { FC_ID = 1, Pro_ID_VahedMali = 1, Pro_ID_Anbar = NewStore("انبار 98042"), Title = "انبارگردانی 98042", FromDate = 14050101, ToDate = 14050110 }, db));
            using (var frm = new HIAssembly().LoadFormWithAssembly("ALSARIA.Store.Stock_Taking", "ALSARIA.Store.Stock_Taking.frmStockTakingItemList"))
            {
                // binding its combo started a load; here it ends before the window is shown, as when showing it is slow
                Assert.True(MenuRow.Until(() => MenuRow.Settled(frm)));
                frm.Show();
                // A null DataSource here would mean the early-finished load was never bound.
                Assert.NotNull(Find<ucGridJanusProperty>(frm, "ucGridGheymatForush").DataSource);
            }
        }

        [Fact]
        public void Goods_picked_in_FrmKalaSearch_are_counted_in_frmStockTakingItemList_the_shortage_is_saved_in_FrmDeductionAdd_and_the_count_line_deleted()
        {
            var user = User();
            int kalId = NewGoods("98041", "کالای 98041");
            int store = NewStore("انبار 98041");
            var st = new StockTaking { FC_ID = 1, Pro_ID_VahedMali = 1, Pro_ID_Anbar = store, Title = "انبارگردانی 98041", FromDate = 14050101, ToDate = 14050110 };
            using (var db = Global.GetDB())
            {
                // Opening stock of 5 in the new store, which the count line later shows as
                // Deductions 5.
                Assert.True(new KalaDarAnbarBll(user).Add(new KalaDarAnbar
                {
                    Fc_ID = 1, Pro_ID_VahedMali = 1, Kal_ID = kalId, Pro_ID_Anbar = store, Tarikh = 14050101, Dom_ID_RestorationCode = (int)KalaRestorationCodeType.UnUsed,
                    Pro_ID_Unit = db.kalas.Single(k => k.ID == kalId).Pro_ID_Vahed, Dom_ID_RowType = (int)KalaDarAnbarRowType.Manual, Dom_ID_NatureRemind = (int)NatureOfRemind.FirstPeriod,
                    MojoodiAvalDoreh = 5, GheymatAvalDoreh = 1000
                }, db));
                Assert.True(new ALSARIA.Store.Stock_TakingBll.StockTakingBll(user).Add(st, db));
            }
            var shown = new List<string>();
            var messages = CloseMessages(shown);
            DialogResult saved = DialogResult.None;
            var dialogs = new System.Windows.Forms.Timer { Interval = 200 };
            dialogs.Tick += (s, e) =>
            {
                // Ticks the seeded goods in FrmKalaSearch through its Seletced property and
                // confirms with Select.
                var search = Application.OpenForms.OfType<ALSARIA.Store.Stock_Taking.FrmKalaSearch>().FirstOrDefault();
                if (search != null)
                {
                    ((List<ALSARIA.Store.Stock_TakingBll.Models.KalaSearchView>)Find<ucGridJanusProperty>(search, "DG").DataSource).Single(r => r.ID == kalId).Seletced = true;
                    Find<ucToolbarProperty>(search, "tb_").Button(ButtonType.Select).PerformClick();
                }
                var slip = Application.OpenForms.OfType<ALSARIA.StoreRequest.DeductionFolder.FrmDeductionAdd>().FirstOrDefault();
                // saved stays None until the first save, so the deduction slip is filled and saved
                // only once.
                if (slip != null && saved == DialogResult.None)
                {
                    // The slip is dated at the stock taking's ToDate before its save.
                    slip.MyObject.Tarikh = 14050110;
                    Find<ucToolbarProperty>(slip, "tb").Button(ButtonType.Save).PerformClick();
                    saved = slip.DialogResult;
                }
            };
            dialogs.Start();
            try
            {
                var hi = new HIAssembly();
                using (var frm = hi.LoadFormWithAssembly("ALSARIA.Store.Stock_Taking", "ALSARIA.Store.Stock_Taking.frmStockTakingItemList"))
                {
                    frm.Show();
                    // binding its combo started a load of the first stock taking; it ends before another is chosen (both loads fill one list)
                    Assert.True(MenuRow.Until(() => MenuRow.Settled(frm)));
                    // Choosing the stock taking after the first load has settled makes the later
                    // loads fill the list for this one.
                    Find<ComboBox>(frm, "cmbGheymatForush").SelectedValue = st.ID;
                    var flags = System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance;
                    frm.GetType().GetMethod("btnNew_Click", flags).Invoke(frm, new object[] { frm, EventArgs.Empty });   // its add button: goods picked in FrmKalaSearch
                    var grid = Find<ucGridJanusProperty>(frm, "ucGridGheymatForush");
                    List<ALSARIA.Store.Stock_TakingBll.Models.StockTakingItemView> items = null;
                    // items is set inside the condition, so once Until succeeds it holds the list
                    // the grid showed.
                    Assert.True(MenuRow.Until(() => ((items = grid.DataSource as List<ALSARIA.Store.Stock_TakingBll.Models.StockTakingItemView>)?.Any() ?? false) && MenuRow.Settled(frm)));
                    var item = Assert.Single(items);
                    // Deductions 5 equals the opening stock of 5.
                    Assert.Equal((kalId, 5d), (item.Kal_ID, item.Deductions));
                    frm.GetType().GetMethod("ToolbarButonCorrectRemain_Click", flags).Invoke(frm, new object[] { frm, EventArgs.Empty });   // its shortage button
                    // The count line is made current, since the delete acts on it.
                    Assert.True(grid.DG.MoveTo((object)item));
                    frm.GetType().GetMethod("btnDelete_Click", flags).Invoke(frm, new object[] { frm, EventArgs.Empty });   // its delete button on the count line
                    Assert.True(MenuRow.Until(() => MenuRow.Settled(frm)));   // the list reloads on its own thread; let it end before the form goes
                    Application.DoEvents();
                }
            }
            finally
            {
                dialogs.Dispose();
                messages.Dispose();
            }
            // OK from FrmDeductionAdd shows the shortage was saved; otherwise the messages shown
            // become the failure text.
            Assert.True(saved == DialogResult.OK, string.Join(" | ", shown));
            using (var db = Global.GetDB())
            {
                // The count lines are gone, and the shortage sits in a Deduction invoice line of 5
                // in the store.
                Assert.False(db.StockTakingItems.Any(i => i.ST_ID == st.ID));
                var line = db.BargehDetails.Single(d => d.Kal_ID == kalId);
                Assert.Equal((short)NoeBargeh.Deduction, db.Bargehs.Single(b => b.ID == line.Bar_ID).Dom_ID_Noe);
                Assert.Equal((5d, store), (line.Tedad, line.Pro_ID_Anbar.GetValueOrDefault()));
            }
        }

        [Fact]
        public void Website_content_of_a_goods_is_saved_in_frmKalaSiteManager_with_a_picture_from_frmGoodsPictureWebAdd_and_read_back()
        {
            int kalId = NewGoods("98051", "کالای 98051");
            // WebsiteManager is added to the user that is current now; no later User call in this
            // test replaces it.
            User().lstActivedSystem.Add((int)SystemsType.WebsiteManager);
            var shown = new List<string>();
            var messages = CloseMessages(shown);
            var picture = new System.Windows.Forms.Timer { Interval = 200 };
            // Fills any FrmGoodsPictureWebAdd with a picture address and saves it; the New button
            // on ucToolbarProperty2 below opens it.
            picture.Tick += (s, e) =>
            {
                var add = Application.OpenForms.OfType<ALSARIA.Base.Goods.frmGoodsPictureWebAdd>().FirstOrDefault();
                if (add == null) return;
                add.Url = "https://example.com/98051.png";
                Find<ucToolbarProperty>(add, "ucToolbarProperty1").Button(ButtonType.Save).PerformClick();
            };
            picture.Start();
            var hi = new HIAssembly();
            try
            {
                // the menu row (Place frmKalaSiteManager, Parameter '0:int')
                using (var frm = hi.LoadFormWithAssembly("ALSARIA.Base.Goods", "ALSARIA.Base.Goods.frmKalaSiteManager", 0))
                {
                    frm.Show();
                    // The goods is chosen in the form before its content is set.
                    Find<ucKalaProperty>(frm, "ucKala").SetKala(kalId);
                    Find<CheckBox>(frm, "chbActive").Checked = true;
                    Find<ALSARIA.Markdown.ucMarkdowm>(frm, "ucMarkdowm1").MdText = "# معرفی 98051";
                    // New on the picture toolbar adds one picture through the add form the timer
                    // fills.
                    Find<ucToolbarProperty>(frm, "ucToolbarProperty2").Button(ButtonType.New).PerformClick();
                    Find<ucToolbarProperty>(frm, "ucToolbarProperty1").Button(ButtonType.Save).PerformClick();
                    // OK shows the content saved; otherwise the messages shown explain why.
                    Assert.True(frm.DialogResult == DialogResult.OK, string.Join(" | ", shown));
                }
            }
            finally
            {
                picture.Dispose();
                messages.Dispose();
            }
            // opened for the goods again: its content read back
            using (var frm = hi.LoadFormWithAssembly("ALSARIA.Base.Goods", "ALSARIA.Base.Goods.frmKalaSiteManager", kalId))
            {
                // Opened again with the goods ID as parameter, the form reads back the active
                // flag, the markdown and the single picture.
                frm.Show();
                Assert.True(Find<CheckBox>(frm, "chbActive").Checked);
                Assert.Equal("# معرفی 98051", Find<ALSARIA.Markdown.ucMarkdowm>(frm, "ucMarkdowm1").MdText);
                var row = Assert.Single((List<ALSARIA.Base.Goods_BLL.Models.GoodsPictureWebView>)Find<ucGridJanusProperty>(frm, "ucGridJanusProperty1").DataSource);
                Assert.Equal("https://example.com/98051.png", row.Url);
            }
        }

        [Fact]
        public void The_main_picture_of_a_goods_stays_main_when_frmKalaSiteManager_saves_it_again()
        {
            int kalId = NewGoods("98052", "کالای 98052");
            var user = User();
            user.lstActivedSystem.Add((int)SystemsType.WebsiteManager);
            // Seeds one row of Dom_ID 2182 and two picture rows of Dom_ID 2184 through the BLL,
            // the second with Percent 1.
            using (var db = Global.GetDB())
                Assert.True(new KalaSiteManagerBll(user).Save(kalId, new List<KalaProperty>
                {
                    new KalaProperty { Dom_ID = 2182 },
                    new KalaProperty { Dom_ID = 2184, Value = "https://example.com/98052a.png", Percent = 0 },
                    new KalaProperty { Dom_ID = 2184, Value = "https://example.com/98052b.png", Percent = 1 },
                }, db));
            var shown = new List<string>();
            var messages = CloseMessages(shown);
            try
            {
                using (var frm = new HIAssembly().LoadFormWithAssembly("ALSARIA.Base.Goods", "ALSARIA.Base.Goods.frmKalaSiteManager", kalId))
                {
                    frm.Show();
                    // Save with nothing changed writes the goods' content back from what the form
                    // loaded.
                    Find<ucToolbarProperty>(frm, "ucToolbarProperty1").Button(ButtonType.Save).PerformClick();
                    Assert.True(frm.DialogResult == DialogResult.OK, string.Join(" | ", shown));
                }
            }
            finally
            {
                messages.Dispose();
            }
            using (var db = Global.GetDB())
            {
                // Saved again, the goods keeps its two pictures, not four.
                var pictures = db.KalaProperties.Where(p => p.Kal_ID == kalId && p.Dom_ID == 2184).ToList();
                // Two pictures remain after the second save, not four.
                Assert.Equal(2, pictures.Count);
                // The second seeded picture keeps Percent 1 and the other 0.
                Assert.All(pictures, p => Assert.Equal(p.Value.EndsWith("b.png") ? 1 : 0, p.Percent));
            }
        }
    }
}
