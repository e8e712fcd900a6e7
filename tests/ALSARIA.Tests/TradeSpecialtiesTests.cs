/*
 * Exercises the trade specialty modules against the shared database. These cover real estate
 * listings and commission formulas, coefficient rates, contractor grades and companies, contracts
 * with their items, types and extensions, and guarantees and partner shares. They also cover
 * visitor goods allocation, booth account cards, and project phases, projects and their addition
 * and deduction slips. Each case saves through a BLL, or by filling a form's controls and clicking
 * its toolbar button, then reads the rows back through a fresh context or the form's grid.
 * Duplicate codes and missing required fields are expected to raise HiException. Where a form
 * shows message boxes, a WinForms timer closes them and often records their types, so the expected
 * single OkInfoMessage can be checked.
 */
using System.Collections.Generic;
using System.Linq;
using ALSARIA.Entity;
using ALSARIA.Static;
using ALSARIA.Enums;
using ALSARIA.Trade.Contractor_BLL;
using ALSARIA.Trade.Control;
using ALSARIA.Trade.Partner_BLL;
using ALSARIA.Trade.RealEstate_BLL;
using Microsoft.EntityFrameworkCore;
using Xunit;

namespace ALSARIA.Tests
{
    /// <summary>Trade specialties: real estate listings and contractor base data through their BLLs on the fixture's database.</summary>
    [Collection("database")]
    public class TradeSpecialtiesTests
    {
        /// <summary>
        /// Same admin setup as the touch-sale cases, but with only the Guarantee system active. The
        /// user is stored in UserStatic.CurrentUser too, for code that reads that static.
        /// </summary>
        private static CurrentUserView Admin()
        {
            var user = new CurrentUserView
            {
                ID = 1, Name = "admin", UserName = "admin", IsAdmin = true, ClientCount = 10,
                Current = new CurrentView { FC_ID = 1, Pro_ID_VahedMali = 1 },
                lstActivedSystem = new List<int> { (int)SystemsType.Guarantee }
            };
            UserStatic.CurrentUser = user;
            return user;
        }

        [Fact]
        public void EstateWithPropertiesIsSavedWithItsMatterAndListed()
        {
            var user = Admin();
            // Dom_ID_Type, Dom_ID_Status and Dom_ID_Sale all take 507, the same value GetListView
            // is filtered by below. The listing is later expected with IsSale true and this
            // PriceSale.
            var estate = new Estate { Code = 8801, Tarikh = 14050320, Dom_ID_Type = 507, Dom_ID_Status = 507, Fname = "مالک", Lname = "۸۸۰۱", Mobile = "09120000000", Dom_ID_Sale = 507, PriceSale = 9000000000m, Space = 120 };
            // Two feature rows keyed by CSD_ID; both are expected back for the estate.
            var features = new List<EstateProperty> { new EstateProperty { CSD_ID = 1, Value = "3" }, new EstateProperty { CSD_ID = 2, Value = "2" } };
            using (var db = Global.GetDB())
            using (var tx = db.Database.BeginTransaction())
            {
                // Add takes the estate and its features on the caller's context, inside the
                // caller's transaction. It fills estate.ID, which the reads below use.
                Assert.True(new EstateBll(user).Add(estate, features, db));
                tx.Commit();
            }
            using (var db = Global.GetDB())
            {
                // A new context, so the checks see what was committed rather than what the first
                // context still tracks.
                var saved = new EstateBll(user).GetByID(estate.ID, db);
                Assert.Equal(8801, saved.Code);
                Assert.True(saved.Mat_ID > 0);
                Assert.Equal(2, new EstatePropertyBll(user).GetByRep_ID(estate.ID, db).Count);
                // The listing's history row is written with the listing.
                Assert.True(db.MatterProperties.AsNoTracking().Any(p => p.Mat_ID == saved.Mat_ID && p.Dom_ID == 1232));
                // The list is filtered by 507 and a Tarikh range that contains the listing's.
                // Assert.Single with a predicate demands exactly one listed row with code 8801.
                var row = Assert.Single(new EstateBll(user).GetListView(507, 14050301, 14050331, db), v => v.Code == 8801);
                Assert.True(row.IsSale);
                Assert.Equal(9000000000m, row.PriceSale);
            }
        }

        [Fact]
        public void CoefficientRateIsSavedAndADuplicateCodeIsRefused()
        {
            var user = Admin();
            using (var db = Global.GetDB())
            {
                // Saved straight on the context with no explicit transaction; Percent 5 and
                // Dom_ID_Detail 507 make an accepted rate.
                Assert.True(new CoefficientRateBll(user).Add(new OtherProperty { Code = 8801, Title = "ضریب ۸۸۰۱", Percent = 5, Dom_ID_Detail = 507 }, db));
                Assert.Contains(new CoefficientRateBll(user).GetAllView(db), r => r.Code == 8801);
                // A second rate with the same Code 8801 must be refused with HiException rather
                // than saved.
                Assert.Throws<HiException>(() => new CoefficientRateBll(user).Add(new OtherProperty { Code = 8801, Title = "تکراری", Percent = 5, Dom_ID_Detail = 507 }, db));
                // A rate with no percent is refused before anything is saved.
                Assert.Throws<HiException>(() => new CoefficientRateBll(user).Add(new OtherProperty { Title = "بدون درصد", Dom_ID_Detail = 507 }, db));
            }
        }

