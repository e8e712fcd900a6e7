/*
 * Drives the finance subsystems' BLLs, and some of their WinForms screens, against the shared test
 * database. It checks that contract cost bills, salary receipts, purchase and sales returns, goods
 * conversion lines and project additions and deductions are listed as waiting for a voucher until
 * VoucherRefrenceIdBll links a voucher to them. Each test installs an admin user for one subsystem
 * and writes its own rows with distinctive codes. It reads the list through the BLL or by opening
 * the screen and pressing its list button, links a two-line voucher in a committed transaction,
 * then reads again. The management accounting tests chain a stage, a header and a moin account
 * link, and check that duplicate or incomplete entries throw HiException.
 */
using System.Collections.Generic;
using System.Linq;
using ALSARIA.Entity;
using ALSARIA.Enums;
using ALSARIA.Finance.ContractVoucher_BLL;
using ALSARIA.Finance.ManagementAccounting_BLL;
using ALSARIA.Finance.SalaryVoucher_BLL;
using ALSARIA.Finance.VoucherHandler_BLL;
using ALSARIA.Static;
using ALSARIA.UserControls;
using System.Windows.Forms;
using Xunit;

namespace ALSARIA.Tests
{
    /// <summary>Subsystem documents waiting for a voucher, and management accounting, through their BLLs as the forms call them.</summary>
    [Collection("database")]
    public class SubsystemVoucherTests
    {
        /// <summary>
        /// Builds an admin user working in fiscal cycle 1 and organisation 1, with only the given
        /// systems active, stored as their integer enum values. It installs the user as
        /// UserStatic.CurrentUser before returning it, so the static and the BLLs built from the
        /// return value hold the same user.
        /// </summary>
        private static CurrentUserView Admin(params SystemsType[] systems)
        {
            var user = new CurrentUserView { ID = 1, Name = "admin", UserName = "admin", IsAdmin = true, Current = new CurrentView { FC_ID = 1, Pro_ID_VahedMali = 1 },
                lstActivedSystem = systems.Select(s => (int)s).ToList() };
            UserStatic.CurrentUser = user;
            return user;
        }

        /// <summary>
        /// A balanced voucher: one debit line and one credit line of 700 each on two different
        /// general accounts. Its debit total therefore equals the credit total that the first test
        /// compares after saving.
        /// </summary>
        private static Voucher TwoLineVoucher(string description) => new Voucher
        {
            FC_ID = 1, Pro_ID_VahedMali = 1, Tarikh = 14050410, Saat = 1200, Dom_ID_Vaziat = 162, Dom_ID_Noe = 1, Description = description,
            VoucherItems = new List<VoucherItem> { new VoucherItem { AI_ID_Kol = 1, SerialNo = 1, Debit = 700, Title = "بدهکار" }, new VoucherItem { AI_ID_Kol = 2, SerialNo = 2, Credit = 700, Title = "بستانکار" } }
        };

