/*
 * Drives the combined production screens through Windows Forms and checks the rows they leave in
 * the database. Admin sets the static current user that the forms and BLL objects read, and
 * CombinedFormula seeds two stage formulas and a combined header through the BLL. Closer starts a
 * Forms timer whose ticks run on the message loop, so it can fill the add form and close message
 * boxes and the first card while a handler's dialogs hold the test thread. Each tick records what
 * it closed in a shared list that the tests assert on afterwards. The timer is disposed in finally
 * so it stops acting on forms once its test ends.
 */
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using ALSARIA.Entity;
using ALSARIA.Enums;
using ALSARIA.IndustrialAccounting_BLL;
using ALSARIA.Static;
using Microsoft.EntityFrameworkCore;
using Xunit;

namespace ALSARIA.Tests
{
    /// <summary>Industrial accounting through its forms: combined production, its list, add form and card.</summary>
    [Collection("database")]
    public class ProductionFormsTests
    {
        /// <summary>
        /// Only the Repair system is active here; the user is returned so each BLL object is built
        /// with the same one the forms see.
        /// </summary>
        private static CurrentUserView Admin()
        {
            var user = new CurrentUserView
            {
                ID = 1, Name = "admin", UserName = "admin", IsAdmin = true, ClientCount = 10,
                Current = new CurrentView { FC_ID = 1, Pro_ID_VahedMali = 1 },
                lstActivedSystem = new List<int> { (int)SystemsType.Repair }
            };
            UserStatic.CurrentUser = user;
            return user;
        }

        /// <summary>
        /// Joins a control's text with all of its descendants' texts, depth first, with "|" between
        /// them, so an error box's whole message can be recorded as one string.
        /// </summary>
        private static string Text(Control c) { var t = c.Text; foreach (Control x in c.Controls) t += "|" + Text(x); return t; }
        /// <summary>
        /// Searches the whole control tree and takes the first match; a missing name throws on the
        /// empty array.
        /// </summary>
        private static T Find<T>(Control form, string name) where T : Control => (T)form.Controls.Find(name, true)[0];

        /// <summary>A combined formula of two stages (production formulas code and code + 1); returns its header's ID and the stages' formula IDs.</summary>
        private static int CombinedFormula(CurrentUserView user, int code, out int[] stageFormulas)
        {
            // One context serves every call so that GetByCode finds the formulas Add has just
            // written.
            using (var db = Global.GetDB())
            {
                var formulas = new FormulTolidBll(user);
                // For code 97301 the stages are 97301 and 97302, each with one MabnayTolid detail
                // for the item of the same number.
                foreach (int c in new[] { code, code + 1 })
                    Assert.True(formulas.Add(new ProductFormul { Code = c, Kal_ID = c, Sharh = "فرمول " + c },
                        new List<ProductFormulDetail> { new ProductFormulDetail { Dom_ID_Noe = (int)NoeFormulDetail.MabnayTolid, Kal_ID = c, Tedad = 1 } }, db));
                // Add only returns a flag, so the new IDs are read back by code; index 0 is the
                // formula of code itself.
                stageFormulas = new[] { code, code + 1 }.Select(c => formulas.GetByCode(c, db).ID).ToArray();
                var header = new ProductFormulCombine { Code = code, Title = "ترکیبی " + code };
                // Stage rows go in order as "مرحله 1" and "مرحله 2", each pointing at its formula;
                // header.ID is read after Add has stored it.
                Assert.True(new ProductFormulCombineBll(user).Add(header,
                    stageFormulas.Select((f, i) => new ProductFormulCombine { PF_ID = f, Title = "مرحله " + (i + 1) }).ToList(), db));
                return header.ID;
            }
        }