        [Fact]
        public void ContractorGradeIsSavedAndADuplicateCodeIsRefused()
        {
            var user = Admin();
            using (var db = Global.GetDB())
            {
                // Grades need only a Code and a Title here; a second Add with code 8802 must throw
                // HiException.
                Assert.True(new GradeBll(user).Add(new OtherProperty { Code = 8802, Title = "پایه ۸۸۰۲" }, db));
                Assert.Contains(new GradeBll(user).GetAllView(db), r => r.Code == 8802);
                Assert.Throws<HiException>(() => new GradeBll(user).Add(new OtherProperty { Code = 8802, Title = "تکراری" }, db));
            }
        }

        [Fact]
        public void ContractIsSavedWithItsMatterPickedByTheContractPickerAndADuplicateCodeIsRefused()
        {
            var user = Admin();
            // Only this case uses contract code 8803, so the lookup below can demand exactly one
            // match.
            var contract = new Contract { Code = 8803, Title = "قرارداد ۸۸۰۳", CovenantNumber = "P-8803", Tarikh = 14050320, StartDate = 14050401, EndDate = 14051229, Taf_ID = 1, Dom_ID_Status = 507, Price = 250000000m };
            // ContractBll.Add runs without an explicit transaction and fills contract.ID and
            // contract.Mat_ID on the object itself, as the next block checks.
            using (var db = Global.GetDB())
                Assert.True(new ContractBll(user).Add(contract, db));
            using (var db = Global.GetDB())
            {
                Assert.True(contract.ID > 0 && contract.Mat_ID > 0);
                // GetAllView is called with 1, 1 and a list holding 507, the Dom_ID_Status the
                // contract was saved with.
                var row = Assert.Single(new ContractBll(user).GetAllView(1, 1, new List<int> { 507 }, db), v => v.Code == 8803);
                Assert.Equal("P-8803", row.CovenantNumber);
                // The duplicate carries only Code and Title; the code clash alone must raise
                // HiException.
                Assert.Throws<HiException>(() => new ContractBll(user).Add(new Contract { Code = 8803, Title = "تکراری" }, db));
            }
            // The picker of the treasury, guarantee and contract forms finds it by its id.
            using (var picker = new ucContractProperty())
            {
                // Init runs before SetContract. SetContract is expected to load the contract by ID
                // into MyContract and show its Title in lblText.
                picker.Init();
                picker.SetContract(contract.ID);
                Assert.Equal(8803, picker.MyContract.Code);
                Assert.Equal("قرارداد ۸۸۰۳", picker.lblText);
            }
        }

        [Fact]
        public void GuaranteeIsSavedWithItsMatterAndOneWithoutPriceIsRefused()
        {
            var user = Admin();
            // A receipt-type guarantee whose Price of 50000000 is read back below; its Dom_ID
            // values are reused unchanged for the refused one.
            var guarantee = new Guarantee
            {
                Code = 8804, FC_ID = 1, Pro_ID_VahedMali = 1, Tarikh = 14050320, Dom_ID_RowType = (int)GuaranteeRowType.ReceiptGuarantee,
                Dom_ID_Status = 2038, Dom_ID_Marja = 2031, Dom_ID_Type = 2044, Taf_ID = 1, Price = 50000000m, Description = "ضمانت‌نامه ۸۸۰۴"
            };
            using (var db = Global.GetDB())
            using (var tx = db.Database.BeginTransaction())
            {
                // Saved inside an explicit transaction that is committed only after Add has
                // returned true.
                Assert.True(new GuaranteeBll(user).Add(guarantee, db));
                tx.Commit();
            }
            using (var db = Global.GetDB())
            {
                // Read back by Code through a fresh context; Mat_ID must have been assigned on
                // save.
                var saved = new GuaranteeBll(user).GetByCode(8804, db);
                Assert.Equal(50000000m, saved.Price);
                Assert.True(saved.Mat_ID > 0);
                // Same fields as the saved guarantee but with no Price and no Code; Add must throw
                // HiException instead of saving it.
                var noPrice = new Guarantee { FC_ID = 1, Pro_ID_VahedMali = 1, Tarikh = 14050320, Dom_ID_RowType = guarantee.Dom_ID_RowType, Dom_ID_Status = 2038, Dom_ID_Marja = 2031, Dom_ID_Type = 2044, Taf_ID = 1 };
                Assert.Throws<HiException>(() => new GuaranteeBll(user).Add(noPrice, db));
            }
        }

        [Fact]
        public void PartnerShareIsSavedListedWithItsTotalAndDeleted()
        {
            var user = Admin();
            // Quantity 4 at Price 2500000 gives the Total of 10000000 asserted below.
            var share = new Partner { Code = 8805, FC_ID = 1, Pro_ID_VahedMali = 1, Dom_ID_RowType = (int)PartnerRowType.FundOfFirstPeriod, Taf_ID = 1, Quantity = 4, Price = 2500000m, Description = "سهم ۸۸۰۵" };
            using (var db = Global.GetDB())
            {
                // The partner configuration is checked to be out of percent mode before the
                // amount-based Total is expected.
                Assert.False(new PartnerConfigBll(user).GetConfig(db).IsPercent);
                Assert.True(new PartnerBll(user).Add(share, db));
                // Add fills Mat_ID on the share object itself.
                Assert.True(share.Mat_ID > 0);
                // GetListView is called with 1 and 1, and exactly one listed row must have code
                // 8805.
                var row = Assert.Single(new PartnerBll(user).GetListView(1, 1, db), v => v.Code == 8805);
                Assert.Equal(10000000m, row.Total);
                // A share without its partner is refused.
                Assert.Throws<HiException>(() => new PartnerBll(user).Add(new Partner { Dom_ID_RowType = share.Dom_ID_RowType, Quantity = 1, Price = 1 }, db));
                // Delete by ID must return true, and the listing must then no longer show code
                // 8805.
                Assert.True(new PartnerBll(user).Delete(share.ID, db));
                Assert.DoesNotContain(new PartnerBll(user).GetListView(1, 1, db), v => v.Code == 8805);
            }
        }