        [Fact]
        public void AContractCostBillIsListedUntilAVoucherNamesIt()
        {
            var user = Admin(SystemsType.ContractVoucher);
            using (var db = Global.GetDB())
            {
                // The contract is saved on its own first, so that its generated ID exists before
                // the bill refers to it through Con_ID.
                var contract = new Contract { Code = 13301, Title = "قرارداد 13301", FC_ID = 1, Pro_ID_VahedMali = 1, StartDate = 14050101, EndDate = 14051229, Tarikh = 14050101 };
                db.Contracts.Add(contract);
                db.SaveChanges();
                // A cost bill of that contract, dated inside the range queried below; the BLL row
                // must carry the contract's code and title.
                var bill = new Bargeh { ID = 13301, Code = 13301, FC_ID = 1, Pro_ID_VahedMali = 1, Tarikh = 14050410, Dom_ID_Noe = (short)NoeBargeh.CostBill, Con_ID = contract.ID, Sharh = "صورت هزینه 13301" };
                db.Bargehs.Add(bill);
                db.SaveChanges();

                var list = new BillCostNoVoucherBll(user).GetAllNoAccount(false, 1, 1, 14050401, 14050431, db);
                var row = Assert.Single(list, r => r.ID == bill.ID);
                Assert.Equal(13301, row.Con_Code);
                Assert.Equal("قرارداد 13301", row.Con_Title);
                // The same bill must also appear in the grid of frmBillCostNoVoucher after its
                // Search button is pressed, matched by ID and contract number.
                Assert.Contains(ListedOnScreen<ALSARIA.Finance.ContractVoucher_BLL.Models.BillCostNoVoucherModelView>("ALSARIA.Finance.ContractVoucher", "frmBillCostNoVoucher", ButtonType.Search, "ucGridJanusProperty1"),
                    r => r.ID == bill.ID && r.ContractNo == 13301);

                var voucher = TwoLineVoucher("سند صورت هزینه 13301");
                // AddSanad_Bargeh runs inside an explicit transaction that is committed before the
                // list is read again, so the link is visible to the next query.
                using (var tx = db.Database.BeginTransaction())
                {
                    Assert.True(new VoucherRefrenceIdBll(user).AddSanad_Bargeh(voucher, new List<int> { bill.ID }, db));
                    tx.Commit();
                }
                // Once a voucher names the bill, it drops out of the list. The voucher's 700 debit
                // total must equal the 700 credit total stored for it.
                Assert.DoesNotContain(new BillCostNoVoucherBll(user).GetAllNoAccount(false, 1, 1, 14050401, 14050431, db), r => r.ID == bill.ID);
                Assert.Equal(voucher.VoucherItems.Sum(i => i.Debit), db.VoucherItems.Where(i => i.Vou_ID == voucher.ID).Sum(i => i.Credit));
            }
        }

        [Fact]
        public void ASalaryReceiptWithoutVoucherIsListedForItsMonth()
        {
            var user = Admin(SystemsType.SalaryVoucher);
            using (var db = Global.GetDB())
            {
                // The lowest-ID domain serves as the receipt's month. The listed row must report
                // that domain's title and the code of fiscal cycle 1.
                var month = db.Domains.OrderBy(d => d.ID).First();
                var receipt = new SalaryReceipt { Code = 13302, FC_ID = 1, Pro_ID_VahedMali = 1, Dom_ID_Month = month.ID, Taf_ID = 0, Taf_ID_SalaryCost = 0 };
                db.SalaryReceipts.Add(receipt);
                db.SaveChanges();

                var row = Assert.Single(new SalaryNoVoucherBll(user).GetAllNoAccount(1, 1, month.ID, db), r => r.ID == receipt.ID);
                Assert.Equal(month.Title, row.Dom_Title_Month);
                Assert.Equal(db.Finance_Cycles.Single(f => f.ID == 1).Code, row.Fc_Code);

                var voucher = TwoLineVoucher("سند حقوق 13302");
                using (var tx = db.Database.BeginTransaction())
                {
                    // Linking goes through AddSanad_SalaryReceipt with the receipt's ID, after
                    // which the month's list no longer has the receipt.
                    Assert.True(new VoucherRefrenceIdBll(user).AddSanad_SalaryReceipt(voucher, new List<int> { receipt.ID }, db));
                    tx.Commit();
                }
                Assert.DoesNotContain(new SalaryNoVoucherBll(user).GetAllNoAccount(1, 1, month.ID, db), r => r.ID == receipt.ID);
            }
        }