        /// <summary>Closes the message boxes as they come (answering Yes to questions) and the first combined production card,
        /// noting each; fills and saves the combined production add form on the given formula.</summary>
        private static System.Windows.Forms.Timer Closer(List<string> shown, int formula = 0, string sharh = null)
        {
            var timer = new System.Windows.Forms.Timer { Interval = 200 };
            timer.Tick += (s, e) =>
            {
                foreach (var f in Application.OpenForms.OfType<Form>().ToList())
                {
                    // Once the add form has been recorded, any later one is closed rather than
                    // filled, so the save runs only once.
                    if (f is IndustrialAccounting.Tolid.FrmTolidAddCombined again && shown.Contains("FrmTolidAddCombined"))
                        again.Close();
                    else if (f is IndustrialAccounting.Tolid.FrmTolidAddCombined add && add.Visible)
                    {
                        shown.Add(f.GetType().Name);
                        // Formula 0 is the default for a caller that expects no add form.
                        Find<IndustrialAccounting.uc.ucFormulaCombinedProperty>(add, "ucFormulaCombinedProperty1").SetFormula(formula);
                        Find<Control>(add, "sTextBox1").Text = sharh;
                        // Posted, so that this tick ends and the next ones close the messages the save shows.
                        add.BeginInvoke(new System.Action(() => Find<ALSARIA.UserControls.ucToolbarProperty>(add, "ucToolbarProperty1").Button(ALSARIA.UserControls.ButtonType.Save).PerformClick()));
                    }
                    // The question is answered Yes here and closed below along with the other
                    // message boxes.
                    if (f is ALSARIA.Controls.MessageForms.YesNoMessage)
                        f.DialogResult = DialogResult.Yes;
                    // A card is closed only the first time it appears, so a card the test opens
                    // itself afterwards stays open.
                    if (f is ALSARIA.Controls.MessageForms.OkInfoMessage || f is ALSARIA.Controls.MessageForms.OkErrorMessage
                        || f is ALSARIA.Controls.MessageForms.YesNoMessage
                        || (f is IndustrialAccounting.Tolid.frmKartTolidCombined && !shown.Contains("frmKartTolidCombined")))
                    {
                        // Error boxes keep their full text and questions keep LastMessage, so
                        // tests can match on the "OkErrorMessage" prefix or on the exact question.
                        shown.Add(f.GetType().Name + (f is ALSARIA.Controls.MessageForms.OkErrorMessage ? ":" + Text(f) : f is ALSARIA.Controls.MessageForms.YesNoMessage ? ":" + ALSARIA.Controls.MessageForms.MessageFormBase.LastMessage : ""));
                        f.Close();
                    }
                }
            };
            timer.Start();
            return timer;
        }