        [Fact]
        public void SaleAndRentCommissionFormulasAreSavedAndReadBack()
        {
            var user = Admin();
            // frmSaleFormula / frmMortgageRentFormula (their editor is WPF): parameters to drag in, then Save.
            using (var db = Global.GetDB())
            {
                // GetFormulParameters must offer exactly PriceSale then SaalJari, in that order,
                // as the names a sale formula can reference.
                var sale = new RealEstateSaleFormulaBll(user);
                Assert.Equal(new[] { RealEstateSaleFormulaParameters.PriceSale, RealEstateSaleFormulaParameters.SaalJari }, sale.GetFormulParameters(db).Select(p => p.Name).ToArray());
                // SetConfig is called twice. The read-back expects the second formula and exactly
                // one configuration row of this type, so the second save replaces the first rather
                // than adding a row.
                Assert.True(sale.SetConfig("<PriceSale>*0.01", db));
                Assert.True(sale.SetConfig("<PriceSale>*0.005", db));
                var rent = new RealEstateRentFormulaBll(user);
                // The rent formula must offer RentPrice, under ID 1932, among its parameters.
                Assert.Contains(rent.GetFormulParameters(db), p => p.Name == RealEstateAffidavitFormulaParameters.RentPrice && p.ID == 1932);
                Assert.True(rent.SetConfig("<RentPrice>*0.25", db));
            }
            using (var db = Global.GetDB())
            {
                // Fresh BLLs and a fresh context, so the values come from the saved configuration
                // rows.
                Assert.Equal("<PriceSale>*0.005", new RealEstateSaleFormulaBll(user).GetConfig(db).Value);
                Assert.Equal("<RentPrice>*0.25", new RealEstateRentFormulaBll(user).GetConfig(db).Value);
                Assert.Equal(1, db.Configurations.Count(c => c.Dom_ID == (int)ConfigurationType.RealStateSaleFormulaConfig));
            }
        }

        [Fact]
        public void VisitorGoodsAreAllocatedAndListedOnTheAllocationForm()
        {
            var user = Admin();
            using (var db = Global.GetDB())
            {
                // A Tafsili of type Visitor, which the allocation form is expected to list among
                // its visitors.
                db.Tafsilis.Add(new Tafsili { ID = 18301, Code = 18301, Title = "ویزیتور ۱۸۳", Dom_ID_Noe = (short)NoeHesab.Visitor, Pro_ID_VahedMali = 1 });
                // Two goods; only the first has a sale price, 45000, which the form shows later as
                // FactorSaleRate.
                db.kalas.AddRange(
                    new kala { ID = 18301, Code = "18301", Name = "شامپو", Pro_ID_Vahed = 1, Pro_ID_Grooh = 1, Pro_ID_VahedMali = 1, IsActive = true, GheymatForoosh1 = 45000 },
                    new kala { ID = 18302, Code = "18302", Name = "صابون", Pro_ID_Vahed = 1, Pro_ID_Grooh = 1, Pro_ID_VahedMali = 1, IsActive = true });
                db.SaveChanges();
                // What the form's Add and "تخصیص" buttons save: the visitor's goods IDs as one TafsiliProperty of Dom_ID 1956.
                Assert.True(new ALSARIA.TafsiliPack_BLL.TafsiliPropertyBll(user).Save(new TafsiliProperty { Taf_ID = 18301, Dom_ID = 1956, Value = "18301,18302" }, db));
                Assert.True(new ALSARIA.TafsiliPack_BLL.TafsiliPropertyBll(user).Save(new TafsiliProperty { Taf_ID = 18301, Dom_ID = 1956, Value = "18301" }, db));
            }
            // The menu row frmAllocationGoods lists the visitors on load and the current visitor's goods once shown.
            using (var frm = new ALSARIA.Trade.CapillaryDiffusion.frmAllocationGoods())
            {
                frm.Show();
                // Controls.Find with true searches every nested control; indexing [0] throws if
                // the named grid is absent.
                var visitors = (ALSARIA.UserControls.ucGridJanusProperty)frm.Controls.Find("ucGridJanusProperty1", true)[0];
                var goods = (ALSARIA.UserControls.ucGridJanusProperty)frm.Controls.Find("ucGridJanusProperty2", true)[0];
                var rows = (List<ALSARIA.Trade.CapillaryDiffusion_BLL.Models.AllocationVisitorView>)visitors.DataSource;
                // Setting DG.Row to the visitor's index selects that visitor, then RefresgDgKala
                // reloads the goods grid. FindIndex gives -1 if the visitor were not listed.
                visitors.DG.Row = rows.FindIndex(v => v.Taf_ID == 18301);
                frm.RefresgDgKala();
                // Exactly one allocated item must remain, the shampoo, priced at its
                // GheymatForoosh1.
                var listed = Assert.Single((List<ALSARIA.Trade.CapillaryDiffusion_BLL.Models.AllocationGoodsView>)goods.DataSource);
                Assert.Equal("شامپو", listed.Title);
                Assert.Equal(45000m, listed.FactorSaleRate);
            }
        }