        [Fact]
        public void AMoinAccountIsLinkedToAHeaderOfItsType()
        {
            var user = Admin(SystemsType.ManagementAccount);
            using (var db = Global.GetDB())
            {
                // The lowest-ID domain is the type shared by the stage and, further down, by the
                // account group, so the moin and the header's stage are of the same kind.
                var type = db.Domains.OrderBy(d => d.ID).First();
                var stage = new OtherProperty { Title = "مرحله 13303", Dom_ID_Detail = type.ID };
                // Add assigns the stage's ID, and the view list must show the stage with the
                // type's title.
                Assert.True(new AccountHeaderStageBll(user).Add(stage, db));
                Assert.Contains(new AccountHeaderStageBll(user).GetAllView(db), s => s.ID == stage.ID && s.Dom_Title_Noe == type.Title);

                var header = new AccountHeader { SerialNo = 13303, Title = "سرفصل 13303", Pro_ID_Stage = stage.ID };
                // The header refers to the stage through Pro_ID_Stage; its view row carries the
                // stage title.
                Assert.True(new AccountHeaderBll(user).Add(header, db));
                Assert.Contains(new AccountHeaderBll(user).GetAllView(db), h => h.ID == header.ID && h.Pro_Title_Stage == "مرحله 13303");

                // the moin is of its account group's kind
                db.GroohAccountMalis.Add(new GroohAccountMali { ID = 13303, Code = "13303", Title = "گروه 13303", Dom_ID_Noe = type.ID });
                // The moin-level account belongs to the group added just above, through
                // Gro_Hesab_ID; both are written by the one SaveChanges.
                var moin = new AccountItem { ID = 13303, Code = "13303", Title = "معین 13303", Dom_ID_Level = (int)NoeAccountItem.Moin, Gro_Hesab_ID = 13303, TarikhSabt = 14050410 };
                db.AccountItems.Add(moin);
                db.SaveChanges();

                var bll = new AccountHeaderDependencyBll(user);
                // Linking the header to the moin succeeds once. GetAllView for the moin then
                // returns that single link with the header's title and stage, and adding the same
                // pair again throws HiException.
                Assert.True(bll.Add(new AccountHeaderDependency { AH_ID = header.ID, AI_ID = moin.ID }, db));
                var link = Assert.Single(bll.GetAllView(moin.ID, db));
                Assert.Equal("سرفصل 13303", link.Title);
                Assert.Equal("مرحله 13303", link.Pro_Title_Stage);
                Assert.Throws<HiException>(() => bll.Add(new AccountHeaderDependency { AH_ID = header.ID, AI_ID = moin.ID }, db));
            }
        }

        [Fact]
        public void AnElectronicOfficePeriodIsSavedAndAPeriodAcrossYearsIsRefused()
        {
            var user = Admin(SystemsType.ManagementAccount);
            using (var db = Global.GetDB())
            {
                // A period within one fiscal year is saved, and GetByID returns it with its
                // tracking code and a positive Mat_ID.
                var period = new VoucherElectronicOffice { FC_ID = 1, Pro_ID_VahedMali = 1, TrackingCode = "13304", FromDate = 14050101, ToDate = 14050331, Description = "دفتر بهار" };
                var bll = new VoucherElectronicOfficeBll(user);
                Assert.True(bll.Add(period, db));
                var saved = bll.GetByID(period.ID, db);
                Assert.Equal("13304", saved.TrackingCode);
                Assert.True(saved.Mat_ID > 0);
                // This second period runs from late in one year into the next, and Add refuses it
                // with HiException.
                Assert.Throws<HiException>(() => bll.Add(new VoucherElectronicOffice { FC_ID = 1, Pro_ID_VahedMali = 1, TrackingCode = "13305", FromDate = 14051201, ToDate = 14060131 }, db));
            }
        }

