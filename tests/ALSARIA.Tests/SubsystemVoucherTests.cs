using System.Collections.Generic;
using System.Linq;
using ALSARIA.Entity;
using ALSARIA.Enums;
using ALSARIA.Finance.ContractVoucher_BLL;
using ALSARIA.Finance.ManagementAccounting_BLL;
using ALSARIA.Finance.SalaryVoucher_BLL;
using ALSARIA.Finance.VoucherHandler_BLL;
using ALSARIA.Static;
using Xunit;

namespace ALSARIA.Tests
{
    /// <summary>Subsystem documents waiting for a voucher, and management accounting, through their BLLs as the forms call them.</summary>
    [Collection("database")]
    public class SubsystemVoucherTests
    {
        private static CurrentUserView Admin(params SystemsType[] systems)
        {
            var user = new CurrentUserView { ID = 1, Name = "admin", UserName = "admin", IsAdmin = true, Current = new CurrentView { FC_ID = 1, Pro_ID_VahedMali = 1 },
                lstActivedSystem = systems.Select(s => (int)s).ToList() };
            UserStatic.CurrentUser = user;
            return user;
        }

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
                var contract = new Contract { Code = 13301, Title = "قرارداد 13301", FC_ID = 1, Pro_ID_VahedMali = 1, StartDate = 14050101, EndDate = 14051229, Tarikh = 14050101 };
                db.Contracts.Add(contract);
                db.SaveChanges();
                var bill = new Bargeh { ID = 13301, Code = 13301, FC_ID = 1, Pro_ID_VahedMali = 1, Tarikh = 14050410, Dom_ID_Noe = (short)NoeBargeh.CostBill, Con_ID = contract.ID, Sharh = "صورت هزینه 13301" };
                db.Bargehs.Add(bill);
                db.SaveChanges();

                var list = new BillCostNoVoucherBll(user).GetAllNoAccount(false, 1, 1, 14050401, 14050431, db);
                var row = Assert.Single(list, r => r.ID == bill.ID);
                Assert.Equal(13301, row.Con_Code);
                Assert.Equal("قرارداد 13301", row.Con_Title);

                var voucher = TwoLineVoucher("سند صورت هزینه 13301");
                using (var tx = db.Database.BeginTransaction())
                {
                    Assert.True(new VoucherRefrenceIdBll(user).AddSanad_Bargeh(voucher, new List<int> { bill.ID }, db));
                    tx.Commit();
                }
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
                var type = db.Domains.OrderBy(d => d.ID).First();
                var stage = new OtherProperty { Title = "مرحله 13303", Dom_ID_Detail = type.ID };
                Assert.True(new AccountHeaderStageBll(user).Add(stage, db));
                Assert.Contains(new AccountHeaderStageBll(user).GetAllView(db), s => s.ID == stage.ID && s.Dom_Title_Noe == type.Title);

                var header = new AccountHeader { SerialNo = 13303, Title = "سرفصل 13303", Pro_ID_Stage = stage.ID };
                Assert.True(new AccountHeaderBll(user).Add(header, db));
                Assert.Contains(new AccountHeaderBll(user).GetAllView(db), h => h.ID == header.ID && h.Pro_Title_Stage == "مرحله 13303");

                var moin = new AccountItem { ID = 13303, Code = "13303", Title = "معین 13303", Dom_ID_Level = (int)NoeAccountItem.Moin, Dom_ID_RemindType = type.ID, TarikhSabt = 14050410 };
                db.AccountItems.Add(moin);
                db.SaveChanges();

                var bll = new AccountHeaderDependencyBll(user);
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
                var period = new VoucherElectronicOffice { FC_ID = 1, Pro_ID_VahedMali = 1, TrackingCode = "13304", FromDate = 14050101, ToDate = 14050331, Description = "دفتر بهار" };
                var bll = new VoucherElectronicOfficeBll(user);
                Assert.True(bll.Add(period, db));
                var saved = bll.GetByID(period.ID, db);
                Assert.Equal("13304", saved.TrackingCode);
                Assert.True(saved.Mat_ID > 0);
                Assert.Throws<HiException>(() => bll.Add(new VoucherElectronicOffice { FC_ID = 1, Pro_ID_VahedMali = 1, TrackingCode = "13305", FromDate = 14051201, ToDate = 14060131 }, db));
            }
        }
    }
}