        [Fact]
        public void ContractorCompanyIsSavedListedFromItsMenuRowAndADuplicateCodeIsRefused()
        {
            var user = Admin();
            // One BLL instance serves both the first save and the refused duplicate.
            var bll = new CompanyBll(user);
            using (var db = Global.GetDB())
            {
                // Company codes are strings here; the list below expects this company with
                // IsActive true.
                Assert.True(bll.Add(new Company { Code = "C18101", Name = "پیمانکار ۱۸۱", Title = "پیمانکار ۱۸۱", Dom_ID_Status = (int)CompanyStatus.فعال }, db));
                // The duplicate has only Code and Name; the clashing code must raise HiException.
                Assert.Throws<HiException>(() => bll.Add(new Company { Code = "C18101", Name = "تکراری" }, db));
            }
            var hi = new ALSARIA.Controls.HIAssembly();
            // LoadFormWithAssembly builds the form from an assembly name and full type name. If it
            // returns null, the assertion shows LastOperationResult.FarsiMessage.
            using (var frm = hi.LoadFormWithAssembly("ALSARIA.Trade.Contractor.BaseFolder", "ALSARIA.Trade.Contractor.BaseFolder.frmCompanyList", false))
            {
                Assert.True(frm != null, hi.LastOperationResult.FarsiMessage);
                frm.Show(); // loads the list on the form's own thread, which hands the rows back through Invoke
                // The grid is read only after MenuRow.Until reports that MenuRow.Settled holds for
                // the form.
                Assert.True(MenuRow.Until(() => MenuRow.Settled(frm)));
                var grid = (ALSARIA.UserControls.ucGridJanusProperty)frm.Controls.Find("dg", true)[0];
                // The grid's DataSource holds CompanyView rows; the saved company must appear with
                // IsActive true.
                Assert.Contains((IEnumerable<ALSARIA.Company_BLL.Models.CompanyView>)grid.DataSource, c => c.Code == "C18101" && c.IsActive);
            }
        }

        [Fact]
        public void BoothAccountCardSumsTheBoothsSalesLessReturns()
        {
            var user = Admin();
            using (var db = Global.GetDB())
            {
                // A booth plus two invoices against it, a sale and a return, each with one detail
                // carrying Booth_ID 18401.
                db.Booths.Add(new Booth { ID = 18401, Code = 18401, Title = "غرفه ۱۸۴", Name = "غرفه ۱۸۴" });
                // The sale sells 2 at 30000 and the return takes back 1 at 30000. Sales less
                // returns are therefore 2 × 30000 − 1 × 30000 = 30000, the MablaghForoosh and
                // Mande expected below.
                db.Bargehs.AddRange(
                    new Bargeh { ID = 18401, Code = 18401, Dom_ID_Noe = (short)NoeBargeh.FactorForoosh, FC_ID = 1, Pro_ID_VahedMali = 1, Tarikh = 14050320, Kar_ID = 1,
                        BargehDetails = new List<BargehDetail> { new BargehDetail { Booth_ID = 18401, Tedad = 2, Mablagh = 30000, Meghdar1 = 1, Meghdar2 = 1, Pro_ID_Unit = 1, Dom_ID_Noe = 666 } } },
                    new Bargeh { ID = 18402, Code = 18402, Dom_ID_Noe = (short)NoeBargeh.FactorBargashtAzForoosh, FC_ID = 1, Pro_ID_VahedMali = 1, Tarikh = 14050321, Kar_ID = 1,
                        BargehDetails = new List<BargehDetail> { new BargehDetail { Booth_ID = 18401, Tedad = 1, Mablagh = 30000, Meghdar1 = 1, Meghdar2 = 1, Pro_ID_Unit = 1, Dom_ID_Noe = 666 } } });
                db.SaveChanges();
                // GetAllView gets lists holding 1 and the bounds 0 and 200000000; Single demands
                // exactly one row for the new booth.
                var row = new ALSARIA.Trade.Booth_BLL.BoothKartHesabMasterBll(user).GetAllView(new List<int> { 1 }, new List<int> { 1 }, 0, 200000000, db).Single(r => r.Booth_ID == 18401);
                Assert.Equal(30000m, row.MablaghForoosh);
                Assert.Equal(30000m, row.Mande);
            }
            // The report's menu row opens it.
            var hi = new ALSARIA.Controls.HIAssembly();
            // Only loading and showing the report form is checked here; any exception while
            // loading fails the case.
            using (var frm = hi.LoadFormWithAssembly("ALSARIA.Trade.Booth.Reports", "ALSARIA.Trade.Booth.Reports.frmBoothKartHesabMaster"))
            {
                Assert.True(frm != null, hi.LastOperationResult.FarsiMessage);
                frm.Show();
            }
        }