        /// <summary>Opens the screen from its menu row, clicks its list button and gives back the rows its grid shows.</summary>
        private static List<T> ListedOnScreen<T>(string ns, string form, ButtonType button, string grid)
        {
            // HIAssembly loads the form by namespace and full type name, the way a menu row opens
            // it. On failure it returns null, and LastOperationResult holds the Persian message
            // used as the assertion text.
            var hi = new ALSARIA.Controls.HIAssembly();
            using (var frm = hi.LoadFormWithAssembly(ns, ns + "." + form))
            {
                Assert.True(frm != null, hi.LastOperationResult.FarsiMessage);
                // Showing the form and pumping the message queue lets its load handlers run before
                // the button is clicked.
                frm.Show();
                Application.DoEvents();
                Flatten(frm).OfType<ucToolbarProperty>().First().Button(button).PerformClick();
                // The grid's DataSource is cast to List<T>, so T must be the exact row type the
                // screen binds.
                return (List<T>)((ucGridJanusProperty)frm.Controls.Find(grid, true)[0]).DataSource;
            }
        }

        /// <summary>
        /// Depth-first: each control is yielded before its own children, recursing through every
        /// level, so the toolbar is found however deeply it is nested.
        /// </summary>
        private static IEnumerable<Control> Flatten(Control c) => c.Controls.Cast<Control>().SelectMany(x => new[] { x }.Concat(Flatten(x)));

        /// <summary>
        /// Links a new two-line voucher to one bargeh by ID and commits, for the tests that only
        /// need the bargeh taken off its list.
        /// </summary>
        private static void LinkVoucher(CurrentUserView user, int bargehId, HesabdariDBDataContext db)
        {
            using (var tx = db.Database.BeginTransaction())
            {
                Assert.True(new VoucherRefrenceIdBll(user).AddSanad_Bargeh(TwoLineVoucher("سند " + bargehId), new List<int> { bargehId }, db));
                tx.Commit();
            }
        }

        [Fact]
        public void APurchaseReturnIsListedOnItsScreenUntilAVoucherNamesIt()
        {
            var user = Admin(SystemsType.PurchaseVoucher);
            using (var db = Global.GetDB())
            {
                // A purchase return entered by user 1; the screen's row must show that user's name
                // as the seller.
                db.Bargehs.Add(new Bargeh { ID = 13310, Code = 13310, FC_ID = 1, Pro_ID_VahedMali = 1, Tarikh = 14050410, Kar_ID = 1, Dom_ID_Noe = (short)NoeBargeh.FactorBargashtAzKharid, Sharh = "برگشت 13310" });
                db.SaveChanges();
                var row = Assert.Single(ListedOnScreen<ALSARIA.Finance.PurchaseVoucher_BLL.Models.PurchaseBackNoVoucherModelView>("ALSARIA.Finance.PurchaseVoucher", "frmPurchaseBackNoVoucher", ButtonType.Refresh, "ucGridJanusProperty1"), r => r.ID == 13310);
                Assert.Equal(db.Karbars.Single(k => k.ID == 1).Name, row.ForoshandeName);
                LinkVoucher(user, 13310, db);
                // After LinkVoucher, the BLL list no longer includes the return.
                Assert.DoesNotContain(new ALSARIA.Finance.PurchaseVoucher_BLL.PurchaseBackNoVoucherBll(user).GetAllNoAccount(false, 1, 1, 0, 0, db), r => r.ID == 13310);
            }
        }

        [Fact]
        public void ASalesReturnIsListedOnItsScreenUntilAVoucherNamesIt()
        {
            var user = Admin(SystemsType.SaleVoucher);
            using (var db = Global.GetDB())
            {
                db.Bargehs.Add(new Bargeh { ID = 13311, Code = 13311, FC_ID = 1, Pro_ID_VahedMali = 1, Tarikh = 14050411, Kar_ID = 1, Dom_ID_Noe = (short)NoeBargeh.FactorBargashtAzForoosh, Sharh = "مرجوعی 13311" });
                db.SaveChanges();
                // The sales return screen binds its grid named ucGridJanus and lists on ShowData;
                // the row's Detail is the bill's Sharh.
                var row = Assert.Single(ListedOnScreen<ALSARIA.Finance.SaleVoucher_BLL.Models.SaleBackNoVoucherModelView>("ALSARIA.Finance.SaleVoucher", "frmSaleBackNoVoucher", ButtonType.ShowData, "ucGridJanus"), r => r.ID == 13311);
                Assert.Equal("مرجوعی 13311", row.Detail);
                LinkVoucher(user, 13311, db);
                Assert.DoesNotContain(new ALSARIA.Finance.SaleVoucher_BLL.SaleBackNoVoucherBll(user).GetAllNoAccount(false, 1, 1, 0, 0, db), r => r.ID == 13311);
            }
        }

