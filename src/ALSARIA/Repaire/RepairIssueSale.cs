/*
 * Builds and saves a sale invoice for one repair inside a single transaction. IssueSale loads the
 * repair, stops if it already has one, turns qualifying detail rows into invoice lines, saves the
 * invoice through FactorForooshBll and then records the invoice ID on the repair, all on the same
 * context. Any exception rolls back, shows the error and returns false.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using ALSARIA.Controls.MessageForms;
using ALSARIA.Entity;
using ALSARIA.Repaire_BLL;
using ALSARIA.Sale_BLL;
using ALSARIA.Static;
using ALSARIA.Utility;

namespace ALSARIA.Repaire
{
    /// <summary>
    /// Issues the sale invoice of a repair (FrmRepairView's "issue sale"): the repair's parts
    /// (detail rows naming a good) become the invoice lines when the repair settings say parts
    /// come in the sale; the invoice goes to the repair's customer and is linked back to the repair.
    /// </summary>
    public class RepairIssueSale
    {
        public bool IssueSale(int repairId)
        {
            CurrentUserView user = UserStatic.CurrentUser;
            using (HesabdariDBDataContext db = Global.GetDB(true))
            {
                var trans = db.Database.BeginTransaction();
                try
                {
                    RepairBll repairBll = new RepairBll(user);
                    Repair repair = repairBll.GetByID(repairId, db);
                    if (repair == null)
                        return false;
                    if (repairBll.HasSaleFactor(repairId, db))
                    {
                        OkErrorMessage.ShowMessage("برای این نسخه فاکتور فروش ایجاد شده است");
                        return false;
                    }
                    List<RepairDetail> details = new RepairDetailBll(user).GetByRep_ID(repairId, db);
                    // When the settings turn parts off, the list is emptied, so no lines are
                    // built.
                    if (!new RepairConfigBll(user).GetConfig(db).ApplyPartsComeInSale)
                        details = new List<RepairDetail>();
                    List<BargehDetail> lines = new List<BargehDetail>();
                    // Only rows with a good and a positive count become lines. Example: counts 2,
                    // null and 0 give one line, since null counts as 0.
                    foreach (RepairDetail d in details.Where(a => a.Kal_ID.HasValue && (a.Tedad ?? 0) > 0))
                    {
                        // A missing good gives unit 0 instead of failing.
                        kala k = db.kalas.FirstOrDefault(a => a.ID == d.Kal_ID.Value);
                        lines.Add(new BargehDetail
                        {
                            Kal_ID = d.Kal_ID,
                            Tedad = d.Tedad ?? 0,
                            Meghdar1 = d.Tedad ?? 0,
                            Mablagh = d.Mablagh ?? 0,
                            Pro_ID_Anbar = d.Pro_ID_Anbar,
                            Pro_ID_Unit = k != null ? k.Pro_ID_Vahed : 0,
                            Pro_ID_VahedMali = repair.Org_ID,
                            SharheRadif = d.Sharh
                        });
                    }
                    // A Taf_ID of 0 or less leaves the customer null.
                    Bargeh bargeh = new Bargeh
                    {
                        FC_ID = repair.FC_ID,
                        Pro_ID_VahedMali = repair.Org_ID,
                        Tarikh = PersianNowDate.NowInt(),
                        Taf_ID_Moshtari = repair.Taf_ID > 0 ? repair.Taf_ID : (long?)null,
                        Sharh = repair.Sharh,
                        Rep_ID = repair.ID
                    };
                    // FactorForooshBll refuses an invoice without lines, so a repair without parts issues nothing.
                    new FactorForooshBll(user).Add(bargeh, lines, new List<DaryaftPardakht>(), new List<BargehProperty>(), db);
                    // Reads bargeh.ID after Add has saved the invoice, so the repair is linked to
                    // that invoice.
                    repairBll.UpdateSale(repair.ID, bargeh.ID, db);
                    trans.Commit();
                    return true;
                }
                catch (Exception ex)
                {
                    // Undoes the invoice and the link together, so neither is saved alone.
                    trans.Rollback();
                    OkErrorMessage.ShowMessage(ex);
                    return false;
                }
            }
        }
    }
}