        [Fact]
        public void ContractItemIsSavedFromItsFormUnderItsContractsMatter()
        {
            var user = Admin();
            // Code 8804 here belongs to a contract, apart from the guarantee that uses the same
            // code in another case.
            var contract = new Contract { Code = 8804, Title = "قرارداد ۸۸۰۴", Tarikh = 14050320, StartDate = 14050401, EndDate = 14051229, Taf_ID = 1, Dom_ID_Status = 507, Price = 1000000m };
            using (var db = Global.GetDB())
                Assert.True(new ContractBll(user).Add(contract, db));
            // shown keeps the type name of each closed box, so any OkErrorMessage makes the final
            // comparison fail.
            var shown = new List<string>();
            var timer = new System.Windows.Forms.Timer { Interval = 200 };
            // Each tick closes every open info or error box. Ticks come only while messages are
            // pumped, as a modal box's own loop does during the save.
            timer.Tick += (s, e) =>
            {
                foreach (var msg in System.Windows.Forms.Application.OpenForms.OfType<System.Windows.Forms.Form>()
                             .Where(f => f is ALSARIA.Controls.MessageForms.OkInfoMessage || f is ALSARIA.Controls.MessageForms.OkErrorMessage).ToList())
                {
                    shown.Add(msg.GetType().Name);
                    msg.Close();
                }
            };
            timer.Start();
            var hi = new ALSARIA.Controls.HIAssembly();
            using (var frm = (ALSARIA.Trade.Contractor.OperationFolder.frmContractItemAdd)hi.LoadFormWithAssembly("ALSARIA.Trade.Contractor.OperationFolder", "ALSARIA.Trade.Contractor.OperationFolder.frmContractItemAdd", false))
            {
                frm.Show();
                // The contract is set after Show; title, quantity and price then go in as the text
                // boxes' text.
                frm.SetContract = contract.ID;
                frm.Controls.Find("txTitle", true)[0].Text = "بند 8804";
                frm.Controls.Find("txtItemQuantity", true)[0].Text = "2";
                frm.Controls.Find("txtPrice", true)[0].Text = "1500";
                // Clicking OK runs the form's save, which must show exactly one OkInfoMessage.
                frm.ucToolbar.Button(ALSARIA.UserControls.ButtonType.Ok).PerformClick();
            }
            // Disposed before the checks so it stops ticking once the form is gone.
            timer.Dispose();
            Assert.Equal(new[] { "OkInfoMessage" }, shown);
            using (var db = Global.GetDB())
            {
                // Exactly one item must exist for the contract: quantity 2 at 1500 as typed,
                // service type Bandi and the contract's own Mat_ID.
                var item = Assert.Single(db.ContractItems.Where(i => i.Con_ID == contract.ID).ToList());
                Assert.Equal(("بند 8804", 2d, 1500m, (int)ContractService.Bandi, contract.Mat_ID), (item.Title, item.Quantity, item.Price, item.Dom_ID_Service, item.Mat_ID));
            }
        }
        [Fact]
        public void ContractTypeIsSavedFromItsFormAndListedOnItsMenuRow()
        {
            var user = Admin();
            var shown = new List<string>();
            var timer = new System.Windows.Forms.Timer { Interval = 200 };
            // This handler closes and records only OkInfoMessage boxes, so shown can hold nothing
            // else.
            timer.Tick += (s, e) =>
            {
                foreach (var msg in System.Windows.Forms.Application.OpenForms.OfType<ALSARIA.Controls.MessageForms.OkInfoMessage>().ToList())
                {
                    shown.Add(msg.GetType().Name);
                    msg.Close();
                }
            };
            timer.Start();
            // The list's Add button opens this dialog.
            using (var frm = new ALSARIA.Trade.Contractor.BaseFolder.frmContractTypeAdd(false, 0))
            {
                // Shown first so its controls exist; the code is typed into the auto-code
                // control's text box.
                frm.Show();
                ((ALSARIA.UserControls.ucAutoCodeProperty)frm.Controls.Find("ucAutoCode", true)[0]).txtCode.Text = "18501";
                frm.Controls.Find("txtTitle", true)[0].Text = "نوع 185";
                ((ALSARIA.UserControls.ucToolbarProperty)frm.Controls.Find("ucToolbar", true)[0]).Button(ALSARIA.UserControls.ButtonType.Save).PerformClick();
                // A successful save leaves the dialog's DialogResult as OK.
                Assert.Equal(System.Windows.Forms.DialogResult.OK, frm.DialogResult);
            }
            timer.Dispose();
            Assert.Equal(new[] { "OkInfoMessage" }, shown);
            using (var db = Global.GetDB())
                Assert.Throws<HiException>(() => new ContractTypeBll(user).Add(new OtherProperty { Code = 18501, Title = "تکراری" }, db));
            var hi = new ALSARIA.Controls.HIAssembly();
            using (var list = hi.LoadFormWithAssembly("ALSARIA.Trade.Contractor.BaseFolder", "ALSARIA.Trade.Contractor.BaseFolder.frmContractTypeView", false))
            {
                Assert.True(list != null, hi.LastOperationResult.FarsiMessage);
                list.Show();
                // Read straight after Show; the grid named grid must hold one ContractTypeView
                // with code 18501 and the typed title.
                var grid = (ALSARIA.UserControls.ucGridJanusProperty)list.Controls.Find("grid", true)[0];
                Assert.Equal("نوع 185", Assert.Single((IEnumerable<ALSARIA.Company_BLL.Models.ContractTypeView>)grid.DataSource, t => t.Code == 18501).Title);
            }
        }
        [Fact]
        public void ContractExtensionIsSavedFromItsMenuRowAsAHistoryHeader()
        {
            var user = Admin();
            // A contract of its own, code 8805, so only this contract's history rows are read.
            var contract = new Contract { Code = 8805, Title = "قرارداد ۸۸۰۵", Tarikh = 14050320, StartDate = 14050401, EndDate = 14051229, Taf_ID = 1, Dom_ID_Status = 507, Price = 1000000m };
            using (var db = Global.GetDB())
                Assert.True(new ContractBll(user).Add(contract, db));
            var shown = new List<string>();
            var timer = new System.Windows.Forms.Timer { Interval = 200 };
            timer.Tick += (s, e) =>
            {
                foreach (var msg in System.Windows.Forms.Application.OpenForms.OfType<System.Windows.Forms.Form>()
                             .Where(f => f is ALSARIA.Controls.MessageForms.OkInfoMessage || f is ALSARIA.Controls.MessageForms.OkErrorMessage).ToList())
                {
                    shown.Add(msg.GetType().Name);
                    msg.Close();
                }
            };
            timer.Start();
            var hi = new ALSARIA.Controls.HIAssembly();
            // Cast to frmContractExtend to reach ucToolbar; the contract and the range are set
            // through its nested picker and date controls.
            using (var frm = (ALSARIA.Trade.Contractor.OperationFolder.frmContractExtend)hi.LoadFormWithAssembly("ALSARIA.Trade.Contractor.OperationFolder", "ALSARIA.Trade.Contractor.OperationFolder.frmContractExtend", false))
            {
                frm.Show();
                ((ucContractProperty)frm.Controls.Find("ucContractProperty1", true)[0]).SetContract(contract.ID);
                ((ALSARIA.UserControls.ucDate)frm.Controls.Find("dtTarikhFrom", true)[0]).SetIntegerDate(14060101);
                ((ALSARIA.UserControls.ucDate)frm.Controls.Find("dtTarikhTo", true)[0]).SetIntegerDate(14061229);
                // Save must show one OkInfoMessage and write the history row checked below.
                frm.ucToolbar.Button(ALSARIA.UserControls.ButtonType.Save).PerformClick();
            }
            timer.Dispose();
            Assert.Equal(new[] { "OkInfoMessage" }, shown);
            using (var db = Global.GetDB())
            {
                // Exactly one history row for the contract: an Extend header under the contract's
                // Mat_ID.
                var row = Assert.Single(db.ContractHistories.Where(h => h.Con_ID == contract.ID).ToList());
                Assert.Equal(((int)ContractHistoryActionType.Extend, (int)ContractHistoryRowType.HeaderHistory, (long?)contract.Mat_ID), (row.Dom_ID_ActionType, row.Dom_ID_RowType, row.Mat_ID));
            }
        }
        [Fact]
        public void ProjectPhaseIsSavedFromItsFormListedOnItsMenuRowAndADuplicateCodeIsRefused()
        {
            var user = Admin();
            var shown = new List<string>();
            var timer = new System.Windows.Forms.Timer { Interval = 200 };
            timer.Tick += (s, e) =>
            {
                // Only info boxes are recorded, so an error box never reaches shown.
                foreach (var msg in System.Windows.Forms.Application.OpenForms.OfType<ALSARIA.Controls.MessageForms.OkInfoMessage>().ToList())
                {
                    shown.Add(msg.GetType().Name);
                    msg.Close();
                }
            };
            timer.Start();
            // The list's New button opens this dialog.
            using (var frm = new ALSARIA.Trade.Project.BaseFolder.frmPhaseAdd(false, 0))
            {
                frm.Show();
                ((ALSARIA.UserControls.ucAutoCodeProperty)frm.Controls.Find("ucAutoCode", true)[0]).txtCode.Text = "18701";
                frm.Controls.Find("txtTitle", true)[0].Text = "فاز 187";
                ((ALSARIA.UserControls.ucToolbarProperty)frm.Controls.Find("ucToolbar", true)[0]).Button(ALSARIA.UserControls.ButtonType.Save).PerformClick();
                Assert.Equal(System.Windows.Forms.DialogResult.OK, frm.DialogResult);
            }
            timer.Dispose();
            Assert.Equal(new[] { "OkInfoMessage" }, shown);
            using (var db = Global.GetDB())
                Assert.Throws<HiException>(() => new ALSARIA.Trade.Project_BLL.PhaseBll(user).Add(new OtherProperty { Code = 18701, Title = "تکراری" }, db));
            var hi = new ALSARIA.Controls.HIAssembly();
            using (var list = hi.LoadFormWithAssembly("ALSARIA.Trade.Project.BaseFolder", "ALSARIA.Trade.Project.BaseFolder.frmPhaseList", false))
            {
                Assert.True(list != null, hi.LastOperationResult.FarsiMessage);
                list.Show();
                var grid = (ALSARIA.UserControls.ucGridJanusProperty)list.Controls.Find("ucGrid", true)[0];
                // Phases are listed as OtherProperty rows; the saved one must carry Dom_ID
                // ProjectPhase and the typed title.
                var phase = Assert.Single((IEnumerable<OtherProperty>)grid.DataSource, t => t.Code == 18701);
                Assert.Equal(("فاز 187", (int)NoeRadifProperties.ProjectPhase), (phase.Title, phase.Dom_ID));
            }
        }
            [Fact]
        public void ProjectIsSavedFromItsDialogListedOnItsMenuRowAndADuplicateCodeIsRefused()
        {
            var user = Admin();
            var timer = new System.Windows.Forms.Timer { Interval = 200 };
            // Info boxes are closed without being recorded. Here only the dialog's OK result and
            // the later duplicate check show that the save worked.
            timer.Tick += (s, e) => { foreach (var msg in System.Windows.Forms.Application.OpenForms.OfType<ALSARIA.Controls.MessageForms.OkInfoMessage>().ToList()) msg.Close(); };
            timer.Start();
            // The list's New button opens this dialog.
            using (var frm = new ALSARIA.Trade.Project.BaseFolder.PlanningProgramFolder.frmPlanningProgramAdd(false))
            {
                frm.Show();
                ((ALSARIA.UserControls.ucAutoCodeProperty)frm.Controls.Find("ucAutoCode", true)[0]).txtCode.Text = "18801";
                frm.Controls.Find("txtTitle", true)[0].Text = "پروژه 188";
                ((ALSARIA.UserControls.ucToolbarProperty)frm.Controls.Find("ucToolbar", true)[0]).Button(ALSARIA.UserControls.ButtonType.Save).PerformClick();
                Assert.Equal(System.Windows.Forms.DialogResult.OK, frm.DialogResult);
            }
            timer.Dispose();
            using (var db = Global.GetDB())
                Assert.Throws<HiException>(() => new ALSARIA.Trade.Project_BLL.PlanningProgramBll(user).Add(new PlanningProgram { Code = 18801, Title = "تکراری" }, db));
            var hi = new ALSARIA.Controls.HIAssembly();
            using (var list = hi.LoadFormWithAssembly("ALSARIA.Trade.Project.BaseFolder.PlanningProgramFolder", "ALSARIA.Trade.Project.BaseFolder.PlanningProgramFolder.frmPlanningProgramView", false))
            {
                Assert.True(list != null, hi.LastOperationResult.FarsiMessage);
                list.Show();
                var grid = (ALSARIA.UserControls.ucGridJanusProperty)list.Controls.Find("dgList", true)[0];
                // Both conditions must hold at once: DataSource set and MenuRow.Settled true for
                // the list.
                Assert.True(MenuRow.Until(() => grid.DataSource != null && MenuRow.Settled(list))); // its Load's thread binds the rows
                var project = Assert.Single((IEnumerable<ALSARIA.Trade.Project_BLL.Models.PlanningProgramView>)grid.DataSource, p => p.Code == 18801);
                Assert.Equal("پروژه 188", project.Title);
            }
        }