        [Fact]
        public void AGoodsConversionLineIsListedOnItsScreenUntilAVoucherNamesIt()
        {
            var user = Admin(SystemsType.ProductVoucher);
            using (var db = Global.GetDB())
            {
                // One conversion line of 3 units at 250. The screen lists lines by the detail's ID
                // rather than the header's, showing the header's code and an amount of 3 × 250 =
                // 750.
                var detail = new ConvertGoodDetail { Dom_ID_Noe = 1, Pro_ID_Anbar = 1, Kal_ID = 1, Pro_ID_Unit = 1, Dom_ID_Restoration = 1, Tedad = 3, Price = 250, Description = "تبدیل 13312" };
                db.ConvertGoods.Add(new ConvertGood { ID = 13312, Code = 13312, FC_ID = 1, Pro_ID_VahedMali = 1, Tarikh = 14050412, Dom_ID_Vaziat = 162, Kar_ID_Creator = 1, ConvertGoodDetails = new List<ConvertGoodDetail> { detail } });
                db.SaveChanges();
                var row = Assert.Single(ListedOnScreen<ALSARIA.Finance.IndustrialVoucher_BLL.Models.ConvertGoodsNoVoucherModelView>("ALSARIA.Finance.IndustrialVoucher", "frmConvertGoodsNoVocher", ButtonType.Search, "ucGrid"), r => r.ID == detail.ID);
                Assert.Equal((13312, 750m), (row.Code, row.Mablagh));
                using (var tx = db.Database.BeginTransaction())
                {
                    // The voucher is linked through AddSanad_ConvertGoods with the detail ID,
                    // matching the ID the list is keyed on.
                    Assert.True(new VoucherRefrenceIdBll(user).AddSanad_ConvertGoods(TwoLineVoucher("سند تبدیل 13312"), new List<int> { detail.ID }, db));
                    tx.Commit();
                }
                Assert.DoesNotContain(new ALSARIA.Finance.IndustrialVoucher_BLL.ConvertGoodsNoVocherBll(user).GetAllNoAccount(false, 1, 1, 0, 0, db), r => r.ID == detail.ID);
            }
        }

        [Fact]
        public void ProjectAdditionsAndDeductionsWithoutVoucherAreListedWithTheirProject()
        {
            var user = Admin(SystemsType.ProjectVoucher);
            using (var db = Global.GetDB())
            {
                // The project gets a fixed ID so that both bargehs can refer to it through PP_ID.
                var project = new PlanningProgram { ID = 13313, Code = 13313, Title = "پروژه 13313", Fc_ID = 1, Pro_ID_VahedMali = 1, StartDate = 14050101, EndDate = 14051229 };
                db.PlanningPrograms.Add(project);
                db.SaveChanges();
                // An addition and a deduction of the same project: the addition is read from its
                // screen, and the deduction through DeductionProjectNoVoucherBll.
                db.Bargehs.AddRange(new Bargeh { ID = 13313, Code = 13313, FC_ID = 1, Pro_ID_VahedMali = 1, Tarikh = 14050413, Kar_ID = 1, PP_ID = project.ID, Dom_ID_Noe = (short)NoeBargeh.AdditionProject },
                    new Bargeh { ID = 13314, Code = 13314, FC_ID = 1, Pro_ID_VahedMali = 1, Tarikh = 14050413, Kar_ID = 1, PP_ID = project.ID, Dom_ID_Noe = (short)NoeBargeh.DeductionProject });
                db.SaveChanges();
                var added = Assert.Single(ListedOnScreen<ALSARIA.Finance.PlanningProgramVoucher_BLL.Models.AdditionProjectNoVoucherModelView>("ALSARIA.Finance.PlanningProgramVoucher", "frmAdditionProjectNoVoucher", ButtonType.ShowData, "ucvoucher"), r => r.ID == 13313);
                Assert.Equal("پروژه 13313", added.PP_Title);
                var bll = new ALSARIA.Finance.PlanningProgramVoucher_BLL.DeductionProjectNoVoucherBll(user);
                // The deduction row carries the project's code. After LinkVoucher it leaves the
                // list, read again through the same bll instance.
                Assert.Equal(13313, Assert.Single(bll.GetAllNoAccount(false, 1, 1, 0, 0, db), r => r.ID == 13314).PP_Code);
                LinkVoucher(user, 13314, db);
                Assert.DoesNotContain(bll.GetAllNoAccount(false, 1, 1, 0, 0, db), r => r.ID == 13314);
            }
        }