        [Fact]
        public void ACombinedProductionIsAddedFromItsListAndItsStagesAreSavedAndFinalizedOnItsCard()
        {
            var user = Admin();
            int formula = CombinedFormula(user, 97301, out int[] stageFormulas);
            var shown = new List<string>();
            // The timer runs before the list opens, so any dialog the list raises is handled too.
            var timer = Closer(shown, formula, "تولید ترکیبی 97301");
            int id;
            try
            {
                var hi = new ALSARIA.Controls.HIAssembly();
                var view = (ALSARIA.Controls.frmBaseView)hi.LoadFormWithAssembly("ALSARIA.IndustrialAccounting.Tolid", "ALSARIA.IndustrialAccounting.Tolid.FrmTolidCombinedView", false);
                // On failure the loader's Persian message is shown as the assertion text.
                Assert.True(view != null, hi.LastOperationResult?.FarsiMessage);
                using (view)
                {
                    view.Show();
                    // The list's add button opens the add form (filled and saved by the closer), then the new production's card.
                    // (the button follows a permission named btnAdd, which the seed's operations do not hold)
                    view.GetType().GetMethod("btnAdd_Click", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance).Invoke(view, new object[] { view, System.EventArgs.Empty });
                    // The click returns only after the card has shown, so its name in the list
                    // proves the add form saved.
                    Assert.True(shown.Contains("frmKartTolidCombined"), string.Join(" / ", shown));
                    // The description is unique to this test, so it picks out the new production.
                    using (var db = Global.GetDB())
                        id = db.Products.Single(p => p.Sharh == "تولید ترکیبی 97301").ID;
                    // The grid is reloaded so the row saved after the list opened appears.
                    view.RefreshDG();
                    var rows = (List<IndustrialAccounting_BLL.Models.TolidView>)Find<ALSARIA.UserControls.ucGridJanusProperty>(view, "dg").DataSource;
                    Assert.Single(rows, r => r.ID == id);
                }
                // The closer has already recorded a card, so this one is left open.
                using (var card = new IndustrialAccounting.Tolid.frmKartTolidCombined(id))
                {
                    card.Show();
                    var pnl = Find<Panel>(card, "pnl");
                    // Stage 0 is shown when the card opens and stage 1 after btnNext.
                    foreach (int stage in new[] { 0, 1 })
                    {
                        if (stage > 0)
                            Find<Button>(card, "btnNext").PerformClick();
                        // The panel hosts exactly one control, the stage's fixed production form.
                        var fp = Assert.IsType<IndustrialAccounting.Tolid.FrmTolidAddFixed>(Assert.Single(pnl.Controls.Cast<Control>()));
                        Assert.Equal(stageFormulas[stage], Find<IndustrialAccounting.uc.ucFormulaProperty>(fp, "ucFormulaProperty1").MyFormula.ID);
                        Find<Control>(fp, "txtSharh").Text = "مرحله 97301-" + stage;
                        Find<ALSARIA.UserControls.ucToolbarProperty>(fp, "ucToolbarProperty1").Button(ALSARIA.UserControls.ButtonType.Save).PerformClick();
                        // A saved stage leaves the card showing its done mark.
                        Assert.IsType<PictureBox>(Assert.Single(pnl.Controls.Cast<Control>()));
                    }
                    // The last stage shows the end-of-process button.
                    Find<ALSARIA.UserControls.ucToolbarProperty>(card, "ucToolbarProperty1").Button(ALSARIA.UserControls.ButtonType.BtnOK).PerformClick();
                    // The end-of-process button closes the card with OK.
                    Assert.Equal(DialogResult.OK, card.DialogResult);
                }
            }
            finally
            {
                timer.Dispose();
            }
            // No error box may have appeared at any point in the flow.
            Assert.DoesNotContain(shown, m => m.StartsWith("OkErrorMessage"));
            using (var db = Global.GetDB())
            {
                // AsNoTracking makes each check read the rows fresh from the database.
                var saved = db.Products.AsNoTracking().Single(p => p.ID == id);
                Assert.Equal((int)ProductType.ProductCombined, saved.Dom_ID_Type);
                Assert.Equal(formula, saved.PFC_ID);
                var stages = new ProductFormulCombineBll(user).GetDetails(formula, db);
                var children = db.Products.AsNoTracking().Where(p => p.Prod_ID == id).OrderBy(p => p.ID).ToList();
                // Children ordered by ID must carry the stage rows' IDs in order, so stage i's
                // production points at stage row i.
                Assert.Equal(stages.Select(s => (int?)s.ID).ToArray(), children.Select(p => p.PFC_ID).ToArray());
                Assert.Equal(stageFormulas.Select(f => (int?)f).ToArray(), children.Select(p => p.For_ID).ToArray());
                Assert.All(children, p => Assert.Equal((int)ProductType.Mohsol, p.Dom_ID_Type));
                // Ending the process finalizes the production and its stages.
                Assert.All(children.Append(saved), p => Assert.Equal((int)VaziatBargeh.ReadOnly, p.Dom_ID_Vaziat));
            }
        }

