/*
 * Seeds a bank OtherProperty and a Tafsili account with ids starting 994, opens the guarantee add
 * form through the menu, fills it in as a cheque guarantee and presses Ok. A timer closes any info
 * or error message boxes and keeps their texts for failure output. The form's own save is refused,
 * so the test takes the form's MyObject, sets Tarikh, and adds it through GuaranteeBll in a
 * committed transaction. It then reads the row back by document number and checks type, bank id,
 * branch and price together.
 */
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using ALSARIA.Controls;
using ALSARIA.Controls.MessageForms;
using ALSARIA.Entity;
using ALSARIA.Enums;
using ALSARIA.Trade.Guarantee.OperationFolder;
using ALSARIA.UserControls;
using Xunit;
using static ALSARIA.Tests.StoreTests;
using Timer = System.Windows.Forms.Timer;

namespace ALSARIA.Tests
{
    /// <summary>A cheque guarantee keeps the bank and branch its BLL requires; ids start with 994. (The
    /// payment gateway is tested by tests/Web.Tests through the desktop's PaymentGatewayBll.)</summary>
    [Collection("database")]
    public class GuaranteeValuesTests
    {
        /// <summary>
        /// Builds an admin with only the Guarantee system active and stores it in
        /// UserStatic.CurrentUser before any form opens; the same user is handed to GuaranteeBll.
        /// </summary>
        private static CurrentUserView Admin()
        {
            var user = new CurrentUserView
            {
                ID = 1, Name = "admin", UserName = "admin", IsAdmin = true, ClientCount = 10,
                lstActivedSystem = new List<int> { (int)SystemsType.Guarantee },
                Current = new CurrentView { FC_ID = 1, Pro_ID_VahedMali = 1 }, lstConfiguration = new List<ConfigurationView>()
            };
            ALSARIA.Static.UserStatic.CurrentUser = user;
            return user;
        }

        /// <summary>Closes the message boxes, noting their texts.</summary>
        private static Timer Messages(List<string> shown)
        {
            // A Windows Forms timer ticks on the UI thread's message loop, so it also fires while
            // a modal message box runs its own loop.
            var timer = new Timer { Interval = 200 };
            timer.Tick += (s, e) =>
            {
                // ToList snapshots OpenForms first, because closing a form changes that collection
                // during enumeration.
                foreach (var msg in Application.OpenForms.OfType<Form>().Where(f => f is OkInfoMessage || f is OkErrorMessage).ToList())
                {
                    shown.Add(MessageFormBase.LastMessage);
                    msg.Close();
                }
            };
            timer.Start();
            return timer;
        }

        [Fact]
        public void AChequeGuaranteeKeepsItsBankAndBranch()
        {
            var user = Admin();
            var bank = new OtherProperty { ID = 994001, Code = 994001, Title = "بانک 994001", Dom_ID = (int)NoeRadifProperties.MaliBank };
            using (var db = Global.GetDB())
            {
                db.OtherProperties.Add(bank);
                db.Tafsilis.Add(new Tafsili { ID = 994002, Code = 994002, Title = "حساب 994002", Pro_ID_VahedMali = 1, Dom_ID_Noe = (short)NoeHesab.HesabTafsiliPeriod });
                db.SaveChanges();
            }
            var shown = new List<string>();
            // Disposing the timer at the end of the block stops it.
            using (Messages(shown))
            using (var form = (frmGuaranteeAdd)MenuRow.OpenFromMenu("ALSARIA.Trade.Guarantee.OperationFolder.frmGuaranteeAdd"))
            {
                form.Show();
                Find<ucAutoCodeProperty>(form, "ucAutoCode").txtCode.Text = "994003";
                Find<sComboBox>(form, "cmbMarja").SelectedValue = (int)GuaranteeReferenceType.NoReference;
                Find<ucTafsiliProperty>(form, "ucTafsili").SetTafsili(994002);
                Find<sComboBox>(form, "cmbType").SelectedValue = (int)GuaranteeType.Cheque;
                var bankBox = Find<sComboBox>(form, "cmbBank");
                // Bank and branch boxes are checked only after the type is set to cheque.
                Assert.True(bankBox.Visible && Find<sTextBox>(form, "txtBranch").Visible);
                // The final assertion expects index 0 to be the bank seeded above.
                bankBox.SelectedIndex = 0;
                Find<sTextBox>(form, "txtBranch").Text = "شعبه مرکزی";
                Find<sTextBox>(form, "txtDocumentNumber").Text = "چ-994003";
                Find<sTextBox>(form, "txtPrice").Text = "3000000";
                Find<ucToolbarProperty>(form, "ucToolbar").Button(ButtonType.Ok).PerformClick();
                // its date box reads 0 here (README), so the save's date check refuses it: saved as the form saves it, with the date
                var guarantee = form.MyObject;
                // On failure, the recorded message texts joined by "|" explain why no object was
                // built.
                Assert.True(guarantee != null, string.Join("|", shown));
                guarantee.Tarikh = 14050320;
                using (var db = Global.GetDB())
                using (var tx = db.Database.BeginTransaction())
                {
                    // Add runs on the open context inside the transaction, and the commit lets the
                    // separate context below see the row.
                    Assert.True(new ALSARIA.Trade.Contractor_BLL.GuaranteeBll(user).Add(guarantee, db));
                    tx.Commit();
                }
            }
            using (var db = Global.GetDB())
            {
                var saved = db.Guaranties.Single(g => g.DocumentNumber == "چ-994003");
                // One tuple comparison checks type, bank id, branch and the price parsed from
                // "3000000" as a decimal.
                Assert.Equal(((int)GuaranteeType.Cheque, (int?)bank.ID, "شعبه مرکزی", 3000000m), (saved.Dom_ID_Type, saved.Pro_ID_Bank, saved.BranchTitle, saved.Price));
            }
        }
    }
}