        [Fact]
        public void AnAccountHeaderIsSavedFromItsAddScreenAndAHeaderWithoutStageIsRefused()
        {
            var user = Admin(SystemsType.ManagementAccount);
            // The stage object lives outside the db context, so its ID stays available to the form
            // and to the checks made later in new contexts.
            var stage = new OtherProperty { Title = "مرحله 13315" };
            using (var db = Global.GetDB())
            {
                // The stage is saved and its context disposed before the form opens.
                stage.Dom_ID_Detail = db.Domains.OrderBy(d => d.ID).First().ID;
                Assert.True(new AccountHeaderStageBll(user).Add(stage, db));
            }
            // The add screen is filled through its named controls and saved with its toolbar; a
            // successful save leaves DialogResult.OK.
            using (var frm = new ALSARIA.Finance.ManagementAccounting.BaseFolder.frmAccountHeaderAdd(false))
            {
                frm.Show();
                frm.Controls.Find("txtSerialNo", true)[0].Text = "13315";
                frm.Controls.Find("txtTitle", true)[0].Text = "سرفصل 13315";
                ((ComboBox)frm.Controls.Find("cmbStage", true)[0]).SelectedValue = stage.ID;
                ((ucToolbarProperty)frm.Controls.Find("utbTools", true)[0]).Button(ButtonType.Save).PerformClick();
                Assert.Equal(DialogResult.OK, frm.DialogResult);
            }
            using (var db = Global.GetDB())
            {
                // Read in a fresh context, the header has the typed title and the chosen stage. A
                // header without Pro_ID_Stage is refused with HiException.
                var header = db.AccountHeaders.Single(h => h.SerialNo == 13315);
                Assert.Equal(("سرفصل 13315", stage.ID), (header.Title, header.Pro_ID_Stage));
                Assert.Throws<HiException>(() => new AccountHeaderBll(user).Add(new AccountHeader { SerialNo = 13316, Title = "بی مرحله" }, db));
            }
            // the header list, opened from its menu row, shows it with its stage
            var hi = new ALSARIA.Controls.HIAssembly();
            using (var view = hi.LoadFormWithAssembly("ALSARIA.Finance.ManagementAccounting.BaseFolder", "ALSARIA.Finance.ManagementAccounting.BaseFolder.frmAccountHeaderView", false))
            {
                Assert.True(view != null, hi.LastOperationResult.FarsiMessage);
                view.Show();
                // The list screen binds AccountHeaderView rows, and the saved header appears with
                // its stage title.
                var rows = (List<ALSARIA.Finance.ManagementAccounting_BLL.Models.AccountHeaderView>)((ucGridJanusProperty)view.Controls.Find("ucGridJanusProperty1", true)[0]).DataSource;
                Assert.Equal("مرحله 13315", rows.Single(r => r.SerialNo == 13315).Pro_Title_Stage);
            }
        }
    }
}
