/*
 * Exercises voucher issuing for subsystem documents against the shared "database" collection. Each
 * test first makes an admin user the static current user through Admin(). The first test adds a
 * purchase-return Bargeh and links a balanced two-line voucher to it with AddSanad_Bargeh inside a
 * transaction. In a fresh context it then checks the link, stamps the voucher and deletes it. The
 * other two register a SanadFormat whose detail Body is a SQL UNION of two lines, open a settings
 * form with that template selected and press its toolbar Ok. A WinForms Timer polls the open
 * forms, takes the voucher the handler form holds and cancels that form.
 */
using System.Collections.Generic;
using System.Linq;
using ALSARIA.Entity;
using ALSARIA.Enums;
using ALSARIA.Finance.GeneralAccounting_BLL;
using ALSARIA.Finance.VoucherHandler;
using ALSARIA.Finance.VoucherHandler_BLL;
using ALSARIA.Finance.VoucherHandler_BLL.Models;
using ALSARIA.Finance.VoucherTemplate_BLL;
using ALSARIA.Finance.VoucherTemplate_BLL.Models;
using ALSARIA.UserControls;
using ALSARIA.Static;
using Xunit;

namespace ALSARIA.Tests
{
    /// <summary>Vouchers issued for subsystem documents that had none, through the voucher BLLs.</summary>
    [Collection("database")]
    public class VoucherTests
    {
        /// <summary>
        /// Builds an admin whose FC_ID and Pro_ID_VahedMali are 1, the same values the tests give
        /// their rows. It also stores the user in UserStatic.CurrentUser, so code that reads the
        /// static user sees the same admin as the BLLs that get the returned instance.
        /// </summary>
        private static CurrentUserView Admin()
        {
            var user = new CurrentUserView { ID = 1, Name = "admin", UserName = "admin", IsAdmin = true, Current = new CurrentView { FC_ID = 1, Pro_ID_VahedMali = 1 } };
            UserStatic.CurrentUser = user;
            return user;
        }

        [Fact]
        public void AVoucherIssuedForAPurchaseReturnIsLinkedToIt()
        {
            var user = Admin();
            int barId, vouId;
            using (var db = Global.GetDB())
            {
                // Each test uses its own fixed ID range (931xx, 932xx, 933xx), so its rows stay
                // apart from the other tests' rows in the shared database.
                var ret = new Bargeh { ID = 93101, Code = 93101, FC_ID = 1, Pro_ID_VahedMali = 1, Tarikh = 14050320, Dom_ID_Noe = (short)NoeBargeh.BargashtAzKharid, Sharh = "برگشت از خرید 93101" };
                db.Bargehs.Add(ret);
                db.SaveChanges();
                barId = ret.ID;
                // No reference row exists before issuing, so the non-null lookup later can only
                // come from AddSanad_Bargeh.
                Assert.Null(new VoucherRefrenceIDBll(user).GetByCodeBargeh(barId, db));

                // Debit 500 on kol 1 against Credit 500 on kol 2 keeps the voucher balanced. It
                // has no ID or Code yet, and the test expects AddSanad_Bargeh to fill both.
                var voucher = new Voucher { FC_ID = 1, Pro_ID_VahedMali = 1, Tarikh = 14050320, Saat = 1200, Dom_ID_Vaziat = 162, Dom_ID_Noe = 1, Dom_ID_Marja = (int)SanadPatternType.FactorBargashtAzKharid, Description = "سند برگشت از خرید 93101",
                    VoucherItems = new List<VoucherItem> { new VoucherItem { AI_ID_Kol = 1, SerialNo = 1, Debit = 500, Title = "بدهکار" }, new VoucherItem { AI_ID_Kol = 2, SerialNo = 2, Credit = 500, Title = "بستانکار" } } };
                // The BLL works on the caller's context inside this transaction, so Commit is
                // needed. Disposing an EF transaction without it rolls the voucher and its link
                // back.
                using (var tx = db.Database.BeginTransaction())
                {
                    Assert.True(new VoucherRefrenceIdBll(user).AddSanad_Bargeh(voucher, new List<int> { barId }, db));
                    tx.Commit();
                }
                // Reading voucher.ID here relies on the call setting the generated key on the
                // object that was passed in.
                vouId = voucher.ID;
                Assert.True(vouId > 0 && voucher.Code > 0);
            }
            // A second context makes the checks read committed rows rather than entities the first
            // context still tracks.
            using (var db = Global.GetDB())
            {
                var link = new VoucherRefrenceIDBll(user).GetByCodeBargeh(barId, db);
                Assert.Equal(vouId, link.Vou_ID);
                Assert.Equal((short)VaziatBargeh.TaeedNashode, db.Bargehs.Single(b => b.ID == barId).Dom_ID_Vaziat);
                Assert.Equal(2, db.VoucherItems.Count(i => i.Vou_ID == vouId));
                // Stamp is expected to move Dom_ID_Vaziat from 162, the value the voucher was
                // created with, to 163.
                Assert.True(new VoucherBll(user).Stamp(vouId, db));
                Assert.Equal(163, new VoucherBll(user).GetByID(vouId, db).Dom_ID_Vaziat);
                // Deleting the voucher must also remove its reference row, so the document shows
                // as having no voucher again.
                Assert.True(new VoucherBll(user).Delete(vouId, db));
                Assert.Null(new VoucherRefrenceIDBll(user).GetByCodeBargeh(barId, db));
            }
        }