        [Fact]
        public void AFinalizedCombinedProductionIsNotDeletedUntilItsCardTakesItBackAndThenGoesWithItsStages()
        {
            var user = Admin();
            int formula = CombinedFormula(user, 97311, out int[] stageFormulas);
            // Add fills product.ID, which every later lookup uses.
            var product = new Product { FC_ID = 1, Pro_ID_VahedMali = 1, PFC_ID = formula, Sharh = "تولید ترکیبی 97311" };
            using (var db = Global.GetDB())
            {
                // FrmTolidAddCombined's save, then a stage saved on the card and the process ended.
                Assert.True(new ProductCombinedBll(user).Add(product, null, db));
                // The first stage row of the combined formula.
                int stage = new ProductFormulCombineBll(user).GetDetails(formula, db)[0].ID;
                Assert.True(new ProductBll(user, ProductType.Mohsol).Add(new Product { FC_ID = 1, Pro_ID_VahedMali = 1, For_ID = stageFormulas[0], Prod_ID = product.ID, PFC_ID = stage, Sharh = "مرحله 97311" }, null, db));
                // This finalizes the production, as ending the process on the card does.
                Assert.True(new ProductCombinedBll(user).SetFinalizedProduct(product.ID, db));
            }
            var shown = new List<string>();
            // With no formula given, the closer only answers and closes message boxes and a first
            // card.
            var timer = Closer(shown);
            try
            {
                var hi = new ALSARIA.Controls.HIAssembly();
                var view = (ALSARIA.Controls.frmBaseView)hi.LoadFormWithAssembly("ALSARIA.IndustrialAccounting.Tolid", "ALSARIA.IndustrialAccounting.Tolid.FrmTolidCombinedView", false);
                Assert.True(view != null, hi.LastOperationResult?.FarsiMessage);
                using (view)
                {
                    view.Show();
                    var grid = Find<ALSARIA.UserControls.ucGridJanusProperty>(view, "dg");
                    // The handler is called directly because its button is hidden for this user.
                    var delete = view.GetType().GetMethod("btnDelete_Click", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance);
                    // Status "all" shows the finalized production; its delete button's work (hidden by a permission the seed lacks) is refused.
                    grid.DG.MoveToRowIndex(((List<IndustrialAccounting_BLL.Models.TolidView>)grid.DataSource).FindIndex(r => r.ID == product.ID));
                    // The finalized production is refused, so an error box is expected instead of
                    // a question.
                    delete.Invoke(view, new object[] { view, System.EventArgs.Empty });
                    Assert.Contains(shown, m => m.StartsWith("OkErrorMessage"));
                    // Two rows: the combined production and its one stage.
                    using (var db = Global.GetDB())
                        Assert.Equal(2, db.Products.Count(p => p.ID == product.ID || p.Prod_ID == product.ID));

                    // The card's take-back button returns the production and its stage to normal.
                    using (var card = new IndustrialAccounting.Tolid.frmKartTolidCombined(product.ID))
                    {
                        card.Show();
                        // A finalized card keeps its stage panel disabled.
                        Assert.False(Find<Panel>(card, "pnl").Enabled);
                        // (the card's own toolbar: the stage form it hosts has one of the same name)
                        ((ALSARIA.UserControls.ucToolbarProperty)card.Controls["ucToolbarProperty1"]).Button(ALSARIA.UserControls.ButtonType.BtnCancel).PerformClick();
                        // After the take-back the panel is enabled again, meaning the production
                        // is no longer finalized.
                        Assert.True(Find<Panel>(card, "pnl").Enabled);
                    }
                    // The grid is reloaded and the row selected again, since reloading replaces
                    // the data source.
                    view.RefreshDG();
                    grid.DG.MoveToRowIndex(((List<IndustrialAccounting_BLL.Models.TolidView>)grid.DataSource).FindIndex(r => r.ID == product.ID));
                    // This time the delete question comes up and the closer answers Yes.
                    delete.Invoke(view, new object[] { view, System.EventArgs.Empty });
                    Assert.DoesNotContain((List<IndustrialAccounting_BLL.Models.TolidView>)grid.DataSource, r => r.ID == product.ID);
                    // the question (given first, with an empty second text and the title last) stands in the box
                    Assert.Contains("YesNoMessage:" + ALSARIA.Entity.FarsiMessages.ResourceManager.GetString("DeleteWarining"), shown);
                }
            }
            finally
            {
                timer.Dispose();
            }
            // The production and its stage are both gone.
            using (var db = Global.GetDB())
                Assert.False(db.Products.Any(p => p.ID == product.ID || p.Prod_ID == product.ID));
        }
    }
}