        [Fact]
        public void GoodsIntoAProjectAreSavedAsItsAdditionSlipAndReadBackInItsMenuRowForm()
        {
            var user = Admin();
            // PlanningProgramBll.Add gives the project its ID, which the slip below refers to
            // through PP_ID.
            var project = new PlanningProgram { Code = 18901, Title = "پروژه 189" };
            using (var db = Global.GetDB())
            {
                db.kalas.Add(new kala { ID = 18901, Code = "18901", Name = "سیمان", Pro_ID_Vahed = 1, Pro_ID_Grooh = 1, Pro_ID_VahedMali = 1, IsActive = true });
                db.Tafsilis.Add(new Tafsili { ID = 18901, Code = 18901, Title = "پیمانکار ۱۸۹", Pro_ID_VahedMali = 1 });
                db.SaveChanges();
                Assert.True(new ALSARIA.Trade.Project_BLL.PlanningProgramBll(user).Add(project, db));
            }
            var hi = new ALSARIA.Controls.HIAssembly();
            using (var frm = (ALSARIA.Trade.Project.OperationFolder.AdditionProjectFolder.frmAdditionProjectAdd)hi.LoadFormWithAssembly("ALSARIA.Trade.Project.OperationFolder.AdditionProjectFolder", "ALSARIA.Trade.Project.OperationFolder.AdditionProjectFolder.frmAdditionProjectAdd", false))
            {
                Assert.True(frm != null, hi.LastOperationResult.FarsiMessage);
                frm.Show();
                // The form's save, with the date its date box cannot give here.
                var slip = new Bargeh { Tarikh = 14050420, FC_ID = 1, Pro_ID_VahedMali = 1, PP_ID = project.ID, Taf_ID_Moshtari = 18901, Sharh = "ورود سیمان" };
                // One line of 4 at 250000; the grid later shows its Jam as 4 × 250000 = 1000000.
                var line = new BargehDetail { Kal_ID = 18901, Tedad = 4, Meghdar1 = 1, Meghdar2 = 1, Mablagh = 250000, Dom_ID_Noe = 666, Pro_ID_Unit = 1 };
                var bll = new ALSARIA.Trade.Project_BLL.AdditionProjectBll(user);
                using (var db = Global.GetDB())
                using (var tx = db.Database.BeginTransaction())
                {
                    // The slip never sets Dom_ID_Noe, so Add must supply it; the next block
                    // expects AdditionProject.
                    Assert.True(bll.Add(slip, new List<BargehDetail> { line }, db));
                    tx.Commit();
                }
                using (var db = Global.GetDB())
                {
                    Assert.Equal((short)NoeBargeh.AdditionProject, db.Bargehs.Single(b => b.ID == slip.ID).Dom_ID_Noe);
                    // Assigning MyObject the slip loaded by GetByID fills the form's grid with its
                    // detail view.
                    frm.MyObject = bll.GetByID(slip.ID, db);
                }
                var row = Assert.Single((IEnumerable<ALSARIA.StoreRequest_BLL.Models.StoreAdditionDetailView>)((ALSARIA.UserControls.ucGridJanusProperty)frm.Controls.Find("ucGrid", true)[0]).DataSource);
                Assert.Equal("سیمان", row.Kal_Name);
                Assert.Equal(1000000m, row.Jam);
            }
        }

