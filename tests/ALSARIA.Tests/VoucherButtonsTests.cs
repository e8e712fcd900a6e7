using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using ALSARIA.Controls;
using ALSARIA.Controls.MessageForms;
using ALSARIA.Entity;
using ALSARIA.Enums;
using ALSARIA.Finance.GeneralAccounting;
using ALSARIA.Finance.VoucherHandler_BLL;
using ALSARIA.Static;
using ALSARIA.Treasury_BLL;
using ALSARIA.Treasury_BLL.Models;
using ALSARIA.UserControls;
using ALSARIA.Utility;
using Xunit;
using Timer = System.Windows.Forms.Timer;

namespace ALSARIA.Tests
{
    /// <summary>The view-voucher and delete-voucher buttons of the document lists: each hands
    /// the voucher screen (frmVoucherAdd) the document's voucher; ids and codes start with 9928.</summary>
    [Collection("database")]
    public class VoucherButtonsTests
    {
        private static CurrentUserView Admin()
        {
            var user = new CurrentUserView
            {
                ID = 1, Name = "admin", UserName = "admin", IsAdmin = true, ClientCount = 10,
                lstActivedSystem = new List<int> { (int)SystemsType.Hesabdari, (int)SystemsType.Treasury, (int)SystemsType.AddinMonawen },
                Current = new CurrentView { FC_ID = 1, Pro_ID_VahedMali = 1 }
            };
            UserStatic.CurrentUser = user;
            return user;
        }

        private static T Field<T>(object form, string name)
            => (T)form.GetType().GetField(name, BindingFlags.NonPublic | BindingFlags.Instance).GetValue(form);

        /// <summary>A timer acting on the first visible open form of type T (each dialog needs its own timer).</summary>
        private static Timer On<T>(Action<T> act) where T : Form
        {
            var timer = new Timer { Interval = 200 };
            timer.Tick += (s, e) =>
            {
                var form = Application.OpenForms.OfType<T>().FirstOrDefault(f => f.Visible);
                if (form != null) act(form);
            };
            timer.Start();
            return timer;
        }

        /// <summary>Presses a list's view-voucher and then its delete-voucher button (the voucher screen's Delete
        /// answered); returns the id the screen showed and the message boxes seen.</summary>
        private static (int? viewed, List<string> shown) ViewAndDelete(Action view, Action delete)
        {
            var shown = new List<string>();
            int? viewed = null;
            var timers = new List<Timer>
            {
                On<OkErrorMessage>(f => { shown.Add(f.GetType().Name); f.Close(); }),
                On<OkInfoMessage>(f => { shown.Add(f.GetType().Name); f.Close(); }),
                On<YesNoMessage>(f => f.DialogResult = DialogResult.Yes)
            };
            try
            {
                timers.Add(On<frmVoucherAdd>(f => { viewed = f.MyObject?.ID; f.DialogResult = DialogResult.Cancel; }));
                view();
                timers.Last().Dispose();
                timers.Add(On<frmVoucherAdd>(f => f.ucToolbar.Button(ButtonType.Delete).PerformClick()));
                delete();
            }
            finally
            {
                timers.ForEach(t => t.Dispose());
            }
            return (viewed, shown);
        }

        private static Voucher NewVoucher(string description) => new Voucher
        {
            FC_ID = 1, Pro_ID_VahedMali = 1, Tarikh = PersianNowDate.NowInt(), Saat = 600, Dom_ID_Vaziat = 162, Dom_ID_Noe = 1, Description = description,
            VoucherItems = new List<VoucherItem> { new VoucherItem { AI_ID_Kol = 1, SerialNo = 1, Debit = 500, Title = "بدهکار" }, new VoucherItem { AI_ID_Kol = 2, SerialNo = 2, Credit = 500, Title = "بستانکار" } }
        };