        /// <summary>
        /// frmVocuherSettings, as the no-voucher screens open it for the records they ticked: the user picks the
        /// organisation's template of the pattern and fills its parameter; the voucher it builds (accounts made from
        /// the template's codes) is shown in frmVoucherHandler, whose save links it to the record.
        /// </summary>
        [Fact]
        public void AVoucherIsIssuedFromATemplateForAProjectAdditionAndLinkedToIt()
        {
            var user = Admin();
            int sfId;
            using (var db = Global.GetDB())
            {
                // The ID 93201 is the one the settings list and the [?LSanadID] filter name later.
                db.Bargehs.Add(new Bargeh { ID = 93201, Code = 93201, FC_ID = 1, Pro_ID_VahedMali = 1, Tarikh = 14050321, Dom_ID_Noe = (short)NoeBargeh.AdditionProject, Sharh = "اضافه پروژه 93201" });
                // the coding's default tafsili accounts (code of the default character) fill the lines' empty levels
                foreach (var level in new[] { NoeAccountItem.Tafsili1, NoeAccountItem.Tafsili2, NoeAccountItem.Tafsili3, NoeAccountItem.Tafsili4 })
                    if (!db.AccountItems.Any(a => a.Dom_ID_Level == (int)level && a.Code == "0000"))
                        db.AccountItems.Add(new AccountItem { ID = 93210 + (int)level - (int)NoeAccountItem.Kol, Code = "0000", Title = "-", Dom_ID_Level = (int)level, Dom_ID_Status = 455 });
                // The loop above adds a "0000" account only for levels that lack one, with ID
                // 93210 plus the level's offset from Kol, so each level gets its own ID. Saving
                // here makes the Bargeh and these accounts visible before the template query runs.
                db.SaveChanges();
                // One row per Bargeh in [?LSanadID], with {0}..{3} filled by string.Format.
                // Acc_Code "Q1-01" is later expected to become kol "Q1" with moin "01" under it.
                // [?Sharh] must turn into the text typed into txtSharh, as the assertions on Title
                // check.
                const string line = "SELECT '[?Sharh]' AS Vi_Title, '{0}' AS Acc_Code, '{1}' AS Acc_Title, CAST({2} AS DECIMAL(18,2)) AS Debit, CAST({3} AS DECIMAL(18,2)) AS Credit, CAST(ID AS BIGINT) AS Refrence_ID, 1285 AS Dom_ID_Marja FROM Bargeh WHERE ID IN ([?LSanadID])";
                // Dom_ID is the same pattern the settings below name, which is what lets
                // drpPattern select this format by its ID.
                var format = new SanadFormat { Dom_ID = (int)SanadPatternType.AdditionProject, Dom_ID_RowType = (int)SanadFormatRowType.OrganizationTemplete, Dom_ID_Status = 455, Title = "الگوی اضافه پروژه 93201" };
                // Debit 700 on Q1-01 and credit 700 on Q2-01 make a balanced pair. The Sharh
                // parameter matches the [?Sharh] placeholder and the txtSharh box the test fills.
                Assert.True(new SanadFormatBll(user).Add(format, new List<SanadFormatDetail> { new SanadFormatDetail { Priority = 1, Dom_ID_Status = 455, Title = "سطرها",
                    Body = string.Format(line, "Q1-01", "موجودی پروژه", 700, 0) + " UNION ALL " + string.Format(line, "Q2-01", "انبار", 0, 700) } },
                    new List<UserParameter> { new UserParameter { Name = "Sharh", DefaultValue = "" } }, db));
                sfId = format.ID;
            }

            var settings = new VocuherSettingParams { Marja = MarjaSanad.AdditionProject, PatternType = SanadPatternType.AdditionProject, NoeSanad = NoeSanad.Sanad_Hesabdari_Siman, FcId = 1, OrgId = 1, VoucherDate = 14050321,
                LstVocuherSettingInfo = new List<VocuherSettingInfo> { new VocuherSettingInfo { ID = 93201, Tarikh = 14050321 } } };
            Voucher shown = null;
            // Show creates the form's controls, so Controls.Find and the combo's SelectedValue
            // work before Ok is clicked.
            using (var frm = new frmVocuherSettings(settings))
            {
                frm.Show();
                frm.drpPattern.SelectedValue = sfId;
                frm.Controls.Find("txtSharh", true)[0].Text = "اضافه پروژه 93201";
                // PerformClick runs on this thread, so the handler form can only be reached from
                // ticks raised by a message loop running inside the click, such as a modal
                // dialog's. Each tick looks for the handler, takes its voucher and sets
                // DialogResult to Cancel. The form therefore saves nothing, and the save happens
                // explicitly below.
                var timer = new System.Windows.Forms.Timer { Interval = 200 };
                timer.Tick += (s, e) =>
                {
                    var handler = System.Windows.Forms.Application.OpenForms.OfType<frmVoucherHandler>().FirstOrDefault();
                    // Ticks that fire before the handler form opens do nothing and wait for the
                    // next interval.
                    if (handler == null) return;
                    shown = handler.MyObject;
                    handler.DialogResult = System.Windows.Forms.DialogResult.Cancel;
                };
                timer.Start();
                ((ucToolbarProperty)frm.Controls.Find("ucToolbar", true)[0]).Button(ButtonType.Ok).PerformClick();
                timer.Stop();
            }
            // shown stays null if the Ok click never opened a handler form.
            Assert.NotNull(shown);
            Assert.Equal(2, shown.VoucherItems.Count);
            Assert.Equal(700m, shown.VoucherItems.Sum(i => i.Debit));
            Assert.All(shown.VoucherItems, i => Assert.Equal("اضافه پروژه 93201", i.Title));
            using (var db = Global.GetDB())
            {
                // The test inserts no "Q1" kol, so this Single only passes if building the voucher
                // created exactly one kol from the template's code.
                var kol = db.AccountItems.Single(a => a.Code == "Q1" && a.Dom_ID_Level == (int)NoeAccountItem.Kol);
                Assert.Equal(kol.ID, shown.VoucherItems[0].AI_ID_Kol);
                Assert.Equal(db.AccountItems.Single(a => a.Code == "01" && a.AI_ID == kol.ID).ID, shown.VoucherItems[0].AI_ID_Moin);

                using (var tx = db.Database.BeginTransaction())
                {
                    // The same settings are reused because their LstVocuherSettingInfo ID 93201 is
                    // what SaveVoucher links the voucher to.
                    Assert.True(new VoucherHandler(user).SaveVoucher(shown, settings, db));
                    tx.Commit();
                }
                Assert.Equal(shown.ID, new VoucherRefrenceIDBll(user).GetByCodeBargeh(93201, db).Vou_ID);
                Assert.Equal(2, db.VoucherItems.Count(i => i.Vou_ID == shown.ID));
            }
        }
            /// <summary>
        /// frmSanadSettings, as the corporate no-voucher screens open it: the template's query (its user parameter
        /// filled in) gives the lines, whose kol/moin codes are resolved to accounts; the voucher goes to frmSanadHandler.
        /// </summary>
        [Fact]
        public void ACorporateVoucherIsBuiltFromATemplateInTheVoucherSettingsScreen()
        {
            var user = Admin();
            int sfId;
            using (var db = Global.GetDB())
            {
                // These are two kol accounts, each with one moin child linked through AI_ID, and
                // their codes are the ones the template's AI_Code_Kol and AI_Code_Moin columns
                // name.
                db.AccountItems.AddRange(
                    new AccountItem { ID = 93301, Code = "933", Title = "بانک", Dom_ID_Level = (int)NoeAccountItem.Kol, Dom_ID_Status = 455 },
                    new AccountItem { ID = 93302, Code = "93301", Title = "بانک ملی", AI_ID = 93301, Dom_ID_Level = (int)NoeAccountItem.Moin },
                    new AccountItem { ID = 93303, Code = "934", Title = "پیمانکاران", Dom_ID_Level = (int)NoeAccountItem.Kol, Dom_ID_Status = 455 },
                    new AccountItem { ID = 93304, Code = "93401", Title = "پیمانکار الف", AI_ID = 93303, Dom_ID_Level = (int)NoeAccountItem.Moin });
                db.SaveChanges();
                // Unlike the previous template, the kol and moin codes come in separate columns
                // and the rows are selected from AccountItem. With ID 93301 in [?LSanadID], each
                // SELECT yields exactly one row.
                const string line = "SELECT N'[?Sharh]' AS Vi_Title, '{0}' AS AI_Code_Kol, '{1}' AS AI_Code_Moin, CAST({2} AS DECIMAL(18,2)) AS Debit, CAST({3} AS DECIMAL(18,2)) AS Credit, CAST(ID AS BIGINT) AS Refrence_ID FROM AccountItem WHERE ID IN ([?LSanadID])";
                var format = new SanadFormat { Dom_ID = (int)SanadPatternType.ContractCorporate, Dom_ID_RowType = (int)SanadFormatRowType.SanadTemplate, Dom_ID_Status = 455, Title = "الگوی سند 93301" };
                // The text box is never filled here, so the Sharh parameter's DefaultValue is what
                // must reach every line's title.
                Assert.True(new SanadFormatBll(user).Add(format, new List<SanadFormatDetail> { new SanadFormatDetail { Priority = 1, Dom_ID_Status = 455, Title = "سطرها",
                    Body = string.Format(line, "933", "93301", 250, 0) + " UNION ALL " + string.Format(line, "934", "93401", 0, 250) } },
                    new List<UserParameter> { new UserParameter { Name = "Sharh", Title = "شرح", Dom_ID_Control = (int)ControlType.TextBox, DefaultValue = "صورت وضعیت 93301" } }, db));
                sfId = format.ID;
            }

            Sanad shown = null;
            // The ID list { 93301 } is what fills [?LSanadID].
            using (var frm = new ALSARIA.Finance.SanadHandler.frmSanadSettings(MarjaSanad._03_Hesab_Bargeh, SanadPatternType.ContractCorporate, new List<int> { 93301 }))
            {
                frm.Show();
                var pattern = (System.Windows.Forms.ComboBox)frm.Controls.Find("drpPattern", true)[0];
                // Clearing the selection first makes the SelectedValue assignment a real change,
                // even when the combo already showed this template.
                pattern.SelectedIndex = -1;
                pattern.SelectedValue = sfId;
                var timer = new System.Windows.Forms.Timer { Interval = 200 };
                timer.Tick += (s, e) =>
                {
                    var handler = System.Windows.Forms.Application.OpenForms.OfType<ALSARIA.Finance.SanadHandler.frmSanadHandler>().FirstOrDefault();
                    if (handler == null) return;
                    shown = handler.MyObject;
                    handler.DialogResult = System.Windows.Forms.DialogResult.Cancel;
                };
                timer.Start();
                ((ucToolbarProperty)frm.Controls.Find("ucToolbar", true)[0]).Button(ButtonType.Ok).PerformClick();
                timer.Stop();
            }
            Assert.NotNull(shown);
            // Rows follow the UNION ALL order: kol 93301 with moin 93302 and debit 250, then kol
            // 93303 with moin 93304 and debit 0 on the credit line.
            Assert.Equal(new[] { (93301, 93302, 250m), (93303, 93304, 0m) }, shown.SanadDetails.Select(d => (d.AI_ID_Kol, d.AI_ID_Moin, d.Debit)));
            Assert.All(shown.SanadDetails, d => Assert.Equal("صورت وضعیت 93301", d.Title));
        }
    }
}
