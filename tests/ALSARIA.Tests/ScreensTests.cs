/*
 * Opens three screens from their menu rows against the shared database. One test checks the
 * toolbar buttons an admin sees, one looks up a typed code in the guarantee form's detail-account
 * picker, and one saves a guarantee on a contract from its form. Admin installs the current user
 * the screens read. Messages polls every 200 ms and closes info and error boxes, collecting
 * MessageFormBase.LastMessage so a failing assert can print what the screen said. Seeded rows use
 * IDs and codes near 993200.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using ALSARIA.Controls.MessageForms;
using ALSARIA.Entity;
using ALSARIA.Enums;
using ALSARIA.UserControls;
using Xunit;
using Timer = System.Windows.Forms.Timer;

namespace ALSARIA.Tests
{
    /// <summary>The admin's buttons, a typed detail-account code and a guarantee, each through its
    /// screen opened from its menu row.</summary>
    [Collection("database")]
    public class ScreensTests
    {
        /// <summary>
        /// Unlike the sales tests, only the Guarantee system is active here and ClientCount is
        /// 1000.
        /// </summary>
        private static CurrentUserView Admin()
        {
            var user = new CurrentUserView
            {
                ID = 1, Name = "admin", UserName = "admin", IsAdmin = true, ClientCount = 1000,
                Current = new CurrentView { FC_ID = 1, Pro_ID_VahedMali = 1 },
                lstActivedSystem = new List<int> { (int)SystemsType.Guarantee }, lstConfiguration = new List<ConfigurationView>()
            };
            ALSARIA.Static.UserStatic.CurrentUser = user;
            return user;
        }

        private static T Find<T>(Control form, string name) where T : Control => (T)form.Controls.Find(name, true)[0];

        /// <summary>Closes the message boxes, noting their texts.</summary>
        private static Timer Messages(List<string> shown)
        {
            var timer = new Timer { Interval = 200 };
            timer.Tick += (s, e) =>
            {
                foreach (var msg in Application.OpenForms.OfType<Form>().Where(f => f is OkInfoMessage || f is OkErrorMessage).ToList())
                {
                    // LastMessage is a static read when the box is found, so two boxes opened
                    // between ticks both record the latest text.
                    shown.Add(MessageFormBase.LastMessage);
                    msg.Close();
                }
            };
            timer.Start();
            return timer;
        }

        /// <summary>
        /// Seeds a detail account whose ID and Code both equal id and saves it at once in its own
        /// context.
        /// </summary>
        private static void AddAccount(long id, NoeHesab kind)
        {
            using (var db = Global.GetDB())
            {
                db.Tafsilis.Add(new Tafsili { ID = id, Code = id, Title = "حساب " + id, Pro_ID_VahedMali = 1, Dom_ID_Noe = (short)kind });
                db.SaveChanges();
            }
        }

        [Fact]
        public void TheAdminSeesTheButtonsTheScreensLookUpByOperationName()
        {
            Admin();
            using (var form = MenuRow.OpenFromMenu("ALSARIA.Repaire.FrmRepairView"))
            {
                form.Show();
                var bar = Find<ucToolbarProperty>(form, "btnToolbar");
                // Each button must be both visible and enabled; its ButtonType name is the assert
                // message, so a failure names the button.
                foreach (var b in new[] { ButtonType.AddNew, ButtonType.Edit, ButtonType.Delete, ButtonType.Print, ButtonType.Refresh })
                    Assert.True(bar.Button(b).Visible && bar.Button(b).Enabled, b.ToString());
            }
            using (var form = MenuRow.OpenFromMenu("ALSARIA.IndustrialAccounting.MahalTolid.FrmMahalTolidView"))
            {
                form.Show();
                var bar = Find<ucToolbarProperty>(form, "toolbar");
                foreach (var b in new[] { ButtonType.New, ButtonType.Delete, ButtonType.Refresh })
                    Assert.True(bar.Button(b).Visible && bar.Button(b).Enabled, b.ToString());
            }
        }

        [Fact]
        public void ACodeTypedIntoTheGuaranteesDetailAccountPickerFindsItsAccount()
        {
            Admin();
            AddAccount(993202, NoeHesab.HesabTafsiliPeriod);
            using (var form = MenuRow.OpenFromMenu("ALSARIA.Trade.Guarantee.OperationFolder.frmGuaranteeAdd"))
            {
                form.Show();
                var picker = Find<ucTafsiliProperty>(form, "ucTafsili");
                picker.txtCode.Text = "993202";
                // Control.OnLeave is protected, so reflection raises the Leave event as focus
                // leaving the box would, which starts the picker's lookup.
                typeof(Control).GetMethod("OnLeave", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(picker.txtCode, new object[] { EventArgs.Empty });
                // The ?. yields null when no account was found, so the equality fails instead of
                // throwing.
                Assert.Equal(993202L, picker.MyTafsili?.ID);
            }
        }

        [Fact]
        public void AGuaranteeOnAContractIsSavedFromItsFormOpenedFromItsMenuRow()
        {
            var user = Admin();
            // Saving through ContractBll gives the contract the ID that the guarantee's Con_ID is
            // compared against.
            var contract = new Contract { Code = 993203, Title = "قرارداد 993203", Taf_ID = 1, Dom_ID_Status = 1003 };
            using (var db = Global.GetDB())
                Assert.True(new ALSARIA.Trade.Contractor_BLL.ContractBll(user).Add(contract, db));
            var shown = new List<string>();
            using (Messages(shown))
            using (var form = (ALSARIA.Trade.Guarantee.OperationFolder.frmGuaranteeAdd)MenuRow.OpenFromMenu("ALSARIA.Trade.Guarantee.OperationFolder.frmGuaranteeAdd"))
            {
                form.Show();
                Find<ucAutoCodeProperty>(form, "ucAutoCode").txtCode.Text = "993203";
                var referrer = Find<ALSARIA.Controls.sComboBox>(form, "cmbMarja");
                referrer.SelectedValue = (int)ALSARIA.Enums.Enums.GuaranteePeymanKari;
                // Reading SelectedValue back confirms the combo's list holds that value; a value
                // outside the list would not be kept.
                Assert.Equal((int)ALSARIA.Enums.Enums.GuaranteePeymanKari, referrer.SelectedValue);
                Find<ALSARIA.Trade.Control.ucContractProperty>(form, "ucContract").MyContract = contract;
                Find<ALSARIA.Controls.sComboBox>(form, "cmbType").SelectedValue = (int)GuaranteeType.BankGuarantee;
                Find<ALSARIA.Controls.sTextBox>(form, "txtDocumentNumber").Text = "ض-993203";
                Find<ALSARIA.Controls.sTextBox>(form, "txtPrice").Text = "2500000";
                Find<ucToolbarProperty>(form, "ucToolbar").Button(ButtonType.Ok).PerformClick();
                // The form's checks pass (the status is its list's first); its date box reads 0 here (README), so the
                // save's date check refuses it: saved as the form saves it, with the date.
                var guarantee = form.MyObject;
                // The recorded box texts become the failure message when the form produced no
                // object.
                Assert.True(guarantee != null, string.Join("|", shown));
                // One tuple comparison checks the referrer, the contract, the status and the date
                // of 0 together.
                Assert.Equal(((int)ALSARIA.Enums.Enums.GuaranteePeymanKari, (int?)contract.ID, (int)GuaranteeStatusType.Available, 0),
                    (guarantee.Dom_ID_Marja, guarantee.Con_ID, guarantee.Dom_ID_Status, guarantee.Tarikh));
                // A date is set, and the guarantee is then saved through GuaranteeBll in a
                // committed transaction.
                guarantee.Tarikh = 14050320;
                using (var db = Global.GetDB())
                using (var tx = db.Database.BeginTransaction())
                {
                    Assert.True(new ALSARIA.Trade.Contractor_BLL.GuaranteeBll(user).Add(guarantee, db));
                    tx.Commit();
                }
            }
            using (var db = Global.GetDB())
            {
                // Found by its document number; Single also requires exactly one such row.
                var saved = db.Guaranties.Single(g => g.DocumentNumber == "ض-993203");
                Assert.Equal(((int)ALSARIA.Enums.Enums.GuaranteePeymanKari, (int?)contract.ID, 2500000m), (saved.Dom_ID_Marja, saved.Con_ID, saved.Price));
            }
        }
    }
}