        /// <summary>
        /// Payments list (frmPardakhtView, from its menu row, accounting active): a cash payment's voucher, linked as the
        /// voucher handler links it (VoucherRefrenceID.DaryaftPardakht_ID), opens from the voucher menu's view entry and is
        /// deleted from its delete entry. The buttons read the row's Mat_ID, the slip's own matter (0 here), and said no
        /// voucher was issued.
        /// </summary>
        [Fact]
        public void A_payments_voucher_is_viewed_and_deleted_from_frmPardakhtView()
        {
            var user = Admin();
            var slip = new DaryaftPardakht
            {
                Tarikh = PersianNowDate.NowInt(), Saat = 900, Mablagh = 9928000, Taf_ID_BedehKar = 992801, Taf_ID_BestanKar = 992802,
                Sharh = "پرداخت 992801", Dom_ID_NoeDetail = (short)NoeDetailDaryaftPardakht.Vajheh_Naghd,
                Dom_ID_NoeMaster = (short)NoeBargehDaryaftPardakht.VajheNaqd, FC_ID = 1, Pro_ID_VahedMali = 1
            };
            var voucher = NewVoucher("سند پرداخت 992801");
            using (var db = Global.GetDB())
            {
                db.Tafsilis.AddRange(new Tafsili { ID = 992801, Code = 992801, Title = "تامین کننده 992801", Pro_ID_VahedMali = 1 },
                    new Tafsili { ID = 992802, Code = 992802, Title = "صندوق 992802", Pro_ID_VahedMali = 1 });
                db.SaveChanges();
                Assert.True(new BargehPardakhtBll(user).Add(slip, NoeDetailDaryaftPardakht.Vajheh_Naghd, db));
                using (var tx = db.Database.BeginTransaction())
                {
                    Assert.True(new VoucherRefrenceIdBll(user).AddSanad_DaryaftPardakht(voucher, new List<int> { slip.ID }, db));
                    tx.Commit();
                }
            }
            using (var form = MenuRow.OpenFromMenu("ALSARIA.Treasury.frmPardakhtView"))
            {
                form.Show();
                var grid = Field<ucGridJanusProperty>(form, "dgvPardakht");
                var toolbar = Field<ucToolbarProperty>(form, "tscToolBar");
                // the list loads on its own thread and binds through Invoke
                List<BargehDaryaftPardakhtView2> rows = null;
                Assert.True(MenuRow.Until(() => (rows = grid.DataSource as List<BargehDaryaftPardakhtView2>) != null && rows.Any(r => r.ID == slip.ID) && MenuRow.Settled(form)));
                grid.MoveToRowIndex(rows.FindIndex(r => r.ID == slip.ID));
                var (viewed, shown) = ViewAndDelete(() => toolbar.Button(ButtonType.PrintSanadJamEtebar).PerformClick(),
                    () => toolbar.Button(ButtonType.PrintSanadRizEteebar).PerformClick());
                Assert.True(MenuRow.Until(() => MenuRow.Settled(form))); // the delete reloads the list on its own thread
                Assert.Empty(shown);
                Assert.Equal(voucher.ID, viewed);
            }
            using (var db = Global.GetDB())
            {
                Assert.False(db.Vouchers.Any(v => v.ID == voucher.ID));
                Assert.Null(new BargehPardakhtBll(user).GetVoucher(slip.ID, db));
            }
        }
        /// <summary>
        /// Goods-out-of-project list (frmDeductionProjectList, from its menu row, its voucher menu under the add-in system):
        /// a slip's voucher, linked as the voucher handler links a slip's (VoucherRefrenceID.Bar_ID), opens from the view
        /// button and is deleted from the delete button. The buttons read a CodeBargeh its rows do not hold, and said no
        /// voucher was issued.
        /// </summary>
        [Fact]
        public void A_project_deduction_slips_voucher_is_viewed_and_deleted_from_frmDeductionProjectList()
        {
            var user = Admin();
            var project = new PlanningProgram { Code = 992810, Title = "پروژه 992810" };
            var slip = new Bargeh { Tarikh = 14050421, FC_ID = 1, Pro_ID_VahedMali = 1, Taf_ID_Moshtari = 992810, Sharh = "خروج 992810" };
            var voucher = NewVoucher("سند خروج 992810");
            using (var db = Global.GetDB())
            {
                db.kalas.Add(new kala { ID = 992810, Code = "992810", Name = "کالا 992810", Pro_ID_Vahed = 1, Pro_ID_Grooh = 1, Pro_ID_VahedMali = 1, IsActive = true });
                db.Tafsilis.Add(new Tafsili { ID = 992810, Code = 992810, Title = "مشتری 992810", Pro_ID_VahedMali = 1 });
                db.SaveChanges();
                Assert.True(new ALSARIA.Trade.Project_BLL.PlanningProgramBll(user).Add(project, db));
                slip.PP_ID = project.ID;
                using (var tx = db.Database.BeginTransaction())
                {
                    Assert.True(new ALSARIA.Trade.Project_BLL.DeductionProjectBll(user).Add(slip, new List<BargehDetail>
                        { new BargehDetail { Kal_ID = 992810, Tedad = 3, Meghdar1 = 1, Meghdar2 = 1, Dom_ID_Noe = 666, Pro_ID_Unit = 1 } }, db));
                    Assert.True(new VoucherRefrenceIdBll(user).AddSanad_Bargeh(voucher, new List<int> { slip.ID }, db));
                    tx.Commit();
                }
            }
            using (var list = (frmBaseView)MenuRow.OpenFromMenu("ALSARIA.Trade.Project.OperationFolder.DeductionProjectFolder.frmDeductionProjectList"))
            {
                list.Show();
                Assert.True(MenuRow.Until(() => MenuRow.Settled(list))); // its Load's load thread, before the next one replaces it
                list.RefreshDG();
                var grid = Field<ucGridJanusProperty>(list, "ucGridJanus");
                var toolbar = Field<ucToolbarProperty>(list, "ucToolbar");
                List<ALSARIA.Trade.Project_BLL.Models.StoreDeductionView> rows = null;
                Assert.True(MenuRow.Until(() => (rows = grid.DataSource as List<ALSARIA.Trade.Project_BLL.Models.StoreDeductionView>) != null && rows.Any(r => r.ID == slip.ID) && MenuRow.Settled(list)));
                grid.MoveToRowIndex(rows.FindIndex(r => r.ID == slip.ID));
                var (viewed, shown) = ViewAndDelete(() => toolbar.Button(ButtonType.ViewVoucher).PerformClick(),
                    () => toolbar.Button(ButtonType.DeleteVoucher).PerformClick());
                Assert.True(MenuRow.Until(() => MenuRow.Settled(list))); // the delete reloads the list on its own thread
                Assert.Empty(shown);
                Assert.Equal(voucher.ID, viewed);
            }
            using (var db = Global.GetDB())
            {
                Assert.False(db.Vouchers.Any(v => v.ID == voucher.ID));
                Assert.Null(new ALSARIA.Trade.Project_BLL.DeductionProjectBll(user).GetVoucher(slip.ID, db));
            }
        }
    }
}