        /// <summary>A new additions slip with rows, closed: "leave without saving?" answered no keeps it open, yes closes it.</summary>
        [Fact]
        public void ClosingANewAdditionSlipWithRowsLeavesOnlyWhenTheUserSaysYes()
        {
            Admin();
            // The tick handler captures answer, so changing it between the two Close calls changes
            // the reply the next box gets.
            var answer = System.Windows.Forms.DialogResult.No;
            var asked = 0;
            var timer = new System.Windows.Forms.Timer { Interval = 200 };
            timer.Tick += (s, e) =>
            {
                foreach (var msg in System.Windows.Forms.Application.OpenForms.OfType<ALSARIA.Controls.MessageForms.MessageFormBase>().ToList())
                {
                    // Only yes/no questions are counted; every message box is given the current
                    // answer as its DialogResult before it closes.
                    asked += msg is ALSARIA.Controls.MessageForms.YesNoMessage ? 1 : 0;
                    msg.DialogResult = answer;
                    msg.Close();
                }
            };
            timer.Start();
            var hi = new ALSARIA.Controls.HIAssembly();
            using (var frm = (ALSARIA.Trade.Project.OperationFolder.AdditionProjectFolder.frmAdditionProjectAdd)hi.LoadFormWithAssembly("ALSARIA.Trade.Project.OperationFolder.AdditionProjectFolder", "ALSARIA.Trade.Project.OperationFolder.AdditionProjectFolder.frmAdditionProjectAdd", false))
            {
                frm.Show();
                // A new slip holding one detail row, so closing means leaving unsaved rows.
                frm.MyObject = new Bargeh { FC_ID = 1, Pro_ID_VahedMali = 1, BargehDetails = new List<BargehDetail> { new BargehDetail { Tedad = 1, Meghdar1 = 1, Meghdar2 = 1, Dom_ID_Noe = 666 } } };
                frm.Close();
                // Answered No, the form must still be visible.
                Assert.True(frm.Visible);
                answer = System.Windows.Forms.DialogResult.Yes;
                frm.Close();
                // Answered Yes, the same Close now hides the form.
                Assert.False(frm.Visible);
            }
            timer.Dispose();
            // Each of the two Close calls must have raised one yes/no question.
            Assert.Equal(2, asked);
        }

        [Fact]
        public void GoodsOutOfAProjectAreSavedAsItsDeductionSlipAndReadBackInItsMenuRowForm()
        {
            var user = Admin();
            var project = new PlanningProgram { Code = 18902, Title = "پروژه 189 ب" };
            int slipCode;
            using (var db = Global.GetDB())
            {
                db.kalas.Add(new kala { ID = 18902, Code = "18902", Name = "آجر", Pro_ID_Vahed = 1, Pro_ID_Grooh = 1, Pro_ID_VahedMali = 1, IsActive = true });
                db.Tafsilis.Add(new Tafsili { ID = 18902, Code = 18902, Title = "مشتری ۱۸۹", Pro_ID_VahedMali = 1 });
                db.SaveChanges();
                Assert.True(new ALSARIA.Trade.Project_BLL.PlanningProgramBll(user).Add(project, db));
            }
            var hi = new ALSARIA.Controls.HIAssembly();
            using (var frm = (ALSARIA.Trade.Project.OperationFolder.DeductionProjectFolder.frmDeductionProjectAdd)hi.LoadFormWithAssembly("ALSARIA.Trade.Project.OperationFolder.DeductionProjectFolder", "ALSARIA.Trade.Project.OperationFolder.DeductionProjectFolder.frmDeductionProjectAdd", false))
            {
                Assert.True(frm != null, hi.LastOperationResult.FarsiMessage);
                frm.Show();
                // The form's save, with the date its date box cannot give here.
                var slip = new Bargeh { Tarikh = 14050421, FC_ID = 1, Pro_ID_VahedMali = 1, PP_ID = project.ID, Taf_ID_Moshtari = 18902, Sharh = "خروج آجر" };
                // The line has no Mablagh; only its quantity of 7 is checked on this slip.
                var line = new BargehDetail { Kal_ID = 18902, Tedad = 7, Meghdar1 = 1, Meghdar2 = 1, Dom_ID_Noe = 666, Pro_ID_Unit = 1 };
                var bll = new ALSARIA.Trade.Project_BLL.DeductionProjectBll(user);
                using (var db = Global.GetDB())
                using (var tx = db.Database.BeginTransaction())
                {
                    Assert.True(bll.Add(slip, new List<BargehDetail> { line }, db));
                    tx.Commit();
                }
                // The code Add gave the slip is kept so the list form, opened after this block,
                // can find it.
                slipCode = slip.Code;
                using (var db = Global.GetDB())
                {
                    // The slip never sets Dom_ID_Noe; Add must store it as DeductionProject.
                    Assert.Equal((short)NoeBargeh.DeductionProject, db.Bargehs.Single(b => b.ID == slip.ID).Dom_ID_Noe);
                    frm.MyObject = bll.GetByID(slip.ID, db);
                }
                var row = Assert.Single((IEnumerable<ALSARIA.Trade.Project_BLL.Models.StoreDeductionDetailView>)((ALSARIA.UserControls.ucGridJanusProperty)frm.Controls.Find("dataGridList", true)[0]).DataSource);
                Assert.Equal("آجر", row.Kal_Name);
                Assert.Equal(7d, row.Tedad);
            }
            // Its list (menu row frmDeductionProjectList) shows the slip with its lines' quantity.
            using (var list = (ALSARIA.Trade.Project.OperationFolder.DeductionProjectFolder.frmDeductionProjectList)hi.LoadFormWithAssembly("ALSARIA.Trade.Project.OperationFolder.DeductionProjectFolder", "ALSARIA.Trade.Project.OperationFolder.DeductionProjectFolder.frmDeductionProjectList"))
            {
                Assert.True(list != null, hi.LastOperationResult.FarsiMessage);
                list.Show();
                Assert.True(MenuRow.Until(() => MenuRow.Settled(list))); // its Load's load thread, before the next one replaces it
                // RefreshDG reloads the list after the first load has settled, so the slip saved
                // above is included.
                list.RefreshDG();
                var grid = (ALSARIA.UserControls.ucGridJanusProperty)list.Controls.Find("ucGridJanus", true)[0];
                Assert.True(MenuRow.Until(() => grid.DataSource != null && MenuRow.Settled(list)));
                var listed = Assert.Single((List<ALSARIA.Trade.Project_BLL.Models.StoreDeductionView>)grid.DataSource, r => r.Code == slipCode);
                // JamKala must equal the quantity of the slip's single line, 7.
                Assert.Equal(7m, listed.JamKala);
            }
        }
    }
}
